using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
	/// <summary>
	/// Edits one material entry of a production: the material, the employee, the date and the
	/// count. Ok writes them into the passed entry (the caller keeps that same object in its row)
	/// and saves it, inserting a new one.
	/// </summary>
	public partial class FormMaterialEvent : Form
	{
		public MaterialEventSet mEvent;

		private Production mProduction;
		/// <summary>
		/// The employees offered; item i of comboBoxEmployee is mEmployees[i].
		/// </summary>
		private List<Employee> mEmployees;

		/// <summary>
		/// The entry's employee is chosen from employees (the caller passes no fixed employee).
		/// </summary>
		public FormMaterialEvent(MaterialEventSet material, Employee employee, List<Employee> employees, Production production)
		{
			InitializeComponent();
			mProduction = production;
			mEvent = material;

			labelProductionValue.Text = mProduction.Description;

			foreach (Material item in Material.mList)
				comboBoxMaterial.Items.Add(item.mName);
			comboBoxMaterial.SelectedIndex = Material.mList.IndexOf(mEvent.mMain.mMaterial);
			if (comboBoxMaterial.SelectedIndex < 0 && comboBoxMaterial.Items.Count > 0)
				comboBoxMaterial.SelectedIndex = 0;

			mEmployees = employees;
			foreach (Employee item in mEmployees)
				comboBoxEmployee.Items.Add(item.FullName);
			comboBoxEmployee.SelectedIndex = mEmployees.IndexOf(Employee.Get(mEvent.mMain.mEmployeeId));
			if (comboBoxEmployee.SelectedIndex < 0 && comboBoxEmployee.Items.Count > 0)
				comboBoxEmployee.SelectedIndex = 0;

			dateTimePicker.Value = mEvent.mMain.mDateTime;
			numericUpDownCount.Value = Math.Max(numericUpDownCount.Minimum, Math.Min(numericUpDownCount.Maximum, mEvent.mMain.mCount));
		}

		private void FormMaterialEvent_Load(object sender, EventArgs e)
		{
			FormData.Get(this);
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form whatever control has focus. Escape closes
		/// without saving.
		/// </summary>
		private void FormMaterialEvent_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape: Close(); break;
				case Keys.F9: Helper.PrintScreen(); break;
				default: break;
			}
		}

		private void FormMaterialEvent_FormClosing(object sender, FormClosingEventArgs e)
		{
			FormData.Set(this);
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			MaterialEvent main = mEvent.mMain;
			if (comboBoxMaterial.SelectedIndex >= 0)
				main.mMaterial = Material.mList[comboBoxMaterial.SelectedIndex];
			if (comboBoxEmployee.SelectedIndex >= 0)
				main.mEmployeeId = mEmployees[comboBoxEmployee.SelectedIndex].mId;
			main.mProduction = mProduction;
			main.mDateTime = dateTimePicker.Value;
			main.mCount = (int)numericUpDownCount.Value;

			// An mId of 0 marks an entry not yet stored; it joins the loaded entries, which
			// MaterialEventSet.Remove takes it out of. A recorded entry changed by hand becomes a
			// correction, as registrations do.
			if (main.mId == 0)
			{
				main.Insert();
				MaterialEventSet.mList.Add(mEvent);
			}
			else
			{
				if (main.mStatus == MaterialEvent.Status.Recorded)
					main.mStatus = MaterialEvent.Status.Corrected;
				main.Update();
			}

			DialogResult = DialogResult.OK;
		}
	}
}
