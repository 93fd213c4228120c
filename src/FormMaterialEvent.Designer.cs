namespace PelviRel
{
	partial class FormMaterialEvent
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
			this.labelProduction = new System.Windows.Forms.Label();
			this.labelProductionValue = new System.Windows.Forms.Label();
			this.labelMaterial = new System.Windows.Forms.Label();
			this.comboBoxMaterial = new System.Windows.Forms.ComboBox();
			this.labelEmployee = new System.Windows.Forms.Label();
			this.comboBoxEmployee = new System.Windows.Forms.ComboBox();
			this.labelDate = new System.Windows.Forms.Label();
			this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.labelCount = new System.Windows.Forms.Label();
			this.numericUpDownCount = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.buttonOk.Location = new System.Drawing.Point(244, 152);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(115, 23);
			this.buttonOk.TabIndex = 4;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(12, 152);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Anuluj";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// labelProduction
			// 
			this.labelProduction.Location = new System.Drawing.Point(9, 15);
			this.labelProduction.Name = "labelProduction";
			this.labelProduction.Size = new System.Drawing.Size(109, 13);
			this.labelProduction.TabIndex = 6;
			this.labelProduction.Text = "Zlecenie";
			this.labelProduction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelProductionValue
			// 
			this.labelProductionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelProductionValue.Location = new System.Drawing.Point(124, 15);
			this.labelProductionValue.Name = "labelProductionValue";
			this.labelProductionValue.Size = new System.Drawing.Size(235, 13);
			this.labelProductionValue.TabIndex = 7;
			// 
			// labelMaterial
			// 
			this.labelMaterial.Location = new System.Drawing.Point(9, 41);
			this.labelMaterial.Name = "labelMaterial";
			this.labelMaterial.Size = new System.Drawing.Size(109, 13);
			this.labelMaterial.TabIndex = 8;
			this.labelMaterial.Text = "Materiał";
			this.labelMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxMaterial
			// 
			this.comboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMaterial.FormattingEnabled = true;
			this.comboBoxMaterial.Location = new System.Drawing.Point(124, 38);
			this.comboBoxMaterial.MaxDropDownItems = 32;
			this.comboBoxMaterial.Name = "comboBoxMaterial";
			this.comboBoxMaterial.Size = new System.Drawing.Size(235, 21);
			this.comboBoxMaterial.TabIndex = 0;
			// 
			// labelEmployee
			// 
			this.labelEmployee.Location = new System.Drawing.Point(9, 68);
			this.labelEmployee.Name = "labelEmployee";
			this.labelEmployee.Size = new System.Drawing.Size(109, 13);
			this.labelEmployee.TabIndex = 9;
			this.labelEmployee.Text = "Pracownik";
			this.labelEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxEmployee
			// 
			this.comboBoxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmployee.FormattingEnabled = true;
			this.comboBoxEmployee.Location = new System.Drawing.Point(124, 65);
			this.comboBoxEmployee.MaxDropDownItems = 32;
			this.comboBoxEmployee.Name = "comboBoxEmployee";
			this.comboBoxEmployee.Size = new System.Drawing.Size(235, 21);
			this.comboBoxEmployee.TabIndex = 1;
			// 
			// labelDate
			// 
			this.labelDate.Location = new System.Drawing.Point(9, 95);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(109, 13);
			this.labelDate.TabIndex = 10;
			this.labelDate.Text = "Data";
			this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dateTimePicker
			// 
			this.dateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm";
			this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker.Location = new System.Drawing.Point(124, 92);
			this.dateTimePicker.Name = "dateTimePicker";
			this.dateTimePicker.Size = new System.Drawing.Size(235, 20);
			this.dateTimePicker.TabIndex = 2;
			// 
			// labelCount
			// 
			this.labelCount.Location = new System.Drawing.Point(9, 121);
			this.labelCount.Name = "labelCount";
			this.labelCount.Size = new System.Drawing.Size(109, 13);
			this.labelCount.TabIndex = 11;
			this.labelCount.Text = "Ilość";
			this.labelCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownCount
			// 
			this.numericUpDownCount.Location = new System.Drawing.Point(124, 118);
			this.numericUpDownCount.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			this.numericUpDownCount.Name = "numericUpDownCount";
			this.numericUpDownCount.Size = new System.Drawing.Size(235, 20);
			this.numericUpDownCount.TabIndex = 3;
			// 
			// FormMaterialEvent
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(371, 187);
			this.Controls.Add(this.numericUpDownCount);
			this.Controls.Add(this.labelCount);
			this.Controls.Add(this.dateTimePicker);
			this.Controls.Add(this.labelDate);
			this.Controls.Add(this.comboBoxEmployee);
			this.Controls.Add(this.labelEmployee);
			this.Controls.Add(this.comboBoxMaterial);
			this.Controls.Add(this.labelMaterial);
			this.Controls.Add(this.labelProductionValue);
			this.Controls.Add(this.labelProduction);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMaterialEvent";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Materiał";
			this.Load += new System.EventHandler(this.FormMaterialEvent_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMaterialEvent_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMaterialEvent_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelProduction;
		private System.Windows.Forms.Label labelProductionValue;
		private System.Windows.Forms.Label labelMaterial;
		private System.Windows.Forms.ComboBox comboBoxMaterial;
		private System.Windows.Forms.Label labelEmployee;
		private System.Windows.Forms.ComboBox comboBoxEmployee;
		private System.Windows.Forms.Label labelDate;
		private System.Windows.Forms.DateTimePicker dateTimePicker;
		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.NumericUpDown numericUpDownCount;
	}
}
