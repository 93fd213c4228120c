/*
 * Saves records through the dialogs as a caller would and reads them back. The first test adds a
 * production with a route card through FormProduction and reloads. It then edits the production
 * again, checking that the card was updated under the same id and that a second card was added.
 * The second test hands FormMaterialEvent two entry sets, one new and one already inserted, and
 * reads both back with MaterialEvent.Select into MaterialEventSet.mList. Each form is shown,
 * driven through its buttons and disposed by its using block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// The production dialog (FormProduction with ControlProduction and ControlProductionAction)
    /// and the material entry dialog (FormMaterialEvent), driven as their callers open them,
    /// shown without a modal loop.
    /// </summary>
    [Collection("Db")]
    public class ProductionFormTests
    {
        [Fact]
        public void ProductionWithRouteCardSavedThroughFormReadsBack()
        {
            Db.Open();
            Company company = new Company();
            company.mName = "Firma A";
            company.Insert();

            // "Dodaj" on "Kontrola zleceń": a new production with one route card.
            using (FormProduction form = new FormProduction(new Production()))
            {
                form.Show();
                ControlProduction control = form.cProduction;
                ControlProductionAction actions = App.Field<ControlProductionAction>(control, "cAction");
                App.Field<TextBox>(control, "textBoxName").Text = "Zlecenie 1";
                App.Field<ComboBox>(control, "comboBoxStatus").SelectedIndex = 1;
                // The company combo holds one item ahead of Company.mList, so the list index is
                // shifted by one.
                App.Field<ComboBox>(control, "comboBoxCompany").SelectedIndex = Company.mList.IndexOf(company) + 1;
                App.Field<TextBox>(control, "textBoxData1").Text = "Info 1";
                App.Field<TextBox>(actions, "textBoxName").Text = "Przewodnik A";
                // This adds a route card, named by the text box, to the production's actions.
                App.Field<Button>(actions, "buttonAdd").PerformClick();
                App.Field<Button>(form, "buttonOk").PerformClick();
                // A DialogResult of OK shows the dialog accepted its input.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Db.Reload();
            Production production = Assert.Single(Production.mList);
            Assert.Equal("Zlecenie 1", production.mName);
            // Status index 1 is saved as the number 1.
            Assert.Equal(1, production.mStatus);
            Assert.Equal("Firma A", production.CompanyName);
            Assert.Equal("Info 1", production.mData1);
            // The name is qualified because System.Action would otherwise clash with it.
            PelviRel.Action first = Assert.Single(production.mActions);
            Assert.Equal("Przewodnik A", first.mName);

            // "Edytuj": the same production and route card are updated, a second card is added.
            using (FormProduction form = new FormProduction(production))
            {
                form.Show();
                ControlProductionAction actions = App.Field<ControlProductionAction>(form.cProduction, "cAction");
                ControlDataView view = App.Field<ControlDataView>(actions, "cDataView");
                // mSelectedItem is set directly so that buttonChange acts on the first route card.
                view.mSelectedItem = view.mRows[0];
                App.Field<TextBox>(actions, "textBoxName").Text = "Przewodnik B";
                App.Field<Button>(actions, "buttonChange").PerformClick();
                App.Field<TextBox>(actions, "textBoxName").Text = "Przewodnik C";
                App.Field<Button>(actions, "buttonAdd").PerformClick();
                App.Field<Button>(form, "buttonOk").PerformClick();
            }

            Db.Reload();
            production = Assert.Single(Production.mList);
            // The names are sorted because the order of mActions is not checked.
            Assert.Equal(new[] { "Przewodnik B", "Przewodnik C" }, production.mActions.Select(a => a.mName).OrderBy(n => n).ToArray());
            // The changed card keeps the first card's mId, so it was updated rather than replaced.
            Assert.Equal(first.mId, production.mActions.Single(a => a.mName == "Przewodnik B").mId);
        }

        [Fact]
        public void MaterialEntrySavedThroughFormReadsBack()
        {
            Db.Open();
            Group group = new Group("Produkcja");
            group.Insert();
            Employee employee = new Employee();
            employee.SetFullName("Nowak Jan");
            employee.SetGroup(group);
            employee.Insert();
            Material material = new Material();
            material.mName = "Blacha";
            material.Insert();
            Production production = new Production();
            production.mName = "Zlecenie 1";
            production.Insert();
            DateTime date = new DateTime(2024, 3, 4, 10, 30, 0);

            // "Dodaj" of ControlProductionMaterial: a new entry, status Added, is inserted.
            MaterialEventSet added = new MaterialEventSet();
            added.mMain = new MaterialEvent();
            added.mMain.mDateTime = date;
            added.mMain.mStatus = MaterialEvent.Status.Added;
            using (FormMaterialEvent form = new FormMaterialEvent(added, null, Employee.mList, production))
            {
                form.Show();
                // Unlike the company combo, the material combo is indexed straight from
                // Material.mList.
                App.Field<ComboBox>(form, "comboBoxMaterial").SelectedIndex = Material.mList.IndexOf(material);
                App.Field<NumericUpDown>(form, "numericUpDownCount").Value = 5;
                App.Field<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The form hands back the same set it was given.
                Assert.Same(added, form.mEvent);
            }

            // "Edytuj" of a recorded entry (as the terminals write it): changed in place, saved
            // as a correction.
            MaterialEventSet recorded = new MaterialEventSet();
            recorded.mMain = new MaterialEvent();
            recorded.mMain.mEmployeeId = employee.mId;
            recorded.mMain.mDateTime = date.AddHours(1);
            recorded.mMain.mProduction = production;
            recorded.mMain.mMaterial = material;
            recorded.mMain.mCount = 1;
            // The entry is inserted before the form opens, so the form edits an existing entry.
            recorded.mMain.Insert();
            using (FormMaterialEvent form = new FormMaterialEvent(recorded, null, Employee.mList, production))
            {
                form.Show();
                App.Field<NumericUpDown>(form, "numericUpDownCount").Value = 7;
                App.Field<Button>(form, "buttonOk").PerformClick();
                Assert.Same(recorded, form.mEvent);
            }

            // The range runs from the start of the day to the next day's start, covering 10:30 and
            // 11:30. It fills MaterialEventSet.mList.
            MaterialEvent.Select(date.Date, date.Date.AddDays(1));
            Assert.Equal(2, MaterialEventSet.mList.Count);
            // The first set is the Added entry. Its employee is the only one in the list the form
            // was given.
            MaterialEventSet first = MaterialEventSet.mList[0];
            Assert.Equal(new object[] { "Blacha", employee.mId, 5, MaterialEvent.Status.Added, production },
                new object[] { first.MaterialString, first.EmployeeId, first.Count, first.mMain.mStatus, first.mMain.mProduction });
            MaterialEventSet second = MaterialEventSet.mList[1];
            Assert.Equal(7, second.Count);
            // Editing an entry already inserted saves it as Corrected, with the new count of 7.
            Assert.Equal(MaterialEvent.Status.Corrected, second.mMain.mStatus);
        }
    }
}
