/*
 * Declares the public events of one part of the NodeTreeView control. They are grouped for the
 * Windows Forms designer by CategoryAttribute into property-change, node and group sections.
 * Nothing in this part raises them. Each is a field-like event, so its delegate stays null until a
 * handler is attached, and code that fires one must allow for that null. Two declarations hide
 * same-named events inherited from Control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Controls.Resizing
{
    public partial class NodeTreeView : Control
    {
        /// <summary>
        /// The category string picks the heading the designer's property grid lists an event under,
        /// so events sharing a string appear together whatever their order here.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler LayoutStateChanged;
        /// <summary>
        /// Expand and collapse are each declared as a before and after pair with one handler type,
        /// so a single method can handle both sides of the change.
        /// </summary>
        [Category("Nodes")]
        public event NodeActionEventHandler BeforeNodeExpand;
        [Category("Nodes")]
        public event NodeActionEventHandler AfterNodeExpand;
        /// <summary>
        /// NodeTextEdited uses NodeEventHandler rather than the node-action type used by the expand
        /// and collapse events, so its handlers get different arguments.
        /// </summary>
        [Category("Nodes")]
        public event NodeEventHandler NodeTextEdited;
        [Category("Nodes")]
        public event NodeActionEventHandler BeforeNodeCollapse;
        /// <summary>
        /// This event uses LabelEditEventHandler, a different delegate type from the node-action
        /// events, so its handlers receive label-edit arguments.
        /// </summary>
        [Category("Nodes")]
        public event LabelEditEventHandler LabelEditStarted;
        [Category("Nodes")]
        public event NodeActionEventHandler AfterNodeCollapse;
        [Category("Property Changed")]
        public event EventHandler ScrollPositionChanged;
        [Category("Property Changed")]
        public event EventHandler ThemeChanged;
        [Category("Property Changed")]
        public event EventHandler ImageListChanged;
        [Category("Property Changed")]
        public event EventHandler RootNodesChanged;
        [Category("Property Changed")]
        public event EventHandler SelectionModeChanged;
        [Category("Property Changed")]
        public event EventHandler IndentChanged;
        [Category("Property Changed")]
        public event EventHandler ItemHeightChanged;
        [Category("Property Changed")]
        public event EventHandler ShowLinesChanged;
        [Category("Property Changed")]
        public event EventHandler ShowPlusMinusChanged;
        [Category("Property Changed")]
        public event EventHandler FullRowSelectChanged;
        [Category("Property Changed")]
        public event EventHandler HotTrackingChanged;
        [Category("Property Changed")]
        public event EventHandler CheckBoxesChanged;
        [Category("Property Changed")]
        public event EventHandler SortOrderChanged;
        [Category("Property Changed")]
        public event EventHandler TopNodeChanged;
        [Category("Property Changed")]
        public event EventHandler ScrollBarsChanged;
        [Category("Property Changed")]
        public event EventHandler NodeCountChanged;
        [Category("Property Changed")]
        public event EventHandler FilterChanged;
        [Category("Property Changed")]
        public event EventHandler BorderStyleChanged;
        [Category("Property Changed")]
        public event EventHandler LabelWrapChanged;
        [Category("Property Changed")]
        public event EventHandler RightToLeftLayoutChanged;
        [Category("Property Changed")]
        public event EventHandler HideSelectionChanged;
        [Category("Property Changed")]
        public event EventHandler DrawModeChanged;
        /// <summary>
        /// The new modifier hides Control.StyleChanged. Handlers added through a NodeTreeView
        /// reference attach here, and handlers added through a Control reference attach to the
        /// inherited event. Raising one list does not invoke the other.
        /// </summary>
        [Category("Property Changed")]
        public new event EventHandler StyleChanged;
        /// <summary>
        /// Hides Control.PaddingChanged in the same way, so this event and the inherited one keep
        /// separate handler lists.
        /// </summary>
        [Category("Property Changed")]
        public new event EventHandler PaddingChanged;
        [Category("Property Changed")]
        public event EventHandler FontMetricsChanged;
        [Category("Nodes")]
        public event DragEventHandler NodeDragOver;
        [Category("Nodes")]
        public event DragEventHandler NodeDragEntered;
        /// <summary>
        /// NodeSorted uses plain EventHandler, unlike the drag events around it, so its handlers
        /// are given no node or drag data.
        /// </summary>
        [Category("Nodes")]
        public event EventHandler NodeSorted;
        [Category("Nodes")]
        public event DragEventHandler NodeDropped;
        [Category("Property Changed")]
        public event EventHandler ColumnsChanged;
        [Category("Property Changed")]
        public event EventHandler ExpandedStateChanged;
        [Category("Property Changed")]
        public event EventHandler VisibleItemsChanged;
        [Category("Property Changed")]
        public event EventHandler CollapsedItemsChanged;
        [Category("Property Changed")]
        public event EventHandler FocusedNodeChanged;
        [Category("Property Changed")]
        public event EventHandler EditModeChanged;
        [Category("Property Changed")]
        public event EventHandler TooltipChanged;
        [Category("Property Changed")]
        public event EventHandler ContextMenuSourceChanged;
        [Category("Property Changed")]
        public event EventHandler ScrollOffsetChanged;
        [Category("Property Changed")]
        public event EventHandler DividerPositionChanged;
        [Category("Property Changed")]
        public event EventHandler SpacingChanged;
        [Category("Property Changed")]
        public event EventHandler HeaderVisibilityChanged;
        [Category("Property Changed")]
        public event EventHandler GridLinesChanged;
        [Category("Property Changed")]
        public event EventHandler AutoSizeModeChanged;
        [Category("Property Changed")]
        public event EventHandler ExpandMarkerChanged;
        [Category("Property Changed")]
        public event EventHandler DefaultActionChanged;
        /// <summary>
        /// Group drag start, completion and cancellation share NodeDragDropEventHandler, so one
        /// method can serve all three.
        /// </summary>
        [Category("Group")]
        public event NodeDragDropEventHandler GroupDragStarted;
        [Category("Group")]
        public event NodeDragDropEventHandler GroupDragCompleted;
        /// <summary>
        /// Uses the same NodeEventHandler type as NodeTextEdited, so one handler method can be
        /// attached to both.
        /// </summary>
        [Category("Group")]
        public event NodeEventHandler GroupNodeActivated;
        [Category("Group")]
        public event NodeDragDropEventHandler GroupDragCancelled;
        [Category("Property Changed")]
        public event EventHandler GroupLayoutChanged;
        [Category("Property Changed")]
        public event EventHandler GroupCollapseChanged;
        [Category("Property Changed")]
        public event EventHandler GroupExpandChanged;
        /// <summary>
        /// Like every event here, this is public and field-like. Outside code can only add or
        /// remove handlers, and only code inside NodeTreeView can invoke it or test it for null.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler GroupVisibilityChanged;
    }
}
