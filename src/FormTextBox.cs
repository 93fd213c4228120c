using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Asks for one line of text. SetPassword hides the typed characters; after OK the caller
    /// reads the text with GetText.
    /// </summary>
    public partial class FormTextBox : Form
    {
        public FormTextBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Turns the dialog into a password prompt.
        /// </summary>
        public void SetPassword()
        {
            labelText.Text = "Hasło";
            textBox.PasswordChar = '*';
        }
        public string GetText()
        {
            return textBox.Text;
        }
        private void FormTextBox_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormTextBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
