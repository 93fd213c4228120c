using System;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace PelviRel.Tests
{
	/// <summary>
	/// The screens' ExportXls/ExportTxt open a save dialog first (Export.ShowSaveFileDialog*),
	/// which cannot be answered here; these tests start where a screen goes on after OK: with
	/// Export.mFilename set, they make the same calls in the same order. Export keeps its state in
	/// static fields, so the tests run in the one serial collection.
	/// </summary>
	[Collection("Db")]
	public class ExportTests
	{
		/// <summary>
		/// Three columns, the middle one hidden (as a screen hides "Pracownik" when one employee
		/// is chosen), two rows and a summary.
		/// </summary>
		private static ControlDataView NewView()
		{
			ControlDataView view = new ControlDataView();
			view.AddColumn("Materiał", 120, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
			view.AddColumn("Pracownik", 200, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
			view.AddColumn("Ilość\nrazem", 60, DataType.Text, SortType.Number, 2, true, false, false, Align.Center);
			view.SetColumnVisible(1, false);
			view.AddRow(NewRow("Śruba M6", "Nowak Jan", "3"));
			view.AddRow(NewRow("Nakrętka", "Nowak Jan", "4"));
			view.SetRowSummary(NewRow("Podsumowanie", "", "7"));
			return view;
		}

		private static DataViewRow NewRow(params string[] texts)
		{
			DataViewRow row = new DataViewRow();
			foreach (string text in texts)
				row.Add(text);
			return row;
		}

		private static string TempFile(string extension)
		{
			return Path.Combine(Path.GetTempPath(), "ProjectExpert-" + Guid.NewGuid().ToString("N") + extension);
		}

		private static HSSFWorkbook ReadWorkbook(string path)
		{
			using (FileStream stream = File.OpenRead(path))
				return new HSSFWorkbook(stream);
		}

		private static string[] Cells(IRow row)
		{
			string[] texts = new string[row.LastCellNum];
			for (int i = 0; i < texts.Length; i++)
				texts[i] = row.GetCell(i).StringCellValue;
			return texts;
		}

		[Fact]
		public void XlsExportOfAListReadsBackWithTitleHeaderRowsAndSummary()
		{
			ControlDataView view = NewView();
			Export.mFilename = TempFile(".xls");

			// The order of ControlOrders.ExportXls.
			Export.ExcelPrepare();
			Export.ExcelAddSheet();
			Export.ExcelSetColumnsSize(view);
			Export.ExcelTitle("Kontrola materiałów");
			Export.ExcelData("Okres: Miesięczny od 2024-01-01 do 2024-01-31");
			Export.ExcelDataView(view);
			Export.ExcelDataViewSummary(view);
			Export.ExcelSave();

			HSSFWorkbook book = ReadWorkbook(Export.mFilename);
			Assert.Equal(1, book.NumberOfSheets);
			ISheet sheet = book.GetSheetAt(0);
			Assert.Equal("Kontrola materiałów", sheet.GetRow(0).GetCell(0).StringCellValue);
			Assert.Equal("Okres: Miesięczny od 2024-01-01 do 2024-01-31", sheet.GetRow(1).GetCell(0).StringCellValue);
			// The hidden column is left out, and a header's line break becomes a space.
			Assert.Equal(new[] { "Materiał", "Ilość razem" }, Cells(sheet.GetRow(2)));
			Assert.Equal(new[] { "Śruba M6", "3" }, Cells(sheet.GetRow(3)));
			Assert.Equal(new[] { "Nakrętka", "4" }, Cells(sheet.GetRow(4)));
			Assert.Equal(new[] { "Podsumowanie", "7" }, Cells(sheet.GetRow(5)));
			Assert.Equal(5, sheet.LastRowNum);
			// The widths follow the visible columns: the second sheet column is "Ilość" (60 px),
			// not the hidden "Pracownik" (200 px).
			Assert.True(sheet.GetColumnWidth(0) > sheet.GetColumnWidth(1));
		}

		[Fact]
		public void XlsExportWithoutAddSheetWritesTwoListsOnOneSheet()
		{
			ControlDataView events = NewView();
			ControlDataView periods = NewView();
			Export.mFilename = TempFile(".xls");

			// The order of ControlEvents.menuItemExport_Click: no ExcelAddSheet.
			Export.ExcelPrepare();
			Export.ExcelSetColumnsSize(events);
			Export.ExcelTitle("Rejestracje");
			Export.ExcelDataView(events);
			Export.ExcelSetNextRow();
			Export.ExcelDataView(periods);
			Export.ExcelSave();

			HSSFWorkbook book = ReadWorkbook(Export.mFilename);
			Assert.Equal(1, book.NumberOfSheets);
			ISheet sheet = book.GetSheetAt(0);
			Assert.Equal("Rejestracje", sheet.GetRow(0).GetCell(0).StringCellValue);
			Assert.Equal(new[] { "Materiał", "Ilość razem" }, Cells(sheet.GetRow(1)));
			Assert.Equal(new[] { "Nakrętka", "4" }, Cells(sheet.GetRow(3)));
			Assert.Null(sheet.GetRow(4));
			Assert.Equal(new[] { "Materiał", "Ilość razem" }, Cells(sheet.GetRow(5)));
			Assert.Equal(new[] { "Nakrętka", "4" }, Cells(sheet.GetRow(7)));
		}

		[Fact]
		public void TextExportWritesTitleDataHeaderRowsAndSummary()
		{
			ControlDataView view = NewView();
			Export.mFilename = TempFile(".txt");

			// The order of ControlOrders.ExportTxt.
			Export.TextPrepare();
			Export.TextTitle("Kontrola materiałów");
			Export.TextData("Grupa: - Wszyscy -");
			Export.TextDataView(view);
			Export.TextDataViewSummary(view);
			Export.TextSave();

			Assert.Equal(new[] {
				"Kontrola materiałów",
				"Grupa: - Wszyscy -",
				"Materiał\tIlość razem",
				"Śruba M6\t3",
				"Nakrętka\t4",
				"Podsumowanie\t7" }, File.ReadAllLines(Export.mFilename, Encoding.Default));
		}
	}
}
