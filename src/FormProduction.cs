using System;
using System.Windows.Forms;

namespace PelviRel
{
	/// <summary>
	/// Edits one production ("zlecenie") in cProduction. Ok saves it (insert when new) with its
	/// route cards; the caller reads the result from cProduction.mProduction.
	/// </summary>
	public partial class FormProduction : Form
	{
		public FormProduction(Production production)
		{
			InitializeComponent();
			cProduction.Init(production);
			Text = production.mId == 0 ? "Nowe zlecenie" : "Zlecenie";
		}

		private void FormProduction_Load(object sender, EventArgs e)
		{
			FormData.Get(this);
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form whatever control has focus. Escape closes
		/// without saving.
		/// </summary>
		private void FormProduction_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape: Close(); break;
				case Keys.F9: Helper.PrintScreen(); break;
				default: break;
			}
		}

		private void FormProduction_FormClosing(object sender, FormClosingEventArgs e)
		{
			FormData.Set(this);
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			cProduction.Save();
			DialogResult = DialogResult.OK;
		}
	}
}
