using System;
using System.Collections;

namespace App.Controls.Resizing
{
    public enum ScrollGranularity
    {
        Node
    }

    public enum ViewControllerKind
    {
        Default
    }

    public enum BackgroundStyle
    {
        TopToBottom
    }

    public enum GroupBorderStyle
    {
        AllEdges
    }

    public enum DrawState
    {
        Dot
    }

    /// <summary>
    /// No named members, so a value of this type is 0 unless another integer is cast to it.
    /// </summary>
    public enum BorderSpacing
    {
    }

    public enum MarginStyle
    {
    }

    /// <summary>
    /// Carries no data beyond EventArgs.
    /// </summary>
    public class NodeEventArgs : EventArgs
    {
    }

    /// <summary>
    /// These delegates share one signature but are distinct types. A handler of one cannot be
    /// assigned to another without wrapping it in a new delegate.
    /// </summary>
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public delegate void NodeActionEventHandler(object sender, NodeEventArgs e);

    public delegate void NodeDragDropEventHandler(object sender, NodeEventArgs e);

    public delegate void NodeStateEventHandler(object sender, NodeEventArgs e);

    public delegate void LabelControlEventHandler(object sender, NodeEventArgs e);

    public class ControllerCollection : CollectionBase
    {
    }

    public class SelectionCollection : CollectionBase
    {
    }

    public class DropTargetCollection : CollectionBase
    {
    }

    public class HitTestResult
    {
    }

    public class FilterProvider
    {
        public int Index;
    }

    public class ColumnModel
    {
    }

    public class GridModel
    {
    }
}
