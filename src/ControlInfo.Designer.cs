namespace PelviRel
{
    partial class ControlInfo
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
            this.groupBoxProgram = new System.Windows.Forms.GroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelNameValue = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelVersionValue = new System.Windows.Forms.Label();
            this.groupBoxCompany = new System.Windows.Forms.GroupBox();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.labelCompanyNameValue = new System.Windows.Forms.Label();
            this.labelCompanyAddress = new System.Windows.Forms.Label();
            this.labelCompanyAddressValue = new System.Windows.Forms.Label();
            this.groupBoxLicence = new System.Windows.Forms.GroupBox();
            this.labelLicence = new System.Windows.Forms.Label();
            this.labelLicenceValue = new System.Windows.Forms.Label();
            this.labelEmployees = new System.Windows.Forms.Label();
            this.labelEmployeesValue = new System.Windows.Forms.Label();
            this.groupBoxBase = new System.Windows.Forms.GroupBox();
            this.labelBase = new System.Windows.Forms.Label();
            this.labelBaseValue = new System.Windows.Forms.Label();
            this.groupBoxProgram.SuspendLayout();
            this.groupBoxCompany.SuspendLayout();
            this.groupBoxLicence.SuspendLayout();
            this.groupBoxBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxProgram
            // 
            this.groupBoxProgram.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProgram.Controls.Add(this.labelName);
            this.groupBoxProgram.Controls.Add(this.labelNameValue);
            this.groupBoxProgram.Controls.Add(this.labelVersion);
            this.groupBoxProgram.Controls.Add(this.labelVersionValue);
            this.groupBoxProgram.Location = new System.Drawing.Point(6, 3);
            this.groupBoxProgram.Name = "groupBoxProgram";
            this.groupBoxProgram.Size = new System.Drawing.Size(608, 62);
            this.groupBoxProgram.TabIndex = 0;
            this.groupBoxProgram.TabStop = false;
            this.groupBoxProgram.Text = "Program";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(6, 18);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(150, 16);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Nazwa:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNameValue
            // 
            this.labelNameValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNameValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNameValue.Location = new System.Drawing.Point(162, 18);
            this.labelNameValue.Name = "labelNameValue";
            this.labelNameValue.Size = new System.Drawing.Size(440, 16);
            this.labelNameValue.TabIndex = 1;
            this.labelNameValue.Text = "Project Expert";
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(6, 38);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(150, 16);
            this.labelVersion.TabIndex = 2;
            this.labelVersion.Text = "Wersja:";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVersionValue
            // 
            this.labelVersionValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVersionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelVersionValue.Location = new System.Drawing.Point(162, 38);
            this.labelVersionValue.Name = "labelVersionValue";
            this.labelVersionValue.Size = new System.Drawing.Size(440, 16);
            this.labelVersionValue.TabIndex = 3;
            this.labelVersionValue.Text = "3.0.10";
            // 
            // groupBoxCompany
            // 
            this.groupBoxCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCompany.Controls.Add(this.labelCompanyName);
            this.groupBoxCompany.Controls.Add(this.labelCompanyNameValue);
            this.groupBoxCompany.Controls.Add(this.labelCompanyAddress);
            this.groupBoxCompany.Controls.Add(this.labelCompanyAddressValue);
            this.groupBoxCompany.Location = new System.Drawing.Point(6, 71);
            this.groupBoxCompany.Name = "groupBoxCompany";
            this.groupBoxCompany.Size = new System.Drawing.Size(608, 62);
            this.groupBoxCompany.TabIndex = 1;
            this.groupBoxCompany.TabStop = false;
            this.groupBoxCompany.Text = "Firma";
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(6, 18);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(150, 16);
            this.labelCompanyName.TabIndex = 0;
            this.labelCompanyName.Text = "Nazwa:";
            this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCompanyNameValue
            // 
            this.labelCompanyNameValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCompanyNameValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCompanyNameValue.Location = new System.Drawing.Point(162, 18);
            this.labelCompanyNameValue.Name = "labelCompanyNameValue";
            this.labelCompanyNameValue.Size = new System.Drawing.Size(440, 16);
            this.labelCompanyNameValue.TabIndex = 1;
            this.labelCompanyNameValue.Text = "";
            // 
            // labelCompanyAddress
            // 
            this.labelCompanyAddress.Location = new System.Drawing.Point(6, 38);
            this.labelCompanyAddress.Name = "labelCompanyAddress";
            this.labelCompanyAddress.Size = new System.Drawing.Size(150, 16);
            this.labelCompanyAddress.TabIndex = 2;
            this.labelCompanyAddress.Text = "Adres:";
            this.labelCompanyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCompanyAddressValue
            // 
            this.labelCompanyAddressValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCompanyAddressValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCompanyAddressValue.Location = new System.Drawing.Point(162, 38);
            this.labelCompanyAddressValue.Name = "labelCompanyAddressValue";
            this.labelCompanyAddressValue.Size = new System.Drawing.Size(440, 16);
            this.labelCompanyAddressValue.TabIndex = 3;
            this.labelCompanyAddressValue.Text = "";
            // 
            // groupBoxLicence
            // 
            this.groupBoxLicence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLicence.Controls.Add(this.labelLicence);
            this.groupBoxLicence.Controls.Add(this.labelLicenceValue);
            this.groupBoxLicence.Controls.Add(this.labelEmployees);
            this.groupBoxLicence.Controls.Add(this.labelEmployeesValue);
            this.groupBoxLicence.Location = new System.Drawing.Point(6, 139);
            this.groupBoxLicence.Name = "groupBoxLicence";
            this.groupBoxLicence.Size = new System.Drawing.Size(608, 62);
            this.groupBoxLicence.TabIndex = 2;
            this.groupBoxLicence.TabStop = false;
            this.groupBoxLicence.Text = "Licencja";
            // 
            // labelLicence
            // 
            this.labelLicence.Location = new System.Drawing.Point(6, 18);
            this.labelLicence.Name = "labelLicence";
            this.labelLicence.Size = new System.Drawing.Size(150, 16);
            this.labelLicence.TabIndex = 0;
            this.labelLicence.Text = "Stan:";
            this.labelLicence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLicenceValue
            // 
            this.labelLicenceValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLicenceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLicenceValue.Location = new System.Drawing.Point(162, 18);
            this.labelLicenceValue.Name = "labelLicenceValue";
            this.labelLicenceValue.Size = new System.Drawing.Size(440, 16);
            this.labelLicenceValue.TabIndex = 1;
            this.labelLicenceValue.Text = "";
            // 
            // labelEmployees
            // 
            this.labelEmployees.Location = new System.Drawing.Point(6, 38);
            this.labelEmployees.Name = "labelEmployees";
            this.labelEmployees.Size = new System.Drawing.Size(150, 16);
            this.labelEmployees.TabIndex = 2;
            this.labelEmployees.Text = "Maks. liczba pracowników:";
            this.labelEmployees.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEmployeesValue
            // 
            this.labelEmployeesValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEmployeesValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelEmployeesValue.Location = new System.Drawing.Point(162, 38);
            this.labelEmployeesValue.Name = "labelEmployeesValue";
            this.labelEmployeesValue.Size = new System.Drawing.Size(440, 16);
            this.labelEmployeesValue.TabIndex = 3;
            this.labelEmployeesValue.Text = "";
            // 
            // groupBoxBase
            // 
            this.groupBoxBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxBase.Controls.Add(this.labelBase);
            this.groupBoxBase.Controls.Add(this.labelBaseValue);
            this.groupBoxBase.Location = new System.Drawing.Point(6, 207);
            this.groupBoxBase.Name = "groupBoxBase";
            this.groupBoxBase.Size = new System.Drawing.Size(608, 42);
            this.groupBoxBase.TabIndex = 3;
            this.groupBoxBase.TabStop = false;
            this.groupBoxBase.Text = "Baza danych";
            // 
            // labelBase
            // 
            this.labelBase.Location = new System.Drawing.Point(6, 18);
            this.labelBase.Name = "labelBase";
            this.labelBase.Size = new System.Drawing.Size(150, 16);
            this.labelBase.TabIndex = 0;
            this.labelBase.Text = "Plik bazy:";
            this.labelBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBaseValue
            // 
            this.labelBaseValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBaseValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelBaseValue.Location = new System.Drawing.Point(162, 18);
            this.labelBaseValue.Name = "labelBaseValue";
            this.labelBaseValue.Size = new System.Drawing.Size(440, 16);
            this.labelBaseValue.TabIndex = 1;
            this.labelBaseValue.Text = "";
            // 
            // ControlInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxProgram);
            this.Controls.Add(this.groupBoxCompany);
            this.Controls.Add(this.groupBoxLicence);
            this.Controls.Add(this.groupBoxBase);
            this.Name = "ControlInfo";
            this.Size = new System.Drawing.Size(620, 268);
            this.groupBoxProgram.ResumeLayout(false);
            this.groupBoxCompany.ResumeLayout(false);
            this.groupBoxLicence.ResumeLayout(false);
            this.groupBoxBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxProgram;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelNameValue;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelVersionValue;
        private System.Windows.Forms.GroupBox groupBoxCompany;
        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.Label labelCompanyNameValue;
        private System.Windows.Forms.Label labelCompanyAddress;
        private System.Windows.Forms.Label labelCompanyAddressValue;
        private System.Windows.Forms.GroupBox groupBoxLicence;
        private System.Windows.Forms.Label labelLicence;
        private System.Windows.Forms.Label labelLicenceValue;
        private System.Windows.Forms.Label labelEmployees;
        private System.Windows.Forms.Label labelEmployeesValue;
        private System.Windows.Forms.GroupBox groupBoxBase;
        private System.Windows.Forms.Label labelBase;
        private System.Windows.Forms.Label labelBaseValue;
    }
}
