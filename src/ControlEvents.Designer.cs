namespace PelviRel {
    partial class ControlEvents {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ComboBox comboBoxEmployee;
        private System.Windows.Forms.Label labelEmployee;
        public System.Windows.Forms.Button buttonGroup;
        private System.Windows.Forms.Label labelGroup;
        public ControlPeriod cPeriod;
        private System.Windows.Forms.Button buttonShow;
        private ControlDataView cDataViewEvents;
        private ControlDataView cDataViewPeriods;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEvents;
        private System.Windows.Forms.ToolStripMenuItem menuItemEventPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem menuItemEventPrint;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddEvent;
        private System.Windows.Forms.ToolStripMenuItem menuItemEditEvent;
        private System.Windows.Forms.ToolStripMenuItem menuItemRemoveEvent;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Splitter splitter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPeriods;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddPeriod;
        private System.Windows.Forms.ToolStripMenuItem menuItemEditPeriod;
        private System.Windows.Forms.ToolStripMenuItem menuItemRemovePeriod;
        private System.Windows.Forms.ToolStripMenuItem menuItemPeriodPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem menuItemPeriodPrint;
        private System.Windows.Forms.ToolStripMenuItem menuItemClearEvent;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorEventTemplate;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorPeriodTemplate;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorEventExport;
        private System.Windows.Forms.ToolStripMenuItem menuItemEventExport;
        private System.Windows.Forms.ToolStripMenuItem menuItemEventExportXls;
        private System.Windows.Forms.ToolStripMenuItem menuItemEventExportPdf;
        private System.Windows.Forms.ToolStripMenuItem menuItemEventExportTxt;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorEventPrint;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorPeriodExport;
        private System.Windows.Forms.ToolStripMenuItem menuItemPeriodExport;
        private System.Windows.Forms.ToolStripMenuItem menuItemPeriodExportXls;
        private System.Windows.Forms.ToolStripMenuItem menuItemPeriodExportPdf;
        private System.Windows.Forms.ToolStripMenuItem menuItemPeriodExportTxt;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorPeriodPrint;
        private System.Windows.Forms.ToolStripMenuItem menuItemEventPrintQuick;
        private System.Windows.Forms.ToolStripMenuItem menuItemPeriodPrintQuick;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.comboBoxEmployee = new System.Windows.Forms.ComboBox();
            this.labelEmployee = new System.Windows.Forms.Label();
            this.buttonGroup = new System.Windows.Forms.Button();
            this.labelGroup = new System.Windows.Forms.Label();
            this.cPeriod = new ControlPeriod();
            this.buttonShow = new System.Windows.Forms.Button();
            this.cDataViewEvents = new ControlDataView();
            this.contextMenuStripEvents = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAddEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEditEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemClearEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRemoveEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorEventExport = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemEventExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEventExportXls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEventExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEventExportTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorEventPrint = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemEventPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEventPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEventPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorEventTemplate = new System.Windows.Forms.ToolStripSeparator();
            this.cDataViewPeriods = new ControlDataView();
            this.contextMenuStripPeriods = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAddPeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEditPeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRemovePeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPeriodExport = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPeriodExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPeriodExportXls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPeriodExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPeriodExportTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPeriodPrint = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPeriodPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPeriodPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPeriodPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPeriodTemplate = new System.Windows.Forms.ToolStripSeparator();
            this.panel = new System.Windows.Forms.Panel();
            this.splitter = new System.Windows.Forms.Splitter();
            this.contextMenuStripEvents.SuspendLayout();
            this.contextMenuStripPeriods.SuspendLayout();
            this.panel.SuspendLayout();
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
            this.comboBoxEmployee.TabIndex = 51;
            this.comboBoxEmployee.SelectedIndexChanged += new System.EventHandler(this.comboBoxEmployee_SelectedIndexChanged);
            // 
            // labelEmployee
            // 
            this.labelEmployee.Location = new System.Drawing.Point(5, 34);
            this.labelEmployee.Margin = new System.Windows.Forms.Padding(5);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.Size = new System.Drawing.Size(60, 13);
            this.labelEmployee.TabIndex = 50;
            this.labelEmployee.Text = "Pracownik";
            this.labelEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonGroup
            // 
            this.buttonGroup.Location = new System.Drawing.Point(70, 4);
            this.buttonGroup.Margin = new System.Windows.Forms.Padding(0);
            this.buttonGroup.Name = "buttonGroup";
            this.buttonGroup.Size = new System.Drawing.Size(180, 23);
            this.buttonGroup.TabIndex = 49;
            this.buttonGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGroup.UseVisualStyleBackColor = true;
            // 
            // labelGroup
            // 
            this.labelGroup.Location = new System.Drawing.Point(5, 9);
            this.labelGroup.Margin = new System.Windows.Forms.Padding(5);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(60, 13);
            this.labelGroup.TabIndex = 48;
            this.labelGroup.Text = "Grupa";
            this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cPeriod
            // 
            this.cPeriod.Location = new System.Drawing.Point(256, 3);
            this.cPeriod.Name = "cPeriod";
            this.cPeriod.Size = new System.Drawing.Size(260, 50);
            this.cPeriod.TabIndex = 47;
            // 
            // buttonShow
            // 
            this.buttonShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonShow.Location = new System.Drawing.Point(523, 3);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(95, 50);
            this.buttonShow.TabIndex = 46;
            this.buttonShow.Text = "Przelicz";
            this.buttonShow.UseVisualStyleBackColor = true;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // cDataViewEvents
            // 
            this.cDataViewEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cDataViewEvents.ContextMenuStrip = this.contextMenuStripEvents;
            this.cDataViewEvents.Dock = System.Windows.Forms.DockStyle.Left;
            this.cDataViewEvents.Location = new System.Drawing.Point(0, 0);
            this.cDataViewEvents.Name = "cDataViewEvents";
            this.cDataViewEvents.Size = new System.Drawing.Size(315, 208);
            this.cDataViewEvents.TabIndex = 52;
            // 
            // contextMenuStripEvents
            // 
            this.contextMenuStripEvents.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddEvent,
            this.menuItemEditEvent,
            this.menuItemClearEvent,
            this.menuItemRemoveEvent,
            this.menuItemSeparatorEventExport,
            this.menuItemEventExport,
            this.menuItemSeparatorEventPrint,
            this.menuItemEventPrintPreview,
            this.menuItemEventPrint,
            this.menuItemEventPrintQuick,
            this.menuItemSeparatorEventTemplate});
            this.contextMenuStripEvents.Name = "contextMenuStrip";
            this.contextMenuStripEvents.Size = new System.Drawing.Size(252, 198);
            this.contextMenuStripEvents.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripEvents_Opening);
            // 
            // menuItemAddEvent
            // 
            this.menuItemAddEvent.Image = Properties.Resources.MenuItemAdd;
            this.menuItemAddEvent.Name = "menuItemAddEvent";
            this.menuItemAddEvent.Size = new System.Drawing.Size(251, 22);
            this.menuItemAddEvent.Text = "Dodaj";
            this.menuItemAddEvent.Click += new System.EventHandler(this.menuItemAddEvent_Click);
            // 
            // menuItemEditEvent
            // 
            this.menuItemEditEvent.Image = Properties.Resources.MenuItemEdit;
            this.menuItemEditEvent.Name = "menuItemEditEvent";
            this.menuItemEditEvent.Size = new System.Drawing.Size(251, 22);
            this.menuItemEditEvent.Text = "Edytuj";
            this.menuItemEditEvent.Click += new System.EventHandler(this.menuItemEditEvent_Click);
            // 
            // menuItemClearEvent
            // 
            this.menuItemClearEvent.Image = Properties.Resources.MenuItemTask;
            this.menuItemClearEvent.Name = "menuItemClearEvent";
            this.menuItemClearEvent.Size = new System.Drawing.Size(251, 22);
            this.menuItemClearEvent.Text = "Usuń korekte";
            this.menuItemClearEvent.Click += new System.EventHandler(this.menuItemClearEvent_Click);
            // 
            // menuItemRemoveEvent
            // 
            this.menuItemRemoveEvent.Image = Properties.Resources.MenuItemRemove;
            this.menuItemRemoveEvent.Name = "menuItemRemoveEvent";
            this.menuItemRemoveEvent.Size = new System.Drawing.Size(251, 22);
            this.menuItemRemoveEvent.Text = "Usuń";
            this.menuItemRemoveEvent.Click += new System.EventHandler(this.menuItemRemoveEvent_Click);
            // 
            // menuItemSeparatorEventExport
            // 
            this.menuItemSeparatorEventExport.Name = "menuItemSeparatorEventExport";
            this.menuItemSeparatorEventExport.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemEventExport
            // 
            this.menuItemEventExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemEventExportXls,
            this.menuItemEventExportPdf,
            this.menuItemEventExportTxt});
            this.menuItemEventExport.Image = Properties.Resources.MenuItemExport;
            this.menuItemEventExport.Name = "menuItemEventExport";
            this.menuItemEventExport.Size = new System.Drawing.Size(251, 22);
            this.menuItemEventExport.Text = "Eksportuj";
            // 
            // menuItemEventExportXls
            // 
            this.menuItemEventExportXls.Image = Properties.Resources.MenuItemExportXls;
            this.menuItemEventExportXls.Name = "menuItemEventExportXls";
            this.menuItemEventExportXls.Size = new System.Drawing.Size(100, 22);
            this.menuItemEventExportXls.Text = "Excel";
            this.menuItemEventExportXls.Click += new System.EventHandler(this.menuItemExportXls_Click);
            // 
            // menuItemEventExportPdf
            // 
            this.menuItemEventExportPdf.Image = Properties.Resources.MenuItemExportPdf;
            this.menuItemEventExportPdf.Name = "menuItemEventExportPdf";
            this.menuItemEventExportPdf.Size = new System.Drawing.Size(100, 22);
            this.menuItemEventExportPdf.Text = "Pdf";
            this.menuItemEventExportPdf.Click += new System.EventHandler(this.menuItemExportPdf_Click);
            // 
            // menuItemEventExportTxt
            // 
            this.menuItemEventExportTxt.Image = Properties.Resources.MenuItemExportTxt;
            this.menuItemEventExportTxt.Name = "menuItemEventExportTxt";
            this.menuItemEventExportTxt.Size = new System.Drawing.Size(100, 22);
            this.menuItemEventExportTxt.Text = "Text";
            this.menuItemEventExportTxt.Click += new System.EventHandler(this.menuItemExportTxt_Click);
            // 
            // menuItemSeparatorEventPrint
            // 
            this.menuItemSeparatorEventPrint.Name = "menuItemSeparatorEventPrint";
            this.menuItemSeparatorEventPrint.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemEventPrintPreview
            // 
            this.menuItemEventPrintPreview.Image = Properties.Resources.MenuItemPrintPreview;
            this.menuItemEventPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemEventPrintPreview.Name = "menuItemEventPrintPreview";
            this.menuItemEventPrintPreview.Size = new System.Drawing.Size(251, 22);
            this.menuItemEventPrintPreview.Text = "Podgląd wydruku";
            this.menuItemEventPrintPreview.Click += new System.EventHandler(this.menuItemPrintPreview_Click);
            // 
            // menuItemEventPrint
            // 
            this.menuItemEventPrint.Image = Properties.Resources.MenuItemPrint;
            this.menuItemEventPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemEventPrint.Name = "menuItemEventPrint";
            this.menuItemEventPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuItemEventPrint.Size = new System.Drawing.Size(251, 22);
            this.menuItemEventPrint.Text = "Drukuj";
            this.menuItemEventPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
            // 
            // menuItemEventPrintQuick
            // 
            this.menuItemEventPrintQuick.Image = Properties.Resources.MenuItemPrint;
            this.menuItemEventPrintQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemEventPrintQuick.Name = "menuItemEventPrintQuick";
            this.menuItemEventPrintQuick.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P)));
            this.menuItemEventPrintQuick.Size = new System.Drawing.Size(251, 22);
            this.menuItemEventPrintQuick.Text = "Szybkie drukowanie";
            this.menuItemEventPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
            // 
            // menuItemSeparatorEventTemplate
            // 
            this.menuItemSeparatorEventTemplate.Name = "menuItemSeparatorEventTemplate";
            this.menuItemSeparatorEventTemplate.Size = new System.Drawing.Size(248, 6);
            // 
            // cDataViewPeriods
            // 
            this.cDataViewPeriods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cDataViewPeriods.ContextMenuStrip = this.contextMenuStripPeriods;
            this.cDataViewPeriods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDataViewPeriods.Location = new System.Drawing.Point(318, 0);
            this.cDataViewPeriods.Name = "cDataViewPeriods";
            this.cDataViewPeriods.Size = new System.Drawing.Size(296, 208);
            this.cDataViewPeriods.TabIndex = 53;
            // 
            // contextMenuStripPeriods
            // 
            this.contextMenuStripPeriods.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddPeriod,
            this.menuItemEditPeriod,
            this.menuItemRemovePeriod,
            this.menuItemSeparatorPeriodExport,
            this.menuItemPeriodExport,
            this.menuItemSeparatorPeriodPrint,
            this.menuItemPeriodPrintPreview,
            this.menuItemPeriodPrintQuick,
            this.menuItemPeriodPrint,
            this.menuItemSeparatorPeriodTemplate});
            this.contextMenuStripPeriods.Name = "contextMenuStrip";
            this.contextMenuStripPeriods.Size = new System.Drawing.Size(252, 198);
            this.contextMenuStripPeriods.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPeriods_Opening);
            // 
            // menuItemAddPeriod
            // 
            this.menuItemAddPeriod.Image = Properties.Resources.MenuItemAdd;
            this.menuItemAddPeriod.Name = "menuItemAddPeriod";
            this.menuItemAddPeriod.Size = new System.Drawing.Size(251, 22);
            this.menuItemAddPeriod.Text = "Dodaj";
            this.menuItemAddPeriod.Click += new System.EventHandler(this.menuItemAddPeriod_Click);
            // 
            // menuItemEditPeriod
            // 
            this.menuItemEditPeriod.Image = Properties.Resources.MenuItemEdit;
            this.menuItemEditPeriod.Name = "menuItemEditPeriod";
            this.menuItemEditPeriod.Size = new System.Drawing.Size(251, 22);
            this.menuItemEditPeriod.Text = "Edytuj";
            this.menuItemEditPeriod.Click += new System.EventHandler(this.menuItemEditPeriod_Click);
            // 
            // menuItemRemovePeriod
            // 
            this.menuItemRemovePeriod.Image = Properties.Resources.MenuItemRemove;
            this.menuItemRemovePeriod.Name = "menuItemRemovePeriod";
            this.menuItemRemovePeriod.Size = new System.Drawing.Size(251, 22);
            this.menuItemRemovePeriod.Text = "Usuń";
            this.menuItemRemovePeriod.Click += new System.EventHandler(this.menuItemRemovePeriod_Click);
            // 
            // menuItemSeparatorPeriodExport
            // 
            this.menuItemSeparatorPeriodExport.Name = "menuItemSeparatorPeriodExport";
            this.menuItemSeparatorPeriodExport.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemPeriodExport
            // 
            this.menuItemPeriodExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemPeriodExportXls,
            this.menuItemPeriodExportPdf,
            this.menuItemPeriodExportTxt});
            this.menuItemPeriodExport.Image = Properties.Resources.MenuItemExport;
            this.menuItemPeriodExport.Name = "menuItemPeriodExport";
            this.menuItemPeriodExport.Size = new System.Drawing.Size(251, 22);
            this.menuItemPeriodExport.Text = "Eksportuj";
            // 
            // menuItemPeriodExportXls
            // 
            this.menuItemPeriodExportXls.Image = Properties.Resources.MenuItemExportXls;
            this.menuItemPeriodExportXls.Name = "menuItemPeriodExportXls";
            this.menuItemPeriodExportXls.Size = new System.Drawing.Size(100, 22);
            this.menuItemPeriodExportXls.Text = "Excel";
            this.menuItemPeriodExportXls.Click += new System.EventHandler(this.menuItemExportXls_Click);
            // 
            // menuItemPeriodExportPdf
            // 
            this.menuItemPeriodExportPdf.Image = Properties.Resources.MenuItemExportPdf;
            this.menuItemPeriodExportPdf.Name = "menuItemPeriodExportPdf";
            this.menuItemPeriodExportPdf.Size = new System.Drawing.Size(100, 22);
            this.menuItemPeriodExportPdf.Text = "Pdf";
            this.menuItemPeriodExportPdf.Click += new System.EventHandler(this.menuItemExportPdf_Click);
            // 
            // menuItemPeriodExportTxt
            // 
            this.menuItemPeriodExportTxt.Image = Properties.Resources.MenuItemExportTxt;
            this.menuItemPeriodExportTxt.Name = "menuItemPeriodExportTxt";
            this.menuItemPeriodExportTxt.Size = new System.Drawing.Size(100, 22);
            this.menuItemPeriodExportTxt.Text = "Text";
            this.menuItemPeriodExportTxt.Click += new System.EventHandler(this.menuItemExportTxt_Click);
            // 
            // menuItemSeparatorPeriodPrint
            // 
            this.menuItemSeparatorPeriodPrint.Name = "menuItemSeparatorPeriodPrint";
            this.menuItemSeparatorPeriodPrint.Size = new System.Drawing.Size(248, 6);
            // 
            // menuItemPeriodPrintPreview
            // 
            this.menuItemPeriodPrintPreview.Image = Properties.Resources.MenuItemPrintPreview;
            this.menuItemPeriodPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemPeriodPrintPreview.Name = "menuItemPeriodPrintPreview";
            this.menuItemPeriodPrintPreview.Size = new System.Drawing.Size(251, 22);
            this.menuItemPeriodPrintPreview.Text = "Podgląd wydruku";
            this.menuItemPeriodPrintPreview.Click += new System.EventHandler(this.menuItemPrintPreview_Click);
            // 
            // menuItemPeriodPrintQuick
            // 
            this.menuItemPeriodPrintQuick.Image = Properties.Resources.MenuItemPrint;
            this.menuItemPeriodPrintQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemPeriodPrintQuick.Name = "menuItemPeriodPrintQuick";
            this.menuItemPeriodPrintQuick.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P)));
            this.menuItemPeriodPrintQuick.Size = new System.Drawing.Size(251, 22);
            this.menuItemPeriodPrintQuick.Text = "Szybkie drukowanie";
            this.menuItemPeriodPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
            // 
            // menuItemPeriodPrint
            // 
            this.menuItemPeriodPrint.Image = Properties.Resources.MenuItemPrint;
            this.menuItemPeriodPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemPeriodPrint.Name = "menuItemPeriodPrint";
            this.menuItemPeriodPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuItemPeriodPrint.Size = new System.Drawing.Size(251, 22);
            this.menuItemPeriodPrint.Text = "Drukuj";
            this.menuItemPeriodPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
            // 
            // menuItemSeparatorPeriodTemplate
            // 
            this.menuItemSeparatorPeriodTemplate.Name = "menuItemSeparatorPeriodTemplate";
            this.menuItemSeparatorPeriodTemplate.Size = new System.Drawing.Size(248, 6);
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.Controls.Add(this.cDataViewPeriods);
            this.panel.Controls.Add(this.splitter);
            this.panel.Controls.Add(this.cDataViewEvents);
            this.panel.Location = new System.Drawing.Point(3, 57);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(614, 208);
            this.panel.TabIndex = 54;
            // 
            // splitter
            // 
            this.splitter.Location = new System.Drawing.Point(315, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(3, 208);
            this.splitter.TabIndex = 54;
            this.splitter.TabStop = false;
            this.splitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter_SplitterMoved);
            // 
            // ControlEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.comboBoxEmployee);
            this.Controls.Add(this.buttonGroup);
            this.Controls.Add(this.buttonShow);
            this.Controls.Add(this.labelEmployee);
            this.Controls.Add(this.cPeriod);
            this.Controls.Add(this.labelGroup);
            this.Name = "ControlEvents";
            this.Size = new System.Drawing.Size(620, 268);
            this.Resize += new System.EventHandler(this.ControlEvents_Resize);
            this.contextMenuStripEvents.ResumeLayout(false);
            this.contextMenuStripPeriods.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
