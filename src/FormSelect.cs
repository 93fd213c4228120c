/*
 * Subclasses pass the texts and a description converter to the constructor, then call Fill with
 * the items and the earlier choice, and the caller reads Get once the dialog closes with OK. When
 * mAny is set, the list box holds one extra entry ahead of the items, so its indices run one above
 * those of mList; Fill adds that offset and Get takes it off. The window layout is loaded on Load
 * and stored on closing through FormData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel {
    /// <summary>
    /// Modal chooser of one item from a list (Order.mSelect, Production.mSelect). While mAny is
    /// set, the first entry means any item, for which Get returns null.
    /// </summary>
    public class FormSelect<T> : Form where T : class {
        /// <summary>
        /// Fill replaces this with a copy, so later changes to the caller's list cannot shift the
        /// indices Get reads.
        /// </summary>
        private List<T> mList = new List<T>();
        private Converter<T, string> mDescription;
        private string mAnyText;
        /// <summary>
        /// Set this before Fill; changing it afterwards puts Get's offset out of step with the
        /// entries shown.
        /// </summary>
        protected bool mAny = false;

        private IContainer components = null;
        private Label labelItem;
        private ListBox listBox;
        private Button buttonCancel;
        private Button buttonOk;

        public FormSelect(string name, string label, string title, string anyText, Converter<T, string> description) {
            InitializeComponent();
            Name = name;
            labelItem.Text = label;
            Text = title;
            mAnyText = anyText;
            mDescription = description;
        }

        /// <summary>
        /// Fills the list and chooses the given item (null, or one not in the list: any, or the
        /// first one).
        /// </summary>
        protected void Fill(List<T> items, T selected) {
            mList = new List<T>(items);
            listBox.Items.Clear();
            if (mAny)
                listBox.Items.Add(mAnyText);
            foreach (T item in mList)
                listBox.Items.Add(mDescription(item));
            // With mAny set and selected at mList index 2, the list box selects entry 3; a null or
            // absent item gives -1 and selects entry 0.
            int index = mList.IndexOf(selected);
            if (index != -1)
                listBox.SelectedIndex = index + (mAny ? 1 : 0);
            else if (listBox.Items.Count > 0)
                listBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen item, or null for any.
        /// </summary>
        public T Get() {
            // With mAny set, entry 0 gives -1 and so null, and entry 3 gives mList[2]; no
            // selection (-1) also gives null.
            int index = listBox.SelectedIndex - (mAny ? 1 : 0);
            return index >= 0 ? mList[index] : null;
        }

        private void FormSelect_Load(object sender, EventArgs e) {
            FormData.Get(this);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whatever control has focus. Escape closes
        /// without a choice.
        /// </summary>
        private void FormSelect_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape :
                    Close();
                    break;
                case Keys.F9 :
                    Helper.PrintScreen();
                    break;
            }
        }

        private void FormSelect_FormClosing(object sender, FormClosingEventArgs e) {
            FormData.Set(this);
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }

        private void listBox_DoubleClick(object sender, EventArgs e) {
            // Unlike the Ok button, a double-click accepts only when an entry is selected.
            if (listBox.SelectedIndex != -1)
                DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            labelItem = new Label();
            listBox = new ListBox();
            buttonCancel = new Button();
            buttonOk = new Button();
            SuspendLayout();

            labelItem.AutoSize = true;
            labelItem.Location = new Point(12, 9);
            labelItem.Name = "labelItem";
            labelItem.Size = new Size(51, 13);
            labelItem.TabIndex = 0;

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
            Controls.Add(labelItem);
            Controls.Add(listBox);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(250, 250);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += new FormClosingEventHandler(FormSelect_FormClosing);
            Load += new EventHandler(FormSelect_Load);
            KeyDown += new KeyEventHandler(FormSelect_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
