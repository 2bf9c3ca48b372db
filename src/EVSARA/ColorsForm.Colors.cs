using System;
using System.Drawing;
using System.Windows.Forms;
using VolePaintType;

namespace EVSARA
{
    /// <summary>The colours form's user colours and palettes.</summary>
    public partial class ColorsForm
    {
        private ColorBgra userPrimaryColor;
        private ColorBgra userSecondaryColor;

        public event UserColorChangedHandler UserPrimaryColorChanged;

        public event UserColorChangedHandler UserSecondaryColorChanged;

        public WhichUserColor WhichUserColor { get; set; }

        public PaletteCollection PaletteCollection { get; set; }

        public ColorBgra UserPrimaryColor
        {
            get { return userPrimaryColor; }
            set
            {
                userPrimaryColor = value;
                UserPrimaryColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ColorBgra UserSecondaryColor
        {
            get { return userSecondaryColor; }
            set
            {
                userSecondaryColor = value;
                UserSecondaryColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SetColorControlsRedraw(bool enabled)
        {
            if (enabled)
                UI.ResumeControlPainting(this);
            else
                UI.SuspendControlPainting(this);
        }

        /// <summary>The two halves of the tool strip renderer: the names its background override calls.</summary>
        private sealed partial class ToolStripBackgroundRenderer
        {
            /// <summary>The base painting, reached without the virtual call coming back into the override.</summary>
            private void BaseOnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                base.OnRenderToolStripBackground(e);
            }

            /// <summary>The strip is not opaque, so drop-downs get the base painting.</summary>
            private static bool UIvM6EUhhXLhZsXEQEnq() { return false; }
        }
    }
}
