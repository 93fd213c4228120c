namespace PelviRel {
    partial class ControlUsers {

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Czyszczenie wszystkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorExport = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportXls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorPrint = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cDataView = new PelviRel.ControlDataView();
            this.menuItemEventPrintQuick = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemEdit,
            this.menuItemRemove,
            this.menuItemSeparatorExport,
            this.menuItemExport,
            this.menuItemSeparatorPrint,
            this.menuItemPrintPreview,
            this.menuItemPrint,
            this.menuItemEventPrintQuick});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(252, 192);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.Insert;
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
            this.menuItemRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.menuItemRemove.Size = new System.Drawing.Size(251, 22);
            this.menuItemRemove.Text = "Usuń";
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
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
            // cDataView
            // 
            this.cDataView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cDataView.ContextMenuStrip = this.contextMenuStrip;
            this.cDataView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDataView.Location = new System.Drawing.Point(0, 0);
            this.cDataView.Name = "cDataView";
            this.cDataView.Size = new System.Drawing.Size(500, 250);
            this.cDataView.TabIndex = 0;
            // 
            // menuItemEventPrintQuick
            // 
            this.menuItemEventPrintQuick.Image = global::PelviRel.Properties.Resources.MenuItemPrint;
            this.menuItemEventPrintQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuItemEventPrintQuick.Name = "menuItemEventPrintQuick";
            this.menuItemEventPrintQuick.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.P)));
            this.menuItemEventPrintQuick.Size = new System.Drawing.Size(251, 22);
            this.menuItemEventPrintQuick.Text = "Szybkie drukowanie";
            this.menuItemEventPrintQuick.Click += new System.EventHandler(this.menuItemPrintQuick_Click);
            // 
            // ControlUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cDataView);
            this.Name = "ControlUsers";
            this.Size = new System.Drawing.Size(500, 250);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlDataView cDataView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem menuItemRemove;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrint;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorExport;
        private System.Windows.Forms.ToolStripMenuItem menuItemExport;
        private System.Windows.Forms.ToolStripMenuItem menuItemExportXls;
        private System.Windows.Forms.ToolStripMenuItem menuItemExportPdf;
        private System.Windows.Forms.ToolStripMenuItem menuItemExportTxt;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorPrint;
        private System.Windows.Forms.ToolStripMenuItem menuItemEventPrintQuick;
    }
}
