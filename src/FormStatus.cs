using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Shows one employee's registrations for the day chosen in "Podgląd czynności". The events are
    /// the ones the row was computed from (StatusItem), so no new query is made.
    /// </summary>
    public partial class FormStatus : Form
    {
        public FormStatus(DateTime date, StatusItem item)
        {
            InitializeComponent();
            labelEmployeeName.Text = item.mEmployee.FullName;
            labelDateValue.Text = Helper.ToDate(date);
            // The list covers the whole query window of the row, three hours either side of the
            // day, in the time order ProductionEvent.Get returned.
            foreach (ProductionEvent evt in item.mEvents)
            {
                ListViewItem row = new ListViewItem(evt.DateTimeString);
                row.SubItems.Add(evt.IsBegin() ? "Rozpoczęcie" : (evt.IsEnd() ? "Zakończenie" : ""));
                row.SubItems.Add(evt.ProductionString);
                row.SubItems.Add(evt.ActionString);
                row.SubItems.Add(evt.OrderString);
                // Removed registrations stay listed, grey as on the Rejestracje screen.
                if (evt.IsRemoved())
                    row.ForeColor = Color.FromArgb(170, 170, 170);
                listView.Items.Add(row);
            }
        }
        private void FormStatus_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormStatus_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
    }
}
