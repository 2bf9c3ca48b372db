// Stands in for DevExpress WinForms editors (DevExpress.XtraEditors, .Repository, .Controls): each editor is the
// WinForms control it resembles, with a Properties holder (a repository item) for its settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Combo }

	public class EditorButton
	{
		public EditorButton() { }
		/// <summary>
		/// The kind is ignored here, unlike DevExpress, where it sets the button's Kind.
		/// </summary>
		public EditorButton(ButtonPredefines kind) { }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>Settings of an editor, shared by the editors of a ribbon or a grid.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public bool AutoHeight { get; set; } = true;
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public List<EditorButton> Buttons { get; } = new List<EditorButton>();
		public Control Control { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class RepositoryItemTextEdit : RepositoryItem { }
	public class RepositoryItemButtonEdit : RepositoryItemTextEdit { }
	public class RepositoryItemComboBox : RepositoryItemButtonEdit { }
	public class RepositoryItemPopupGalleryEdit : RepositoryItemButtonEdit { }
	public class RepositoryItemFontEdit : RepositoryItemComboBox { }
	public class RepositoryItemZoomTrackBar : RepositoryItem { }
	public class RepositoryItemRadioGroup : RepositoryItem { }

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public ScrollBars ScrollBars { get; set; }
		public bool WordWrap { get; set; } = true;
	}
}

namespace DevExpress.XtraEditors
{
	public class LabelControl : Label { }

	public class SimpleButton : Button { }

	public class PanelControl : Panel, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class TextEdit : TextBox
	{
		public TextEdit() { TextChanged += (s, e) => EditValueChanged?.Invoke(this, e); }
		public virtual RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
		/// <summary>
		/// Reading gives the text as a string here, unlike DevExpress, where EditValue keeps the
		/// object that was assigned.
		/// </summary>
		public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
		public event EventHandler EditValueChanged;
	}

	public class ButtonEdit : TextEdit { }

	public class ComboBoxEdit : TextEdit { }

	public class MemoEdit : TextEdit
	{
		readonly RepositoryItemMemoEdit _properties = new RepositoryItemMemoEdit();
		public MemoEdit() { Multiline = true; }
		public new RepositoryItemMemoEdit Properties => _properties;
	}

	public class RadioGroup : Panel
	{
		public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
	}

	public enum SplitPanelVisibility { Both, Panel1, Panel2 }

	/// <summary>Two panels with a splitter; hiding one collapses it.</summary>
	public class SplitContainerControl : SplitContainer
	{
		public int SplitterPosition { get => SplitterDistance; set => SplitterDistance = value; }

		public SplitPanelVisibility PanelVisibility
		{
			get => Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
			set
			{
				Panel1Collapsed = value == SplitPanelVisibility.Panel2;
				Panel2Collapsed = value == SplitPanelVisibility.Panel1;
			}
		}
	}
}
