namespace PelviRel
{
	partial class ControlProductionAction
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonChange = new System.Windows.Forms.Button();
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
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(0, 7);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(70, 13);
			this.labelName.TabIndex = 4;
			this.labelName.Text = "Przewodnik";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxName
			// 
			this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxName.Location = new System.Drawing.Point(76, 4);
			this.textBoxName.MaxLength = 64;
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(362, 20);
			this.textBoxName.TabIndex = 0;
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAdd.Location = new System.Drawing.Point(444, 3);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 22);
			this.buttonAdd.TabIndex = 1;
			this.buttonAdd.Text = "Dodaj";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonChange
			// 
			this.buttonChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonChange.Location = new System.Drawing.Point(522, 3);
			this.buttonChange.Name = "buttonChange";
			this.buttonChange.Size = new System.Drawing.Size(75, 22);
			this.buttonChange.TabIndex = 2;
			this.buttonChange.Text = "Zmień";
			this.buttonChange.UseVisualStyleBackColor = true;
			this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
			// 
			// cDataView
			// 
			this.cDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cDataView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cDataView.ContextMenuStrip = this.contextMenuStrip;
			this.cDataView.Location = new System.Drawing.Point(0, 30);
			this.cDataView.Name = "cDataView";
			this.cDataView.Size = new System.Drawing.Size(600, 260);
			this.cDataView.TabIndex = 3;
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
			this.menuItemPrintQuick.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
			| System.Windows.Forms.Keys.P)));
			this.menuItemPrintQuick.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrintQuick.Text = "Szybkie drukowanie";
			this.menuItemPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
			// 
			// ControlProductionAction
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cDataView);
			this.Controls.Add(this.buttonChange);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Name = "ControlProductionAction";
			this.Size = new System.Drawing.Size(600, 290);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonChange;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
		private System.Windows.Forms.ToolStripMenuItem menuItemEdit;
		private System.Windows.Forms.ToolStripMenuItem menuItemRemove;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorExport;
		private System.Windows.Forms.ToolStripMenuItem menuItemExport;
		private System.Windows.Forms.ToolStripMenuItem menuItemExportXls;
		private System.Windows.Forms.ToolStripMenuItem menuItemExportPdf;
		private System.Windows.Forms.ToolStripMenuItem menuItemExportTxt;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPrint;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrintPreview;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrint;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrintQuick;

		private ControlDataView cDataView;
	}
}
