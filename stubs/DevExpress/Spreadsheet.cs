// Stands in for the DevExpress spreadsheet (DevExpress.XtraSpreadsheet, DevExpress.Spreadsheet): a DataGridView of
// text cells, saved and loaded as one-sheet .xlsx (through DocumentFormat.OpenXml) or .csv; file commands and services.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Commands;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Services;
using DocumentFormat.OpenXml.Packaging;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.Spreadsheet
{
	/// <summary>
	/// In DevExpress a cell's Value is a typed CellValue. In this stub it is the grid cell's text,
	/// and an empty cell reads as "".
	/// </summary>
	public class Cell
	{
		internal readonly int Row, Column;
		readonly DataGridView _grid;
		internal Cell(DataGridView grid, int row, int column) { _grid = grid; Row = row; Column = column; }
		public string Value
		{
			get => Convert.ToString(_grid.Rows[Row].Cells[Column].Value);
			set => _grid.Rows[Row].Cells[Column].Value = value;
		}
	}

	public class CellCollection
	{
		readonly DataGridView _grid;
		internal CellCollection(DataGridView grid) { _grid = grid; }
		public Cell this[int row, int column] => new Cell(_grid, row, column);
	}

	public class Worksheet
	{
		readonly DataGridView _grid;
		internal Worksheet(DataGridView grid) { _grid = grid; Cells = new CellCollection(grid); }
		public CellCollection Cells { get; }
		public Cell SelectedCell
		{
			get => _grid.CurrentCell == null ? null : new Cell(_grid, _grid.CurrentCell.RowIndex, _grid.CurrentCell.ColumnIndex);
			set => _grid.CurrentCell = _grid.Rows[value.Row].Cells[value.Column];
		}
	}
}

namespace DevExpress.XtraSpreadsheet
{
	public enum DocumentCapability { Default, Disabled, Enabled }

	public interface ISpreadsheetControl { }

	public class SpreadsheetBehaviorOptions
	{
		public DocumentCapability Print { get; set; }
		public DocumentCapability Save { get; set; }
		public DocumentCapability SaveAs { get; set; }
	}

	public class SpreadsheetCapabilitiesOptions
	{
		public DocumentCapability Charts { get; set; }
		public DocumentCapability Pictures { get; set; }
		public DocumentCapability Shapes { get; set; }
		public DocumentCapability Sparklines { get; set; }
	}

	public class SpreadsheetSaveOptions
	{
		public string CurrentFileName { get; set; } = "";
	}

	public class SpreadsheetControlOptions
	{
		public SpreadsheetBehaviorOptions Behavior { get; } = new SpreadsheetBehaviorOptions();
		public SpreadsheetCapabilitiesOptions DocumentCapabilities { get; } = new SpreadsheetCapabilitiesOptions();
		public SpreadsheetSaveOptions Save { get; } = new SpreadsheetSaveOptions();
	}

	public class SpreadsheetControl : DataGridView, ISpreadsheetControl
	{
		/// <summary>
		/// The sheet is fixed at 100 rows and 26 columns (A to Z). The DevExpress control has a
		/// full Excel-sized grid.
		/// </summary>
		const int Rows = 100, Columns = 26;
		readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();
		bool _loading;

		public SpreadsheetControl()
		{
			AllowUserToAddRows = false;
			for (int c = 0; c < Columns; c++)
				base.Columns.Add(((char)('A' + c)).ToString(), ((char)('A' + c)).ToString());
			base.Rows.Add(Rows);
			ActiveWorksheet = new Worksheet(this);
			_services[typeof(ISpreadsheetCommandFactoryService)] = new SpreadsheetCommandFactoryService(this);
			CellValueChanged += (s, e) => { if (!_loading) Modified = true; };
		}

		public Worksheet ActiveWorksheet { get; }
		public bool Modified { get; set; }
		public object MenuManager { get; set; }
		public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();

		public T GetService<T>() where T : class => _services.TryGetValue(typeof(T), out var s) ? (T)s : null;
		public void ReplaceService<T>(T service) where T : class => _services[typeof(T)] = service;

		public void CreateNewDocument()
		{
			Fill(new List<List<string>>());
			Options.Save.CurrentFileName = "";
		}

		void Fill(List<List<string>> rows)
		{
			_loading = true;
			for (int r = 0; r < Rows; r++)
				for (int c = 0; c < Columns; c++)
					base.Rows[r].Cells[c].Value = r < rows.Count && c < rows[r].Count && rows[r][c].Length > 0 ? rows[r][c] : null;
			_loading = false;
			Modified = false;
		}

