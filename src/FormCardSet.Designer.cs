namespace PelviRel
{
    partial class FormCardSet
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
            this.labelEmployeeName = new System.Windows.Forms.Label();
            this.labelCards = new System.Windows.Forms.Label();
            this.cCard = new ControlCard();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOk.Location = new System.Drawing.Point(244, 100);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(115, 23);
            this.buttonOk.TabIndex = 1;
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
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelEmployee
            // 
            this.labelEmployee.Location = new System.Drawing.Point(9, 15);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.Size = new System.Drawing.Size(109, 13);
            this.labelEmployee.TabIndex = 3;
            this.labelEmployee.Text = "Pracownik";
            this.labelEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEmployeeName
            // 
            this.labelEmployeeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelEmployeeName.Location = new System.Drawing.Point(124, 15);
            this.labelEmployeeName.Name = "labelEmployeeName";
            this.labelEmployeeName.Size = new System.Drawing.Size(235, 13);
            this.labelEmployeeName.TabIndex = 4;
            this.labelEmployeeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCards
            // 
            this.labelCards.Location = new System.Drawing.Point(9, 44);
            this.labelCards.Name = "labelCards";
            this.labelCards.Size = new System.Drawing.Size(109, 13);
            this.labelCards.TabIndex = 5;
            this.labelCards.Text = "Karty";
            this.labelCards.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cCard
            // 
            this.cCard.Location = new System.Drawing.Point(124, 40);
            this.cCard.Name = "cCard";
            this.cCard.Size = new System.Drawing.Size(235, 56);
            this.cCard.TabIndex = 0;
            // 
            // FormCardSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 135);
            this.ControlBox = false;
            this.Controls.Add(this.labelEmployee);
            this.Controls.Add(this.labelEmployeeName);
            this.Controls.Add(this.labelCards);
            this.Controls.Add(this.cCard);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FormCardSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Karty pracownika";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCardSet_FormClosing);
            this.Load += new System.EventHandler(this.FormCardSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCardSet_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelEmployee;
        private System.Windows.Forms.Label labelEmployeeName;
        private System.Windows.Forms.Label labelCards;
        private ControlCard cCard;
    }
}
