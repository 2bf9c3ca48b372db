/*
 * Designs one page of the navigator. It lists the page's child controls as associated components,
 * offers a Remove Page verb and the navigator's action list, and hides move and resize handles
 * while a page is the primary selection. Initialize stores the selection and change services that
 * SelectionRules, SelectParentControl and Dispose later read, and hooks component removal and the
 * page's drag-drop. When adornments are painted, the page that is its navigator's selected page
 * gets a frame, and every other page gets the default adornments.
 */
using System;
using System.Drawing;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Lorvoza.Toolkit;
using Lorvoza.Navigator;
using Lorvoza.Navigator.Design;

namespace PageDesigners {
	
    internal partial class PageDesigner : ScrollableControlDesigner, ILorvozaDesignerSelect
    {
        private LorvozaPage page;
        
        private DesignerVerbCollection designerVerbs;
        private DesignerVerb designVerbRemove;
        
        private ISelectionService selectionService;
        private IComponentChangeService changeSrv;
        
    	/// <summary>
    	/// Must run before any other member is used: page, selectionService and changeSrv are set
    	/// only here, and SelectionRules reads selectionService without a null check.
    	/// </summary>
    	public override void Initialize(IComponent c)
    	{
    		base.Initialize(c);
			
    		page = (LorvozaPage) Component;
			
			selectionService = (ISelectionService) c.Site.GetService(typeof(ISelectionService));
			changeSrv = (IComponentChangeService)GetService(typeof(IComponentChangeService));

			changeSrv.ComponentRemoving += OnComponentRemoving;
			
			page.DragDrop += OnPageDragDrop;
    	}
		
		/// <summary>
		/// Accepts any parent designer, so the page can be placed under any container.
		/// </summary>
		public override bool CanBeParentedTo(IDesigner c)
		{
			return true;
		}
		
		public override System.Collections.ICollection AssociatedComponents
		{
			get {
				System.Collections.ArrayList components = new System.Collections.ArrayList();
				
				// Until the page's handle exists the list stays empty, so only a page already
				// created on screen reports its child controls.
				if ((page != null) && (page.IsHandleCreated))
				{
					foreach (Control control in page.Controls) {
                		components.Add(control);
                	}
                }
				
				return components;
			}
		}
		
		public override DesignerActionListCollection ActionLists
		{
			get {
				DesignerActionListCollection actionLists = new DesignerActionListCollection();
				
				// A page with no Navigator gets no navigator action list.
				if (page.Navigator != null)
					actionLists.Add(new LorvozaNavigatorActionList(page.Navigator.Designer));
				
				return actionLists;
			}
		}
		
        public override DesignerVerbCollection Verbs
		{
			get {
				// Rebuilt on each read. The verb calls RemovePage on the navigator's Designer
				// without asking first, unlike the navigator designer's own Remove Page verb,
				// which asks for confirmation.
				designVerbRemove = new DesignerVerb("Remove Page", new EventHandler((s, e) => Navigator.Designer.RemovePage()));
				designerVerbs = new DesignerVerbCollection(new DesignerVerb[] { designVerbRemove} );
				
				return designerVerbs;
			}
        }
		
		public override SelectionRules SelectionRules
		{
			get
			{
				// While a page is the primary selection it shows no move or resize handles.
				if (typeof(LorvozaPage).IsInstanceOfType(selectionService.PrimarySelection))
					 return SelectionRules.None;
				else return base.SelectionRules;
			}
		}
		
		public bool CanPaint { get { return true; } }
		
		/// <summary>
		/// Makes this page's own control the primary selection, and does nothing when the selection
		/// service or the control is missing.
		/// </summary>
		public void SelectParentControl()
		{
			if ((selectionService != null) && (Control != null))
				selectionService.SetSelectedComponents(new Control[] {Control}, SelectionTypes.Primary);
		}
 		
		protected override void Dispose(bool c)
		{
			base.Dispose(c);
			
			// Detached after base.Dispose; changeSrv is assumed non-null because Initialize used
			// it without a check.
			changeSrv.ComponentRemoving -= OnComponentRemoving;
		}
		
		/// <summary> Draws a frame around the page when it is the selected page. </summary>
		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			if (Navigator != null) {
				Graphics gfx=pe.Graphics;
				if (page==Navigator.SelectedPage) DrawSelectionFrame(gfx);
				else base.OnPaintAdornments(pe);
			} else base.OnPaintAdornments(pe);
		}
    }
}
