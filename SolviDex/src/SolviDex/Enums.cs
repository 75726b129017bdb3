/*
 * Declares integer-backed enums marked with TypeIdentifier so they can be treated as equivalent to
 * same-named types in a COM type library; two are false/true switches, one chooses a language
 * role.
 */
using System.Runtime.InteropServices;

namespace SolviDex
{
    [TypeIdentifier("99fb80f8-ae20-4aa3-886c-cb9258af4e7b", "SolviDex.ALLOWCROSSENGINE")]
    public enum ALLOWCROSSENGINE
    {
        ALLOW_CROSS_FALSE = 0,
        ALLOW_CROSS_TRUE = 1
    }
    [TypeIdentifier("99fb80f8-ae20-4aa3-886c-cb9258af4e7b", "SolviDex.UILANGUAGETYPE")]
    public enum UILANGUAGETYPE
    {
        /// <summary>
        /// Keep these numbers as shown, since they must match the type library's values.
        /// </summary>
        UILANGUAGE_LANGUAGE_ONLY = 0,
        UILANGUAGE_LANGUAGE_FROM = 1,
        UILANGUAGE_LANGUAGE_TO = 2
    }
    [TypeIdentifier("99fb80f8-ae20-4aa3-886c-cb9258af4e7b", "SolviDex.UILANGUAGESHORTCUT")]
    public enum UILANGUAGESHORTCUT
    {
        UILANGUAGE_SHORTCUT_FALSE = 0,
        UILANGUAGE_SHORTCUT_TRUE = 1
    }
    
}
