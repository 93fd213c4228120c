namespace PelviRel
{
    partial class FormTemplateSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTemplateSettings));
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxPage = new System.Windows.Forms.GroupBox();
            this.radioButtonPageHorizontal = new System.Windows.Forms.RadioButton();
            this.radioButtonPageVertical = new System.Windows.Forms.RadioButton();
            this.groupBoxPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOk.Location = new System.Drawing.Point(234, 75);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(113, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBoxPage
            // 
            this.groupBoxPage.Controls.Add(this.radioButtonPageHorizontal);
            this.groupBoxPage.Controls.Add(this.radioButtonPageVertical);
            this.groupBoxPage.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPage.Name = "groupBoxPage";
            this.groupBoxPage.Size = new System.Drawing.Size(335, 51);
            this.groupBoxPage.TabIndex = 0;
            this.groupBoxPage.TabStop = false;
            this.groupBoxPage.Text = "Układ strony";
            // 
            // radioButtonPageHorizontal
            // 
            this.radioButtonPageHorizontal.AutoSize = true;
            this.radioButtonPageHorizontal.Location = new System.Drawing.Point(207, 20);
            this.radioButtonPageHorizontal.Name = "radioButtonPageHorizontal";
            this.radioButtonPageHorizontal.Size = new System.Drawing.Size(64, 17);
            this.radioButtonPageHorizontal.TabIndex = 1;
            this.radioButtonPageHorizontal.Text = "Poziomy";
            this.radioButtonPageHorizontal.UseVisualStyleBackColor = true;
            // 
            // radioButtonPageVertical
            // 
            this.radioButtonPageVertical.AutoSize = true;
            this.radioButtonPageVertical.Checked = true;
            this.radioButtonPageVertical.Location = new System.Drawing.Point(43, 20);
            this.radioButtonPageVertical.Name = "radioButtonPageVertical";
            this.radioButtonPageVertical.Size = new System.Drawing.Size(65, 17);
            this.radioButtonPageVertical.TabIndex = 0;
            this.radioButtonPageVertical.TabStop = true;
            this.radioButtonPageVertical.Text = "Pionowy";
            this.radioButtonPageVertical.UseVisualStyleBackColor = true;
            // 
            // FormTemplateSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 110);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxPage);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormTemplateSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            this.Load += new System.EventHandler(this.FormTemplateSettings_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTemplateSettings_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTemplateSettings_KeyDown);
            this.groupBoxPage.ResumeLayout(false);
            this.groupBoxPage.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.GroupBox groupBoxPage;
        private System.Windows.Forms.RadioButton radioButtonPageHorizontal;
        private System.Windows.Forms.RadioButton radioButtonPageVertical;
    }
}
