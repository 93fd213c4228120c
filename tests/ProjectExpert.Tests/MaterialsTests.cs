/*
 * Seeds a group, two employees, one material and one production, and records four material
 * entries. It then drives ControlMaterials as a user would: show it, pick one employee, run the
 * report and read the grid. The "Db" collection keeps this test from running alongside the other
 * database tests.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PelviRel.Tests
{
	[Collection("Db")]
	public class MaterialsTests
	{
		private static Employee NewEmployee(string name, Group group)
		{
			Employee employee = new Employee();
			employee.SetFullName(name);
			employee.SetGroup(group);
			employee.Insert();
			return employee;
		}

		/// <summary>
		/// Each entry is inserted at the current time and tied to its employee through mId.
		/// </summary>
		private static void AddEntry(Employee employee, Material material, Production production, int count, MaterialEvent.Status status)
		{
			MaterialEvent entry = new MaterialEvent();
			entry.mEmployeeId = employee.mId;
			entry.mDateTime = DateTime.Now;
			entry.mMaterial = material;
			entry.mProduction = production;
			entry.mCount = count;
			entry.mStatus = status;
			entry.Insert();
		}

		[Fact]
		public void KontrolaMaterialowSumsTheCountsOfTheChosenEmployeesEntries()
		{
			Db.Open();
			Group group = new Group("Produkcja");
			group.Insert();
			Employee worker = NewEmployee("Nowak Jan", group);
			Employee other = NewEmployee("Kowalski Piotr", group);
			Material material = new Material();
			material.mName = "Śruba M6";
			material.Insert();
			Production production = new Production();
			production.mName = "Z/1";
			production.Insert();

			AddEntry(worker, material, production, 3, MaterialEvent.Status.Added);
			AddEntry(worker, material, production, 4, MaterialEvent.Status.Recorded);
			// Shown greyed but not counted, as in "Kontrola zleceń".
			AddEntry(worker, material, production, 6, MaterialEvent.Status.Removed);
			// Another employee's entry: left out once "Nowak Jan" is chosen.
			AddEntry(other, material, production, 5, MaterialEvent.Status.Added);

			// As the toolbar button shows it: Init, then the first group ("- Wszyscy -").
			ControlMaterials materials = new ControlMaterials();
			materials.ShowModule();
			ComboBox employees = (ComboBox)materials.Controls["comboBoxEmployee"];
			// The combo is searched by the employee's full name, so its items must be those
			// strings.
			employees.SelectedIndex = employees.Items.IndexOf(worker.FullName);
			((Button)materials.Controls["buttonReport"]).PerformClick();

			ControlDataView view = (ControlDataView)materials.Controls["cDataView"];
			// Three rows are expected: the chosen worker's entries in all three states, with the
			// other employee's entry left out.
			Assert.Equal(3, view.mRows.Count);
			Assert.All(view.mRows, row => Assert.Equal("Z/1", row.mCells[3].mText));
			Assert.Equal("Śruba M6", view.mRows[0].mCells[0].mText);
			// The summary count is 3 + 4 = 7; the Removed entry's 6 is not added.
			Assert.Equal("7", view.mRowSummary.mCells[4].mText);
		}
	}
}
