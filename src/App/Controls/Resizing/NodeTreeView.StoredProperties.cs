/*
 * Holds the stored design-time settings of the tree view control. Each setting lives in a private
 * field behind a property whose getter returns the field and whose setter assigns it, with no
 * range check, change event, repaint or layout call in this code. The field initializers and the
 * DefaultValue attributes on the matching properties carry the same defaults, which the Windows
 * Forms designer compares against to decide whether a value is written to generated code and shown
 * as changed. A static constructor builds the shared DefaultImages list once per type, before any
 * instance or static member is used.
 */
using System.Runtime.CompilerServices;
using NodeSelectionMode = App.Controls.Resizing.SelectionMode;

namespace App.Controls.Resizing
{
    public partial class NodeTreeView : System.Windows.Forms.Control
    {
        /// <summary>
        /// Starts as Multiple, which must stay equal to the "Multiple" DefaultValue text on the
        /// property; if one changes without the other, the designer treats the real default as a
        /// user change and serializes it. The type name here is the alias for SelectionMode, and
        /// inside the class the same name also denotes the property, which C# resolves by context.
        /// </summary>
        private NodeSelectionMode nodeSelectionMode = NodeSelectionMode.Multiple;
        /// <summary>
        /// Starts at the language default of false, as do trackBarMode, useHotFontStyle and
        /// useSelectedFontStyle, matching the DefaultValue(false) on each of their properties.
        /// </summary>
        private bool singleLevelSelection;
        /// <summary>
        /// Starts as SystemDefault, matching the DefaultValue text on TextRendering; storing a new
        /// hint here does not by itself redraw anything.
        /// </summary>
        private System.Drawing.Text.TextRenderingHint textRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
        /// <summary>
        /// The top nodes of the tree, the children of TreeModel.
        /// </summary>
        private NodeCollection nodes = new NodeCollection();
        /// <summary>
        /// The only bool field that starts true, so its property carries DefaultValue(true) rather
        /// than false.
        /// </summary>
        private bool showTooltips = true;
        private bool trackBarMode;
        /// <summary>
        /// The 9f initializer pairs with DefaultValue(9f); both are floats, so the designer's
        /// equality test compares like types and a literal 9 of another type would not match.
        /// </summary>
        private float maxFontHeight = 9f;
        private bool useHotFontStyle;
        private bool useSelectedFontStyle;
        /// <summary>
        /// Starts at Node, matching the "Node" DefaultValue text on ScrollGranularity in the
        /// Scrolling category.
        /// </summary>
        private ScrollGranularity scrollGranularity = ScrollGranularity.Node;
        /// <summary>
        /// Zero through the int default, matching DefaultValue(0).
        /// </summary>
        private int nodeGap;
        /// <summary>
        /// Starts at WhenNeeded, matching the DefaultValue text on VerticalScrollBarVisibility.
        /// </summary>
        private ScrollBarVisibility verticalScrollBarVisibility = ScrollBarVisibility.WhenNeeded;
        /// <summary>
        /// Starts at Default, matching the DefaultValue text on ViewControllerKind.
        /// </summary>
        private ViewControllerKind viewControllerKind = ViewControllerKind.Default;

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static NodeTreeView()
        {
            // Runs once, before the type is first used. CreateImageList receives an image resource
            // fetched by id, a 13 by 13 pixel image size, and the same number again as its third
            // argument. Its result is cast to ImageList, so a result of another type throws
            // InvalidCastException here, which surfaces as TypeInitializationException and leaves
            // the type unusable for the rest of the application domain.
            DefaultImages = (System.Windows.Forms.ImageList)CreateImageList(
                GetImageResource((MISANO.VODM563239.VODM432521.ImageResourceId)394),
                new System.Drawing.Size(13, 13),
                394);
        }

        /// <summary>
        /// Specify how selection operates.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(NodeSelectionMode), "Multiple")]
        [System.ComponentModel.Category("Nodes")]
        [System.ComponentModel.Description("Specify how selection operates.")]
        public NodeSelectionMode NodeSelectionMode
        {
            // NoInlining makes the JIT keep this getter, like every accessor in this file, as a
            // separate call instead of folding the field read into the caller.
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return nodeSelectionMode;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Assigns without comparing to the old value, so setting the same mode again only
                // repeats the store and notifies nobody.
                nodeSelectionMode = value;
            }
        }