		List<List<string>> Values()
		{
			var rows = Enumerable.Range(0, Rows).Select(r => Enumerable.Range(0, Columns).Select(c => Convert.ToString(base.Rows[r].Cells[c].Value))
				.Reverse().SkipWhile(v => v.Length == 0).Reverse().ToList()).ToList();
			while (rows.Count > 0 && rows.Last().All(v => v.Length == 0))
				rows.RemoveAt(rows.Count - 1);
			return rows;
		}

		public void LoadDocument(string fileName)
		{
			// Each CSV line is split on every comma, with no quoting, unlike the DevExpress CSV
			// import.
			Fill(Path.GetExtension(fileName).Equals(".csv", StringComparison.OrdinalIgnoreCase)
				? File.ReadAllLines(fileName).Select(l => l.Split(',').ToList()).ToList()
				: ReadXlsx(fileName));
			Options.Save.CurrentFileName = fileName;
		}

		/// <summary>Saves to the current file; with none yet, asks for one.</summary>
		public bool SaveDocument()
		{
			if (Options.Save.CurrentFileName.Length == 0)
				return SaveDocumentAs();
			SaveDocument(Options.Save.CurrentFileName);
			return true;
		}

		public void SaveDocument(string fileName)
		{
			EndEdit();
			if (Path.GetExtension(fileName).Equals(".csv", StringComparison.OrdinalIgnoreCase))
				File.WriteAllLines(fileName, Values().Select(r => string.Join(",", r)));
			else
				WriteXlsx(fileName, Values());
			Options.Save.CurrentFileName = fileName;
			Modified = false;
		}

		public bool SaveDocumentAs()
		{
			using (var dialog = new SaveFileDialog { Filter = "Excel Workbook (*.xlsx)|*.xlsx|CSV (*.csv)|*.csv", DefaultExt = "xlsx" })
			{
				if (XtraRichEdit.FileDialogs.AskSave(dialog) != DialogResult.OK)
					return false;
				SaveDocument(dialog.FileName);
				return true;
			}
		}

		public void LoadDocument()
		{
			using (var dialog = new OpenFileDialog { Filter = "Workbooks (*.xlsx;*.csv)|*.xlsx;*.csv" })
				if (XtraRichEdit.FileDialogs.AskOpen(dialog) == DialogResult.OK)
					LoadDocument(dialog.FileName);
		}

		/// <summary>The file shortcuts run the file commands of the command service.</summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			var id = keyData == (Keys.Control | Keys.S) ? SpreadsheetCommandId.FileSave
				: keyData == (Keys.Control | Keys.O) ? SpreadsheetCommandId.FileOpen
				: keyData == (Keys.Control | Keys.N) ? SpreadsheetCommandId.FileNew
				: keyData == Keys.F12 ? SpreadsheetCommandId.FileSaveAs : SpreadsheetCommandId.None;
			if (id == SpreadsheetCommandId.None)
				return base.ProcessCmdKey(ref msg, keyData);
			EndEdit();
			GetService<ISpreadsheetCommandFactoryService>()?.CreateCommand(id)?.Execute();
			return true;
		}

		static string ColumnName(int c) => ((char)('A' + c)).ToString();

