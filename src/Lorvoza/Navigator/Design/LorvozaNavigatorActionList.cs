using System.ComponentModel.Design;
using System.Windows.Forms;
using PageForms;

namespace Lorvoza.Navigator.Design
{
	/// <summary> Smart-tag actions of a navigator: opens the flags dialog of its selected page. </summary>
	public class LorvozaNavigatorActionList : DesignerActionList
	{
		private readonly LorvozaNavigator navigator;

		public LorvozaNavigatorActionList(LorvozaNavigatorDesigner designer) : base(designer.Component)
		{
			// The designer's component must be a navigator, or the cast throws.
			navigator = (LorvozaNavigator)designer.Component;
		}

		public void EditPageFlags()
		{
			if (navigator.SelectedPage == null) return;
			using (PageEditorForm form = new PageEditorForm(navigator.SelectedPage))
				form.ShowDialog();
		}

		public override DesignerActionItemCollection GetSortedActionItems()
		{
			DesignerActionItemCollection items = new DesignerActionItemCollection();
			// nameof keeps the item tied to the method by its name. The true argument also lists
			// it as a designer verb.
			items.Add(new DesignerActionMethodItem(this, nameof(EditPageFlags), "Page Flags...", true));
			return items;
		}
	}
}
