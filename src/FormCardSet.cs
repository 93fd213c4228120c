using System;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Gives cards to an employee or takes them away ("Karty" cell of the employee list). Ok writes
    /// the changes at once; the caller only reads employee.GetCard() again.
    /// </summary>
    public partial class FormCardSet : Form
    {
        public Employee mEmployee;

        public FormCardSet(Employee employee)
        {
            InitializeComponent();
            mEmployee = employee;
            labelEmployeeName.Text = mEmployee.FullName;
            cCard.SetEmployee(mEmployee);
        }
        private void FormCardSet_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }
        private void FormCardSet_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }
        private void FormCardSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            cCard.Set();
            DialogResult = DialogResult.OK;
        }
    }
}
