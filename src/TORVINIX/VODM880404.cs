using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Internal;

namespace TORVINIX;

public class VODM880404 : RichEditControl
{
	public delegate void VODM291307(object sender, EventArgs e);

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
	public VODM880404()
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
		// Raising VODM921194 through VODM706435 refreshes the stored name from the current save
		// file name.
		VODM921194 += (object e, EventArgs o) =>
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
	public void VODM324556(string path)
	{
		// Paths the MELLEVO.VODM210001.VODM150013 check accepts are forced to plain text; every
		// other path lets the control pick the format.
		if (MELLEVO.VODM210001.VODM150013(path))
		{
			LoadDocument(path, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
		}
		else
		{
			LoadDocument(path);
		}
	}

	public event VODM291307 VODM921194;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void VODM706435(EventArgs e)
	{
		// With no subscriber the call does nothing. The constructor always attaches one handler,
		// so this instance never has none.
		if (VODM921194 != null)
		{
			VODM921194(this, e);
		}
	}
}
