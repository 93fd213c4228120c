namespace PelviRel
{
    partial class ControlLicence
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
            this.panelLicence = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelTrial = new System.Windows.Forms.Label();
            this.buttonTrial = new System.Windows.Forms.Button();
            this.panelLicence.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLicence
            // 
            this.panelLicence.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelLicence.Controls.Add(this.labelTitle);
            this.panelLicence.Controls.Add(this.labelTrial);
            this.panelLicence.Controls.Add(this.buttonTrial);
            this.panelLicence.Location = new System.Drawing.Point(120, 70);
            this.panelLicence.Name = "panelLicence";
            this.panelLicence.Size = new System.Drawing.Size(400, 180);
            this.panelLicence.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(400, 20);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Nie znaleziono licencji programu.";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTrial
            // 
            this.labelTrial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTrial.Location = new System.Drawing.Point(0, 40);
            this.labelTrial.Name = "labelTrial";
            this.labelTrial.Size = new System.Drawing.Size(400, 45);
            this.labelTrial.TabIndex = 1;
            this.labelTrial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonTrial
            // 
            this.buttonTrial.Location = new System.Drawing.Point(0, 139);
            this.buttonTrial.Name = "buttonTrial";
            this.buttonTrial.Size = new System.Drawing.Size(400, 41);
            this.buttonTrial.TabIndex = 2;
            this.buttonTrial.Text = "Uruchom wersję trial";
            this.buttonTrial.UseVisualStyleBackColor = true;
            this.buttonTrial.Click += new System.EventHandler(this.buttonTrial_Click);
            // 
            // ControlLicence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelLicence);
            this.Name = "ControlLicence";
            this.Size = new System.Drawing.Size(640, 320);
            this.panelLicence.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelLicence;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelTrial;
        private System.Windows.Forms.Button buttonTrial;
    }
}
