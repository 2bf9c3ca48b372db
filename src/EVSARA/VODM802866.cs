using System;
using System.Windows.Forms;
using VolePaintType.SystemLayer;

namespace EVSARA
{
    /// <summary>Which option groups the tool options strip shows for a tool.</summary>
    [Flags]
    public enum ToolBarConfigItems
    {
        Text = 1
    }

    /// <summary>Base of the tools: the workspace forwards input to the Perform… methods.</summary>
    public class VODM802866
    {
        public ToolBarConfigItems ToolBarConfigItems { get; protected set; }

        public Cursor Cursor { get; set; }

        /// <summary>The tool's hidden resource names stay hidden.</summary>
        protected static string VODM823161(int key)
        {
            return string.Empty;
        }

        protected virtual void OnActivate()
        {
        }

        protected virtual void OnDeactivate()
        {
        }

        public void PerformMouseEnter()
        {
        }

        public void PerformClick()
        {
        }

        public void PerformMouseDown(MouseEventArgs e)
        {
        }

        public void PerformMouseUp(MouseEventArgs e)
        {
        }

        public void PerformMouseMove(MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        protected internal virtual void OnMouseMove(MouseEventArgs e)
        {
        }

        public void PerformKeyPress(KeyPressEventArgs e)
        {
        }

        public void PerformKeyDown(KeyEventArgs e)
        {
        }

        public void PerformKeyUp(KeyEventArgs e)
        {
        }
    }

    public class VODM000662 : VODM802866
    {
    }
}
