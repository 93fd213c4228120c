using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// The "Informacja" tab of the settings screen: the program, the registered company, the
    /// licence or trial state and the database file.
    /// </summary>
    public partial class ControlInfo : ControlModule
    {
        public ControlInfo()
        {
            InitializeComponent();
            mTitle = "Informacja";
        }

        /// <summary>
        /// The values are read once, on the first show; none of them changes while the program runs.
        /// </summary>
        public override void Init()
        {
            labelCompanyNameValue.Text = Expert.mCompanyName;
            labelCompanyAddressValue.Text = Expert.mCompanyAddress;
            if (Settings.mTrial)
                labelLicenceValue.Text = "Brak licencji - wersja trial, pozostało " + Expert.GetTrialDays();
            else
                labelLicenceValue.Text = "Program licencjonowany";
            labelEmployeesValue.Text = Expert.mMaxEmployees.ToString();
            labelBaseValue.Text = Settings.mBasePath;
        }

        public override void ShowModule()
        {
            base.ShowModule();
            FormMain.mInstance.SetModule(this);
            // This panel has nothing to print, so the main window's print and preview buttons are
            // turned off while it is shown.
            FormMain.mInstance.toolStripModulePrint.Enabled = false;
            FormMain.mInstance.toolStripModulePrintPreview.Enabled = false;
        }
    }
}
