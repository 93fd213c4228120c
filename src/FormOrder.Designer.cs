namespace PelviRel
{
    partial class FormOrder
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
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.labelBarcode = new System.Windows.Forms.Label();
            this.textBoxBarcode = new System.Windows.Forms.TextBox();
            this.labelBHPI = new System.Windows.Forms.Label();
            this.numericUpDownBHPI = new System.Windows.Forms.NumericUpDown();
            this.labelBHPII = new System.Windows.Forms.Label();
            this.numericUpDownBHPII = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBHPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBHPII)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOk.Location = new System.Drawing.Point(244, 152);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(115, 23);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 152);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(9, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(109, 13);
            this.labelName.TabIndex = 7;
            this.labelName.Text = "Nazwa";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(124, 12);
            this.textBoxName.MaxLength = 64;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(235, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(9, 41);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(109, 13);
            this.labelCode.TabIndex = 8;
            this.labelCode.Text = "Kod nazwy";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(124, 38);
            this.textBoxCode.MaxLength = 32;
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(235, 20);
            this.textBoxCode.TabIndex = 1;
            // 
            // labelBarcode
            // 
            this.labelBarcode.Location = new System.Drawing.Point(9, 67);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Size = new System.Drawing.Size(109, 13);
            this.labelBarcode.TabIndex = 9;
            this.labelBarcode.Text = "Kod kreskowy";
            this.labelBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBarcode
            // 
            this.textBoxBarcode.Location = new System.Drawing.Point(124, 64);
            this.textBoxBarcode.MaxLength = 32;
            this.textBoxBarcode.Name = "textBoxBarcode";
            this.textBoxBarcode.Size = new System.Drawing.Size(235, 20);
            this.textBoxBarcode.TabIndex = 2;
            // 
            // labelBHPI
            // 
            this.labelBHPI.Location = new System.Drawing.Point(9, 93);
            this.labelBHPI.Name = "labelBHPI";
            this.labelBHPI.Size = new System.Drawing.Size(109, 13);
            this.labelBHPI.TabIndex = 10;
            this.labelBHPI.Text = "BHP I";
            this.labelBHPI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownBHPI
            // 
            this.numericUpDownBHPI.DecimalPlaces = 2;
            this.numericUpDownBHPI.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownBHPI.Location = new System.Drawing.Point(124, 90);
            this.numericUpDownBHPI.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownBHPI.Name = "numericUpDownBHPI";
            this.numericUpDownBHPI.Size = new System.Drawing.Size(235, 20);
            this.numericUpDownBHPI.TabIndex = 3;
            this.numericUpDownBHPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelBHPII
            // 
            this.labelBHPII.Location = new System.Drawing.Point(9, 119);
            this.labelBHPII.Name = "labelBHPII";
            this.labelBHPII.Size = new System.Drawing.Size(109, 13);
            this.labelBHPII.TabIndex = 11;
            this.labelBHPII.Text = "BHP II";
            this.labelBHPII.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownBHPII
            // 
            this.numericUpDownBHPII.DecimalPlaces = 2;
            this.numericUpDownBHPII.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownBHPII.Location = new System.Drawing.Point(124, 116);
            this.numericUpDownBHPII.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownBHPII.Name = "numericUpDownBHPII";
            this.numericUpDownBHPII.Size = new System.Drawing.Size(235, 20);
            this.numericUpDownBHPII.TabIndex = 4;
            this.numericUpDownBHPII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FormOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 187);
            this.ControlBox = false;
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.labelBarcode);
            this.Controls.Add(this.textBoxBarcode);
            this.Controls.Add(this.labelBHPI);
            this.Controls.Add(this.numericUpDownBHPI);
            this.Controls.Add(this.labelBHPII);
            this.Controls.Add(this.numericUpDownBHPII);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FormOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Czynność";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOrder_FormClosing);
            this.Load += new System.EventHandler(this.FormOrder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOrder_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBHPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBHPII)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Label labelBarcode;
        private System.Windows.Forms.TextBox textBoxBarcode;
        private System.Windows.Forms.Label labelBHPI;
        private System.Windows.Forms.NumericUpDown numericUpDownBHPI;
        private System.Windows.Forms.Label labelBHPII;
        private System.Windows.Forms.NumericUpDown numericUpDownBHPII;
    }
}
