namespace PelviRel
{
    partial class FormOrderPeriod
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
            this.labelEmployee = new System.Windows.Forms.Label();
            this.comboBoxEmployee = new System.Windows.Forms.ComboBox();
            this.groupBoxBegin = new System.Windows.Forms.GroupBox();
            this.labelBeginDateTime = new System.Windows.Forms.Label();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.labelBeginBarcode = new System.Windows.Forms.Label();
            this.textBoxBarcodeBegin = new System.Windows.Forms.TextBox();
            this.groupBoxEnd = new System.Windows.Forms.GroupBox();
            this.labelEndDateTime = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.labelEndBarcode = new System.Windows.Forms.Label();
            this.textBoxBarcodeEnd = new System.Windows.Forms.TextBox();
            this.groupBoxBegin.SuspendLayout();
            this.groupBoxEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOk.Location = new System.Drawing.Point(247, 210);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(115, 23);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 210);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelEmployee
            // 
            this.labelEmployee.Location = new System.Drawing.Point(12, 15);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.Size = new System.Drawing.Size(109, 13);
            this.labelEmployee.TabIndex = 5;
            this.labelEmployee.Text = "Pracownik";
            this.labelEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxEmployee
            // 
            this.comboBoxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmployee.FormattingEnabled = true;
            this.comboBoxEmployee.Location = new System.Drawing.Point(127, 12);
            this.comboBoxEmployee.MaxDropDownItems = 16;
            this.comboBoxEmployee.Name = "comboBoxEmployee";
            this.comboBoxEmployee.Size = new System.Drawing.Size(235, 21);
            this.comboBoxEmployee.TabIndex = 0;
            // 
            // groupBoxBegin
            // 
            this.groupBoxBegin.Controls.Add(this.labelBeginDateTime);
            this.groupBoxBegin.Controls.Add(this.dateTimePickerBegin);
            this.groupBoxBegin.Controls.Add(this.labelBeginBarcode);
            this.groupBoxBegin.Controls.Add(this.textBoxBarcodeBegin);
            this.groupBoxBegin.Location = new System.Drawing.Point(12, 42);
            this.groupBoxBegin.Name = "groupBoxBegin";
            this.groupBoxBegin.Size = new System.Drawing.Size(350, 76);
            this.groupBoxBegin.TabIndex = 1;
            this.groupBoxBegin.TabStop = false;
            this.groupBoxBegin.Text = "Rozpoczęcie";
            // 
            // labelBeginDateTime
            // 
            this.labelBeginDateTime.Location = new System.Drawing.Point(6, 22);
            this.labelBeginDateTime.Name = "labelBeginDateTime";
            this.labelBeginDateTime.Size = new System.Drawing.Size(103, 13);
            this.labelBeginDateTime.TabIndex = 2;
            this.labelBeginDateTime.Text = "Data i godzina";
            this.labelBeginDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerBegin.Location = new System.Drawing.Point(115, 19);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(223, 20);
            this.dateTimePickerBegin.TabIndex = 0;
            // 
            // labelBeginBarcode
            // 
            this.labelBeginBarcode.Location = new System.Drawing.Point(6, 48);
            this.labelBeginBarcode.Name = "labelBeginBarcode";
            this.labelBeginBarcode.Size = new System.Drawing.Size(103, 13);
            this.labelBeginBarcode.TabIndex = 3;
            this.labelBeginBarcode.Text = "Kod kreskowy";
            this.labelBeginBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBarcodeBegin
            // 
            this.textBoxBarcodeBegin.Location = new System.Drawing.Point(115, 45);
            this.textBoxBarcodeBegin.Name = "textBoxBarcodeBegin";
            this.textBoxBarcodeBegin.Size = new System.Drawing.Size(223, 20);
            this.textBoxBarcodeBegin.TabIndex = 1;
            // 
            // groupBoxEnd
            // 
            this.groupBoxEnd.Controls.Add(this.labelEndDateTime);
            this.groupBoxEnd.Controls.Add(this.dateTimePickerEnd);
            this.groupBoxEnd.Controls.Add(this.labelEndBarcode);
            this.groupBoxEnd.Controls.Add(this.textBoxBarcodeEnd);
            this.groupBoxEnd.Location = new System.Drawing.Point(12, 124);
            this.groupBoxEnd.Name = "groupBoxEnd";
            this.groupBoxEnd.Size = new System.Drawing.Size(350, 76);
            this.groupBoxEnd.TabIndex = 2;
            this.groupBoxEnd.TabStop = false;
            this.groupBoxEnd.Text = "Zakończenie";
            // 
            // labelEndDateTime
            // 
            this.labelEndDateTime.Location = new System.Drawing.Point(6, 22);
            this.labelEndDateTime.Name = "labelEndDateTime";
            this.labelEndDateTime.Size = new System.Drawing.Size(103, 13);
            this.labelEndDateTime.TabIndex = 2;
            this.labelEndDateTime.Text = "Data i godzina";
            this.labelEndDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(115, 19);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(223, 20);
            this.dateTimePickerEnd.TabIndex = 0;
            // 
            // labelEndBarcode
            // 
            this.labelEndBarcode.Location = new System.Drawing.Point(6, 48);
            this.labelEndBarcode.Name = "labelEndBarcode";
            this.labelEndBarcode.Size = new System.Drawing.Size(103, 13);
            this.labelEndBarcode.TabIndex = 3;
            this.labelEndBarcode.Text = "Kod kreskowy";
            this.labelEndBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBarcodeEnd
            // 
            this.textBoxBarcodeEnd.Location = new System.Drawing.Point(115, 45);
            this.textBoxBarcodeEnd.Name = "textBoxBarcodeEnd";
            this.textBoxBarcodeEnd.Size = new System.Drawing.Size(223, 20);
            this.textBoxBarcodeEnd.TabIndex = 1;
            // 
            // FormOrderPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(374, 245);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxEnd);
            this.Controls.Add(this.groupBoxBegin);
            this.Controls.Add(this.comboBoxEmployee);
            this.Controls.Add(this.labelEmployee);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FormOrderPeriod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Okres czynności";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOrderPeriod_FormClosing);
            this.Load += new System.EventHandler(this.FormOrderPeriod_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOrderPeriod_KeyDown);
            this.groupBoxBegin.ResumeLayout(false);
            this.groupBoxBegin.PerformLayout();
            this.groupBoxEnd.ResumeLayout(false);
            this.groupBoxEnd.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelEmployee;
        private System.Windows.Forms.ComboBox comboBoxEmployee;
        private System.Windows.Forms.GroupBox groupBoxBegin;
        private System.Windows.Forms.Label labelBeginDateTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.Label labelBeginBarcode;
        private System.Windows.Forms.TextBox textBoxBarcodeBegin;
        private System.Windows.Forms.GroupBox groupBoxEnd;
        private System.Windows.Forms.Label labelEndDateTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label labelEndBarcode;
        private System.Windows.Forms.TextBox textBoxBarcodeEnd;
    }
}