		static void WriteXlsx(string fileName, List<List<string>> rows)
		{
			using (var doc = SpreadsheetDocument.Create(fileName, global::DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
			{
				var book = doc.AddWorkbookPart();
				book.Workbook = new X.Workbook();
				var sheetPart = book.AddNewPart<WorksheetPart>();
				var data = new X.SheetData();
				for (int r = 0; r < rows.Count; r++)
				{
					var row = new X.Row { RowIndex = (uint)(r + 1) };
					for (int c = 0; c < rows[r].Count; c++)
						if (rows[r][c].Length > 0)
							row.Append(new X.Cell(new X.InlineString(new X.Text(rows[r][c]))) { CellReference = ColumnName(c) + (r + 1), DataType = X.CellValues.InlineString });
					data.Append(row);
				}
				sheetPart.Worksheet = new X.Worksheet(data);
				book.Workbook.AppendChild(new X.Sheets(new X.Sheet { Id = book.GetIdOfPart(sheetPart), SheetId = 1, Name = "Sheet1" }));
				book.Workbook.Save();
			}
		}

		static List<List<string>> ReadXlsx(string fileName)
		{
			var rows = new List<List<string>>();
			using (var doc = SpreadsheetDocument.Open(fileName, false))
			{
				var shared = doc.WorkbookPart.SharedStringTablePart?.SharedStringTable.Elements<X.SharedStringItem>().Select(i => i.InnerText).ToList();
				var sheet = doc.WorkbookPart.WorksheetParts.First().Worksheet;
				foreach (var cell in sheet.Descendants<X.Cell>())
				{
					string reference = cell.CellReference.Value;
					int c = reference[0] - 'A';
					int r = int.Parse(reference.Substring(1)) - 1;
					string value = cell.DataType?.Value == X.CellValues.SharedString ? shared[int.Parse(cell.CellValue.Text)]
						: cell.DataType?.Value == X.CellValues.InlineString ? cell.InlineString.InnerText : cell.CellValue?.Text ?? "";
					while (rows.Count <= r)
						rows.Add(new List<string>());
					while (rows[r].Count <= c)
						rows[r].Add("");
					rows[r][c] = value;
				}
			}
			return rows;
		}
	}

	public class SpreadsheetBarController : Component, ISupportInitialize
	{
		public SpreadsheetBarController(IContainer container) { container?.Add(this); }
		public SpreadsheetControl SpreadsheetControl { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>Shows the current cell's text above the sheet.</summary>
	public class SpreadsheetFormulaBar : TextBox
	{
		SpreadsheetControl _control;
		public SpreadsheetControl SpreadsheetControl
		{
			get => _control;
			set
			{
				if (_control != null)
					_control.CurrentCellChanged -= Show;
				_control = value;
				if (_control != null)
					_control.CurrentCellChanged += Show;
			}
		}
		void Show(object sender, EventArgs e) => Text = _control?.ActiveWorksheet.SelectedCell?.Value ?? "";
	}
}

namespace DevExpress.XtraSpreadsheet.Commands
{
	public enum SpreadsheetCommandId { None, FileNew, FileOpen, FileSave, FileSaveAs }

	public abstract class SpreadsheetCommand : Command
	{
		protected SpreadsheetCommand(ISpreadsheetControl control) { Control = control; }
		public ISpreadsheetControl Control { get; }
		protected SpreadsheetControl Sheet => Control as SpreadsheetControl;
	}

	public class CreateEmptyDocumentCommand : SpreadsheetCommand
	{
		public CreateEmptyDocumentCommand(ISpreadsheetControl control) : base(control) { }
		internal override void Run(ICommandUIState state) => ExecuteCore();
		protected virtual void ExecuteCore() => Sheet.CreateNewDocument();
	}

	public class OpenDocumentCommand : SpreadsheetCommand
	{
		public OpenDocumentCommand(ISpreadsheetControl control) : base(control) { }
		internal override void Run(ICommandUIState state) => ExecuteCore(state);
		protected virtual void ExecuteCore(ICommandUIState state) => Sheet.LoadDocument();
	}

	public class SaveDocumentCommand : SpreadsheetCommand
	{
		public SaveDocumentCommand(ISpreadsheetControl control) : base(control) { }
		internal override void Run(ICommandUIState state) => ExecuteCore();
		protected virtual void ExecuteCore() => Sheet.SaveDocument();
		protected override void UpdateUIStateCore(ICommandUIState state) => state.Enabled = Sheet.Options.Behavior.Save != DocumentCapability.Disabled;
	}

	public class SaveDocumentAsCommand : SpreadsheetCommand
	{
		public SaveDocumentAsCommand(ISpreadsheetControl control) : base(control) { }
		internal override void Run(ICommandUIState state) => ExecuteCore(state);
		protected virtual bool ExecuteCore(ICommandUIState state) => Sheet.SaveDocumentAs();
		protected override void UpdateUIStateCore(ICommandUIState state) => state.Enabled = Sheet.Options.Behavior.SaveAs != DocumentCapability.Disabled;
	}
}

namespace DevExpress.XtraSpreadsheet.Services
{
	public interface ISpreadsheetCommandFactoryService
	{
		SpreadsheetCommand CreateCommand(SpreadsheetCommandId id);
	}

	class SpreadsheetCommandFactoryService : ISpreadsheetCommandFactoryService
	{
		readonly SpreadsheetControl _control;
		public SpreadsheetCommandFactoryService(SpreadsheetControl control) { _control = control; }
		public SpreadsheetCommand CreateCommand(SpreadsheetCommandId id)
		{
			switch (id)
			{
				case SpreadsheetCommandId.FileNew: return new CreateEmptyDocumentCommand(_control);
				case SpreadsheetCommandId.FileOpen: return new OpenDocumentCommand(_control);
				case SpreadsheetCommandId.FileSave: return new SaveDocumentCommand(_control);
				case SpreadsheetCommandId.FileSaveAs: return new SaveDocumentAsCommand(_control);
				default: return null;
			}
		}
	}
}
