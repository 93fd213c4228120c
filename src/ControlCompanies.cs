/*
 * A WinForms module lists companies in a grid and lets the user add, edit and remove them through
 * a context menu, then print or export the grid. Init builds six columns, fills one row per entry
 * of Company.mList, then applies saved settings from the static mData (active template and column
 * widths) and clears it; SaveData writes the same group back. Add and edit go through a
 * FormCompany dialog, after which the grid is re-sorted and redrawn. Template printing reads cell
 * text by row index through GetTemplateTableData, and CheckTemplateTableRow bounds that index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    public class ControlCompanies : ControlModule
    {
        /// <summary>
        /// Each row carries its Company in mTag. Cells follow the AddColumn order, and UpdateRow
        /// and GetTemplateTableData index them by that position.
        /// </summary>
        private ControlDataView cDataView;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemEdit;
        private ToolStripMenuItem menuItemRemove;
        private ToolStripMenuItem menuItemExport;
        private ToolStripMenuItem menuItemExportXls;
        private ToolStripMenuItem menuItemExportPdf;
        private ToolStripMenuItem menuItemExportTxt;
        private ToolStripMenuItem menuItemPrintPreview;
        private ToolStripMenuItem menuItemPrint;
        private ToolStripMenuItem menuItemPrintQuick;
        private ToolStripSeparator menuItemSeparatorPrint;
        private ToolStripSeparator menuItemSeparatorExport;
        private IContainer components = null;

        /// <summary>
        /// Saved settings group, which must be assigned before Init runs. LoadData consumes it and
        /// sets it back to null, so it is applied only once.
        /// </summary>
        public static DataStreamGroup mData;

        public ControlCompanies()
        {
            InitializeComponent();
            mName = "Companies";
            mTitle = "Firmy";
            mHelpTopicId = "20";
        }

        public override void Init()
        {
            mTemplateName = "Firmy";

            // The column count and order matter: LoadTable accepts a saved width list only if it
            // holds exactly six values.
            cDataView.AddColumn("Nazwa", 160, DataType.Text, SortType.Text, 0, true, true, true, Align.Left);
            cDataView.AddColumn("Adres", 300, DataType.Text, SortType.Text, 1, true, true, true, Align.Left);
            cDataView.AddColumn("Osoba", 160, DataType.Text, SortType.Text, 1, true, true, true, Align.Left);
            cDataView.AddColumn("Telefon", 80, DataType.Text, SortType.Text, 1, true, true, true, Align.Left);
            cDataView.AddColumn("Komórka", 80, DataType.Text, SortType.Text, 1, true, true, true, Align.Left);
            cDataView.AddColumn("E-mail", 80, DataType.Text, SortType.Text, 1, true, true, true, Align.Left);
            // The grid's edit event uses the same Edit handler as the context-menu item.
            cDataView.EventEdit = Edit;

            // LoadData runs before Template.CreateMenu, so mTemplateActive already holds the saved
            // value when the menu is built.
            Fill();
            LoadData();
            Template.CreateMenu(this, contextMenuStrip);
        }

        public void LoadData()
        {
            // Null when no settings were supplied or they were already applied.
            if (mData == null)
                return;
            foreach (DataStreamItem data in mData.mItems)
            {
                // Items with any other name are ignored.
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
            // On a count mismatch, the whole width list is skipped and the default widths stay.
            // For example, five saved widths against six columns changes nothing.
            if (cDataView.mColumns.Count != data.mValues.Count)
                return;
            for (int i = 0; i < cDataView.mColumns.Count; i++)
                cDataView.mColumns[i].mSize = data.GetInt(i);
            cDataView.SetColumnsSize();
        }

        public override void SaveData(DataStream stream)
        {
            // The group is named by mName ("Companies"). The item names "Template" and "Table"
            // must match the cases in LoadData.
            stream.AddGroup(mName);
            stream.AddData("Template", mTemplateActive);
            SaveTable(stream);
            stream.EndGroup();
        }

        private void SaveTable(DataStream stream)
        {
            // Writes one width per column in column order. This is the list LoadTable reads back
            // by index.
            stream.AddData("Table");
            foreach (DataViewColumn column in cDataView.mColumns)
                stream.AddValue(column.mSize);
        }

        public override void ShowModule()
        {
            base.ShowModule();
            FormMain.mInstance.SetModule(this);
            FormMain.mInstance.ToolStripModuleShow(true);
        }

        public override void HideModule()
        {
            base.HideModule();
            FormMain.mInstance.ToolStripModuleHide();
        }

        private void Fill()
        {
            // Rebuilds the grid from scratch from the full company list.
            cDataView.ClearData();
            foreach (Company company in Company.mList)
            {
                AddRow(company);
            }
            cDataView.SortRows();
            cDataView.UpdateData();
        }

        private void AddRow(Company company)
        {
            // The Company is kept as the row tag. Edit and remove get it back from there.
            DataViewRow row = new DataViewRow(company);
            row.Add(company.mName);
            row.Add(company.mAddress);
            row.Add(company.mContactPerson);
            row.Add(company.mContactPhone);
            row.Add(company.mContactMobilePhone);
            row.Add(company.mContactEmail);
            cDataView.AddRow(row);
        }

        private void UpdateRow(DataViewRow row, Company company)
        {
            // Relies on the six-cell layout built by AddRow.
            row.mCells[0].mText = company.mName;
            row.mCells[1].mText = company.mAddress;
            row.mCells[2].mText = company.mContactPerson;
            row.mCells[3].mText = company.mContactPhone;
            row.mCells[4].mText = company.mContactMobilePhone;
            row.mCells[5].mText = company.mContactEmail;
        }

        private void Edit(object sender, EventArgs e)
        {
            if (cDataView.mSelectedItem == null)
                return;
            // The dialog receives the selected row's Company. On OK, the row text is rewritten
            // from frm.mCompany and the rows are re-sorted, because an edited value can change the
            // row's position.
            FormCompany frm = new FormCompany((Company)cDataView.mSelectedItem.mTag);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                UpdateRow((DataViewRow)cDataView.mSelectedItem, frm.mCompany);
                cDataView.SortRows();
                cDataView.UpdateData();
            }
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Add, edit and remove are hidden when the user lacks the right checked by
            // CanEditEmployees.
            if (!User.CanEditEmployees())
            {
                menuItemAdd.Visible = false;
                menuItemEdit.Visible = false;
                menuItemRemove.Visible = false;
            }

            // Edit and remove are enabled only when there is a selection and a current item.
            if (cDataView.mSelection.Count == 0 ||
                cDataView.mSelectedItem == null)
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
            // A null argument opens the dialog for a new company. On OK, the returned company gets
            // its own row.
            FormCompany frm = new FormCompany(null);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                AddRow(frm.mCompany);
                cDataView.SortRows();
                cDataView.UpdateData();
            }
        }

        private void menuItemEdit_Click(object sender, EventArgs e)
        {
            Edit(sender, e);
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            // With nothing selected, the handler returns without asking for confirmation.
            if (cDataView.mSelection.Count == 0)
                return;
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć firmę?",
                "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Each selected row's Company is deleted, then its row is removed from the grid.
                // The selection is cleared once after the loop.
                foreach (DataViewItem item in cDataView.mSelection)
                {
                    DataViewRow row = item.ToRow();
                    ((Company)row.mTag).Delete();
                    cDataView.RemoveRow(row);
                }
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
            // Nothing is generated if the save dialog returns false.
            if (Export.ShowSaveFileDialogPdf(mTitle))
            {
                Template.MakePdf(GetTemplateActiveFullname());
            }
        }

        public override void ExportXls()
        {
            if (Export.ShowSaveFileDialogXls(mTitle))
            {
                // The Excel steps run in this order: prepare, add a sheet, size the columns from
                // the grid, write the title, write the rows, save.
                Export.ExcelPrepare();
                Export.ExcelAddSheet();
                Export.ExcelSetColumnsSize(cDataView);
                Export.ExcelTitle(mTitle);
                Export.ExcelDataView(cDataView);
                Export.ExcelSave();
            }
        }

        public override void ExportTxt()
        {
            if (Export.ShowSaveFileDialogTxt(mTitle))
            {
                Export.TextPrepare();
                Export.TextTitle(mTitle);
                Export.TextDataView(cDataView);
                Export.TextSave();
            }
        }

        public override string GetTemplateData(string data)
        {
            // The switch has no cases, so every key yields an empty string. This matches
            // GetTemplateData() returning no field names.
            switch (data)
            {
            }
            return "";
        }

        public override string GetTemplateTableData(string table, string data, int row)
        {
            // The keys are the placeholder names from GetTableTemplateData, mapped to cells 0 to
            // 5. An unknown key yields an empty string. The row index is not checked here, so
            // callers use CheckTemplateTableRow first.
            switch (data)
            {
                case "#nazwa":
                    return cDataView.mRows[row].mCells[0].mText;
                case "#adres":
                    return cDataView.mRows[row].mCells[1].mText;
                case "#osoba":
                    return cDataView.mRows[row].mCells[2].mText;
                case "#telefon":
                    return cDataView.mRows[row].mCells[3].mText;
                case "#komórka":
                    return cDataView.mRows[row].mCells[4].mText;
                case "#e-mail":
                    return cDataView.mRows[row].mCells[5].mText;
            }
            return "";
        }

        public override bool CheckTemplateTableRow(string table, int index)
        {
            // Accepts only indices of existing rows. With three rows, indices 0 to 2 give true and
            // 3 or -1 give false. An empty grid gives false for every index.
            if (index < 0 ||
                index >= cDataView.mRows.Count ||
                cDataView.mRows.Count == 0)
                return false;
            return true;
        }

        public override string[] GetTemplateData()
        {
            return new string[0];
        }

        public override string[] GetTableTemplateData(string table)
        {
            // Placeholder names are listed in the same order as the grid cells.
            return new string[] 
            {
                "#nazwa", "#adres", "#osoba", "#telefon", "#komórka", "#e-mail"    
            };
        }

        /// <summary>
        /// The components container owns the context menu, so the menu is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and its context menu. The shortcuts are Insert to add, Delete to remove,
        /// Ctrl+P to print and Ctrl+Shift+P for quick print. The menu shows on the grid because it
        /// is assigned as the grid's ContextMenuStrip.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            cDataView = new ControlDataView();
            contextMenuStrip = new ContextMenuStrip(components);
            menuItemAdd = new ToolStripMenuItem();
            menuItemEdit = new ToolStripMenuItem();
            menuItemRemove = new ToolStripMenuItem();
            menuItemExport = new ToolStripMenuItem();
            menuItemExportXls = new ToolStripMenuItem();
            menuItemExportPdf = new ToolStripMenuItem();
            menuItemExportTxt = new ToolStripMenuItem();
            menuItemSeparatorPrint = new ToolStripSeparator();
            menuItemPrintPreview = new ToolStripMenuItem();
            menuItemPrint = new ToolStripMenuItem();
            menuItemPrintQuick = new ToolStripMenuItem();
            menuItemSeparatorExport = new ToolStripSeparator();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();

            cDataView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cDataView.BorderStyle = BorderStyle.FixedSingle;
            cDataView.ContextMenuStrip = contextMenuStrip;
            cDataView.Location = new Point(3, 3);
            cDataView.Name = "cDataView";
            cDataView.Size = new Size(634, 314);
            cDataView.TabIndex = 30;

            contextMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                menuItemAdd, menuItemEdit, menuItemRemove, menuItemSeparatorExport, menuItemExport,
                menuItemSeparatorPrint, menuItemPrintPreview, menuItemPrint, menuItemPrintQuick
            });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new Size(252, 192);
            contextMenuStrip.Opening += contextMenuStrip_Opening;

            menuItemAdd.Image = Properties.Resources.MenuItemAdd;
            menuItemAdd.Name = "menuItemAdd";
            menuItemAdd.ShortcutKeys = Keys.Insert;
            menuItemAdd.Size = new Size(251, 22);
            menuItemAdd.Text = "Dodaj";
            menuItemAdd.Click += menuItemAdd_Click;

            menuItemEdit.Image = Properties.Resources.MenuItemEdit;
            menuItemEdit.Name = "menuItemEdit";
            menuItemEdit.Size = new Size(251, 22);
            menuItemEdit.Text = "Edytuj";
            menuItemEdit.Click += menuItemEdit_Click;

            menuItemRemove.Image = Properties.Resources.MenuItemRemove;
            menuItemRemove.Name = "menuItemRemove";
            menuItemRemove.ShortcutKeys = Keys.Delete;
            menuItemRemove.Size = new Size(251, 22);
            menuItemRemove.Text = "Usuń";
            menuItemRemove.Click += menuItemRemove_Click;

            menuItemExport.DropDownItems.AddRange(new ToolStripItem[]
            {
                menuItemExportXls, menuItemExportPdf, menuItemExportTxt
            });
            menuItemExport.Image = Properties.Resources.MenuItemExport;
            menuItemExport.Name = "menuItemExport";
            menuItemExport.Size = new Size(251, 22);
            menuItemExport.Text = "Eksportuj";

            menuItemExportXls.Image = Properties.Resources.MenuItemExportXls;
            menuItemExportXls.Name = "menuItemExportXls";
            menuItemExportXls.Size = new Size(152, 22);
            menuItemExportXls.Text = "Excel";
            menuItemExportXls.Click += menuItemExportXls_Click;

            menuItemExportPdf.Image = Properties.Resources.MenuItemExportPdf;
            menuItemExportPdf.Name = "menuItemExportPdf";
            menuItemExportPdf.Size = new Size(152, 22);
            menuItemExportPdf.Text = "Pdf";
            menuItemExportPdf.Click += menuItemExportPdf_Click;

            menuItemExportTxt.Image = Properties.Resources.MenuItemExportTxt;
            menuItemExportTxt.Name = "menuItemExportTxt";
            menuItemExportTxt.Size = new Size(152, 22);
            menuItemExportTxt.Text = "Text";
            menuItemExportTxt.Click += menuItemExportTxt_Click;

            menuItemSeparatorPrint.Name = "menuItemSeparatorPrint";
            menuItemSeparatorPrint.Size = new Size(248, 6);

            menuItemPrintPreview.Image = Properties.Resources.MenuItemPrintPreview;
            menuItemPrintPreview.ImageScaling = ToolStripItemImageScaling.None;
            menuItemPrintPreview.Name = "menuItemPrintPreview";
            menuItemPrintPreview.Size = new Size(251, 22);
            menuItemPrintPreview.Text = "Podgląd wydruku";
            menuItemPrintPreview.Click += menuItemPrintPreview_Click;

            menuItemPrint.Image = Properties.Resources.MenuItemPrint;
            menuItemPrint.ImageScaling = ToolStripItemImageScaling.None;
            menuItemPrint.Name = "menuItemPrint";
            menuItemPrint.ShortcutKeys = Keys.Control | Keys.P;
            menuItemPrint.Size = new Size(251, 22);
            menuItemPrint.Text = "Drukuj";
            menuItemPrint.Click += menuItemPrint_Click;

            menuItemPrintQuick.Image = Properties.Resources.MenuItemPrint;
            menuItemPrintQuick.ImageScaling = ToolStripItemImageScaling.None;
            menuItemPrintQuick.Name = "menuItemPrintQuick";
            menuItemPrintQuick.ShortcutKeys = Keys.Control | Keys.Shift | Keys.P;
            menuItemPrintQuick.Size = new Size(251, 22);
            menuItemPrintQuick.Text = "Szybkie drukowanie";
            menuItemPrintQuick.Click += menuItemPrintQuick_Click;

            menuItemSeparatorExport.Name = "menuItemSeparatorExport";
            menuItemSeparatorExport.Size = new Size(248, 6);

            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(cDataView);
            Name = "ControlCompanies";
            Size = new Size(640, 320);
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
