/*
 * Lists employees' production periods for a date range, filtered by group, employee, production
 * ("Zlecenie"), action ("Przewodnik") and order ("Czynność"), and adds each row's night time and
 * two BHP values taken from the order's rates, plus a summary row. The chosen filters are held in
 * fields, and changing one clears the grid. buttonReport_Click loads the periods and builds rows
 * through AddRow and FillRow, which also add to the totals that AddRowSummary shows. Saved column
 * widths and the template arrive in the static mData and are applied once by Init through
 * LoadData. Templates, exports and UpdateRow read cells by fixed indices 0 to 11, so the column
 * order in Init must match GetTemplateTableDataIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PelviRel
{
	public class ControlOrders : ControlModule
	{
		/// <summary>
		/// The chosen employee, or null for "- Dowolny -", in which case GetEmployees returns the
		/// whole group list mEmployees.
		/// </summary>
		private Employee mEmployee;
		/// <summary>
		/// Employees of the selected group, kept in the same order as the comboBoxEmployee items
		/// after the first, so combo index i maps to mEmployees[i - 1].
		/// </summary>
		private List<Employee> mEmployees;
		/// <summary>
		/// For mProduction, mAction and mOrder, null means no filter on that field.
		/// </summary>
		private Production mProduction = null;
		private Action mAction = null;
		private Order mOrder = null;
		private ControlGroup cGroup = new ControlGroup();
		/// <summary>
		/// mPeriodsAll holds every period loaded by the last report for the chosen employees, and
		/// buttonOrder_Click builds its order list from it. mPeriods is the part of it left after
		/// the order filter.
		/// </summary>
		private List<ProductionPeriod> mPeriods = new List<ProductionPeriod>();
		private List<ProductionPeriod> mPeriodsAll = new List<ProductionPeriod>();
		private List<Order> mOrders = new List<Order>();
		/// <summary>
		/// FillRow adds to these running totals, buttonReport_Click resets them, UpdateRow adjusts
		/// them, and AddRowSummary shows them.
		/// </summary>
		private TimeSpan mTotalTime = new TimeSpan();
		private TimeSpan mTotalNight = new TimeSpan();
		private float mTotalBHP1 = 0;
		private float mTotalBHP2 = 0;
		/// <summary>
		/// LoadData reads this and then sets it to null, so the saved settings are applied only
		/// once.
		/// </summary>
		public static DataStreamGroup mData = null;
		/// <summary>
		/// Last seen values of the Group, Employee and Order mUpdated counters; ShowModule
		/// refreshes only the parts whose counter has changed.
		/// </summary>
		private long mGroupUpdated = 0;
		private long mEmployeeUpdated = 0;
		private long mOrderUpdated = 0;
		private ComboBox comboBoxEmployee;
		private Label labelEmployee;
		private Button buttonGroup;
		private Label labelGroup;
		private ControlDataView cDataView;
		private ControlPeriod cPeriod;
		private Button buttonReport;
		private Label labelOrder;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuItemEdit;
		private ToolStripMenuItem menuItemPrintPreview;
		private ToolStripMenuItem menuItemPrint;
		private ToolStripMenuItem menuItemExportSum;
		private SaveFileDialog saveFileDialog;
		private ToolStripSeparator menuItemSeparatorExport;
		private ToolStripMenuItem menuItemExport;
		private ToolStripMenuItem menuItemExportXls;
		private ToolStripMenuItem menuItemExportPdf;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripSeparator menuItemSeparatorPrint;
		private ToolStripMenuItem menuItemEventPrintQuick;
		private ToolStripSeparator toolStripSeparatorColumn;
		private ToolStripMenuItem menuItemColumnsVisible;
		private Label labelProduction;
		private Button buttonProduction;
		private ComboBox comboBoxAction;
		private Label labelAction;
		private Button buttonOrder;
		private System.ComponentModel.IContainer components = null;

		public ControlOrders()
		{
			InitializeComponent();

			mName = "Orders";
			mTitle = "Kontrola czynności";
			mHelpTopicId = "120";
		}

		/// <summary>
		/// The columns must exist before FillMenuColumnVisible and LoadData, because LoadTable
		/// accepts saved widths only when their count equals the column count.
		/// </summary>
		public override void Init()
		{
			mTemplateName = "Kontrola czynności";

			// Columns //
			cDataView.AddColumn("Data", 100, DataType.Text, SortType.DateTime, 2, true, false, false, Align.Left);
			// This column sorts by the tag FillRow stores, which is the row's load index and not
			// the employee name.
			cDataView.AddColumn("Pracownik", 120, DataType.Text, SortType.TagInt, 0, true, false, false, Align.Left);
			cDataView.AddColumn("Zlecenie", 120, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
			cDataView.AddColumn("Przewodnik", 120, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
			cDataView.AddColumn("Czynność", 120, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
			cDataView.AddColumn("Rozpoczęcie", 70, DataType.Text, SortType.Time, 2, true, false, false, Align.Center);
			cDataView.AddColumn("Zakończenie", 70, DataType.Text, SortType.Time, 2, true, false, false, Align.Center);
			// Czas, BHPI and BHPII sort by the TimeSpan and float tags FillRow stores, not by
			// their formatted text.
			cDataView.AddColumn("Czas", 56, DataType.Text, SortType.TagTime, 2, true, false, false, Align.Center);
			cDataView.AddColumn("Noce", 56, DataType.Text, SortType.Time, 2, true, false, false, Align.Center);
			cDataView.AddColumn("BHPI", 56, DataType.Text, SortType.TagFloat, 2, true, false, false, Align.Center);
			cDataView.AddColumn("BHPII", 56, DataType.Text, SortType.TagFloat, 2, true, false, false, Align.Center);
			cDataView.AddColumn("Opis", 100, DataType.Text, SortType.Text, 3, true, false, false, Align.Left);

			// The grid calls Edit(object, EventArgs) through this delegate, which is the same
			// handler the context menu's Edit item uses.
			cDataView.EventEdit = Edit;

			// Group //
			cGroup.Init(this, buttonGroup);
			cGroup.EventSelect += SelectedGroup;
			cGroup.Fill();

			cDataView.FillMenuColumnVisible(menuItemColumnsVisible);			

			LoadData();
			
			Template.CreateMenu(this, contextMenuStrip);
		}

		/// <summary>
		/// Items with names other than "Template" and "Table" are ignored.
		/// </summary>
		public void LoadData()
		{
			if (mData == null)
				return;

			foreach (DataStreamItem data in mData.mItems)
			{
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
			// A width list of the wrong length is dropped whole and the default widths stay; for
			// example, 11 saved values against 12 columns.
			if (cDataView.mColumns.Count != data.mValues.Count)
				return;

			for (int i = 0; i < cDataView.mColumns.Count; i++)
				cDataView.mColumns[i].mSize = data.GetInt(i);

			cDataView.SetColumnsSize();
		}

		/// <summary>
		/// Writes the "Template" and "Table" items that LoadData reads back.
		/// </summary>
		public override void SaveData(DataStream stream)
		{
			stream.AddGroup(mName);
				stream.AddData("Template", mTemplateActive);
				SaveTable(stream);
			stream.EndGroup();
		}

		private void SaveTable(DataStream stream)
		{
			// Writes one value per column in column order, which matches index i in LoadTable.
			stream.AddData("Table");
			foreach (DataViewColumn column in cDataView.mColumns)
				stream.AddValue(column.mSize);
		}

		public override void ShowModule()
		{
			base.ShowModule();

			FormMain.mInstance.SetModule(this);
			FormMain.mInstance.ToolStripModuleShow(true);

			if (mGroupUpdated != Group.mUpdated)
			{
				mGroupUpdated = Group.mUpdated;
				cGroup.UpdateData();
			}

			// A change in employees clears the grid and the group selection, because the rows and
			// mEmployees may refer to old employee data.
			if (mEmployeeUpdated != Employee.mUpdated)
			{
				mEmployeeUpdated = Employee.mUpdated;
				cDataView.ClearData();
				cGroup.ClearSelection();
			}

			// A change in orders clears the grid and rebuilds the action list from mProduction.
			if (mOrderUpdated != Order.mUpdated)
			{
				mOrderUpdated = Order.mUpdated;
				cDataView.ClearData();
				FillActions();
			}

			cGroup.Select();
		}

		public override void HideModule()
		{
			base.HideModule();
			FormMain.mInstance.ToolStripModuleHide();
		}
		
		/// <summary>
		/// Index 0 is "- Dowolny -" and index i &gt;= 1 is mProduction.mActions[i - 1], the mapping
		/// that comboBoxAction_SelectedIndexChanged relies on.
		/// </summary>
		private void FillActions()
		{
			comboBoxAction.Items.Clear();
			comboBoxAction.Items.Add("- Dowolny -");

			if (mProduction != null)
				foreach (Action action in mProduction.mActions)
					comboBoxAction.Items.Add(action.Description);

			// A production with mOnlyOrders and exactly one action forces that action and locks
			// the combo. Setting SelectedIndex raises comboBoxAction_SelectedIndexChanged, which
			// then sets mAction.
			if (mProduction != null)
				if (mProduction.mOnlyOrders)
					if (mProduction.mActions.Count == 1)
					{
						comboBoxAction.Enabled = false;
						comboBoxAction.SelectedIndex = 1;
						return;
					}

			comboBoxAction.Enabled = true;
			comboBoxAction.SelectedIndex = 0;
		}

		private void SelectedGroup(object sender, Group group)
		{
			comboBoxEmployee.Items.Clear();
			// mEmployees is replaced before SelectedIndex is set, because
			// comboBoxEmployee_SelectedIndexChanged indexes into it.
			mEmployees = Group.GetEmployees(group);
			comboBoxEmployee.Items.Add("- Dowolny -");

			foreach (Employee employee in mEmployees)
				comboBoxEmployee.Items.Add(employee.FullName);

			if (comboBoxEmployee.Items.Count > 0)
				comboBoxEmployee.SelectedIndex = 0;
			else
				mEmployee = null;

			cDataView.ClearData();
			cDataView.UpdateData();
		}

		private void comboBoxEmployee_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Picking the same employee again returns early, so the grid is not cleared.
			Employee employee = comboBoxEmployee.SelectedIndex != 0 ? mEmployees[comboBoxEmployee.SelectedIndex - 1] : null;
			if (mEmployee == employee)
				return;

			mEmployee = employee;

			// The Pracownik column is shown only when no single employee is chosen.
			cDataView.SetColumnVisible(1, mEmployee == null);
			cDataView.ClearData();
		}

		private void buttonProduction_Click(object sender, EventArgs e)
		{
			Production.mSelect.SetAny(true);
			Production.mSelect.Set(mProduction);

			// After OK, a production equal to the current one returns without refilling the
			// actions or clearing the grid.
			if (Production.mSelect.ShowDialog(this) == DialogResult.OK)
			{
				Production production = Production.mSelect.Get();
				if (mProduction == production)
					return;

				mProduction = production;
				// FillActions runs after mProduction is set, so the action list comes from the new
				// production.
				buttonProduction.Text = mProduction != null ? mProduction.Description : "- Dowolne -";
				FillActions();

				// The Zlecenie column is shown only when no production filter is set.
				cDataView.SetColumnVisible(2, mProduction == null);
				cDataView.ClearDataAndUpdate();
			}
		}

		private void comboBoxAction_SelectedIndexChanged(object sender, EventArgs e)
		{
			// An index above 0 exists only when FillActions added actions, which happens only with
			// mProduction set, so mProduction is not null here in that case.
			Action action = comboBoxAction.SelectedIndex != 0 ? mProduction.mActions[comboBoxAction.SelectedIndex - 1] : null;
			if (mAction == action)
				return;

			mAction = action;

			// The Przewodnik column is shown only with no action filter.
			cDataView.SetColumnVisible(3, action == null);
			cDataView.ClearDataAndUpdate();
		}

		/// <summary>
		/// The offered orders come from mPeriodsAll of the last report, so the list is empty before
		/// any report or when no production is chosen. IndexOf skips duplicate orders.
		/// </summary>
		private void buttonOrder_Click(object sender, EventArgs e)
		{
			mOrders.Clear();
			if (mProduction != null)
			{
				foreach (ProductionPeriod pp in mPeriodsAll)
				{
					if (pp.Production != mProduction)
						continue;

					if (mAction != null)
						if (pp.Action != mAction)
							continue;

					if (mOrders.IndexOf(pp.Order) != -1)
						continue;

					mOrders.Add(pp.Order);
				}
			}

			Order.mSelect.Set(mOrders);

			if (Order.mSelect.ShowDialog(this) == DialogResult.OK)
			{
				Order order = Order.mSelect.Get();
				if (mOrder == order)
					return;

				mOrder = order;
				buttonOrder.Text = mOrder != null ? mOrder.Description : "- Dowolna -";

				// The Czynność column is shown only with no order filter.
				cDataView.SetColumnVisible(4, order == null);
				cDataView.ClearDataAndUpdate();
			}
		}

		/// <summary>
		/// Does nothing without edit rights or without a selected row.
		/// </summary>
		private void Edit(object sender, EventArgs e)
		{
			if (!User.CanEditOrders())
				return;

			if (cDataView.mSelectedItem == null)
				return;

			Edit((DataViewRow)cDataView.mSelectedItem);
		}

		private void Edit(DataViewRow row)
		{
			ProductionPeriod period = (ProductionPeriod)row.mTag;

			// After OK, UpdateRow refills the row in place from the period object kept in its tag.
			FormOrderPeriod form = new FormOrderPeriod(period, cPeriod.From, Employee.Get(period.EmployeeId), null);
			if (form.ShowDialog(this) != DialogResult.OK)
				return;

			UpdateRow(row);
		}

		private void buttonReport_Click(object sender, EventArgs e)
		{
			DateTime begin = cPeriod.From;
			// Adds 23:59:59 to To, so when To is at midnight the whole last day falls inside the
			// range.
			DateTime end = cPeriod.To.Add(new TimeSpan(23, 59, 59));

			Event.Select(begin, end);
			// Loads the periods of all group employees, or of the one chosen employee, as
			// GetEmployees decides.
			mPeriodsAll = ProductionPeriod.Get(GetEmployees(), null, begin, end);

			mPeriods.Clear();
			// With an order chosen, only periods whose order has the same mBarcode are kept;
			// periods without an order are dropped.
			if (mOrder == null)
				mPeriods.AddRange(mPeriodsAll);
			else
			{
				foreach (ProductionPeriod period in mPeriodsAll)
					if (period.Order != null)
						if (period.Order.mBarcode == mOrder.mBarcode)
							mPeriods.Add(period);
			}

			cDataView.ClearData();
			mTotalTime = new TimeSpan();
			mTotalNight = new TimeSpan();
			mTotalBHP1 = 0;
			mTotalBHP2 = 0;

			// Counts only the rows actually added; FillRow stores this count as the employee
			// cell's sort tag.
			int index = 0;
			foreach (ProductionPeriod period in mPeriods)
			{
				if (mProduction != null)
					if (period.Production != mProduction)
						continue;

				if (mAction != null)
					if (period.Action != mAction)
						continue;

				// Period.Order cannot be null here when mOrder is set, because the loop above kept
				// only periods that have an order.
				if (mOrder != null)
					if (period.Order.mBarcode != mOrder.mBarcode)
						continue;

				AddRow(period, index++);
			}

			// The summary is built after all rows, once the totals are complete.
			AddRowSummary();

			cDataView.SortRows();
			cDataView.UpdateData();
		}

		private void AddRow(ProductionPeriod period, int index)
		{
			DataViewRow row = new DataViewRow(period);
			FillRow(row, period, index);
			cDataView.AddRow(row);
		}

		private void FillRow(DataViewRow row, ProductionPeriod period, int index)
		{
			Order order = period.Order;

			// Each BHP value is the order's rate times the period's hours; for example, a rate of
			// 0.5 over 8 h gives 4, shown as "4.0000". Without an order both values are 0.
			float bhp1 = order != null ? order.mBHPI * (float)period.Time.TotalHours : 0;
			float bhp2 = order != null ? order.mBHPII * (float)period.Time.TotalHours : 0;

			TimeSpan night = CountNight(period);

			// Periods that fail IsOk are drawn in grey from the Zlecenie cell onward, and they add
			// no night time.
			Color color = period.IsOk() ? Color.White : Color.FromArgb(170, 170, 170);

			row.Add(period.GetDate(), Color.White, period.GetDate());
			row.Add(Employee.GetFullName(period.EmployeeId), Color.White, index);
			row.Add(period.ProductionString, color);
			row.Add(period.ActionString, color);
			row.Add(order != null ? order.Description : "", color);
			row.Add(period.GetBeginTime(), color);
			row.Add(period.GetEndTime(), color);
			// The tags on cells 7 to 10 hold the raw time, night and BHP numbers that UpdateRow
			// and menuItemExportSum_Click read back. A value of 0 is shown as an empty cell but is
			// still stored as 0.
			row.Add(period.GetTime(), color, period.Time);
			row.Add(Helper.ToTimeSpan(night), color, night);
			row.Add(bhp1 != 0 ? bhp1.ToString("F4") : "", color, bhp1);
			row.Add(bhp2 != 0 ? bhp2.ToString("F4") : "", color, bhp2);
			row.Add(period.GetInfo());

			// Time is added to the totals even for periods that fail IsOk.
			mTotalTime = mTotalTime.Add(period.Time);
			mTotalNight = mTotalNight.Add(night);
			mTotalBHP1 += bhp1;
			mTotalBHP2 += bhp2;
		}

		private void AddRowSummary()
		{
			// The row has 12 cells in column order; only time, night and the two BHP totals carry
			// values, and zero BHP totals are shown as empty.
			DataViewRow row = new DataViewRow();

			row.Add("Podsumowanie");
			row.Add("");
			row.Add("");
			row.Add("");
			row.Add("");
			row.Add("");
			row.Add("");
			row.Add(Helper.ToTimeSpan(mTotalTime));
			row.Add(Helper.ToTimeSpan(mTotalNight));
			row.Add(mTotalBHP1 != 0 ? mTotalBHP1.ToString("F4") : "");
			row.Add(mTotalBHP2 != 0 ? mTotalBHP2.ToString("F4") : "");
			row.Add("");

			cDataView.SetRowSummary(row);
		}

		private void UpdateRow(DataViewRow row)
		{
			// The edited period's cells are filled again as AddRow fills them, keeping the row's
			// index, and its old time and allowances leave the totals before the new ones enter.
			mTotalTime = mTotalTime.Subtract((TimeSpan)row.mCells[7].mTag);
			mTotalNight = mTotalNight.Subtract((TimeSpan)row.mCells[8].mTag);
			mTotalBHP1 -= (float)row.mCells[9].mTag;
			mTotalBHP2 -= (float)row.mCells[10].mTag;
			int index = (int)row.mCells[1].mTag;
			row.mCells.Clear();
			FillRow(row, (ProductionPeriod)row.mTag, index);
			// The new cells are bound to the columns, as ControlDataView.AddRow binds them.
			row.SetColumns(cDataView.mColumns);
			// Replaces the summary row with one built from the corrected totals.
			AddRowSummary();
			cDataView.UpdateData();
		}

		private List<Employee> GetEmployees()
		{
			return mEmployee == null ? mEmployees : new List<Employee>(new Employee[] {mEmployee});
		}

		/// <summary>
		/// Night time is counted inside the window from Settings.mNightFrom to Settings.mNightTo
		/// minutes after midnight of the day the period begins, and inside the same window of the
		/// day before, which reaches into that day when it passes midnight. Periods that fail
		/// IsOk count no night time. Example: with a window of 0 to 360 (00:00–06:00), a period
		/// from 04:00 to 08:00 gives 06:00 − 04:00 = 2 h; with 1320 to 1800 (22:00–06:00), a
		/// period from 03:00 to 05:00 gives 2 h from the night that began the evening before.
		/// </summary>
		private TimeSpan CountNight(ProductionPeriod period)
		{
			if (!period.IsOk())
				return new TimeSpan();

			DateTime date = period.mBegin.mMain.mDateTime;
			// Checks two windows because a window that passes midnight, begun the evening before,
			// can cover the early hours of the start day.
			return CountNight(period, date) + CountNight(period, date.AddDays(-1));
		}

		private TimeSpan CountNight(ProductionPeriod period, DateTime date)
		{
			// The minute offsets can go past 1440; for example, 1800 gives 06:00 on the next day.
			DateTime nightFrom = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0).AddMinutes(Settings.mNightFrom);
			DateTime nightTo = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0).AddMinutes(Settings.mNightTo);

			DateTime periodFrom = period.mBegin.mMain.mDateTime;
			DateTime periodTo = period.mEnd.mMain.mDateTime;

			if (periodFrom <= nightFrom && periodTo >= nightTo)
				return nightTo - nightFrom;

			// This case is reached only when the period ends before nightTo, because the covering
			// case above has already failed.
			if (periodFrom <= nightFrom && periodTo >= nightFrom )
				return periodTo - nightFrom;

			// The period lies wholly inside the window.
			if (periodFrom > nightFrom && periodTo < nightTo)
				return periodTo - periodFrom;

			// The period starts inside the window and ends after it. Tracing the window 0 to 360
			// with a period from 04:00 to 08:00: the first three tests fail, and this one gives
			// 06:00 − 04:00 = 2 h.
			if (periodFrom <= nightTo && periodTo >= nightTo)
				return nightTo - periodFrom;

			// The period and the window do not overlap.
			return new TimeSpan();
		}

		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Edit is enabled only with edit rights and a selected row.
			if (!User.CanEditOrders())
				menuItemEdit.Enabled = false;
			else
				menuItemEdit.Enabled = cDataView.mSelectedItem != null;
		}

		private void menuItemEdit_Click(object sender, EventArgs e)
		{
			Edit(sender, e);
		}

		private void menuItemExportSum_Click(object sender, EventArgs e)
		{
			saveFileDialog.FileName = "Kontrola czynności (" + cPeriod.FromText + " - " + cPeriod.ToText + ")" + ".txt";
			
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
				return;

			// Collects each distinct employee id in row order, so the file has one line per
			// employee.
			List<int> employeeIds = new List<int>();
			foreach (DataViewRow row in cDataView.mRows)
				if (employeeIds.IndexOf(((ProductionPeriod)row.mTag).EmployeeId) == -1)
					employeeIds.Add(((ProductionPeriod)row.mTag).EmployeeId);

			using (StreamWriter sw = new StreamWriter(File.Open(saveFileDialog.FileName, FileMode.Create), System.Text.Encoding.Default))
			{
				foreach (int employeeId in employeeIds)
				{
					TimeSpan timeSpan = new TimeSpan(0);
					float bhp1 = 0;
					float bhp2 = 0;
					float bhp = 0;
					TimeSpan nightTimeSpan = new TimeSpan(0);

					foreach (DataViewRow row in cDataView.mRows)
						if (((ProductionPeriod)row.mTag).EmployeeId == employeeId)
						{
							// Hidden columns keep their cells, so time, night, BHP I and BHP II are
							// always cells 7 to 10; bhp is the sum of both allowances.
							timeSpan += (TimeSpan)row.mCells[7].mTag;
							nightTimeSpan += (TimeSpan)row.mCells[8].mTag;
							bhp1 += (float)row.mCells[9].mTag;
							bhp2 += (float)row.mCells[10].mTag;
							bhp += (float)row.mCells[9].mTag + (float)row.mCells[10].mTag;
						}

					// Each line holds the employee number, total hours, BHP I, BHP II, their sum
					// and night hours, separated by spaces. The numbers are formatted in the
					// current culture, so 7.5 hours may appear as "7,5".
					sw.WriteLine(Employee.Get(employeeId).mNumber.ToString() + " " + timeSpan.TotalHours.ToString() + " " + bhp1.ToString() + " " + bhp2.ToString() + " " + bhp.ToString() + " " + nightTimeSpan.TotalHours.ToString());
				}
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
			if (Export.ShowSaveFileDialogPdf(mTitle))
			{
				Template.MakePdf(GetTemplateActiveFullname());
			}
		}

		/// <summary>
		/// Writes nothing unless the save dialog is confirmed. It writes the filter and period
		/// header lines, then the grid and its summary.
		/// </summary>
		public override void ExportXls()
		{
			if (Export.ShowSaveFileDialogXls(mTitle))
			{
				Export.ExcelPrepare();
				Export.ExcelAddSheet();
				Export.ExcelSetColumnsSize(cDataView);
				Export.ExcelTitle(mTitle);
				Export.ExcelData("Grupa: " + cGroup.mSelected.mName);
				Export.ExcelData("Pracownik: " + comboBoxEmployee.Text);
				Export.ExcelData("Przewodnik: " + comboBoxAction.Text);
				Export.ExcelData("Zlecenie: " + buttonProduction.Text);
				Export.ExcelData("Czynność: " + buttonOrder.Text);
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
				Export.TextData("Czynność: " + buttonOrder.Text);
				Export.TextData("Przewodnik: " + comboBoxAction.Text);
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
			switch (data)
			{
				case "[#grupa]":
					return cGroup.mSelected.mName;

				case "[#pracownik]":
					return comboBoxEmployee.Text;

				case "[#zlecenie]":
					return buttonProduction.Text;

				case "[#przewodnik]":
					return comboBoxAction.Text;

				case "[#czynność]":
					return buttonOrder.Text;

				case "[#okres]":
					return cPeriod.Period;

				case "[#od]":
					return cPeriod.FromText;

				case "[#do]":
					return cPeriod.ToText;
			}

			return "";
		}

		/// <summary>
		/// Maps the field name to its cell index and returns that cell's text in the given row.
		/// </summary>
		public override string GetTemplateTableData(string table, string data, int row)
		{
			int index = GetTemplateTableDataIndex(table, data);
			return index != -1 ? cDataView.mRows[row].mCells[index].mText : "";
		}

		public override string GetTemplateTableSummary(string table, string data)
		{
			// Only time, night and the two BHP totals have summary values; other fields and a
			// missing summary give "".
			if (cDataView.mRowSummary == null)
				return "";

			switch (data)
			{
				case "#czas":
					return cDataView.mRowSummary.mCells[7].mText;

				case "#noce":
					return cDataView.mRowSummary.mCells[8].mText;

				case "#bhp1":
					return cDataView.mRowSummary.mCells[9].mText;

				case "#bhp2":
					return cDataView.mRowSummary.mCells[10].mText;
			}

			return "";
		}

		public override bool CheckTemplateTableRow(string table, int index)
		{
			// Accepts only row indices inside the grid's current row list.
			if (!(index >= 0 && index < cDataView.mRows.Count) || cDataView.mRows.Count == 0)
				return false;

			return true;
		}

		public override string[] GetTemplateData()
		{
			return new string[] { "#grupa", "#pracownik", "#zlecenie", "#przewodnik", "#czynność", "#okres", "#od", "#do" };
		}

		public override string[] GetTableTemplateData(string table)
		{
			return new string[] { "#data", "#pracownik", "#zlecenie", "#przewodnik", "#czynność", "#rozpoczęcie", "#zakończenie", "#czas", "#noce", "#bhp1", "#bhp2", "#opis" };
		}

		public override bool CheckTemplateTableData(string table, string data)
		{
			// The employee, production and order fields are left out when their filter is fixed;
			// other fields are used only when their column is visible.
			if (data == "#pracownik" && mEmployee != null)
				return false;

			if (data == "#zlecenie" && mProduction != null)
				return false;

			if (data == "#czynność" && mOrder != null)
				return false;

			int index = GetTemplateTableDataIndex(table, data);
			return index != -1 && cDataView.mColumns[index].mVisible;
		}

		public override bool HaveTemplateTableSummary()
		{
			return true;
		}

		/// <summary>
		/// These indices must match the column order set up in Init and the cell order filled in
		/// FillRow.
		/// </summary>
		private int GetTemplateTableDataIndex(string table, string data)
		{
			switch (data)
			{
				case "#data":
					return 0;

				case "#pracownik":
					return 1;

				case "#zlecenie":
					return 2;

				case "#przewodnik":
					return 3;

				case "#czynność":
					return 4;

				case "#rozpoczęcie":
					return 5;

				case "#zakończenie":
					return 6;

				case "#czas":
					return 7;

				case "#noce":
					return 8;

				case "#bhp1":
					return 9;

				case "#bhp2":
					return 10;

				case "#opis":
					return 11;
			}

			return -1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the filter controls, the grid and its context menu. It also attaches the combo,
		/// button and menu handlers that drive the module.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.comboBoxEmployee = new System.Windows.Forms.ComboBox();
            this.labelEmployee = new System.Windows.Forms.Label();
            this.buttonGroup = new System.Windows.Forms.Button();
            this.labelGroup = new System.Windows.Forms.Label();
            this.cDataView = new PelviRel.ControlDataView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorColumn = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemColumnsVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorExport = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportSum = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEventPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.cPeriod = new PelviRel.ControlPeriod();
            this.buttonReport = new System.Windows.Forms.Button();
            this.labelOrder = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.labelProduction = new System.Windows.Forms.Label();
            this.buttonProduction = new System.Windows.Forms.Button();
            this.comboBoxAction = new System.Windows.Forms.ComboBox();
            this.labelAction = new System.Windows.Forms.Label();
            this.buttonOrder = new System.Windows.Forms.Button();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxEmployee
            // 
            this.comboBoxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmployee.FormattingEnabled = true;
            this.comboBoxEmployee.Location = new System.Drawing.Point(71, 31);
            this.comboBoxEmployee.MaxDropDownItems = 32;
            this.comboBoxEmployee.Name = "comboBoxEmployee";
            this.comboBoxEmployee.Size = new System.Drawing.Size(178, 21);
            this.comboBoxEmployee.TabIndex = 47;
            this.comboBoxEmployee.SelectedIndexChanged += new System.EventHandler(this.comboBoxEmployee_SelectedIndexChanged);
            // 
            // labelEmployee
            // 
            this.labelEmployee.Location = new System.Drawing.Point(5, 35);
            this.labelEmployee.Margin = new System.Windows.Forms.Padding(5);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.Size = new System.Drawing.Size(60, 13);
            this.labelEmployee.TabIndex = 46;
            this.labelEmployee.Text = "Pracownik";
            this.labelEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonGroup
            // 
            this.buttonGroup.Location = new System.Drawing.Point(70, 4);
            this.buttonGroup.Margin = new System.Windows.Forms.Padding(0);
            this.buttonGroup.Name = "buttonGroup";
            this.buttonGroup.Size = new System.Drawing.Size(180, 23);
            this.buttonGroup.TabIndex = 45;
            this.buttonGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGroup.UseVisualStyleBackColor = true;
            // 
            // labelGroup
            // 
            this.labelGroup.Location = new System.Drawing.Point(5, 9);
            this.labelGroup.Margin = new System.Windows.Forms.Padding(5);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(60, 13);
            this.labelGroup.TabIndex = 44;
            this.labelGroup.Text = "Grupa";
            this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cDataView
            // 
            this.cDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDataView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cDataView.ContextMenuStrip = this.contextMenuStrip;
            this.cDataView.Location = new System.Drawing.Point(3, 136);
            this.cDataView.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.cDataView.Name = "cDataView";
            this.cDataView.Size = new System.Drawing.Size(614, 129);
            this.cDataView.TabIndex = 43;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemEdit,
            this.toolStripSeparatorColumn,
            this.menuItemColumnsVisible,
            this.menuItemSeparatorExport,
            this.menuItemExport,
            this.menuItemExportSum,
            this.menuItemSeparatorPrint,
            this.menuItemPrintPreview,
            this.menuItemPrint,
            this.menuItemEventPrintQuick});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(252, 176);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Image = global::PelviRel.Properties.Resources.MenuItemEdit;
            this.menuItemEdit.Name = "menuItemEdit";
            this.menuItemEdit.Size = new System.Drawing.Size(251, 22);
            this.menuItemEdit.Text = "Edytuj";
            this.menuItemEdit.Click += new System.EventHandler(this.menuItemEdit_Click);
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
            this.toolStripMenuItem1});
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
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::PelviRel.Properties.Resources.MenuItemExportTxt;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "Text";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.menuItemExportTxt_Click);
            // 
            // menuItemExportSum
            // 
            this.menuItemExportSum.Image = global::PelviRel.Properties.Resources.MenuItemExport;
            this.menuItemExportSum.Name = "menuItemExportSum";
            this.menuItemExportSum.Size = new System.Drawing.Size(251, 22);
            this.menuItemExportSum.Text = "Eksportuj (Suma)";
            this.menuItemExportSum.Click += new System.EventHandler(this.menuItemExportSum_Click);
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
            // cPeriod
            // 
            this.cPeriod.Location = new System.Drawing.Point(255, 44);
            this.cPeriod.Name = "cPeriod";
            this.cPeriod.Size = new System.Drawing.Size(260, 50);
            this.cPeriod.TabIndex = 42;
            // 
            // buttonReport
            // 
            this.buttonReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonReport.Location = new System.Drawing.Point(522, 4);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(95, 128);
            this.buttonReport.TabIndex = 41;
            this.buttonReport.Text = "Przelicz";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // labelOrder
            // 
            this.labelOrder.Location = new System.Drawing.Point(5, 114);
            this.labelOrder.Margin = new System.Windows.Forms.Padding(5);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Size = new System.Drawing.Size(60, 13);
            this.labelOrder.TabIndex = 48;
            this.labelOrder.Text = "Czynność";
            this.labelOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "*.txt";
            this.saveFileDialog.Filter = "Dane|*.txt|Wszystkie pliki|*.*";
            this.saveFileDialog.Title = "Export kontroli czynności";
            // 
            // labelProduction
            // 
            this.labelProduction.Location = new System.Drawing.Point(0, 60);
            this.labelProduction.Margin = new System.Windows.Forms.Padding(5);
            this.labelProduction.Name = "labelProduction";
            this.labelProduction.Size = new System.Drawing.Size(65, 13);
            this.labelProduction.TabIndex = 50;
            this.labelProduction.Text = "Zlecenie";
            this.labelProduction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonProduction
            // 
            this.buttonProduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonProduction.Location = new System.Drawing.Point(70, 57);
            this.buttonProduction.Name = "buttonProduction";
            this.buttonProduction.Size = new System.Drawing.Size(180, 21);
            this.buttonProduction.TabIndex = 52;
            this.buttonProduction.Text = "- Dowolne -";
            this.buttonProduction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonProduction.UseVisualStyleBackColor = true;
            this.buttonProduction.Click += new System.EventHandler(this.buttonProduction_Click);
            // 
            // comboBoxAction
            // 
            this.comboBoxAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxAction.FormattingEnabled = true;
            this.comboBoxAction.Location = new System.Drawing.Point(71, 84);
            this.comboBoxAction.Name = "comboBoxAction";
            this.comboBoxAction.Size = new System.Drawing.Size(178, 21);
            this.comboBoxAction.TabIndex = 53;
            this.comboBoxAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxAction_SelectedIndexChanged);
            // 
            // labelAction
            // 
            this.labelAction.Location = new System.Drawing.Point(-6, 84);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(74, 20);
            this.labelAction.TabIndex = 54;
            this.labelAction.Text = "Przewodnik";
            this.labelAction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonOrder
            // 
            this.buttonOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOrder.Location = new System.Drawing.Point(70, 110);
            this.buttonOrder.Name = "buttonOrder";
            this.buttonOrder.Size = new System.Drawing.Size(180, 21);
            this.buttonOrder.TabIndex = 55;
            this.buttonOrder.Text = "- Dowolna -";
            this.buttonOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOrder.UseVisualStyleBackColor = true;
            this.buttonOrder.Click += new System.EventHandler(this.buttonOrder_Click);
            // 
            // ControlOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonOrder);
            this.Controls.Add(this.comboBoxAction);
            this.Controls.Add(this.labelAction);
            this.Controls.Add(this.buttonProduction);
            this.Controls.Add(this.labelProduction);
            this.Controls.Add(this.comboBoxEmployee);
            this.Controls.Add(this.labelOrder);
            this.Controls.Add(this.buttonGroup);
            this.Controls.Add(this.labelEmployee);
            this.Controls.Add(this.cDataView);
            this.Controls.Add(this.labelGroup);
            this.Controls.Add(this.cPeriod);
            this.Controls.Add(this.buttonReport);
            this.Name = "ControlOrders";
            this.Size = new System.Drawing.Size(620, 268);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
