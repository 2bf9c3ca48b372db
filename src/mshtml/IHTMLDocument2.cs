/*
 * Exposes two members of the MSHTML document interface, the body element and the current
 * selection; both are read-only and bound by Guid and DispId.
 */
namespace mshtml
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("332C4425-26CB-11D0-B483-00C04FD90119"), TypeIdentifier, ComImport]
    public interface IHTMLDocument2 : IHTMLDocument
    {
        [DispId(0x3ec)]
        IHTMLElement body
        {
            // Marshaled back as a COM interface pointer typed as IHTMLElement.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x3f9)]
        IHTMLSelectionObject selection
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
