namespace PelviRel
{
    partial class ControlCards
    {
        #region Fields

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Menu podręczne.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;

        /// <summary>
        /// Opcja menu podręcznego - Edytuj.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemEdit;

        /// <summary>
        /// Opcja menu podręcznego - Podgląd wydruku.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemPrintPreview;

        /// <summary>
        /// Opcja menu podręcznego - Drukuj.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemPrint;

        /// <summary>
        /// Opcja menu podręcznego - Separator od grupy Export.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorExport;

        /// <summary>
        /// Opcja menu podręcznego - Export.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemExport;

        /// <summary>
        /// Opcja menu podręcznego - Export Excel.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemExportXls;

        /// <summary>
        /// Opcja menu podręcznego - Export Pdf.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemExportPdf;

        /// <summary>
        /// Opcja menu podręcznego - Export Txt.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemExportTxt;

        /// <summary>
        /// Opcja menu podręcznego - Separator drukowania.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorPrint;

        /// <summary>
        /// Opcja menu podręcznego - Szybkie drukowanie.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemEventPrintQuick;

        /// <summary>
        /// Opcja menu podręcznego - Separator aktualizacji.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorUpdate;

        /// <summary>
        /// Opcja menu podręcznego - Aktualizuj.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemUpdate;

        #endregion

        #region Methods

        /// <summary>
        /// Zasoby, z których zostały skorzystane należy wyczyścić.
        /// </summary>
        /// <param name="disposing">Prawda, a zasoby zarządzane powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Metoda inicjuje komponenty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorUpdate = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorExport = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEventPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.cDataView = new PelviRel.ControlDataView();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuItemEdit,
            this.menuItemSeparatorUpdate,
            this.menuItemUpdate,
            this.menuItemSeparatorExport,
            this.menuItemExport,
            this.menuItemSeparatorPrint,
            this.menuItemPrintPreview,
            this.menuItemPrint,
            this.menuItemEventPrintQuick} );
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size( 252, 176 );
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler( this.contextMenuStrip_Opening );
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Image = global::PelviRel.Properties.Resources.MenuItemEdit;
            this.menuItemEdit.Name = "menuItemEdit";
            this.menuItemEdit.Size = new System.Drawing.Size( 251, 22 );
            this.menuItemEdit.Text = "Edytuj";
            this.menuItemEdit.Click += new System.EventHandler( this.menuItemEdit_Click );
            // 
            // menuItemSeparatorUpdate
            // 
            this.menuItemSeparatorUpdate.Name = "menuItemSeparatorUpdate";
            this.menuItemSeparatorUpdate.Size = new System.Drawing.Size( 248, 6 );
            // 
            // menuItemUpdate
            // 
            this.menuItemUpdate.Image = global::PelviRel.Properties.Resources.MenuItemRefresh;
            this.menuItemUpdate.Name = "menuItemUpdate";
            this.menuItemUpdate.Size = new System.Drawing.Size( 251, 22 );
            this.menuItemUpdate.Text = "Aktualizuj";
            this.menuItemUpdate.Click += new System.EventHandler( this.menuItemUpdate_Click );
            // 
            // menuItemSeparatorExport
            // 
            this.menuItemSeparatorExport.Name = "menuItemSeparatorExport";
            this.menuItemSeparatorExport.Size = new System.Drawing.Size( 248, 6 );
            // 
            // menuItemExport
            // 
            this.menuItemExport.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuItemExportXls,
            this.menuItemExportPdf,
            this.menuItemExportTxt} );
            this.menuItemExport.Image = global::PelviRel.Properties.Resources.MenuItemExport;
            this.menuItemExport.Name = "menuItemExport";
            this.menuItemExport.Size = new System.Drawing.Size( 251, 22 );
            this.menuItemExport.Text = "Eksportuj";
            // 
            // menuItemExportXls
            // 
            this.menuItemExportXls.Image = global::PelviRel.Properties.Resources.MenuItemExportXls;
            this.menuItemExportXls.Name = "menuItemExportXls";
            this.menuItemExportXls.Size = new System.Drawing.Size( 100, 22 );
            this.menuItemExportXls.Text = "Excel";
            this.menuItemExportXls.Click += new System.EventHandler( this.menuItemExportXls_Click );
            // 
            // menuItemExportPdf
            // 
            this.menuItemExportPdf.Image = global::PelviRel.Properties.Resources.MenuItemExportPdf;
            this.menuItemExportPdf.Name = "menuItemExportPdf";
            this.menuItemExportPdf.Size = new System.Drawing.Size( 100, 22 );
            this.menuItemExportPdf.Text = "Pdf";
            this.menuItemExportPdf.Click += new System.EventHandler( this.menuItemExportPdf_Click );
            // 
            // menuItemExportTxt
            // 
            this.menuItemExportTxt.Image = global::PelviRel.Properties.Resources.MenuItemExportTxt;
            this.menuItemExportTxt.Name = "menuItemExportTxt";
            this.menuItemExportTxt.Size = new System.Drawing.Size( 100, 22 );
            this.menuItemExportTxt.Text = "Text";
            this.menuItemExportTxt.Click += new System.EventHandler( this.menuItemExportTxt_Click );
            // 
            // menuItemSeparatorPrint
            // 
            this.menuItemSeparatorPrint.Name = "menuItemSeparatorPrint";
            this.menuItemSeparatorPrint.Size = new System.Drawing.Size( 248, 6 );
            // 
            // menuItemPrintPreview
            // 
            this.menuItemPrintPreview.Image = global::PelviRel.Properties.Resources.MenuItemPrintPreview;
            this.menuItemPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemPrintPreview.Name = "menuItemPrintPreview";
            this.menuItemPrintPreview.Size = new System.Drawing.Size( 251, 22 );
            this.menuItemPrintPreview.Text = "Podgląd wydruku";
            this.menuItemPrintPreview.Click += new System.EventHandler( this.menuItemPrintPreview_Click );
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
            this.menuItemPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemPrint.Name = "menuItemPrint";
            this.menuItemPrint.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P ) ) );
            this.menuItemPrint.Size = new System.Drawing.Size( 251, 22 );
            this.menuItemPrint.Text = "Drukuj";
            this.menuItemPrint.Click += new System.EventHandler( this.menuItemPrint_Click );
            // 
            // menuItemEventPrintQuick
            // 
            this.menuItemEventPrintQuick.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
            this.menuItemEventPrintQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemEventPrintQuick.Name = "menuItemEventPrintQuick";
            this.menuItemEventPrintQuick.ShortcutKeys = ( (System.Windows.Forms.Keys)( ( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift )
                        | System.Windows.Forms.Keys.P ) ) );
            this.menuItemEventPrintQuick.Size = new System.Drawing.Size( 251, 22 );
            this.menuItemEventPrintQuick.Text = "Szybkie drukowanie";
            this.menuItemEventPrintQuick.Click += new System.EventHandler( this.menuItemEventPrintQuick_Click );
            // 
            // cDataView
            // 
            this.cDataView.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cDataView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cDataView.ContextMenuStrip = this.contextMenuStrip;
            this.cDataView.Location = new System.Drawing.Point( 3, 3 );
            this.cDataView.Name = "cDataView";
            this.cDataView.Size = new System.Drawing.Size( 634, 314 );
            this.cDataView.TabIndex = 9;
            // 
            // ControlCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.cDataView );
            this.Name = "ControlCards";
            this.Size = new System.Drawing.Size( 640, 320 );
            this.contextMenuStrip.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion
    }
}
