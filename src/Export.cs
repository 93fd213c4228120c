using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace PelviRel
{
	/// <summary>
	/// Export of a module's list into a file: .xls through NPOI's HSSF, plain text, and the file
	/// name for the PDF that Template writes. The callers pass nothing between the calls, so the
	/// workbook, the current sheet and row, the text buffer and the file name are kept here.
	/// The order of the calls: ShowSaveFileDialog..., Prepare, (AddSheet, SetColumnsSize), Title,
	/// Data lines, DataView, (Summary), Save.
	/// </summary>
	public static class Export
	{
		/// <summary>
		/// The file chosen in the last save dialog; ExcelSave, TextSave and Template's PDF write
		/// to it.
		/// </summary>
		public static string mFilename = "";

		private static HSSFWorkbook mWorkbook = null;
		private static ISheet mSheet = null;
		private static ICellStyle mStyleTitle = null;
		private static ICellStyle mStyleHeader = null;
		private static int mRow = 0;
		private static StringBuilder mText = null;

		/// <summary>
		/// One column of text is about 7 pixels wide in the grid's font.
		/// </summary>
		private const int mPixelsPerChar = 7;
		private const string mSeparator = "\t";

		#region Dialog

		public static bool ShowSaveFileDialogPdf(string title)
		{
			return ShowSaveFileDialog(title, "pdf", "Dokument PDF|*.pdf|Wszystkie pliki|*.*");
		}

		public static bool ShowSaveFileDialogXls(string title)
		{
			return ShowSaveFileDialog(title, "xls", "Arkusz Excel|*.xls|Wszystkie pliki|*.*");
		}

		public static bool ShowSaveFileDialogTxt(string title)
		{
			return ShowSaveFileDialog(title, "txt", "Plik tekstowy|*.txt|Wszystkie pliki|*.*");
		}

		/// <summary>
		/// The title is the default file name. On OK the chosen name goes into mFilename; on
		/// Cancel mFilename keeps its value and nothing is to be written.
		/// </summary>
		private static bool ShowSaveFileDialog(string title, string extension, string filter)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Title = "Eksportuj";
				dialog.FileName = title + "." + extension;
				dialog.DefaultExt = extension;
				dialog.AddExtension = true;
				dialog.Filter = filter;
				dialog.OverwritePrompt = true;

				if (dialog.ShowDialog() != DialogResult.OK)
					return false;

				mFilename = dialog.FileName;
				return true;
			}
		}

		#endregion Dialog

		#region Excel

		/// <summary>
		/// A new workbook. Its first sheet is made by ExcelAddSheet or, when a caller writes
		/// without adding one (ControlEvents, ControlOrderStatus), by the first write.
		/// </summary>
		public static void ExcelPrepare()
		{
			mWorkbook = new HSSFWorkbook();
			mSheet = null;
			mRow = 0;

			IFont fontTitle = mWorkbook.CreateFont();
			fontTitle.IsBold = true;
			fontTitle.FontHeightInPoints = 12;
			mStyleTitle = mWorkbook.CreateCellStyle();
			mStyleTitle.SetFont(fontTitle);

			IFont fontHeader = mWorkbook.CreateFont();
			fontHeader.IsBold = true;
			mStyleHeader = mWorkbook.CreateCellStyle();
			mStyleHeader.SetFont(fontHeader);
			mStyleHeader.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
		}

		/// <summary>
		/// Adds a sheet ("Arkusz1", "Arkusz2", ...) and writes on it from its first row.
		/// </summary>
		public static void ExcelAddSheet()
		{
			mSheet = mWorkbook.CreateSheet("Arkusz" + (mWorkbook.NumberOfSheets + 1).ToString());
			mRow = 0;
		}

		private static ISheet GetSheet()
		{
			if (mSheet == null)
				ExcelAddSheet();
			return mSheet;
		}

		/// <summary>
		/// The widths of the visible columns, in the order ExcelDataView writes them.
		/// </summary>
		public static void ExcelSetColumnsSize(ControlDataView view)
		{
			ISheet sheet = GetSheet();
			int column = 0;
			foreach (DataViewColumn e in view.mColumns)
			{
				if (!e.mVisible)
					continue;

				// Excel counts in 1/256 of a character and allows at most 255 characters.
				int width = Math.Min(e.mSize * 256 / mPixelsPerChar, 255 * 256);
				sheet.SetColumnWidth(column++, width);
			}
		}

		public static void ExcelTitle(string title)
		{
			ExcelCell(GetSheet().CreateRow(mRow++), 0, title, mStyleTitle);
		}

		/// <summary>
		/// One line of information ("Grupa: ...", "Okres: ...") in the first column.
		/// </summary>
		public static void ExcelData(string line)
		{
			ExcelCell(GetSheet().CreateRow(mRow++), 0, line, null);
		}

		/// <summary>
		/// A header row of the visible columns' names, then one row per row of the view in its
		/// display order. The next write goes under the table.
		/// </summary>
		public static void ExcelDataView(ControlDataView view)
		{
			ISheet sheet = GetSheet();

			IRow header = sheet.CreateRow(mRow++);
			int column = 0;
			foreach (DataViewColumn e in view.mColumns)
				if (e.mVisible)
					ExcelCell(header, column++, e.mName.Replace("\n", " "), mStyleHeader);

			foreach (DataViewRow row in view.mRows)
				ExcelRow(view, row, null);
		}

		/// <summary>
		/// The view's summary row under the table; nothing when the view has none.
		/// </summary>
		public static void ExcelDataViewSummary(ControlDataView view)
		{
			if (view.mRowSummary == null)
				return;

			ExcelRow(view, view.mRowSummary, mStyleHeader);
		}

		/// <summary>
		/// Leaves one empty row (between two tables).
		/// </summary>
		public static void ExcelSetNextRow()
		{
			mRow++;
		}

		public static void ExcelSave()
		{
			using (FileStream stream = new FileStream(mFilename, FileMode.Create, FileAccess.Write))
			{
				mWorkbook.Write(stream, false);
			}
		}

		private static void ExcelRow(ControlDataView view, DataViewRow row, ICellStyle style)
		{
			IRow cells = GetSheet().CreateRow(mRow++);
			int column = 0;
			for (int i = 0; i < view.mColumns.Count; i++)
			{
				if (!view.mColumns[i].mVisible)
					continue;

				ExcelCell(cells, column++, row.mCells[i].mText, style);
			}
		}

		private static void ExcelCell(IRow row, int column, string text, ICellStyle style)
		{
			ICell cell = row.CreateCell(column);
			cell.SetCellValue(text);
			if (style != null)
				cell.CellStyle = style;
		}

		#endregion Excel

		#region Text

		public static void TextPrepare()
		{
			mText = new StringBuilder();
		}

		public static void TextTitle(string title)
		{
			mText.AppendLine(title);
		}

		public static void TextData(string line)
		{
			mText.AppendLine(line);
		}

		/// <summary>
		/// A header line of the visible columns' names, then one line per row of the view; the
		/// cells are separated by tabs.
		/// </summary>
		public static void TextDataView(ControlDataView view)
		{
			StringBuilder line = new StringBuilder();
			bool first = true;
			foreach (DataViewColumn e in view.mColumns)
			{
				if (!e.mVisible)
					continue;

				if (!first)
					line.Append(mSeparator);
				first = false;
				line.Append(e.mName.Replace("\n", " "));
			}
			mText.AppendLine(line.ToString());

			foreach (DataViewRow row in view.mRows)
				TextRow(view, row);
		}

		public static void TextDataViewSummary(ControlDataView view)
		{
			if (view.mRowSummary == null)
				return;

			TextRow(view, view.mRowSummary);
		}

		/// <summary>
		/// Leaves one empty line (between two tables).
		/// </summary>
		public static void TextSetNextLine()
		{
			mText.AppendLine();
		}

		/// <summary>
		/// Written in the system's default code page, as the program's own text export
		/// (ControlOrders, "Eksportuj (Suma)") writes.
		/// </summary>
		public static void TextSave()
		{
			File.WriteAllText(mFilename, mText.ToString(), Encoding.Default);
		}

		private static void TextRow(ControlDataView view, DataViewRow row)
		{
			StringBuilder line = new StringBuilder();
			bool first = true;
			for (int i = 0; i < view.mColumns.Count; i++)
			{
				if (!view.mColumns[i].mVisible)
					continue;

				if (!first)
					line.Append(mSeparator);
				first = false;
				line.Append(row.mCells[i].mText);
			}
			mText.AppendLine(line.ToString());
		}

		#endregion Text
	}
}
