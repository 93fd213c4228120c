/*
 * Dialog for picking the page orientation of the template in the FormTemplate it was opened from.
 * The constructor mirrors the current orientation. OK passes the choice to SetOrientation and
 * closes with DialogResult.OK. Load and FormClosing hand the form to FormData.Get and
 * FormData.Set, and F9 calls Helper.PrintScreen.
 */
using System;
using System.Windows.Forms;

namespace PelviRel
{
    public partial class FormTemplateSettings : Form
    {
        FormTemplate mForm;

        public FormTemplateSettings(FormTemplate form)
        {
            InitializeComponent();
			mForm = form;
			// Vertical is checked by default, so only a horizontal template needs a change.
			if (mForm.mTemplate.mPageOrientation == PageOrientation.Horizontal) radioButtonPageHorizontal.Checked = true;
        }

        private void FormTemplateSettings_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }

        private void FormTemplateSettings_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9: Helper.PrintScreen(); break;
            }
        }

        private void FormTemplateSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }

		private void buttonOk_Click(object sender, EventArgs e)
		{
			mForm.SetOrientation(radioButtonPageHorizontal.Checked ? PageOrientation.Horizontal : PageOrientation.Vertical);
			DialogResult = DialogResult.OK;
		}
    }
}
