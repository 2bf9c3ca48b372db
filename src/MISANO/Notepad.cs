/*
 * Starts Notepad processes and drives their windows through user32 calls, setting the window title
 * and putting text into the edit control. ShowMessage opens an empty Notepad and fills it with
 * message, while OpenInNotepad opens the given path and retitles the window. Both wait for the new
 * process to become input-idle before using MainWindowHandle, so the window exists when it is
 * addressed. POINT and MSG use sequential layout so their fields line up with the native
 * structures in interop calls.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MISANO
{
    public class Notepad
    {
        /// <summary>
        /// The implicit conversions let a System.Drawing.Point be used wherever POINT is expected,
        /// and the other way round.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int X;
            public int Y;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public POINT(int x, int y)
            {
                X = x;
                Y = y;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static implicit operator Point(POINT p)
            {
                return new Point(p.X, p.Y);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static implicit operator POINT(Point p)
            {
                return new POINT(p.X, p.Y);
            }
        }

        /// <summary>
        /// The field order must match the native layout for GetMessage to fill the struct
        /// correctly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MSG
        {
            IntPtr hwnd;
            uint message;
            UIntPtr wParam;
            IntPtr lParam;
            int time;
            POINT pt;
            int lPrivate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DllImport("user32.dll")]
        private static extern int SetWindowText(IntPtr hWnd, string text);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, string windowTitle);

        /// <summary>
        /// lParam is marshalled as a string, which is how message text reaches the window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, string lParam);

        [DllImport("user32.dll")]
        public static extern int GetMessage(out MSG lpMsg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSaveFileName(IntPtr hWnd)
        {
            string message = "";
            
            return message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowMessage(string message = null, string title = null)
        {
            // Process.Start can return null, and in that case the method ends quietly without
            // showing anything.
            Process process = Process.Start(new ProcessStartInfo("notepad.exe"));
            if (process == null)
                return;

            process.WaitForInputIdle();

            // A null or empty title leaves Notepad's own title in place.
            if (!string.IsNullOrEmpty(title))
                SetWindowText(process.MainWindowHandle, title);

            if (!string.IsNullOrEmpty(message))
                SendMessage(FindWindowEx(process.MainWindowHandle, new IntPtr(0), "Edit", null), 0x000C, 0x0000, message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string OpenInNotepad(string path, string message = null, string title = null)
        {
            string saveFileName = "";
            // The path is passed as Notepad's command-line argument.
            Process process = Process.Start(new ProcessStartInfo("notepad.exe", path));
            if (process == null)
                return saveFileName;

            process.WaitForInputIdle();

            if (!string.IsNullOrEmpty(title))
                SetWindowText(process.MainWindowHandle, title);

            // The returned string comes from GetSaveFileName with the Notepad window handle; it stays
            // empty if the process is null.
            saveFileName = GetSaveFileName(process.MainWindowHandle);
            return saveFileName;
        }
    }    
}
