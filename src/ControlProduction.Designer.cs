namespace PelviRel
{
	partial class ControlProduction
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
			this.labelStatus = new System.Windows.Forms.Label();
			this.comboBoxStatus = new System.Windows.Forms.ComboBox();
			this.labelCreated = new System.Windows.Forms.Label();
			this.labelCreatedValue = new System.Windows.Forms.Label();
			this.labelCompany = new System.Windows.Forms.Label();
			this.comboBoxCompany = new System.Windows.Forms.ComboBox();
			this.labelData1 = new System.Windows.Forms.Label();
			this.textBoxData1 = new System.Windows.Forms.TextBox();
			this.labelData2 = new System.Windows.Forms.Label();
			this.textBoxData2 = new System.Windows.Forms.TextBox();
			this.labelData3 = new System.Windows.Forms.Label();
			this.textBoxData3 = new System.Windows.Forms.TextBox();
			this.labelData4 = new System.Windows.Forms.Label();
			this.textBoxData4 = new System.Windows.Forms.TextBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageActions = new System.Windows.Forms.TabPage();
			this.cAction = new PelviRel.ControlProductionAction();
			this.tabPageMaterials = new System.Windows.Forms.TabPage();
			this.cMaterial = new PelviRel.ControlProductionMaterial();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl.SuspendLayout();
			this.tabPageActions.SuspendLayout();
			this.tabPageMaterials.SuspendLayout();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(3, 12);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(109, 13);
			this.labelName.TabIndex = 20;
			this.labelName.Text = "Nazwa";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxName
			// 
			this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxName.Location = new System.Drawing.Point(118, 9);
			this.textBoxName.MaxLength = 128;
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(496, 20);
			this.textBoxName.TabIndex = 0;
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new System.Drawing.Point(3, 38);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(109, 13);
			this.labelStatus.TabIndex = 21;
			this.labelStatus.Text = "Status";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxStatus
			// 
			this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStatus.FormattingEnabled = true;
			this.comboBoxStatus.Items.AddRange(new object[] {
			"Otwarte",
			"Zamknięte"});
			this.comboBoxStatus.Location = new System.Drawing.Point(118, 35);
			this.comboBoxStatus.Name = "comboBoxStatus";
			this.comboBoxStatus.Size = new System.Drawing.Size(160, 21);
			this.comboBoxStatus.TabIndex = 1;
			// 
			// labelCreated
			// 
			this.labelCreated.Location = new System.Drawing.Point(290, 38);
			this.labelCreated.Name = "labelCreated";
			this.labelCreated.Size = new System.Drawing.Size(100, 13);
			this.labelCreated.TabIndex = 22;
			this.labelCreated.Text = "Utworzone";
			this.labelCreated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelCreatedValue
			// 
			this.labelCreatedValue.Location = new System.Drawing.Point(396, 38);
			this.labelCreatedValue.Name = "labelCreatedValue";
			this.labelCreatedValue.Size = new System.Drawing.Size(150, 13);
			this.labelCreatedValue.TabIndex = 23;
			this.labelCreatedValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelCompany
			// 
			this.labelCompany.Location = new System.Drawing.Point(3, 65);
			this.labelCompany.Name = "labelCompany";
			this.labelCompany.Size = new System.Drawing.Size(109, 13);
			this.labelCompany.TabIndex = 24;
			this.labelCompany.Text = "Firma";
			this.labelCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxCompany
			// 
			this.comboBoxCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCompany.FormattingEnabled = true;
			this.comboBoxCompany.Location = new System.Drawing.Point(118, 62);
			this.comboBoxCompany.MaxDropDownItems = 32;
			this.comboBoxCompany.Name = "comboBoxCompany";
			this.comboBoxCompany.Size = new System.Drawing.Size(496, 21);
			this.comboBoxCompany.TabIndex = 2;
			// 
			// labelData1
			// 
			this.labelData1.Location = new System.Drawing.Point(3, 92);
			this.labelData1.Name = "labelData1";
			this.labelData1.Size = new System.Drawing.Size(109, 13);
			this.labelData1.TabIndex = 25;
			this.labelData1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxData1
			// 
			this.textBoxData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxData1.Location = new System.Drawing.Point(118, 89);
			this.textBoxData1.Name = "textBoxData1";
			this.textBoxData1.Size = new System.Drawing.Size(496, 20);
			this.textBoxData1.TabIndex = 3;
			// 
			// labelData2
			// 
			this.labelData2.Location = new System.Drawing.Point(3, 118);
			this.labelData2.Name = "labelData2";
			this.labelData2.Size = new System.Drawing.Size(109, 13);
			this.labelData2.TabIndex = 26;
			this.labelData2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxData2
			// 
			this.textBoxData2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxData2.Location = new System.Drawing.Point(118, 115);
			this.textBoxData2.Name = "textBoxData2";
			this.textBoxData2.Size = new System.Drawing.Size(496, 20);
			this.textBoxData2.TabIndex = 4;
			// 
			// labelData3
			// 
			this.labelData3.Location = new System.Drawing.Point(3, 144);
			this.labelData3.Name = "labelData3";
			this.labelData3.Size = new System.Drawing.Size(109, 13);
			this.labelData3.TabIndex = 27;
			this.labelData3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxData3
			// 
			this.textBoxData3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxData3.Location = new System.Drawing.Point(118, 141);
			this.textBoxData3.Name = "textBoxData3";
			this.textBoxData3.Size = new System.Drawing.Size(496, 20);
			this.textBoxData3.TabIndex = 5;
			// 
			// labelData4
			// 
			this.labelData4.Location = new System.Drawing.Point(3, 170);
			this.labelData4.Name = "labelData4";
			this.labelData4.Size = new System.Drawing.Size(109, 13);
			this.labelData4.TabIndex = 28;
			this.labelData4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxData4
			// 
			this.textBoxData4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxData4.Location = new System.Drawing.Point(118, 167);
			this.textBoxData4.Name = "textBoxData4";
			this.textBoxData4.Size = new System.Drawing.Size(496, 20);
			this.textBoxData4.TabIndex = 6;
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPageActions);
			this.tabControl.Controls.Add(this.tabPageMaterials);
			this.tabControl.Location = new System.Drawing.Point(3, 196);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(614, 301);
			this.tabControl.TabIndex = 7;
			// 
			// tabPageActions
			// 
			this.tabPageActions.Controls.Add(this.cAction);
			this.tabPageActions.Location = new System.Drawing.Point(4, 22);
			this.tabPageActions.Name = "tabPageActions";
			this.tabPageActions.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageActions.Size = new System.Drawing.Size(606, 275);
			this.tabPageActions.TabIndex = 0;
			this.tabPageActions.Text = "Przewodniki";
			this.tabPageActions.UseVisualStyleBackColor = true;
			// 
			// cAction
			// 
			this.cAction.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cAction.Location = new System.Drawing.Point(3, 3);
			this.cAction.Name = "cAction";
			this.cAction.Size = new System.Drawing.Size(600, 269);
			this.cAction.TabIndex = 0;
			// 
			// tabPageMaterials
			// 
			this.tabPageMaterials.Controls.Add(this.cMaterial);
			this.tabPageMaterials.Location = new System.Drawing.Point(4, 22);
			this.tabPageMaterials.Name = "tabPageMaterials";
			this.tabPageMaterials.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMaterials.Size = new System.Drawing.Size(606, 275);
			this.tabPageMaterials.TabIndex = 1;
			this.tabPageMaterials.Text = "Materiały";
			this.tabPageMaterials.UseVisualStyleBackColor = true;
			// 
			// cMaterial
			// 
			this.cMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cMaterial.Location = new System.Drawing.Point(3, 3);
			this.cMaterial.Name = "cMaterial";
			this.cMaterial.Size = new System.Drawing.Size(600, 269);
			this.cMaterial.TabIndex = 0;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemExport,
			this.toolStripSeparatorPrint,
			this.menuItemPrintPreview,
			this.menuItemPrint,
			this.menuItemPrintQuick});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(252, 104);
			// 
			// menuItemExport
			// 
			this.menuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemExportPdf});
			this.menuItemExport.Image = global::PelviRel.Properties.Resources.MenuItemExport;
			this.menuItemExport.Name = "menuItemExport";
			this.menuItemExport.Size = new System.Drawing.Size(251, 22);
			this.menuItemExport.Text = "Eksportuj";
			// 
			// menuItemExportPdf
			// 
			this.menuItemExportPdf.Image = global::PelviRel.Properties.Resources.MenuItemExportPdf;
			this.menuItemExportPdf.Name = "menuItemExportPdf";
			this.menuItemExportPdf.Size = new System.Drawing.Size(100, 22);
			this.menuItemExportPdf.Text = "Pdf";
			this.menuItemExportPdf.Click += new System.EventHandler(this.menuItemExportPdf_Click);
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
			this.menuItemPrint.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrint.Text = "Drukuj";
			this.menuItemPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
			// 
			// menuItemPrintQuick
			// 
			this.menuItemPrintQuick.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
			this.menuItemPrintQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.menuItemPrintQuick.Name = "menuItemPrintQuick";
			this.menuItemPrintQuick.Size = new System.Drawing.Size(251, 22);
			this.menuItemPrintQuick.Text = "Szybkie drukowanie";
			this.menuItemPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
			// 
			// ControlProduction
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ContextMenuStrip = this.contextMenuStrip;
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.textBoxData4);
			this.Controls.Add(this.labelData4);
			this.Controls.Add(this.textBoxData3);
			this.Controls.Add(this.labelData3);
			this.Controls.Add(this.textBoxData2);
			this.Controls.Add(this.labelData2);
			this.Controls.Add(this.textBoxData1);
			this.Controls.Add(this.labelData1);
			this.Controls.Add(this.comboBoxCompany);
			this.Controls.Add(this.labelCompany);
			this.Controls.Add(this.labelCreatedValue);
			this.Controls.Add(this.labelCreated);
			this.Controls.Add(this.comboBoxStatus);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Name = "ControlProduction";
			this.Size = new System.Drawing.Size(620, 500);
			this.tabControl.ResumeLayout(false);
			this.tabPageActions.ResumeLayout(false);
			this.tabPageMaterials.ResumeLayout(false);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.ComboBox comboBoxStatus;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label labelCreated;
		private System.Windows.Forms.Label labelCreatedValue;
		private System.Windows.Forms.ComboBox comboBoxCompany;
		private System.Windows.Forms.Label labelCompany;
		private System.Windows.Forms.Label labelData1;
		private System.Windows.Forms.TextBox textBoxData1;
		private System.Windows.Forms.Label labelData2;
		private System.Windows.Forms.TextBox textBoxData2;
		private System.Windows.Forms.Label labelData3;
		private System.Windows.Forms.TextBox textBoxData3;
		private System.Windows.Forms.Label labelData4;
		private System.Windows.Forms.TextBox textBoxData4;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageActions;
		private System.Windows.Forms.TabPage tabPageMaterials;
		private ControlProductionAction cAction;
		private ControlProductionMaterial cMaterial;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuItemExport;
		private System.Windows.Forms.ToolStripMenuItem menuItemExportPdf;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPrint;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrintPreview;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrint;
		private System.Windows.Forms.ToolStripMenuItem menuItemPrintQuick;
	}
}
