using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Internal;

namespace TORVINIX;

public class DocumentEditor : RichEditControl
{
	public delegate void FileSavedEventHandler(object sender, EventArgs e);

	private string _fileName;

	private bool _formatCalculatorEnabled;

	public string FileName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _fileName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_fileName = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DocumentEditor()
	{
		// Starts empty rather than null, so readers of FileName need no null check before any
		// load.
		FileName = "";
		// After a load, the stored name follows the file just opened, so later code sees the
		// loaded file rather than the empty start value.
		DocumentLoaded += (object e, EventArgs o) =>
		{
			FileName = Options.DocumentSaveOptions.CurrentFileName;
		};
		ContentChanged += (object e, EventArgs o) =>
		{
		};
		// Raising FileSaved through OnFileSaved refreshes the stored name from the current save
		// file name.
		FileSaved += (object e, EventArgs o) =>
		{
			FileName = Options.DocumentSaveOptions.CurrentFileName;
		};
		BeforeExport += (object e, BeforeExportEventArgs o) =>
		{
			_ = o.Options as HtmlDocumentExporterOptions;
		};
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override InnerRichEditControl CreateInnerControl()
	{
		return new MyInnerControl(this);
	}

	[DefaultValue(false)]
	public bool FormatCalculatorEnabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _formatCalculatorEnabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_formatCalculatorEnabled = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void LoadDocumentFile(string path)
	{
		// Paths the MELLEVO.FileKinds.IsPlainText check accepts are forced to plain text; every
		// other path lets the control pick the format.
		if (MELLEVO.FileKinds.IsPlainText(path))
		{
			LoadDocument(path, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
		}
		else
		{
			LoadDocument(path);
		}
	}

	public event FileSavedEventHandler FileSaved;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void OnFileSaved(EventArgs e)
	{
		// With no subscriber the call does nothing. The constructor always attaches one handler,
		// so this instance never has none.
		if (FileSaved != null)
		{
			FileSaved(this, e);
		}
	}
}
