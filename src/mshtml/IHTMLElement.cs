/*
 * Declares the MSHTML element interface with just innerHTML, which reads and writes the element's
 * markup as a BSTR string.
 */
namespace mshtml
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), ComImport]
    public interface IHTMLElement
    {
        [DispId(-2147417086)]
        string innerHTML
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(-2147417086)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The In attribute marshals the managed string one way, into COM, with nothing copied
            // back.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(-2147417086)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
