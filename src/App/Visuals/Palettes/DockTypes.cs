using System;
using System.Windows.Forms;
using App.Docking.Panels;

namespace App.Visuals.Palettes
{
    /// <summary>
    /// The contents of an auto-hide host, with the commands to show and hide it.
    /// </summary>
    public class ButtonMode : DockContentCollection
    {
        public delegate void ChangedEventHandler(object sender, EventArgs e);

        public class CommandSet
        {
            public EventHandler Show;
            public EventHandler Hide;
        }

        public event ChangedEventHandler Changed;

        public readonly CommandSet Commands = new CommandSet();

        protected override void OnInsertComplete(int index, object value)
        {
            RaiseChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RaiseChanged();
        }

        private void RaiseChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds a content control added to the host.
        /// </summary>
        public void AddControl(Control control)
        {
            if (control is DockContent)
                Add((DockContent)control);
        }

        public void RemoveControl(Control control)
        {
            if (control is DockContent)
                Remove((DockContent)control);
        }

        /// <summary>
        /// Takes a control that left the host out of the contents.
        /// </summary>
        public void DetachControl(Control control)
        {
            RemoveControl(control);
        }

        /// <summary>
        /// Drops the handlers so the collection no longer reaches its host.
        /// </summary>
        public void Release()
        {
            Changed = null;
            Commands.Show = null;
            Commands.Hide = null;
        }
    }

    public class DockPropertyKey
    {
    }

    /// <summary>
    /// An edge of the host a strip docks to; each edge is its own type.
    /// </summary>
    public abstract class DockEdge
    {
        public sealed class Top : DockEdge { }
        public sealed class Bottom : DockEdge { }
        public sealed class Left : DockEdge { }
        public sealed class Right : DockEdge { }

        public static DockEdge FromDockStyle(DockStyle style)
        {
            switch (style)
            {
            case DockStyle.Bottom:
                return new Bottom();
            case DockStyle.Left:
                return new Left();
            case DockStyle.Right:
                return new Right();
            default:
                return new Top();
            }
        }

        public static DockStyle ToDockStyle(DockEdge edge)
        {
            if (edge is Bottom)
                return DockStyle.Bottom;
            if (edge is Left)
                return DockStyle.Left;
            if (edge is Right)
                return DockStyle.Right;
            return DockStyle.Top;
        }
    }
}
