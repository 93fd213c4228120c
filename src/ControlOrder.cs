/*
 * Shows every Order in Order.mList as a row of a five-column grid (name, name code, barcode, BHP
 * I, BHP II) and lets users with order-edit rights add, edit, remove and import orders. Init
 * builds the columns and rows, then applies the saved state in the static mData. LoadData uses
 * that state once and then clears it, and SaveData writes it back using the same item names.
 * Printing, PDF export and barcode printing go through Template with the active template names,
 * and templates read grid text back through GetTemplateTableData keys. Excel and text export read
 * the grid directly through Export.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace PelviRel
{
	public class ControlOrder : ControlModule
	{
		/// <summary>
		/// Saved state waiting to be applied; LoadData reads it once and sets it to null, so later
		/// calls do nothing until it is set again.
		/// </summary>
		public static DataStreamGroup mData = null;
		
		private ControlDataView cDataView;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuItemAdd;
		private ToolStripMenuItem menuItemEdit;
		private ToolStripMenuItem menuItemRemove;
		private ToolStripMenuItem menuItemPrintPreview;
		private ToolStripMenuItem menuItemPrint;
		private ToolStripSeparator menuItemSeparatorImport;
		private ToolStripMenuItem menuItemImport;
		private ToolStripSeparator menuItemSeparatorExport;
		private ToolStripMenuItem menuItemExport;
		private ToolStripMenuItem menuItemExportXls;
		private ToolStripMenuItem menuItemExportPdf;
		private ToolStripMenuItem menuItemExportTxt;
		private ToolStripSeparator menuItemSeparatorPrint;
		private ToolStripMenuItem menuItemPrintQuick;
		private ToolStripSeparator menuItemSeparatorBarcode;
		private ToolStripMenuItem menuItemBarcode;
		private ToolStripMenuItem menuItemPrintPreviewBarcode;
		private ToolStripMenuItem menuItemPrintBarcode;
		private ToolStripMenuItem menuItemPrintQuickBarcode;
		private ToolStripSeparator toolStripSeparatorColumn;
		private ToolStripMenuItem menuItemColumnsVisible;
		private IContainer components = null;
	
		public ControlOrder()
		{
			InitializeComponent();
			
			// mName also names the group that SaveData writes.
			mName = "Order";
			mTitle = "Czynności";
			mHelpTopicId = "110";
		}
	
		/// <summary>
		/// The order of the AddColumn calls fixes the cell indexes that UpdateRow, EditCell,
		/// GetTemplateTableData and GetTemplateTableDataIndex rely on: 0 name, 1 code, 2 barcode, 3
		/// BHP I, 4 BHP II. LoadData runs after the columns exist, so saved widths can be matched
		/// to them.
		/// </summary>
		public override void Init()
		{
			mTemplateName = "Czynności";
			mTemplateBarcodeName = "Czynności - kody kreskowe";
			
			cDataView.mSelCells = true;
			cDataView.mSelRows = true;
			cDataView.AddColumn("Nazwa", 200, DataType.Text, SortType.Text,
			2, true, true, false, Align.Left);
			cDataView.AddColumn("Kod nazwy", 75, DataType.Text, SortType.Text,
			1, true, true, false, Align.Left);
			cDataView.AddColumn("Kod kreskowy", 80, DataType.Text, SortType.Text,
			0, true, true, false, Align.Left);
			// TagFloat sorting orders the BHP columns by the numeric value held in the cell tag,
			// not by the displayed text.
			cDataView.AddColumn("BHP I", 50, DataType.Text, SortType.TagFloat,
			4, true, false, false, Align.Right);
			cDataView.AddColumn("BHP II", 50, DataType.Text, SortType.TagFloat,
			4, true, false, false, Align.Right);
			cDataView.EventEdit = new EventHandler(Edit);
			cDataView.EventEditCell += new EventDataViewEditCell(EditCell);
			cDataView.FillMenuColumnVisible(menuItemColumnsVisible);
			foreach (Order order in Order.mList) AddRow(order);
			cDataView.SortRows();
			cDataView.UpdateData();
			
			LoadData();
			
			Template.CreateMenu(this, contextMenuStrip);
			Template.CreateMenuBarcode(this, menuItemBarcode);
		}
		
		public void LoadData()
		{
			if (mData == null) return;
			foreach (DataStreamItem data in mData.mItems)
			{
				switch (data.mName)
				{
				case "Template" :
					data.Get(ref mTemplateActive);
					break;
				
				case "Table" :
					LoadTable(data);
					break;
				}
			}
			mData = null;
		}
		
		private void LoadTable(DataStreamItem data)
		{
			// A saved table whose value count differs from the column count is ignored as a whole.
			// For example, four saved widths against five columns leave all five at their
			// AddColumn widths.
			if (cDataView.mColumns.Count != data.mValues.Count) return;
			for (int i = 0; i < cDataView.mColumns.Count; i++)
				cDataView.mColumns[i].mSize = data.GetInt(i);
			cDataView.SetColumnsSize();
		}
		
		/// <summary>
		/// Writes the "Template" and "Table" items that LoadData switches on. The Table item holds
		/// one width per column in column order, which LoadTable reads back by index.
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
			stream.AddData("Table");
			foreach (DataViewColumn column in cDataView.mColumns)
				stream.AddValue(column.mSize);
		}

		/// <summary>
		/// Registers this module with the main form and shows its toolbar; HideModule hides that
		/// toolbar again.
		/// </summary>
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

		/// <summary>
		/// The Order becomes the row tag, which Edit, EditCell and remove cast back. The BHP cells
		/// show the Helper.ToFloat text and keep the raw value as the tag for sorting.
		/// </summary>
		private void AddRow(Order order)
		{
			DataViewRow row = new DataViewRow(order);
			row.Add(order.mName);
			row.Add(order.mCode);
			row.Add(order.mBarcode);
			row.Add(Helper.ToFloat(order.mBHPI), order.mBHPI);
			row.Add(Helper.ToFloat(order.mBHPII), order.mBHPII);
			cDataView.AddRow(row);
		}
		
		/// <summary>
		/// Rewrites cell text and tags in place using the Init column indexes. It does not re-sort
		/// the rows.
		/// </summary>
		private void UpdateRow(DataViewRow row, Order order)
		{
			row.mCells[0].mText = order.mName;
			row.mCells[1].mText = order.mCode;
			row.mCells[2].mText = order.mBarcode;
			row.mCells[3].mText = order.mBHPI.ToString();
			row.mCells[3].mTag = order.mBHPI;
			row.mCells[4].mText = order.mBHPII.ToString();
			row.mCells[4].mTag = order.mBHPII;
		}
		
		/// <summary>
		/// Acts only when whole rows are selected, and opens the dialog for the first selected
		/// row's Order. On OK the row is refreshed from form.mOrder and redrawn.
		/// </summary>
		private void Edit(object sender, EventArgs e)
		{
			if (!User.CanEditOrders()) return;
			if (cDataView.mSelectionType == ControlDataView.Sel.Row)
			{
				FormOrder form = new FormOrder((Order)cDataView.mSelection[0].mTag);
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					UpdateRow((DataViewRow)cDataView.mSelection[0], form.mOrder);
					cDataView.DrawRow((DataViewRow)cDataView.mSelection[0]);
				}
			}
		}
		
		/// <summary>
		/// The column index is cast to Order.Base, so columns 0 to 2 must line up with Name, Code
		/// and Barcode. Other indexes change no field before Update is called. The cell text is set
		/// last, after the Order has been updated.
		/// </summary>
		private void EditCell(object sender, DataViewCell cell, string data)
		{
			if (!User.CanEditOrders()) return;
			Order order = (Order)cell.mRow.mTag;
			switch (cell.mColumn.mIndex)
			{
			case (int)Order.Base.Name: order.mName = data; break;
			case (int)Order.Base.Code: order.mCode = data; break;
			case (int)Order.Base.Barcode: order.mBarcode = data; break;
			}
			order.Update((Order.Base)cell.mColumn.mIndex);
			cell.mText = data;
		}

		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			if (!User.CanEditOrders())
			{
				menuItemAdd.Enabled = false;
				menuItemEdit.Enabled = false;
				menuItemRemove.Enabled = false;
				menuItemImport.Enabled = false;
			}
			else if (cDataView.mSelection.Count == 0 ||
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

		/// <summary>
		/// Only a confirmed dialog adds a row, and sorting afterwards places the new order by the
		/// current sort.
		/// </summary>
		private void menuItemAdd_Click(object sender, EventArgs e)
		{
			FormOrder form = new FormOrder(new Order());
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				AddRow(form.mOrder);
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
			if (MessageBox.Show(
				this, "Czy na pewno chcesz usunąć czynność?",
				"Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Each selected row's Order is deleted before its row leaves the grid, and the
				// selection is cleared only after the loop.
				foreach (DataViewRow row in cDataView.mSelection)
				{
					((Order)row.mTag).Delete();
					cDataView.RemoveRow(row);
				}
				cDataView.ClearSelections();
				cDataView.UpdateData();
			}
		}
		
		private void menuItemImport_Click(object sender, EventArgs e)
		{
			FormImportOrders form = new FormImportOrders();
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				// Import changes Order.mList, so the grid is rebuilt from the list instead of
				// being patched.
				cDataView.ClearRows();
				foreach (Order order in Order.mList)
					AddRow(order);
				cDataView.SortRows();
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
		
		private void menuItemPrintPreviewBarcode_Click(object sender, EventArgs e)
		{
			PrintPreviewBarcode();
		}
		
		private void menuItemPrintBarcode_Click(object sender, EventArgs e)
		{
			PrintBarcode(false);
		}
		
		private void menuItemPrintQuickBarcode_Click(object sender, EventArgs e)
		{
			PrintBarcode(true);
		}
		
		public override void PrintPreview()
		{
			Template.PrintPreview(GetTemplateActiveFullname());
		}
		
		public void PrintPreviewBarcode()
		{
			Template.PrintPreview(GetTemplateBarcodeActiveFullname());
		}

		/// <summary>
		/// quick is passed straight to Template.Print along with the active template name.
		/// </summary>
		public override void Print(bool quick)
		{
			Template.Print(GetTemplateActiveFullname(), quick);
		}
		
		public void PrintBarcode(bool quick)
		{
			Template.Print(GetTemplateBarcodeActiveFullname(), quick);
		}

		/// <summary>
		/// Nothing is written unless the save dialog is confirmed.
		/// </summary>
		public override void ExportPdf()
		{
			if (Export.ShowSaveFileDialogPdf(mTitle))
			{
				Template.MakePdf(GetTemplateActiveFullname());
			}
		}
		
		public override void ExportXls()
		{
			if (Export.ShowSaveFileDialogXls(mTitle))
			{
				// Export steps run in order: prepare, add a sheet, size the columns from the grid,
				// add the title, add the grid data, then save.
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
		
		/// <summary>
		/// This module has no single-value template fields, so every key gives an empty string,
		/// matching the empty array from GetTemplateData().
		/// </summary>
		public override string GetTemplateData(string data)
		{
			return "";
		}
	
		public override string GetTemplateTableData(
			string table, string data, int row)
		{
			// table is ignored, and row is expected to have passed CheckTemplateTableRow. Each key
			// maps to the same cell index as in GetTemplateTableDataIndex, and unknown keys give
			// "".
			switch (data)
			{
			case "#nazwa": return cDataView.mRows[row].mCells[0].mText;
			case "#kodNazwy": return cDataView.mRows[row].mCells[1].mText;
			case "#kodKreskowy": return cDataView.mRows[row].mCells[2].mText;
			case "#bhpI": return cDataView.mRows[row].mCells[3].mText;
			case "#bhpII": return cDataView.mRows[row].mCells[4].mText;
			}
			return "";
		}
	
		public override bool CheckTemplateTableRow(string table, int index)
		{
			// A row is valid when index lies within 0 to Count-1; an empty grid therefore fails
			// the range test.
			if (index >= 0 && index < cDataView.mRows.Count && cDataView.mRows.Count > 0)
				return true;
			return false;
		}
	
		public override string[] GetTemplateData()
		{
			return new string[0];
		}
		
		public override string[] GetTableTemplateData(string table)
		{
			// These keys must match the switch cases in GetTemplateTableData and
			// GetTemplateTableDataIndex.
			return new string[] { "#nazwa", "#kodNazwy", "#kodKreskowy",
			"#bhpI", "#bhpII" };
		}
		
		public override bool CheckTemplateTableData(string table, string data)
		{
			// A key is valid only if it is known and its column is visible. For example, "#bhpI"
			// maps to 3 and gives false while column 3 is hidden. An unknown key gives -1 and
			// returns false before any column is indexed.
			int index = GetTemplateTableDataIndex(table, data);
			return (!(index == -1 || 
			!cDataView.mColumns[index].mVisible));
		}
		
		private int GetTemplateTableDataIndex(string table, string data)
		{
			switch (data)
			{
			case "#nazwa": return 0;
			case "#kodNazwy": return 1;
			case "#kodKreskowy": return 2;
			case "#bhpI": return 3;
			case "#bhpII": return 4;
			}
			return -1;
		}
		
		public override void GetBarcodeData(ControlTemplateItem item)
		{
			// The barcode list is rebuilt from Order.mList in list order, so it ignores how the
			// grid is sorted.
			ControlTemplateBarcode barcode = (ControlTemplateBarcode)item;
			barcode.mTemplates.Clear();
			foreach (Order order in Order.mList)
				barcode.mTemplates.Add(new TemplateBarcodeData(
				order.mName, order.mBarcode, false));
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
		/// Designer layout: the context menu is attached to the grid, the column-visibility submenu
		/// is filled later by Init, and Print and Quick Print use Ctrl+P and Ctrl+Shift+P.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cDataView = new PelviRel.ControlDataView();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemSeparatorImport = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemImport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemSeparatorExport = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportTxt = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemSeparatorBarcode = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemBarcode = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrintPreviewBarcode = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrintBarcode = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrintQuickBarcode = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparatorColumn = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemColumnsVisible = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// cDataView
			// 
			this.cDataView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cDataView.ContextMenuStrip = this.contextMenuStrip;
			this.cDataView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cDataView.Location = new System.Drawing.Point(0, 0);
			this.cDataView.Name = "cDataView";
			this.cDataView.Size = new System.Drawing.Size(500, 250);
			this.cDataView.TabIndex = 45;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemEdit,
            this.menuItemRemove,
            this.toolStripSeparatorColumn,
            this.menuItemColumnsVisible,
            this.menuItemSeparatorImport,
            this.menuItemImport,
            this.menuItemSeparatorExport,
            this.menuItemExport,
            this.menuItemSeparatorBarcode,
            this.menuItemBarcode,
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
			// menuItemSeparatorBarcode
			// 
			this.menuItemSeparatorBarcode.Name = "menuItemSeparatorBarcode";
			this.menuItemSeparatorBarcode.Size = new System.Drawing.Size(248, 6);
			// 
			// menuItemBarcode
			// 
			this.menuItemBarcode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemPrintPreviewBarcode,
            this.menuItemPrintBarcode,
            this.menuItemPrintQuickBarcode});
			this.menuItemBarcode.Image = global::PelviRel.Properties.Resources.MenuItemBarcode;
			this.menuItemBarcode.Name = "menuItemBarcode";
			this.menuItemBarcode.Size = new System.Drawing.Size(251, 22);
			this.menuItemBarcode.Text = "Kody kreskowe";
			// 
			// menuItemPrintPreviewBarcode
			// 
			this.menuItemPrintPreviewBarcode.Image = global::PelviRel.Properties.Resources.MenuItemPrintPreview;
			this.menuItemPrintPreviewBarcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuItemPrintPreviewBarcode.Name = "menuItemPrintPreviewBarcode";
			this.menuItemPrintPreviewBarcode.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrintPreviewBarcode.Text = "Podgląd wydruku";
			this.menuItemPrintPreviewBarcode.Click += new System.EventHandler(this.menuItemPrintPreviewBarcode_Click);
			// 
			// menuItemPrintBarcode
			// 
			this.menuItemPrintBarcode.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
			this.menuItemPrintBarcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuItemPrintBarcode.Name = "menuItemPrintBarcode";
			this.menuItemPrintBarcode.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrintBarcode.Text = "Drukuj";
			this.menuItemPrintBarcode.Click += new System.EventHandler(this.menuItemPrintBarcode_Click);
			// 
			// menuItemPrintQuickBarcode
			// 
			this.menuItemPrintQuickBarcode.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
			this.menuItemPrintQuickBarcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuItemPrintQuickBarcode.Name = "menuItemPrintQuickBarcode";
			this.menuItemPrintQuickBarcode.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrintQuickBarcode.Text = "Szybkie drukowanie";
			this.menuItemPrintQuickBarcode.Click += new System.EventHandler(this.menuItemPrintQuickBarcode_Click);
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
			this.menuItemPrintQuick.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
			this.menuItemPrintQuick.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrintQuick.Text = "Szybkie drukowanie";
			this.menuItemPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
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
			// ControlOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cDataView);
			this.Name = "ControlOrder";
			this.Size = new System.Drawing.Size(500, 250);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
