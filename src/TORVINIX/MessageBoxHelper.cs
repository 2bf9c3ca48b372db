using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TORVINIX
{
    /// <summary>
    /// Shows message boxes that stay above other applications' windows.
    /// </summary>
    public class MessageBoxHelper
    {
        [DllImport("user32.dll", EntryPoint = "MessageBox")]
        public static extern int MessageBoxUser32(int hWnd, string text, string caption, uint type);

        /// <summary>
        /// Displays a Message box.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="topMost">if set to <c>true</c> [top most].</param>
        /// <param name="title">The title.</param>
        /// <param name="buttons">The buttons.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowMessageBox(string message, bool topMost = true, string title = null, MessageBoxButtons buttons = MessageBoxButtons.YesNo)
        {
            if(topMost)
            {
                // MB_TOPMOST (0x00040000) keeps the native box above every window; the low bits
                // hold the button set and start at MB_OK, which is zero.
                uint options = 0x00000000 | 0x00040000; // Default option | Makes it always appear on top see http://msdn.microsoft.com/en-us/library/windows/desktop/ms645505(v=vs.85).aspx
                // Exactly one of these matches, so the button bits are never combined;
                // MessageBoxButtons values equal the native MB_ codes they map to.
                if (buttons == MessageBoxButtons.OK) { options = options | 0x00000000; }
                if (buttons == MessageBoxButtons.OKCancel) { options = options | 0x00000001; }
                if (buttons == MessageBoxButtons.AbortRetryIgnore) { options = options | 0x00000002; }
                if (buttons == MessageBoxButtons.YesNoCancel) { options = options | 0x00000003; }
                if (buttons == MessageBoxButtons.YesNo) { options = options | 0x00000004; }
                if (buttons == MessageBoxButtons.RetryCancel) { options = options | 0x00000005; }

                // A zero handle gives the box no owner, so it does not depend on any window of
                // this process.
                int result = MessageBoxUser32(0, message, (title == null) ? string.Empty : title, options);
                // The native return values share numbering with DialogResult (IDOK 1 = OK, IDNO 7
                // = No), so the cast needs no mapping; 0 means the call failed and becomes
                // DialogResult.None.
                return (DialogResult)result;
            }

            // if topmost is false, use default
            return MessageBox.Show(message, (title == null) ? string.Empty : title, buttons);
        }

        public static class TopMostMessageBox
        {
            /// <summary>
            /// Show the specified message.
            /// </summary>
            /// <param name="message">Message.</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static DialogResult Show(string message)
            {
                // An empty title and a single OK button are the defaults for the short overloads.
                return Show(message, string.Empty, MessageBoxButtons.OK);
            }

            /// <summary>
            /// Show the specified message and title.
            /// </summary>
            /// <param name="message">Message.</param>
            /// <param name="title">Title.</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static DialogResult Show(string message, string title)
            {
                return Show(message, title, MessageBoxButtons.OK);
            }

            /// <summary>
            /// Show the specified message and title and buttons.
            /// </summary>
            /// <param name="message">Message.</param>
            /// <param name="title">Title.</param>
            /// <param name="buttons">Message Box buttons.</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static DialogResult Show(string message, string title, MessageBoxButtons buttons)
            {
                // Create a host form that is a TopMost window which will be the parent of the MessageBox.
                Form topmostForm = new Form();
                // We do not want anyone to see this window so position it off the visible screen and make it as small as possible
                topmostForm.Size = new System.Drawing.Size(1, 1);
                topmostForm.StartPosition = FormStartPosition.Manual;
                System.Drawing.Rectangle rect = SystemInformation.VirtualScreen;
                // Bottom is used as X and Right as Y, both measured from the virtual screen's
                // origin plus 10 pixels.
                topmostForm.Location = new System.Drawing.Point(rect.Bottom + 10, rect.Right + 10);
                topmostForm.Show();
                // Make sure this is the focused window, or the message box will not receive any input         
                topmostForm.Focus();
                topmostForm.BringToFront();
                // TopMost is set after Show so the host already has a handle when it is raised
                // above other windows.
                topmostForm.TopMost = true;
                // Show the MessageBox with the topmostForm as the owner.
                DialogResult result = MessageBox.Show(topmostForm, message, title, buttons);
                // Disposed only after the modal call returns, because the box needs its owner
                // alive; an exception from Show would skip this.
                topmostForm.Dispose(); // Clean it up.
                return result;
            }
        }
    }
}
