/*
 * A WinForms control that shows every material in Material.mList in a three-column grid (name,
 * name code, barcode) and lets the user add, edit, remove and import materials. Edits are allowed
 * only when User.CanEditOrders() is true. Init builds the columns, fills and sorts the rows, then
 * applies settings from the static mData group. SaveData writes those settings back in the
 * "Template"/"Table" layout that LoadData reads. Printing, preview and PDF export go through
 * Template using the active template name. Excel and text export read the grid directly, and the
 * template placeholder methods return cell text by row index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace PelviRel
{
	public class ControlMaterial : ControlModule
	{
		/// <summary>
		/// Saved settings group for this module. LoadData consumes it once and then sets it to
		/// null, so it must be assigned before Init runs, and later LoadData calls do nothing.
		/// </summary>
		public static DataStreamGroup mData;
		//
		private ControlDataView cDataView;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuItemAdd;
		private ToolStripMenuItem menuItemEdit;
		private ToolStripMenuItem menuItemRemove;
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
		private ToolStripSeparator menuItemSeparatorBarcode;
		private ToolStripMenuItem menuItemBarcode;
		private ToolStripMenuItem menuItemPrintPreviewBarcode;
		private ToolStripMenuItem menuItemPrintBarcode;
		private ToolStripMenuItem menuItemPrintQuickBarcode;
		private IContainer components = null;
		//
		#region Инициализация
		//
		public ControlMaterial()
		{
			InitializeComponent();
			mName = "Material";
			mTitle = "Materiały";
		}
		/// <summary>
		/// Columns must exist before rows are added and before LoadData runs, because rows are
		/// filled by column position and LoadTable compares the saved width count against the
		/// column count.
		/// </summary>
		public override void Init()
		{
			mTemplateName = "Materiały";
			mTemplateBarcodeName = "Materiały - kody kreskowe";
			//
			cDataView.mSelCells = true;
			cDataView.mSelRows = true;
			cDataView.AddColumn("Nazwa", 200, DataType.Text, SortType.Text, 2, true, true, false, Align.Left);
			cDataView.AddColumn("Kod nazwy", 75, DataType.Text, SortType.Text, 1, true, true, false, Align.Left);
			cDataView.AddColumn("Kod kreskowy", 80, DataType.Text, SortType.Text, 0, true, true, false, Align.Left);
			// EventEdit is assigned, replacing any earlier handler, while EventEditCell is added
			// to.
			cDataView.EventEdit = Edit;
			cDataView.EventEditCell += EditCell;
			//
			foreach (Material material in Material.mList)
				AddRow(material);
			cDataView.SortRows();
			cDataView.UpdateData();
			LoadData();
			//
			Template.CreateMenu(this, contextMenuStrip);
			Template.CreateMenuBarcode(this, menuItemBarcode);
		}
		/// <summary>
		/// Unrecognised item names are ignored, so a saved group may carry extra entries.
		/// </summary>
		public void LoadData()
		{
			if (mData == null)
				return;
			foreach (DataStreamItem item in mData.mItems)
			{
				switch (item.mName)
				{
					case "Template": item.Get(ref mTemplateActive); break;
					case "Table": LoadTable(item); break;
				}
			}
			mData = null;
		}
		/// <summary>
		/// A saved width list whose length differs from the column count is dropped entirely. With
		/// three saved values for three columns, value i becomes the width of column i.
		/// </summary>
		private void LoadTable(DataStreamItem data)
		{
			if (cDataView.mColumns.Count != data.mValues.Count)
				return;
			for (int i = 0; i < cDataView.mColumns.Count; i++)
			{
				cDataView.mColumns[i].mSize = data.GetInt(i);
			}
			cDataView.SetColumnsSize();
		}
		/// <summary>
		/// The group is named after mName ("Material"), the same name the saved settings are later
		/// looked up under.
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
			// Writes one value per column in column order, which is the index order LoadTable
			// reads them back in.
			stream.AddData("Table");
			foreach (DataViewColumn column in cDataView.mColumns)
				stream.AddValue(column.mSize);
		}
		//
		#endregion
		#region Show/Hide
		//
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
		}//
		#endregion
		#region Добавление/Редактирование/Удаление
		//
		private void AddRow(Material material)
		{
			DataViewRow row = new DataViewRow(material);
			row.Add(material.mName);
			row.Add(material.mCode);
			row.Add(material.mBarcode);
			cDataView.AddRow(row);
		}
		/// <summary>
		/// Cell indexes 0, 1 and 2 follow the column order set in Init.
		/// </summary>
		private void UpdateRow(DataViewRow row, Material material)
		{
			row.mCells[0].mText = material.mName;
			row.mCells[1].mText = material.mCode;
			row.mCells[2].mText = material.mBarcode;
		}
		/// <summary>
		/// Acts only when whole rows are selected, and edits only the first selected row. The row
		/// is redrawn from form.mMaterial after OK.
		/// </summary>
		private void Edit(object sender, EventArgs e)
		{
			if (!User.CanEditOrders())
				return;
			//
			if (cDataView.mSelectionType == ControlDataView.Sel.Row)
			{
				FormMaterial form = new FormMaterial((Material)cDataView.mSelection[0].mTag);
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					UpdateRow((DataViewRow)cDataView.mSelection[0], form.mMaterial);
					cDataView.DrawRow((DataViewRow)cDataView.mSelection[0]);
				}
			}
		}
		/// <summary>
		/// The column index is cast to Material.Base, so the enum values must match the column
		/// positions from Init. The model is changed and Update is called before the cell text
		/// changes.
		/// </summary>
		private void EditCell(object sender, DataViewCell cell, string data)
		{
			if (!User.CanEditOrders())
				return;
			Material material = (Material)cell.mRow.mTag;
			switch (cell.mColumn.mIndex)
			{
				case (int)Material.Base.Name: material.mName = data; break;
				case (int)Material.Base.Code: material.mCode = data; break;
				case (int)Material.Base.Barcode: material.mBarcode = data; break;
			}
			material.Update((Material.Base)cell.mColumn.mIndex);
			cell.mText = data;
		}
		//
		#endregion
		#region Контекстное меню
		//
		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			if (!User.CanEditOrders())
			{
				menuItemAdd.Enabled = false;
				menuItemEdit.Enabled = false;
				menuItemRemove.Enabled = false;
				menuItemImport.Enabled = false;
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
		/// <summary>
		/// Sorting after the add places the new row in order instead of at the end.
		/// </summary>
		private void menuItemAdd_Click(object sender, EventArgs e)
		{
			FormMaterial form = new FormMaterial(new Material());
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				AddRow(form.mMaterial);
				cDataView.SortRows();
				cDataView.UpdateData();
			}
		}
		private void menuItemEdit_Click(object sender, EventArgs e)
		{
			Edit(sender, e);
		}
		/// <summary>
		/// Each selected material is deleted and its row removed. The selection is cleared
		/// afterwards so it does not keep references to removed rows.
		/// </summary>
		private void menuItemRemove_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Czy na pewno chcesz usunąć materiał?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				foreach (DataViewRow row in cDataView.mSelection)
				{
					((Material)row.mTag).Delete();
					cDataView.RemoveRow(row);
				}
				cDataView.ClearSelections();
				cDataView.UpdateData();
			}
		}
		/// <summary>
		/// After the import dialog closes with OK, the grid is rebuilt from Material.mList so it
		/// reflects whatever the import left in that list.
		/// </summary>
		private void menuItemImport_Click(object sender, EventArgs e)
		{
			FormImportMaterials form = new FormImportMaterials();
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				cDataView.ClearRows();
				foreach (Material material in Material.mList)
					AddRow(material);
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
		//
		#endregion
		#region Печать
		//
		public override void PrintPreview()
		{
			// Uses the regular template, while the barcode variants below use the barcode template
			// with the same Template calls.
			Template.PrintPreview(GetTemplateActiveFullname());
		}
		public void PrintPreviewBarcode()
		{
			Template.PrintPreview(GetTemplateBarcodeActiveFullname());
		}
		public override void Print(bool quick)
		{
			Template.Print(GetTemplateActiveFullname(), quick);
		}
		public void PrintBarcode(bool quick)
		{
			Template.Print(GetTemplateBarcodeActiveFullname(), quick);
		}
		//
		#endregion
		#region Экспорт
		//
		public override void ExportPdf()
		{
			// Nothing is written if the save dialog is cancelled.
			if (Export.ShowSaveFileDialogPdf(mTitle))
			{
				Template.MakePdf(GetTemplateActiveFullname());
			}
		}
		public override void ExportXls()
		{
			if (Export.ShowSaveFileDialogXls(mTitle))
			{
				// Each step depends on the one before it: prepare the workbook, add a sheet, size
				// its columns from the grid, write the title and the rows, then save.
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
		//
		#endregion
		#region Шаблоны
		//
		public override string GetTemplateData(string data)
		{
			// This module has no single-value placeholders, so every name yields an empty string.
			switch (data)
			{
			}
			return "";
		}
		/// <summary>
		/// The row index refers to the grid's current (sorted) row order. An unknown placeholder
		/// returns an empty string.
		/// </summary>
		public override string GetTemplateTableData(string table, string data, int row)
		{
			switch (data)
			{
				case "#nazwa": return cDataView.mRows[row].mCells[0].mText;
				case "#kodNazwy": return cDataView.mRows[row].mCells[1].mText;
				case "#kodKreskowy": return cDataView.mRows[row].mCells[2].mText;
			}
			return "";
		}
		public override bool CheckTemplateTableRow(string table, int index)
		{
			// Returns false once index passes the last row, so an empty grid yields no table rows.
			if (index < 0 || index >= cDataView.mRows.Count || cDataView.mRows.Count == 0)
				return false;
			return true;
		}
		public override string[] GetTemplateData()
		{
			return new string[]
			{
			};
		}
		/// <summary>
		/// These names must match the cases handled in GetTemplateTableData.
		/// </summary>
		public override string[] GetTableTemplateData(string table)
		{
			return new string[]
			{
				"#nazwa",
				"#kodNazwy",
				"#kodKreskowy"
			};
		}
		/// <summary>
		/// Builds barcode entries from Material.mList rather than from the grid, so sorting and
		/// selection in the grid do not affect them. Any existing entries are cleared first.
		/// </summary>
		public override void GetBarcodeData(ControlTemplateItem item)
		{
			ControlTemplateBarcode c = (ControlTemplateBarcode)item;
			c.mTemplates.Clear();
			foreach (Material material in Material.mList)
				c.mTemplates.Add(new TemplateBarcodeData(material.mName, material.mBarcode, false));
		}
		//
		#endregion
		//
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The context menu is attached to cDataView. Ctrl+P prints, and Ctrl+Shift+P prints
		/// quickly.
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
			this.cDataView.TabIndex = 46;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemEdit,
            this.menuItemRemove,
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
			this.contextMenuStrip.Size = new System.Drawing.Size(252, 248);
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
			this.menuItemPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.menuItemPrint.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrint.Text = "Drukuj";
			this.menuItemPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
			// 
			// menuItemPrintQuick
			// 
			this.menuItemPrintQuick.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
			this.menuItemPrintQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuItemPrintQuick.Name = "menuItemPrintQuick";
			this.menuItemPrintQuick.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.P)));
			this.menuItemPrintQuick.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrintQuick.Text = "Szybkie drukowanie";
			this.menuItemPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
			// 
			// ControlMaterial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cDataView);
			this.Name = "ControlMaterial";
			this.Size = new System.Drawing.Size(500, 250);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
