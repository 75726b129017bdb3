/*
 * Checks interop types against their type libraries, one expected string per case. For interfaces
 * that string holds the GUID, the metadata method order including vtable gap placeholders, and the
 * DispIds. For enums the test checks the type identifier and the member values.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Runtime.InteropServices;
using Xunit;

public class InteropTests
{
    // Reflection hides _VtblGap, so slots are read from metadata.
    [Theory]
    [InlineData("Microsoft.Office.Core.IRibbonExtensibility, MicrosoftOfficeCore", "000c0396-0000-0000-c000-000000000046 GetCustomUI:1")]
    [InlineData("Microsoft.Office.Core.IRibbonControl, MicrosoftOfficeCore", "000c0395-0000-0000-c000-000000000046 get_Id:1")]
    [InlineData("Microsoft.Office.Core.IRibbonUI, MicrosoftOfficeCore", "000c03a7-0000-0000-c000-000000000046 _VtblGap1_1: InvalidateControl:2")]
    [InlineData("TranslatorAssistantLib.IMTWorkbenchApplication3, SolviDex", "34654eb7-5efa-44cf-862c-653b3fb1b15d _VtblGap1_1: GetTranslatedText:2")]
    public void InterfaceKeepsGuidSlotsAndDispIds(string name, string layout)
    {
        var type = Type.GetType(name, true);
        using var pe = new PEReader(File.OpenRead(type.Assembly.Location));
        var md = pe.GetMetadataReader();
        // Methods come in metadata declaration order, which is vtable order, and each becomes "
        // name:DispId". For example, IRibbonUI yields " _VtblGap1_1: InvalidateControl:2" after
        // its GUID.
        var slots = md.GetTypeDefinition((TypeDefinitionHandle)MetadataTokens.EntityHandle(type.MetadataToken)).GetMethods()
            .Select(h => md.GetString(md.GetMethodDefinition(h).Name))
            .Select(m => " " + m + ":" + type.GetMethod(m)?.GetCustomAttribute<DispIdAttribute>()?.Value);
        Assert.Equal(layout, type.GUID + string.Concat(slots));
    }

    [Theory]
    [InlineData("ALLOWCROSSENGINE", "0 1")]
    [InlineData("UILANGUAGETYPE", "0 1 2")]
    [InlineData("UILANGUAGESHORTCUT", "0 1")]
    public void EnumKeepsTypeLibraryValues(string name, string values)
    {
        var type = Type.GetType("SolviDex." + name + ", SolviDex", true);
        // Without the attribute, id is null and the next line throws, which fails the test.
        var id = type.GetCustomAttribute<TypeIdentifierAttribute>();
        Assert.Equal("99fb80f8-ae20-4aa3-886c-cb9258af4e7b SolviDex." + name, id.Scope + " " + id.Identifier);
        // An enum's public static fields are its members, and their raw constants are joined with
        // spaces, so members valued 0, 1 and 2 give "0 1 2".
        Assert.Equal(values, string.Join(" ", type.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => f.GetRawConstantValue())));
    }
}