        /// <summary>
        /// Should only VODM015516 at the same level be selected.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Nodes")]
        [System.ComponentModel.Description("Should only VODM015516 at the same level be selected.")]
        public bool SingleLevelSelection
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return singleLevelSelection;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Only the flag is stored; nodes already selected at different levels are left as
                // they are by this setter.
                singleLevelSelection = value;
            }
        }

        /// <summary>
        /// Control how text is rendered.
        /// </summary>
        [System.ComponentModel.Category("Nodes")]
        [System.ComponentModel.Description("Control how text is rendered.")]
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Text.TextRenderingHint), "SystemDefault")]
        public System.Drawing.Text.TextRenderingHint TextRendering
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return textRendering;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Any TextRenderingHint value, including ones outside the named members through a
                // cast, is stored unchanged.
                textRendering = value;
            }
        }

        /// <summary>
        /// This property is read-only and has no designer attributes, so the property grid gives it
        /// no category or description. Callers receive the field directly.
        /// </summary>
        public NodeCollection Nodes
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns the one collection created by the field initializer. With no setter,
                // code outside the class cannot replace it, so callers add and remove top nodes
                // through this instance, and every change made through the returned reference is
                // seen by all other readers of Nodes.
                return nodes;
            }
        }

        /// <summary>
        /// Should tooltips be shown when VODM572323 cannot be fully seen.
        /// </summary>
        [System.ComponentModel.Description("Should tooltips be shown when VODM572323 cannot be fully seen.")]
        [System.ComponentModel.Category("Nodes")]
        [System.ComponentModel.DefaultValue(true)]
        public bool ShowTooltips
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return showTooltips;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Changes only the stored flag; no tooltip already on screen is affected by this
                // line.
                showTooltips = value;
            }
        }

        /// <summary>
        /// Track bar mode.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Nodes")]
        [System.ComponentModel.Description("Track bar mode.")]
        public bool TrackBarMode
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return trackBarMode;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stores the mode flag as given, independent of every other setting in this file.
                trackBarMode = value;
            }
        }

        /// <summary>
        /// Max font height when VODM015516 height different.
        /// </summary>
        [System.ComponentModel.Category("Nodes")]
        [System.ComponentModel.Description("Max font height when VODM015516 height different.")]
        [System.ComponentModel.DefaultValue(9f)]
        public float MaxFontHeight
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return maxFontHeight;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Any float is accepted, including zero, negative values and NaN, since nothing
                // checks the value before it is stored.
                maxFontHeight = value;
            }
        }

        /// <summary>
        /// Should the HotFontStyle be used.
        /// </summary>
        [System.ComponentModel.Description("Should the HotFontStyle be used.")]
        [System.ComponentModel.Category("Nodes")]
        [System.ComponentModel.DefaultValue(false)]
        public bool UseHotFontStyle
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return useHotFontStyle;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stores the flag without reading any font; the HotFontStyle named in the
                // description is not referenced here.
                useHotFontStyle = value;
            }
        }

        /// <summary>
        /// Should the SelectedFontStyle be used.
        /// </summary>
        [System.ComponentModel.Description("Should the SelectedFontStyle be used.")]
        [System.ComponentModel.Category("Nodes")]
        [System.ComponentModel.DefaultValue(false)]
        public bool UseSelectedFontStyle
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return useSelectedFontStyle;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stores the flag without reading any font; SelectedFontStyle is not referenced
                // here.
                useSelectedFontStyle = value;
            }
        }

        /// <summary>
        /// Defines the vertical scrolling granularity.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(ScrollGranularity), "Node")]
        [System.ComponentModel.Category("Scrolling")]
        [System.ComponentModel.Description("Defines the vertical scrolling granularity.")]
        public ScrollGranularity ScrollGranularity
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return scrollGranularity;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stores the granularity without adjusting the current scroll position.
                scrollGranularity = value;
            }
        }

        /// <summary>
        /// Defines the vertical pixel gap between VODM015516.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Description("Defines the vertical pixel gap between VODM015516.")]
        [System.ComponentModel.Category("Nodes")]
        public int NodeGap
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return nodeGap;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Negative gaps are stored as given, just like positive ones.
                nodeGap = value;
            }
        }

        /// <summary>
        /// Decide when the vertical scrollbar is shown.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(ScrollBarVisibility), "WhenNeeded")]
        [System.ComponentModel.Category("Scrolling")]
        [System.ComponentModel.Description("Decide when the vertical scrollbar is shown.")]
        public ScrollBarVisibility VerticalScrollBarVisibility
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return verticalScrollBarVisibility;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stores the visibility choice without showing or hiding a scrollbar in this
                // setter.
                verticalScrollBarVisibility = value;
            }
        }

        /// <summary>
        /// Which view controllers should be used.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(ViewControllerKind), "Default")]
        [System.ComponentModel.Description("Which view controllers should be used.")]
        [System.ComponentModel.Category("Nodes")]
        public ViewControllerKind ViewControllerKind
        {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return viewControllerKind;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // A new kind is only stored; nothing built from the earlier kind is rebuilt by
                // this assignment.
                viewControllerKind = value;
            }
        }

        /// <summary>
        /// Called when selection has changed.
        /// </summary>
        public event NodeTreeView.SelectionChangedEventHandler SelectionChanged;
    }
}
