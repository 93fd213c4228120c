namespace PelviRel
{
    partial class FormMain
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelToolBar = new System.Windows.Forms.Panel();
            this.panelToolBarButtons = new System.Windows.Forms.Panel();
            this.buttonMaterials = new System.Windows.Forms.Button();
            this.buttonMaterial = new System.Windows.Forms.Button();
            this.buttonCompanies = new System.Windows.Forms.Button();
            this.buttonOrdersProduction = new System.Windows.Forms.Button();
            this.buttonOrders = new System.Windows.Forms.Button();
            this.buttonOrderStatus = new System.Windows.Forms.Button();
            this.buttonOrder = new System.Windows.Forms.Button();
            this.buttonEvents = new System.Windows.Forms.Button();
            this.buttonCards = new System.Windows.Forms.Button();
            this.buttonEmployees = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.pictureBoxToolBarDown = new System.Windows.Forms.PictureBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerTime = new System.Windows.Forms.Timer(this.components);
            this.panelModule = new System.Windows.Forms.Panel();
            this.labelModuleTitle = new System.Windows.Forms.Label();
            this.toolStripModule = new System.Windows.Forms.ToolStrip();
            this.toolStripModuleHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorExport = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripModuleExportPdf = new System.Windows.Forms.ToolStripButton();
            this.toolStripModuleExportXls = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripModulePrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripModulePrintPreview = new System.Windows.Forms.ToolStripButton();
            this.pictureBoxToolBarDownSmall = new System.Windows.Forms.PictureBox();
            this.panelToolBar.SuspendLayout();
            this.panelToolBarButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolBarDown)).BeginInit();
            this.toolStripModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolBarDownSmall)).BeginInit();
            this.SuspendLayout();
            // 
            // panelToolBar
            // 
            this.panelToolBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
            this.panelToolBar.Controls.Add(this.panelToolBarButtons);
            this.panelToolBar.Controls.Add(this.pictureBoxToolBarDown);
            this.panelToolBar.Controls.Add(this.labelDate);
            this.panelToolBar.Controls.Add(this.labelTime);
            this.panelToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolBar.Location = new System.Drawing.Point(0, 0);
            this.panelToolBar.Name = "panelToolBar";
            this.panelToolBar.Size = new System.Drawing.Size(792, 49);
            this.panelToolBar.TabIndex = 0;
            // 
            // panelToolBarButtons
            // 
            this.panelToolBarButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelToolBarButtons.Controls.Add(this.buttonMaterials);
            this.panelToolBarButtons.Controls.Add(this.buttonMaterial);
            this.panelToolBarButtons.Controls.Add(this.buttonCompanies);
            this.panelToolBarButtons.Controls.Add(this.buttonOrdersProduction);
            this.panelToolBarButtons.Controls.Add(this.buttonOrders);
            this.panelToolBarButtons.Controls.Add(this.buttonOrderStatus);
            this.panelToolBarButtons.Controls.Add(this.buttonOrder);
            this.panelToolBarButtons.Controls.Add(this.buttonEvents);
            this.panelToolBarButtons.Controls.Add(this.buttonCards);
            this.panelToolBarButtons.Controls.Add(this.buttonEmployees);
            this.panelToolBarButtons.Controls.Add(this.buttonSettings);
            this.panelToolBarButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelToolBarButtons.Location = new System.Drawing.Point(0, 0);
            this.panelToolBarButtons.Name = "panelToolBarButtons";
            this.panelToolBarButtons.Size = new System.Drawing.Size(447, 43);
            this.panelToolBarButtons.TabIndex = 0;
            this.panelToolBarButtons.Visible = false;
            // 
            // buttonMaterials
            // 
            this.buttonMaterials.BackColor = System.Drawing.Color.Transparent;
            this.buttonMaterials.BackgroundImage = global::PelviRel.Properties.Resources.Materials;
            this.buttonMaterials.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMaterials.FlatAppearance.BorderSize = 0;
            this.buttonMaterials.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMaterials.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonMaterials.Location = new System.Drawing.Point(362, 2);
            this.buttonMaterials.Margin = new System.Windows.Forms.Padding(0);
            this.buttonMaterials.Name = "buttonMaterials";
            this.buttonMaterials.Size = new System.Drawing.Size(40, 40);
            this.buttonMaterials.TabIndex = 18;
            this.toolTip.SetToolTip(this.buttonMaterials, "Kontrola materiałów");
            this.buttonMaterials.UseVisualStyleBackColor = false;
            // 
            // buttonMaterial
            // 
            this.buttonMaterial.BackColor = System.Drawing.Color.Transparent;
            this.buttonMaterial.BackgroundImage = global::PelviRel.Properties.Resources.Material;
            this.buttonMaterial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonMaterial.FlatAppearance.BorderSize = 0;
            this.buttonMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMaterial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonMaterial.Location = new System.Drawing.Point(242, 2);
            this.buttonMaterial.Margin = new System.Windows.Forms.Padding(0);
            this.buttonMaterial.Name = "buttonMaterial";
            this.buttonMaterial.Size = new System.Drawing.Size(40, 40);
            this.buttonMaterial.TabIndex = 17;
            this.toolTip.SetToolTip(this.buttonMaterial, "Materiały");
            this.buttonMaterial.UseVisualStyleBackColor = false;
            // 
            // buttonCompanies
            // 
            this.buttonCompanies.BackColor = System.Drawing.Color.Transparent;
            this.buttonCompanies.BackgroundImage = global::PelviRel.Properties.Resources.Companies;
            this.buttonCompanies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCompanies.FlatAppearance.BorderSize = 0;
            this.buttonCompanies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCompanies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonCompanies.Location = new System.Drawing.Point(122, 2);
            this.buttonCompanies.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCompanies.Name = "buttonCompanies";
            this.buttonCompanies.Size = new System.Drawing.Size(40, 40);
            this.buttonCompanies.TabIndex = 16;
            this.toolTip.SetToolTip(this.buttonCompanies, "Firmy");
            this.buttonCompanies.UseVisualStyleBackColor = false;
            // 
            // buttonOrdersProduction
            // 
            this.buttonOrdersProduction.BackColor = System.Drawing.Color.Transparent;
            this.buttonOrdersProduction.BackgroundImage = global::PelviRel.Properties.Resources.OrdersControl;
            this.buttonOrdersProduction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonOrdersProduction.FlatAppearance.BorderSize = 0;
            this.buttonOrdersProduction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOrdersProduction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonOrdersProduction.Location = new System.Drawing.Point(402, 2);
            this.buttonOrdersProduction.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOrdersProduction.Name = "buttonOrdersProduction";
            this.buttonOrdersProduction.Size = new System.Drawing.Size(40, 40);
            this.buttonOrdersProduction.TabIndex = 15;
            this.toolTip.SetToolTip(this.buttonOrdersProduction, "Kontrola zleceń");
            this.buttonOrdersProduction.UseVisualStyleBackColor = false;
            // 
            // buttonOrders
            // 
            this.buttonOrders.BackColor = System.Drawing.Color.Transparent;
            this.buttonOrders.BackgroundImage = global::PelviRel.Properties.Resources.Orders;
            this.buttonOrders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonOrders.FlatAppearance.BorderSize = 0;
            this.buttonOrders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOrders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonOrders.Location = new System.Drawing.Point(322, 2);
            this.buttonOrders.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOrders.Name = "buttonOrders";
            this.buttonOrders.Size = new System.Drawing.Size(40, 40);
            this.buttonOrders.TabIndex = 8;
            this.toolTip.SetToolTip(this.buttonOrders, "Kontrola czynności");
            this.buttonOrders.UseVisualStyleBackColor = false;
            // 
            // buttonOrderStatus
            // 
            this.buttonOrderStatus.BackColor = System.Drawing.Color.Transparent;
            this.buttonOrderStatus.BackgroundImage = global::PelviRel.Properties.Resources.OrderStatus;
            this.buttonOrderStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonOrderStatus.FlatAppearance.BorderSize = 0;
            this.buttonOrderStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOrderStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonOrderStatus.Location = new System.Drawing.Point(282, 2);
            this.buttonOrderStatus.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOrderStatus.Name = "buttonOrderStatus";
            this.buttonOrderStatus.Size = new System.Drawing.Size(40, 40);
            this.buttonOrderStatus.TabIndex = 7;
            this.toolTip.SetToolTip(this.buttonOrderStatus, "Podgląd czynności");
            this.buttonOrderStatus.UseVisualStyleBackColor = false;
            // 
            // buttonOrder
            // 
            this.buttonOrder.BackColor = System.Drawing.Color.Transparent;
            this.buttonOrder.BackgroundImage = global::PelviRel.Properties.Resources.Order;
            this.buttonOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonOrder.FlatAppearance.BorderSize = 0;
            this.buttonOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonOrder.Location = new System.Drawing.Point(202, 2);
            this.buttonOrder.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOrder.Name = "buttonOrder";
            this.buttonOrder.Size = new System.Drawing.Size(40, 40);
            this.buttonOrder.TabIndex = 6;
            this.toolTip.SetToolTip(this.buttonOrder, "Czynności");
            this.buttonOrder.UseVisualStyleBackColor = false;
            // 
            // buttonEvents
            // 
            this.buttonEvents.BackColor = System.Drawing.Color.Transparent;
            this.buttonEvents.BackgroundImage = global::PelviRel.Properties.Resources.OrderEvents;
            this.buttonEvents.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEvents.FlatAppearance.BorderSize = 0;
            this.buttonEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEvents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonEvents.Location = new System.Drawing.Point(162, 2);
            this.buttonEvents.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEvents.Name = "buttonEvents";
            this.buttonEvents.Size = new System.Drawing.Size(40, 40);
            this.buttonEvents.TabIndex = 3;
            this.toolTip.SetToolTip(this.buttonEvents, "Rejestracje");
            this.buttonEvents.UseVisualStyleBackColor = false;
            // 
            // buttonCards
            // 
            this.buttonCards.BackColor = System.Drawing.Color.Transparent;
            this.buttonCards.BackgroundImage = global::PelviRel.Properties.Resources.Cards;
            this.buttonCards.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCards.FlatAppearance.BorderSize = 0;
            this.buttonCards.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCards.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonCards.Location = new System.Drawing.Point(82, 2);
            this.buttonCards.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCards.Name = "buttonCards";
            this.buttonCards.Size = new System.Drawing.Size(40, 40);
            this.buttonCards.TabIndex = 2;
            this.toolTip.SetToolTip(this.buttonCards, "Karty");
            this.buttonCards.UseVisualStyleBackColor = false;
            // 
            // buttonEmployees
            // 
            this.buttonEmployees.BackColor = System.Drawing.Color.Transparent;
            this.buttonEmployees.BackgroundImage = global::PelviRel.Properties.Resources.Employes;
            this.buttonEmployees.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEmployees.FlatAppearance.BorderSize = 0;
            this.buttonEmployees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEmployees.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonEmployees.Location = new System.Drawing.Point(42, 2);
            this.buttonEmployees.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEmployees.Name = "buttonEmployees";
            this.buttonEmployees.Size = new System.Drawing.Size(40, 40);
            this.buttonEmployees.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonEmployees, "Pracownicy");
            this.buttonEmployees.UseVisualStyleBackColor = false;
            // 
            // buttonSettings
            // 
            this.buttonSettings.BackColor = System.Drawing.Color.Transparent;
            this.buttonSettings.BackgroundImage = global::PelviRel.Properties.Resources.Settings;
            this.buttonSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSettings.FlatAppearance.BorderSize = 0;
            this.buttonSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.buttonSettings.Location = new System.Drawing.Point(2, 2);
            this.buttonSettings.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(40, 40);
            this.buttonSettings.TabIndex = 0;
            this.toolTip.SetToolTip(this.buttonSettings, "Opcje");
            this.buttonSettings.UseVisualStyleBackColor = false;
            // 
            // pictureBoxToolBarDown
            // 
            this.pictureBoxToolBarDown.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxToolBarDown.BackgroundImage = global::PelviRel.Properties.Resources.ToolBarDown;
            this.pictureBoxToolBarDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBoxToolBarDown.Location = new System.Drawing.Point(0, 43);
            this.pictureBoxToolBarDown.Name = "pictureBoxToolBarDown";
            this.pictureBoxToolBarDown.Size = new System.Drawing.Size(792, 6);
            this.pictureBoxToolBarDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxToolBarDown.TabIndex = 2;
            this.pictureBoxToolBarDown.TabStop = false;
            // 
            // labelDate
            // 
            this.labelDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDate.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelDate.Location = new System.Drawing.Point(586, 4);
            this.labelDate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelDate.Name = "labelDate";
            this.labelDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDate.Size = new System.Drawing.Size(202, 18);
            this.labelDate.TabIndex = 1;
            this.labelDate.Text = "7 października 2006";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTime
            // 
            this.labelTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTime.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTime.Location = new System.Drawing.Point(586, 22);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(202, 18);
            this.labelTime.TabIndex = 2;
            this.labelTime.Text = "17:23:45";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelInfo});
            this.statusStrip.Location = new System.Drawing.Point(0, 544);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(792, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 1000;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 800;
            // 
            // timerTime
            // 
            this.timerTime.Enabled = true;
            this.timerTime.Interval = 1000;
            this.timerTime.Tick += new System.EventHandler(this.timerTime_Tick);
            // 
            // panelModule
            // 
            this.panelModule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelModule.Location = new System.Drawing.Point(0, 70);
            this.panelModule.Margin = new System.Windows.Forms.Padding(0);
            this.panelModule.Name = "panelModule";
            this.panelModule.Size = new System.Drawing.Size(792, 473);
            this.panelModule.TabIndex = 1;
            // 
            // labelModuleTitle
            // 
            this.labelModuleTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelModuleTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
            this.labelModuleTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelModuleTitle.Location = new System.Drawing.Point(0, 49);
            this.labelModuleTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelModuleTitle.Name = "labelModuleTitle";
            this.labelModuleTitle.Size = new System.Drawing.Size(792, 20);
            this.labelModuleTitle.TabIndex = 0;
            this.labelModuleTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // toolStripModule
            // 
            this.toolStripModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripModule.AutoSize = false;
            this.toolStripModule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(236)))), ((int)(((byte)(241)))));
            this.toolStripModule.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripModule.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripModuleHelp,
            this.toolStripSeparatorExport,
            this.toolStripModuleExportPdf,
            this.toolStripModuleExportXls,
            this.toolStripSeparatorPrint,
            this.toolStripModulePrint,
            this.toolStripModulePrintPreview});
            this.toolStripModule.Location = new System.Drawing.Point(621, 48);
            this.toolStripModule.Name = "toolStripModule";
            this.toolStripModule.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripModule.Size = new System.Drawing.Size(169, 23);
            this.toolStripModule.TabIndex = 16;
            // 
            // toolStripModuleHelp
            // 
            this.toolStripModuleHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripModuleHelp.Image = global::PelviRel.Properties.Resources.MenuItemHelp;
            this.toolStripModuleHelp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripModuleHelp.Name = "toolStripModuleHelp";
            this.toolStripModuleHelp.Size = new System.Drawing.Size(23, 20);
            this.toolStripModuleHelp.ToolTipText = "Pomoc";
            this.toolStripModuleHelp.Click += new System.EventHandler(this.toolStripModuleHelp_Click);
            // 
            // toolStripSeparatorExport
            // 
            this.toolStripSeparatorExport.Name = "toolStripSeparatorExport";
            this.toolStripSeparatorExport.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripModuleExportPdf
            // 
            this.toolStripModuleExportPdf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripModuleExportPdf.Image = global::PelviRel.Properties.Resources.MenuItemExportPdf;
            this.toolStripModuleExportPdf.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripModuleExportPdf.Name = "toolStripModuleExportPdf";
            this.toolStripModuleExportPdf.Size = new System.Drawing.Size(23, 20);
            this.toolStripModuleExportPdf.ToolTipText = "Eksport Pdf";
            this.toolStripModuleExportPdf.Click += new System.EventHandler(this.toolStripModuleExportPdf_Click);
            // 
            // toolStripModuleExportXls
            // 
            this.toolStripModuleExportXls.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripModuleExportXls.Image = global::PelviRel.Properties.Resources.MenuItemExportXls;
            this.toolStripModuleExportXls.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripModuleExportXls.Name = "toolStripModuleExportXls";
            this.toolStripModuleExportXls.Size = new System.Drawing.Size(23, 20);
            this.toolStripModuleExportXls.ToolTipText = "Export Excel";
            this.toolStripModuleExportXls.Click += new System.EventHandler(this.toolStripModuleExportXls_Click);
            // 
            // toolStripSeparatorPrint
            // 
            this.toolStripSeparatorPrint.Name = "toolStripSeparatorPrint";
            this.toolStripSeparatorPrint.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripModulePrint
            // 
            this.toolStripModulePrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripModulePrint.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
            this.toolStripModulePrint.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripModulePrint.Name = "toolStripModulePrint";
            this.toolStripModulePrint.Size = new System.Drawing.Size(23, 20);
            this.toolStripModulePrint.ToolTipText = "Drukuj";
            this.toolStripModulePrint.Click += new System.EventHandler(this.toolStripModulePrint_Click);
            // 
            // toolStripModulePrintPreview
            // 
            this.toolStripModulePrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripModulePrintPreview.Image = global::PelviRel.Properties.Resources.MenuItemPrintPreview;
            this.toolStripModulePrintPreview.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripModulePrintPreview.Name = "toolStripModulePrintPreview";
            this.toolStripModulePrintPreview.Size = new System.Drawing.Size(23, 20);
            this.toolStripModulePrintPreview.ToolTipText = "Podgląd wydruku";
            this.toolStripModulePrintPreview.Click += new System.EventHandler(this.toolStripModulePrintPreview_Click);
            // 
            // pictureBoxToolBarDownSmall
            // 
            this.pictureBoxToolBarDownSmall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxToolBarDownSmall.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBoxToolBarDownSmall.Location = new System.Drawing.Point(0, 69);
            this.pictureBoxToolBarDownSmall.Name = "pictureBoxToolBarDownSmall";
            this.pictureBoxToolBarDownSmall.Size = new System.Drawing.Size(792, 1);
            this.pictureBoxToolBarDownSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxToolBarDownSmall.TabIndex = 15;
            this.pictureBoxToolBarDownSmall.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.pictureBoxToolBarDownSmall);
            this.Controls.Add(this.panelToolBar);
            this.Controls.Add(this.panelModule);
            this.Controls.Add(this.toolStripModule);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.labelModuleTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(660, 430);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project Expert 2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.panelToolBar.ResumeLayout(false);
            this.panelToolBarButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolBarDown)).EndInit();
            this.toolStripModule.ResumeLayout(false);
            this.toolStripModule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolBarDownSmall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
