using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Adds or corrects one registration: its employee, date and time, and barcode. A given
    /// employee is fixed; without one ("- Dowolny -") the employee is chosen from the list. Ok
    /// writes a new registration (the caller has made it Added) or marks an existing one
    /// corrected, and saves it; mEvent is the registration.
    /// </summary>
    public partial class FormOrderEvent : Form
    {
        public ProductionEvent mEvent;
        // The employees in combo box order.
        private List<Employee> mEmployees = new List<Employee>();

        public FormOrderEvent(ProductionEvent evt, Employee employee, List<Employee> employees)
        {
            InitializeComponent();
            mEvent = evt;
            if (employee != null)
                mEmployees.Add(employee);
            else if (employees != null)
                mEmployees.AddRange(employees);
            foreach (Employee item in mEmployees)
                comboBoxEmployee.Items.Add(item.FullName);
            comboBoxEmployee.Enabled = employee == null;
            // The registration's own employee is preselected, otherwise the first of the list.
            int index = mEmployees.FindIndex(delegate(Employee item) { return item.mId == evt.mMain.mEmployeeId; });
            if (mEmployees.Count > 0)
                comboBoxEmployee.SelectedIndex = index != -1 ? index : 0;
            dateTimePicker.Value = evt.DateTime;
            textBoxBarcode.Text = evt.mMain.mBarcode;
        }
        private void FormOrderEvent_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormOrderEvent_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormOrderEvent_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            Event main = mEvent.mMain;
            bool changed = main.mDateTime != dateTimePicker.Value || main.mBarcode != textBoxBarcode.Text;
            if (comboBoxEmployee.SelectedIndex != -1)
                main.mEmployeeId = mEmployees[comboBoxEmployee.SelectedIndex].mId;
            mEvent.DateTime = dateTimePicker.Value;
            main.mBarcode = textBoxBarcode.Text;
            // An mId of 0 marks a registration not yet stored. A stored one becomes Corrected when
            // its time or barcode changed, so "Usuń korekte" can bring back the recorded values;
            // one added by hand stays Added.
            if (main.mId == 0)
                main.Insert();
            else
            {
                if (changed && !main.IsAdded())
                    main.mStatus = Event.Status.Corrected;
                main.Update();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
