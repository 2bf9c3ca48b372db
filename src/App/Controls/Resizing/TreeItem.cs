using System.Collections;
using System.Drawing;

namespace App.Controls.Resizing
{
    /// <summary>
    /// A node of a NodeTreeView: its place in the tree, its state and its layout.
    /// </summary>
    public class TreeItem
    {
        /// <summary>
        /// What the node shows: its text and the hot (underlined) range of it.
        /// </summary>
        public class VisualInfo
        {
            public string Text;
            public int HotLineStartIndex;
            public int HotLineLength;
        }

        private NodeCollection nodes;

        public TreeItem()
        {
            nodes = new NodeCollection(this);
        }

        public Rectangle Bounds;
        public RectangleF FocusRect;
        public bool SelectedNode;
        public bool Expanded;
        public bool Editing;
        public bool ShowButton = true;
        public bool root;
        public TreeItem AssociatedNode;
        public readonly VisualInfo Visual = new VisualInfo();

        public TreeItem Parent { get; internal set; }

        internal NodeCollection Collection { get; set; }

        public NodeCollection Nodes
        {
            get { return nodes; }
        }

        /// <summary>
        /// The node's position among its siblings, -1 when it is in no collection.
        /// </summary>
        public int Index
        {
            get { return Collection == null ? -1 : Collection.IndexOf(this); }
        }
    }

    /// <summary>
    /// A node drawn as a group (caption and its children).
    /// </summary>
    public class GroupNode : TreeItem
    {
        public GroupNode InitialExtendedParent;
    }

    /// <summary>
    /// The group at the top of a tree.
    /// </summary>
    public class RootGroupNode : GroupNode
    {
    }

    /// <summary>
    /// The child nodes of a node (or the top nodes of a tree); adding a node sets its Parent.
    /// </summary>
    public class NodeCollection : CollectionBase
    {
        private readonly TreeItem owner;

        public NodeCollection()
        {
        }

        public NodeCollection(TreeItem owner)
        {
            this.owner = owner;
        }

        public TreeItem this[int index]
        {
            get { return (TreeItem)List[index]; }
        }

        public int IndexOf(TreeItem node)
        {
            return List.IndexOf(node);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((TreeItem)value).Parent = owner;
            ((TreeItem)value).Collection = this;
        }
    }
}
