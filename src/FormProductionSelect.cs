using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel {
    /// <summary>
    /// Chooser of a production (Production.mSelect) from Production.mList. With SetAny(true) the
    /// first entry, "- Dowolne -", means any production, for which Get returns null.
    /// </summary>
    public class FormProductionSelect : Form {
        private List<Production> mList = new List<Production>();
        private bool mAny = false;

        private IContainer components = null;
        private Label labelProduction;
        private ListBox listBox;
        private Button buttonCancel;
        private Button buttonOk;

        public FormProductionSelect() {
            InitializeComponent();
        }

        public void SetAny(bool any) {
            mAny = any;
        }

        /// <summary>
        /// Fills the list from Production.mList and chooses the given production (null: any, or
        /// the first one).
        /// </summary>
        public void Set(Production production) {
            mList = new List<Production>(Production.mList);
            listBox.Items.Clear();
            if (mAny)
                listBox.Items.Add("- Dowolne -");
            foreach (Production item in mList)
                listBox.Items.Add(item.Description);
            int index = mList.IndexOf(production);
            if (index != -1)
                listBox.SelectedIndex = index + (mAny ? 1 : 0);
            else if (listBox.Items.Count > 0)
                listBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen production, or null for any.
        /// </summary>
        public Production Get() {
            int index = listBox.SelectedIndex - (mAny ? 1 : 0);
            return index >= 0 ? mList[index] : null;
        }

        private void FormProductionSelect_Load(object sender, EventArgs e) {
            FormData.Get(this);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whatever control has focus. Escape closes
        /// without a choice.
        /// </summary>
        private void FormProductionSelect_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape :
                    Close();
                    break;
                case Keys.F9 :
                    Helper.PrintScreen();
                    break;
            }
        }

        private void FormProductionSelect_FormClosing(object sender, FormClosingEventArgs e) {
            FormData.Set(this);
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }

        private void listBox_DoubleClick(object sender, EventArgs e) {
            if (listBox.SelectedIndex != -1)
                DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            labelProduction = new Label();
            listBox = new ListBox();
            buttonCancel = new Button();
            buttonOk = new Button();
            SuspendLayout();

            labelProduction.AutoSize = true;
            labelProduction.Location = new Point(12, 9);
            labelProduction.Name = "labelProduction";
            labelProduction.Size = new Size(51, 13);
            labelProduction.TabIndex = 0;
            labelProduction.Text = "Zlecenie:";

            listBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listBox.FormattingEnabled = true;
            listBox.IntegralHeight = false;
            listBox.Location = new Point(15, 27);
            listBox.Name = "listBox";
            listBox.Size = new Size(287, 280);
            listBox.TabIndex = 1;
            listBox.DoubleClick += new EventHandler(listBox_DoubleClick);

            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(15, 321);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = "Anuluj";
            buttonCancel.UseVisualStyleBackColor = true;

            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (238)));
            buttonOk.Location = new Point(187, 321);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(115, 23);
            buttonOk.TabIndex = 2;
            buttonOk.Text = "Ok";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(buttonOk_Click);

            AcceptButton = buttonOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(314, 356);
            Controls.Add(labelProduction);
            Controls.Add(listBox);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(250, 250);
            Name = "FormProductionSelect";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybierz zlecenie";
            FormClosing += new FormClosingEventHandler(FormProductionSelect_FormClosing);
            Load += new EventHandler(FormProductionSelect_Load);
            KeyDown += new KeyEventHandler(FormProductionSelect_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
