/*
 * Builds the material report screen. The user picks a group through cGroup, then one employee or
 * any in the combo box, a production through the shared selection dialog and a period in cPeriod.
 * "Przelicz" loads the material entries of that period, keeps those matching the filters and adds
 * them to cDataView with a summary row holding the total count. Init must add the columns before
 * LoadData, since saved widths are matched to the column count. SaveData writes the template and
 * column widths under mName, which LoadData reads back through mData. The template methods map
 * placeholders to the filter texts and to the table columns by their index, 0 to 4.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
	/// <summary>
	/// "Kontrola materiałów": the material entries of a period, for a group or one employee and
	/// for any or one production, with the sum of their counts. The material counterpart of
	/// "Kontrola czynności" (ControlOrders).
	/// </summary>
	public partial class ControlMaterials : ControlModule
	{
		/// <summary>
		/// Null means every employee of the selected group; a single employee narrows the report to
		/// that one.
		/// </summary>
		private Employee mEmployee = null;
		/// <summary>
		/// Employees of the current group, in combo order shifted by one, because combo index 0 is
		/// "- Dowolny -".
		/// </summary>
		private List<Employee> mEmployees = new List<Employee>();
		/// <summary>
		/// Null means any production.
		/// </summary>
		private Production mProduction = null;
		private ControlGroup cGroup = new ControlGroup();
		/// <summary>
		/// Reset and summed on each report, then shown in the summary row.
		/// </summary>
		private int mTotalCount = 0;
		private Color mColorRemoved = Color.FromArgb(170, 170, 170);
		/// <summary>
		/// Saved layout for this module (group "Materials"), applied once in LoadData and then
		/// cleared.
		/// </summary>
		public static DataStreamGroup mData = null;
		/// <summary>
		/// Last seen values of Group.mUpdated and Employee.mUpdated, compared in ShowModule.
		/// </summary>
		private long mGroupUpdated = 0;
		private long mEmployeeUpdated = 0;

		public ControlMaterials()
		{
			InitializeComponent();

			// Group name used by SaveData, under which the layout is saved.
			mName = "Materials";
			mTitle = "Kontrola materiałów";
			mHelpTopicId = "140";
		}

		public override void Init()
		{
			mTemplateName = "Kontrola materiałów";

			// Columns //
			cDataView.AddColumn("Materiał", 120, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
			// Column positions matter: SetColumnVisible uses 2 and 3, the summary reads cell 4,
			// and GetTemplateTableDataIndex returns the same indexes.
			cDataView.AddColumn("Data", 120, DataType.Text, SortType.DateTime, 2, true, false, false, Align.Center);
			cDataView.AddColumn("Pracownik", 120, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
			cDataView.AddColumn("Zlecenie", 120, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
			cDataView.AddColumn("Ilość", 60, DataType.Text, SortType.Number, 2, true, false, false, Align.Center);

			// Group //
			cGroup.Init(this, buttonGroup);
			cGroup.EventSelect += SelectedGroup;
			cGroup.Fill();

			LoadData();

			Template.CreateMenu(this, contextMenuStrip);
		}

		public void LoadData()
		{
			if (mData == null)
				return;

			foreach (DataStreamItem data in mData.mItems)
			{
				// Item names other than these two are ignored.
				switch (data.mName)
				{
					case "Template":
						data.Get(ref mTemplateActive);
						break;

					case "Table":
						LoadTable(data);
						break;
				}
			}

			mData = null;
		}

		private void LoadTable(DataStreamItem data)
		{
			// Saved widths are ignored when the column count differs.
			if (cDataView.mColumns.Count != data.mValues.Count)
				return;

			// Widths are taken by position, so the i-th saved value goes to the i-th column.
			for (int i = 0; i < cDataView.mColumns.Count; i++)
				cDataView.mColumns[i].mSize = data.GetInt(i);

			cDataView.SetColumnsSize();
		}

		public override void SaveData(DataStream stream)
		{
			stream.AddGroup(mName);
				stream.AddData("Template", mTemplateActive);
				SaveTable(stream);
			stream.EndGroup();
		}

		private void SaveTable(DataStream stream)
		{
			// Writes one value per column, the count that LoadTable checks.
			stream.AddData("Table");
			foreach (DataViewColumn column in cDataView.mColumns)
				stream.AddValue(column.mSize);
		}

		public override void ShowModule()
		{
			base.ShowModule();

			FormMain.mInstance.SetModule(this);
			FormMain.mInstance.ToolStripModuleShow(true);

			// The update counters detect changes made elsewhere since this module was last shown.
			if (mGroupUpdated != Group.mUpdated)
			{
				mGroupUpdated = Group.mUpdated;
				cGroup.UpdateData();
			}

			if (mEmployeeUpdated != Employee.mUpdated)
			{
				mEmployeeUpdated = Employee.mUpdated;
				// Changed employees may leave stale rows and combo entries, so the grid and the
				// group selection are cleared.
				cDataView.ClearData();
				cGroup.ClearSelection();
			}

			cGroup.Select();
		}

		public override void HideModule()
		{
			base.HideModule();
			FormMain.mInstance.ToolStripModuleHide();
		}

		private void SelectedGroup(object sender, Group group)
		{
			comboBoxEmployee.Items.Clear();
			mEmployees = Group.GetEmployees(group);
			comboBoxEmployee.Items.Add("- Dowolny -");

			foreach (Employee employee in mEmployees)
				comboBoxEmployee.Items.Add(employee.FullName);

			// After Items.Clear the index is -1, so this raises
			// comboBoxEmployee_SelectedIndexChanged. That handler returns early when mEmployee is
			// already null, which is why the grid is also cleared here.
			comboBoxEmployee.SelectedIndex = 0;

			cDataView.ClearData();
			cDataView.UpdateData();
		}

		private void comboBoxEmployee_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 ("- Dowolny -") gives null, meaning every employee of the group.
			Employee employee = comboBoxEmployee.SelectedIndex != 0 ? mEmployees[comboBoxEmployee.SelectedIndex - 1] : null;
			if (mEmployee == employee)
				return;

			mEmployee = employee;

			// The "Pracownik" column is shown only when any employee is allowed.
			cDataView.SetColumnVisible(2, mEmployee == null);
			cDataView.ClearDataAndUpdate();
		}

		private void buttonProduction_Click(object sender, EventArgs e)
		{
			// The dialog is a shared instance, so its "any" option and preselected production are
			// set before each showing.
			Production.mSelect.SetAny(true);
			Production.mSelect.Set(mProduction);

			if (Production.mSelect.ShowDialog(this) == DialogResult.OK)
			{
				Production production = Production.mSelect.Get();
				// Picking the same production again keeps the current rows.
				if (mProduction == production)
					return;

				mProduction = production;
				buttonProduction.Text = mProduction != null ? mProduction.Description : "- Dowolne -";

				// The column is hidden while the production is fixed, because every row would
				// show the same value.
				cDataView.SetColumnVisible(3, mProduction == null);
				cDataView.ClearDataAndUpdate();
			}
		}

		private void buttonReport_Click(object sender, EventArgs e)
		{
			DateTime begin = cPeriod.From;
			// If To is midnight of a day, this extends it to 23:59:59 so entries of the last day
			// are included; for example, 5 March 00:00 becomes 5 March 23:59:59.
			DateTime end = cPeriod.To.Add(new TimeSpan(23, 59, 59));

			// The loop below reads MaterialEventSet.mList after this call for the chosen period.
			MaterialEvent.Select(begin, end);

			List<int> employeeIds = new List<int>();
			foreach (Employee employee in GetEmployees())
				employeeIds.Add(employee.mId);

			cDataView.ClearData();
			mTotalCount = 0;

			foreach (MaterialEventSet material in MaterialEventSet.mList)
			{
				// Skips entries of employees outside the group, or other than the chosen one.
				if (employeeIds.IndexOf(material.EmployeeId) == -1)
					continue;

				// Productions are compared by reference.
				if (mProduction != null)
					if (material.mMain.mProduction != mProduction)
						continue;

				AddRow(material);
			}

			// The summary is added even with no rows, then holding 0.
			AddRowSummary();

			// Rows are sorted before the view is refreshed.
			cDataView.SortRows();
			cDataView.UpdateData();
		}

		private void AddRow(MaterialEventSet material)
		{
			DataViewRow row = new DataViewRow(material);
			row.Add(material.MaterialString);
			row.Add(material.DateTimeString);
			row.Add(Employee.GetFullName(material.EmployeeId));
			// Entries without a production get an empty cell.
			row.Add(material.mMain.mProduction != null ? material.mMain.mProduction.Description : "");
			row.Add(material.CountString);
			// Removed entries stay in the list and are shown greyed, as on the production's
			// material panel. They are left out of the total, as in the "Materiałów" figure of
			// "Kontrola zleceń" (Production.Materials).
			if (material.IsRemoved())
				row.SetColor(mColorRemoved);
			else
				mTotalCount += material.Count;

			cDataView.AddRow(row);
		}

		private void AddRowSummary()
		{
			// One cell per column, in AddColumn order.
			DataViewRow row = new DataViewRow();

			row.Add("Podsumowanie");
			row.Add("");
			row.Add("");
			row.Add("");
			// Only the count column carries a value; the total excludes removed entries.
			row.Add(mTotalCount.ToString());

			cDataView.SetRowSummary(row);
		}

		private List<Employee> GetEmployees()
		{
			// One chosen employee becomes a one-element list, so buttonReport_Click handles both
			// cases the same way.
			return mEmployee == null ? mEmployees : new List<Employee>(new Employee[] { mEmployee });
		}

		private void menuItemExportXls_Click(object sender, EventArgs e)
		{
			ExportXls();
		}

		private void menuItemExportPdf_Click(object sender, EventArgs e)
		{
			ExportPdf();
		}

		private void menuItemExportTxt_Click(object sender, EventArgs e)
		{
			ExportTxt();
		}

		private void menuItemPrintPreview_Click(object sender, EventArgs e)
		{
			PrintPreview();
		}

		private void menuItemPrint_Click(object sender, EventArgs e)
		{
			Print(false);
		}

		private void menuItemPrintQuick_Click(object sender, EventArgs e)
		{
			Print(true);
		}

		public override void PrintPreview()
		{
			// Printing and PDF use the template selected as active for this module.
			Template.PrintPreview(GetTemplateActiveFullname());
		}

		public override void Print(bool quick)
		{
			Template.Print(GetTemplateActiveFullname(), quick);
		}

		public override void ExportPdf()
		{
			// Nothing is written unless the save dialog is accepted.
			if (Export.ShowSaveFileDialogPdf(mTitle))
			{
				Template.MakePdf(GetTemplateActiveFullname());
			}
		}

		public override void ExportXls()
		{
			if (Export.ShowSaveFileDialogXls(mTitle))
			{
				Export.ExcelPrepare();
				Export.ExcelAddSheet();
				Export.ExcelSetColumnsSize(cDataView);
				Export.ExcelTitle(mTitle);
				// Header lines repeat the filters as shown on screen, so "- Dowolny -" and "-
				// Dowolne -" appear as written.
				Export.ExcelData("Grupa: " + cGroup.mSelected.mName);
				Export.ExcelData("Pracownik: " + comboBoxEmployee.Text);
				Export.ExcelData("Zlecenie: " + buttonProduction.Text);
				Export.ExcelData("Okres: " + cPeriod.Period + " od " + cPeriod.FromText + " do " + cPeriod.ToText);
				Export.ExcelDataView(cDataView);
				Export.ExcelDataViewSummary(cDataView);
				Export.ExcelSave();
			}
		}

		public override void ExportTxt()
		{
			if (Export.ShowSaveFileDialogTxt(mTitle))
			{
				Export.TextPrepare();
				Export.TextTitle(mTitle);
				Export.TextData("Grupa: " + cGroup.mSelected.mName);
				Export.TextData("Pracownik: " + comboBoxEmployee.Text);
				Export.TextData("Zlecenie: " + buttonProduction.Text);
				Export.TextData("Okres: " + cPeriod.Period + " od " + cPeriod.FromText + " do " + cPeriod.ToText);
				Export.TextDataView(cDataView);
				Export.TextDataViewSummary(cDataView);
				Export.TextSave();
			}
		}

		///////////////////////////////////////////////////////////////////////////////
		// Template
		///////////////////////////////////////////////////////////////////////////////
		public override string GetTemplateData(string data)
		{
			// Each placeholder maps to the current text of its filter control; unknown
			// placeholders give an empty string.
			switch (data)
			{
				case "[#grupa]":
					return cGroup.mSelected.mName;

				case "[#pracownik]":
					return comboBoxEmployee.Text;

				case "[#zlecenie]":
					return buttonProduction.Text;

				case "[#okres]":
					return cPeriod.Period;

				case "[#od]":
					return cPeriod.FromText;

				case "[#do]":
					return cPeriod.ToText;
			}

			return "";
		}

		public override string GetTemplateTableData(string table, string data, int row)
		{
			int index = GetTemplateTableDataIndex(table, data);
			// The row index goes straight into mRows; CheckTemplateTableRow is the bounds check
			// for it.
			return index != -1 ? cDataView.mRows[row].mCells[index].mText : "";
		}

		public override string GetTemplateTableSummary(string table, string data)
		{
			// The summary row is null until the first report is computed.
			if (cDataView.mRowSummary == null)
				return "";

			switch (data)
			{
				case "#ilość":
					// Cell 4 is the "Ilość" column, holding mTotalCount.
					return cDataView.mRowSummary.mCells[4].mText;
			}

			return "";
		}

		public override bool CheckTemplateTableRow(string table, int index)
		{
			// Rejects indexes outside the row list and any index when there are no rows.
			if (!(index >= 0 && index < cDataView.mRows.Count) || cDataView.mRows.Count == 0)
				return false;

			return true;
		}

		public override string[] GetTemplateData()
		{
			return new string[] { "#grupa", "#pracownik", "#zlecenie", "#okres", "#od", "#do" };
		}

		public override string[] GetTableTemplateData(string table)
		{
			return new string[] { "#materiał", "#data", "#pracownik", "#zlecenie", "#ilość" };
		}

		public override bool CheckTemplateTableData(string table, string data)
		{
			// Employee and production columns are left out of template tables while their filter
			// is fixed, as they are hidden in the view.
			if (data == "#pracownik" && mEmployee != null)
				return false;

			if (data == "#zlecenie" && mProduction != null)
				return false;

			int index = GetTemplateTableDataIndex(table, data);
			// Unknown names and hidden columns are both excluded.
			return index != -1 && cDataView.mColumns[index].mVisible;
		}

		public override bool HaveTemplateTableSummary()
		{
			return true;
		}

		private int GetTemplateTableDataIndex(string table, string data)
		{
			// Indexes follow the AddColumn order in Init.
			switch (data)
			{
				case "#materiał":
					return 0;

				case "#data":
					return 1;

				case "#pracownik":
					return 2;

				case "#zlecenie":
					return 3;

				case "#ilość":
					return 4;
			}

			return -1;
		}
	}
}
