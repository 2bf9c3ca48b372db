/*
 * Keeps at most one message box per name and shows each as a modal WinForms dialog with the
 * caller's buttons. CreateMessageBox registers a new ChoiceMessageBox under a name and refuses a
 * second while the first is registered. DeleteMessageBox frees the name, so each create must be
 * paired with a delete or the name stays taken. Show builds the dialog from the text and the added
 * buttons, in the order they were added, and returns the clicked button's Value.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Archive;

namespace MISANO
{
    /// <summary>Keeps the named message boxes: one box per name at a time.</summary>
    public static class MessageBoxRegistry
    {
        private static readonly Dictionary<string, ChoiceMessageBox> boxes = new Dictionary<string, ChoiceMessageBox>();

        /// <summary>A new box under <paramref name="name"/>, or null while one of that name exists.</summary>
        public static ChoiceMessageBox CreateMessageBox(string name)
        {
            // The lock makes the check and the insert one step, so two threads asking for the same
            // name cannot both get a box.
            lock (boxes)
            {
                if (boxes.ContainsKey(name)) return null;
                var box = new ChoiceMessageBox();
                boxes[name] = box;
                return box;
            }
        }

        public static void DeleteMessageBox(string name)
        {
            lock (boxes)
            {
                // Removing a name that is not registered does nothing.
                boxes.Remove(name);
            }
        }
    }

    /// <summary>A message box with the caller's buttons; Show() returns the chosen button's Value.</summary>
    public class ChoiceMessageBox
    {
        private readonly List<DialogButton> buttons = new List<DialogButton>();

        public string Caption;
        public string Text;
        public MessageBoxIcon Icon;

        public void AddButton(DialogButton button)
        {
            buttons.Add(button);
        }

        /// <summary>Shows the box modally; closing it without a button gives null.</summary>
        public string Show()
        {
            string answer = null;
            using (var form = new Form())
            {
                form.Text = Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
                // A maximum height of 0 leaves the height unbounded, so long text wraps at 500
                // pixels and grows downward.
                panel.Controls.Add(new Label { Text = Text, AutoSize = true, MaximumSize = new Size(500, 0) });
                var row = new FlowLayoutPanel { AutoSize = true };
                foreach (DialogButton button in buttons)
                {
                    var b = new Button { Text = button.Text, AutoSize = true, Tag = button.Value };
                    // The button's Tag carries its Value; closing the form ends ShowDialog, so the
                    // loop below reads the answer.
                    b.Click += (s, e) => { answer = (string)((Button)s).Tag; form.Close(); };
                    row.Controls.Add(b);
                }
                panel.Controls.Add(row);
                form.Controls.Add(panel);
                form.ShowDialog();
            }
            return answer;
        }
    }
}
