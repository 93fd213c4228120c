namespace PelviRel
{
    partial class ControlCard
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
            this.components = new System.ComponentModel.Container();
            this.comboBoxCards = new System.Windows.Forms.ComboBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.comboBoxFree = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // comboBoxCards
            // 
            this.comboBoxCards.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCards.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCards.FormattingEnabled = true;
            this.comboBoxCards.Location = new System.Drawing.Point(0, 1);
            this.comboBoxCards.Name = "comboBoxCards";
            this.comboBoxCards.Size = new System.Drawing.Size(207, 21);
            this.comboBoxCards.TabIndex = 0;
            this.toolTip.SetToolTip(this.comboBoxCards, "Karty pracownika");
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.Image = global::PelviRel.Properties.Resources.MenuItemRemove;
            this.buttonRemove.Location = new System.Drawing.Point(211, 0);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(24, 23);
            this.buttonRemove.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonRemove, "Odbierz kartę");
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // comboBoxFree
            // 
            this.comboBoxFree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFree.FormattingEnabled = true;
            this.comboBoxFree.Location = new System.Drawing.Point(0, 31);
            this.comboBoxFree.Name = "comboBoxFree";
            this.comboBoxFree.Size = new System.Drawing.Size(207, 21);
            this.comboBoxFree.TabIndex = 2;
            this.toolTip.SetToolTip(this.comboBoxFree, "Wolne karty");
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Image = global::PelviRel.Properties.Resources.MenuItemAdd;
            this.buttonAdd.Location = new System.Drawing.Point(211, 30);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(24, 23);
            this.buttonAdd.TabIndex = 3;
            this.toolTip.SetToolTip(this.buttonAdd, "Przypisz kartę");
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // ControlCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxCards);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.comboBoxFree);
            this.Controls.Add(this.buttonAdd);
            this.Name = "ControlCard";
            this.Size = new System.Drawing.Size(235, 56);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox comboBoxCards;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.ComboBox comboBoxFree;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
