/*
 * Shows the employees of one chosen group in a grid and lets users with edit rights add, edit,
 * remove and copy values between them. A group picker (cGroup) raises selection events that
 * rebuild the grid from Group.GetEmployees. Edits go through dialogs or inline cell edits, and
 * each writes back only the changed field with Employee.Update. Column widths and the active
 * template are saved through SaveData and restored once from the static mData by LoadData.
 * ShowModule compares the shared Group and Card update counters with cached copies to decide
 * whether the picker or the grid must be refreshed. Template, print and export calls read the
 * grid's cells back by column index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{    
    public class ControlEmployees : ControlModule
    {
        /// <summary>
        /// Group picker bound to buttonGroup in Init; its mSelected group decides which employees
        /// the grid holds and which edits keep a row visible.
        /// </summary>
        ControlGroup        cGroup = new ControlGroup();        
        /// <summary>
        /// Employees loaded for the selected group by Fill. Add and Remove keep it in step with the
        /// grid so that CountEmployees reports the grid size. It is null until the first Fill.
        /// </summary>
        List<Employee>      mEmployees;
        /// <summary>
        /// Saved settings waiting to be applied. LoadData reads them once and then sets this back
        /// to null, so later Init calls leave the columns alone.
        /// </summary>
        public static DataStreamGroup mData;

        /// <summary>
        /// Last seen value of Group.mUpdated; a difference means groups changed elsewhere and the
        /// picker needs refreshing.
        /// </summary>
        long                mGroupUpdated = 0;
        /// <summary>
        /// Last seen value of Card.mUpdated; a difference makes ShowModule drop the grid contents.
        /// </summary>
        long                mCardUpdated = 0;

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base class
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer controls first so Init can configure cDataView; mName becomes
        /// SaveData's group name and mTitle is used as the export title.
        /// </summary>
        public ControlEmployees()
        {
            InitializeComponent();
            mName = "Employees";
            mTitle = "Pracownicy";
            mHelpTopicId = "20";
        }

        /// <summary>
        /// Columns are added in the order 0 to 4 that AddRow, UpdateRow, EditCell, CopyCell and the
        /// template lookups assume, so reordering them means changing all of these. LoadData must
        /// run after the columns exist because it matches saved widths by count.
        /// </summary>
        public override void Init()
        {
            mTemplateName = "Pracownicy";

            cDataView.mColFreeze = 1;
            cDataView.mSelCell = true;
            cDataView.mSelCells = true;
            cDataView.mSelColumn = true;
            cDataView.mSelColumns = true;
            cDataView.mSelRows = true;
            cDataView.AddColumn("Pracownik", 160, DataType.Text, SortType.Text, 0, true, true, true, Align.Left);
            cDataView.AddColumn("Nr kadrowy", 50, DataType.Text, SortType.Number, 1, true, true, true, Align.Left);
            // EditCell ignores typed data for columns 2 and 4 and opens a dialog instead.
            cDataView.AddColumn("Grupa", 100, DataType.Custom, SortType.Text, 2, true, true, true, Align.Left);
            cDataView.AddColumn("Stanowisko", 100, DataType.Text, SortType.Text, 3, true, true, true, Align.Left);
            cDataView.AddColumn("Karty", 75, DataType.Custom, SortType.Text, 4, true, true, false, Align.Left);
            cDataView.EventEdit = Edit;
            cDataView.EventEditCell += EditCell;
            cDataView.EventCopyCell += CopyCell;
            
            cGroup.Init(this, buttonGroup, true);
            // Each group chosen in the picker reaches Fill through SelectedGroup.
            cGroup.EventSelect += SelectedGroup;
            cGroup.Fill();

            LoadData();
            Template.CreateMenu(this, contextMenuStrip);
        }

        /// <summary>
        /// Applies saved items by name: "Template" sets the active template and "Table" restores
        /// column widths. Unknown names are skipped, and a null mData means nothing is applied.
        /// </summary>
        public void LoadData()
        {
            if (mData == null) return;

            foreach (DataStreamItem e in mData.mItems)
                switch (e.mName)
                {
                    case "Template":
                        e.Get(ref mTemplateActive);
                        break;
                    case "Table":
                        LoadTable(e);
                        break;
                }

            // Cleared so the settings are applied at most once.
            mData = null;
        }

        /// <summary>
        /// Restores widths only when the saved value count equals the column count. For example,
        /// five saved values for the five columns set sizes 0 to 4 in order, while four values
        /// leave every width as it is.
        /// </summary>
        void LoadTable(DataStreamItem data)
        {
            if (cDataView.mColumns.Count != data.mValues.Count) return;

            for (int c = 0; c < cDataView.mColumns.Count; c++)
                cDataView.mColumns[c].mSize = data.GetInt(c);
            cDataView.SetColumnsSize();
        }

        /// <summary>
        /// Writes a group named after mName holding the "Template" and "Table" entries that
        /// LoadData looks for.
        /// </summary>
        public override void SaveData(DataStream stream)
        {
            stream.AddGroup(mName);
            stream.AddData("Template", mTemplateActive);
            SaveTable(stream);
            stream.EndGroup();
        }
      
        /// <summary>
        /// Writes one value per column in column order, which LoadTable reads back by index.
        /// </summary>
        void SaveTable(DataStream stream)
        {
            stream.AddData("Table");
            foreach (DataViewColumn c in cDataView.mColumns) stream.AddValue(c.mSize);
        }

        /// <summary>
        /// Refreshes the picker when groups changed since the last show. When cards changed, it
        /// drops the grid rows and the group selection, because the card column text is taken from
        /// the employee only when a row is created. cGroup.Select runs last, after these resets.
        /// </summary>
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

            if (mCardUpdated != Card.mUpdated)
            {
                mCardUpdated = Card.mUpdated;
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

        void SelectedGroup(object sender, Group group)
        {            
            Fill(group);
        }

        /// <summary>
        /// Rebuilds the grid from scratch: rows are added unsorted, sorted once and then drawn, and
        /// the count label is taken from mEmployees.
        /// </summary>
        void Fill(Group group)
        {            
            cDataView.ClearData();
            mEmployees = Group.GetEmployees(group);
            foreach (Employee emp in mEmployees) AddRow(emp);
            cDataView.SortRows();
            cDataView.UpdateData();
            CountEmployees();
        }

        /// <summary>
        /// Cell order matches column indices 0 to 4 from Init. The row's tag holds the employee,
        /// which every edit handler casts back.
        /// </summary>
        void AddRow(Employee emp)
        {
            DataViewRow row = new DataViewRow(emp);
            Color color = Color.White;
            row.Add(emp.FullName, color);
            row.Add(emp.Number, color);
            row.Add(emp.GroupName);
            row.Add(emp.mOffice);
            row.Add(emp.GetCard());
            cDataView.AddRow(row);
        }

        /// <summary>
        /// Refreshes the text of all five cells in place after a dialog edit, without re-creating
        /// the row.
        /// </summary>
        void UpdateRow(DataViewRow row, Employee emp)
        {
            row.mCells[0].mText = emp.FullName;
            row.mCells[1].mText = emp.Number;
            row.mCells[2].mText = emp.GroupName;
            row.mCells[3].mText = emp.mOffice;
            row.mCells[4].mText = emp.GetCard();
        }

        /// <summary>
        /// Opens the editor only for a row or single-cell selection; column or range selections are
        /// ignored.
        /// </summary>
        void Edit(object sender, EventArgs e)
        {
            if (cDataView.mSelectedItem == null || (cDataView.mSelectionType != ControlDataView.Sel.Row && cDataView.mSelectionType != ControlDataView.Sel.Cell)) return;
            Edit(cDataView.mSelectedItem.ToRow());
        }

        /// <summary>
        /// After an OK, the row stays and is refreshed while the employee still belongs to the
        /// selected group. That means an exempt employee in the special group named in the check,
        /// or a non-exempt one whose groups contain the selected one. Otherwise the row is removed
        /// from the grid.
        /// </summary>
        void Edit(DataViewRow row)
        {
            if (!User.CanEditEmployees()) return;
            FormEmployee form = new FormEmployee((Employee)row.mTag);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                if (cGroup.mSelected.mName == "- Zwolnieni -" && form.mEmployee.mExempt)
                {
                    UpdateRow(row, form.mEmployee);
                    cDataView.SortRows();
                    cDataView.UpdateData();                    
                }
                else if (form.mEmployee.mGroup.Contain(cGroup.mSelected) && !form.mEmployee.mExempt)
                {
                    UpdateRow(row, form.mEmployee);
                    cDataView.SortRows();
                    cDataView.UpdateData();
                }
                else
                {
                    cDataView.RemoveRow(row);
                    cDataView.ClearSelections();
                    cDataView.UpdateData();    
                }

                // If the dialog moved the group counter, the picker is refilled.
                if (Group.mUpdated != mGroupUpdated)
                {
                    mGroupUpdated = Group.mUpdated;
                    // The selection is saved before Fill and re-applied after it, so the grid
                    // keeps showing the same group.
                    Group select = cGroup.mSelected;
                    cGroup.Fill();
                    cGroup.ClearSelection();
                    cGroup.Select(select);
                }                
            }
        }

        /// <summary>
        /// Applies an inline edit to the tagged employee, chosen by column index, and writes only
        /// the changed field with Employee.Update.
        /// </summary>
        void EditCell(object sender, DataViewCell cell, string data)
        {
            if (!User.CanEditEmployees()) return;
            Employee employee = (Employee)cell.mRow.mTag;

            switch (cell.mColumn.mIndex)
            {
                // The cell is re-read from FullName, so it shows the name as the employee formats
                // it rather than as typed.
                case 0:
                    employee.SetFullName(data);
                    cell.mText = employee.FullName;
                    employee.Update(Employee.Base.Name);
                    employee.Update(Employee.Base.Surname);
                    break;

                case 1:
                    long number;
                    // Text that is not a whole number leaves both the employee and the cell
                    // unchanged. A value of 0 is stored but shown as an empty cell: typing 0
                    // blanks the display, while 123 shows 123.
                    if (long.TryParse(data, out number))
                    {
                        employee.mNumber = number;
                        cell.mText = (employee.mNumber != 0) ? data : "";
                        employee.Update(Employee.Base.Number);                        
                    }
                    break;

                // The typed data is ignored and the group comes from a dialog. The row is removed
                // when the new groups no longer contain the selected group.
                case 2:
                    FormGroup formGroup = new FormGroup(employee.mGroup);
                    if (formGroup.ShowDialog(this) == DialogResult.OK)
                    {
                        cell.mText = formGroup.mSelected.mName;
                        employee.SetGroup(formGroup.mSelected);
                        employee.Update(Employee.Base.Group);
                        if (!employee.mGroup.Contain(cGroup.mSelected))
                        {
                            cDataView.RemoveRow(cell.mRow);
                            cDataView.ClearSelections();
                            cDataView.UpdateData();   
                        }
                    }
                    break;

                case 3:
                    employee.mOffice = data;
                    cell.mText = data;
                    employee.Update(Employee.Base.Office);
                    Employee.Office.Add(data);
                    break;

                // Cards are set in their own dialog; the cell text changes only on OK.
                case 4:
                    FormCardSet formCardSet = new FormCardSet(employee);
                    if (formCardSet.ShowDialog(this) == DialogResult.OK)
                        cell.mText = employee.GetCard();
                    break;
            }
        }

        /// <summary>
        /// Pasting changes only the group (2) and office (3) columns; other columns fall through
        /// unchanged. The target employee's field is set from the source employee, and the pasted
        /// cell takes the copied cell's text.
        /// </summary>
        void CopyCell(object sender, DataViewCell copy, DataViewCell paste)
        {
            if (!User.CanEditEmployees()) return;
            Employee copyEmployee = (Employee)copy.mRow.mTag;
            Employee pasteEmployee = (Employee)paste.mRow.mTag;

            switch (paste.mColumn.mIndex)
            {
                case 2:
                    pasteEmployee.SetGroup(copyEmployee.mGroup);
                    pasteEmployee.Update(Employee.Base.Group);
                    paste.mText = copy.mText;
                    break;

                case 3:
                    pasteEmployee.SetOffice(copyEmployee.mOffice);
                    pasteEmployee.Update(Employee.Base.Office);
                    paste.mText = copy.mText;
                    break;
            }
        }

        /// <summary>
        /// Counts mEmployees rather than grid rows, so every change to the grid must also be made
        /// to the list.
        /// </summary>
        void CountEmployees()
        {
            labelQuantityEmployees.Text = "Liczba pracowników: " + mEmployees.Count;
        }

        /// <summary>
        /// Hides items the user has no rights for, and enables the item actions only when something
        /// is selected; paste also needs cells copied earlier into mCopies.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (!User.IsAdminLogged())
            {
                menuItemImport.Visible = false;
                menuItemSeparatorImport.Visible = false;
            }

            if (!User.CanEditEmployees())
            {
                menuItemAdd.Visible = false;
                menuItemEdit.Visible = false;
                menuItemRemove.Visible = false;
                toolStripSeparatorCopyPaste.Visible = false;
            }

            if (cDataView.mSelection.Count == 0 || cDataView.mSelectedItem == null)
            {
                menuItemEdit.Enabled = false;
                menuItemRemove.Enabled = false;
                menuItemCopy.Enabled = false;
                menuItemPaste.Enabled = false;
            }
            else
            {
                menuItemEdit.Enabled = true;
                menuItemRemove.Enabled = true;
                menuItemCopy.Enabled = true;
                menuItemPaste.Enabled = (cDataView.mCopies != null);
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // The Insert shortcut works while the item is hidden, so the rights are checked here.
            if (!User.CanEditEmployees()) return;
            // New employees are refused once the global list reaches Expert.mMaxEmployees; for
            // example, with a limit of 50 the 51st add shows the message.
            if (Employee.mList.Count >= Expert.mMaxEmployees)
            {
                MessageBox.Show(this, "Aby dodać kolejnego pracownika należ zwiększyć maksymalną liczbę obsługiwanych pracowników.", "Nowy pracownik", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FormEmployee form = new FormEmployee(null);
            if (form.ShowDialog(this) == DialogResult.OK)
            {                
                // The new row is shown only when the selected group has id 0 or is the new
                // employee's group; otherwise the grid and the count stay as they were.
                if (cGroup.mSelected.mId == 0 || cGroup.mSelected == form.mEmployee.mGroup)
                {
                    AddRow(form.mEmployee);
                    cDataView.SortRows();
                    cDataView.UpdateData();
                    mEmployees.Add(form.mEmployee);
                    CountEmployees();
                }
            }
        }

        private void menuItemEdit_Click(object sender, EventArgs e)
        {
            Edit(sender, e);
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            // The Delete shortcut works while the item is hidden, so the rights are checked here.
            if (!User.CanEditEmployees() || cDataView.mSelection.Count == 0) return;
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć pracownika?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The whole selection is deleted after one confirmation.
                foreach (DataViewItem item in cDataView.mSelection)
                {
                    // Delete is called on the tagged employee, which is then dropped from
                    // mEmployees and from the grid.
                    DataViewRow row = item.ToRow();
                    ((Employee)row.mTag).Delete();
                    mEmployees.Remove((Employee)row.mTag);
                    cDataView.RemoveRow(row);
                }
                // Selections are cleared once, after the loop has walked the whole selection.
                cDataView.ClearSelections();
                cDataView.UpdateData();     
                CountEmployees();
            }
        }

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            cDataView.Copy();
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            cDataView.Paste();
            // Repaints the grid after the view has pasted.
            cDataView.Draw();
        }

        /// <summary>
        /// Reloads in this order: group employee lists are cleared, employees are re-selected and
        /// cards assigned, and only then is the grid rebuilt for the selected group.
        /// </summary>
        private void menuItemUpdate_Click(object sender, EventArgs e)
        {
            Group.ClearEmployees();
            Employee.Select();
            Card.Assign();
            Fill(cGroup.mSelected);
        }

        private void menuItemImport_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt through SelectedGroup only when the import dialog returns OK.
            if (new FormImportEmployees().ShowDialog(this) == DialogResult.OK)
                SelectedGroup(null, cGroup.mSelected);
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
        /// The sheet is built in order: setup, new sheet, column widths from the grid, title, a
        /// group line, the grid data, and finally the save.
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
                Export.ExcelDataView(cDataView);
                Export.ExcelSave();
            }
        }

        /// <summary>
        /// Same layout as the Excel export, in text form and without column widths.
        /// </summary>
        public override void ExportTxt()
        {
            if (Export.ShowSaveFileDialogTxt(mTitle))
            {
                Export.TextPrepare();
                Export.TextTitle(mTitle);
                Export.TextData("Grupa: " + cGroup.mSelected.mName);
                Export.TextDataView(cDataView);
                Export.TextSave();
            }
        }

        #region Template

        /// <summary>
        /// Resolves the single-value placeholder for the group name; any other key yields an empty
        /// string.
        /// </summary>
        public override string GetTemplateData(string data)
        {
            switch (data)
            {
                case "[#grupa]":
                    return cGroup.mSelected.mName;
            }
            return "";
        }

        /// <summary>
        /// Reads cells of the shown grid, so a printed table follows the current sort order; both
        /// "#karta" and "#karty" give the card column. Rows are indexed without bounds checks, and
        /// CheckTemplateTableRow gives the valid range.
        /// </summary>
        public override string GetTemplateTableData(string table, string data, int row)
        {
            switch (data)
            {
                case "#pracownik":
                    return cDataView.mRows[row].mCells[0].mText;
                case "#numer":
                    return cDataView.mRows[row].mCells[1].mText;
                case "#grupa":
                    return cDataView.mRows[row].mCells[2].mText;
                case "#stanowisko":
                    return cDataView.mRows[row].mCells[3].mText;
                case "#karta":
                case "#karty":
                    return cDataView.mRows[row].mCells[4].mText;
            }
            return "";
        }

        /// <summary>
        /// True only for an index inside the grid rows; for example, with 3 rows, 0 to 2 pass while
        /// 3 and -1 fail.
        /// </summary>
        public override bool CheckTemplateTableRow(string table, int index)
        {
            if (index < 0 || index >= cDataView.mRows.Count || cDataView.mRows.Count == 0) return false;
            return true;
        }

        public override string[] GetTemplateData()
        {
            return new[] { "#grupa" };
        }

        /// <summary>
        /// "#karta" is also accepted by GetTemplateTableData but is not listed here.
        /// </summary>
        public override string[] GetTableTemplateData(string table)
        {
            return new[] { "#pracownik", "#numer", "#grupa", "#stanowisko", "#karty" };
        }
        #endregion

        #region Windows Form Designer generated code

        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemEdit;
        private ToolStripMenuItem menuItemRemove;
        private Label labelGroup;
        private ControlDataView cDataView;
        private Button buttonGroup;
        private Label labelQuantityEmployees;
        private ToolStripSeparator toolStripSeparatorCopyPaste;
        private ToolStripMenuItem menuItemCopy;
        private ToolStripMenuItem menuItemPaste;
        private ToolStripSeparator menuItemSeparatorUpdate;
        private ToolStripMenuItem menuItemUpdate;
        private ToolStripSeparator menuItemSeparatorImport;
        private ToolStripMenuItem menuItemImport;
        private ToolStripSeparator menuItemSeparatorExport;
        private ToolStripMenuItem menuItemExport;
        private ToolStripMenuItem menuItemExportXls;
        private ToolStripMenuItem menuItemExportPdf;
        private ToolStripMenuItem menuItemExportTxt;
        private ToolStripSeparator menuItemSeparatorPrint;
        private ToolStripMenuItem menuItemPrintPreview;
        private ToolStripMenuItem menuItemPrint;
        private ToolStripMenuItem menuItemPrintQuick;

        /// <summary>
        /// Designer layout: the context menu is attached to the grid, and Insert, Delete, Ctrl+C,
        /// Ctrl+V, Ctrl+P and Ctrl+Shift+P are bound to menu items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorCopyPaste = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorUpdate = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorImport = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorExport = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.labelGroup = new System.Windows.Forms.Label();
            this.cDataView = new PelviRel.ControlDataView();
            this.buttonGroup = new System.Windows.Forms.Button();
            this.labelQuantityEmployees = new System.Windows.Forms.Label();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemEdit,
            this.menuItemRemove,
            this.toolStripSeparatorCopyPaste,
            this.menuItemCopy,
            this.menuItemPaste,
            this.menuItemSeparatorUpdate,
            this.menuItemUpdate,
            this.menuItemSeparatorImport,
            this.menuItemImport,
            this.menuItemSeparatorExport,
            this.menuItemExport,
            this.menuItemSeparatorPrint,
            this.menuItemPrintPreview,
            this.menuItemPrint,
            this.menuItemPrintQuick});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(252, 276);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;            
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
            this.menuItemRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.menuItemRemove.Size = new System.Drawing.Size(251, 22);
            this.menuItemRemove.Text = "Usuń";            
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // toolStripSeparatorCopyPaste
            // 
            this.toolStripSeparatorCopyPaste.Name = "toolStripSeparatorCopyPaste";
            this.toolStripSeparatorCopyPaste.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Image = global::PelviRel.Properties.Resources.MenuItemCopy;
            this.menuItemCopy.Name = "menuItemCopy";
            this.menuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C|System.Windows.Forms.Keys.Control)));            
            this.menuItemCopy.Size = new System.Drawing.Size(251, 22);
            this.menuItemCopy.Text = "Kopiuj";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Image = global::PelviRel.Properties.Resources.MenuItemPaste;
            this.menuItemPaste.Name = "menuItemPaste";
            this.menuItemPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V|System.Windows.Forms.Keys.Control)));
            this.menuItemPaste.Size = new System.Drawing.Size(251, 22);
            this.menuItemPaste.Text = "Wklej";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // menuItemSeparatorUpdate
            // 
            this.menuItemSeparatorUpdate.Name = "menuItemSeparatorUpdate";
            this.menuItemSeparatorUpdate.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemUpdate
            // 
            this.menuItemUpdate.Image = global::PelviRel.Properties.Resources.MenuItemRefresh;
            this.menuItemUpdate.Name = "menuItemUpdate";
            this.menuItemUpdate.Size = new System.Drawing.Size(251, 22);
            this.menuItemUpdate.Text = "Aktualizuj";
            this.menuItemUpdate.Click += new System.EventHandler(this.menuItemUpdate_Click);
            // 
            // menuItemSeparatorImport
            // 
            this.menuItemSeparatorImport.Name = "menuItemSeparatorImport";
            this.menuItemSeparatorImport.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemImport
            // 
            this.menuItemImport.Image = global::PelviRel.Properties.Resources.MenuItemImport;
            this.menuItemImport.Name = "menuItemImport";
            this.menuItemImport.Size = new System.Drawing.Size(251, 22);
            this.menuItemImport.Text = "Importuj";
            this.menuItemImport.Click += new System.EventHandler(this.menuItemImport_Click);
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
            this.menuItemPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.menuItemPrint.Size = new System.Drawing.Size(251, 22);
            this.menuItemPrint.Text = "Drukuj";
            this.menuItemPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
            // 
            // menuItemPrintQuick
            // 
            this.menuItemPrintQuick.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
            this.menuItemPrintQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemPrintQuick.Name = "menuItemPrintQuick";
            this.menuItemPrintQuick.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)));
            this.menuItemPrintQuick.Size = new System.Drawing.Size(251, 22);
            this.menuItemPrintQuick.Text = "Szybkie drukowanie";
            this.menuItemPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
            // 
            // labelGroup
            // 
            this.labelGroup.Location = new System.Drawing.Point(5, 13);
            this.labelGroup.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(60, 13);
            this.labelGroup.TabIndex = 4;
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
            this.cDataView.Location = new System.Drawing.Point(3, 39);
            this.cDataView.Name = "cDataView";
            this.cDataView.Size = new System.Drawing.Size(634, 278);            
            this.cDataView.TabIndex = 6;
            // 
            // buttonGroup
            // 
            this.buttonGroup.Location = new System.Drawing.Point(70, 8);
            this.buttonGroup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.buttonGroup.Name = "buttonGroup";
            this.buttonGroup.Size = new System.Drawing.Size(180, 23);
            this.buttonGroup.TabIndex = 8;
            this.buttonGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGroup.UseVisualStyleBackColor = true;
            // 
            // labelQuantityEmployees
            // 
            this.labelQuantityEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantityEmployees.Location = new System.Drawing.Point(480, 13);
            this.labelQuantityEmployees.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.labelQuantityEmployees.Name = "labelQuantityEmployees";
            this.labelQuantityEmployees.Size = new System.Drawing.Size(155, 13);
            this.labelQuantityEmployees.TabIndex = 9;
            this.labelQuantityEmployees.Text = "Liczba pracowników: 100";
            this.labelQuantityEmployees.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ControlEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.labelQuantityEmployees);
            this.Controls.Add(this.buttonGroup);            
            this.Controls.Add(this.cDataView);
            this.Controls.Add(this.labelGroup);            
            this.Name = "ControlEmployees";
            this.Size = new System.Drawing.Size(640, 320);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion        
    }
}
