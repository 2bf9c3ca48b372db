using System.Collections;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Lorvoza.Navigator;
using PageForms;
using Xunit;

namespace Security.Tests
{
	public class LorvozaTests
	{
		[Fact]
		public void PageEditorFormWritesTheFlagsBackOnOk()
		{
			using (var page = new LorvozaPage { Name = "page1" })
			using (var form = new PageEditorForm(page))
			{
				form.Show();
				// The shown form must finish loading before its boxes hold the page's flags.
				Application.DoEvents();
				CheckBox Box(string text) => form.Controls.OfType<CheckBox>().Single(b => b.Text == text);
				Assert.True(Box("Show Go Back Button").Checked);
				Assert.False(Box("Show Go To Page Buttons").Checked);
				Box("Show Go Back Button").Checked = false;
				Box("Show Go Forward Button").Checked = false;
				Box("Show Go To Button").Checked = false;
				Box("Show Go To Page Buttons").Checked = true;
				Box("Show Drop Down Menu").Checked = false;
				Box("Show Heading Buttons On Pages").Checked = false;
				var ok = form.Controls.OfType<Button>().Single(b => b.Text == "OK");
				// OK must lie inside the client area and clear of the last box, or the layout
				// hides it.
				Assert.True(form.ClientRectangle.Contains(ok.Bounds));
				Assert.False(ok.Bounds.IntersectsWith(Box("Show Heading Buttons On Pages").Bounds));

				ok.PerformClick();

				// The order follows the boxes above. "Show Drop Down Menu" maps to
				// ShowDropDownButton.
				Assert.Equal(new[] { false, false, false, true, false, false },
					new[] { page.ShowGoBackButton, page.ShowGoForwardButton, page.ShowGoToButton,
						page.ShowGoToPageButtons, page.ShowDropDownButton, page.ShowHeadingButtons });
			}
		}

		[Fact]
		public void NavigatorDesignerAddsMovesAndRemovesPagesButNeverTheLast()
		{
			using (var surface = new DesignSurface(typeof(UserControl)))
			{
				var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
				var navigator = (LorvozaNavigator)host.CreateComponent(typeof(LorvozaNavigator));
				var designer = (LorvozaNavigatorDesigner)host.GetDesigner(navigator);

				designer.AddPage();
				var first = navigator.SelectedPage;
				designer.AddPage();
				var second = navigator.SelectedPage;
				Assert.Equal(new[] { first, second }, navigator.Pages);
				Assert.Same(navigator, second.Navigator);

				// The selected page is the second, so it moves ahead of the first.
				navigator.MoveSelectedPageUp();
				Assert.Equal(new[] { second, first }, navigator.Pages);

				designer.RemovePage();
				Assert.Equal(new[] { first }, navigator.Pages);
				Assert.Same(first, navigator.SelectedPage);
				Assert.True(second.IsDisposed);

				// With one page left, RemovePage does nothing: the page stays and is not disposed.
				designer.RemovePage();
				Assert.Equal(new[] { first }, navigator.Pages);
				Assert.False(first.IsDisposed);
			}
		}

		[Fact]
		public void NavigatorDroppedOnASurfaceGetsOnePage()
		{
			using (var surface = new DesignSurface(typeof(UserControl)))
			{
				var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
				LorvozaNavigator navigator;
				// The component is made inside a transaction, as a toolbox drop does it. After the
				// commit the navigator holds exactly one page.
				using (var drop = host.CreateTransaction())
				{
					navigator = (LorvozaNavigator)new ToolboxItem(typeof(LorvozaNavigator)).CreateComponents(host, new Hashtable()).Single();
					drop.Commit();
				}
				Assert.Single(navigator.Pages);
			}
		}
	}
}
