/*
 * A module screen that lists, for the employees of a chosen group and a chosen day, what each one
 * is working on, built from their production events. Init adds the six columns, wires the group
 * picker, applies settings left in the static mData and then builds the print-template menu. The
 * show button or the refresh timer calls ShowEmployees, which computes a widened time window,
 * passes it to Event.Select and adds one row per employee through AddRow. SaveData writes the same
 * keys that LoadData reads, and the template and export methods read the finished rows back by
 * fixed column position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PelviRel
{
	public class ControlOrderStatus : ControlModule
	{
		/// <summary>
		/// Employees of the selected group, set only by SelectedGroup; ShowEmployees iterates this
		/// list, so a group must be selected before rows are built.
		/// </summary>
		private List<Employee> mEmployees;
		/// <summary>
		/// Start and end of the query window, set by ShowEmployees and read by AddRow for every
		/// employee in the same pass.
		/// </summary>
		private DateTime mFrom;
		private DateTime mTo;

		/// <summary>
		/// Saved settings handed in from outside this class; LoadData applies them once and then
		/// sets the field to null.
		/// </summary>
		public static DataStreamGroup mData;

		private ControlGroup cGroup = new ControlGroup();
        private CheckBox checkBoxUpdate;
		private Button buttonShow;
        private Label labelDate;
        public DateTimePicker dateTime;
        private Button buttonGroup;
        private Label labelGroup;
        private Label labelUpdate;
        private ControlDataView cDataView;
        /// <summary>
        /// True while ShowEmployees is running, so a timer tick arriving during a rebuild is
        /// skipped.
        /// </summary>
        private bool mUpdating = false;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemPrintPreview;
        private ToolStripMenuItem menuItemPrint;
        private ToolStripMenuItem menuItemExport;
        private ToolStripMenuItem menuItemExportXls;
        private ToolStripMenuItem menuItemExportPdf;
        private ToolStripMenuItem menuItemExportTxt;
        private ToolStripSeparator menuItemSeparatorPrint;
        private ToolStripMenuItem menuItemEventPrintQuick;
        /// <summary>
        /// Last seen values of Group.mUpdated and Employee.mUpdated; ShowModule compares them to
        /// decide whether cached data must be refreshed.
        /// </summary>
        private long mGroupUpdated = 0;
        private long mEmployeeUpdated = 0;
        /// <summary>
        /// Whether the selected date is the current day, which decides how AddRow words the status
        /// of an open activity.
        /// </summary>
        private bool mToday = false;
        private System.ComponentModel.IContainer components = null;

		public ControlOrderStatus()
		{
			InitializeComponent();

			mName = "OrderStatus";
			mTitle = "Podgląd czynności";
			mHelpTopicId = "100";
		}

		public override void Init()
        {
            mTemplateName = "Podgląd czynności";

			dateTime.Value = DateTime.Now;
			cDataView.mColFreeze = -1;
			// Column order matters: GetTemplateTableData reads cells by these indexes and
			// LoadTable applies saved widths by position.
			cDataView.AddColumn("Pracownik",130, DataType.Text, SortType.Text, 0, true, false, false, Align.Left);
            cDataView.AddColumn("Zlecenie", 140, DataType.Text, SortType.Text, 0, true, false, false, Align.Left);
            cDataView.AddColumn("Przewodnik", 120, DataType.Text, SortType.Text, 0, true, false, false, Align.Left);
            cDataView.AddColumn("Czynność", 100, DataType.Text, SortType.Text, 0, true, false, false, Align.Left);
			cDataView.AddColumn("Rozpoczęcie",75, DataType.Text, SortType.Time, 0, true, false, false, Align.Center);
			cDataView.AddColumn("Status",200, DataType.Text, SortType.Text, 0, true, false, false, Align.Left);
			cDataView.EventEdit = new EventHandler(Edit);

			cGroup.Init(this, buttonGroup);
            cGroup.EventSelect += new EventGroupSelect(SelectedGroup);
            cGroup.Fill();

            // Runs after the columns are added, because LoadTable ignores saved widths unless
            // their count matches the column count.
            LoadData();
			Template.CreateMenu(this, contextMenuStrip);
		}

        public void LoadData()
        {
            if (mData == null)
                return;

            foreach(DataStreamItem item in mData.mItems)
            {
                switch(item.mName)
                {
                    case "Update":
                        checkBoxUpdate.Checked = item.GetBool();
                        break;
                    case "UpdateTime":
                        // Stored in minutes and converted to milliseconds, e.g. 5 becomes 300000,
                        // the same as the designer default.
                        timer.Interval = item.GetInt() * 60000;
                        break;
                    case "Template" :
                        item.Get(ref mTemplateActive);
                        break;
                    case "Table" :
                        LoadTable(item);
                        break;
                }
            }
            // Cleared so the same saved settings are not applied a second time.
            mData = null;
        }

        private void LoadTable(DataStreamItem data)
        {
            // A saved width list of a different length, for example from a layout with another
            // column count, is ignored rather than applied partly.
            if (cDataView.mColumns.Count != data.mValues.Count)
                return;
            for (int t = 0; t < cDataView.mColumns.Count; t++)
                cDataView.mColumns[t].mSize = data.GetInt(t);
            cDataView.SetColumnsSize();
        }

		public override void SaveData(DataStream stream)
		{
			stream.AddGroup(mName);
			stream.AddData("Update", checkBoxUpdate.Checked);
			// Integer division turns milliseconds back into whole minutes; 90000 ms would be saved
			// as 1.
			stream.AddData("UpdateTime", timer.Interval / 60000);
            stream.AddData("Template", mTemplateActive);
            SaveTable(stream);
			stream.EndGroup();
		}

        private void SaveTable(DataStream stream)
        {
            stream.AddData("Table");
            foreach (DataViewColumn column in cDataView.mColumns)
                stream.AddValue(column.mSize);
        }

		public override void ShowModule()
		{
			base.ShowModule();
			FormMain.mInstance.SetModule(this);
			FormMain.mInstance.ToolStripModuleShow(true);
            // Group data is reloaded only when the global counter moved since this module last saw
            // it.
            if (mGroupUpdated != Group.mUpdated)
            {
                mGroupUpdated = Group.mUpdated;
                cGroup.UpdateData();
            }
            if (mEmployeeUpdated != Employee.mUpdated)
            {
                mEmployeeUpdated = Employee.mUpdated;
                // After an employee change the shown rows and the group selection refer to old
                // employee data, so both are cleared.
                cDataView.ClearData();
                cGroup.ClearSelection();
            }
            cGroup.Select();
            // Refreshing resumes only if the checkbox is on; HideModule turns the timer off again.
            timer.Enabled = checkBoxUpdate.Checked;
        }

        public override void HideModule()
        {
            base.HideModule();
            timer.Enabled = false;
            FormMain.mInstance.ToolStripModuleHide();
        }

        private void SelectedGroup(object sender, Group group)
        {
            mEmployees = Group.GetEmployees(group);
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            ShowEmployees();
        }

        private void ShowEmployees()
        {
            mUpdating = true;
            Helper.SetWaitCursor(true);
            cDataView.ClearRows();
            mToday = IsToday(dateTime.Value);
            // The window spans the selected day plus three hours on each side, e.g. 10 March gives
            // 9 March 21:00:00 to 11 March 02:59:59, so events just before midnight or just after
            // the day's end are included.
            mFrom = new DateTime(dateTime.Value.Year, dateTime.Value.Month, dateTime.Value.Day, 0, 0, 0);
            mFrom = mFrom.AddHours(-3);
            mTo = new DateTime(dateTime.Value.Year, dateTime.Value.Month, dateTime.Value.Day, 23, 59, 59);
            mTo = mTo.AddHours(3);
            Event.Select(mFrom, mTo);
            foreach (Employee employee in mEmployees)
                AddRow(employee);
            cDataView.SortRows();
            cDataView.UpdateData();
            Helper.SetWaitCursor(false);
            mUpdating = false;
        }

        private static Color mColorRed = Color.FromArgb(255, 210, 210);
        private static Color mColorBlue = Color.FromArgb(210, 210, 255);
        /// <summary>
        /// Builds one row from the employee's events in the window, looking only at the last event
        /// and the one before it. No events gives an empty red row; a last event that is a begin
        /// gives a blue row for the running activity; a last event with no previous event, or with
        /// a previous end, gives a red row without a start; otherwise the previous event's activity
        /// is shown with end time and duration.
        /// </summary>
        private void AddRow(Employee emp)
        {
            List<ProductionEvent> productionEvents = ProductionEvent.Get(emp.mId, mFrom, mTo);
            // The row tag carries the employee and all events in the window, which Edit later
            // passes to the detail form.
            DataViewRow item = new DataViewRow(new StatusItem(emp, productionEvents));
            item.Add(emp.FullName);

            if (productionEvents.Count == 0)
            {
                item.Add("");
                item.Add("");
                item.Add("");
                item.Add("");
                item.Add("");
                item.SetColor(mColorRed);
            }
            else
            {
                ProductionEvent eventLast = productionEvents[productionEvents.Count - 1];
                if (eventLast.IsBegin())
                {
                    item.Add(eventLast.ProductionString);
                    item.Add(eventLast.ActionString);
                    item.Add(eventLast.OrderString);
                    item.Add(Helper.ToTime(eventLast.DateTime));
                    // For today the text shows time elapsed up to now; for another day such a
                    // figure would be meaningless, so the start time is repeated instead.
                    if (mToday) item.Add("Czas: " + Helper.ToTimeSpan(DateTime.Now - eventLast.DateTime));
                    else item.Add("Rozpoczęcie: " + Helper.ToTime(eventLast.DateTime));
                    item.SetColor(mColorBlue);
                }
                else
                {
                    // With only one event in the list there is no previous event, which leads to
                    // the missing-start case below.
                    ProductionEvent eventPrev = productionEvents.Count > 1 ? productionEvents[productionEvents.Count - 2] : null;
                    if (eventPrev == null || eventPrev.IsEnd())
                    {
                        item.Add("");
                        item.Add("");
                        item.Add("");
                        item.Add("");
                        item.Add("Brak rozpoczęcia czynności");
                        item.SetColor(mColorRed);
                    }
                    else
                    {
                        item.Add(eventPrev.ProductionString);
                        item.Add(eventPrev.ActionString);
                        item.Add(eventPrev.OrderString);
                        item.Add(Helper.ToTime(eventPrev.DateTime));
                        // Duration is measured between the two events, e.g. a previous event at
                        // 08:00 and a last one at 10:30 give 2 hours 30 minutes.
                        item.Add("Zakończenie: " + Helper.ToTime(eventLast.DateTime) + ", czas: " + Helper.ToTimeSpan(eventLast.DateTime - eventPrev.DateTime));
                        item.SetColor(mColorRed);
                    }
                }
            }
            cDataView.AddRow(item);
        }

        private void Edit(object sender, EventArgs e)
        {
            if (cDataView.mSelectedItem == null)
                return;
            // The detail form gets the selected date and the StatusItem stored as the row tag in
            // AddRow.
            FormStatus form = new FormStatus(dateTime.Value, (StatusItem)((DataViewRow)cDataView.mSelectedItem).mTag);
            form.ShowDialog(this);
            form.Dispose();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Skips this tick instead of starting a second rebuild while one is still running.
            if (mUpdating)
                return;
            ShowEmployees();
        }

        private void labelUpdate_DoubleClick(object sender, EventArgs e)
        {
            // The dialog works in minutes; the accepted value is converted back to milliseconds
            // for the timer.
            FormStatusUpdate form = new FormStatusUpdate(timer.Interval / 60000);
            if(form.ShowDialog(this) == DialogResult.OK)
                timer.Interval = (int)form.numericUpDown.Value * 60000;
        }

        private void labelUpdate_MouseEnter(object sender, EventArgs e)
        {
            labelUpdate.ForeColor = Color.SteelBlue;
        }

        private void labelUpdate_MouseLeave(object sender, EventArgs e)
        {
            labelUpdate.ForeColor = Color.Black;
        }

        private void dateTime_ValueChanged(object sender, EventArgs e)
        {
            // Auto refresh only makes sense for today; for another date the checkbox is unchecked,
            // and its change handler then stops the timer.
            if (IsToday(dateTime.Value))
            {
                labelUpdate.Enabled = true;
                checkBoxUpdate.Enabled = true;
            }
            else
            {
                labelUpdate.Enabled = false;
                checkBoxUpdate.Enabled = false;
                checkBoxUpdate.Checked = false;
            }
        }

        private void checkBoxUpdate_CheckedChanged(object sender, EventArgs e)
        {
            timer.Enabled = checkBoxUpdate.Checked;
        }

        
        private bool IsToday(DateTime date)
        {
            // Compares only year, month and day against the local current time, so any time of the
            // current day counts.
            return (date.Year == DateTime.Now.Year && date.Month == DateTime.Now.Month && date.Day == DateTime.Now.Day)?true:false;
        }

        #region Menu
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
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
        #endregion

        #region Template
        /// <summary>
        /// Answers a template placeholder with the selected group's name or the date text as shown
        /// in the picker; unknown placeholders give an empty string.
        /// </summary>
        public override string GetTemplateData(string data)
        {
            switch (data)
            {
                case "[#grupa]":
                    return cGroup.mSelected.mName;
                case "[#data]":
                    return dateTime.Text;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps a column placeholder to the cell text at the given row, using the column order set
        /// in Init.
        /// </summary>
        public override string GetTemplateTableData(string table, string data, int row)
        {
            switch (data)
            {
                case "#pracownik":
                    return cDataView.mRows[row].mCells[0].mText;
                case "#zlecenie":
                    return cDataView.mRows[row].mCells[1].mText;
                case "#przewodnik":
                    return cDataView.mRows[row].mCells[2].mText;
                case "#czynność":
                    return cDataView.mRows[row].mCells[3].mText;
                case "#rozpoczęcie":
                    return cDataView.mRows[row].mCells[4].mText;
                case "#status":
                    return cDataView.mRows[row].mCells[5].mText;
                default:
                    return "";
            }
        }

        public override bool CheckTemplateTableRow(string table, int index)
        {
            // Lets the template engine stop iterating once the row index passes the last row; an
            // empty table yields no rows.
            if (index >= 0 && index < cDataView.mRows.Count && cDataView.mRows.Count != 0)
                return true;
            return false;
        }

        /// <summary>
        /// Names of the single-value placeholders this module offers to the template editor.
        /// </summary>
        public override string[] GetTemplateData()
        {
            string[] data = { 
				"#grupa",
				"#data" 
			};
            return data;
        }

        /// <summary>
        /// Names of the per-row placeholders, listed in the same order as the table columns.
        /// </summary>
        public override string[] GetTableTemplateData(string table)
        {
            string[] data = { 
				"#pracownik",
				"#zlecenie",
                "#przewodnik",
				"#czynność",
				"#rozpoczęcie",
				"#status" 
			};
            return data;
        }
        #endregion

        #region Print
        /// <summary>
        /// Printing and PDF output go through the active template, which pulls its values from the
        /// template methods above.
        /// </summary>
        public override void PrintPreview()
		{
            Template.PrintPreview(GetTemplateActiveFullname());
		}

        public override void Print(bool quick)
        {
            Template.Print(GetTemplateActiveFullname(), quick);
        }
        #endregion

        #region Export
        public override void ExportPdf()
		{
			if(Export.ShowSaveFileDialogPdf(mTitle))
            {
                Template.MakePdf(GetTemplateActiveFullname());
            }
		}

		/// <summary>
		/// Runs only if the save dialog was confirmed; the steps must follow this order: prepare
		/// the workbook, size columns, write title and header lines, write rows, then save.
		/// </summary>
		public override void ExportXls()
		{
			if(Export.ShowSaveFileDialogXls(mTitle))
			{
				Export.ExcelPrepare();
				Export.ExcelSetColumnsSize(cDataView);
				Export.ExcelTitle(mTitle);
				Export.ExcelData("Grupa: " + cGroup.mSelected.mName);
				Export.ExcelData("Data: " + Helper.ToDateTime(dateTime.Value));
				Export.ExcelDataView(cDataView);
				Export.ExcelSave();
			}
		}

		/// <summary>
		/// Text export follows the same sequence as the Excel export without the column sizing
		/// step.
		/// </summary>
		public override void ExportTxt()
		{
			if(Export.ShowSaveFileDialogTxt(mTitle))
			{
				Export.TextPrepare();
				Export.TextTitle(mTitle);
				Export.TextData("Grupa: " + cGroup.mSelected.mName);
				Export.TextData("Data: " + Helper.ToDateTime(dateTime.Value));
				Export.TextDataView(cDataView);
				Export.TextSave();
			}
		}
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the timer and the context menu created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxUpdate = new System.Windows.Forms.CheckBox();
            this.buttonShow = new System.Windows.Forms.Button();
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTime = new System.Windows.Forms.DateTimePicker();
            this.buttonGroup = new System.Windows.Forms.Button();
            this.labelGroup = new System.Windows.Forms.Label();
            this.labelUpdate = new System.Windows.Forms.Label();
            this.cDataView = new PelviRel.ControlDataView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.menuItemEventPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxUpdate
            // 
            this.checkBoxUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxUpdate.AutoSize = true;
            this.checkBoxUpdate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxUpdate.Location = new System.Drawing.Point(597, 13);
            this.checkBoxUpdate.Name = "checkBoxUpdate";
            this.checkBoxUpdate.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUpdate.TabIndex = 32;
            this.checkBoxUpdate.UseVisualStyleBackColor = true;
            this.checkBoxUpdate.CheckedChanged += new System.EventHandler(this.checkBoxUpdate_CheckedChanged);
            // 
            // buttonShow
            // 
            this.buttonShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonShow.Location = new System.Drawing.Point(414, 8);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(95, 23);
            this.buttonShow.TabIndex = 31;
            this.buttonShow.Text = "Pokaż";
            this.buttonShow.UseVisualStyleBackColor = true;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(284, 13);
            this.labelDate.Margin = new System.Windows.Forms.Padding(1);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(33, 13);
            this.labelDate.TabIndex = 30;
            this.labelDate.Text = "Data";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTime
            // 
            this.dateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime.Location = new System.Drawing.Point(321, 10);
            this.dateTime.Name = "dateTime";
            this.dateTime.Size = new System.Drawing.Size(87, 20);
            this.dateTime.TabIndex = 29;
            this.dateTime.Value = new System.DateTime(2007, 3, 17, 0, 0, 0, 0);
            this.dateTime.ValueChanged += new System.EventHandler(this.dateTime_ValueChanged);
            // 
            // buttonGroup
            // 
            this.buttonGroup.Location = new System.Drawing.Point(70, 8);
            this.buttonGroup.Margin = new System.Windows.Forms.Padding(0);
            this.buttonGroup.Name = "buttonGroup";
            this.buttonGroup.Size = new System.Drawing.Size(180, 23);
            this.buttonGroup.TabIndex = 28;
            this.buttonGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGroup.UseVisualStyleBackColor = true;
            // 
            // labelGroup
            // 
            this.labelGroup.Location = new System.Drawing.Point(5, 13);
            this.labelGroup.Margin = new System.Windows.Forms.Padding(5);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(60, 13);
            this.labelGroup.TabIndex = 27;
            this.labelGroup.Text = "Grupa";
            this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUpdate
            // 
            this.labelUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelUpdate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelUpdate.Location = new System.Drawing.Point(534, 13);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(64, 13);
            this.labelUpdate.TabIndex = 33;
            this.labelUpdate.Text = "Aktualizuj";
            this.labelUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelUpdate.DoubleClick += new System.EventHandler(this.labelUpdate_DoubleClick);
            this.labelUpdate.MouseEnter += new System.EventHandler(this.labelUpdate_MouseEnter);
            this.labelUpdate.MouseLeave += new System.EventHandler(this.labelUpdate_MouseLeave);
            // 
            // cDataView
            // 
            this.cDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDataView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cDataView.ContextMenuStrip = this.contextMenuStrip;
            this.cDataView.Location = new System.Drawing.Point(3, 39);
            this.cDataView.Name = "cDataView";
            this.cDataView.Size = new System.Drawing.Size(614, 226);
            this.cDataView.TabIndex = 34;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemExport,
            this.menuItemSeparatorPrint,
            this.menuItemPrintPreview,
            this.menuItemPrint,
            this.menuItemEventPrintQuick});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(252, 120);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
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
            // timer
            // 
            this.timer.Interval = 300000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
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
            // ControlOrderStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cDataView);
            this.Controls.Add(this.checkBoxUpdate);
            this.Controls.Add(this.buttonShow);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.dateTime);
            this.Controls.Add(this.buttonGroup);
            this.Controls.Add(this.labelGroup);
            this.Controls.Add(this.labelUpdate);
            this.Name = "ControlOrderStatus";
            this.Size = new System.Drawing.Size(620, 268);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// Row tag that pairs an employee with the production events found for them in the query
    /// window.
    /// </summary>
    public class StatusItem
    {
        public Employee mEmployee;
        public List<ProductionEvent> mEvents;

        public StatusItem(Employee employee, List<ProductionEvent> events)
        {
            mEmployee = employee;
            mEvents = events;
        }
    }
}
