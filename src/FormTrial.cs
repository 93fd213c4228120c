using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Service dialog for the length of the trial in days. It opens only after the service
    /// password; after OK the caller reads numericUpDown.Value and hands it to Expert.SetTrial.
    /// </summary>
    public partial class FormTrial : Form
    {
        public FormTrial()
        {
            InitializeComponent();
        }
        private void FormTrial_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormTrial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormTrial_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
