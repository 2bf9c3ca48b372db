/*
 * Declares user32 entry points, called directly through P/Invoke, for reading the cursor position,
 * changing window styles and layered-window alpha, getting a window's device context and sending
 * window messages.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows.Forms;

namespace F275V6iU6CcmZ6OXWv0
{
    internal class NativeMethods
    {
        /// <summary>
        /// Sequential layout keeps X before Y as two 32-bit ints, matching the Win32 POINT that the
        /// cursor call fills in with screen coordinates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct POINT
        {
            internal int X;

            internal int Y;
        }

        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        public static extern int GetCursorPos(ref NativeMethods.POINT point);

        [DllImport("user32.dll", EntryPoint = "SetLayeredWindowAttributes")]
        public static extern int SetLayeredWindowAttributes(IntPtr hwnd, int colorKey, int alpha, int flags);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongA")]
        public static extern int SetWindowLong(IntPtr hwnd, int index, int newLong);

        [DllImport("user32.dll", EntryPoint = "GetWindowLongA")]
        public static extern int GetWindowLong(IntPtr hwnd, int index);

        /// <summary>
        /// A device context obtained here should be handed back through ReleaseDC with the same
        /// window handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        public static extern IntPtr GetWindowDC(IntPtr hwnd);

        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        public static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern int SendMessage(IntPtr hwnd, int message, int wParam, int lParam);
    }
}
