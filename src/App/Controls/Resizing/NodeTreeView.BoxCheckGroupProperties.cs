/*
 * Declares the designer-facing settings of the partial NodeTreeView control for tree lines and
 * expand boxes, checkboxes, node click behaviour, context menus, scrolling and group nodes. Each
 * public property carries Category, Description and DefaultValue attributes that the Windows Forms
 * PropertyGrid and designer read to group, describe, reset and serialize it. The accessors as
 * written return fixed values (zero, true, null or the type's default) and the setters store
 * nothing, so no state is shared between them. Four internal SpecialName methods hand out a button
 * mode, the node collection, a drawing rectangle and a drawing size to other parts of the class.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ClickAction = App.Controls.Resizing.ExpandMode;
using CheckStates = App.Controls.Resizing.CheckStyle;
using DataItem = App.Controls.Resizing.OfficeTheme;


namespace App.Controls.Resizing
{
	/// <summary>
	/// Represents the TreeListView windows control for displaying lines with columns.
	/// </summary>
	public partial class NodeTreeView : Control
	{
		/// <summary>
		/// The designer compares the current value with DefaultValue 9 to decide whether to write
		/// the property into generated code and to show it in bold; a Reset in the PropertyGrid
		/// also goes back to this number.
		/// </summary>
		[Description("Defines length used for drawing box.")]
		[Category("Lines and Boxes")]
		[DefaultValue(9)]
		public int BoxLength
		{
		// NoInlining makes every call to this accessor a real method call, so the JIT never folds
		// its constant result into callers.
		[MethodImpl(MethodImplOptions.NoInlining)] get { return 0; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// DefaultValue false is the designer's baseline for this flag: only a stored true would be
		/// serialized.
		/// </summary>
		[Category("Lines and Boxes")]
		[Description("Should box be drawn when VODM572323 has no children.")]
		[DefaultValue(false)]
		public bool DrawBoxWithoutChildren
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The typeof(Color) plus string form makes the attribute turn "WindowText" into a Color
		/// through Color's type converter, giving the named system colour that follows the desktop
		/// theme rather than a fixed RGB value.
		/// </summary>
		[DefaultValue(typeof(Color), "WindowText")]
		[Category("Lines and Boxes")]
		[Description("Defines the color of box signs.")]
		public Color BoxSignColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The string "Everywhere" must spell a member of LineVisibility exactly, because the
		/// attribute parses it by name when it builds the default value.
		/// </summary>
		[DefaultValue(typeof(LineVisibility), "Everywhere")]
		[Category("Lines and Boxes")]
		[Description("Determine when Boxes are displayed.")]
		public LineVisibility BoxVisibility
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(LineVisibility); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// This declared default of true is what a designer Reset restores for this flag.
		/// </summary>
		[Description("Can user expand or collapse VODM015516.")]
		[DefaultValue(true)]
		[Category("Nodes")]
		public bool CanExpandCollapse
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The check border colour defaults to the ControlDarkDark system colour; CheckBorderWidth
		/// below gives the thickness of the same border.
		/// </summary>
		[Description("Defines the color of check borders.")]
		[Category("Check")]
		[DefaultValue(typeof(Color), "ControlDarkDark")]
		public Color CheckBorderColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Width in pixels; its declared default is 1.
		/// </summary>
		[Description("Width of the check border.")]
		[Category("Check")]
		[DefaultValue(1)]
		public int CheckBorderWidth
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// NodeLayout is the value type here, and its default member is named "Themed".
		/// </summary>
		[DefaultValue(typeof(NodeLayout), "Themed")]
		[Description("Define how checkboxes are drawn.")]
		[Category("Check")]
		public NodeLayout CheckDrawStyle
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(NodeLayout); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// With the declared defaults, the check area reaches the image after CheckGapLeft 1 +
		/// CheckSize 13 + CheckGapRight 3 = 17 pixels from the node's start.
		/// </summary>
		[Category("Check")]
		[DefaultValue(1)]
		[Description("Pixel gap between start of VODM572323 and start of check.")]
		public int CheckGapLeft
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Together with CheckGapLeft and CheckSize this sets how much space comes before a node's
		/// image.
		/// </summary>
		[Category("Check")]
		[DefaultValue(3)]
		[Description("Pixel gap between end of check and start of image.")]
		public int CheckGapRight
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The inside, mixed and tick colours below each come as a plain value and a Hot value; the
		/// Hot one carries the same default system colour name as its plain partner.
		/// </summary>
		[Description("Defines the color inside the check box.")]
		[DefaultValue(typeof(Color), "Window")]
		[Category("Check")]
		public Color CheckInsideColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The hot-tracked variant of CheckInsideColor, also declared with the Window default.
		/// </summary>
		[Category("Check")]
		[DefaultValue(typeof(Color), "Window")]
		[Description("Defines the color inside the check box when hot tracked.")]
		public Color CheckInsideHotColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default 13, the side length used in the 17-pixel example above CheckGapLeft.
		/// </summary>
		[Category("Check")]
		[DefaultValue(13)]
		[Description("Define size for drawing a checkbox.")]
		public int CheckSize
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return 0; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The colour for the mixed state inside a check box, with ControlText as its declared
		/// default.
		/// </summary>
		[DefaultValue(typeof(Color), "ControlText")]
		[Category("Check")]
		[Description("Defines the mixed color inside the check box.")]
		public Color CheckMixedColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		[Description("Defines the mixed color inside the check box when hot tracking.")]
		[Category("Check")]
		[DefaultValue(typeof(Color), "ControlText")]
		public Color CheckMixedHotColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		[DefaultValue(typeof(CheckStates), "None")]
		[Description("Define the style of checkboxes.")]
		[Category("Check")]
		public CheckStates CheckBoxStyle
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(CheckStates); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The tick colour and its hot variant both default to ControlText, the same as the mixed
		/// colours.
		/// </summary>
		[DefaultValue(typeof(Color), "ControlText")]
		[Category("Check")]
		[Description("Defines the ticked color inside the check box.")]
		public Color CheckTickColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		[DefaultValue(typeof(Color), "ControlText")]
		[Description("Defines the ticked color inside the check box when hot tracking.")]
		[Category("Check")]
		public Color CheckTickHotColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// ClickAction is the alias for ExpandMode; a single click is declared to default to
		/// "None", while NodeDoubleClickAction below defaults to "Toggle".
		/// </summary>
		[Category("Nodes")]
		[DefaultValue(typeof(ClickAction), "None")]
		[Description("Expand VODM093785 to take when VODM572323 is clicked.")]
		public ClickAction NodeClickAction
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(ClickAction); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Browsable(false) hides this from the PropertyGrid, and Hidden serialization keeps the
		/// designer from writing it into generated code, so it can only be set from code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public NodeControl NodeControl { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(NodeControl); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Internal accessor-style method; SpecialName flags it in metadata as special to tools,
		/// and it returns the type's default value.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal App.Visuals.Palettes.ButtonMode GetButtonMode()
		{
			return default(App.Visuals.Palettes.ButtonMode);
		}

		/// <summary>
		/// Declared default 19 pixels for the column that holds tree lines and boxes.
		/// </summary>
		[Description("Defines the width of the lines column.")]
		[Category("Lines and Boxes")]
		[DefaultValue(19)]
		public int LinesColumnWidth
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The (string)null cast picks the DefaultValueAttribute(string) constructor, since a bare
		/// null would match several constructor overloads and not compile; the effect is a null
		/// default for this reference-typed property.
		/// </summary>
		[Category("Nodes")]
		[DefaultValue((string)null)]
		[Description("ContextMenuStrip to show on right clicking a Node.")]
		public ContextMenuStrip NodeContextMenuStrip
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return null; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The same null default as NodeContextMenuStrip, but for right clicks that land outside
		/// every node.
		/// </summary>
		[DefaultValue((string)null)]
		[Description("ContextMenuStrip to show on right clicking outside of any Node.")]
		[Category("Nodes")]
		public ContextMenuStrip EmptyContextMenuStrip
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return null; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Overrides the inherited Control.ContextMenuStrip and hides it from both the PropertyGrid
		/// and serialization, which leaves the two Node and Empty menu properties as the ones a
		/// designer user sets.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public override ContextMenuStrip ContextMenuStrip { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(ContextMenuStrip); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Get-only and not browsable; having no setter, it is not written into designer code.
		/// </summary>
		[Browsable(false)]
		public Panel HostPanel { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }

		/// <summary>
		/// Declared default "Toggle" from the ExpandMode members, reached through the ClickAction
		/// alias.
		/// </summary>
		[Description("Expand VODM093785 to take when VODM572323 is double clicked.")]
		[Category("Nodes")]
		[DefaultValue(typeof(ClickAction), "Toggle")]
		public ClickAction NodeDoubleClickAction
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(ClickAction); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Internal, like the other SpecialName Get methods, so it is reachable only from this
		/// assembly.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal NodeCollection GetNodeCollection()
		{
			return default(NodeCollection);
		}

		/// <summary>
		/// Returns the default Rectangle, which is empty at location 0,0 with size 0 by 0.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Rectangle GetDrawRectangle()
		{
			return default(Rectangle);
		}

		/// <summary>
		/// Declared default true for scrolling by the mouse wheel.
		/// </summary>
		[DefaultValue(true)]
		[Description("Should mouse wheel be used to scroll vertically.")]
		[Category("Scrolling")]
		public bool MouseWheelScroll
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Applies to ordinary nodes; group nodes have their own GroupDragHoverExpand flag further
		/// down.
		/// </summary>
		[Category("Nodes")]
		[DefaultValue(true)]
		[Description("Should VODM015516 expand when dragging hovers over them.")]
		public bool DragHoverExpand
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default false for drawing a selectable row out to the control's right edge.
		/// </summary>
		[Category("Nodes")]
		[DefaultValue(false)]
		[Description("Should a VODM572323 be selectable and drawn to right extent.")]
		public bool FullRowSelect
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }


		/// <summary>
		/// Returns the default Size, which is 0 by 0.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Size GetDrawSize()
		{
			return default(Size);
		}

		/// <summary>
		/// The Group category from here on holds the settings for group nodes, apart from
		/// GroupDragHoverExpand, which is filed under Nodes.
		/// </summary>
		[Category("Group")]
		[Description("Should arrows be shown on the group VODM015516.")]
		[DefaultValue(false)]
		public bool GroupArrows
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default false for handing spare space below the last node to an expanded group.
		/// </summary>
		[Category("Group")]
		[Description("Allocate any spare space between last VODM572323 and end of control to expanded group.")]
		[DefaultValue(false)]
		public bool GroupAutoAllocate
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default false for collapsing other nodes at the same level when a group
		/// expands.
		/// </summary>
		[Category("Group")]
		[Description("Should other VODM015516 at same level collapse when group VODM572323 is expanded.")]
		[DefaultValue(false)]
		public bool GroupAutoCollapse
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default false for entering edit mode on a group after a delayed second click.
		/// </summary>
		[DefaultValue(false)]
		[Category("Group")]
		[Description("Do group VODM015516 enter editing after a delayed second click.")]
		public bool GroupAutoEdit
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// GroupBackColor and GroupHotBackColor form the plain and hot-tracked background pair,
		/// with defaults ControlDark and HotTrack.
		/// </summary>
		[DefaultValue(typeof(Color), "ControlDark")]
		[Description("Defines the group background color.")]
		[Category("Group")]
		public Color GroupBackColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The property takes its type's name, GroupBorderStyle, so inside this class the bare name
		/// in typeof(GroupBorderStyle) still resolves to the type, as C# allows when a member and
		/// its type share a name.
		/// </summary>
		[Description("Defines how group borders are drawn.")]
		[Category("Group")]
		[DefaultValue(typeof(GroupBorderStyle), "AllEdges")]
		public GroupBorderStyle GroupBorderStyle
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(GroupBorderStyle); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Group nodes declare defaults of "Toggle" for a single click and "Expand" for a double
		/// click, unlike ordinary nodes, which default to "None" and "Toggle".
		/// </summary>
		[Category("Group")]
		[Description("Expand VODM093785 to perform when clicking a group VODM572323.")]
		[DefaultValue(typeof(ClickAction), "Toggle")]
		public ClickAction GroupClickAction
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(ClickAction); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// DataItem is the alias for OfficeTheme, so "ControlProperties" must name an OfficeTheme
		/// member.
		/// </summary>
		[Description("Defines how the groups are colored.")]
		[DefaultValue(typeof(DataItem), "ControlProperties")]
		[Category("Group")]
		public DataItem GroupColoring
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(DataItem); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The double-click counterpart of GroupClickAction, with "Expand" as its declared default.
		/// </summary>
		[DefaultValue(typeof(ClickAction), "Expand")]
		[Category("Group")]
		[Description("Expand VODM093785 to perform when double clicking a group VODM572323.")]
		public ClickAction GroupDoubleClickAction
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(ClickAction); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		[Description("Should group VODM015516 expand when dragging hovers over them.")]
		[DefaultValue(true)]
		[Category("Nodes")]
		public bool GroupDragHoverExpand
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default of 5 pixels added to a group's height.
		/// </summary>
		[Description("Extra padding added to height of group.")]
		[DefaultValue(5)]
		[Category("Group")]
		public int GroupExtraHeight
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default of 3 pixels of padding on a group's left side.
		/// </summary>
		[Category("Group")]
		[Description("Extra padding on left of group.")]
		[DefaultValue(3)]
		public int GroupIndentLeft
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Carries no DefaultValue attribute, so the designer has no attribute-declared baseline to
		/// compare this font against.
		/// </summary>
		[Category("Group")]
		[Description("Defines the font for drawing group text.")]
		public Font GroupFont
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Font); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		[DefaultValue(typeof(Color), "ControlText")]
		[Category("Group")]
		[Description("Defines the group foreground color.")]
		public Color GroupForeColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// GroupGradientDirection and GroupGradientColoring come into play together with
		/// GroupGradientBack, whose declared default is true.
		/// </summary>
		[Category("Group")]
		[Description("Direction of gradient when drawing group in gradient effect.")]
		[DefaultValue(typeof(BackgroundStyle), "TopToBottom")]
		public BackgroundStyle GroupGradientDirection
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(BackgroundStyle); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		[Description("Should group background be drawn with gradient.")]
		[Category("Group")]
		[DefaultValue(true)]
		public bool GroupGradientBack
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// "VeryLightToColor" must name a GradientColorMode member.
		/// </summary>
		[Category("Group")]
		[Description("Define how the gradient colour is calculated.")]
		[DefaultValue(typeof(GradientColorMode), "VeryLightToColor")]
		public GradientColorMode GroupGradientColoring
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(GradientColorMode); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		[Description("Defines the group background color when hot tracking.")]
		[DefaultValue(typeof(Color), "HotTrack")]
		[Category("Group")]
		public Color GroupHotBackColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// FontStyle is a flags enum, and its Regular member is zero, so the declared default adds
		/// no bold, italic, underline or strikeout.
		/// </summary>
		[DefaultValue(typeof(FontStyle), "Regular")]
		[Category("Group")]
		[Description("Group font style to apply when hot tracking.")]
		public FontStyle GroupHotFontStyle
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(FontStyle); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Foreground partner of GroupHotBackColor, with HighlightText as its declared default.
		/// </summary>
		[Description("Defines the group foreground color when hot tracking.")]
		[Category("Group")]
		[DefaultValue(typeof(Color), "HighlightText")]
		public Color GroupHotForeColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default true for hot tracking of groups.
		/// </summary>
		[Category("Group")]
		[DefaultValue(true)]
		[Description("Determine if group should be hot tracked.")]
		public bool GroupHotTrack
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The Group - ImageBox category gathers the image box flag, its background colour and
		/// whether its border and column are drawn.
		/// </summary>
		[DefaultValue(false)]
		[Category("Group - ImageBox")]
		[Description("Show an image box at start of group VODM015516.")]
		public bool GroupImageBox
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default is the Info system colour.
		/// </summary>
		[Description("Defines the image box background color.")]
		[Category("Group - ImageBox")]
		[DefaultValue(typeof(Color), "Info")]
		public Color GroupImageBoxColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return default(Color); }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default true for drawing the image box border.
		/// </summary>
		[DefaultValue(true)]
		[Description("Should the image box border be drawn.")]
		[Category("Group - ImageBox")]
		public bool GroupImageBoxBorder
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Declared default true for drawing the image box column.
		/// </summary>
		[Category("Group - ImageBox")]
		[DefaultValue(true)]
		[Description("Should the image box column be drawn.")]
		public bool GroupImageBoxColumn
		{
		[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)] set { } }
	}
}
