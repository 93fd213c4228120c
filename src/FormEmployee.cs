/*
 * Dialog that edits an existing employee, or creates one when given null. Load fills the group
 * selector and the office list, copies the employee's fields into the controls, and passes the
 * same instance to cCard. Ok writes the controls back, moves the employee between the active and
 * exempt registers if the checkbox changed, inserts when mId is 0 or updates otherwise, and then
 * saves the cards. FormData.Get on load and FormData.Set on closing bracket the form's lifetime.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
    public partial class FormEmployee : Form
    {
        public Employee mEmployee;
        ControlGroup cGroup = new ControlGroup();
        FormPassword mFormPassword = new FormPassword();

        public FormEmployee(Employee employee)
        {
            InitializeComponent();
            // Null means a new employee, which Load creates.
            mEmployee = employee;
        }
        private void FormEmployee_Load(object sender, EventArgs e)
        {
            cGroup.Init(this, buttonGroup);
            cGroup.Fill();
            foreach (String i in Employee.Office.mList) comboBoxOffice.Items.Add(i);
            if (mEmployee != null)
            {
                textBoxName.Text = mEmployee.mName;
                textBoxSurname.Text = mEmployee.mSurname;
                numericUpDownNumber.Value = mEmployee.mNumber;
                cGroup.Select(mEmployee.mGroup);
                comboBoxOffice.Text = mEmployee.mOffice;
                checkBoxExempt.Checked = mEmployee.mExempt;
            }
            else
            {
                // The new employee keeps mId 0, which makes Ok call Insert.
                mEmployee = new Employee();
                cGroup.Select();
            }
            // cCard edits this same instance, and cCard.Set in Ok applies its changes.
            cCard.SetEmployee(mEmployee);
            FormData.Get(this);
        }
        private void FormEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Closes without setting DialogResult, like the Cancel button, so nothing is
                // saved.
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormEmployee_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A name change stamps mUpdated directly, before Insert or Update stamps it again.
            if (mEmployee.mName != textBoxName.Text ||
                mEmployee.mSurname != textBoxSurname.Text)
            {
                mEmployee.mName = textBoxName.Text;
                mEmployee.mSurname = textBoxSurname.Text;
                Employee.mUpdated = DateTime.Now.Ticks;
            }
            mEmployee.mNumber = (Int64)numericUpDownNumber.Value;
            mEmployee.SetOffice(comboBoxOffice.Text);
            // Toggling "left" moves the employee between the active and exempt registers of Group,
            // and in or out of Employee.mList, before the flag changes; the chosen group is then
            // set either way.
            if (mEmployee.mExempt != checkBoxExempt.Checked)
            {
                if (!mEmployee.mExempt)
                {
                    Group.RemoveEmployee(mEmployee);
                    Group.AddExemptEmployee(mEmployee);
                    Employee.mList.Remove(mEmployee);
                }
                else
                {
                    Group.RemoveExemptEmployee(mEmployee);
                    Group.AddEmployee(mEmployee);
                    Employee.mList.Add(mEmployee);
                }
                mEmployee.mExempt = checkBoxExempt.Checked;
            }
            // Only active employees go through SetGroup and its Group registration; exempt
            // employees just record the chosen group.
            if (!mEmployee.mExempt) mEmployee.SetGroup(cGroup.mSelected);
            else mEmployee.mGroup = cGroup.mSelected;
            if (mEmployee.mId == 0) mEmployee.Insert();
            else mEmployee.Update();
            // Runs after the employee row is written.
            cCard.Set();
            // Setting DialogResult closes the dialog, and FormClosing then stores the form state.
            DialogResult = DialogResult.OK;
        }
    }
}
