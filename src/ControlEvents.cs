/*
 * Implements a user control that lists production registrations for a chosen group, employee and
 * date range in two side-by-side tables: single events on the left and periods, spans built from
 * begin and end events, on the right. Picking a group refills the employee combo. Picking an
 * employee switches the tables' employee column on or off. The Przelicz button queries events and
 * periods into mEvents and mPeriods and fills both tables. Context-menu and edit handlers change
 * those lists through dialogs and raise EventChanged or PeriodChanged, whose handlers rebuild the
 * other table so the two views stay in step. Column widths round-trip through a data stream, and
 * the template, print and export overrides read cell text back from the tables by column position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
namespace PelviRel {
    public partial class ControlEvents : ControlModule {
        /// <summary>
        /// The selected employee, or null when "- Dowolny -" is chosen; the null case makes
        /// buttonShow_Click and UpdateEvents query every employee in mEmployees.
        /// </summary>
        private Employee mEmployee = null;    
        /// <summary>
        /// Group picker attached to buttonGroup in Init; its EventSelect drives SelectedGroup,
        /// which refills the employee combo.
        /// </summary>
        private ControlGroup cGroup = new ControlGroup();
        /// <summary>
        /// Employees of the selected group, in the same order as the combo entries after the
        /// leading any entry; stays null until SelectedGroup first runs.
        /// </summary>
        private List<Employee> mEmployees = null;   
        /// <summary>
        /// Events currently listed in the events table; the add, edit and remove handlers change
        /// it, and UpdatePeriods redraws the events table from it.
        /// </summary>
        public List<ProductionEvent> mEvents = new List<ProductionEvent>();
        /// <summary>
        /// Periods currently listed in the periods table; UpdateEvents rebuilds it after every
        /// event change.
        /// </summary>
        public List<ProductionPeriod> mPeriods = new List<ProductionPeriod>();
        /// <summary>
        /// Starts false so that Init's FillTree(true) passes the unchanged-mode check and builds
        /// the columns the first time.
        /// </summary>
        private bool mShowEmployee = false;
        /// <summary>
        /// Template submenu built in Init and added to whichever context menu is opening.
        /// </summary>
        private ToolStripMenuItem menuItemTemplate = null;
        /// <summary>
        /// Last seen Group.mUpdated; ShowModule reloads groups only when the static counter has
        /// moved past this value.
        /// </summary>
        private long mGroupUpdated = 0;
        /// <summary>
        /// Last seen Employee.mUpdated; a change empties both tables on the next ShowModule.
        /// </summary>
        private long mEmployeeUpdated = 0;
        /// <summary>
        /// Raised after a single event is added, edited, cleared or removed; the constructor
        /// subscribes UpdateEvents so the periods table is recomputed.
        /// </summary>
        public event OrderEventsChanged EventChanged;
        /// <summary>
        /// Raised after a period is added, edited or removed; the constructor subscribes
        /// UpdatePeriods so the events table is redrawn from mEvents.
        /// </summary>
        public event OrderPeriodsChanged PeriodChanged;
        /// <summary>
        /// Share of the panel width given to the events table, kept so resizing preserves the
        /// split; with the designer sizes it starts at 315 / 614, about 0.51.
        /// </summary>
        private float mResizeWidth = 1.0f;
        /// <summary>
        /// Grey for removed events; GetPeriodColor uses the same RGB values for periods that are
        /// not OK.
        /// </summary>
        private Color mColorRemoved = Color.FromArgb(170, 170, 170);
        /// <summary>
        /// Saved settings handed in before Init; LoadData reads them once and then sets this to
        /// null, so they are applied on the first load only.
        /// </summary>
        public static DataStreamGroup mData = null; 
    //  Constructors, initialize module, destructor  ---------------------------------------------
        public ControlEvents() {
            // InitializeComponent must run first because the width ratio below reads the designer
            // sizes of cDataViewEvents and panel.
            InitializeComponent();
            mName = "Events";
            mTitle = "Rejestracje";
            mHelpTopicId = "110";
            EventChanged += new OrderEventsChanged(UpdateEvents);
            PeriodChanged += new OrderPeriodsChanged(UpdatePeriods);
            mResizeWidth = (float)cDataViewEvents.Width / panel.Width;
        }
        /// <summary>
        /// The panel is anchored on all sides, so it grows with the control; the events table gets
        /// the stored share and the periods table, docked Fill, takes the rest. Example: ratio 0.5
        /// on a 1000-pixel panel gives 500 pixels.
        /// </summary>
        private void ControlEvents_Resize(object sender, EventArgs e) {
            cDataViewEvents.Width = (int)(panel.Width * mResizeWidth);
        }    
        /// <summary>
        /// Dragging the splitter changes the events table width, so the ratio is recomputed and
        /// later resizes keep the user's split.
        /// </summary>
        private void splitter_SplitterMoved(object sender, SplitterEventArgs e) {
            mResizeWidth = (float)cDataViewEvents.Width / panel.Width;
        }
        /// <summary>
        /// Order matters: FillTree builds the columns before LoadData applies saved widths, whose
        /// count check needs those columns. The EventSelect handler is attached before cGroup.Fill,
        /// so any selection raised while filling already reaches SelectedGroup.
        /// </summary>
        public override void Init() {
            mTemplateName = "Rejestracje";
            FillTree(true);
            cDataViewEvents.EventEdit = new EventHandler(EditEvent);
            cDataViewPeriods.EventEdit = new EventHandler(EditPeriod);
            cGroup.Init(this, buttonGroup);
            cGroup.EventSelect += new EventGroupSelect(SelectedGroup);
            cGroup.Fill();
            LoadData();
            menuItemTemplate = Template.CreateMenu(this);
        }
    //  Tree --------------------------------------------------------------------------------------
        public void FillTree(bool showEmployee) {
            // Both tables are disabled on every call, even when the layout is kept, so they stay
            // disabled until Przelicz enables them; the Add menu items follow that state.
            cDataViewEvents.SetEnabled(false);
            cDataViewPeriods.SetEnabled(false);
            // Columns are rebuilt only when the employee-column mode flips, since rebuilding
            // clears the tables.
            if (mShowEmployee == showEmployee)
                return;           
            mShowEmployee = showEmployee;
            FillTreeEvents();
            FillTreePeriods();
        }
        /// <summary>
        /// Column order fixes the cell indexes used by AddEventRow, UpdateEventRow and
        /// GetTemplateTableData: date at 0, the optional employee at 1, then three text columns
        /// starting at 1 or 2.
        /// </summary>
        public void FillTreeEvents() {
            cDataViewEvents.Clear();
            cDataViewEvents.AddColumn("Data", 120, DataType.Text, SortType.TagDateTime, 0, true, false, false, Align.Left);
            if (mShowEmployee) {
                cDataViewEvents.AddColumn("Pracownik", 120, DataType.Text, SortType.Text, 0, true, false, false, Align.Left);
            }
            cDataViewEvents.AddColumn("Zlecenie", 150, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
            cDataViewEvents.AddColumn("Przewodnik", 100, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
            cDataViewEvents.AddColumn("Czynność", 80, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
        }      
        /// <summary>
        /// Cell indexes follow this order: date 0, three text columns 1 to 3, the optional employee
        /// at 4, then start, end and length at 4 to 6 or 5 to 7, and the description last.
        /// </summary>
        public void FillTreePeriods() {
            DataViewColumn column = null;
            cDataViewPeriods.Clear();
            //Data 70		
            cDataViewPeriods.AddColumn("Data", 70, DataType.Text, SortType.TagDateTime, 0, true,false,false,Align.Left);
            //Zlecenie 100
            column = new DataViewColumn("Zlecenie", 100, DataType.Text, SortType.Custom, 1, true, false, false, Align.Left, Align.Left);
            column.mSortMethod = new DataViewRowSortCustom(column, SortType.Text, 0, SortType.TagDateTime);
            cDataViewPeriods.AddColumn(column);
            //Przewodnik 80
            column = new DataViewColumn("Przewodnik", 80, DataType.Text, SortType.Custom, 1, true, false, false, Align.Left, Align.Left);
            column.mSortMethod = new DataViewRowSortCustom(column, SortType.Text, 0, SortType.TagDateTime);
            cDataViewPeriods.AddColumn(column);
            //Czynność 80
            column = new DataViewColumn("Czynność", 80, DataType.Text, SortType.Custom, 1, true, false, false, Align.Left, Align.Left);
            column.mSortMethod = new DataViewRowSortCustom(column, SortType.Text, 0, SortType.TagDateTime);
            cDataViewPeriods.AddColumn(column);
            //Pracownik 120
            if (mShowEmployee) {
                column = new DataViewColumn("Pracownik", 120, DataType.Text, SortType.Custom, 0, true, false, false, Align.Left, Align.Left);
                column.mSortMethod = new DataViewRowSortCustom(column, SortType.Text, 0, SortType.TagDateTime);
                cDataViewPeriods.AddColumn(column);
            }
            //Start 54
            cDataViewPeriods.AddColumn("Rozpoczęcie", 54, DataType.Text, SortType.Time, 1, true, false, false, Align.Center);
            //End 54
            cDataViewPeriods.AddColumn("Zakończenie", 54, DataType.Text, SortType.Time, 1, true, false, false, Align.Center);
            //Lenght 54
            cDataViewPeriods.AddColumn("Czas", 54, DataType.Text, SortType.Text, 1, true, false, false, Align.Center);
            //Info 100
            cDataViewPeriods.AddColumn("Opis", 100, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
        }
    // Data --------------------------------------------------------------------------------------
        public void LoadData() {
            // Only items named Template, TableEvents and TablePeriods are read and others are
            // ignored; nothing happens when no settings were handed in.
            if (mData == null)
                return;
            foreach (DataStreamItem item in mData.mItems) {
                switch(item.mName) {
                    case "Template":
                        item.Get(ref mTemplateActive);
                        break;
                    case "TableEvents":
                        LoadTableEvents(item);
                        break;
                    case "TablePeriods":
                        LoadTablePeriods(item);
                        break;
                }
            }
            // Cleared so a later Init or another instance does not apply the same settings again.
            mData = null;
        }
        private void LoadTableEvents(DataStreamItem data) {
            // Widths are applied only when the saved count equals the current column count.
            // SaveData writes one value per column of the layout at save time, so widths saved
            // with 4 event columns (single employee) are ignored against the 5 columns Init
            // builds.
            if (cDataViewEvents.mColumns.Count != data.mValues.Count)
                return;
            for (int i = 0; i < cDataViewEvents.mColumns.Count; i++)
                cDataViewEvents.mColumns[i].mSize = data.GetInt(i);
            cDataViewEvents.SetColumnsSize();
        }
        private void LoadTablePeriods(DataStreamItem data) {
            // Same count check as LoadTableEvents; the periods table has 9 columns with the
            // employee column and 8 without.
            if (cDataViewPeriods.mColumns.Count != data.mValues.Count)
                return;
            for (int i = 0; i < cDataViewPeriods.mColumns.Count; i++)
                cDataViewPeriods.mColumns[i].mSize = data.GetInt(i);
            cDataViewPeriods.SetColumnsSize();
        }
        /// <summary>
        /// Writes a group under mName with the active template and one width per column for each
        /// table; LoadData reads back the same item names.
        /// </summary>
        public override void SaveData(DataStream stream) {
            stream.AddGroup(mName);
            stream.AddData("Template", mTemplateActive);
            SaveTableEvents(stream);
            SaveTablePeriods(stream);
            stream.EndGroup();
        }
        /// <summary>
        /// One value per column in current order, the count that LoadTableEvents checks on load.
        /// </summary>
        private void SaveTableEvents(DataStream stream) {
            stream.AddData("TableEvents");
            foreach (DataViewColumn column in cDataViewEvents.mColumns)
                stream.AddValue(column.mSize);
        }
        private void SaveTablePeriods(DataStream stream) {
            stream.AddData("TablePeriods");
            foreach (DataViewColumn column in cDataViewPeriods.mColumns)
                stream.AddValue(column.mSize);
        }
    //  Module ------------------------------------------------------------------------------------
        public override void ShowModule() {
            // Registers this control as the current module and shows its toolbar before the
            // refresh checks.
            base.ShowModule();
            FormMain.mInstance.SetModule(this);
            FormMain.mInstance.ToolStripModuleShow(true);
            // On the first show groups are reloaded unless Group.mUpdated is still 0, the value
            // the cache starts with.
            if (mGroupUpdated != Group.mUpdated) {
                mGroupUpdated = Group.mUpdated;
                cGroup.UpdateData();            // Pozmieniały się grupy => odświeżenie grup 
            }
            // Tables and the group selection are cleared rather than refreshed, so the user has to
            // pick a group again and press Przelicz.
            if (mEmployeeUpdated != Employee.mUpdated) {
                mEmployeeUpdated = Employee.mUpdated;
                cDataViewEvents.ClearData();    // Pozmieniali się pracownicy => wyczyszczenie tabel
                cDataViewPeriods.ClearData();                
                cGroup.ClearSelection();            
            }
            cGroup.Select();
        }
        /// <summary>
        /// Hides the module toolbar shown in ShowModule.
        /// </summary>
        public override void HideModule() {
            base.HideModule();
            FormMain.mInstance.ToolStripModuleHide();
        }
    // Widgets events ----------------------------------------------------------------------------
        private void SelectedGroup(object sender, Group group) {
            // Remembers whether the any entry was chosen before the combo is refilled. The new
            // index is 0 if it was; otherwise it is 1, the first employee, when the group has any,
            // and 0 if not. Example: after a specific choice, a group of three employees gives
            // four entries and index 1.
            bool selected = comboBoxEmployee.SelectedIndex == 0;
            comboBoxEmployee.Items.Clear();
            // mEmployees must be set before the index is assigned, because setting SelectedIndex
            // can raise SelectedIndexChanged, whose handler indexes into mEmployees.
            mEmployees = Group.GetEmployees(group);
            comboBoxEmployee.Items.Add("- Dowolny -");
            foreach (Employee employee in mEmployees)
                comboBoxEmployee.Items.Add(employee.FullName);
            comboBoxEmployee.SelectedIndex = selected ? 0 : comboBoxEmployee.Items.Count > 1 ? 1 : 0;
            // Rows from the previous group are dropped; nothing is queried until Przelicz.
            cDataViewEvents.ClearData();
            cDataViewPeriods.ClearData();  
        }
        private void comboBoxEmployee_SelectedIndexChanged(object sender, EventArgs e) {
            // Index 0 is the "- Dowolny -" entry, so employees are offset by one in the combo box;
            // -1, no entry chosen, counts as index 0. A null mEmployee means any employee in the
            // group.
            Employee employee = comboBoxEmployee.SelectedIndex > 0 ? mEmployees[comboBoxEmployee.SelectedIndex - 1] : null;
            // Reference comparison: reselecting the same employee, or moving from no entry to the
            // any entry (both null), keeps the current tables.
            if (mEmployee == employee)      // Wybór tego samego pracownika
                return;            
            mEmployee = employee;
            cDataViewEvents.ClearData();
            cDataViewPeriods.ClearData();
            // The any choice (null) turns the employee column on and a specific employee turns it
            // off; FillTree also disables both tables until the next Przelicz.
            FillTree(mEmployee == null);
            cDataViewEvents.UpdateData();
            cDataViewPeriods.UpdateData();
        }
        /// <summary>
        /// Each click re-queries from scratch: it enables both tables, empties mEvents and mPeriods
        /// and refills both tables from the query results.
        /// </summary>
        private void buttonShow_Click(object sender, EventArgs e) {
            cDataViewEvents.SetEnabled(true);
            cDataViewPeriods.SetEnabled(true);
            DateTime from = cPeriod.From;            
            // Extends the end to the last second of that day, so with a midnight To value an event
            // at 14:30 on the To day is still included.
            DateTime to = cPeriod.To.Add(new TimeSpan(23,59,59));
            Event.Select(from, to);
            mEvents.Clear();
            mPeriods.Clear();
            // In any mode each employee's periods are built only from that employee's own events,
            // so begin and end events of different employees are never paired; for a single
            // employee ProductionPeriod.Get takes the employee and range instead.
            if (mEmployee == null) {    //Dowolny
                List<ProductionEvent> events = new List<ProductionEvent>();
                foreach (Employee employee in mEmployees) {
                    events = ProductionEvent.Get(employee.mId, from, to);
                    mEvents.AddRange(events);
                    mPeriods.AddRange(ProductionPeriod.Get(events));
                }                
            } else {
                // mEvents is replaced by the returned list rather than filled in place.
                mEvents = ProductionEvent.Get(mEmployee.mId,from,to);
                mPeriods = ProductionPeriod.Get(mEmployee, null, from, to);
            }
            cDataViewEvents.ClearData();
            cDataViewPeriods.ClearData();
            foreach (ProductionEvent evt in mEvents)
                AddEventRow(evt);
            foreach (ProductionPeriod period in mPeriods)
                AddPeriodRow(period);
            cDataViewEvents.UpdateSortedData();
            cDataViewPeriods.UpdateSortedData();
        }   
    //  Events ------------------------------------------------------------------------------------
        private void AddEventRow(ProductionEvent evt) {
            // The row's tag is the event; menus and edit handlers cast mSelectedItem.mTag back to
            // ProductionEvent. The date cell carries the status color and the event time as the
            // tag that the Data column's TagDateTime sort reads.
            DataViewRow row = new DataViewRow(evt);
            row.Add(evt.DateTimeString, GetEventColor(evt), evt.mMain.mDateTime);
            if(mShowEmployee)
                row.Add(Employee.GetFullName(evt.mMain.mEmployeeId));
            row.Add(evt.ProductionString);
            row.Add(evt.ActionString);
            row.Add(evt.OrderString);
            // A removed event is greyed across the whole row, overriding the date cell color.
            if(evt.IsRemoved())
                row.SetColor(mColorRemoved);
            cDataViewEvents.AddRow(row);
        }
        /// <summary>
        /// The row's tag is the period and the date cell's tag is its DateTime for sorting. The
        /// status color goes only on the start, end and length cells, and the employee cell is
        /// added only when that column exists, matching FillTreePeriods.
        /// </summary>
        private void AddPeriodRow(ProductionPeriod period) {
            DataViewRow row = new DataViewRow(period);            
            Color color = GetPeriodColor(period);
            row.Add(period.GetDate(), period.GetDateTime());
            row.Add(period.ProductionString);
            row.Add(period.ActionString);
            row.Add(period.OrderString);
            if (mShowEmployee)
                row.Add(Employee.GetFullName(period.EmployeeId));
            row.Add(period.GetBeginTimeFull(), color);
            row.Add(period.GetEndTimeFull(), color);
            row.Add(period.GetLengthFull(), color);
            row.Add(period.GetInfo());
            cDataViewPeriods.AddRow(row);
        }       
        /// <summary>
        /// Rewrites an existing row in place. index marks the first text column: 2 when cell 1
        /// holds the employee, otherwise 1. Example: with the employee column, the three texts go
        /// to cells 2, 3 and 4.
        /// </summary>
        private void UpdateEventRow(DataViewRow row, ProductionEvent evt) {
            int index = mShowEmployee ? 2 : 1;
            row.mCells[0].mText = evt.DateTimeString;
            row.mCells[0].mTag = evt.DateTime;  // sort
            row.mCells[index].mText = evt.ProductionString;
            row.mCells[index + 1].mText = evt.ActionString;
            row.mCells[index + 2].mText = evt.OrderString;
            // For a non-removed event every cell is recolored, so grey left by an earlier removal
            // is undone after a clear; the employee cell's text is not rewritten.
            if (evt.IsRemoved())
                row.SetColor(mColorRemoved);              
            else {
                row.mCells[0].SetColor(GetEventColor(evt));
                if(mShowEmployee)
                    row.mCells[1].SetBaseColor();
                row.mCells[index].SetBaseColor();
                row.mCells[index + 1].SetBaseColor();
                row.mCells[index + 2].SetBaseColor();
            } 
            // The date may have changed, so rows are re-sorted before the redraw.
            cDataViewEvents.SortRows();
            cDataViewEvents.UpdateData();
        }
        private void UpdatePeriodRow(DataViewRow row, ProductionPeriod period) {
            Color color = GetPeriodColor(period);
            // Begin time sits at 5 with the employee column and 4 without. Cells 0 to 3 never move
            // because the employee column follows Czynność. The employee cell and the date tag are
            // not rewritten.
            int index = mShowEmployee ? 5 : 4;
            row.mCells[0].mText = period.GetDate();
            row.mCells[1].mText = period.ProductionString;
            row.mCells[2].mText = period.ActionString;
            row.mCells[3].mText = period.OrderString;
            row.mCells[index].mText = period.GetBeginTimeFull();
            row.mCells[index].SetColor(color);
            row.mCells[index+1].mText = period.GetEndTimeFull();
            row.mCells[index + 1].SetColor(color);
            row.mCells[index+2].mText = period.GetLengthFull();
            row.mCells[index + 2].SetColor(color);
            row.mCells[index+3].mText = period.GetInfo();
            cDataViewPeriods.SortRows();
            cDataViewPeriods.UpdateData();
        }
        /// <summary>
        /// Used as the events table's edit callback and by the Edytuj menu; does nothing without a
        /// selection or edit permission.
        /// </summary>
        private void EditEvent(object sender, EventArgs e) { 
            if (cDataViewEvents.mSelectedItem == null || !User.CanEditOrderEvents()) 
                return;
            Edit((DataViewRow)cDataViewEvents.mSelectedItem);
        }
        /// <summary>
        /// EventChanged is raised before the row is rewritten, so the periods table is recomputed
        /// first; the row then shows form.mEvent.
        /// </summary>
        private void Edit(DataViewRow row) {
            ProductionEvent evt = (ProductionEvent)cDataViewEvents.mSelectedItem.mTag;
            FormOrderEvent form = new FormOrderEvent(evt, Employee.Get(evt.mMain.mEmployeeId), null);
            if (form.ShowDialog(this) == DialogResult.OK) {
                if(EventChanged != null)
                    EventChanged(this);
                UpdateEventRow(row, form.mEvent);
            }
        }
    // Periods -----------------------------------------------------------------------------------
        private void EditPeriod(object sender, EventArgs e) {
            // Acts only when a whole row is selected in the periods table and the user may edit;
            // other selection types are ignored.
            if (User.CanEditOrderEvents()) {
                if (cDataViewPeriods.mSelectedType == ControlDataView.Sel.Row) {
                    ProductionPeriod period = (ProductionPeriod)cDataViewPeriods.mSelectedItem.mTag;
                    FormOrderPeriod form = new FormOrderPeriod(period, cPeriod.From, Employee.Get(period.EmployeeId), null);
                    // After OK the begin or end event is appended to mEvents only when the form's
                    // matching flag is false. PeriodChanged then redraws the events table from
                    // mEvents before the period row is rewritten.
                    if (form.ShowDialog(this) == DialogResult.OK) {
                        //Dodaj eventy do wszystkich eventów w grupie
                        if (!form.mBegin)
                            mEvents.Add(form.mPeriod.mBegin);
                        if (!form.mEnd)
                            mEvents.Add(form.mPeriod.mEnd);
                        if (PeriodChanged != null)
                            PeriodChanged(this);
                        UpdatePeriodRow((DataViewRow)cDataViewPeriods.mSelectedItem, form.mPeriod);
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes periods after an event change. With any employee it re-reads each employee's
        /// events for the shown range, with the same 23:59:59 extension as Przelicz, and pairs them
        /// per employee; with one employee it pairs mEvents directly. The result is sorted with
        /// ProductionPeriodSort and the table rebuilt.
        /// </summary>
        private void UpdateEvents(object sender) {
            mPeriods.Clear();
            if (mEmployee == null) {            //Dowolny
                foreach (Employee employee in mEmployees)
                    mPeriods.AddRange(ProductionPeriod.Get(ProductionEvent.Get(employee.mId, cPeriod.From, cPeriod.To.Add(new TimeSpan(23,59,59)))));
            } else {
                mPeriods = ProductionPeriod.Get(mEvents);
            }
            mPeriods.Sort(new ProductionPeriodSort());
            cDataViewPeriods.ClearData();
            foreach (ProductionPeriod period in mPeriods)
                AddPeriodRow(period);
            cDataViewPeriods.UpdateData();
        }
        /// <summary>
        /// Redraws the whole events table from mEvents after a period change.
        /// </summary>
        private void UpdatePeriods(object sender) {
            cDataViewEvents.ClearData();
            foreach (ProductionEvent evt in mEvents)
                AddEventRow(evt);
            cDataViewEvents.UpdateData();
        }
        /// <summary>
        /// Checks run in priority order: removed, then corrected, then added. A removed event that
        /// was also corrected shows grey.
        /// </summary>
        private Color GetEventColor(ProductionEvent evt) {
            if (evt.IsRemoved())
                return mColorRemoved;
            else if (evt.IsCorrected())
                return Color.FromArgb(228, 211, 228);
            else if (evt.IsAdded())
                return Color.FromArgb(211, 228, 228);
            else
                return Color.White;
        }
        /// <summary>
        /// Periods that fail IsOk get the removed-event grey. Otherwise a correction on either end
        /// wins over an addition, using the same tints as GetEventColor. Example: an added begin
        /// with a corrected end gives the corrected tint.
        /// </summary>
        private Color GetPeriodColor(ProductionPeriod period) {
            if (!period.IsOk())
                return Color.FromArgb(170, 170, 170);
            else if (period.mBegin.mMain.IsCorrected() || period.mEnd.mMain.IsCorrected())
                return Color.FromArgb(228, 211, 228);
            else if (period.mBegin.mMain.IsAdded() || period.mEnd.mMain.IsAdded())
                return Color.FromArgb(211, 228, 228);
            else
                return Color.White;
        }
    //  Events menu -------------------------------------------------------------------------------
        private void contextMenuStripEvents_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // The shared template submenu is added on every opening. A ToolStripItem has a single
            // owner, so adding it here takes it out of the periods menu if it was last shown
            // there.
            contextMenuStripEvents.Items.Add(menuItemTemplate);
            if (!User.CanEditOrderEvents()) {
                menuItemAddEvent.Enabled = false;
                menuItemEditEvent.Enabled = false;
                menuItemClearEvent.Enabled = false;
                menuItemRemoveEvent.Enabled = false;
            } else {
            // Add follows the table's enabled state, so it is available only after Przelicz.
            menuItemAddEvent.Enabled = cDataViewEvents.mEnabled;
                if (cDataViewEvents.mSelectedItem != null) {
                    menuItemEditEvent.Enabled = true;
                    ProductionEvent evt = (ProductionEvent)cDataViewEvents.mSelectedItem.mTag;
                    // Clear applies only to corrected or removed events; Remove is offered only
                    // for events that are not already removed.
                    menuItemClearEvent.Enabled = evt.IsCorrected() || evt.IsRemoved();
                    menuItemRemoveEvent.Enabled = !evt.IsRemoved();
                } else {
                    menuItemEditEvent.Enabled = false;
                    menuItemClearEvent.Enabled = false;
                    menuItemRemoveEvent.Enabled = false;
                }
            }
        }
        private void menuItemAddEvent_Click(object sender, EventArgs e) {
            // Stops with a warning when the selected group has no employees.
            if (mEmployees.Count == 0) {
                MessageBox.Show(this, "Przynajmniej jeden pracownik musi być zdefiniowany, aby dodać rejestrację!",
                    "Nowa rejestracja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ProductionEvent evt = new ProductionEvent();
            evt.mMain = new Event();
            evt.mMain.mStatus = Event.Status.Added;
            // The proposed time is the range start when nothing is selected, otherwise one hour
            // after the selected event; for example, 08:30 selected gives 09:30.
            if (cDataViewEvents.mSelectedItem == null)
                evt.DateTime = cPeriod.From;
            else
                evt.DateTime = ((ProductionEvent)cDataViewEvents.mSelectedItem.mTag).mMain.mDateTime.AddHours(1);
            FormOrderEvent form = new FormOrderEvent(evt,mEmployee,mEmployees);
            if (form.ShowDialog(this) == DialogResult.OK) {
                // On OK the new event goes into the global ProductionEvent.mList and the scanner
                // as well as the local list and table, both sorted; EventChanged then recomputes
                // the periods.
                ProductionEvent.mList.Add(form.mEvent);
                ProductionEventScanner.AddEvent(form.mEvent.mMain);
                mEvents.Add(form.mEvent);
                mEvents.Sort(new ProductionEventSort());
                AddEventRow(form.mEvent);
                cDataViewEvents.SortRows();
                cDataViewEvents.UpdateData();
                if (EventChanged != null)
                    EventChanged(this);
            }
        }
        private void menuItemEditEvent_Click(object sender, EventArgs e) {
            EditEvent(sender, e);
        }
        /// <summary>
        /// After confirmation, Erase is called on the selected event's main record. The row is
        /// rewritten and repainted after EventChanged has recomputed the periods.
        /// </summary>
        private void menuItemClearEvent_Click(object sender, EventArgs e) {
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć edycję?", "Rejestracja",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    ProductionEvent evt = (ProductionEvent)cDataViewEvents.mSelectedItem.mTag;
                    evt.mMain.Erase();
                    if (EventChanged != null)
                        EventChanged(this);
                    UpdateEventRow((DataViewRow)cDataViewEvents.mSelectedItem, evt);
                    cDataViewEvents.DrawRow((DataViewRow)cDataViewEvents.mSelectedItem);
            }
        }
        private void menuItemRemoveEvent_Click(object sender, EventArgs e) {
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć rejestrację?", "Rejestracja", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    ProductionEvent evt = (ProductionEvent)cDataViewEvents.mSelectedItem.mTag;
                    // When Remove returns true the event leaves mEvents and its row is deleted.
                    // Otherwise the row stays and is rewritten, greyed if the event now reports
                    // IsRemoved. EventChanged is raised in both cases.
                    if (evt.Remove()) {
                        mEvents.Remove(evt);
                        cDataViewEvents.RemoveRow((DataViewRow)cDataViewEvents.mSelectedItem);
                        cDataViewEvents.ClearSelections();
                        cDataViewEvents.UpdateData();
                    } else {
                        UpdateEventRow((DataViewRow)cDataViewEvents.mSelectedItem, evt);
                        cDataViewEvents.DrawRow((DataViewRow)cDataViewEvents.mSelectedItem);
                    }
                    if (EventChanged != null)
                        EventChanged(this);
            }            
        }
    //  Periods menu ------------------------------------------------------------------------------
        private void contextMenuStripPeriods_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // Moves the template submenu here as the events menu does. Edit and Remove need only a
            // selection, while the events menu also checks the event's state.
            contextMenuStripPeriods.Items.Add(menuItemTemplate);
            if (!User.CanEditOrderEvents()) {
                menuItemAddPeriod.Enabled = false;
                menuItemEditPeriod.Enabled = false;
                menuItemRemovePeriod.Enabled = false;
            } else {
                menuItemAddPeriod.Enabled = cDataViewPeriods.mEnabled;
                if (cDataViewPeriods.mSelectedItem != null) {
                    menuItemEditPeriod.Enabled = true;
                    menuItemRemovePeriod.Enabled = true;
                } else {
                    menuItemEditPeriod.Enabled = false;
                    menuItemRemovePeriod.Enabled = false;
                }
            }
        }
        /// <summary>
        /// A new period brings two events. Begin and end go into mEvents and the events table, and
        /// the period into mPeriods and its table, with each list sorted and each table re-sorted.
        /// PeriodChanged then redraws the events table from mEvents.
        /// </summary>
        private void menuItemAddPeriod_Click(object sender, EventArgs e) {
            if (mEmployees.Count == 0) {
                MessageBox.Show(this, "Przynajmniej jeden pracownik musi być zdefiniowany, aby dodać rejestrację!",
                    "Nowa rejestracja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FormOrderPeriod form = new FormOrderPeriod(new ProductionPeriod(), cPeriod.From, mEmployee, mEmployees);
            if (form.ShowDialog(this) == DialogResult.OK) {
                mEvents.Add(form.mPeriod.mBegin);
                mEvents.Add(form.mPeriod.mEnd);
                mEvents.Sort(new ProductionEventSort());
                AddEventRow(form.mPeriod.mBegin);
                AddEventRow(form.mPeriod.mEnd);
                cDataViewEvents.SortRows();
                cDataViewEvents.UpdateData();
                mPeriods.Add(form.mPeriod);
                mPeriods.Sort(new ProductionPeriodSort());
                AddPeriodRow(form.mPeriod);
                cDataViewPeriods.SortRows();
                cDataViewPeriods.UpdateData();
                if (PeriodChanged != null)
                    PeriodChanged(this);
            }
        }
        private void menuItemEditPeriod_Click(object sender, EventArgs e) {
            EditPeriod(sender, e);
        }
        private void menuItemRemovePeriod_Click(object sender, EventArgs e) {
            // Each end event is removed only if the period has it (IsBegin or IsEnd). The && order
            // means Remove is never called on a missing end, and mEvents changes only when Remove
            // succeeds. The period row is dropped either way.
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć okres?", "Rejestracja", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    ProductionPeriod period = (ProductionPeriod)cDataViewPeriods.mSelectedItem.mTag;
                    if (period.IsBegin() && period.mBegin.Remove() && mEvents != null)
                        mEvents.Remove(period.mBegin);
                    if (period.IsEnd() && period.mEnd.Remove() && mEvents != null)
                        mEvents.Remove(period.mEnd);
                    mPeriods.Remove(period);
                    cDataViewPeriods.RemoveRow((DataViewRow)cDataViewPeriods.mSelectedItem);
                    cDataViewPeriods.ClearSelections();
                    cDataViewPeriods.UpdateData();
                    if (PeriodChanged != null)
                        PeriodChanged(this);
            }            
        }
    //  Export menu -------------------------------------------------------------------------------
        private void menuItemExport_Click(object sender, EventArgs e) {
            // Writes one workbook: title and header lines for group, employee and range, then the
            // events table, ExcelSetNextRow and the periods table. Column widths come from the
            // events table only.
            if (Export.ShowSaveFileDialogXls(mTitle)) {
                Export.ExcelPrepare();
                Export.ExcelSetColumnsSize(cDataViewEvents);
                Export.ExcelTitle(mTitle);
                Export.ExcelData("Grupa: " + cGroup.mSelected.mName);
                Export.ExcelData("Pracownik: " + comboBoxEmployee.Text);
                Export.ExcelData("Okres: " + cPeriod.Period + " od " + cPeriod.FromText + " do " + cPeriod.ToText);
                Export.ExcelDataView(cDataViewEvents);
                Export.ExcelSetNextRow();
                Export.ExcelDataView(cDataViewPeriods);
                Export.ExcelSave();
            }
        }
        private void menuItemExportXls_Click(object sender, EventArgs e) {
            ExportXls();
        }
        private void menuItemExportPdf_Click(object sender, EventArgs e) {
            ExportPdf();
        }
        private void menuItemExportTxt_Click(object sender, EventArgs e) {
            ExportTxt();
        }
    //  Print menu --------------------------------------------------------------------------------
        private void menuItemPrintPreview_Click(object sender, EventArgs e) {
            PrintPreview();
        }
        private void menuItemPrint_Click(object sender, EventArgs e) {
            // Print and quick print differ only in the flag passed to Template.Print; Ctrl+P and
            // Ctrl+Shift+P reach these handlers from either menu.
            Print(false);
        }
        private void menuItemPrintQuick_Click(object sender, EventArgs e) {
            Print(true);
        }
    //  Template ----------------------------------------------------------------------------------
        public override void PrintPreview() {
            Template.PrintPreview(GetTemplateActiveFullname());
        }
        public override void Print(bool quick) {
            Template.Print(GetTemplateActiveFullname(), quick);
        }
        public override void ExportPdf() {
            if (Export.ShowSaveFileDialogPdf(mTitle)) {
                Template.MakePdf(GetTemplateActiveFullname());
            }
        }
        /// <summary>
        /// Same layout as menuItemExport_Click, with ExcelAddSheet after ExcelPrepare. The header
        /// reads cGroup.mSelected, so a group must be selected.
        /// </summary>
        public override void ExportXls() {
            if (Export.ShowSaveFileDialogXls(mTitle)) {
                Export.ExcelPrepare();
                Export.ExcelAddSheet();
                Export.ExcelSetColumnsSize(cDataViewEvents);
                Export.ExcelTitle(mTitle);
                Export.ExcelData("Grupa: " + cGroup.mSelected.mName);
                Export.ExcelData("Pracownik: " + comboBoxEmployee.Text);
                Export.ExcelData("Okres: " + cPeriod.Period + " od " + cPeriod.FromText + " do " + cPeriod.ToText);
                Export.ExcelDataView(cDataViewEvents);
                Export.ExcelSetNextRow();
                Export.ExcelDataView(cDataViewPeriods);
                Export.ExcelSave();
            }
        }
        /// <summary>
        /// Text export follows the Excel order: title, three header lines, events table,
        /// TextSetNextLine, periods table.
        /// </summary>
        public override void ExportTxt() {
            if (Export.ShowSaveFileDialogTxt(mTitle)) {
                Export.TextPrepare();
                Export.TextTitle(mTitle);
                Export.TextData("Grupa: " + cGroup.mSelected.mName);
                Export.TextData("Pracownik: " + comboBoxEmployee.Text);
                Export.TextData("Okres: " + cPeriod.Period + " od " + cPeriod.FromText + " do " + cPeriod.ToText);
                Export.TextDataView(cDataViewEvents);
                Export.TextSetNextLine();
                Export.TextDataView(cDataViewPeriods);
                Export.TextSave();
            }
        }
        /// <summary>
        /// Bracketed placeholders map to the current header values; any other string yields empty
        /// text.
        /// </summary>
        public override string GetTemplateData(string data) {
            switch (data) {
                case "[#grupa]": return cGroup.mSelected.mName;
                case "[#pracownik]": return comboBoxEmployee.Text;
                case "[#okres]": return cPeriod.Period; 
                case "[#od]": return cPeriod.FromText; 
                case "[#do]": return cPeriod.ToText;
            }
            return "";
        }
        /// <summary>
        /// Answers a table field by reading cell text from the displayed rows: Pojedyncze reads the
        /// events table and Pogrupowane the periods table, with the same offsets as UpdateEventRow
        /// and UpdatePeriodRow. row must already pass CheckTemplateTableRow, and unknown names give
        /// empty text.
        /// </summary>
        public override string GetTemplateTableData(string table, string data, int row) {
            switch (table) {
                case "Pojedyncze": {
                    int i = mShowEmployee ? 2 : 1;
                    switch (data) {
                        case "#data": return cDataViewEvents.mRows[row].mCells[0].mText; 
                        // Cell 1 holds the employee only while mShowEmployee is set;
                        // CheckTemplateTableData keeps this field out otherwise.
                        case "#pracownik": return cDataViewEvents.mRows[row].mCells[1].mText;
                        case "#zlecenie": return cDataViewEvents.mRows[row].mCells[i].mText;
                        case "#przewodnik": return cDataViewEvents.mRows[row].mCells[i+1].mText;
                        case "#czynność": return cDataViewEvents.mRows[row].mCells[i+2].mText;
                    } 
                } break;
                case "Pogrupowane": {
                    int i = mShowEmployee ? 5 : 4;
                    switch (data) {
                        case "#data": return cDataViewPeriods.mRows[row].mCells[0].mText;
                        case "#zlecenie": return cDataViewPeriods.mRows[row].mCells[1].mText;
                        case "#przewodnik": return cDataViewPeriods.mRows[row].mCells[2].mText;
                        case "#czynność": return cDataViewPeriods.mRows[row].mCells[3].mText;
                        // Cell 4 is the employee only with the employee column and the begin time
                        // without it, which is why CheckTemplateTableData rejects #pracownik in
                        // that mode.
                        case "#pracownik": return cDataViewPeriods.mRows[row].mCells[4].mText;
                        case "#rozpoczęcie": return cDataViewPeriods.mRows[row].mCells[i].mText;
                        case "#zakończenie": return cDataViewPeriods.mRows[row].mCells[i+1].mText;
                        case "#czas": return cDataViewPeriods.mRows[row].mCells[i+2].mText;
                    }
                } break;                
            }
            return "";
        }
        /// <summary>
        /// The index must lie within the chosen table's rows; an unknown table name passes.
        /// </summary>
        public override bool CheckTemplateTableRow(string table, int index) {
            switch (table) {
                case "Pojedyncze":
                    if (index < 0 || index >= cDataViewEvents.mRows.Count || cDataViewEvents.mRows.Count == 0)
                        return false;
                    break;
                case "Pogrupowane":
                    if (index < 0 || index >= cDataViewPeriods.mRows.Count || cDataViewPeriods.mRows.Count == 0)
                        return false;
                    break;
            }
            return true;
        }
        /// <summary>
        /// The five header fields offered to templates.
        /// </summary>
        public override string[] GetTemplateData() {
            return new string[5] { "#grupa","#pracownik","#okres","#od","#do" };
        }
        /// <summary>
        /// Column fields per table: 5 for Pojedyncze and 8 for Pogrupowane. Unknown tables get an
        /// empty array.
        /// </summary>
        public override string[] GetTableTemplateData(string table) {
            switch (table) {
                case "Pojedyncze": return new string[5] { "#data", "#pracownik", "#zlecenie", "#przewodnik", "#czynność" }; 
                case "Pogrupowane": return new string[8] { "#data","#zlecenie","#przewodnik","#czynność","#pracownik","#rozpoczęcie","#zakończenie","#czas" }; 
            }
            return new string[0];
        }
        /// <summary>
        /// The two table names that the other template overrides switch on.
        /// </summary>
        public override string[] GetTemplateTables() {
            return new string[2] { "Pojedyncze", "Pogrupowane" };
        }
        /// <summary>
        /// #pracownik is valid in either table only while the employee column exists; every other
        /// field and table combination passes.
        /// </summary>
        public override bool CheckTemplateTableData(string table, string data) {
            switch (table) {
                case "Pojedyncze":  
                    if (data == "#pracownik")
                        if (!mShowEmployee)
                            return false; 
                    break;
                case "Pogrupowane":
                    if (data == "#pracownik")
                        if (!mShowEmployee)
                            return false; 
                    break;
            }
            return true;
        }
      
    }
}
