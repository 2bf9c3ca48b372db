/*
 * Declares the designer-facing settings of the NodeTreeView control: group image box and group
 * styling, node hot and selected styling, lines, images, scrolling and node sizing, plus internal
 * queries for hot, focused, scroll and layout state. Each property carries Category, Description
 * and DefaultValue attributes that the Windows Forms Properties window uses to group entries, show
 * help text and decide whether a value is written to designer code. Every getter shown returns a
 * fixed value and every setter ignores its argument. No state is shared between members, so a
 * value assigned at runtime or by the designer cannot be read back, and no call order matters.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
namespace App.Controls.Resizing
{
    public partial class NodeTreeView : Control
    {
        // Properties
        [Category("Group - ImageBox"), DefaultValue(typeof(Color), "Control"), Description("Defines the image box column background color.")]
        public Color GroupImageBoxBackColor
        {
            // The designer compares this getter with the DefaultValue, which ColorConverter turns
            // into SystemColors.Control. default(Color) is Color.Empty, which is not equal to it,
            // so the Properties window shows the entry as changed and serializes it.
            get
            {
                return default(Color);
            }
            // The assigned color is dropped without storing or repainting anything, so the next
            // read still yields Color.Empty.
            set
            {
            }
        }

        [Description("Spacing gap between the image box and group text."), DefaultValue(6), Category("Group - ImageBox")]
        public int GroupImageTextGap
        {
            get
            {
                // Yields a 0-pixel gap whatever was assigned, while the attribute declares 6. The
                // designer therefore counts 0 as a non-default value and writes it out.
                return 0;
            }
            set
            {
            }
        }

        [Description("Direction of image box gradient when drawing group in gradient effect."), Category("Group - ImageBox"), DefaultValue(typeof(BackgroundStyle), "TopToBottom")]
        public BackgroundStyle GroupImageBoxGradientDirection
        {
            get
            {
                // default(BackgroundStyle) is the enum member with value 0. It matches the
                // declared TopToBottom default only if that member is numbered 0.
                return default(BackgroundStyle);
            }
            set
            {
            }
        }

        [Description("Should group image box background be drawn with gradient."), DefaultValue(false), Category("Group - ImageBox")]
        public bool GroupImageGradient
        {
            get
            {
                // Returns true while the declared default is false, so the designer treats
                // gradient drawing as switched on. The empty setter below cannot switch it off.
                return true;
            }
            set
            {
            }
        }

        [DefaultValue(typeof(GradientColorMode), "VeryLightToColor"), Category("Group - ImageBox"), Description("Define how the image box gradient colour is calculated.")]
        public GradientColorMode GroupGradientColorMode
        {
            get
            {
                // Yields the zero-valued GradientColorMode member, however the setter was called.
                return default(GradientColorMode);
            }
            set
            {
            }
        }

        [Description("Defines the image box line color."), Category("Group - ImageBox"), DefaultValue(typeof(Color), "InfoText")]
        public Color GroupImageLineColor
        {
            get
            {
                // Color.Empty rather than the InfoText system color named in the attribute, so
                // this entry also counts as changed in the designer.
                return default(Color);
            }
            set
            {
            }
        }

        [DefaultValue(typeof(Color), "Info"), Category("Group - ImageBox"), Description("Defines the image box background color when selected.")]
        public Color GroupImageSelectedColor
        {
            get
            {
                // Yields Color.Empty, whose alpha is 0. Painting with it draws nothing visible.
                return default(Color);
            }
            set
            {
            }
        }

        [DefaultValue(20), Description("Width of image box area."), Category("Group - ImageBox")]
        public int GroupImageBoxWidth
        {
            get
            {
                // A width of 0 gives the image box column no horizontal extent, against the
                // declared default of 20.
                return 0;
            }
            set
            {
            }
        }

        [Description("Defines extra space at bottom of group children."), DefaultValue(5), Category("Group")]
        public int GroupChildBottomPadding
        {
            get
            {
                // Bottom, left and top child paddings all read 0. Added together they give 0 extra
                // pixels around group children, compared with 5 + 2 + 5 from the attribute
                // defaults.
                return 0;
            }
            set
            {
            }
        }

        [Category("Group"), DefaultValue(2), Description("Defines extra space on left of group children.")]
        public int GroupChildLeftPadding
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [Category("Group"), DefaultValue(5), Description("Defines extra space at top of group children.")]
        public int GroupChildTopPadding
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [Description("Defines the group line color."), Category("Group"), DefaultValue(typeof(Color), "ControlText")]
        public Color GroupLineColor
        {
            get
            {
                return default(Color);
            }
            set
            {
            }
        }

        [Category("Group"), DefaultValue(true), Description("Can group level VODM015516 be selected.")]
        public bool GroupSelectable
        {
            get
            {
                // Returns true, which matches the declared default, so this entry appears
                // unchanged in the Properties window.
                return true;
            }
            set
            {
            }
        }

        [DefaultValue(typeof(Color), "Highlight"), Category("Group"), Description("Defines the group background color when selected.")]
        public Color GroupSelectedBackColor
        {
            get
            {
                // Yields Color.Empty in place of the Highlight default.
                return default(Color);
            }
            set
            {
            }
        }

        [Category("Group"), DefaultValue(typeof(FontStyle), "Regular"), Description("Group font style to apply when selected.")]
        public FontStyle GroupSelectedFontStyle
        {
            get
            {
                // default(FontStyle) is FontStyle.Regular, value 0. It equals the attribute
                // default, so the designer does not serialize this entry.
                return default(FontStyle);
            }
            set
            {
            }
        }

        [Category("Group"), Description("Defines the group foreground color when selected."), DefaultValue(typeof(Color), "HighlightText")]
        public Color GroupSelectedForeColor
        {
            get
            {
                // Color.Empty is returned whatever value was assigned.
                return default(Color);
            }
            set
            {
            }
        }

        [DefaultValue(typeof(Color), "Highlight"), Description("Defines the group background color when selected but without focus."), Category("Group")]
        public Color GroupUnfocusedSelectedBackColor
        {
            get
            {
                // Color.Empty is returned here as well. The focused and unfocused selected back
                // colors therefore read the same.
                return default(Color);
            }
            set
            {
            }
        }

        [DefaultValue(typeof(System.Drawing.Text.TextRenderingHint), "AntiAlias"), Category("Group"), Description("Control how group text is rendered.")]
        public System.Drawing.Text.TextRenderingHint GroupTextRenderingHint
        {
            get
            {
                // default(TextRenderingHint) is SystemDefault, value 0, not the AntiAlias value
                // named in the attribute.
                return default(System.Drawing.Text.TextRenderingHint);
            }
            set
            {
            }
        }

        [Description("Should the GroupHotFontStyle be used."), DefaultValue(false), Category("Group")]
        public bool GroupHotFontStyleEnabled
        {
            get
            {
                // Returns true, so the hot font style reads as enabled even though the declared
                // default is false.
                return true;
            }
            set
            {
            }
        }

        [Category("Group"), Description("Should the GroupSelectedFontStyle be used."), DefaultValue(false)]
        public bool GroupSelectedFontStyleEnabled
        {
            get
            {
                // Returns true regardless of the setter, the same as the hot style flag above.
                return true;
            }
            set
            {
            }
        }

        [DefaultValue(typeof(ScrollBarVisibility), "WhenNeeded"), Description("Decide when the horizontal scrollbar is shown."), Category("Scrolling")]
        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get
            {
                // Yields the zero-valued ScrollBarVisibility member. It matches WhenNeeded only if
                // that member is 0.
                return default(ScrollBarVisibility);
            }
            set
            {
            }
        }

        [Category("Nodes"), DefaultValue(typeof(Color), "Empty"), Description("Node background color for hot tracking.")]
        public Color NodeHotBackColor
        {
            get
            {
                // Color.Empty equals the declared Empty default, so this entry stays non-bold in
                // the Properties window.
                return default(Color);
            }
            set
            {
            }
        }

        [DefaultValue(typeof(FontStyle), "Regular"), Category("Nodes"), Description("Node font style to apply when hot tracking.")]
        public FontStyle NodeHotFontStyle
        {
            get
            {
                // FontStyle.Regular, value 0, matches the declared default.
                return default(FontStyle);
            }
            set
            {
            }
        }

        [DefaultValue(typeof(Color), "Empty"), Category("Nodes"), Description("Node foreground color for hot tracking.")]
        public Color NodeHotForeColor
        {
            get
            {
                // Yields Color.Empty, which equals the Empty named in the attribute.
                return default(Color);
            }
            set
            {
            }
        }

        // Methods
        internal TreeItem GetHotNode()
        {
            // Returns null, so callers get no hot node and must check for null before
            // dereferencing.
            return null;
        }

        internal Point GetScrollOffset()
        {
            // Yields Point.Empty (0, 0), meaning no horizontal or vertical scroll.
            return default(Point);
        }

        /// <summary>
        /// The requested offset is discarded. Calling SetScrollOffset(new Point(40, 120)) and then
        /// GetScrollOffset still reads (0, 0).
        /// </summary>
        internal void SetScrollOffset(Point value)
        {
        }

        // Properties
        [Category("Scrolling"), DefaultValue(false), Description("Should horizontal scrolling be left unchanged when ensuring a VODM572323 is displayed.")]
        public bool KeepHorizontalScrollOnEnsureVisible
        {
            get
            {
                // Returns true while the declared default is false, so ensuring visibility would
                // be reported as keeping the horizontal scroll.
                return true;
            }
            set
            {
            }
        }

        [Category("Scrolling"), Description("Should vertical scrolling be left unchanged when ensuring a VODM572323 is displayed."), DefaultValue(false)]
        public bool KeepVerticalScrollOnEnsureVisible
        {
            get
            {
                // The same holds vertically: reads true whatever is assigned.
                return true;
            }
            set
            {
            }
        }

        [DefaultValue(0), Description("Pixel gap between start of VODM572323 and start of image."), Category("Images")]
        public int ImageLeftMargin
        {
            get
            {
                // A 0 margin matches the declared default of 0, so the designer skips it.
                return 0;
            }
            set
            {
            }
        }

        [DefaultValue(3), Category("Images"), Description("Pixel gap between end of image and start of text.")]
        public int ImageTextGap
        {
            get
            {
                // Yields 0 while the attribute declares 3. A layout summing margin, image width
                // and this gap gets 0 + 0 + 0 from these members together with GetImageSize.
                return 0;
            }
            set
            {
            }
        }

        [Description("The default image index for VODM015516."), DefaultValue(-1), Category("Images")]
        public int DefaultImageIndex
        {
            get
            {
                // Yields 0, the first slot of an ImageList. The declared default of -1 lies below
                // every valid index.
                return 0;
            }
            set
            {
            }
        }

        [DefaultValue(null), Category("Images"), Description("The image list from which VODM572323 images are taken.")]
        public ImageList NodeImageList
        {
            get
            {
                // Returns null, which matches the declared default. Any lookup through this list
                // needs a null check.
                return null;
            }
            set
            {
            }
        }

        [DefaultValue(typeof(IndicatorStyle), "None"), Category("Nodes"), Description("How should indicators be shown.")]
        public IndicatorStyle Indicators
        {
            get
            {
                // Yields the zero-valued IndicatorStyle member, whatever was assigned.
                return default(IndicatorStyle);
            }
            set
            {
            }
        }

        internal Size GetImageSize()
        {
            // Size.Empty, a width and height of 0, is returned.
            return default(Size);
        }

        [Category("Nodes"), Description("Should VODM572323 specific tooltips be used if defined for the individual VODM572323."), DefaultValue(true)]
        public bool UseNodeTooltips
        {
            get
            {
                // Returns true, which equals the declared default.
                return true;
            }
            set
            {
            }
        }

        internal Rectangle GetItemBounds()
        {
            // Rectangle.Empty: position (0, 0), width and height 0. A hit test against it contains
            // no point.
            return default(Rectangle);
        }

        [Category("Nodes"), DefaultValue(false), Description("Should each change be shown immediately.")]
        public bool ShowChangesImmediately
        {
            get
            {
                // Returns true while the declared default is false.
                return true;
            }
            set
            {
            }
        }

        internal bool IsHotTrackingEnabled()
        {
            // Returns true unconditionally; no property here is consulted.
            return true;
        }

        [Description("Can VODM015516 labels be edited."), DefaultValue(true), Category("Nodes")]
        public bool LabelEditable
        {
            get
            {
                // Returns true, matching the declared default, whatever the setter received.
                return true;
            }
            set
            {
            }
        }

        internal TreeItem GetFocusedNode()
        {
            // Returns null, so callers asking for the focused node must handle null.
            return null;
        }

        [DefaultValue(typeof(Color), "GrayText"), Description("Defines the color of lines."), Category("Lines and Boxes")]
        public Color LineColor
        {
            get
            {
                // Yields Color.Empty in place of the GrayText default.
                return default(Color);
            }
            set
            {
            }
        }

        [Category("Lines and Boxes"), Description("Defines the style used for lines."), DefaultValue(typeof(DrawState), "Dot")]
        public DrawState LineStyle
        {
            get
            {
                // Yields the zero-valued DrawState member. It matches Dot only if that member is
                // 0.
                return default(DrawState);
            }
            set
            {
            }
        }

        [DefaultValue(typeof(LineVisibility), "Everywhere"), Category("Lines and Boxes"), Description("Determine when Lines are displayed.")]
        public LineVisibility ShowLines
        {
            get
            {
                // Yields the zero-valued LineVisibility member.
                return default(LineVisibility);
            }
            set
            {
            }
        }

        [DefaultValue(1), Category("Lines and Boxes"), Description("Defines the width of lines.")]
        public int LineWidth
        {
            get
            {
                // A line width of 0 against the declared default of 1.
                return 0;
            }
            set
            {
            }
        }

        [Description("Defines the maximum height for a VODM572323."), Category("Nodes"), DefaultValue(9999)]
        public int NodeMaxHeight
        {
            get
            {
                // Returns 0 while the attribute says 9999. Together with NodeMinHeight below, the
                // readable height range is 0 to 0.
                return 0;
            }
            set
            {
            }
        }

        [Category("Nodes"), Description("Defines the minimum height for a VODM572323.")]
        public int NodeMinHeight
        {
            get
            {
                // Returns 0. No DefaultValue attribute is declared on this property.
                return 0;
            }
            set
            {
            }
        }

        [Category("Scrolling"), Description("Number of pixels to scroll when scrollbar button is used."), DefaultValue(10)]
        public int ScrollButtonStep
        {
            get
            {
                // A 0-pixel step, so a caller multiplying button clicks by this value would scroll
                // 0 pixels.
                return 0;
            }
            set
            {
            }
        }

        [DefaultValue(10), Category("Scrolling"), Description("Number of pixels to scroll when the mouse wheel is used.")]
        public int MouseWheelScrollStep
        {
            get
            {
                // The wheel step reads 0 as well, against the declared 10.
                return 0;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Nodes"), Editor("VODM878474", typeof(UITypeEditor)), Description("The VODM817876 of root VODM015516.")]
        public App.Controls.Resizing.NodeCollection Nodes2
        {
            get
            {
                // Content visibility makes the designer serialize the items of the returned
                // collection instead of assigning the property. This getter returns null and there
                // is no setter.
                return null;
            }
        }

        [Category("Nodes"), DefaultValue(true), Description("Can VODM015516 be selected.")]
        public bool NodeSelectable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ControllerCollection ViewControllers
        {
            get
            {
                // Browsable(false) hides this from the Properties window, and Hidden keeps it out
                // of designer code. The getter returns null.
                return null;
            }
            set
            {
            }
        }

        [Category("Nodes"), DefaultValue("\\"), Description("Delimiter string that the VODM572323 path uses.")]
        public string PathSeparator
        {
            get
            {
                // Returns null rather than the declared backslash, so string operations on the
                // result need a null check.
                return null;
            }
            set
            {
            }
        }

        [DefaultValue(typeof(Color), "Highlight"), Category("Nodes"), Description("Node background color for selected VODM015516.")]
        public Color NodeSelectedBackColor
        {
            get
            {
                return default(Color);
            }
            set
            {
            }
        }

        [Browsable(false)]
        public int NodeCount
        {
            get
            {
                // Read-only and hidden from the Properties window; reports 0 nodes.
                return 0;
            }
        }

        [Category("Nodes"), DefaultValue(typeof(FontStyle), "Regular"), Description("Node font style to apply for selected VODM015516.")]
        public FontStyle NodeSelectedFontStyle
        {
            get
            {
                // FontStyle.Regular, value 0, equals the declared default.
                return default(FontStyle);
            }
            set
            {
            }
        }

        [Category("Nodes"), Description("Node foreground color for selected VODM015516."), DefaultValue(typeof(Color), "HighlightText")]
        public Color NodeSelectedForeColor
        {
            get
            {
                // Color.Empty is returned instead of HighlightText.
                return default(Color);
            }
            set
            {
            }
        }

        [Description("The default selected image index for VODM015516."), DefaultValue(-1), Category("Images")]
        public int DefaultSelectedImageIndex
        {
            get
            {
                // Yields 0, the first image index, compared with the declared -1.
                return 0;
            }
            set
            {
            }
        }

        [Browsable(false)]
        public TreeItem TopNode
        {
            get
            {
                // Returns null, and the setter ignores the node passed to it.
                return null;
            }
            set
            {
            }
        }

        [Browsable(false)]
        public SelectionCollection NodeLayoutInfo
        {
            get
            {
                // Read-only and not browsable; returns null.
                return null;
            }
        }

        [Description("Node background color for selected VODM015516 without focus."), Category("Nodes"), DefaultValue(typeof(Color), "Color")]
        public Color NodeSelectedUnfocusedBackColor
        {
            get
            {
                // Yields Color.Empty whatever was assigned.
                return default(Color);
            }
            set
            {
            }
        }
    }

}
