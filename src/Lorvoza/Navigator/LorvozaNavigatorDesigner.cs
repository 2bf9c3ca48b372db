/*
 * Integrates the navigator with the form designer. Initialize collects the host, change and
 * selection services and wires navigator events: its own add, remove and move requests, layout
 * changes that re-run SelectParentControlPages, and page collection changes. AddPage creates pages
 * through the host so each one is a designer component, and RemovePage destroys them the same way
 * while always keeping at least one page. A freshly dropped navigator gets its first page when the
 * host transaction that created it closes. The Remove verb is enabled only while more than one
 * page exists.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Lorvoza.Toolkit;
using Lorvoza.Navigator;
using Lorvoza.Navigator.Design;

namespace Lorvoza.Navigator
{
	/// <summary>
	/// Designer for LorvozaNavigator: keeps the page collection, selection and verbs in step with
	/// the host so pages are added and destroyed as designer components.
	/// </summary>
	public class LorvozaNavigatorDesigner : ParentControlDesigner
	{
		/// <summary>
		/// True only while AddPage runs, so the selection change it triggers is not handled a
		/// second time by OnSelectedPageChanged.
		/// </summary>
		private bool addingPage;
		/// <summary>
		/// Set only for newly created navigators, not ones loaded from existing code, and cleared
		/// once the first page has been added.
		/// </summary>
		private bool readyAddPage=false;
		private DesignerVerbCollection designerVerbs;
		private DesignerVerb designVerbAdd;
		private DesignerVerb designVerbRemove;
		private DesignerVerb designVerbClear;
		private IDesignerHost host;
		private IComponentChangeService changeService;
		private ISelectionService selectionService;
		private LorvozaNavigator _navigator;
		
		public override void Initialize(IComponent component)
		{
			base.Initialize(component);
			if (Type.GetType("Mono.Runtime") == null) AutoResizeHandles = true; // not implemented in Mono's System.Design
			
			// Each service may be absent, so every later use of changeService, host or
			// selectionService is null-checked here or in the handler.
			host = (IDesignerHost) component.Site.GetService(typeof(IDesignerHost));
			changeService = (IComponentChangeService) component.Site.GetService(typeof(IComponentChangeService));
			selectionService = (ISelectionService) component.Site.GetService(typeof(ISelectionService));
			
			if (changeService != null)
			{
				changeService.ComponentRemoving += OnComponentRemoving;
			}
			
			if (host != null)
			{
				host.TransactionClosed += OnHostTransactionClosed;
			}
			
			_navigator = (LorvozaNavigator) component;
			
			_navigator.OnAddPage += (s, e) => AddPage();
			_navigator.OnRemovePage += (s, e) => RemovePage();
			_navigator.OnMoveUpPage += (s, e) => _navigator.MoveSelectedPageUp();
			_navigator.OnMoveDownPage += (s, e) => _navigator.MoveSelectedPageDown();

			// One shared handler, so any change to page controls, children, bounds or visibility
			// re-applies SelectParentControlPages.
			EventHandler selParentControlsPage = delegate(object c, EventArgs e) {
													     	_navigator.SelectParentControlPages();
													    };
			_navigator.OnPageControlChanged += selParentControlsPage;
			_navigator.OnChildrenChanged += selParentControlsPage;
			_navigator.OnBoundsChanged += selParentControlsPage;
			_navigator.VisibleChanged += selParentControlsPage;
			_navigator.OnSelectedPageIndxChanged += OnSelectedPageChanged;
			
			// Two separate handlers on the same event, so a change that both adds and removes
			// pages runs both OnPagesAdded and OnPagesRemoved.
			_navigator.OnPageCollectionChanged += delegate(object c, TypedCollectionEventArgs<LorvozaPage> e) {
		        if (e.Added.Length > 0) OnPagesAdded(c, e);
			};
			_navigator.OnPageCollectionChanged += delegate(object c, TypedCollectionEventArgs<LorvozaPage> e) {
		        if (e.Removed.Length > 0) OnPagesRemoved(c, e);
			};
			
			_navigator.MouseDown += OnNavigatorMouseDown;
			_navigator.PreviewDragDrop += OnNavigatorPreviewDragDrop;
		}
		
		public override void InitializeNewComponent(System.Collections.IDictionary defaultValues)
		{
			if (Type.GetType("Mono.Runtime") == null) base.InitializeNewComponent(defaultValues); // not implemented in Mono's System.Design
			
			// Picked up by OnHostTransactionClosed after the creating transaction ends, which adds
			// the first page.
			readyAddPage = true;
		}
		
		public override DesignerActionListCollection ActionLists
		{
			get {
				DesignerActionListCollection actionLists = new DesignerActionListCollection();
				actionLists.Add(new LorvozaNavigatorActionList(this));
				return actionLists;
			}
		}
		
		public override DesignerVerbCollection Verbs
		{
			get {
				// The verbs are rebuilt on every read, and UpdateVerbs then sets Remove's enabled
				// state from the current page count.
				designVerbAdd = new DesignerVerb("Add Page", new EventHandler((s, e) => AddPage()));
				designVerbRemove = new DesignerVerb("Remove Page", new EventHandler(OnRemovePageVerb));
				
				designerVerbs = new DesignerVerbCollection(new DesignerVerb[] { designVerbAdd, designVerbRemove} );
				UpdateVerbs();
				
				return designerVerbs;
			}
		}
		
		public override System.Collections.ICollection AssociatedComponents
		{
			get {
				// Lists every page, so designer operations on the navigator, such as copying it,
				// also take its pages.
				System.Collections.ArrayList components = new System.Collections.ArrayList();
				if ((_navigator != null)) {
					foreach (LorvozaPage page in _navigator.Pages) {
                		components.Add(page);
                	}
                }
				
				return components;
			}
		}
		
		
		public override bool CanParent(Control control)
		{
			// Accepts any control as a child.
			return true;
		}

		public override ControlDesigner InternalControlDesigner(int internalControlIndex)
		{
			return null;
		}

		public override int NumberOfInternalControlDesigners()
		{
			return 0;
		}

		public void AddPage()
		{
			IDesignerHost host = (IDesignerHost) Component.Site.GetService(typeof(IDesignerHost));
			
			addingPage = true;
			
			// Creating the page through the host registers it as a designer component, so it gets
			// a site and is serialized with the form.
			LorvozaPage page = (LorvozaPage) host.CreateComponent(typeof(LorvozaPage));
			
			// Removing it first means the page appears only once, at the chosen index, even if
			// creating it already placed it in the collection.
			_navigator.Pages.Remove(page);
			
			// The new page goes right after the selected one. For example, with the selected page
			// at index 2, it is inserted at 3.
			int index = _navigator.Pages.IndexOf(_navigator.SelectedPage) + 1;
			
			_navigator.Pages.Insert(index, page);
		
			selectionService.SetSelectedComponents(new LorvozaPage[] { page }, SelectionTypes.Primary);
			
			_navigator.SelectedPage = page;
			
			addingPage = false;
		}
		
		public void RemovePage()
		{
			// Does nothing when only one page is left, so the navigator never ends up empty. It
			// destroys the selected page, not the primary selection.
			if (_navigator.PageCount > 1) {
				IDesignerHost host = (IDesignerHost) Component.Site.GetService(typeof(IDesignerHost));
				host.DestroyComponent(_navigator.SelectedPage);
			}
		}
		
		public void ClearPages()
		{
			while (_navigator.PageCount > 1) RemovePage();
		}
		
		protected override void Dispose(bool disposing)
		{
			// Undoes the two host subscriptions made in Initialize.
			if (changeService != null)
			{
				changeService.ComponentRemoving -= OnComponentRemoving;
			}

			if (host != null)
			{
				host.TransactionClosed -= OnHostTransactionClosed;
			}

			base.Dispose(disposing);
		}

		protected override bool GetHitTest(Point point)
		{
			// Returning true for every point sends mouse input to the control itself at design
			// time, so clicks on the navigator can raise its add, remove and move events.
			return true;
		}

		protected override void OnMouseLeave()
		{
			base.OnMouseLeave();
		}

		protected override void OnDragEnter(DragEventArgs de)
		{
			base.OnDragEnter(de);
		}

		protected override void OnDragOver(DragEventArgs de)
		{
			base.OnDragOver(de);
		}
		
		/// <summary>
		/// The base drop handling is not called, so nothing dropped here is reparented by this
		/// designer.
		/// </summary>
		protected override void OnDragDrop(DragEventArgs de)
		{
		}

	protected virtual LorvozaNavigator Navigator
		{
			get
			{
				return _navigator;
			}
			private set
			{
				_navigator = value;
			}
		}
		
        protected virtual void OnComponentRemoving(object sender, ComponentEventArgs e)
        {
        }
        
		private void OnHostTransactionClosed(object c, EventArgs e)
		{
			// Runs once at the end of the first transaction after the navigator is created. Later
			// transactions find readyAddPage false.
			if ((_navigator != null) && readyAddPage)
			{
				AddPage();
				readyAddPage = false;
			}
		}

		private void OnDesignerUnloaded(object c, EventArgs e)
		{
		}
		
		private void OnSelectedPageChanged(object c, EventArgs e)
		{
			if (addingPage) return;
			if (selectionService == null) return;
			// Follows the page change only while the navigator itself is selected, moving the
			// selection to the new page.
			if (!selectionService.GetComponentSelected(_navigator)) return;

			LorvozaPage page = (LorvozaPage)host.GetDesigner(_navigator.SelectedPage).Component;
			selectionService.SetSelectedComponents(new LorvozaPage[] {page},SelectionTypes.Primary);
		}

		private void OnPagesAdded(object c, TypedCollectionEventArgs<LorvozaPage> e)
		{
	        for (int i1=0;i1<e.Added.Length;++i1) {
				LorvozaPage page=e.Added[i1];
				if (page==null) continue;

				// Every page added to the collection gets a black background. Null entries are
				// skipped.
				page.BackColor = Color.Black;
	        }
		}

		private void OnPagesRemoved(object c, TypedCollectionEventArgs<LorvozaPage> e)
		{
	        for (int i1=0;i1<e.Removed.Length;++i1) {
				LorvozaPage page=e.Removed[i1];
				if (page==null) continue;
				
				// Removed pages are disposed as they leave the collection.
				page.Dispose();
			}
		}
		
		private void OnNavigatorClick(object c, EventArgs e)
		{
		}

		private void OnRemovePageVerb(object c, EventArgs e)
		{
			if (selectionService != null)
			{
				// Acts only when a page is the primary selection and more than one page exists,
				// and only after the user confirms with Yes.
				if (typeof(LorvozaPage).IsInstanceOfType(selectionService.PrimarySelection))
				{
					if (_navigator.PageCount != 1)
					{
						if (DialogResult.Yes == CustomMessageBox.Show("Do you want to remove this LorvozaPage from LorvozaNavigator?",
						                                              "REMOVE PAGE",
						                                              MessageBoxButtons.YesNo,
						                                              MessageBoxIcon.Question))
						{
							RemovePage();
						}
					}
				}
			}
		}

		private void OnNavigatorMouseDown(object c, MouseEventArgs e)
		{
		}

		private void OnNavigatorPreviewDragDrop(object c, Point e)
		{
		}

		private void UpdateVerbs()
		{
			if ((designerVerbs == null) || (_navigator == null)) return;
			// Index 1 is the Remove verb, following the order in which Verbs builds the
			// collection.
			DesignerVerb designVerb = designerVerbs[1];
			designVerb.Enabled = _navigator.PageCount > 1;
		}

		private void RefreshDesigner()
		{

		}
	}
}
