// Stands in for DevExpress WinForms bars (DevExpress.XtraBars): bar items, bars, bar manager and dock controls.
// Items are plain Components; a click is raised through PerformClick, which the ribbon stand-in's buttons call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs { }

	public class BarItemImageOptions
	{
		public Image Image { get; set; }
		public Image LargeImage { get; set; }
	}

	/// <summary>One command of a bar or ribbon; the designer-only item types share it.</summary>
	public class BarItem : Component
	{
		public string Caption { get; set; }
		public int Id { get; set; }
		public string Name { get; set; }
		bool _enabled = true;
		public bool Enabled { get => _enabled; set { _enabled = value; EnabledChanged?.Invoke(); } }
		internal event Action EnabledChanged;
		public Image Glyph { get; set; }
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public SuperToolTip SuperTip { get; set; }
		public SuperToolTip DropDownSuperTip { get; set; }
		public RibbonItemStyles RibbonStyle { get; set; }
		public int LargeWidth { get; set; }
		public int SmallWithTextWidth { get; set; }
		public RepositoryItem Edit { get; set; }
		public object EditValue { get; set; }
		public int EditWidth { get; set; }
		public int OutlineLevel { get; set; }
		public CheckBoxVisibility CheckBoxVisibility { get; set; }
		public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();
		public RibbonGallery Gallery { get; } = new RibbonGallery();
		public object CurrentItem { get; set; }
		public object DeleteItemLink { get; set; }
		public object ModifyItemLink { get; set; }
		public object NewItemLink { get; set; }
		public object PopupGallery { get; set; }

		public event ItemClickEventHandler ItemClick;

		/// <summary>Raises ItemClick as a click on the item would.</summary>
		public void PerformClick()
		{
			if (Enabled)
				OnClick();
		}

		protected virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
	}

	public class BarButtonItem : BarItem { }

	public class BarLargeButtonItem : BarButtonItem { }

	public class BarStaticItem : BarItem { }

	public class BarCheckItem : BarItem
	{
		bool _checked;
		public bool Checked
		{
			get => _checked;
			set { if (_checked == value) return; _checked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs()); }
		}
		public bool BindableChecked { get => Checked; set => Checked = value; }
		public event ItemClickEventHandler CheckedChanged;

		protected override void OnClick()
		{
			Checked = !Checked;
			base.OnClick();
		}
	}

	public class BarToggleSwitchItem : BarCheckItem { }

	public class BarButtonGroup : BarItem
	{
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		public object Tag { get; set; }
	}

	public class BarItemLink
	{
		public BarItemLink(BarItem item) { Item = item; }
		public BarItem Item { get; }
	}

	public class BarItemLinkCollection : List<BarItemLink>
	{
		public BarItemLink Add(BarItem item)
		{
			var link = new BarItemLink(item);
			Add(link);
			return link;
		}

		/// <summary>
		/// The key tip is ignored in this stub, unlike DevExpress, where it becomes the link's key
		/// tip.
		/// </summary>
		public BarItemLink Add(BarItem item, string keyTip) => Add(item);
	}

	public enum BarItemPaintStyle { Standard }

	[Flags]
	public enum BarLinkUserDefines { KeyTip = 1 }

	public class LinkPersistInfo
	{
		/// <summary>
		/// Arguments are ignored in this stub, unlike DevExpress, where the info keeps the item it
		/// is given.
		/// </summary>
		public LinkPersistInfo(BarItem item) { }
		public LinkPersistInfo(BarItem item, bool beginGroup) { }
		public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip) { }
	}

	public class LinkPersistInfoCollection : List<LinkPersistInfo> { }

	public class BarItems : List<BarItem> { }

	public enum BarDockStyle { Standalone }

	public class OptionsBar
	{
		public bool AllowQuickCustomization { get; set; }
		public bool DisableClose { get; set; }
		public bool DisableCustomization { get; set; }
		public bool DrawDragBorder { get; set; }
		public bool UseWholeRow { get; set; }
	}

	public class Bar
	{
		public string BarName { get; set; }
		public string Text { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; }
		public Point FloatLocation { get; set; }
		public OptionsBar OptionsBar { get; } = new OptionsBar();
		public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
	}

	public class BarManager : Component, ISupportInitialize
	{
		public BarManager(IContainer container) { container?.Add(this); }
		public List<Bar> Bars { get; } = new List<Bar>();
		public List<Control> DockControls { get; } = new List<Control>();
		public Control Form { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class BarDockControl : Control
	{
		public BarDockControl() { Height = 0; }
		public BarManager Manager { get; set; }
	}

	public class StandaloneBarDockControl : BarDockControl { }
}
