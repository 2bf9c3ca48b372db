using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Lorvoza.Toolkit;

namespace Lorvoza.Navigator
{
	/// <summary>
	/// Shows one page at a time out of its Pages; the pages are its child controls.
	/// </summary>
	[Designer(typeof(LorvozaNavigatorDesigner))]
	public class LorvozaNavigator : Control
	{
		private LorvozaPage selectedPage;

		public LorvozaNavigator()
		{
			Pages = new LorvozaPageCollection(this);
			// Child and bounds changes are re-raised as the navigator's own events, with the
			// navigator as sender.
			ControlEventHandler children = (s, e) => OnChildrenChanged?.Invoke(this, EventArgs.Empty);
			ControlAdded += children;
			ControlRemoved += children;
			EventHandler bounds = (s, e) => OnBoundsChanged?.Invoke(this, EventArgs.Empty);
			LocationChanged += bounds;
			SizeChanged += bounds;
		}

		public event EventHandler OnAddPage;
		public event EventHandler OnRemovePage;
		public event EventHandler OnMoveUpPage;
		public event EventHandler OnMoveDownPage;
		public event EventHandler OnPageControlChanged;
		public event EventHandler OnChildrenChanged;
		public event EventHandler OnBoundsChanged;
		public event EventHandler OnSelectedPageIndxChanged;
		public event EventHandler<TypedCollectionEventArgs<LorvozaPage>> OnPageCollectionChanged;
		public event EventHandler<Point> PreviewDragDrop;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LorvozaPageCollection Pages { get; }

		public int PageCount => Pages.Count;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LorvozaPage SelectedPage
		{
			get { return selectedPage; }
			set
			{
				// Selecting the current page again does nothing and raises no event.
				if (value == selectedPage) return;
				selectedPage = value;
				// Only the selected page stays visible, and null hides every page.
				foreach (LorvozaPage page in Pages)
					page.Visible = page == value;
				OnSelectedPageIndxChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary> The designer of this navigator in a design host; null at run time. </summary>
		[Browsable(false)]
		public LorvozaNavigatorDesigner Designer
		{
			get
			{
				IDesignerHost host = Site?.GetService(typeof(IDesignerHost)) as IDesignerHost;
				return host?.GetDesigner(this) as LorvozaNavigatorDesigner;
			}
		}

		public void MoveSelectedPageUp()
		{
			MoveSelectedPage(-1);
		}

		public void MoveSelectedPageDown()
		{
			MoveSelectedPage(1);
		}

		private void MoveSelectedPage(int step)
		{
			// With no selection IndexOf gives -1, and steps past either end are ignored.
			int index = Pages.IndexOf(selectedPage);
			if (index < 0 || index + step < 0 || index + step >= Pages.Count) return;
			// Move works on the inner list, so the page stays a child, stays selected and raises
			// no change event.
			Pages.Move(index, index + step);
		}

		/// <summary> Selects, in every navigator this one sits in, the page holding it, so it is shown. </summary>
		public void SelectParentControlPages()
		{
			// Walks outward through every ancestor, selecting each enclosing page in turn.
			for (Control c = this; c.Parent != null; c = c.Parent)
			{
				LorvozaPage page = c.Parent as LorvozaPage;
				if (page?.Navigator != null) page.Navigator.SelectedPage = page;
			}
		}

		internal void PagesChanged(LorvozaPage[] added, LorvozaPage[] removed)
		{
			foreach (LorvozaPage page in added)
			{
				// New pages start hidden until selected.
				page.Visible = false;
				Controls.Add(page);
				page.ControlAdded += RaisePageControlChanged;
				page.ControlRemoved += RaisePageControlChanged;
			}
			foreach (LorvozaPage page in removed)
			{
				page.ControlAdded -= RaisePageControlChanged;
				page.ControlRemoved -= RaisePageControlChanged;
				Controls.Remove(page);
			}
			// The field is cleared directly, so when no page is left the selection becomes null
			// without the change event. Otherwise the first page is selected through the setter.
			if (selectedPage == null || !Pages.Contains(selectedPage))
			{
				selectedPage = null;
				SelectedPage = Pages.Count > 0 ? Pages[0] : null;
			}
			// Raised last, after the child controls and the selection are updated.
			OnPageCollectionChanged?.Invoke(this, new TypedCollectionEventArgs<LorvozaPage>(added, removed));
		}

		private void RaisePageControlChanged(object sender, ControlEventArgs e)
		{
			OnPageControlChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary> The navigator's pages; every change is reported to the navigator. </summary>
	public class LorvozaPageCollection : Collection<LorvozaPage>
	{
		private readonly LorvozaNavigator owner;

		internal LorvozaPageCollection(LorvozaNavigator owner)
		{
			this.owner = owner;
		}

		public void AddRange(LorvozaPage[] pages)
		{
			foreach (LorvozaPage page in pages) Add(page);
		}

		/// <summary> Moves a page to another place without removing it. </summary>
		internal void Move(int from, int to)
		{
			// Both indexes must be in range. The moved page is not reported to the navigator.
			LorvozaPage page = Items[from];
			Items.RemoveAt(from);
			Items.Insert(to, page);
		}

		protected override void InsertItem(int index, LorvozaPage item)
		{
			// Inserted first, so PagesChanged already finds the page in the collection.
			base.InsertItem(index, item);
			item.Navigator = owner;
			owner.PagesChanged(new[] { item }, new LorvozaPage[0]);
		}

		protected override void RemoveItem(int index)
		{
			LorvozaPage item = Items[index];
			// Removed first, so PagesChanged sees the selection gone and picks another page.
			base.RemoveItem(index);
			item.Navigator = null;
			owner.PagesChanged(new LorvozaPage[0], new[] { item });
		}
	}
}
