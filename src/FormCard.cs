using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Edits one card. With full set the virtual number and the employee are edited and Ok saves the
    /// card; otherwise only the employee is chosen, and the caller writes the Employee column.
    /// </summary>
    public partial class FormCard : Form
    {
        public Card mCard;
        private bool mFull;
        /// <summary>
        /// The employees offered, in the order of the combo box after its first "- Brak -" entry.
        /// </summary>
        private List<Employee> mEmployees;

        public FormCard(Card card, bool full)
        {
            InitializeComponent();
            mCard = card;
            mFull = full;

            textBoxNumber.Text = mCard.mNumber.ToString();
            textBoxVirtualNumber.Text = mCard.mVirtualNumber;
            textBoxVirtualNumber.Enabled = mFull;

            // Active employees sorted by name; a card's exempt owner is not in Employee.mList, so
            // it is added to keep the current choice visible.
            mEmployees = new List<Employee>(Employee.mList);
            if (mCard.mEmployee != null && !mEmployees.Contains(mCard.mEmployee))
                mEmployees.Add(mCard.mEmployee);
            mEmployees.Sort(new EmployeeSort());
            comboBoxEmployee.Items.Add("- Brak -");
            foreach (Employee employee in mEmployees)
                comboBoxEmployee.Items.Add(employee.FullName);
            comboBoxEmployee.SelectedIndex = mEmployees.IndexOf(mCard.mEmployee) + 1;
        }
        private void FormCard_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormCard_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            Employee employee = comboBoxEmployee.SelectedIndex > 0 ? mEmployees[comboBoxEmployee.SelectedIndex - 1] : null;
            // A new owner detaches the card from the old one's list (Clear also resets the use
            // count and marks the cards changed) and attaches it to the new one's.
            if (mCard.mEmployee != employee)
            {
                mCard.Clear();
                mCard.mEmployee = employee;
                mCard.mEmployeeId = employee != null ? employee.mId : 0;
                if (employee != null) employee.mCards.Add(mCard);
            }
            if (mFull)
            {
                mCard.mVirtualNumber = textBoxVirtualNumber.Text;
                mCard.Update();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
