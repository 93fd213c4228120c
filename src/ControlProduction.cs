using System;
using System.Windows.Forms;

namespace PelviRel
{
	/// <summary>
	/// Panel editing one Production: its name, status, company and four info texts, with its
	/// route cards (ControlProductionAction) and material entries (ControlProductionMaterial).
	/// The fields reach mProduction only in Save.
	/// </summary>
	public partial class ControlProduction : ControlModule
	{
		/// <summary>
		/// Null until Init; the production edited, or the new one created, by FormProduction.
		/// </summary>
		public Production mProduction = null;

		public ControlProduction()
		{
			InitializeComponent();
			mName = "OrderProduction";
			mTitle = "Zlecenie";
			mHelpTopicId = "0";
			// Registers itself globally, as ControlProductionMaterial does; a later instance
			// replaces this reference.
			Module.mOrderProduction = this;
		}

		#region Funkcje publiczne

		public void Init(Production production)
		{
			mTemplateName = "Zlecenie";
			mProduction = production;

			// The captions of the four info texts come from settings, as the columns of
			// "Kontrola zleceń" do.
			labelData1.Text = Settings.GetOrderProductionData(1);
			labelData2.Text = Settings.GetOrderProductionData(2);
			labelData3.Text = Settings.GetOrderProductionData(3);
			labelData4.Text = Settings.GetOrderProductionData(4);

			// Item 0 is no company; item i+1 is Company.mList[i].
			comboBoxCompany.Items.Clear();
			comboBoxCompany.Items.Add("- Brak -");
			foreach (Company company in Company.mList)
				comboBoxCompany.Items.Add(company.mName);

			textBoxName.Text = mProduction.mName;
			comboBoxStatus.SelectedIndex = mProduction.mStatus;
			comboBoxCompany.SelectedIndex = Company.mList.IndexOf(mProduction.mCompany) + 1;
			textBoxData1.Text = mProduction.mData1;
			textBoxData2.Text = mProduction.mData2;
			textBoxData3.Text = mProduction.mData3;
			textBoxData4.Text = mProduction.mData4;
			labelCreatedValue.Text = Helper.ToDateTime(mProduction.mCreated);

			cAction.Init(mProduction);
			cMaterial.Init(mProduction);

			Template.CreateMenu(this, contextMenuStrip);
		}

		/// <summary>
		/// Copies the fields into mProduction and stores it (insert when new), then its route
		/// cards and the material entries booked on it while it was new.
		/// </summary>
		public void Save()
		{
			mProduction.mName = textBoxName.Text;
			mProduction.mStatus = comboBoxStatus.SelectedIndex;
			mProduction.mCompany = comboBoxCompany.SelectedIndex > 0 ? Company.mList[comboBoxCompany.SelectedIndex - 1] : null;
			mProduction.mData1 = textBoxData1.Text;
			mProduction.mData2 = textBoxData2.Text;
			mProduction.mData3 = textBoxData3.Text;
			mProduction.mData4 = textBoxData4.Text;

			if (mProduction.mId == 0)
			{
				mProduction.Insert();
				// Entries booked before the production was stored were saved without its
				// number.
				foreach (MaterialEventSet material in mProduction.mRaportMaterials)
					material.mMain.Update();
			}
			else
				mProduction.Update();

			cAction.Save();
		}

		public override void PrintPreview()
		{
			Template.PrintPreview(GetTemplateActiveFullname());
		}

		public override void Print(bool quick)
		{
			Template.Print(GetTemplateActiveFullname(), quick);
		}

		public override void ExportPdf()
		{
			if (Export.ShowSaveFileDialogPdf(mTitle))
			{
				Template.MakePdf(GetTemplateActiveFullname());
			}
		}

		#endregion

		#region Obsługa zdarzeń - menu podręczne

		private void menuItemExportPdf_Click(object sender, EventArgs e)
		{
			ExportPdf();
		}

		private void menuItemPrintPreview_Click(object sender, EventArgs e)
		{
			PrintPreview();
		}

		private void menuItemPrint_Click(object sender, EventArgs e)
		{
			Print(false);
		}

		private void menuItemPrintQuick_Click(object sender, EventArgs e)
		{
			Print(true);
		}

		#endregion

		#region Obsługa zdarzeń - szablon

		/// <summary>
		/// The printout shows the values as they are in the panel, saved or not.
		/// </summary>
		public override string GetTemplateData(string data)
		{
			switch (data)
			{
				case "[#zlecenie]": return textBoxName.Text;
				case "[#status]": return comboBoxStatus.Text;
				case "[#firma]": return comboBoxCompany.SelectedIndex > 0 ? comboBoxCompany.Text : "";
				case "[#utworzone]": return labelCreatedValue.Text;
				case "[#informacja1]": return textBoxData1.Text;
				case "[#informacja2]": return textBoxData2.Text;
				case "[#informacja3]": return textBoxData3.Text;
				case "[#informacja4]": return textBoxData4.Text;
			}
			return "";
		}

		public override string[] GetTemplateData()
		{
			return new string[] { "#zlecenie", "#status", "#firma", "#utworzone", "#informacja1", "#informacja2", "#informacja3", "#informacja4" };
		}

		#endregion
	}
}
