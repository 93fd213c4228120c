using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
	/// <summary>
	/// Panel listing the route cards (przewodniki) of one Production. Changes stay in the rows
	/// until Save, so a cancelled dialog leaves the production's actions as they were.
	/// </summary>
	public partial class ControlProductionAction : ControlModule
	{
		/// <summary>
		/// Null until Init; Save and GetTemplateData dereference it.
		/// </summary>
		public Production mProduction = null;

		/// <summary>
		/// Stored actions removed from the list; they are deleted on Save.
		/// </summary>
		private List<Action> mRemoved = new List<Action>();

		public ControlProductionAction()
		{
			InitializeComponent();
			mName = "OrderProductionAction";
			mTitle = "Zlecenie przewodniki";
			mHelpTopicId = "0";
			// Registers itself globally, as ControlProductionMaterial does; a later instance
			// replaces this reference.
			Module.mOrderProductionAction = this;
		}

		#region Funkcje publiczne

		public void Init(Production production)
		{
			mTemplateName = "Zlecenie przewodniki";
			mProduction = production;

			// Cell 0 holds the name that Save writes into the action.
			cDataView.AddColumn("Przewodnik", 300, DataType.Text, SortType.Text, 2, true, false, false, Align.Left);

			cDataView.EventEdit = new EventHandler(Edit);
			cDataView.EventSelection += new EventDataViewSelection(Selection);

			foreach (Action action in mProduction.mActions)
				AddRow(action, action.mName);
			cDataView.SortRows();
			cDataView.UpdateData();

			Template.CreateMenu(this, contextMenuStrip);
		}

		/// <summary>
		/// Writes the rows into the production's actions: new ones are inserted, the others
		/// updated, removed ones deleted. The production must already be stored (mId set).
		/// </summary>
		public void Save()
		{
			foreach (Action action in mRemoved)
				action.Delete();
			mRemoved.Clear();

			mProduction.mActions.Clear();
			foreach (DataViewRow row in cDataView.mRows)
			{
				Action action = (Action)row.mTag;
				action.mName = row.mCells[0].mText;
				action.mProductionId = mProduction.mId;
				if (action.mId == 0)
					action.Insert();
				else
					action.Update();
				mProduction.mActions.Add(action);
			}
		}

		void AddRow(Action action, string name)
		{
			DataViewRow row = new DataViewRow(action);
			row.Add(name);
			cDataView.AddRow(row);
		}

		void Edit(object sender, EventArgs e)
		{
			if (cDataView.mSelectedItem == null)
				return;

			textBoxName.Text = ((DataViewRow)cDataView.mSelectedItem).mCells[0].mText;
			textBoxName.SelectAll();
			textBoxName.Focus();
		}

		void Selection(object sender, DataViewItem item)
		{
			if (item is DataViewRow)
				textBoxName.Text = ((DataViewRow)item).mCells[0].mText;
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

		public override void ExportXls()
		{
			if (Export.ShowSaveFileDialogXls(mTitle))
			{
				Export.ExcelPrepare();
				Export.ExcelAddSheet();
				Export.ExcelSetColumnsSize(cDataView);

				Export.ExcelTitle(mTitle);
				Export.ExcelDataView(cDataView);

				Export.ExcelSave();
			}
		}

		public override void ExportTxt()
		{
			if (Export.ShowSaveFileDialogTxt(mTitle))
			{
				Export.TextPrepare();

				Export.TextTitle(mTitle);
				Export.TextDataView(cDataView);

				Export.TextSave();
			}
		}

		#endregion

		#region Obsługa zdarzeń - kontrolki

		/// <summary>
		/// A new route card takes the typed name, or "Przewodnik n" when the box is empty.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			string name = textBoxName.Text.Trim();
			if (name == "")
				name = "Przewodnik " + (cDataView.mRows.Count + 1).ToString();

			AddRow(new Action(), name);
			cDataView.SortRows();
			cDataView.UpdateData();
			textBoxName.Text = "";
		}

		/// <summary>
		/// Renames the selected route card to the typed name.
		/// </summary>
		private void buttonChange_Click(object sender, EventArgs e)
		{
			if (cDataView.mSelectedItem == null || textBoxName.Text.Trim() == "")
				return;

			DataViewRow row = (DataViewRow)cDataView.mSelectedItem;
			row.mCells[0].mText = textBoxName.Text.Trim();
			cDataView.SortRows();
			cDataView.UpdateData();
		}

		#endregion

		#region Obsługa zdarzeń - menu podręczne

		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			menuItemEdit.Enabled = cDataView.mSelectedItem != null;
			menuItemRemove.Enabled = cDataView.mSelectedItem != null;
		}

		private void menuItemAdd_Click(object sender, EventArgs e)
		{
			buttonAdd_Click(sender, e);
		}

		private void menuItemEdit_Click(object sender, EventArgs e)
		{
			Edit(sender, e);
		}

		private void menuItemRemove_Click(object sender, EventArgs e)
		{
			if (cDataView.mSelectedItem == null)
				return;

			if (MessageBox.Show(this, "Czy na pewno chcesz usunąć przewodnik?", "Przewodniki", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				DataViewRow row = (DataViewRow)cDataView.mSelectedItem;
				Action action = (Action)row.mTag;
				// A stored action is deleted on Save; a new one is only dropped.
				if (action.mId != 0)
					mRemoved.Add(action);
				cDataView.RemoveRow(row);
				cDataView.ClearSelections();
				cDataView.UpdateData();
			}
		}

		private void menuItemExportXls_Click(object sender, EventArgs e)
		{
			ExportXls();
		}

		private void menuItemExportPdf_Click(object sender, EventArgs e)
		{
			ExportPdf();
		}

		private void menuItemExportTxt_Click(object sender, EventArgs e)
		{
			ExportTxt();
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

		public override string GetTemplateData(string data)
		{
			switch (data)
			{
				case "[#zlecenie]": return mProduction.Description;
			}
			return "";
		}

		public override string GetTemplateTableData(string table, string data, int row)
		{
			switch (data)
			{
				case "#przewodnik": return cDataView.mRows[row].mCells[0].mText;
			}
			return "";
		}

		public override bool CheckTemplateTableRow(string table, int index)
		{
			if (index < 0 || index >= cDataView.mRows.Count)
				return false;
			return true;
		}

		public override string[] GetTemplateData()
		{
			return new string[] { "#zlecenie" };
		}

		public override string[] GetTableTemplateData(string table)
		{
			return new string[] { "#przewodnik" };
		}

		#endregion
	}
}
