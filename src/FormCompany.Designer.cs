namespace PelviRel
{
    partial class FormCompany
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
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelContactPerson = new System.Windows.Forms.Label();
            this.textBoxContactPerson = new System.Windows.Forms.TextBox();
            this.labelContactPhone = new System.Windows.Forms.Label();
            this.textBoxContactPhone = new System.Windows.Forms.TextBox();
            this.labelContactMobilePhone = new System.Windows.Forms.Label();
            this.textBoxContactMobilePhone = new System.Windows.Forms.TextBox();
            this.labelContactEmail = new System.Windows.Forms.Label();
            this.textBoxContactEmail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOk.Location = new System.Drawing.Point(244, 178);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(115, 23);
            this.buttonOk.TabIndex = 6;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 178);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(9, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(109, 13);
            this.labelName.TabIndex = 8;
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
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(9, 41);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(109, 13);
            this.labelAddress.TabIndex = 9;
            this.labelAddress.Text = "Adres";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(124, 38);
            this.textBoxAddress.MaxLength = 128;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(235, 20);
            this.textBoxAddress.TabIndex = 1;
            // 
            // labelContactPerson
            // 
            this.labelContactPerson.Location = new System.Drawing.Point(9, 67);
            this.labelContactPerson.Name = "labelContactPerson";
            this.labelContactPerson.Size = new System.Drawing.Size(109, 13);
            this.labelContactPerson.TabIndex = 10;
            this.labelContactPerson.Text = "Osoba";
            this.labelContactPerson.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContactPerson
            // 
            this.textBoxContactPerson.Location = new System.Drawing.Point(124, 64);
            this.textBoxContactPerson.MaxLength = 64;
            this.textBoxContactPerson.Name = "textBoxContactPerson";
            this.textBoxContactPerson.Size = new System.Drawing.Size(235, 20);
            this.textBoxContactPerson.TabIndex = 2;
            // 
            // labelContactPhone
            // 
            this.labelContactPhone.Location = new System.Drawing.Point(9, 93);
            this.labelContactPhone.Name = "labelContactPhone";
            this.labelContactPhone.Size = new System.Drawing.Size(109, 13);
            this.labelContactPhone.TabIndex = 11;
            this.labelContactPhone.Text = "Telefon";
            this.labelContactPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContactPhone
            // 
            this.textBoxContactPhone.Location = new System.Drawing.Point(124, 90);
            this.textBoxContactPhone.MaxLength = 32;
            this.textBoxContactPhone.Name = "textBoxContactPhone";
            this.textBoxContactPhone.Size = new System.Drawing.Size(235, 20);
            this.textBoxContactPhone.TabIndex = 3;
            // 
            // labelContactMobilePhone
            // 
            this.labelContactMobilePhone.Location = new System.Drawing.Point(9, 119);
            this.labelContactMobilePhone.Name = "labelContactMobilePhone";
            this.labelContactMobilePhone.Size = new System.Drawing.Size(109, 13);
            this.labelContactMobilePhone.TabIndex = 12;
            this.labelContactMobilePhone.Text = "Komórka";
            this.labelContactMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContactMobilePhone
            // 
            this.textBoxContactMobilePhone.Location = new System.Drawing.Point(124, 116);
            this.textBoxContactMobilePhone.MaxLength = 32;
            this.textBoxContactMobilePhone.Name = "textBoxContactMobilePhone";
            this.textBoxContactMobilePhone.Size = new System.Drawing.Size(235, 20);
            this.textBoxContactMobilePhone.TabIndex = 4;
            // 
            // labelContactEmail
            // 
            this.labelContactEmail.Location = new System.Drawing.Point(9, 145);
            this.labelContactEmail.Name = "labelContactEmail";
            this.labelContactEmail.Size = new System.Drawing.Size(109, 13);
            this.labelContactEmail.TabIndex = 13;
            this.labelContactEmail.Text = "E-mail";
            this.labelContactEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContactEmail
            // 
            this.textBoxContactEmail.Location = new System.Drawing.Point(124, 142);
            this.textBoxContactEmail.MaxLength = 64;
            this.textBoxContactEmail.Name = "textBoxContactEmail";
            this.textBoxContactEmail.Size = new System.Drawing.Size(235, 20);
            this.textBoxContactEmail.TabIndex = 5;
            // 
            // FormCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 213);
            this.ControlBox = false;
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.labelContactPerson);
            this.Controls.Add(this.textBoxContactPerson);
            this.Controls.Add(this.labelContactPhone);
            this.Controls.Add(this.textBoxContactPhone);
            this.Controls.Add(this.labelContactMobilePhone);
            this.Controls.Add(this.textBoxContactMobilePhone);
            this.Controls.Add(this.labelContactEmail);
            this.Controls.Add(this.textBoxContactEmail);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FormCompany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firma";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCompany_FormClosing);
            this.Load += new System.EventHandler(this.FormCompany_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCompany_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelContactPerson;
        private System.Windows.Forms.TextBox textBoxContactPerson;
        private System.Windows.Forms.Label labelContactPhone;
        private System.Windows.Forms.TextBox textBoxContactPhone;
        private System.Windows.Forms.Label labelContactMobilePhone;
        private System.Windows.Forms.TextBox textBoxContactMobilePhone;
        private System.Windows.Forms.Label labelContactEmail;
        private System.Windows.Forms.TextBox textBoxContactEmail;
    }
}
