/*
 * Drives a Word ribbon add-in without Office, with one Host acting as ribbon, button and
 * translation workbench. The first argument names the ribbon, and the optional second is the text
 * the button shows after a simulated click.
 */
using System;
using Microsoft.Office.Core;
using TranslatorAssistantLib;

var host = new Host(args.Length > 1 ? args[1] : "");
var addIn = new TranslationRibbon(host, host);
var markup = addIn.GetCustomUI(args[0]);
if (string.IsNullOrEmpty(markup))
{
    Console.WriteLine("No custom UI is added for " + args[0]);
    return;
}
Console.WriteLine(markup);
// The click must come first, because GetLabel returns null until OnAction has stored the text.
addIn.OnAction(host);
Console.WriteLine(addIn.GetLabel(host));

class TranslationRibbon(IRibbonUI ribbon, IMTWorkbenchApplication3 workbench) : IRibbonExtensibility
{
    string translatedText;

    /// <summary>
    /// Only the Word document ribbon gets markup. Its onAction and getLabel names and its button id
    /// must match the methods here and Host.Id.
    /// </summary>
    public string GetCustomUI(string RibbonID) => RibbonID != "Microsoft.Word.Document" ? null :
        """<customUI xmlns="http://schemas.microsoft.com/office/2006/01/customui"><ribbon><tabs><tab idMso="TabHome"><group id="Translation"><button id="TranslatedText" onAction="OnAction" getLabel="GetLabel"/></group></tab></tabs></ribbon></customUI>""";

    public void OnAction(IRibbonControl control)
    {
        translatedText = workbench.GetTranslatedText();
        // Invalidating the control makes Office call GetLabel again to fetch the new text.
        ribbon.InvalidateControl(control.Id);
    }

    public string GetLabel(IRibbonControl control) => translatedText;
}

// Stand-in for Office and the translator workbench: there is no COM here.
class Host(string translatedText) : IRibbonUI, IRibbonControl, IMTWorkbenchApplication3
{
    public string Id => "TranslatedText";
    public string GetTranslatedText() => translatedText;
    public void InvalidateControl(string ControlID) => Console.WriteLine("Redrawn: " + ControlID);
    public void _VtblGap1_1() { } // holds a vtable slot; COM never calls it
}
