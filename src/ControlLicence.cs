using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Shown by ControlInit in place of its progress panel when no correct licence was found. While
    /// days of the trial remain it offers the trial, which resumes start-up at the step ControlInit
    /// already set (Groups); once the trial is over it says so and start-up goes no further.
    /// </summary>
    public partial class ControlLicence : UserControl
    {
        private ControlInit mOwner;

        public ControlLicence(ControlInit owner)
        {
            InitializeComponent();
            mOwner = owner;

            if (Expert.mTrialDaysLeft > 0)
            {
                labelTrial.Text = "Program może zostać uruchomiony w wersji trial jeszcze przez " + Expert.GetTrialDays() + ".";
            }
            else
            {
                labelTrial.Text = "Okres próbny programu zakończył się. Aby dalej korzystać z programu, należy zakupić licencję.";
                buttonTrial.Visible = false;
            }
        }

        private void buttonTrial_Click(object sender, EventArgs e)
        {
            // The screen is removed before RunTrial shows the progress panel again.
            mOwner.Controls.Remove(this);
            mOwner.RunTrial();
        }
    }
}
