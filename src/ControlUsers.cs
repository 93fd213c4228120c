/*
 * Shows the program's users in a grid, one row per user, with a name, a group and five yes/no
 * permission columns. Init builds the columns, adds a row for each entry in User.mList, applies
 * saved column widths and the saved template from the static mData, then sorts and redraws. Edits
 * come from three places: the user dialog, inline cell edits and cell copy-paste. Each of them
 * writes to the User stored in the row's tag and calls Update once per changed field. SaveData
 * writes the same item names that LoadData later reads, and LoadData uses mData once and then
 * clears it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PelviRel {
    public partial class ControlUsers : ControlModule {
        /// <summary>
        /// Saved settings for this module are placed here before Init runs. LoadData reads them
        /// once and then sets the field to null, so a later Init keeps the widths given in
        /// AddColumn.
        /// </summary>
        public static DataStreamGroup mData;
        /// <summary>
        /// mName is the group name that SaveData writes under. mTitle is passed to the save dialogs
        /// and used as the title of exported files.
        /// </summary>
        public ControlUsers() {
            InitializeComponent();
            mName = "Users";
            mTitle = "Klienci";
        }

        /// <summary>
        /// The order matters. Columns must exist before AddRow fills cells and before LoadTable
        /// compares the column count. Rows must all be added before they are sorted and the view is
        /// updated.
        /// </summary>
        public override void Init() {
            mTemplateName = "Klienci";
            cDataView.mColFreeze = 0;
            cDataView.mSelColumns = true;
            cDataView.mSelCell = true;
            cDataView.mSelCells = true;
            // The column order here sets the cell indexes 0–6 used by AddRow, UpdateRow, EditCell,
            // CopyCell and GetTemplateTableData, so adding or moving a column means changing all
            // of them.
            cDataView.AddColumn("Klient", 160, DataType.Text, SortType.Text, 0, true, true, false, Align.Left);
            cDataView.AddColumn("Grupa", 100, DataType.Custom, SortType.Text, 1, true, true, true, Align.Left);
            cDataView.AddColumn("Edy. pracowników", 50, DataType.Bool, SortType.Text, 2, true, true, true, Align.Center);
            cDataView.AddColumn("Edy. kart", 50, DataType.Bool, SortType.Text, 2, true, true, true, Align.Center);
            cDataView.AddColumn("Edy. czynności", 50, DataType.Bool, SortType.Text, 2, true, true, true, Align.Center);
            cDataView.AddColumn("Edy. zleceń", 50, DataType.Bool, SortType.Text, 2, true, true, true, Align.Center);
            cDataView.AddColumn("Edy. rejestracji", 50, DataType.Bool, SortType.Text, 2, true, true, true, Align.Center);
            // Edit runs for the view's edit action, while EditCell and CopyCell receive inline
            // changes and pastes within the grid.
            cDataView.EventEdit = new EventHandler(Edit);
            cDataView.EventEditCell += new EventDataViewEditCell(EditCell);
            cDataView.EventCopyCell += new EventDataViewCopyCell(CopyCell);
            foreach (User user in User.mList) {
                AddRow(user);
            }
            // This runs after the columns are created so that saved widths can be matched to them
            // count for count. It may also restore mTemplateActive before the template menu is
            // built below.
            LoadData();
            Template.CreateMenu(this, contextMenuStrip);
            cDataView.SortRows();
            cDataView.UpdateData();
        }

        /// <summary>
        /// Only the items named "Template" and "Table" are used, and any other item is ignored.
        /// When no data was given, the module keeps its defaults.
        /// </summary>
        public void LoadData() {
            if (mData == null) return;
            foreach (DataStreamItem item in mData.mItems) {
                switch (item.mName) {
                    case "Template": 
                        item.Get(ref mTemplateActive);
                        break;
                    case "Table":
                        LoadTable(item);
                        break;
                }
            }
            mData = null;
        }

        /// <summary>
        /// Widths are applied by position only when the saved count matches the columns. For
        /// example, seven saved values for seven columns are applied, but six saved values are
        /// ignored entirely.
        /// </summary>
        private void LoadTable(DataStreamItem data) {
            if (cDataView.mColumns.Count != data.mValues.Count) return;
            for (int col = 0; col < cDataView.mColumns.Count; col++) cDataView.mColumns[col].mSize = data.GetInt(col);
            cDataView.SetColumnsSize();
        }

        /// <summary>
        /// Writes a group named mName ("Users") holding the "Template" and "Table" items, the same
        /// names LoadData switches on.
        /// </summary>
        public override void SaveData(DataStream stream) {
            stream.AddGroup(mName);
            stream.AddData("Template", mTemplateActive);
            SaveTable(stream);
            stream.EndGroup();
        }

        /// <summary>
        /// Writes one width per column in column order, which LoadTable reads back by index with
        /// GetInt(col).
        /// </summary>
        private void SaveTable(DataStream stream) {
            stream.AddData("Table");
            foreach (DataViewColumn column in cDataView.mColumns) stream.AddValue(column.mSize);
        }

        public override void ShowModule() {
            base.ShowModule();
            mHelpTopicId = "13";
            FormMain.mInstance.SetModule(this);
            FormMain.mInstance.ToolStripModuleShow(true);
        }

        public override void HideModule() {
            base.HideModule();
            FormMain.mInstance.ToolStripModuleHide();
        }

        /// <summary>
        /// The row carries the User as its tag, and every handler below casts mTag back to User.
        /// Rows of admin users are tinted a light blue (230, 230, 255).
        /// </summary>
        private void AddRow(User user) {
            DataViewRow row = new DataViewRow(user);
            row.Add(user.FullName, Color.White);
            row.Add(user.mGroup.mName);
            row.Add(Helper.ToBool(user.mEditEmployees));
            row.Add(Helper.ToBool(user.mEditCards));
            row.Add(Helper.ToBool(user.mEditOrders));
            row.Add(Helper.ToBool(user.mEditOrderControls));
            row.Add(Helper.ToBool(user.mEditOrderEvents));
            if (user.IsAdmin()) row.SetColor(Color.FromArgb(230, 230, 255));
            cDataView.AddRow(row);
        }

        /// <summary>
        /// Rewrites the cell texts in place in the same order as AddRow. The caller must redraw the
        /// row for the change to show.
        /// </summary>
        private void UpdateRow(DataViewRow row, User user) {
            row.mCells[0].mText = user.FullName;
            row.mCells[1].mText = user.GroupName;
            row.mCells[2].mText = Helper.ToBool(user.mEditEmployees);
            row.mCells[3].mText = Helper.ToBool(user.mEditCards);
            row.mCells[4].mText = Helper.ToBool(user.mEditOrders);
            row.mCells[5].mText = Helper.ToBool(user.mEditOrderControls);
            row.mCells[6].mText = Helper.ToBool(user.mEditOrderEvents);
        }

        /// <summary>
        /// Only a whole-row or single-cell selection opens the dialog, and any other selection type
        /// does nothing.
        /// </summary>
        private void Edit(object sender, EventArgs e) {
            if (cDataView.mSelectionType != ControlDataView.Sel.Row && cDataView.mSelectionType != ControlDataView.Sel.Cell) return;
            Edit(cDataView.mSelectedItem.ToRow());
        }

        /// <summary>
        /// The row is refreshed from form.mUser only when the dialog returns OK.
        /// </summary>
        private void Edit(DataViewRow row) {
            FormUser form = new FormUser((User)row.mTag);
            if (form.ShowDialog(this) == DialogResult.OK) {
                UpdateRow(row, form.mUser);
                cDataView.DrawRow(row);
            }
        }

        /// <summary>
        /// Column 0 splits the typed text into name parts and stores both. Column 1 ignores the
        /// typed data and opens a group picker instead. Columns 2–6 turn the text into a flag. For
        /// admin users, the group and the flags are left alone.
        /// </summary>
        private void EditCell(object sender, DataViewCell cell, string data) {
            User user = (User)cell.mRow.mTag;
            switch (cell.mColumn.mIndex) {
                case 0: //Full name
                    user.SetFullName(data);
                    user.Update(User.Base.Name);
                    user.Update(User.Base.Surname);
                    cell.mText = user.FullName;
                    break;
                case 1: //Group
                    // The early return happens before the cell text changes, so both the user and
                    // the cell keep their old values.
                    if (user.IsAdmin()) return;
                    FormGroup group = new FormGroup(user.mGroup);
                    if (group.ShowDialog(this) == DialogResult.OK) {
                        cell.mText = group.mSelected.mName;
                        user.mGroup = group.mSelected;
                        user.Update(User.Base.Group);
                    }
                    break;
                case 2: //Edit employees
                    if (user.IsAdmin()) return;
                    user.mEditEmployees = Helper.ToBool(data);
                    user.Update(User.Base.EditEmployees);
                    cell.mText = data;
                    break;
                case 3: //Edit cards
                    if (user.IsAdmin()) return;
                    user.mEditCards = Helper.ToBool(data);
                    user.Update(User.Base.EditCards);
                    cell.mText = data;
                    break;
                case 4: //Edit orders
                    if (user.IsAdmin()) return;
                    user.mEditOrders = Helper.ToBool(data);
                    user.Update(User.Base.EditOrders);
                    cell.mText = data;
                    break;
                case 5: //Edit order controls
                    if (user.IsAdmin()) return;
                    user.mEditOrderControls = Helper.ToBool(data);
                    user.Update(User.Base.EditOrderControls);
                    cell.mText = data;
                    break;
                case 6: //Edit order events
                    if (user.IsAdmin()) return;
                    user.mEditOrderEvents = Helper.ToBool(data);
                    user.Update(User.Base.EditOrderEvents);
                    cell.mText = data;
                    break;
            }
        }

        /// <summary>
        /// Moves one field from the copied row's user to the pasted row's user, chosen by the
        /// target column. Nothing happens when the target user is an admin, because the return
        /// comes before the cell text is set.
        /// </summary>
        private void CopyCell(object sender, DataViewCell copy, DataViewCell paste) {
            User copyUser = (User)copy.mRow.mTag;
            User pasteUser = (User)paste.mRow.mTag;
            if (pasteUser.IsAdmin()) return;
            switch (paste.mColumn.mIndex) {
                case 1: //Group
                    // The target user now refers to the same group object as the source user.
                    pasteUser.mGroup = copyUser.mGroup;
                    pasteUser.Update(User.Base.Group);
                    break;
                case 2: //Edit employees
                    pasteUser.mEditEmployees = Helper.ToBool(copy.mText);
                    pasteUser.Update(User.Base.EditEmployees);
                    break;
                case 3: //Edit cards
                    pasteUser.mEditCards = Helper.ToBool(copy.mText);
                    pasteUser.Update(User.Base.EditCards);
                    break;
                case 4: //Edit orders
                    pasteUser.mEditOrders = Helper.ToBool(copy.mText);
                    pasteUser.Update(User.Base.EditOrders);
                    break;
                case 5: //Edit order controls
                    pasteUser.mEditOrderControls = Helper.ToBool(copy.mText);
                    pasteUser.Update(User.Base.EditOrderControls);
                    break;
                case 6: //Edit order events
                    pasteUser.mEditOrderEvents = Helper.ToBool(copy.mText);
                    pasteUser.Update(User.Base.EditOrderEvents);
                    break;
            }
            // The visible text follows the copied cell once the field has been stored.
            paste.mText = copy.mText;
        }

        /// <summary>
        /// Edit and Remove are turned off when nothing is selected. Remove is also turned off when
        /// the selected user has mId 1, the same id that menuItemRemove_Click refuses to delete.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            if (cDataView.mSelection.Count == 0 || cDataView.mSelectedItem == null) {
                menuItemEdit.Enabled = false;
                menuItemRemove.Enabled = false;
            }
            else {
                menuItemEdit.Enabled = true;
                menuItemRemove.Enabled = (1 != ((User)cDataView.mSelectedItem.ToRow().mTag).mId);
            }
        }

        /// <summary>
        /// Passing null to the dialog creates a new user. The rows are sorted again so the new row
        /// lands in its sorted place.
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e) {
            FormUser form = new FormUser(null);
            if (form.ShowDialog(this) == DialogResult.OK) {
                AddRow(form.mUser);
                cDataView.SortRows();
                cDataView.UpdateData();
            }
        }

        private void menuItemEdit_Click(object sender, EventArgs e) {
            Edit(sender, e);
        }

        /// <summary>
        /// This repeats the selection and id 1 checks without relying on whether the menu item was
        /// enabled.
        /// </summary>
        private void menuItemRemove_Click(object sender, EventArgs e) {
            if (cDataView.mSelection.Count == 0) return;
            DataViewRow row = cDataView.mSelectedItem.ToRow();
            if (1 == ((User)row.mTag).mId) return;
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć klienta ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                ((User)row.mTag).Delete();
                // The user is deleted first, then its row is removed. The selection is cleared so
                // that no removed row stays selected, and then the view is redrawn.
                cDataView.RemoveRow(row);
                cDataView.ClearSelections();
                cDataView.UpdateData();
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

        private void menuItemPrintPreview_Click(object sender, EventArgs e) {
            PrintPreview();
        }

        private void menuItemPrint_Click(object sender, EventArgs e) {
            Print(false);
        }

        /// <summary>
        /// Quick print passes true, while the plain Print item passes false to the same method.
        /// </summary>
        private void menuItemPrintQuick_Click(object sender, EventArgs e) {
            Print(true);
        }

        /// <summary>
        /// Preview and printing both use the full name of the active template that LoadData may
        /// have restored.
        /// </summary>
        public override void PrintPreview() {
            Template.PrintPreview(GetTemplateActiveFullname());
        }

        public override void Print(bool quick) {
            Template.Print(GetTemplateActiveFullname(), quick);
        }

        /// <summary>
        /// The PDF is made only when the save dialog was confirmed.
        /// </summary>
        public override void ExportPdf() {
            if (Export.ShowSaveFileDialogPdf(mTitle))
            {
                Template.MakePdf(GetTemplateActiveFullname());
            }
        }

        /// <summary>
        /// The Excel steps run in a fixed order: prepare, add a sheet, size the columns, write the
        /// title, write the grid, then save.
        /// </summary>
        public override void ExportXls() {
            if (Export.ShowSaveFileDialogXls(mTitle)) {
                Export.ExcelPrepare();
                Export.ExcelAddSheet();
                Export.ExcelSetColumnsSize(cDataView);
                Export.ExcelTitle(mTitle);
                Export.ExcelDataView(cDataView);
                Export.ExcelSave();
            }
        }

        public override void ExportTxt() {
            if (Export.ShowSaveFileDialogTxt(mTitle)) {
                Export.TextPrepare();
                Export.TextTitle(mTitle);
                Export.TextDataView(cDataView);
                Export.TextSave();
            }
        }

        #region Template


        public override string GetTemplateData(string data)
        {
            switch (data)
            {
                
            }
            return "";
        }

        /// <summary>
        /// Returns the text of one cell in the given row. A permission cell gives "True" only when
        /// its text is exactly "1" and gives "False" otherwise, and an unknown tag gives an empty
        /// string. The row index is expected to pass CheckTemplateTableRow first.
        /// </summary>
        public override string GetTemplateTableData(string table, string data, int row) {
            switch (data) {
                case "#klient": return cDataView.mRows[row].mCells[0].mText;
                case "#grupa": return cDataView.mRows[row].mCells[1].mText;
                case "#edyPracowników": return cDataView.mRows[row].mCells[2].mText == "1" ? "True" : "False";
                case "#edyKart": return cDataView.mRows[row].mCells[3].mText == "1" ? "True" : "False";
                case "#edyCzynności": return cDataView.mRows[row].mCells[4].mText == "1" ? "True" : "False";
                case "#edyZleceń": return cDataView.mRows[row].mCells[5].mText == "1" ? "True" : "False";
                case "#edyRejestracjiZleceń": return cDataView.mRows[row].mCells[6].mText == "1" ? "True" : "False";
            }
            return "";
        }

        public override bool CheckTemplateTableRow(string table, int index) {
            // Valid indexes run from 0 to Count - 1. For example, with 3 rows, index 2 gives true
            // and index 3 gives false.
            if (index < 0 || index >= cDataView.mRows.Count || cDataView.mRows.Count == 0) return false; else return true;
        }

        public override string[] GetTemplateData() {
            return new string[] {
            };
        }

        /// <summary>
        /// These tags match the cases in GetTemplateTableData one to one, so a tag added here needs
        /// a case there. The table argument is not used.
        /// </summary>
        public override string[] GetTableTemplateData(string table) {
            return new string[] {
                "#klient",
                "#grupa",
                "#edyPracowników",
                "#edyKart",
                "#edyCzynności",
                "#edyZleceń",
                "#edyRejestracjiZleceń",
            };
        }

        #endregion
    }
}
