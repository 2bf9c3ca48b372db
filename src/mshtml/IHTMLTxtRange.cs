/*
 * Declares the MSHTML text range: reading its HTML and text, moving its start and end, collapsing,
 * selecting, pasting HTML and searching for text.
 */
namespace mshtml
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier, Guid("3050F220-98B5-11CF-BB82-00AA00BDCE0B"), ComImport]
    public interface IHTMLTxtRange
    {
        /// <summary>
        /// Read-only: only a getter is declared.
        /// </summary>
        [DispId(0x3eb)]
        string htmlText
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-write, unlike htmlText; both directions marshal as BSTR.
        /// </summary>
        [DispId(0x3ec)]
        string text
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Optional with DefaultParameterValue lets C# callers omit Start, which then passes true.
        /// </summary>
        [DispId(0x3f5), MethodImpl(MethodImplOptions.InternalCall)]
        void collapse([In, Optional, DefaultParameterValue(true)] bool Start);
        /// <summary>
        /// Unit is passed as a string; Count defaults to 1 when omitted, and the call returns an
        /// int.
        /// </summary>
        [DispId(0x3f7), MethodImpl(MethodImplOptions.InternalCall)]
        int move([In, MarshalAs(UnmanagedType.BStr)] string Unit, [In, Optional, DefaultParameterValue(1)] int Count);
        /// <summary>
        /// Same parameters and defaults as move, applied to the start of the range.
        /// </summary>
        [DispId(0x3f8), MethodImpl(MethodImplOptions.InternalCall)]
        int moveStart([In, MarshalAs(UnmanagedType.BStr)] string Unit, [In, Optional, DefaultParameterValue(1)] int Count);
        /// <summary>
        /// Same parameters and defaults as move, applied to the end of the range.
        /// </summary>
        [DispId(0x3f9), MethodImpl(MethodImplOptions.InternalCall)]
        int moveEnd([In, MarshalAs(UnmanagedType.BStr)] string Unit, [In, Optional, DefaultParameterValue(1)] int Count);
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall)]
        void select();
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall)]
        void pasteHTML([In, MarshalAs(UnmanagedType.BStr)] string html);
        /// <summary>
        /// Count and Flags may be omitted, taking the defaults in their attributes; the result is a
        /// bool.
        /// </summary>
        [DispId(0x3fb), MethodImpl(MethodImplOptions.InternalCall)]
        bool findText([In, MarshalAs(UnmanagedType.BStr)] string String, [In, Optional, DefaultParameterValue(0x3fffffff)] int Count, [In, Optional, DefaultParameterValue(0)] int Flags);
    }
}
