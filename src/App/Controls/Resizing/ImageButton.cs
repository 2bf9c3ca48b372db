/*
 * Declares designer-facing button pieces for the resizing controls: ImageButton, a Component, and
 * ToolItem, a ToolStripItem. Both keep the same private state: a StyledButton, an image, padding
 * that starts at 3, enabled and visible flags, and two handler delegates. Both declare Click and
 * PropertyChanged events, and their attributes describe each property for the designer property
 * grid. ToolItemCollection adds members typed to ToolItem on top of BaseCollection.
 * PageCancelEventArgs pairs a DockRegion and a message with the Cancel flag from CancelEventArgs.
 */
namespace App.Controls.Resizing
{
    using App.Visuals.Palettes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// ToolboxItem(false) keeps this component out of the designer toolbox, so it can't be dragged
    /// onto a form directly.
    /// </summary>
    [ToolboxItem(false)]
    public class ImageButton : Component
    {
        private StyledButton control;
        private bool enabled = true;
        private Image image;
        /// <summary>
        /// The starting value 3 is the same number declared by DefaultValue(3) on the Padding
        /// property.
        /// </summary>
        private int padding = 3;
        private bool visible = true;
        private EventHandler clickHandler;
        private EventHandler propertyChangedHandler;

        public event EventHandler Click;

        public event EventHandler PropertyChanged;

        protected virtual void OnClick(EventArgs e)
        {
        }

        protected virtual void OnPropertyChanged(EventArgs e)
        {
        }

        public void PerformClick()
        {
        }

        public void RefreshLayout()
        {
        }

        public void ResetImage()
        {
        }

        public void ResetPadding()
        {
        }

        public void ResetVisible()
        {
        }

        internal StyledButton Control
        {
            get { return null; }
            set
            {
            }
        }

        /// <summary>
        /// DefaultValue(true) lets designer serialization leave Enabled out of generated code while
        /// its value is true. Category files the property under Behavior in the property grid.
        /// </summary>
        [Category("Behavior"), DefaultValue(true), Description("Indicates whether the button is enabled.")]
        public bool Enabled
        {
            get { return true; }
            set
            {
            }
        }

        /// <summary>
        /// The (string) cast resolves the DefaultValueAttribute constructor overload. A bare null
        /// literal would match several overloads and fail to compile.
        /// </summary>
        [Description("The image for display."), DefaultValue((string)null), Category("Appearance")]
        public Image Image
        {
            get { return null; }
            set
            {
            }
        }

        [DefaultValue(3), Description("Defines the border space around the image."), Category("Appearance")]
        public int Padding
        {
            get { return 0; }
            set
            {
            }
        }

        [Description("Determines whether the button is visible or hidden."), DefaultValue(true), Category("Behavior")]
        public bool Visible
        {
            get { return true; }
            set
            {
            }
        }
    }

    /// <summary>
    /// ToolItem derives from ToolStripItem so it can be placed in a ToolStrip. Unlike ImageButton,
    /// it also tracks a checked state.
    /// </summary>
    [ToolboxItem(false)]
    public class ToolItem : ToolStripItem
    {
        private StyledButton control;
        private bool enabled = true;
        private Image image;
        private int padding = 3;
        /// <summary>
        /// isChecked starts as false, the default for bool, because it has no initializer.
        /// </summary>
        private bool isChecked;
        private bool visible = true;
        private EventHandler clickHandler;
        private EventHandler propertyChangedHandler;

        /// <summary>
        /// Checked is virtual, so a derived item can change how the checked state is read or
        /// stored.
        /// </summary>
        public virtual bool Checked
        {
            get { return true; }
            set
            {
            }
        }

        public event EventHandler Click;

        public event EventHandler PropertyChanged;

        protected void OnClick(EventArgs e)
        {
        }

        protected virtual void OnPropertyChanged(EventArgs e)
        {
        }

        public void PerformClick()
        {
        }

        public void RefreshLayout()
        {
        }

        public void ResetImage()
        {
        }

        public void ResetPadding()
        {
        }

        public void ResetVisible()
        {
        }

        public StyledButton Control
        {
            get { return null; }
            set
            {
            }
        }

        [DefaultValue(true), Category("Behavior"), Description("Indicates whether the button is enabled.")]
        public bool Enabled
        {
            get { return true; }
            set
            {
            }
        }

        [DefaultValue((string)null), Description("The image for display."), Category("Appearance")]
        public Image Image
        {
            get { return null; }
            set
            {
            }
        }

        [DefaultValue(3), Category("Appearance"), Description("Defines the border space around the image.")]
        public int Padding
        {
            get { return 0; }
            set
            {
            }
        }

        [Category("Behavior"), Description("Determines whether the button is visible or hidden."), DefaultValue(true)]
        public bool Visible
        {
            get { return true; }
            set
            {
            }
        }
    }

    /// <summary>
    /// Each member takes or returns ToolItem rather than object, so callers work with the item type
    /// directly.
    /// </summary>
    public class ToolItemCollection : BaseCollection
    {
        public ToolItem Add(ToolItem value)
        {
            return null;
        }

        public void AddRange(ToolItem[] values)
        {
        }

        public bool Contains(ToolItem value)
        {
            return true;
        }

        public int IndexOf(ToolItem value)
        {
            return 0;
        }

        /// <summary>
        /// The index gives the position where the item is placed in the collection.
        /// </summary>
        public void Insert(int index, ToolItem value)
        {
        }

        public void Remove(ToolItem value)
        {
        }

        public ToolItem this[int index]
        {
            get { return null; }
        }
    }

    /// <summary>
    /// Cancel, inherited from CancelEventArgs, starts false; a handler sets it to true to ask that
    /// the pending page action not go ahead. Message can carry accompanying text.
    /// </summary>
    public class PageCancelEventArgs : CancelEventArgs
    {
        private DockRegion page;
        private string message;

        /// <summary>
        /// The constructor receives the DockRegion that the event concerns.
        /// </summary>
        public PageCancelEventArgs(DockRegion page)
        {
        }

        public DockRegion TargetPage
        {
            get { return null; }
        }

        public string Message
        {
            get { return null; }
            set
            {
            }
        }
    }
}
