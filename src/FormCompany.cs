/*
 * Lets the user edit one company's name, address and contact fields. The constructor fills the
 * text boxes from the company, and Ok copies them back before the record is inserted or updated.
 * The window's position is restored on Load and remembered on FormClosing through FormData.
 */
using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Edits one company. A null company means a new one; Ok copies the fields into mCompany and
    /// saves it.
    /// </summary>
    public partial class FormCompany : Form
    {
        public Company mCompany;

        public FormCompany(Company company)
        {
            InitializeComponent();
            // A new Company is made here so the text boxes and the Ok handler can work on mCompany
            // without a null check.
            mCompany = company != null ? company : new Company();
            textBoxName.Text = mCompany.mName;
            textBoxAddress.Text = mCompany.mAddress;
            textBoxContactPerson.Text = mCompany.mContactPerson;
            textBoxContactPhone.Text = mCompany.mContactPhone;
            textBoxContactMobilePhone.Text = mCompany.mContactMobilePhone;
            textBoxContactEmail.Text = mCompany.mContactEmail;
        }
        private void FormCompany_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormCompany_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape closes without copying the text boxes back, so nothing is stored.
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormCompany_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            mCompany.mName = textBoxName.Text;
            mCompany.mAddress = textBoxAddress.Text;
            mCompany.mContactPerson = textBoxContactPerson.Text;
            mCompany.mContactPhone = textBoxContactPhone.Text;
            mCompany.mContactMobilePhone = textBoxContactMobilePhone.Text;
            mCompany.mContactEmail = textBoxContactEmail.Text;
            // An mId of 0 marks a company not yet stored.
            if (mCompany.mId == 0) mCompany.Insert();
            else mCompany.Update();
            // Setting DialogResult closes the modal dialog. The Cancel button has
            // DialogResult.Cancel set in the designer, so it closes without saving.
            DialogResult = DialogResult.OK;
        }
    }
}
