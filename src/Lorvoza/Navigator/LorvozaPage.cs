using System.ComponentModel;
using System.Windows.Forms;

namespace Lorvoza.Navigator
{
	/// <summary> A page of a LorvozaNavigator, with the flags of the buttons shown for it. </summary>
	[Designer(typeof(PageDesigners.PageDesigner))]
	[ToolboxItem(false)]
	public class LorvozaPage : Panel
	{
		public LorvozaPage()
		{
			Dock = DockStyle.Fill;
		}

		/// <summary> The navigator holding this page; null when it is in none. </summary>
		[Browsable(false)]
		public LorvozaNavigator Navigator { get; internal set; }

		[DefaultValue(true)]
		public bool ShowGoBackButton { get; set; } = true;

		[DefaultValue(true)]
		public bool ShowGoForwardButton { get; set; } = true;

		[DefaultValue(true)]
		public bool ShowGoToButton { get; set; } = true;

		[DefaultValue(false)]
		public bool ShowGoToPageButtons { get; set; }

		[DefaultValue(true)]
		public bool ShowDropDownButton { get; set; } = true;

		[DefaultValue(true)]
		public bool ShowHeadingButtons { get; set; } = true;

		/// <summary> A disposed page leaves its navigator (the design host destroys removed pages this way). </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) Navigator?.Pages.Remove(this);
			base.Dispose(disposing);
		}
	}
}
