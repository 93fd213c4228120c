using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Asks for the refresh interval of "Podgląd czynności" in minutes. After OK the caller reads
    /// numericUpDown.Value.
    /// </summary>
    public partial class FormStatusUpdate : Form
    {
        public FormStatusUpdate(int minutes)
        {
            InitializeComponent();
            // The caller passes timer.Interval / 60000, which is 0 while no interval was saved. The
            // value is kept inside the range, since the timer needs at least one minute.
            numericUpDown.Value = Math.Min(Math.Max(minutes, (int)numericUpDown.Minimum), (int)numericUpDown.Maximum);
        }
        private void FormStatusUpdate_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormStatusUpdate_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormStatusUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
