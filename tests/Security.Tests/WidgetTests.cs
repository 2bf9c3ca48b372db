/*
 * Exercises the widget library's pieces one at a time: palette colours per visual style, page and
 * group lookup in tabbed groups, the layout loader's root check, the page tab strip's selection
 * and events, styled buttons, node measuring and drawing, and the resizable panel. Each test
 * builds its controls directly without a main window. A nested Tabs subclass exposes the tab
 * strip's protected members and reads its private selected page by reflection.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using App;
using App.Controls.Resizing;
using App.Docking.Panels;
using App.Visuals.Palettes;
using Xunit;

namespace Security.Tests
{
	public class WidgetTests
	{
		[Fact]
		public void PalettesGiveEachStyleItsColour()
		{
			var palettes = new ThemePalettes();
			try
			{
				// Colors are compared by ARGB value because Color equality also compares whether a
				// colour is named or known, which could differ for equal ARGB values.
				Assert.Equal(Color.FromArgb(241, 239, 226).ToArgb(), palettes.GetMenuColor(VisualStyle.Classic).ToArgb());
				Assert.Equal(SystemColors.ControlDark, palettes.GetMenuColor(VisualStyle.Native));
				Assert.Equal(Color.White, palettes.GetTitleBarColor(VisualStyle.Classic));
			}
			finally
			{
				palettes.Dispose();
			}
		}

		[Fact]
		public void TabbedGroupsFindTheirPagesAndGroups()
		{
			using (var host = new TabbedGroupControl())
			{
				// outer holds the first page and the inner group; inner holds the second page,
				// which holds the button.
				var outer = new Node();
				var inner = new Node();
				var first = new DockRegion();
				var second = new DockRegion();
				var content = new Button();
				outer.Controls.Add(first);
				outer.Controls.Add(inner);
				inner.Controls.Add(second);
				second.Controls.Add(content);
				host.Controls.Add(outer);

				// Pages and groups come back in nesting order: first before second, outer before
				// inner.
				Assert.Equal(new[] { first, second }, host.GetAllPages());
				Assert.Equal(new[] { outer, inner }, host.GetAllGroups());
				// The button sits inside the second page, so that page is the one found for it.
				Assert.Same(second, host.FindPageByControl(content));
				Assert.Same(inner, host.FindGroupOfPage(second));
				host.ActivatePage(first);
				Assert.Same(first, host.ActivePage);
				Assert.True(host.ClosePage(second));
				// Once closed, the page is no longer in its group, so a second close returns false
				// and the group is left empty.
				Assert.False(host.ClosePage(second));
				Assert.Empty(inner.Controls);
			}
		}

		[Fact]
		public void LayoutLoaderChecksTheRootElement()
		{
			using (var host = new TabbedGroupControl())
			{
				int loading = 0;
				host.GlobalLoading += reader => loading++;
				host.LoadFromString("<?xml version=\"1.0\"?><TabbedGroupsLayout/>");
				var error = Assert.Throws<ArgumentException>(() => host.LoadFromString("<Layout/>"));
				Assert.Contains("Layout", error.Message);
				// Two loading events are counted, so the event is raised for the rejected
				// "<Layout/>" string as well; the error message names the root element.
				Assert.Equal(2, loading);
			}
		}

		/// <summary>
		/// Exposes the tab strip's protected members so that tests can add, clear and move pages
		/// and click tabs directly.
		/// </summary>
		private class Tabs : PageTabControl
		{
			public void Add(DockRegion page) { AddTabPage(page); }
			public void ClearPages() { OnClearedPages(); }
			public void Move(DockRegion page, int index) { OnPageMoved(page, index); }
			public void ClickTab(DockRegion page)
			{
				// The press lands two pixels inside the tab's top-left corner, so the hit test
				// finds that tab.
				var press = new MouseEventArgs(MouseButtons.Left, 1, GetTabRect(page).X + 2, GetTabRect(page).Y + 2, 0);
				OnMouseDown(press);
				OnMouseUp(press);
			}
			public DockRegion Selected { get { return (DockRegion)typeof(PageTabControl).GetField("selectedPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this); } }
		}

		[Fact]
		public void TabStripShowsTheChosenPageAndRaisesItsEvents()
		{
			using (var tabs = new Tabs())
			{
				var first = new DockRegion { Text = "One", Control = new Panel() };
				var second = new DockRegion { Text = "Two", Control = new Panel() };
				tabs.Add(first);
				tabs.Add(second);
				// Indexes start at zero, so the second page added gets 1.
				Assert.Equal(1, second.Index);

				tabs.MakePageVisible(second);
				Assert.Same(second, tabs.Selected);
				Assert.Contains(second.Control, tabs.Controls.Cast<Control>());

				// A page that was never added is not shown, and the selection stays on second.
				tabs.MakePageVisible(new DockRegion { Control = new Panel() });
				Assert.Same(second, tabs.Selected);

				// Showing another listed page takes the shown one's control away.
				tabs.MakePageVisible(first);
				Assert.DoesNotContain(second.Control, tabs.Controls.Cast<Control>());
				tabs.MakePageVisible(second);
				// A click on a tab shows its page.
				tabs.ClickTab(first);
				Assert.Same(first, tabs.Selected);

				string events = "";
				tabs.SelectionChanging += sender => events += "changing ";
				tabs.SelectionChanged += sender => events += "changed ";
				tabs.PageMoved += (sender, page, index) => events += page.Text + index;
				tabs.ClearPages();
				tabs.Move(first, 2);
				// Clearing raises the changing and then the changed event; moving raises PageMoved
				// with the page and index, giving "One2".
				Assert.Equal("changing changed One2", events);
			}
		}

		[Fact]
		public void PushButtonClickGivesItsFormTheDialogResult()
		{
			using (var form = new Form())
			{
				var push = new StyledButton { DialogResult = DialogResult.OK };
				var check = new StyledButton { DialogResult = DialogResult.Cancel, Style = ButtonStyle.CheckButton };
				form.Controls.Add(push);
				form.Controls.Add(check);
				form.Show();
				Application.DoEvents();

				// A check-style button leaves the form's DialogResult at None; only the push
				// button sets it.
				check.PerformClick();
				Assert.Equal(DialogResult.None, form.DialogResult);
				push.PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
			}
		}

		[Fact]
		public void NodeControlMeasuresAndDrawsANode()
		{
			using (var tree = new NodeTreeView())
			using (var icon = new Bitmap(16, 16))
			using (var bitmap = new Bitmap(120, 40))
			using (var g = Graphics.FromImage(bitmap))
			{
				var control = new ImageNodeControl
				{
					Style = new NodeStyle(),
					LayoutStyle = new NodeLayoutStyle { referlineStyle = 1, imgStyle = 1, imgsrc1 = icon },
				};
				var node = new GroupNode { Visual = { Text = "Node text" }, Bounds = new Rectangle(0, 0, 100, 20), SelectedNode = true };
				((System.Collections.IList)tree.Nodes).Add(node);
				tree.Appearance.ShowSelectionAlways = true;

				int textWidth = (int)Math.Ceiling(g.MeasureString("Node text", tree.Font).Width);
				// 22 for the expander and gaps, 16 for the icon, 4 more.
				Assert.Equal(new Size(textWidth + 22 + 16 + 4, tree.Appearance.InnerItemHeight), control.MeasureSize(tree, node, g));

				control.Draw(tree, node, g, node.Bounds, 0, 0);
				// The text area takes the item height plus one; the selection fill shows below it.
				Assert.Equal(tree.Appearance.Colors.SelectionBackground.ToArgb(), bitmap.GetPixel(50, 19).ToArgb());
			}
		}

		[Fact]
		public void ResizablePanelSizesItsParent()
		{
			using (var parent = new Panel())
			{
				var panel = new ResizablePanel();
				parent.Controls.Add(panel);
				panel.Size = new Size(50, 40);
				// Setting the panel's size resizes its parent to the same size.
				Assert.Equal(new Size(50, 40), parent.Size);
			}
		}
	}
}
