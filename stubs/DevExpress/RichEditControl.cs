// Stands in for the DevExpress rich-edit control (DevExpress.XtraRichEdit): a RichTextBox holding the document text,
// with the options, events, file commands and services its callers use; .docx/.txt/.html/.rtf load and save, PDF export.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Services;

namespace DevExpress.XtraRichEdit
{
	public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml }

	/// <summary>
	/// DevExpress also has Hidden, which hides a command's UI; this stub has no such value.
	/// </summary>
	public enum DocumentCapability { Default, Disabled, Enabled }

	public static class RichEditControlCompatibility
	{
		public static bool UseThemeFonts { get; set; }
	}

	public class RichEditBehaviorOptions
	{
		public DocumentCapability CreateNew { get; set; }
		public DocumentCapability Open { get; set; }
		public DocumentCapability Printing { get; set; }
		public DocumentCapability Save { get; set; }
		public DocumentCapability SaveAs { get; set; }
	}

	public class DocumentCapabilitiesOptions
	{
		public DocumentCapability Hyperlinks { get; set; }
		public DocumentCapability Undo { get; set; }
	}

	public class DocumentSaveOptions
	{
		public string CurrentFileName { get; set; } = "";
		public DocumentFormat CurrentFormat { get; set; } = DocumentFormat.OpenXml;
	}

	public class SpellCheckerOptions
	{
		public bool AutoDetectDocumentCulture { get; set; }
	}

	public class RichEditControlOptions
	{
		public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions();
		public DocumentCapabilitiesOptions DocumentCapabilities { get; } = new DocumentCapabilitiesOptions();
		public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
		public SpellCheckerOptions SpellChecker { get; } = new SpellCheckerOptions();
	}

	public class PopupMenuShowingEventArgs : EventArgs { }
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class HyperlinkClickEventArgs : EventArgs { }
	public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

	public class TableStyleFormShowingEventArgs : EventArgs { }
	public delegate void TableStyleFormShowingEventHandler(object sender, TableStyleFormShowingEventArgs e);

	public class HyperlinkFormShowingEventArgs : EventArgs
	{
		public HyperlinkFormShowingEventArgs(Forms.HyperlinkFormControllerParameters parameters) { ControllerParameters = parameters; }
		public Forms.HyperlinkFormControllerParameters ControllerParameters { get; }
		public bool Handled { get; set; }
		public DialogResult DialogResult { get; set; }
	}
	public delegate void HyperlinkFormShowingEventHandler(object sender, HyperlinkFormShowingEventArgs e);

	public interface IRichEditControl
	{
		Document Document { get; }
	}

	public class RichEditControl : RichTextBox, IRichEditControl, IInnerRichEditControlOwner
	{
		readonly List<string> _styles = new List<string>();
		readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();
		int _updates;

		public RichEditControl()
		{
			Document = new Document(this);
			_services[typeof(IRichEditCommandFactoryService)] = new RichEditCommandFactoryService(this);
			TextChanged += (s, e) =>
			{
				if (_updates > 0)
					return;
				Modified = true;
				ContentChanged?.Invoke(this, EventArgs.Empty);
			};
			SelectionChanged += (s, e) => UpdateUI?.Invoke(this, EventArgs.Empty);
			InnerControl = CreateInnerControl();
		}

		public Document Document { get; }
		public RichEditControlOptions Options { get; } = new RichEditControlOptions();
		public object MenuManager { get; set; }
		public Component SpellChecker { get; set; }
		public InnerRichEditControl InnerControl { get; }
		public bool IsUpdateLocked => _updates > 0;

		/// <summary>True once the text changed since it was loaded, saved or cleared.</summary>
		public new bool Modified { get; set; }

		public event EventHandler ContentChanged;
		public event EventHandler DocumentLoaded;
		public event EventHandler UpdateUI;
		public event BeforeExportEventHandler BeforeExport;
		public event HyperlinkClickEventHandler HyperlinkClick;
		public event HyperlinkFormShowingEventHandler HyperlinkFormShowing;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event TableStyleFormShowingEventHandler TableStyleFormShowing;

		protected virtual InnerRichEditControl CreateInnerControl() => new InnerRichEditControl(this);

		/// <summary>
		/// Here an update only keeps text changes from setting Modified and raising ContentChanged;
		/// DevExpress also stops repainting until the matching EndUpdate.
		/// </summary>
		public void BeginUpdate() => _updates++;
		public void EndUpdate() => _updates = Math.Max(0, _updates - 1);

		public T GetService<T>() where T : class => _services.TryGetValue(typeof(T), out var s) ? (T)s : null;
		public void ReplaceService<T>(T service) where T : class => _services[typeof(T)] = service;

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// A null hit test is passed here, so an overriding calculator never gets one;
			// DevExpress passes the hit-test result for the point.
			var cursor = InnerControl?.CursorCalculator.Calculate(null, e.Location) as DevExpress.Portable.Input.PortableCursor;
			Cursor = cursor?.Cursor ?? Cursors.IBeam;
		}

		/// <summary>
		/// The relative position is ignored here; DevExpress scrolls so the caret's line sits at
		/// that fraction of the view's height.
		/// </summary>
		public void ScrollToCaret(float relativeVerticalPosition) => ScrollToCaret();

		internal IEnumerable<string> ParagraphStyleNames => _styles.Where(s => s != null);
		internal string GetParagraphStyle(int index) => index < _styles.Count && _styles[index] != null ? _styles[index] : "Normal";
		internal void SetParagraphStyle(int index, string name)
		{
			while (_styles.Count <= index)
				_styles.Add(null);
			_styles[index] = name;
		}

		public bool CreateNewDocument(bool raiseEvents)
		{
			_styles.Clear();
			_updates++;
			Clear();
			_updates--;
			Options.DocumentSaveOptions.CurrentFileName = "";
			Modified = false;
			ContentChanged?.Invoke(this, EventArgs.Empty);
			return true;
		}

		public void LoadDocument(string fileName) => LoadDocument(fileName, DocumentFiles.FormatOf(fileName));

		public void LoadDocument(string fileName, DocumentFormat format)
		{
			if (format == DocumentFormat.Undefined)
				format = DocumentFiles.FormatOf(fileName);
			if (format == DocumentFormat.Rtf)
			{
				LoadFile(fileName, RichTextBoxStreamType.RichText);
				_styles.Clear();
			}
			else
			{
				List<DocParagraph> paragraphs;
				using (var stream = File.OpenRead(fileName))
					paragraphs = DocumentFiles.Read(stream, format);
				_updates++;
				Text = string.Join("\n", paragraphs.Select(p => p.Text));
				_updates--;
				_styles.Clear();
				_styles.AddRange(paragraphs.Select(p => p.Style));
			}
			Options.DocumentSaveOptions.CurrentFileName = fileName;
			Options.DocumentSaveOptions.CurrentFormat = format == DocumentFormat.Undefined ? DocumentFormat.OpenXml : format;
			Modified = false;
			ContentChanged?.Invoke(this, EventArgs.Empty);
			DocumentLoaded?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Saves to the current file; with none yet, asks for one.</summary>
		public bool SaveDocument()
		{
			string fileName = Options.DocumentSaveOptions.CurrentFileName;
			if (string.IsNullOrEmpty(fileName))
				return SaveDocumentAs();
			SaveDocument(fileName, Options.DocumentSaveOptions.CurrentFormat);
			return true;
		}

		public void SaveDocument(string fileName, DocumentFormat format)
		{
			if (format == DocumentFormat.Undefined)
				format = DocumentFiles.FormatOf(fileName);
			if (format == DocumentFormat.Html)
				BeforeExport?.Invoke(this, new BeforeExportEventArgs(new HtmlDocumentExporterOptions()));
			if (format == DocumentFormat.Rtf)
				SaveFile(fileName, RichTextBoxStreamType.RichText);
			else
				DocumentFiles.Write(fileName, Paragraphs(), format);
			Options.DocumentSaveOptions.CurrentFileName = fileName;
			Options.DocumentSaveOptions.CurrentFormat = format;
			Modified = false;
		}

		internal List<DocParagraph> Paragraphs() => Document.Paragraphs.Select((p, i) => new DocParagraph(Document.GetText(p.Range), _styles.ElementAtOrDefault(i))).ToList();

		/// <summary>Asks for a file name and format, then saves there.</summary>
		public bool SaveDocumentAs()
		{
			using (var dialog = new SaveFileDialog { Filter = "Word Document (*.docx)|*.docx|Rich Text Format (*.rtf)|*.rtf|Text Files (*.txt)|*.txt|HyperText Markup Language (*.html)|*.html", DefaultExt = "docx" })
			{
				if (FileDialogs.AskSave(dialog) != DialogResult.OK)
					return false;
				var format = DocumentFiles.FormatOf(dialog.FileName);
				SaveDocument(dialog.FileName, format == DocumentFormat.Undefined ? DocumentFormat.OpenXml : format);
				return true;
			}
		}

		/// <summary>Asks for a file and loads it.</summary>
		public void LoadDocument()
		{
			using (var dialog = new OpenFileDialog { Filter = "All Supported Files|*.docx;*.docm;*.rtf;*.txt;*.htm;*.html|All Files|*.*" })
				if (FileDialogs.AskOpen(dialog) == DialogResult.OK)
					LoadDocument(dialog.FileName);
		}

		/// <summary>
		/// Only plain paragraph text goes into the PDF here; DevExpress exports the formatted,
		/// paginated document.
		/// </summary>
		public void ExportToPdf(string fileName) => DocumentFiles.WritePdf(fileName, Paragraphs().Select(p => p.Text));

		/// <summary>Edits the hyperlink at the caret, or makes the selection one: the HyperlinkFormShowing handlers may show their own dialog.</summary>
		public void ShowHyperlinkForm()
		{
			if (Options.DocumentCapabilities.Hyperlinks == DocumentCapability.Disabled)
				return;
			int at = SelectionStart;
			var link = Document.Hyperlinks.FirstOrDefault(h => h.Range.Start.ToInt() <= at && at <= h.Range.End.ToInt());
			bool isNew = link == null;
			if (isNew)
				link = new Hyperlink(Document.Selection);
			var args = new HyperlinkFormShowingEventArgs(new Forms.HyperlinkFormControllerParameters(link));
			HyperlinkFormShowing?.Invoke(this, args);
			if (!args.Handled)
				using (var form = new Forms.HyperlinkForm(args.ControllerParameters))
					args.DialogResult = form.ShowDialog(this);
			if (isNew && args.DialogResult == DialogResult.OK && !string.IsNullOrEmpty(link.NavigateUri))
				Document.Hyperlinks.Add(link);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Only these shortcuts and Ctrl+K are handled here; DevExpress binds many more by
			// default, such as Ctrl+B for bold.
			var id = keyData == (Keys.Control | Keys.S) ? RichEditCommandId.FileSave
				: keyData == (Keys.Control | Keys.O) ? RichEditCommandId.FileOpen
				: keyData == (Keys.Control | Keys.N) ? RichEditCommandId.FileNew
				: keyData == Keys.F12 ? RichEditCommandId.FileSaveAs : RichEditCommandId.None;
			if (keyData == (Keys.Control | Keys.K))
			{
				ShowHyperlinkForm();
				return true;
			}
			if (id != RichEditCommandId.None)
			{
				GetService<IRichEditCommandFactoryService>()?.CreateCommand(id)?.Execute();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	/// <summary>Shows the file dialogs of the stand-in; a test may answer them instead (its own call sets Answer).</summary>
	public static class FileDialogs
	{
		public static Func<FileDialog, DialogResult> Answer { get; set; }
		public static DialogResult AskSave(SaveFileDialog dialog) => Answer != null ? Answer(dialog) : dialog.ShowDialog();
		public static DialogResult AskOpen(OpenFileDialog dialog) => Answer != null ? Answer(dialog) : dialog.ShowDialog();
	}

	/// <summary>A document without a control, for printing and export.</summary>
	public class RichEditDocumentServer : Component
	{
		internal readonly RichEditControl Editor = new RichEditControl();
		public void LoadDocument(string fileName) => Editor.LoadDocument(fileName);
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Editor.Dispose();
			base.Dispose(disposing);
		}
	}
}

namespace DevExpress.XtraRichEdit.Export
{
	public enum CssPropertiesExportType { Inline }

	public class DocumentExporterOptions { }

	public class HtmlDocumentExporterOptions : DocumentExporterOptions
	{
		public CssPropertiesExportType CssPropertiesExportType { get; set; }
	}

	public class BeforeExportEventArgs : EventArgs
	{
		public BeforeExportEventArgs(DocumentExporterOptions options) { Options = options; }
		public DocumentExporterOptions Options { get; }
	}

	public delegate void BeforeExportEventHandler(object sender, BeforeExportEventArgs e);
}

namespace DevExpress.XtraRichEdit.Commands
{
	public enum RichEditCommandId { None, FileNew, FileOpen, FileSave, FileSaveAs }

	public abstract class RichEditCommand : Command
	{
		protected RichEditCommand(IRichEditControl control) { Control = control; }
		public IRichEditControl Control { get; }
		protected RichEditControl Editor => Control as RichEditControl;
		internal override void Run(ICommandUIState state) => ExecuteCore();
		protected abstract void ExecuteCore();
	}

	public class CreateEmptyDocumentCommand : RichEditCommand
	{
		public CreateEmptyDocumentCommand(IRichEditControl control) : base(control) { }
		protected override void ExecuteCore() => Editor.CreateNewDocument(true);
		protected override void UpdateUIStateCore(ICommandUIState state) => state.Enabled = Editor.Options.Behavior.CreateNew != DocumentCapability.Disabled;
	}

	public class LoadDocumentCommand : RichEditCommand
	{
		public LoadDocumentCommand(IRichEditControl control) : base(control) { }
		protected override void ExecuteCore() => Editor.LoadDocument();
		protected override void UpdateUIStateCore(ICommandUIState state) => state.Enabled = Editor.Options.Behavior.Open != DocumentCapability.Disabled;
	}

	public class SaveDocumentCommand : RichEditCommand
	{
		public SaveDocumentCommand(IRichEditControl control) : base(control) { }
		protected override void ExecuteCore() => Editor.SaveDocument();
		protected override void UpdateUIStateCore(ICommandUIState state) => state.Enabled = Editor.Options.Behavior.Save != DocumentCapability.Disabled;
	}

	public class SaveDocumentAsCommand : RichEditCommand
	{
		public SaveDocumentAsCommand(IRichEditControl control) : base(control) { }
		protected override void ExecuteCore() => Editor.SaveDocumentAs();
		protected override void UpdateUIStateCore(ICommandUIState state) => state.Enabled = Editor.Options.Behavior.SaveAs != DocumentCapability.Disabled;
	}
}

namespace DevExpress.XtraRichEdit.Services
{
	public interface IRichEditCommandFactoryService
	{
		RichEditCommand CreateCommand(RichEditCommandId id);
	}

	class RichEditCommandFactoryService : IRichEditCommandFactoryService
	{
		readonly RichEditControl _control;
		public RichEditCommandFactoryService(RichEditControl control) { _control = control; }
		public RichEditCommand CreateCommand(RichEditCommandId id)
		{
			switch (id)
			{
				case RichEditCommandId.FileNew: return new CreateEmptyDocumentCommand(_control);
				case RichEditCommandId.FileOpen: return new LoadDocumentCommand(_control);
				case RichEditCommandId.FileSave: return new SaveDocumentCommand(_control);
				case RichEditCommandId.FileSaveAs: return new SaveDocumentAsCommand(_control);
				default: return null;
			}
		}
	}
}

namespace DevExpress.XtraRichEdit.Internal
{
	public interface IInnerRichEditControlOwner { }

	/// <summary>The part of the editor that picks the mouse cursor.</summary>
	public class InnerRichEditControl
	{
		readonly RichEditControl _owner;
		public InnerRichEditControl(IInnerRichEditControlOwner owner) { _owner = owner as RichEditControl; }
		public RichEditView ActiveView => new RichEditView(_owner);
		protected virtual DevExpress.XtraRichEdit.Mouse.MouseCursorCalculator CreateMouseCursorCalculator() => new DevExpress.XtraRichEdit.Mouse.MouseCursorCalculator(ActiveView);
		internal DevExpress.XtraRichEdit.Mouse.MouseCursorCalculator CursorCalculator => CreateMouseCursorCalculator();
	}
}

namespace DevExpress.XtraRichEdit
{
	/// <summary>The view of an editor, as the mouse handling sees it.</summary>
	public class RichEditView
	{
		internal RichEditView(RichEditControl control) { Control = control; }
		public RichEditControl Control { get; }
	}
}

namespace DevExpress.XtraRichEdit.Layout
{
	public class RichEditHitTestResultCore { }
}

namespace DevExpress.Portable.Input
{
	public interface IPortableCursor { }

	public class PortableCursor : IPortableCursor
	{
		internal PortableCursor(System.Windows.Forms.Cursor cursor) { Cursor = cursor; }
		public System.Windows.Forms.Cursor Cursor { get; }
	}
}

namespace DevExpress.XtraRichEdit.Utils
{
	public static class RichEditCursors
	{
		public static DevExpress.Portable.Input.IPortableCursor Hand { get; } = new DevExpress.Portable.Input.PortableCursor(System.Windows.Forms.Cursors.Hand);
		public static DevExpress.Portable.Input.IPortableCursor IBeam { get; } = new DevExpress.Portable.Input.PortableCursor(System.Windows.Forms.Cursors.IBeam);
	}
}

namespace DevExpress.XtraRichEdit.Mouse
{
	/// <summary>Picks the mouse cursor over the text: the text cursor.</summary>
	public class MouseCursorCalculator
	{
		public MouseCursorCalculator(RichEditView view) { View = view; }
		public RichEditView View { get; }
		public virtual DevExpress.Portable.Input.IPortableCursor Calculate(DevExpress.XtraRichEdit.Layout.RichEditHitTestResultCore hitTestResult, System.Drawing.Point physicalPoint) => DevExpress.XtraRichEdit.Utils.RichEditCursors.IBeam;
	}
}
