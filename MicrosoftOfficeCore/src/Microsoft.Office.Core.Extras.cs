using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// Local interop stubs matched to Office by GUID; a member the host calls must keep its DispId and
    /// its vtable slot, and a _VtblGap placeholder holds the slots of members left out.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [Guid("000C0395-0000-0000-C000-000000000046")]
    public interface IRibbonControl
    {
        string Id
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    [ComImport()]
    [TypeIdentifier()]
    [Guid("000C0396-0000-0000-C000-000000000046")]
    public interface IRibbonExtensibility
    {
        /// <summary>
        /// RibbonID names the host window type asking for markup; returning null or empty adds no
        /// custom UI.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCustomUI([In()][MarshalAs(UnmanagedType.BStr)] string RibbonID);
    }

    [ComImport()]
    [TypeIdentifier()]
    [Guid("000C03A7-0000-0000-C000-000000000046")]
    public interface IRibbonUI
    {
        void _VtblGap1_1();
        /// <summary>
        /// Makes the host query this control's callbacks again on its next redraw.
        /// </summary>
        [DispId(2)]
        void InvalidateControl([In()][MarshalAs(UnmanagedType.BStr)] string ControlID);
    }
}
