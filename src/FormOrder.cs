using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Edits one operation ("czynność"): its name, codes and the BHP I and II rates per hour. Ok
    /// copies the fields into mOrder and saves it.
    /// </summary>
    public partial class FormOrder : Form
    {
        public Order mOrder;

        public FormOrder(Order order)
        {
            InitializeComponent();
            mOrder = order;
            textBoxName.Text = mOrder.mName;
            textBoxCode.Text = mOrder.mCode;
            textBoxBarcode.Text = mOrder.mBarcode;
            numericUpDownBHPI.Value = Math.Min((decimal)mOrder.mBHPI, numericUpDownBHPI.Maximum);
            numericUpDownBHPII.Value = Math.Min((decimal)mOrder.mBHPII, numericUpDownBHPII.Maximum);
        }
        private void FormOrder_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormOrder_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            mOrder.mName = textBoxName.Text;
            mOrder.mCode = textBoxCode.Text;
            mOrder.mBarcode = textBoxBarcode.Text;
            mOrder.mBHPI = (float)numericUpDownBHPI.Value;
            mOrder.mBHPII = (float)numericUpDownBHPII.Value;
            // An mId of 0 marks an operation not yet stored ("Dodaj" passes a new Order).
            if (mOrder.mId == 0) mOrder.Insert();
            else mOrder.Update();
            DialogResult = DialogResult.OK;
        }
    }
}
