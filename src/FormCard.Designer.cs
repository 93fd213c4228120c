namespace PelviRel
{
    partial class FormCard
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
            this.labelNumber = new System.Windows.Forms.Label();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.labelVirtualNumber = new System.Windows.Forms.Label();
            this.textBoxVirtualNumber = new System.Windows.Forms.TextBox();
            this.labelEmployee = new System.Windows.Forms.Label();
            this.comboBoxEmployee = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOk.Location = new System.Drawing.Point(244, 100);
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
            this.buttonCancel.Location = new System.Drawing.Point(12, 100);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelNumber
            // 
            this.labelNumber.Location = new System.Drawing.Point(9, 15);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(109, 13);
            this.labelNumber.TabIndex = 5;
            this.labelNumber.Text = "Numer";
            this.labelNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Location = new System.Drawing.Point(124, 12);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.ReadOnly = true;
            this.textBoxNumber.Size = new System.Drawing.Size(235, 20);
            this.textBoxNumber.TabIndex = 0;
            this.textBoxNumber.TabStop = false;
            // 
            // labelVirtualNumber
            // 
            this.labelVirtualNumber.Location = new System.Drawing.Point(9, 41);
            this.labelVirtualNumber.Name = "labelVirtualNumber";
            this.labelVirtualNumber.Size = new System.Drawing.Size(109, 13);
            this.labelVirtualNumber.TabIndex = 6;
            this.labelVirtualNumber.Text = "Numer wirtualny";
            this.labelVirtualNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxVirtualNumber
            // 
            this.textBoxVirtualNumber.Location = new System.Drawing.Point(124, 38);
            this.textBoxVirtualNumber.MaxLength = 32;
            this.textBoxVirtualNumber.Name = "textBoxVirtualNumber";
            this.textBoxVirtualNumber.Size = new System.Drawing.Size(235, 20);
            this.textBoxVirtualNumber.TabIndex = 1;
            // 
            // labelEmployee
            // 
            this.labelEmployee.Location = new System.Drawing.Point(9, 67);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.Size = new System.Drawing.Size(109, 13);
            this.labelEmployee.TabIndex = 7;
            this.labelEmployee.Text = "Pracownik";
            this.labelEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxEmployee
            // 
            this.comboBoxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmployee.FormattingEnabled = true;
            this.comboBoxEmployee.Location = new System.Drawing.Point(124, 64);
            this.comboBoxEmployee.MaxDropDownItems = 20;
            this.comboBoxEmployee.Name = "comboBoxEmployee";
            this.comboBoxEmployee.Size = new System.Drawing.Size(235, 21);
            this.comboBoxEmployee.TabIndex = 2;
            // 
            // FormCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 135);
            this.ControlBox = false;
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.textBoxNumber);
            this.Controls.Add(this.labelVirtualNumber);
            this.Controls.Add(this.textBoxVirtualNumber);
            this.Controls.Add(this.labelEmployee);
            this.Controls.Add(this.comboBoxEmployee);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FormCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Karta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCard_FormClosing);
            this.Load += new System.EventHandler(this.FormCard_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCard_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelNumber;
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.Label labelVirtualNumber;
        private System.Windows.Forms.TextBox textBoxVirtualNumber;
        private System.Windows.Forms.Label labelEmployee;
        private System.Windows.Forms.ComboBox comboBoxEmployee;
    }
}
