using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Program-wide state of the company registration, the licence limits and the trial. The
    /// company and the trial length are database parameters, loaded by Parameter.Select and written
    /// back through Parameter.Set.
    /// </summary>
    public static class Expert
    {
        /// <summary>
        /// Employee limit of the trial. Licence.Corrected accepts no licence here, so this is the
        /// only figure that ever applies; it is large enough to try every job.
        /// </summary>
        private const int mTrialMaxEmployees = 10000;
        /// <summary>
        /// Trial length used until the "Trial" parameter sets another.
        /// </summary>
        private const int mTrialDaysDefault = 30;
        private const string mTrialFormInfo = " - wersja trial";

        public static string mCompanyName = ""; // parametr "CompanyName"
        public static string mCompanyAddress = ""; // parametr "CompanyAddress"
        public static int mTrialDays = mTrialDaysDefault; // długość okresu próbnego, parametr "Trial"
        public static int mTrialDaysLeft = mTrialDaysDefault; // pozostałe dni okresu próbnego
        public static bool mTrialRun = false; // użytkownik uruchomił wersję trial
        public static int mMaxEmployees = mTrialMaxEmployees; // maksymalna liczba pracowników

        /// <summary>
        /// Runs before the database is opened, so Parameter.Select and CheckTrial fill these later.
        /// </summary>
        public static void Init()
        {
            mCompanyName = "";
            mCompanyAddress = "";
            mTrialDays = mTrialDaysDefault;
            mTrialDaysLeft = mTrialDaysDefault;
            mTrialRun = false;
            mMaxEmployees = mTrialMaxEmployees;
        }

        /// <summary>
        /// Without a correct licence the program runs as the trial. The trial counts from the
        /// earliest date the cards hold (Card.CheckForTrial lowers Card.mMin, which starts at
        /// today, to it); with the clock set before that date the count starts from today.
        /// </summary>
        public static void CheckTrial()
        {
            Settings.mTrial = !Licence.Corrected();
            // The start is taken afresh from the database now open.
            Card.mMin = DateTime.Now;
            Card.CheckForTrial();
            mTrialDaysLeft = mTrialDays - (DateTime.Now.Date - Card.mMin.Date).Days;
        }

        /// <summary>
        /// Company data is entered on the welcome screen of a new database.
        /// </summary>
        public static bool CheckCompany()
        {
            return !string.IsNullOrEmpty(mCompanyName);
        }

        /// <summary>
        /// Days left of the trial as text, e.g. "30 dni" or "1 dzień".
        /// </summary>
        public static string GetTrialDays()
        {
            int days = Math.Max(mTrialDaysLeft, 0);
            return days.ToString() + (days == 1 ? " dzień" : " dni");
        }

        /// <summary>
        /// Marks the window's caption as the trial; called more than once, it adds the mark once.
        /// </summary>
        public static void SetTrialFormInfo(Form form)
        {
            if (!form.Text.Contains(mTrialFormInfo))
                form.Text += mTrialFormInfo;
        }

        /// <summary>
        /// Service: sets the trial's length in days, stores it and counts the days left again.
        /// </summary>
        public static void SetTrial(int days)
        {
            mTrialDays = days;
            Parameter.Set("Trial", days.ToString());
            CheckTrial();
        }

        /// <summary>
        /// Rewrites the trial notice under the login panel (ControlInit) with the days left.
        /// </summary>
        public static void SetTrialLabelInfo(Label label)
        {
            if (mTrialDaysLeft > 0)
                label.Text = "Aby umożliwić Państwu zapoznanie się z wszystkimi dostępnymi modułami, program " +
                             "będzie uruchomiony w wersji trial jeszcze przez " + GetTrialDays() + ".";
            else
                label.Text = "Okres próbny programu zakończył się.";
        }
    }
}
