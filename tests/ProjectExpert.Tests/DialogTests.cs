/*
 * Drives the company, operation and material dialogs, the card dialogs and the two import dialogs
 * against a new database from Db.Open. Each dialog is shown modeless, its controls are filled
 * through App.Field by their field names, and its buttons are pressed directly. After each change
 * Db.Reload empties the lists and reads them back from the file. The assertions therefore see what
 * reached the database, not what a dialog left in memory.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// The entity dialogs, the card dialogs and the imports, driven as their screens open them and
    /// shown without a modal loop: Ok writes the entity, closing without Ok writes nothing.
    /// </summary>
    [Collection("Db")]
    public class DialogTests
    {
        [Fact]
        public void CompanyOrderAndMaterialDialogsSaveOnOkOnly()
        {
            // Each method starts from its own new database file, so Assert.Single below counts
            // only rows written here.
            Db.Open();

            // "Dodaj" on "Firmy" passes null, on "Czynności" and "Materiały" a new entity.
            using (FormCompany form = new FormCompany(null))
            {
                // Show returns at once, unlike ShowDialog, so fields can be set and buttons
                // pressed; the Ok handler still sets DialogResult, which is checked after the
                // click.
                form.Show();
                App.Field<TextBox>(form, "textBoxName").Text = "Firma A";
                App.Field<TextBox>(form, "textBoxAddress").Text = "Polna 1";
                App.Field<TextBox>(form, "textBoxContactPerson").Text = "Jan Nowak";
                App.Field<TextBox>(form, "textBoxContactPhone").Text = "12 345";
                App.Field<TextBox>(form, "textBoxContactMobilePhone").Text = "600 100";
                App.Field<TextBox>(form, "textBoxContactEmail").Text = "a@a.pl";
                App.Field<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (FormOrder form = new FormOrder(new Order()))
            {
                form.Show();
                App.Field<TextBox>(form, "textBoxName").Text = "Cięcie";
                App.Field<TextBox>(form, "textBoxCode").Text = "C1";
                App.Field<TextBox>(form, "textBoxBarcode").Text = "111";
                // The NumericUpDown takes decimals, while the order stores floats, compared below
                // as 0.5f and 1.25f.
                App.Field<NumericUpDown>(form, "numericUpDownBHPI").Value = 0.5m;
                App.Field<NumericUpDown>(form, "numericUpDownBHPII").Value = 1.25m;
                App.Field<Button>(form, "buttonOk").PerformClick();
            }
            using (FormMaterial form = new FormMaterial(new Material()))
            {
                form.Show();
                App.Field<TextBox>(form, "textBoxName").Text = "Blacha";
                App.Field<TextBox>(form, "textBoxCode").Text = "M1";
                App.Field<TextBox>(form, "textBoxBarcode").Text = "900";
                App.Field<Button>(form, "buttonOk").PerformClick();
            }

            // Without the reload the lists could still hold objects the dialogs added in memory,
            // and the assertions would not show a write.
            Db.Reload();
            // Assert.Single also shows that each Ok wrote exactly one row.
            Company company = Assert.Single(Company.mList);
            Assert.Equal(new[] { "Firma A", "Polna 1", "Jan Nowak", "12 345", "600 100", "a@a.pl" },
                new[] { company.mName, company.mAddress, company.mContactPerson, company.mContactPhone, company.mContactMobilePhone, company.mContactEmail });
            Order order = Assert.Single(Order.mList);
            Assert.Equal(new[] { "Cięcie", "C1", "111" }, new[] { order.mName, order.mCode, order.mBarcode });
            // 0.5 and 1.25 are exact binary fractions, so exact float equality is sound here.
            Assert.Equal(new[] { 0.5f, 1.25f }, new[] { order.mBHPI, order.mBHPII });
            Material material = Assert.Single(Material.mList);
            Assert.Equal(new[] { "Blacha", "M1", "900" }, new[] { material.mName, material.mCode, material.mBarcode });

            // "Edytuj" then Ok updates the same row; closed without Ok nothing changes.
            using (FormOrder form = new FormOrder(order))
            {
                // The order passed in is the one read back by the reload, so it carries the id of
                // a stored row.
                form.Show();
                App.Field<NumericUpDown>(form, "numericUpDownBHPII").Value = 2m;
                App.Field<Button>(form, "buttonOk").PerformClick();
            }
            using (FormCompany form = new FormCompany(company))
            {
                form.Show();
                App.Field<TextBox>(form, "textBoxName").Text = "Firma B";
                // Closing without Ok must drop the typed name; the reload below shows "Firma A" is
                // still stored.
                form.Close();
            }
            using (FormMaterial form = new FormMaterial(material))
            {
                form.Show();
                App.Field<TextBox>(form, "textBoxName").Text = "Rura";
                form.Close();
            }

            Db.Reload();
            Assert.Equal(2f, Assert.Single(Order.mList).mBHPII);
            // The same id shows the edit updated the existing row and did not insert a new one.
            Assert.Equal(order.mId, Order.mList[0].mId);
            Assert.Equal("Firma A", Assert.Single(Company.mList).mName);
            Assert.Equal("Blacha", Assert.Single(Material.mList).mName);
        }

        [Fact]
        public void CardDialogsWriteCardsOnOkOnly()
        {
            Db.Open();
            // The group is inserted before the employee is given it, so the employee can refer to
            // a stored group.
            Group group = new Group("Produkcja");
            group.Insert();
            Employee employee = new Employee();
            employee.SetFullName("Nowak Jan");
            employee.SetGroup(group);
            employee.Insert();
            // Three cards with no employee, numbers 1 to 3; the check after the cancelled dialog
            // relies on none being assigned yet.
            Card.Add(new List<int> { 1, 2, 3 });

            // "Karty" cell of the employee list: two free cards added, closed without Ok, then again
            // with Ok.
            using (FormCardSet form = new FormCardSet(employee))
            {
                AddTwoCards(form);
                form.Close();
            }
            Db.Reload();
            // The cards added in the cancelled dialog never reached the database.
            Assert.All(Card.mList, card => Assert.Null(card.mEmployee));
            // The dialog gets the employee as read back by the reload, not the object built above.
            using (FormCardSet form = new FormCardSet(Employee.mList[0]))
            {
                AddTwoCards(form);
                App.Field<Button>(form, "buttonOk").PerformClick();
            }
            Db.Reload();
            // Taking free index 0 twice gave cards 1 and 2, which GetCard joins as zero-padded
            // numbers separated by a comma.
            Assert.Equal("001, 002", Employee.mList[0].GetCard());

            // "Edytuj" on "Karty": card 002 taken back from the employee, with a new virtual number.
            using (FormCard form = new FormCard(Card.mList.Single(c => c.mNumber == 2), true))
            {
                form.Show();
                App.Field<TextBox>(form, "textBoxVirtualNumber").Text = "102";
                // Index 0 leaves the card with no employee, as the null employee checked after the
                // reload shows; index 1 is the employee.
                App.Field<ComboBox>(form, "comboBoxEmployee").SelectedIndex = 0;
                App.Field<Button>(form, "buttonOk").PerformClick();
            }
            // Card 003 given to the employee, closed without Ok.
            using (FormCard form = new FormCard(Card.mList.Single(c => c.mNumber == 3), true))
            {
                form.Show();
                App.Field<ComboBox>(form, "comboBoxEmployee").SelectedIndex = 1;
                // Closed without Ok, so card 003 stays free.
                form.Close();
            }

            Db.Reload();
            // Only card 001 is left with the employee after 002 was taken back.
            Assert.Equal("001", Employee.mList[0].GetCard());
            Card second = Card.mList.Single(c => c.mNumber == 2);
            Assert.Equal("102", second.mVirtualNumber);
            Assert.Null(second.mEmployee);
            Assert.Null(Card.mList.Single(c => c.mNumber == 3).mEmployee);
        }

        [Fact]
        public void ImportsAddNewCodesAndUpdateKnownOnes()
        {
            Db.Open();
            // An order with code C1 is stored first, so the import must find it by code and update
            // it rather than add a second C1.
            Order known = new Order();
            known.mName = "Stara";
            known.mCode = "C1";
            known.Insert();
            string path = Path.GetTempFileName();
            // Fields are name;code;barcode;BHPI;BHPII. The first line uses a decimal comma ("0,5")
            // and the second a dot ("0.25"); the expected 0.5 and 0.25 show both are read.
            File.WriteAllText(path, "Cięcie;C1;111;0,5;1\nGięcie;C2;222;0.25;0\n", Encoding.Default);

            // Closed without Ok nothing is read.
            using (FormImportMaterials form = new FormImportMaterials())
            {
                form.Show();
                App.Field<OpenFileDialog>(form, "openFileDialog").FileName = path;
                // Closed without Ok: although a file name is set, nothing is imported, which the
                // row counts below confirm.
                form.Close();
            }
            using (FormImportOrders form = new FormImportOrders())
            {
                Import(form, path);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (FormImportMaterials form = new FormImportMaterials())
                Import(form, path);
            File.Delete(path);

            Db.Reload();
            // Two orders, not three: C1 was updated in place and only C2 was added.
            Assert.Equal(2, Order.mList.Count);
            Order first = Order.mList.Single(o => o.mCode == "C1");
            Assert.Equal(known.mId, first.mId);
            // The stored name "Stara" was replaced by the imported "Cięcie".
            Assert.Equal(new[] { "Cięcie", "111" }, new[] { first.mName, first.mBarcode });
            Assert.Equal(new[] { 0.5f, 1f }, new[] { first.mBHPI, first.mBHPII });
            Assert.Equal(0.25f, Order.mList.Single(o => o.mCode == "C2").mBHPI);
            // Sorting makes the comparison independent of the order the list was read in.
            Assert.Equal(new[] { "Cięcie/C1/111", "Gięcie/C2/222" },
                Material.mList.Select(m => m.mName + "/" + m.mCode + "/" + m.mBarcode).OrderBy(t => t).ToArray());
        }

        private static void AddTwoCards(FormCardSet form)
        {
            form.Show();
            ControlCard cards = App.Field<ControlCard>(form, "cCard");
            // Index 0 is picked on both passes; because an added card leaves the free list, the
            // second pass takes the next card, giving "001, 002" after Ok.
            for (int i = 0; i < 2; i++)
            {
                App.Field<ComboBox>(cards, "comboBoxFree").SelectedIndex = 0;
                App.Field<Button>(cards, "buttonAdd").PerformClick();
            }
        }

        /// <summary>
        /// Chooses the file and the semicolon, and presses Ok; the summary message box that Ok
        /// shows is closed by a timer.
        /// </summary>
        private static void Import(Form dialog, string path)
        {
            dialog.Show();
            App.Field<OpenFileDialog>(dialog, "openFileDialog").FileName = path;
            // Index 2 is the semicolon choice, matching the ';' in the file.
            App.Field<ComboBox>(dialog, "comboBoxSeparator").SelectedIndex = 2;
            // A Windows Forms timer ticks on the UI thread; the message box opened by Ok runs its
            // own message loop, so Tick fires while it is open and can close it.
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += (sender, e) =>
                {
                    // The open forms are copied with ToList first, because closing a form changes
                    // Application.OpenForms while it is enumerated.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        if (open != dialog && open.Modal) open.Close();
                };
                timer.Start();
                App.Field<Button>(dialog, "buttonOk").PerformClick();
                // The timer is stopped once the click returns, so it cannot close a modal form
                // opened later.
                timer.Stop();
            }
        }
    }
}
