namespace PelviRel
{
	partial class ControlMaterials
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
			this.comboBoxEmployee = new System.Windows.Forms.ComboBox();
			this.labelEmployee = new System.Windows.Forms.Label();
			this.buttonGroup = new System.Windows.Forms.Button();
			this.labelGroup = new System.Windows.Forms.Label();
			this.labelProduction = new System.Windows.Forms.Label();
			this.buttonProduction = new System.Windows.Forms.Button();
			this.cDataView = new PelviRel.ControlDataView();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportTxt = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
			this.cPeriod = new PelviRel.ControlPeriod();
			this.buttonReport = new System.Windows.Forms.Button();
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
			this.comboBoxEmployee.TabIndex = 2;
			this.comboBoxEmployee.SelectedIndexChanged += new System.EventHandler(this.comboBoxEmployee_SelectedIndexChanged);
			// 
			// labelEmployee
			// 
			this.labelEmployee.Location = new System.Drawing.Point(5, 35);
			this.labelEmployee.Margin = new System.Windows.Forms.Padding(5);
			this.labelEmployee.Name = "labelEmployee";
			this.labelEmployee.Size = new System.Drawing.Size(60, 13);
			this.labelEmployee.TabIndex = 1;
			this.labelEmployee.Text = "Pracownik";
			this.labelEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonGroup
			// 
			this.buttonGroup.Location = new System.Drawing.Point(70, 4);
			this.buttonGroup.Margin = new System.Windows.Forms.Padding(0);
			this.buttonGroup.Name = "buttonGroup";
			this.buttonGroup.Size = new System.Drawing.Size(180, 23);
			this.buttonGroup.TabIndex = 0;
			this.buttonGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGroup.UseVisualStyleBackColor = true;
			// 
			// labelGroup
			// 
			this.labelGroup.Location = new System.Drawing.Point(5, 9);
			this.labelGroup.Margin = new System.Windows.Forms.Padding(5);
			this.labelGroup.Name = "labelGroup";
			this.labelGroup.Size = new System.Drawing.Size(60, 13);
			this.labelGroup.TabIndex = 7;
			this.labelGroup.Text = "Grupa";
			this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelProduction
			// 
			this.labelProduction.Location = new System.Drawing.Point(0, 60);
			this.labelProduction.Margin = new System.Windows.Forms.Padding(5);
			this.labelProduction.Name = "labelProduction";
			this.labelProduction.Size = new System.Drawing.Size(65, 13);
			this.labelProduction.TabIndex = 8;
			this.labelProduction.Text = "Zlecenie";
			this.labelProduction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonProduction
			// 
			this.buttonProduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.buttonProduction.Location = new System.Drawing.Point(70, 57);
			this.buttonProduction.Name = "buttonProduction";
			this.buttonProduction.Size = new System.Drawing.Size(180, 21);
			this.buttonProduction.TabIndex = 3;
			this.buttonProduction.Text = "- Dowolne -";
			this.buttonProduction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonProduction.UseVisualStyleBackColor = true;
			this.buttonProduction.Click += new System.EventHandler(this.buttonProduction_Click);
			// 
			// cDataView
			// 
			this.cDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cDataView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cDataView.ContextMenuStrip = this.contextMenuStrip;
			this.cDataView.Location = new System.Drawing.Point(3, 87);
			this.cDataView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.cDataView.Name = "cDataView";
			this.cDataView.Size = new System.Drawing.Size(614, 178);
			this.cDataView.TabIndex = 6;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemExport,
			this.menuItemSeparatorPrint,
			this.menuItemPrintPreview,
			this.menuItemPrint,
			this.menuItemPrintQuick});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(252, 104);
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
			// cPeriod
			// 
			this.cPeriod.Location = new System.Drawing.Point(255, 17);
			this.cPeriod.Name = "cPeriod";
			this.cPeriod.Size = new System.Drawing.Size(260, 50);
			this.cPeriod.TabIndex = 4;
			// 
			// buttonReport
			// 
			this.buttonReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.buttonReport.Location = new System.Drawing.Point(522, 4);
			this.buttonReport.Name = "buttonReport";
			this.buttonReport.Size = new System.Drawing.Size(95, 79);
			this.buttonReport.TabIndex = 5;
			this.buttonReport.Text = "Przelicz";
			this.buttonReport.UseVisualStyleBackColor = true;
			this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
			// 
			// ControlMaterials
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonProduction);
			this.Controls.Add(this.labelProduction);
			this.Controls.Add(this.comboBoxEmployee);
			this.Controls.Add(this.buttonGroup);
			this.Controls.Add(this.labelEmployee);
			this.Controls.Add(this.cDataView);
			this.Controls.Add(this.labelGroup);
			this.Controls.Add(this.cPeriod);
			this.Controls.Add(this.buttonReport);
			this.Name = "ControlMaterials";
			this.Size = new System.Drawing.Size(620, 268);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.ComboBox comboBoxEmployee;
		private System.Windows.Forms.Label labelEmployee;
		private System.Windows.Forms.Button buttonGroup;
		private System.Windows.Forms.Label labelGroup;
		private System.Windows.Forms.Label labelProduction;
		private System.Windows.Forms.Button buttonProduction;
		private ControlDataView cDataView;
		private ControlPeriod cPeriod;
		private System.Windows.Forms.Button buttonReport;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuItemExport;
		private System.Windows.Forms.ToolStripMenuItem menuItemExportXls;
		private System.Windows.Forms.ToolStripMenuItem menuItemExportPdf;
		private System.Windows.Forms.ToolStripMenuItem menuItemExportTxt;
		private System.Windows.Forms.ToolStripSeparator menuItemSeparatorPrint;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrintPreview;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrint;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrintQuick;
	}
}
