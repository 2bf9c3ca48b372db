// Stands in for the DevExpress tree list (DevExpress.XtraTreeList): a TreeView whose nodes show their first value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn
	{
		public string Caption { get; set; }
		public string Name { get; set; }
		public string FieldName { get; set; }
		public bool Visible { get; set; }
		public int VisibleIndex { get; set; }
	}
}

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNode : TreeNode
	{
		/// <summary>
		/// Only the first value is shown as the node's text, whereas the DevExpress TreeList shows
		/// one value per column.
		/// </summary>
		internal TreeListNode(object[] values) : base(values.Length > 0 ? Convert.ToString(values[0]) : "") { }
		public TreeListNode ParentNode => Parent as TreeListNode;
	}
}

namespace DevExpress.XtraTreeList
{
	public class FocusedNodeChangedEventArgs : EventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
	}

	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

	public class TreeList : TreeView, ISupportInitialize
	{
		public TreeList() { HideSelection = false; }

		public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public event FocusedNodeChangedEventHandler FocusedNodeChanged;
		public event EventHandler SelectionChanged;

		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
		{
			var node = new TreeListNode(nodeData as object[] ?? new[] { nodeData });
			(parentNode?.Nodes ?? Nodes).Add(node);
			return node;
		}

		public void BeginUnboundLoad() => BeginUpdate();
		public void EndUnboundLoad()
		{
			EndUpdate();
			ExpandAll();
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(e.Node as TreeListNode));
			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
