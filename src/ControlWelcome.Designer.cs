namespace PelviRel
{
    partial class ControlWelcome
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
            this.panelWelcome = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.panelWelcome.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWelcome
            // 
            this.panelWelcome.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelWelcome.Controls.Add(this.labelTitle);
            this.panelWelcome.Controls.Add(this.labelInfo);
            this.panelWelcome.Controls.Add(this.labelName);
            this.panelWelcome.Controls.Add(this.textBoxName);
            this.panelWelcome.Controls.Add(this.labelAddress);
            this.panelWelcome.Controls.Add(this.textBoxAddress);
            this.panelWelcome.Controls.Add(this.labelMessage);
            this.panelWelcome.Controls.Add(this.buttonOk);
            this.panelWelcome.Location = new System.Drawing.Point(120, 25);
            this.panelWelcome.Name = "panelWelcome";
            this.panelWelcome.Size = new System.Drawing.Size(400, 270);
            this.panelWelcome.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(400, 20);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Witamy w programie Project Expert";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(0, 28);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(400, 32);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Przed pierwszym uruchomieniem programu prosimy o podanie nazwy i adresu firmy. " +
                "Dane te pojawiają się na wydrukach.";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(3, 72);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(71, 13);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Nazwa firmy:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(0, 88);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(400, 20);
            this.textBoxName.TabIndex = 3;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(3, 118);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(70, 13);
            this.labelAddress.TabIndex = 4;
            this.labelAddress.Text = "Adres firmy:";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(0, 134);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(400, 20);
            this.textBoxAddress.TabIndex = 5;
            // 
            // labelMessage
            // 
            this.labelMessage.ForeColor = System.Drawing.Color.DarkRed;
            this.labelMessage.Location = new System.Drawing.Point(0, 166);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(400, 16);
            this.labelMessage.TabIndex = 6;
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMessage.Visible = false;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(0, 229);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(400, 41);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "Dalej";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ControlWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelWelcome);
            this.Name = "ControlWelcome";
            this.Size = new System.Drawing.Size(640, 320);
            this.panelWelcome.ResumeLayout(false);
            this.panelWelcome.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelWelcome;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonOk;
    }
}
