// Stands in for the DevExpress tab control (DevExpress.XtraTab): a TabControl of XtraTabPages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabPage : TabPage
	{
		public XtraTabPage() { }
		public XtraTabPage(string text) : base(text) { }
	}

	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
		public XtraTabPage Page { get; }
	}

	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	public class XtraTabPageCollection : IEnumerable<XtraTabPage>
	{
		readonly TabControl _owner;
		readonly TabControl.TabPageCollection _pages;
		internal XtraTabPageCollection(TabControl owner, TabControl.TabPageCollection pages) { _owner = owner; _pages = pages; }
		public int Count => _pages.Count;
		public XtraTabPage this[int index] => (XtraTabPage)_pages[index];
		public XtraTabPage Add(string text)
		{
			var page = new XtraTabPage(text);
			_pages.Add(page);
			return page;
		}
		public void AddRange(XtraTabPage[] pages) => _pages.AddRange(pages);
		public void Remove(XtraTabPage page)
		{
			int index = _pages.IndexOf(page);
			if (index >= 0)
				RemoveAt(index);
		}

		/// <summary>Removes the page; when it is the last and selected one, its left neighbour is selected first.</summary>
		public void RemoveAt(int index)
		{
			if (_owner.SelectedIndex == _pages.Count - 1 && index <= _owner.SelectedIndex)
				_owner.SelectedIndex = _pages.Count - 2;
			_pages.RemoveAt(index);
		}
		public IEnumerator<XtraTabPage> GetEnumerator() => _pages.Cast<XtraTabPage>().ToList().GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		XtraTabPage _shown;

		public XtraTabControl() { TabPages = new XtraTabPageCollection(this, base.TabPages); }

		public new XtraTabPageCollection TabPages { get; }

		public XtraTabPage SelectedTabPage
		{
			get => SelectedTab as XtraTabPage;
			set => SelectedTab = value;
		}

		public event TabPageChangedEventHandler SelectedPageChanged;

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			RaisePageChanged();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (TabCount == 1)
				RaisePageChanged();
		}

		void RaisePageChanged()
		{
			var page = SelectedTabPage;
			if (page == _shown)
				return;
			_shown = page;
			SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
