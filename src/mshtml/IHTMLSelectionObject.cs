/*
 * Wraps a document selection: one call turns it into a range object, the other clears it.
 */
namespace mshtml
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier, Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B"), ComImport]
    public interface IHTMLSelectionObject
    {
        /// <summary>
        /// Marshaled as IDispatch, so the result arrives as plain object and must be cast before
        /// typed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object createRange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        void empty();
    }
}
