/*
 * Declares a COM interface for reading translated text as a BSTR.
 */
using System;
using System.Runtime.InteropServices;
namespace TranslatorAssistantLib
{
    [ComImport, Guid("34654EB7-5EFA-44CF-862C-653B3FB1B15D"), TypeIdentifier]
    public interface IMTWorkbenchApplication3
    {
        /// <summary>
        /// Reserves the first vtable slot.
        /// </summary>
        void _VtblGap1_1();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTranslatedText();

    }
}
