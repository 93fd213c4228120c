namespace PelviRel
{
    partial class FormEmployee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEmployee));
            this.buttonOk = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxSurname = new System.Windows.Forms.TextBox();
            this.labelSurname = new System.Windows.Forms.Label();
            this.comboBoxOffice = new System.Windows.Forms.ComboBox();
            this.labelOffice = new System.Windows.Forms.Label();
            this.labelGroup = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.numericUpDownNumber = new System.Windows.Forms.NumericUpDown();
            this.labelNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonGroup = new System.Windows.Forms.Button();
            this.labelExempt = new System.Windows.Forms.Label();
            this.checkBoxExempt = new System.Windows.Forms.CheckBox();
            this.cCard = new ControlCard();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOk.Location = new System.Drawing.Point(244, 234);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(115, 23);
            this.buttonOk.TabIndex = 11;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(9, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(109, 13);
            this.labelName.TabIndex = 13;
            this.labelName.Text = "Imię";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(124, 12);
            this.textBoxName.MaxLength = 32;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(235, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // textBoxSurname
            // 
            this.textBoxSurname.Location = new System.Drawing.Point(124, 38);
            this.textBoxSurname.MaxLength = 64;
            this.textBoxSurname.Name = "textBoxSurname";
            this.textBoxSurname.Size = new System.Drawing.Size(235, 20);
            this.textBoxSurname.TabIndex = 1;
            // 
            // labelSurname
            // 
            this.labelSurname.Location = new System.Drawing.Point(9, 41);
            this.labelSurname.Name = "labelSurname";
            this.labelSurname.Size = new System.Drawing.Size(109, 13);
            this.labelSurname.TabIndex = 14;
            this.labelSurname.Text = "Nazwisko";
            this.labelSurname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxOffice
            // 
            this.comboBoxOffice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxOffice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxOffice.FormattingEnabled = true;
            this.comboBoxOffice.Location = new System.Drawing.Point(124, 113);
            this.comboBoxOffice.MaxLength = 32;
            this.comboBoxOffice.Name = "comboBoxOffice";
            this.comboBoxOffice.Size = new System.Drawing.Size(235, 21);
            this.comboBoxOffice.Sorted = true;
            this.comboBoxOffice.TabIndex = 4;
            // 
            // labelOffice
            // 
            this.labelOffice.Location = new System.Drawing.Point(9, 116);
            this.labelOffice.Name = "labelOffice";
            this.labelOffice.Size = new System.Drawing.Size(109, 13);
            this.labelOffice.TabIndex = 17;
            this.labelOffice.Text = "Stanowisko";
            this.labelOffice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGroup
            // 
            this.labelGroup.Location = new System.Drawing.Point(9, 92);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(109, 13);
            this.labelGroup.TabIndex = 16;
            this.labelGroup.Text = "Grupa";
            this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 234);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // numericUpDownNumber
            // 
            this.numericUpDownNumber.Location = new System.Drawing.Point(124, 64);
            this.numericUpDownNumber.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownNumber.Name = "numericUpDownNumber";
            this.numericUpDownNumber.Size = new System.Drawing.Size(235, 20);
            this.numericUpDownNumber.TabIndex = 2;
            // 
            // labelNumber
            // 
            this.labelNumber.Location = new System.Drawing.Point(9, 66);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(109, 13);
            this.labelNumber.TabIndex = 15;
            this.labelNumber.Text = "Numer kadrowy";
            this.labelNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Karty";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonGroup
            // 
            this.buttonGroup.Location = new System.Drawing.Point(124, 87);
            this.buttonGroup.Margin = new System.Windows.Forms.Padding(0);
            this.buttonGroup.Name = "buttonGroup";
            this.buttonGroup.Size = new System.Drawing.Size(235, 23);
            this.buttonGroup.TabIndex = 3;
            this.buttonGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGroup.UseVisualStyleBackColor = true;
            // 
            // labelExempt
            // 
            this.labelExempt.Location = new System.Drawing.Point(45, 209);
            this.labelExempt.Name = "labelExempt";
            this.labelExempt.Size = new System.Drawing.Size(232, 13);
            this.labelExempt.TabIndex = 23;
            this.labelExempt.Text = "Zwolniony";
            this.labelExempt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxExempt
            // 
            this.checkBoxExempt.AutoSize = true;
            this.checkBoxExempt.Location = new System.Drawing.Point(284, 209);
            this.checkBoxExempt.Name = "checkBoxExempt";
            this.checkBoxExempt.Size = new System.Drawing.Size(15, 14);
            this.checkBoxExempt.TabIndex = 10;
            this.checkBoxExempt.UseVisualStyleBackColor = true;
            // 
            // cCard
            // 
            this.cCard.Location = new System.Drawing.Point(124, 140);
            this.cCard.Name = "cCard";
            this.cCard.Size = new System.Drawing.Size(235, 56);
            this.cCard.TabIndex = 5;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "EmployeeDataMain.png");
            this.imageList.Images.SetKeyName(1, "EmployeeDataAddon.png");
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Wszystkie pliki|*.*";
            this.openFileDialog.Title = "Wybierz zdjęcie";
            // 
            // FormEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 269);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.cCard);
            this.Controls.Add(this.labelGroup);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.numericUpDownNumber);
            this.Controls.Add(this.buttonGroup);
            this.Controls.Add(this.labelExempt);
            this.Controls.Add(this.textBoxSurname);
            this.Controls.Add(this.labelOffice);
            this.Controls.Add(this.comboBoxOffice);
            this.Controls.Add(this.labelSurname);
            this.Controls.Add(this.checkBoxExempt);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pracownik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEmployee_FormClosing);
            this.Load += new System.EventHandler(this.FormEmployee_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEmployee_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxSurname;
        private System.Windows.Forms.Label labelSurname;
        private System.Windows.Forms.ComboBox comboBoxOffice;
        private System.Windows.Forms.Label labelOffice;
        private System.Windows.Forms.Label labelGroup;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.NumericUpDown numericUpDownNumber;
        private System.Windows.Forms.Label labelNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonGroup;
        private ControlCard cCard;
        private System.Windows.Forms.Label labelExempt;
        private System.Windows.Forms.CheckBox checkBoxExempt;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
