using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls.Resizing
{
    public enum ScrollGranularity
    {
        Node,
        Pixel
    }

    public enum ViewControllerKind
    {
        Default
    }

    public enum BackgroundStyle
    {
        TopToBottom,
        LeftToRight
    }

    public enum GroupBorderStyle
    {
        None,
        AllEdges
    }

    public enum DrawState
    {
        None,
        Dot,
        Solid
    }

    public enum BorderSpacing
    {
        None
    }

    public enum MarginStyle
    {
        None
    }

    public class NodeEventArgs : EventArgs
    {
        public TreeItem Node;

        public NodeEventArgs()
        {
        }

        public NodeEventArgs(TreeItem node)
        {
            Node = node;
        }
    }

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
        public TreeItem Node;
    }

    public class FilterProvider
    {
        public int Index = -1;
    }

    public class ColumnModel
    {
    }

    public class GridModel
    {
    }
}
