/*
 * Wraps a ViewDrawCanvas as a composite view that never takes space or positions anything: its
 * preferred size is always empty and Layout does nothing. DockLayout uses this type to decide when
 * to lay out its center view.
 */
namespace CanvasViews
{
    using System.Windows.Forms;
    using System.Drawing;

    using Lorvoza.Toolkit;

    class CanvasComposite : ViewComposite
    {
        private readonly ViewDrawCanvas _view;

        private VisualOrientation _orientation;

        public CanvasComposite(ViewDrawCanvas c)
        {
            _view = c;
        }

        public override string ToString()
        {
            return "<pFrameV2_ContentView>";
        }

        public VisualOrientation Orientation { get => _orientation; set => _orientation = value; }

        /// <summary>
        /// Rank and Slot have no setter and are not assigned here, so both always read 0.
        /// </summary>
        public int Rank { get; }

        public int Slot { get; }


        public override Size GetPreferredSize(ViewLayoutContext c)
        {
            return Size.Empty;
        }

        public override void Layout(ViewLayoutContext c)
        {
        }
    }
}
