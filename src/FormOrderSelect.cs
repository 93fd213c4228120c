using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel {
    /// <summary>
    /// Chooser of an operation (Order.mSelect) from the list the caller gives; the first entry,
    /// "- Dowolna -", means any operation, for which Get returns null.
    /// </summary>
    public class FormOrderSelect : Form {
        private List<Order> mList = new List<Order>();

        private IContainer components = null;
        private Label labelOrder;
        private ListBox listBox;
        private Button buttonCancel;
        private Button buttonOk;

        public FormOrderSelect() {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list; the operation chosen before stays chosen when it is in the new list.
        /// </summary>
        public void Set(List<Order> orders) {
            Order selected = Get();
            mList.Clear();
            // A period without an operation gives null, which is "any" already.
            foreach (Order order in orders)
                if (order != null)
                    mList.Add(order);
            listBox.Items.Clear();
            listBox.Items.Add("- Dowolna -");
            foreach (Order order in mList)
                listBox.Items.Add(order.Description);
            listBox.SelectedIndex = mList.IndexOf(selected) + 1;
        }

        /// <summary>
        /// The chosen operation, or null for any.
        /// </summary>
        public Order Get() {
            return listBox.SelectedIndex > 0 ? mList[listBox.SelectedIndex - 1] : null;
        }

        private void FormOrderSelect_Load(object sender, EventArgs e) {
            FormData.Get(this);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whatever control has focus. Escape closes
        /// without a choice.
        /// </summary>
        private void FormOrderSelect_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape :
                    Close();
                    break;
                case Keys.F9 :
                    Helper.PrintScreen();
                    break;
            }
        }

        private void FormOrderSelect_FormClosing(object sender, FormClosingEventArgs e) {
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
            labelOrder = new Label();
            listBox = new ListBox();
            buttonCancel = new Button();
            buttonOk = new Button();
            SuspendLayout();

            labelOrder.AutoSize = true;
            labelOrder.Location = new Point(12, 9);
            labelOrder.Name = "labelOrder";
            labelOrder.Size = new Size(56, 13);
            labelOrder.TabIndex = 0;
            labelOrder.Text = "Czynność:";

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
            Controls.Add(labelOrder);
            Controls.Add(listBox);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(250, 250);
            Name = "FormOrderSelect";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybierz czynność";
            FormClosing += new FormClosingEventHandler(FormOrderSelect_FormClosing);
            Load += new EventHandler(FormOrderSelect_Load);
            KeyDown += new KeyEventHandler(FormOrderSelect_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
