using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Edits or creates a period: the begin and end registrations of one operation. A given
    /// employee is fixed; without one the employee is chosen from the list. mBegin and mEnd tell
    /// whether the period already had that registration; Ok corrects the ones it had, writes the
    /// missing ones as Added, and sets both ends of mPeriod.
    /// </summary>
    public partial class FormOrderPeriod : Form
    {
        public ProductionPeriod mPeriod;
        public bool mBegin;
        public bool mEnd;
        // The employees in combo box order.
        private List<Employee> mEmployees = new List<Employee>();

        public FormOrderPeriod(ProductionPeriod period, DateTime date, Employee employee, List<Employee> employees)
        {
            InitializeComponent();
            mPeriod = period;
            mBegin = period.mBegin != null;
            mEnd = period.mEnd != null;
            if (employee != null)
                mEmployees.Add(employee);
            else if (employees != null)
                mEmployees.AddRange(employees);
            foreach (Employee item in mEmployees)
                comboBoxEmployee.Items.Add(item.FullName);
            comboBoxEmployee.Enabled = employee == null;
            int index = mEmployees.FindIndex(delegate(Employee item) { return item.mId == period.EmployeeId; });
            if (mEmployees.Count > 0)
                comboBoxEmployee.SelectedIndex = index != -1 ? index : 0;
            // A missing end is proposed one hour from the other one, with the paired barcode (the
            // same route card and operation, "R" for the begin and "Z" for the end). A new period
            // starts at the given date.
            DateTime begin = date;
            DateTime end = date.AddHours(1);
            string barcodeBegin = "";
            string barcodeEnd = "";
            if (mBegin)
            {
                begin = period.mBegin.DateTime;
                end = begin.AddHours(1);
                barcodeBegin = period.mBegin.mMain.mBarcode;
                barcodeEnd = GetPair(barcodeBegin, ProductionEvent.mEndCode);
            }
            if (mEnd)
            {
                end = period.mEnd.DateTime;
                barcodeEnd = period.mEnd.mMain.mBarcode;
                if (!mBegin)
                {
                    begin = end.AddHours(-1);
                    barcodeBegin = GetPair(barcodeEnd, ProductionEvent.mBeginCode);
                }
            }
            dateTimePickerBegin.Value = begin;
            dateTimePickerEnd.Value = end;
            textBoxBarcodeBegin.Text = barcodeBegin;
            textBoxBarcodeEnd.Text = barcodeEnd;
        }
        private static string GetPair(string barcode, string code)
        {
            return barcode.Length > 0 ? code + barcode.Substring(1) : "";
        }
        private void FormOrderPeriod_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormOrderPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormOrderPeriod_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            int employeeId = comboBoxEmployee.SelectedIndex != -1 ? mEmployees[comboBoxEmployee.SelectedIndex].mId : 0;
            mPeriod.mBegin = Save(mPeriod.mBegin, employeeId, dateTimePickerBegin.Value, textBoxBarcodeBegin.Text);
            mPeriod.mEnd = Save(mPeriod.mEnd, employeeId, dateTimePickerEnd.Value, textBoxBarcodeEnd.Text);
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// A missing registration is written as Added and joins the loaded ones (and the card's
        /// count, as one added on the Rejestracje screen). An existing one becomes Corrected when
        /// its time or barcode changed; one added by hand stays Added.
        /// </summary>
        private static ProductionEvent Save(ProductionEvent evt, int employeeId, DateTime dateTime, string barcode)
        {
            if (evt == null)
            {
                evt = new ProductionEvent();
                evt.mMain = new Event();
                evt.mMain.mStatus = Event.Status.Added;
                evt.mMain.mEmployeeId = employeeId;
                evt.DateTime = dateTime;
                evt.mMain.mBarcode = barcode;
                evt.mMain.Insert();
                ProductionEvent.mList.Add(evt);
                ProductionEventScanner.AddEvent(evt.mMain);
                return evt;
            }
            Event main = evt.mMain;
            if (main.mDateTime != dateTime || main.mBarcode != barcode)
            {
                main.mDateTime = dateTime;
                main.mBarcode = barcode;
                if (!main.IsAdded())
                    main.mStatus = Event.Status.Corrected;
                main.Update();
            }
            return evt;
        }
    }
}
