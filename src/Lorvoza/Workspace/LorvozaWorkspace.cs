using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Lorvoza.Navigator;

namespace Lorvoza.Workspace
{
	/// <summary> Holds its cells as child controls; each cell is a navigator of pages. </summary>
	public class LorvozaWorkspace : Control
	{
		public LorvozaWorkspace()
		{
			Root = new LorvozaWorkspaceSequence(this);
		}

		public LorvozaWorkspaceSequence Root { get; }
	}

	public class LorvozaWorkspaceSequence
	{
		internal LorvozaWorkspaceSequence(LorvozaWorkspace workspace)
		{
			Children = new CellCollection(workspace);
		}

		public Collection<LorvozaWorkspaceCell> Children { get; }

		/// <summary> Cells added to the sequence become the workspace's child controls. </summary>
		private class CellCollection : Collection<LorvozaWorkspaceCell>
		{
			private readonly LorvozaWorkspace workspace;

			public CellCollection(LorvozaWorkspace workspace)
			{
				this.workspace = workspace;
			}

			protected override void InsertItem(int index, LorvozaWorkspaceCell item)
			{
				base.InsertItem(index, item);
				workspace.Controls.Add(item);
			}
		}
	}

	public class LorvozaWorkspaceCell : LorvozaNavigator
	{
	}

	public class WorkspaceCellEventArgs : EventArgs
	{
	}
}
