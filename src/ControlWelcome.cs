using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Shown by ControlInit in place of its progress panel when the database holds no company. The
    /// company's name and address are stored as parameters, and start-up then resumes at the step
    /// ControlInit already set (Modules).
    /// </summary>
    public partial class ControlWelcome : UserControl
    {
        private ControlInit mOwner;

        public ControlWelcome(ControlInit owner)
        {
            InitializeComponent();
            mOwner = owner;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            // Without a name the screen stays, so start-up waits until one is given.
            if (name == "")
            {
                labelMessage.Text = "Podaj nazwę firmy.";
                labelMessage.Visible = true;
                textBoxName.Focus();
                return;
            }
            Expert.mCompanyName = name;
            Expert.mCompanyAddress = textBoxAddress.Text.Trim();
            Parameter.Set("CompanyName", Expert.mCompanyName);
            Parameter.Set("CompanyAddress", Expert.mCompanyAddress);

            // The screen is removed before Start shows the progress panel again.
            mOwner.Controls.Remove(this);
            mOwner.Start();
        }
    }
}
