/*
 * Shows the material entries of one production order in a sortable grid, lets the user add, edit
 * and remove them through a material event dialog, and feeds the same grid to printing and to PDF,
 * Excel and text export. Init must be called after construction with the production whose
 * mRaportMaterials list supplies the rows. Each row's tag holds its MaterialEventSet, which
 * editing, removal and the summary total read back. Adding and removing keep the grid and the
 * production's list in step, and the template methods read cell texts of the grid rows by
 * position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
	public class ControlProductionMaterial : ControlModule
	{
		public Production mProduction = null;

		/// <summary>
		/// Registers this instance in Module.mOrderProductionMaterial, so a later constructed
		/// instance replaces an earlier one there.
		/// </summary>
		public ControlProductionMaterial()
		{
			InitializeComponent();
			mName = "OrderProductionMaterial";
			mTitle = "Zlecenie materiały";
			mHelpTopicId = "0";
			Module.mOrderProductionMaterial = this;
		}

		#region Funkcje publiczne

		public void Init(Production production)
		{
			mTemplateName = "Zlecenie materiały";
			mProduction = production;

			// Columns go in before ShowMaterials fills rows, because each row adds its four cells
			// in this same order: material, date, employee, count.
			cDataView.AddColumn("Materiał", 120, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);
			cDataView.AddColumn("Data", 100, DataType.Text, SortType.DateTime, 2, true, false, false, Align.Center);
			cDataView.AddColumn("Pracownik", 120, DataType.Text, SortType.Text, 1, true, false, false, Align.Left);
		    cDataView.AddColumn("Ilość", 60, DataType.Text, SortType.Number, 2, true, false, false, Align.Center);

			cDataView.EventEdit = new EventHandler(Edit);

			ShowMaterials();
			Template.CreateMenu(this, contextMenuStrip);
		}

		/// <summary>
		/// Adds one row per list entry in list order, then re-sorts; the summary row is computed by
		/// the add, edit and remove paths, not here.
		/// </summary>
		void ShowMaterials()
		{
			foreach (MaterialEventSet material in mProduction.mRaportMaterials)
				AddRow(material);

			cDataView.UpdateSortedData();
		}

		/// <summary>
		/// The entry is kept as the row's tag for later casts; removed entries keep their row but
		/// are drawn grey.
		/// </summary>
		void AddRow(MaterialEventSet material)
		{
			DataViewRow row = new DataViewRow(material);
			row.Add(material.MaterialString);
			row.Add(material.DateTimeString);
			row.Add(Employee.GetFullName(material.EmployeeId));
			row.Add(material.CountString);
			if(material.IsRemoved())
				row.SetColor(mColorRemoved);
			cDataView.AddRow(row);
		}

		void UpdateRow(DataViewRow row, MaterialEventSet material)
		{
			// Cells are overwritten by position, so this order must match the column order set in
			// Init.
			row.mCells[0].mText = material.MaterialString;
			row.mCells[1].mText = material.DateTimeString;
			row.mCells[2].mText = Employee.GetFullName(material.EmployeeId);
			row.mCells[3].mText = material.CountString;
			row.SetColor(material.IsRemoved() ? mColorRemoved : Color.White);

			// Edited values can move the row in the sort order and change the total, hence
			// re-sort, redraw and a new summary.
			cDataView.SortRows();
			cDataView.UpdateData();

            SetRowSummary();
		}

	    /// <summary>
	    /// Sums Count over every grid row, grey removed rows included; counts 3, 5 and 2 give "10"
	    /// in the fourth cell, with "Podsumowanie" in the first.
	    /// </summary>
	    private void SetRowSummary()
	    {
	        DataViewRow sumRow = new DataViewRow();
	        sumRow.Add("Podsumowanie");
	        sumRow.Add("");
            sumRow.Add("");
            int sum = 0;
	        foreach (DataViewRow row in cDataView.mRows)
	            sum += ((MaterialEventSet)row.mTag).Count;
            sumRow.Add(sum.ToString());
            cDataView.SetRowSummary(sumRow);
	    }

		void Edit(object sender, EventArgs e)
		{
			// Does nothing unless the user may edit orders and a row is selected.
			if (!User.CanEditOrders())
				return;

			if (cDataView.mSelectedItem == null)
				return;

			Edit((DataViewRow)cDataView.mSelectedItem);
		}

		void Edit(DataViewRow row)
		{
			// On OK the dialog's mEvent is written back into the row; the dialog is disposed
			// whatever the result.
			FormMaterialEvent f = new FormMaterialEvent((MaterialEventSet)row.mTag, null, Employee.mList, mProduction);
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				UpdateRow(row, f.mEvent);
			}
			f.Dispose();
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
		/// Column widths are taken from the grid before the title and data are written, then the
		/// workbook is saved.
		/// </summary>
		public override void ExportXls()
		{
			if (Export.ShowSaveFileDialogXls(mTitle))
			{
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

		#endregion
		
		#region Obsługa zdarzeń - menu podręczne

		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only Edit is disabled here; Remove relies on its own check for a selected row.
			menuItemEdit.Enabled = cDataView.mSelectedItem != null;
		}

		private void menuItemAdd_Click(object sender, EventArgs e)
		{
			// The dialog picks from Employee.mList, so adding needs at least one employee.
			if(Employee.mList.Count == 0)
				MessageBox.Show(this, "Przynajmniej jeden pracownik musi być zdefiniowany, aby dodać materiał!", "Nowy materiał", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			else
			{
				MaterialEventSet material = new MaterialEventSet();
				material.mMain = new MaterialEvent();
				// A new entry is stamped with the current time and marked Added before the dialog
				// opens.
				material.mMain.mDateTime = DateTime.Now;
				material.mMain.mStatus = MaterialEvent.Status.Added;

				FormMaterialEvent f = new FormMaterialEvent(material, null, Employee.mList, mProduction);
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					// The row and summary are updated before the entry joins the production's
					// list; the total is summed from grid rows, so this order does not change it.
					AddRow(f.mEvent);
					SetRowSummary();
					cDataView.UpdateData();
					mProduction.mRaportMaterials.Add(f.mEvent);
				}
				f.Dispose();
			}
		}

		private void menuItemEdit_Click(object sender, EventArgs e)
		{
			Edit(sender, e);
		}

		private void menuItemRemove_Click(object sender, EventArgs e)
		{
			if (cDataView.mSelectedItem == null)
				return;

			if (MessageBox.Show(this, "Czy na pewno chcesz usunąć materiał?", "Materiały", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				MaterialEventSet material = (MaterialEventSet)cDataView.mSelectedItem.mTag;
				// When Remove returns true, the row and the list entry are dropped; otherwise the
				// entry stays and its row is refreshed, turning grey if IsRemoved now reports
				// true.
				if (material.Remove())
				{
					cDataView.RemoveRow((DataViewRow)cDataView.mSelectedItem);
					cDataView.ClearSelections();
					SetRowSummary();
					cDataView.UpdateData();
					mProduction.mRaportMaterials.Remove(material);
				}
				else
				{
					UpdateRow((DataViewRow)cDataView.mSelectedItem, material);
					cDataView.DrawRow((DataViewRow)cDataView.mSelectedItem);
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
		#endregion

		#region Obsługa zdarzeń - szablon

		public override string GetTemplateData(string data)
		{
			switch (data)
			{
				// Any other key gives an empty string.
				case "[#zlecenie]": return mProduction.Description;
			}
			return "";
		}

		public override string GetTemplateTableData(string table, string data, int row)
		{
			// The table argument is ignored; row indexes the grid rows in their current sorted
			// order, and valid indexes are those CheckTemplateTableRow accepts.
			switch (data)
			{
				case "#materiał": return cDataView.mRows[row].mCells[0].mText;
				case "#data": return cDataView.mRows[row].mCells[1].mText;
				case "#pracownik": return cDataView.mRows[row].mCells[2].mText;
				case "#ilość": return cDataView.mRows[row].mCells[3].mText;
			}
			return "";
		}

		public override bool CheckTemplateTableRow(string table, int index)
		{
			// Accepts only 0 up to the row count minus one; with three rows, 0, 1 and 2 pass.
			if (index < 0 || index >= cDataView.mRows.Count || cDataView.mRows.Count == 0)
				return false;
			return true;
		}

		public override string[] GetTemplateData()
		{
			return new string[] { "#zlecenie" };
		}

		public override string[] GetTableTemplateData(string table)
		{
			return new string[] { "#materiał", "#data", "#pracownik", "#ilość" };
		}

		#endregion

		#region Metody składowe zdarzeń

		/// <summary>
		/// Attaches the context menu to the grid and binds Ctrl+P to normal printing and
		/// Ctrl+Shift+P to quick printing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cDataView = new PelviRel.ControlDataView();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparatorExport = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportTxt = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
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
			this.cDataView.Size = new System.Drawing.Size(600, 290);
			this.cDataView.TabIndex = 14;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemEdit,
            this.menuItemRemove,
            this.toolStripSeparatorExport,
            this.menuItemExport,
            this.toolStripSeparatorPrint,
            this.menuItemPrintPreview,
            this.menuItemPrint,
            this.menuItemPrintQuick});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(252, 170);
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
			// toolStripSeparatorExport
			// 
			this.toolStripSeparatorExport.Name = "toolStripSeparatorExport";
			this.toolStripSeparatorExport.Size = new System.Drawing.Size(248, 6);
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
			// toolStripSeparatorPrint
			// 
			this.toolStripSeparatorPrint.Name = "toolStripSeparatorPrint";
			this.toolStripSeparatorPrint.Size = new System.Drawing.Size(248, 6);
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
			this.menuItemPrintQuick.ShortcutKeys =
				((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P));
			this.menuItemPrintQuick.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrintQuick.Text = "Szybkie drukowanie";
			this.menuItemPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
			// 
			// ControlProductionMaterial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cDataView);
			this.Name = "ControlProductionMaterial";
			this.Size = new System.Drawing.Size(600, 290);
            this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuItemAdd;
		private ToolStripMenuItem menuItemEdit;
		private ToolStripMenuItem menuItemRemove;
		private ToolStripSeparator toolStripSeparatorExport;
		private ToolStripMenuItem menuItemExport;
		private ToolStripMenuItem menuItemExportXls;
		private ToolStripMenuItem menuItemExportPdf;
		private ToolStripMenuItem menuItemExportTxt;
		private ToolStripSeparator toolStripSeparatorPrint;
		private ToolStripMenuItem menuItemPrintPreview;
		private ToolStripMenuItem menuItemPrint;
		private ToolStripMenuItem menuItemPrintQuick;

		/// <summary>
		/// Grey used for rows whose entry reports IsRemoved.
		/// </summary>
		private Color mColorRemoved = Color.FromArgb(170, 170, 170);
		private Color mColorError = Color.FromArgb(228, 211, 211);

		private System.ComponentModel.IContainer components = null;

		public ControlDataView cDataView;
		#endregion

		/// <summary>
		/// Disposing components also disposes the context menu created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		
	}
}
