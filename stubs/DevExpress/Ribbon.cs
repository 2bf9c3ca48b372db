// Stands in for the DevExpress WinForms ribbon (DevExpress.XtraBars.Ribbon): a ToolStrip showing one button per item
// that has a click or check handler, enabled as its item, grouped by page; pages, groups, categories and galleries
// are plain holders.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
	public enum RibbonItemStyles { Large = 1, SmallWithoutText = 4 }

	public class RibbonPageGroup : Component
	{
		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public bool AllowTextClipping { get; set; }
		public DefaultBoolean CaptionButtonVisible { get; set; }
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
	}

	public enum ReduceOperationBehavior { UntilAvailable }
	public enum ReduceOperationType { Gallery }

	public class ReduceOperation
	{
		public ReduceOperationBehavior Behavior { get; set; }
		public string GroupName { get; set; }
		public int ItemLinkIndex { get; set; }
		public int ItemLinksCount { get; set; }
		public ReduceOperationType Operation { get; set; }
	}

	public class RibbonPage : Component
	{
		public string Name { get; set; }
		public string Text { get; set; }
		public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
		public List<ReduceOperation> ReduceOperations { get; } = new List<ReduceOperation>();
	}

	public class AppearanceOptions { public bool UseBackColor { get; set; } }

	public class AppearanceObject
	{
		public Color BackColor { get; set; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
	}

	public class RibbonPageCategory : Component
	{
		public string Name { get; set; }
		public Control Control { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
	}

	public class GalleryItemGroup { }

	public class RibbonGallery
	{
		public int ColumnCount { get; set; }
		public Size ImageSize { get; set; }
		public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
	}

	public class RibbonCustomizationMenuEventArgs : EventArgs
	{
		public bool ShowCustomizationMenu { get; set; } = true;
	}

	public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

	public class RibbonToolbar { public bool ShowCustomizeItem { get; set; } }

	public class RibbonControl : ToolStrip, ISupportInitialize
	{
		public RibbonControl()
		{
			Dock = DockStyle.Top;
			RenderMode = ToolStripRenderMode.System;
		}

		public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
		public BarItem SearchEditItem { get; } = new BarButtonItem();
		public new BarItems Items { get; } = new BarItems();
		public int MaxItemId { get; set; }
		public List<RibbonPageCategory> PageCategories { get; } = new List<RibbonPageCategory>();
		public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
		public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
		public bool ShowToolbarCustomizeItem { get; set; }
		public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
		/// <summary>
		/// This event is never raised here, whereas DevExpress raises it before showing the
		/// ribbon's customization menu.
		/// </summary>
		public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;

		public void BeginInit() { }

		public void EndInit() { }

		/// <summary>Shows the items someone listens to, one button each: those on no page first, then those of the pages.</summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			base.Items.Clear();
			var onPages = Pages.SelectMany(p => p.Groups).Where(g => g.Visible).SelectMany(g => g.ItemLinks).Select(l => l.Item).ToList();
			var shown = new HashSet<BarItem>();
			foreach (var item in Items.Except(onPages).Concat(onPages))
				AddButton(item, shown);
		}

		void AddButton(BarItem item, HashSet<BarItem> shown)
		{
			if (item is BarButtonGroup group)
			{
				foreach (var link in group.ItemLinks)
					AddButton(link.Item, shown);
				return;
			}
			if (!shown.Add(item) || !HasClickHandler(item))
				return;
			var button = new ToolStripButton(string.IsNullOrEmpty(item.Caption) ? item.Name : item.Caption) { Name = item.Name, Enabled = item.Enabled };
			item.EnabledChanged += () => button.Enabled = item.Enabled;
			button.Click += (s, e) => item.PerformClick();
			base.Items.Add(button);
		}

		static bool HasClickHandler(BarItem item)
		{
			var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
			return typeof(BarItem).GetField("ItemClick", flags)?.GetValue(item) != null
				|| item is BarCheckItem && typeof(BarCheckItem).GetField("CheckedChanged", flags)?.GetValue(item) != null;
		}
	}
}
