/*
 * Shows production orders from Production.mList in a data view, filtered by period, status and
 * company, with a summary row of totals. SelectProductions rebuilds the rows and mProductions
 * through AddRow whenever a filter changes, and AddRowSummary then recomputes the totals from
 * mProductions. The report button reloads event data for a date window around the shown orders and
 * refreshes each row's figures in place. Context menu items add, edit and remove orders, and
 * export, print and template callbacks read the same rows, with fixed column indices 0 to 13
 * shared by every method that builds or reads cells. Saved view state passes through the static
 * mData on load and SaveData on save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
	public class ControlProductions : ControlModule
	{
		/// <summary>
		/// Saved state waiting to be applied; LoadData reads it once and then sets it to null, so
		/// it affects only the first load after being set.
		/// </summary>
		public static DataStreamGroup mData;
		/// <summary>
		/// Productions that passed the filters, in the order AddRow added them; the summary row and
		/// the report loop rely on it matching the shown rows.
		/// </summary>
		public List<Production> mProductions = new List<Production>();

		private ControlDataView cDataView;
		private ControlPeriod cPeriod;
		private Button buttonReport;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuItemEdit;
		private ToolStripMenuItem menuItemPrintPreview;
		private ToolStripMenuItem menuItemPrint;
		private ToolStripMenuItem menuItemAdd;
		private ToolStripMenuItem menuItemRemove;
		private ComboBox comboBoxProductions;
		private Label labelOrders;
		private ToolStripSeparator menuItemSeparatorExport;
		private ToolStripMenuItem menuItemExport;
		private ToolStripMenuItem menuItemExportXls;
		private ToolStripMenuItem menuItemExportPdf;
		private ToolStripMenuItem menuItemExportTxt;
		private ToolStripSeparator menuItemSeparatorPrint;
		private ToolStripMenuItem menuItemEventPrintQuick;
        private ComboBox comboBoxStatus;
        private Label labelStatus;
        private ComboBox comboBoxCompany;
        private Label labelCompany;
        /// <summary>
        /// Last seen value of Company.mUpdated; ShowModule rebuilds the company list only when the
        /// two differ.
        /// </summary>
        private long mCompaniesUpdated = 0;
        private ToolStripSeparator toolStripSeparatorColumn;
        private ToolStripMenuItem menuItemColumnsVisible;
        private System.ComponentModel.IContainer components = null;

   		#region Events

        public ControlProductions()
		{
			InitializeComponent();

			mName = "OrdersProduction";
			mTitle = "Kontrola zleceń";
			mHelpTopicId = "130";
		}

		/// <summary>
		/// Columns are created before LoadData so the saved table layout has columns to apply to.
		/// Setting each combo's SelectedIndex fires its SelectedIndexChanged handler, so the rows
		/// are built here through SelectProductions, not by a direct call.
		/// </summary>
		public override void Init()
		{
			mTemplateName = "Kontrola zleceń";
			Fill();
            FillCompanies();

            comboBoxStatus.SelectedIndex = 0;
            comboBoxProductions.SelectedIndex = 0;
            LoadData();

            cDataView.EventEdit = new EventHandler(Edit);
            cDataView.FillMenuColumnVisible(this.menuItemColumnsVisible);
			cPeriod.EventValueChanged += new EventControlPeriodValueChanged(PeriodValueChanged);

			Template.CreateMenu(this, contextMenuStrip);
		}

        private void Fill()
        {
            cDataView.ClearColumns();
            // Cell order in AddRow, UpdateRow, AddRowSummary and GetTemplateTableDataIndex follows
            // this column order, so adding or moving a column means changing all of them.
            cDataView.AddColumn("Status", 80, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
            cDataView.AddColumn("Nazwa", 200, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
            cDataView.AddColumn("Utworzone", 120, DataType.Text, SortType.DateTime, 2, true, false, false, Align.Center);
            cDataView.AddColumn("Rozpoczęte", 120, DataType.Text, SortType.DateTime, 2, true, false, false, Align.Center);
            cDataView.AddColumn("Zakończone", 120, DataType.Text, SortType.DateTime, 2, true, false, false, Align.Center);
			cDataView.AddColumn("Czas", 70, DataType.Text, SortType.Time, 2, true, false, false, Align.Center);
            cDataView.AddColumn("Czynności", 80, DataType.Text, SortType.Number, 2, true, false, false, Align.Center);
            cDataView.AddColumn("Pracowników", 80, DataType.Text, SortType.Number, 2, true, false, false, Align.Center);
            cDataView.AddColumn("Materiałów", 80, DataType.Text, SortType.Number, 2, true, false, false, Align.Center);
            // Headings of columns 9 to 12 come from settings and are read again in ShowModule, so
            // a changed name shows up the next time the module is shown.
            cDataView.AddColumn(Settings.GetOrderProductionData(1), 50, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
            cDataView.AddColumn(Settings.GetOrderProductionData(2), 50, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
            cDataView.AddColumn(Settings.GetOrderProductionData(3), 50, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
            cDataView.AddColumn(Settings.GetOrderProductionData(4), 50, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
            cDataView.AddColumn("Firma", 100, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
        }

        /// <summary>
        /// Index 0 means any company and index i &gt; 0 maps to Company.mList[i - 1], so items must
        /// be added in list order. Clearing replaces the items set in InitializeComponent.
        /// </summary>
        private void FillCompanies()
        {
            comboBoxCompany.Items.Clear();
            comboBoxCompany.Items.Add("- Dowolna -");
            foreach (Company e in Company.mList) comboBoxCompany.Items.Add(e.mName);
            comboBoxCompany.SelectedIndex = 0;
        }

        public void LoadData()
        {
            // Nothing to restore when no saved state was handed over; the view keeps its defaults.
            if (mData == null) return;

            foreach (DataStreamItem e in mData.mItems)
            {
                switch (e.mName)
                {
                    // Keys here must match the ones SaveData writes.
                    case "Template": e.Get(ref mTemplateActive); break;
                    case "Table": cDataView.LoadData(e); break;
                }
            }
            mData = null;
        }

        public override void ShowModule()
        {
            base.ShowModule();

            FormMain.mInstance.SetModule(this);
            FormMain.mInstance.ToolStripModuleShow(true);

            //
            // Jeżeli zmieniły się dane dotyczące firm, placówek i działów...
            //

            if (mCompaniesUpdated != Company.mUpdated)
            {
                // Storing the stamp first means a rebuild happens only once per change of company
                // data.
                mCompaniesUpdated = Company.mUpdated;
                FillCompanies();
            }

            //
            // Nazwy danych...
            //

            cDataView.mColumns[9].mName = Settings.GetOrderProductionData(1);
            // Column headings 9 to 12 are refreshed from settings on every show, as they can
            // change while the module is hidden.
            cDataView.mColumns[10].mName = Settings.GetOrderProductionData(2);
            cDataView.mColumns[11].mName = Settings.GetOrderProductionData(3);
            cDataView.mColumns[12].mName = Settings.GetOrderProductionData(4);
        }

        public override void HideModule()
        {
            base.HideModule();

            FormMain.mInstance.ToolStripModuleHide();
        }

		#endregion Events

		#region Edit

		public override void SaveData(DataStream stream)
        {
            // The group is named after mName, and its two entries are the ones LoadData reads
            // back.
            stream.AddGroup(this.mName);
            stream.AddData("Template", mTemplateActive);
            cDataView.SaveData(stream, "Table");
            stream.EndGroup();
        }

        /// <summary>
        /// Serves both the data view's edit event and the Edit menu item; it does nothing without
        /// edit rights or a selected row.
        /// </summary>
        private void Edit(object sender, EventArgs e)
        {
            if (!User.CanEditOrderControls()) return;
            if (cDataView.mSelectedItem == null) return;

            Edit((DataViewRow)cDataView.mSelectedItem);
        }

        private void Edit(DataViewRow row)
        {
            FormProduction form = new FormProduction((Production)row.mTag);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // On OK the cells are refreshed and redrawn in place. The filters are not checked
                // again, so a row stays visible until SelectProductions rebuilds the list.
                UpdateRow(row, true);
            }
        }


        #endregion Edit


        // --------------------------------------------------------------------
        // Obsługa kontrolek
        // --------------------------------------------------------------------

        #region Controls

        private void buttonReport_Click(object sender, EventArgs e)
        {
			DateTime from = DateTime.Now;
            // The window starts at the current time and ends at the last second of today.
            DateTime to = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
			// The start moves back to the earliest creation time among the shown orders. For
			// example, an order created 5 days ago gives a window from 15 days ago to the end of
			// 10 days from now.
			foreach (Production production in mProductions) if (production.mCreated < from) from = production.mCreated;
			from = from.AddDays(-10);
			to = to.AddDays(10);
            Event.Select(from, to);
            MaterialEvent.Select(from, to);
            List<ProductionPeriod> periods = new List<ProductionPeriod>();
            // Periods are collected for every employee id ProductionEvent returns, not only for
            // the shown orders; each production then picks its own out of this list.
            foreach (int employeeId in ProductionEvent.GetEmployeesId()) periods.AddRange(ProductionPeriod.Get(ProductionEvent.Get(employeeId)));
            foreach (DataViewItem item in cDataView.mRows)
            {
                ((Production)item.mTag).Report(ProductionPeriod.Get(periods, (Production)item.mTag));
                // Rows are not drawn one by one; UpdateData repaints them all once the summary is
                // rebuilt.
                UpdateRow((DataViewRow)item, false);
            }
            AddRowSummary();
            cDataView.UpdateData();
        }

		private void AddRow(Production production)
		{
            // Index 0 keeps only mStatus 0, index 1 keeps only mStatus 1, and any other index,
            // including 2 or -1 before a selection exists, keeps every status.
            switch (comboBoxStatus.SelectedIndex)
            {
                case 0: if (production.mStatus != 0) return; break;
                case 1: if (production.mStatus != 1) return; break;
            }
            // Company index 0 is "- Dowolna -"; the others follow Company.mList (FillCompanies).
            if (comboBoxCompany.SelectedIndex > 0 && production.mCompany != Company.mList[comboBoxCompany.SelectedIndex - 1]) return;

			// The production is the row's tag, which is how Edit, UpdateRow, removal and the
			// report find it again.
			DataViewRow row = new DataViewRow(production);
            row.Add(production.Status);
			row.Add(production.mName);
			row.Add(Helper.ToDateTimeCheck(production.mCreated));
			row.Add(Helper.ToDateTimeCheck(production.mRaportBegin));
			row.Add(Helper.ToDateTimeCheck(production.mRaportEnd));
			row.Add(Helper.ToTimeSpan(production.mRaportLength));
            row.Add(Helper.ToInt(production.mRaportOrders.Count));
            row.Add(Helper.ToInt(production.mRaportEmployees.Count));
            row.Add(production.Materials);
            row.Add(production.mData1);
            row.Add(production.mData2);
            row.Add(production.mData3);
            row.Add(production.mData4);
            row.Add(production.CompanyName);
			cDataView.AddRow(row);
			// Only productions that passed the filters reach mProductions, which keeps the summary
			// in step with the visible rows.
			mProductions.Add(production);
		}

		/// <summary>
		/// Totals of the orders shown, one cell per column in AddColumn order; GetTemplateTableSummary
		/// reads cells 5 to 7.
		/// </summary>
		private void AddRowSummary()
		{
			// Totals come from mProductions, not from the cells, so report figures count only
			// after Report has updated the productions.
			TimeSpan time = new TimeSpan();
			int orders = 0, employees = 0;
			foreach (Production production in mProductions)
			{
				time = time.Add(production.mRaportLength);
				orders += production.mRaportOrders.Count;
				employees += production.mRaportEmployees.Count;
			}

			DataViewRow row = new DataViewRow();
			row.Add("");
			row.Add("Podsumowanie");
			// Three blanks fill cells 2 to 4, so the time total lands in cell 5 and the two counts
			// in cells 6 and 7; the blanks at the end bring the row to 14 cells.
			for (int i = 2; i < 5; i++) row.Add("");
			row.Add(Helper.ToTimeSpan(time));
			row.Add(Helper.ToInt(orders));
			row.Add(Helper.ToInt(employees));
			for (int i = 8; i < 14; i++) row.Add("");
			cDataView.SetRowSummary(row);
		}

        /// <summary>
        /// With draw false the caller must repaint, as buttonReport_Click does through UpdateData
        /// after its loop.
        /// </summary>
        private void UpdateRow(DataViewRow row, bool draw)
        {
            Production production = (Production)row.mTag;
            row.mCells[0].mText = production.Status;
            row.mCells[1].mText = production.mName;
            row.mCells[2].mText = Helper.ToDateTimeCheck(production.mCreated);
            row.mCells[3].mText = Helper.ToDateTimeCheck(production.mRaportBegin);
            row.mCells[4].mText = Helper.ToDateTimeCheck(production.mRaportEnd);
            row.mCells[5].mText = Helper.ToTimeSpan(production.mRaportLength);
            row.mCells[6].mText = Helper.ToInt(production.mRaportOrders.Count);
            row.mCells[7].mText = Helper.ToInt(production.mRaportEmployees.Count);
            row.mCells[8].mText = production.Materials;
            row.mCells[9].mText = production.mData1;
            row.mCells[10].mText = production.mData2;
            row.mCells[11].mText = production.mData3;
            row.mCells[12].mText = production.mData4;
            row.mCells[13].mText = production.CompanyName;
            if (draw) cDataView.DrawRow(row);
        }

        private void comboBoxProductions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 4, the chosen period, uses the period control, so it is enabled for that
            // choice alone.
            cPeriod.Enabled = comboBoxProductions.SelectedIndex == 4;
            SelectProductions();
        }

        private void comboBoxStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The status column is shown only for index 2, since under the other two choices every
            // row has the same status.
            cDataView.SetColumnVisible(0, comboBoxStatus.SelectedIndex == 2);
            SelectProductions();
        }

        private void comboBoxCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectProductions();
        }

        private void PeriodValueChanged(object sender)
        {
			SelectProductions();
		}

		#endregion Controls


		#region Functions

		/// <summary>
		/// Clears and refills both the view and mProductions from Production.mList, then rebuilds
		/// the summary, sorts and repaints. Every filter handler calls it.
		/// </summary>
		private void SelectProductions()
		{
			cDataView.ClearRows();
			mProductions.Clear();

			switch (comboBoxProductions.SelectedIndex)
			{
                case 0: foreach (Production production in Production.mList) AddRow(production); break;
				case 1:
					DateTime dateD1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
					DateTime dateD2 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
					// Today runs from 00:00:00 to 23:59:59, both ends included.
					foreach (Production production in Production.mList) if (production.mCreated >= dateD1 && production.mCreated <= dateD2) AddRow(production); break;
				case 2:
					DateTime dateW1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
					DateTime dateW2 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
					// ((int)DayOfWeek + 6) % 7 counts days since Monday, with Sunday giving 6. On
					// a Wednesday (3) it gives 2, so the week starts two days back and ends 6 - 2
					// = 4 days ahead, on Sunday.
					dateW1 = dateW1.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7));
					dateW2 = dateW2.AddDays(6 - (((int)DateTime.Now.DayOfWeek + 6) % 7));
					foreach (Production production in Production.mList) if (production.mCreated >= dateW1 && production.mCreated <= dateW2) AddRow(production);
					break;
				case 3:
					DateTime dateM1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
					DateTime dateM2 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 23, 59, 59);
					// One month after the 1st at 23:59:59, less one day, is the last day of the
					// month at 23:59:59; in a 30-day month the 1st plus one month is the 1st of
					// the next month, and one day back is the 30th.
					dateM2 = dateM2.AddMonths(1).AddDays(-1);
					foreach (Production production in Production.mList) if (production.mCreated >= dateM1 && production.mCreated <= dateM2) AddRow(production);
					break;
				case 4:
					// To is midnight of the last day, which is taken whole.
					foreach (Production production in Production.mList) if (production.mCreated >= cPeriod.From && production.mCreated <= cPeriod.To.Add(new TimeSpan(23, 59, 59))) AddRow(production);
					break;
			}

			AddRowSummary();
            // Sorting after AddRowSummary leaves the summary row to the view's own handling.
            cDataView.SortRows();
            cDataView.UpdateData();
		}

		/// <summary>
		/// Period text used in exports and templates; its index cases match SelectProductions.
		/// </summary>
		private string GetPeriod()
		{
			switch (comboBoxProductions.SelectedIndex)
			{
				case 0: return "brak";
				case 1: return "dzień";
				case 2: return "tydzień";
				case 3: return "miesiąc";
				case 4: return cPeriod.Period;
			}
			return "";
		}

		private string GetPeriodFrom()
		{
			switch (comboBoxProductions.SelectedIndex)
			{
				case 0: return "brak";
				case 1: return Helper.ToDate(DateTime.Now);
				// Same Monday computation as in SelectProductions, giving the first day of the
				// current week.
				case 2: DateTime dateW = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
						dateW = dateW.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7));
						return Helper.ToDate(dateW);
				case 3: DateTime dateM = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
						return Helper.ToDate(dateM);
				case 4: return cPeriod.FromText;
			}
			return "";
		}

		private string GetPeriodTo()
		{
			switch (comboBoxProductions.SelectedIndex)
			{
				case 0: return "brak";
				case 1: return Helper.ToDate(DateTime.Now);
				case 2: DateTime dateW = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
						// Adding 6 minus the days since Monday gives Sunday of the current week,
						// for example 4 days ahead on a Wednesday.
						dateW = dateW.AddDays(6 - (((int)DateTime.Now.DayOfWeek + 6) % 7));
						return Helper.ToDate(dateW);
				case 3: DateTime dateM = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
						// The 1st plus one month less one day is the last day of the current
						// month.
						dateM = dateM.AddMonths(1);
						dateM = dateM.AddDays(-1);
						return Helper.ToDate(dateM);
				case 4: return cPeriod.ToText;
			}
			return "";
		}

		#endregion Functions


		#region ContextMenu

		/// <summary>
		/// Without edit rights, Add, Edit and Remove are all disabled; otherwise Add stays as it
		/// was and Edit and Remove need a selected row.
		/// </summary>
		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!User.CanEditOrderControls())
            {
                menuItemAdd.Enabled = false;
                menuItemEdit.Enabled = false;
                menuItemRemove.Enabled = false;
            }
            else if (cDataView.mSelection.Count == 0 || cDataView.mSelectedItem == null)
            {
                menuItemEdit.Enabled = false;
                menuItemRemove.Enabled = false;
            }
            else
            {
                menuItemEdit.Enabled = true;
                menuItemRemove.Enabled = true;
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            FormProduction form = new FormProduction(new Production());
            if (form.ShowDialog(this) == DialogResult.OK)
            {
				// AddRow applies the current filters, so a new order that does not match them is
				// saved but not listed.
				AddRow(form.cProduction.mProduction);
                cDataView.UpdateData();
            }
        }

        private void menuItemEdit_Click(object sender, EventArgs e)
        {
            Edit(sender, e);
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć zlecenie?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Each selected order is deleted, dropped from mProductions and removed from the
                // view; the summary is rebuilt afterwards from what is left.
                foreach (DataViewRow row in cDataView.mSelection)
                {
                    ((Production)row.mTag).Delete();
                    mProductions.Remove((Production)row.mTag);
                    cDataView.RemoveRow(row);
                }
                AddRowSummary();
                // Selections are cleared only after the loop, since the loop reads mSelection.
                cDataView.ClearSelections();
                cDataView.UpdateData();
            }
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

		#endregion ContextMenu

		#region Export

		public override void PrintPreview()
        {
            Template.PrintPreview(GetTemplateActiveFullname());
        }

        public override void Print(bool quick)
        {
            Template.Print(GetTemplateActiveFullname(), quick);
        }

		public override void ExportPdf()
		{
			if (Export.ShowSaveFileDialogPdf(mTitle)) Template.MakePdf(GetTemplateActiveFullname());
		}

		public override void ExportXls()
		{
			if (!Export.ShowSaveFileDialogXls(mTitle)) return;

			Export.ExcelPrepare();
			Export.ExcelAddSheet();

			Export.ExcelSetColumnsSize(cDataView);

			Export.ExcelTitle(mTitle);
			Export.ExcelData("Zlecenia: " + comboBoxProductions.Text);
			// The period line reads like "Okres: tydzień od <Monday> do <Sunday>", with the dates
			// from GetPeriodFrom and GetPeriodTo.
			Export.ExcelData("Okres: " + GetPeriod() + " od " + GetPeriodFrom() + " do " + GetPeriodTo());
			Export.ExcelDataView(cDataView);

			Export.ExcelSave();
		}

		public override void ExportTxt()
        {
			if (!Export.ShowSaveFileDialogTxt(mTitle)) return;

			Export.TextPrepare();

			Export.TextTitle(mTitle);
			Export.TextData("Zlecenia: " + comboBoxProductions.Text);
			Export.TextData("Okres: " + GetPeriod() + " od " + GetPeriodFrom() + " do " + GetPeriodTo());
			Export.TextDataView(cDataView);

			Export.TextSave();
        }

		#endregion Export

		#region Template

		/// <summary>
		/// Keys are looked up with the square brackets included; any other key gives an empty
		/// string.
		/// </summary>
		public override string GetTemplateData(string data)
        {
            switch(data)
            {
				case "[#zlecenia]":			return comboBoxProductions.Text;
				case "[#okres]":			return GetPeriod();
				case "[#od]":				return GetPeriodFrom();
				case "[#do]":				return GetPeriodTo();
            }
            return "";
        }

		public override string GetTemplateTableData(string table, string data, int row)
		{
			int column = GetTemplateTableDataIndex(table, data);

			// The column comes from the template key, while the row index is used as given.
			if (column != -1) return cDataView.mRows[row].mCells[column].mText;

			return "";
		}

		public override string GetTemplateTableSummary(string table, string data)
		{
			// Only the time total and the two counts have summary values; other keys and a view
			// without a summary row give an empty string.
			if (cDataView.mRowSummary == null) return "";

			switch (data)
			{
				case "#czas": return cDataView.mRowSummary.mCells[5].mText;
				case "#czynności": return cDataView.mRowSummary.mCells[6].mText;
				case "#pracowników": return cDataView.mRowSummary.mCells[7].mText;
			}
			return "";
		}

		public override bool CheckTemplateTableRow(string table, int index)
		{
			// A row index counts only when it lies within the current rows.
			if (index < 0 || index >= cDataView.mRows.Count) return false;
			if (cDataView.mRows.Count == 0) return false;
			return true;
		}

		public override bool CheckTemplateTableData(string table, string data)
		{
			int column = GetTemplateTableDataIndex(table, data);

            // Hidden columns count as missing, so the status column is not printed unless the
            // status filter is set to show all statuses.
            if (column == -1 || !cDataView.mColumns[column].mVisible) return false;

			return true;
		}

		public override string[] GetTemplateData()
        {
            return new string[] { "#zlecenia" };
        }

		public override string[] GetTableTemplateData(string table)
		{
            // Order matches GetTemplateTableDataIndex and the column order in Fill.
            return new string[] { "#status", "#nazwa", "#utworzone", "#rozpoczęte", "#zakończone", "#czas", "#czynności", "#pracowników", "#materiałów", "#info1", "#info2", "#info3", "#info4", "#firma" };
		}

		public override bool HaveTemplateTableSummary()
		{
			return true;
		}

		/// <summary>
		/// Maps template keys to cell indices 0 to 13 as laid out in Fill, and gives -1 for an
		/// unknown key.
		/// </summary>
		private int GetTemplateTableDataIndex(string table, string data)
		{
			switch (data)
			{
				case "#status": return 0;
				case "#nazwa": return 1;
				case "#utworzone": return 2;
				case "#rozpoczęte": return 3;
				case "#zakończone": return 4;
				case "#czas": return 5;
                case "#czynności": return 6;
                case "#pracowników": return 7;
                case "#materiałów": return 8;
                case "#info1": return 9;
                case "#info2": return 10;
                case "#info3": return 11;
                case "#info4": return 12;
                case "#firma": return 13;
			}
			return -1;
		}


		#endregion Template

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// The items given to comboBoxCompany here are replaced by FillCompanies during Init.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorColumn = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemColumnsVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorExport = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEventPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxCompany = new System.Windows.Forms.ComboBox();
            this.labelCompany = new System.Windows.Forms.Label();
            this.comboBoxStatus = new System.Windows.Forms.ComboBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.cDataView = new PelviRel.ControlDataView();
            this.cPeriod = new PelviRel.ControlPeriod();
            this.comboBoxProductions = new System.Windows.Forms.ComboBox();
            this.buttonReport = new System.Windows.Forms.Button();
            this.labelOrders = new System.Windows.Forms.Label();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemEdit,
            this.menuItemRemove,
            this.toolStripSeparatorColumn,
            this.menuItemColumnsVisible,
            this.menuItemSeparatorExport,
            this.menuItemExport,
            this.menuItemSeparatorPrint,
            this.menuItemPrintPreview,
            this.menuItemPrint,
            this.menuItemEventPrintQuick});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(252, 198);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(251, 22);
            this.menuItemAdd.Text = "Dodaj";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Image = global::PelviRel.Properties.Resources.MenuItemEdit;
            this.menuItemEdit.Name = "menuItemEdit";
            this.menuItemEdit.Size = new System.Drawing.Size(251, 22);
            this.menuItemEdit.Text = "Edytuj";
            this.menuItemEdit.Click += new System.EventHandler(this.menuItemEdit_Click);
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Image = global::PelviRel.Properties.Resources.MenuItemRemove;
            this.menuItemRemove.Name = "menuItemRemove";
            this.menuItemRemove.Size = new System.Drawing.Size(251, 22);
            this.menuItemRemove.Text = "Usuń";
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // toolStripSeparatorColumn
            // 
            this.toolStripSeparatorColumn.Name = "toolStripSeparatorColumn";
            this.toolStripSeparatorColumn.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemColumnsVisible
            // 
            this.menuItemColumnsVisible.Image = global::PelviRel.Properties.Resources.MenuItemColumn;
            this.menuItemColumnsVisible.Name = "menuItemColumnsVisible";
            this.menuItemColumnsVisible.Size = new System.Drawing.Size(251, 22);
            this.menuItemColumnsVisible.Text = "Pokaż kolumnę";
            // 
            // menuItemSeparatorExport
            // 
            this.menuItemSeparatorExport.Name = "menuItemSeparatorExport";
            this.menuItemSeparatorExport.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemExport
            // 
            this.menuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemExportXls,
            this.menuItemExportPdf,
            this.menuItemExportTxt});
            this.menuItemExport.Image = global::PelviRel.Properties.Resources.MenuItemExport;
            this.menuItemExport.Name = "menuItemExport";
            this.menuItemExport.Size = new System.Drawing.Size(251, 22);
            this.menuItemExport.Text = "Eksportuj";
            // 
            // menuItemExportXls
            // 
            this.menuItemExportXls.Image = global::PelviRel.Properties.Resources.MenuItemExportXls;
            this.menuItemExportXls.Name = "menuItemExportXls";
            this.menuItemExportXls.Size = new System.Drawing.Size(100, 22);
            this.menuItemExportXls.Text = "Excel";
            this.menuItemExportXls.Click += new System.EventHandler(this.menuItemExportXls_Click);
            // 
            // menuItemExportPdf
            // 
            this.menuItemExportPdf.Image = global::PelviRel.Properties.Resources.MenuItemExportPdf;
            this.menuItemExportPdf.Name = "menuItemExportPdf";
            this.menuItemExportPdf.Size = new System.Drawing.Size(100, 22);
            this.menuItemExportPdf.Text = "Pdf";
            this.menuItemExportPdf.Click += new System.EventHandler(this.menuItemExportPdf_Click);
            // 
            // menuItemExportTxt
            // 
            this.menuItemExportTxt.Image = global::PelviRel.Properties.Resources.MenuItemExportTxt;
            this.menuItemExportTxt.Name = "menuItemExportTxt";
            this.menuItemExportTxt.Size = new System.Drawing.Size(100, 22);
            this.menuItemExportTxt.Text = "Text";
            this.menuItemExportTxt.Click += new System.EventHandler(this.menuItemExportTxt_Click);
            // 
            // menuItemSeparatorPrint
            // 
            this.menuItemSeparatorPrint.Name = "menuItemSeparatorPrint";
            this.menuItemSeparatorPrint.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemPrintPreview
            // 
            this.menuItemPrintPreview.Image = global::PelviRel.Properties.Resources.MenuItemPrintPreview;
            this.menuItemPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemPrintPreview.Name = "menuItemPrintPreview";
            this.menuItemPrintPreview.Size = new System.Drawing.Size(251, 22);
            this.menuItemPrintPreview.Text = "Podgląd wydruku";
            this.menuItemPrintPreview.Click += new System.EventHandler(this.menuItemPrintPreview_Click);
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
            this.menuItemPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemPrint.Name = "menuItemPrint";
            this.menuItemPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuItemPrint.Size = new System.Drawing.Size(251, 22);
            this.menuItemPrint.Text = "Drukuj";
            this.menuItemPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
            // 
            // menuItemEventPrintQuick
            // 
            this.menuItemEventPrintQuick.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
            this.menuItemEventPrintQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemEventPrintQuick.Name = "menuItemEventPrintQuick";
            this.menuItemEventPrintQuick.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.menuItemEventPrintQuick.Size = new System.Drawing.Size(251, 22);
            this.menuItemEventPrintQuick.Text = "Szybkie drukowanie";
            this.menuItemEventPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
            // 
            // comboBoxCompany
            // 
            this.comboBoxCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCompany.FormattingEnabled = true;
            this.comboBoxCompany.Items.AddRange(new object[] {
            "Wszystkie",
            "Z dzisiaj",
            "Z bieżącego tygodnia",
            "Z bieżącego miesiąca",
            "Z wybranego okresu"});
            this.comboBoxCompany.Location = new System.Drawing.Point(72, 32);
            this.comboBoxCompany.MaxDropDownItems = 32;
            this.comboBoxCompany.Name = "comboBoxCompany";
            this.comboBoxCompany.Size = new System.Drawing.Size(178, 21);
            this.comboBoxCompany.TabIndex = 55;
            this.comboBoxCompany.SelectedIndexChanged += new System.EventHandler(this.comboBoxCompany_SelectedIndexChanged);
            // 
            // labelCompany
            // 
            this.labelCompany.Location = new System.Drawing.Point(7, 35);
            this.labelCompany.Margin = new System.Windows.Forms.Padding(5);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(60, 13);
            this.labelCompany.TabIndex = 54;
            this.labelCompany.Text = "Firma";
            this.labelCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.FormattingEnabled = true;
            this.comboBoxStatus.Items.AddRange(new object[] {
            "Otwarte",
            "Zamknięte",
            "Wszystkie"});
            this.comboBoxStatus.Location = new System.Drawing.Point(72, 61);
            this.comboBoxStatus.MaxDropDownItems = 32;
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size(178, 21);
            this.comboBoxStatus.TabIndex = 53;
            this.comboBoxStatus.SelectedIndexChanged += new System.EventHandler(this.comboBoxStatus_SelectedIndexChanged);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(7, 64);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(5);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(60, 13);
            this.labelStatus.TabIndex = 52;
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cDataView
            // 
            this.cDataView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cDataView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cDataView.ContextMenuStrip = this.contextMenuStrip;
            this.cDataView.Location = new System.Drawing.Point(3, 87);
            this.cDataView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.cDataView.Name = "cDataView";
            this.cDataView.Size = new System.Drawing.Size(614, 178);
            this.cDataView.TabIndex = 46;
            // 
            // cPeriod
            // 
            this.cPeriod.Enabled = false;
            this.cPeriod.Location = new System.Drawing.Point(256, 17);
            this.cPeriod.Name = "cPeriod";
            this.cPeriod.Size = new System.Drawing.Size(260, 50);
            this.cPeriod.TabIndex = 45;
            // 
            // comboBoxProductions
            // 
            this.comboBoxProductions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProductions.FormattingEnabled = true;
            this.comboBoxProductions.Items.AddRange(new object[] {
            "Wszystkie",
            "Z dzisiaj",
            "Z bieżącego tygodnia",
            "Z bieżącego miesiąca",
            "Z wybranego okresu"});
            this.comboBoxProductions.Location = new System.Drawing.Point(72, 4);
            this.comboBoxProductions.MaxDropDownItems = 32;
            this.comboBoxProductions.Name = "comboBoxProductions";
            this.comboBoxProductions.Size = new System.Drawing.Size(178, 21);
            this.comboBoxProductions.TabIndex = 51;
            this.comboBoxProductions.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductions_SelectedIndexChanged);
            // 
            // buttonReport
            // 
            this.buttonReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonReport.Location = new System.Drawing.Point(523, 3);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(95, 79);
            this.buttonReport.TabIndex = 44;
            this.buttonReport.Text = "Przelicz";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // labelOrders
            // 
            this.labelOrders.Location = new System.Drawing.Point(7, 7);
            this.labelOrders.Margin = new System.Windows.Forms.Padding(5);
            this.labelOrders.Name = "labelOrders";
            this.labelOrders.Size = new System.Drawing.Size(60, 13);
            this.labelOrders.TabIndex = 50;
            this.labelOrders.Text = "Zlecenia";
            this.labelOrders.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ControlProductions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxCompany);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.comboBoxStatus);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.cDataView);
            this.Controls.Add(this.cPeriod);
            this.Controls.Add(this.comboBoxProductions);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.labelOrders);
            this.Name = "ControlProductions";
            this.Size = new System.Drawing.Size(620, 268);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion
    }
}
