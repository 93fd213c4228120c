using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// "Kontrola zleceń", the template print path and the "Szablony" menu of a screen, and the
    /// settings kept from one start of the program to the next.
    /// </summary>
    [Collection("Db")]
    public class ControlScreenTests
    {
        private static Production NewProduction(string name, int status, Company company, DateTime created)
        {
            Production production = new Production();
            production.mName = name;
            production.mStatus = status;
            production.mCompany = company;
            production.mCreated = created;
            production.Insert();
            return production;
        }

        private static Company NewCompany(string name)
        {
            Company company = new Company();
            company.mName = name;
            company.Insert();
            return company;
        }

        /// <summary>
        /// A template of the screen's set ("Kontrola zleceń - label.dat") with a table of names.
        /// </summary>
        private static void SaveTemplate(string label)
        {
            Template template = new Template(Module.mOrdersProduction);
            ControlTemplateTable table = new ControlTemplateTable(template);
            TemplateTableColumn column = new TemplateTableColumn();
            column.mData = "#nazwa";
            table.mColumns.Add(column);
            template.mMain.Add(table);
            template.mFilename = Template.mDirectory + "Kontrola zleceń - " + label + ".dat";
            template.Save();
        }

        /// <summary>
        /// The screen's "Szablony" submenu, which Template.CreateMenu puts last in its context menu.
        /// </summary>
        private static ToolStripMenuItem TemplateMenu(ControlModule screen)
        {
            ContextMenuStrip menu = App.Field<ContextMenuStrip>(screen, "contextMenuStrip");
            // Depends on Template.CreateMenu putting "Szablony" last. Another item added after it
            // would make this cast fail or pick the wrong menu.
            return (ToolStripMenuItem)menu.Items[menu.Items.Count - 1];
        }

        private static ToolStripMenuItem MenuItem(ToolStripMenuItem parent, string text)
        {
            // Single throws if no item, or more than one, has this text.
            return parent.DropDownItems.OfType<ToolStripMenuItem>().Single(item => item.Text == text);
        }

        [Fact]
        public void KontrolaZlecenListsProductionsOfThePeriodAndReportsTheirTotals()
        {
            App.Start();
            Company alfa = NewCompany("Alfa"), beta = NewCompany("Beta");
            Production first = NewProduction("Zlecenie 1", 0, alfa, DateTime.Now);
            NewProduction("Zlecenie 2", 1, alfa, DateTime.Now);
            // Open but created 40 days ago: listed under "any time", left out of today's list.
            // Zlecenie 2 has status 1 and is never listed as open.
            Production old = NewProduction("Zlecenie 3", 0, beta, DateTime.Now.AddDays(-40));
            PelviRel.Action card = new PelviRel.Action();
            card.mName = "Przewodnik 1";
            card.mProductionId = first.mId;
            card.Insert();
            first.mActions.Add(card);
            Order cutting = new Order(), welding = new Order();
            cutting.mName = "Cięcie"; cutting.mBarcode = "CIE"; cutting.Insert();
            welding.mName = "Spawanie"; welding.mBarcode = "SPA"; welding.Insert();
            Employee jan = new Employee(), adam = new Employee();
            jan.SetFullName("Nowak Jan"); jan.SetGroup(Group.mAny); jan.Insert();
            adam.SetFullName("Kowalski Adam"); adam.SetGroup(Group.mAny); adam.Insert();
            PelviRel.Action third = new PelviRel.Action();
            third.mName = "Przewodnik 3";
            third.mProductionId = old.mId;
            third.Insert();
            old.mActions.Add(third);

            // Registrations of yesterday, as the terminals write them.
            DateTime day = DateTime.Today.AddDays(-1);
            // Each entry is employee, hour, order, start or end, and optionally the card; the card
            // defaults to "Przewodnik 1". On "Zlecenie 1": Jan cuts 8:00-10:00 and welds
            // 10:00-11:30, Adam cuts 9:00-12:00, so 2:00 + 1:30 + 3:00 = 6:30. On "Zlecenie 3":
            // Adam 13:00-14:00, so 1:00.
            foreach (object[] entry in new[] {
                new object[] { jan, 8.0, cutting, true }, new object[] { jan, 10.0, cutting, false },
                new object[] { jan, 10.0, welding, true }, new object[] { jan, 11.5, welding, false },
                new object[] { adam, 9.0, cutting, true }, new object[] { adam, 12.0, cutting, false },
                new object[] { adam, 13.0, cutting, true, third }, new object[] { adam, 14.0, cutting, false, third } })
            {
                Event registration = new Event();
                registration.mEmployeeId = ((Employee)entry[0]).mId;
                registration.mDateTime = day.AddHours((double)entry[1]);
                // The terminals read this barcode, which joins the card, the order and whether
                // work starts or ends.
                registration.mBarcode = (entry.Length > 4 ? (PelviRel.Action)entry[4] : card).GetBarcode((Order)entry[2], (bool)entry[3]);
                registration.Insert();
            }
            MaterialEvent material = new MaterialEvent();
            material.mEmployeeId = adam.mId;
            material.mDateTime = day.AddHours(9);
            material.mProduction = first;
            material.mMaterial = new Material();
            material.mMaterial.mName = "Stal";
            material.mMaterial.Insert();
            material.mCount = 4;
            material.Insert();

            ControlProductions screen = App.Show<ControlProductions>("OrdersProduction");
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");
            ComboBox period = App.Field<ComboBox>(screen, "comboBoxProductions");
            ComboBox company = App.Field<ComboBox>(screen, "comboBoxCompany");
            // Column 1 holds the name. Sorting makes the asserts independent of the row order of
            // the view.
            Func<string[]> names = () => view.mRows.Select(row => row.mCells[1].mText).OrderBy(name => name).ToArray();

            // Open ones of any time; today's; one company's.
            Assert.Equal(new[] { "Zlecenie 1", "Zlecenie 3" }, names());
            period.SelectedIndex = 1;
            Assert.Equal(new[] { "Zlecenie 1" }, names());
            period.SelectedIndex = 0;
            company.SelectedIndex = company.Items.IndexOf("Beta");
            Assert.Equal(new[] { "Zlecenie 3" }, names());
            company.SelectedIndex = 0;
            // "Z wybranego okresu" of today alone takes the whole of its last day.
            period.SelectedIndex = 4;
            ControlPeriod range = App.Field<ControlPeriod>(screen, "cPeriod");
            App.Field<ComboBox>(range, "comboBoxPeriod").SelectedIndex = 1;
            App.Field<DateTimePicker>(range, "dateTimePickerFrom").Value = DateTime.Today;
            Assert.Equal(new[] { "Zlecenie 1" }, names());
            period.SelectedIndex = 0;

            // "Przelicz": time, operations, employees and materials of each listed production.
            App.Click(screen, "buttonReport_Click");
            DataViewRow row = (DataViewRow)view.mRows.Single(r => r.mTag == first);
            // Cells 3 to 8: first start 8:00, last end 12:00, time 6:30, two orders (Cięcie,
            // Spawanie), two employees, and the 4 units of "Stal".
            Assert.Equal(new[] { Helper.ToDateTime(day.AddHours(8)), Helper.ToDateTime(day.AddHours(12)), "6:30", "2", "2", "4" },
                row.mCells.Skip(3).Take(6).Select(cell => cell.mText).ToArray());
            // The summary row, which templates print, totals the time of both listed orders.
            Assert.Equal("7:30", view.mRowSummary.mCells[5].mText);

            // "Edytuj" through FormProduction: the row shows the new name.
            view.Select(row);
            App.Answer<FormProduction>(form =>
                {
                    App.Field<TextBox>(form.cProduction, "textBoxName").Text = "Zlecenie 1a";
                    App.Field<Button>(form, "buttonOk").PerformClick();
                }, () => App.Click(screen, "menuItemEdit_Click"));
            Assert.Equal("Zlecenie 1a", row.mCells[1].mText);
            // Renaming keeps the computed time of the row.
            Assert.Equal("6:30", row.mCells[5].mText);

            // "Usuń": the summary then totals only the order that is left.
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemove_Click"));
            // "Zlecenie 1" was the selected row, so only the 1:00 of "Zlecenie 3" is left.
            Assert.Equal("1:00", view.mRowSummary.mCells[5].mText);
        }

        [Fact]
        public void TemplateMenuPreviewsAndPrintsWithoutPrinterAndExportsPdf()
        {
            App.Start();
            // Sixty rows are more than one page holds, which the page count of the PDF below
            // checks.
            for (int i = 1; i <= 60; i++) NewProduction("Zlecenie " + i, 0, null, DateTime.Now);
            SaveTemplate("Podstawowy");
            ControlProductions screen = App.Show<ControlProductions>("OrdersProduction");

            // "Szablony" -> "Podstawowy" -> "Podgląd wydruku" / "Drukuj": the template is opened;
            // with no printer installed the program says so and prints nothing, with one the
            // preview or the print dialog opens (and is cancelled here).
            bool printer = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0;
            ToolStripMenuItem template = MenuItem(TemplateMenu(screen), "Podstawowy");
            foreach (string action in new[] { "Podgląd wydruku", "Drukuj" })
            {
                Form shown = null;
                // Every modal form that opens is cancelled and remembered, so nothing is printed
                // and the test does not wait on a dialog.
                App.Answer(form => form.Modal, form => { shown = form; form.DialogResult = DialogResult.Cancel; },
                    () => MenuItem(template, action).PerformClick());
                if (!printer)
                    Assert.Equal("Błąd drukowania", shown.Text);
                else if (action == "Podgląd wydruku")
                    Assert.IsType<PrintPreviewDialogEx>(shown);
            }

            // Eksportuj -> Pdf: the file named in the save dialog holds the 60 rows on two pages.
            string file = Path.Combine(Settings.mDataPath, "zlecenia.pdf");
            App.Answer(form => form.Text == "Eksportuj", form =>
                {
                    // The file name box of the save dialog is the combo box whose text ends with
                    // ".pdf".
                    form.Controls.OfType<ComboBox>().Single(box => box.Text.EndsWith(".pdf")).Text = file;
                    form.Controls.OfType<Button>().Single(button => button.Text == "Save").PerformClick();
                }, () => App.Click(screen, "menuItemExportPdf_Click"));
            Assert.Equal(file, Export.mFilename);
            Assert.Equal(2, PdfReader.Open(file, PdfDocumentOpenMode.Import).PageCount);

            // The template's own "Lp." column is kept beside the screen's columns.
            Template opened = Template.Open("Kontrola zleceń - Podstawowy.dat");
            // "#lp" is not one of the columns that SaveTemplate wrote.
            Assert.True(opened.CheckTableData("#lp", (ControlTemplateTable)opened.mMain[0]));
        }

        [Fact]
        public void NewLabelTemplateOfMaterialyBecomesTheActiveLabelTemplate()
        {
            App.Start();
            ControlMaterial screen = App.Show<ControlMaterial>("Material");
            ToolStripMenuItem labels = MenuItem(App.Field<ToolStripMenuItem>(screen, "menuItemBarcode"), "Szablony");
            // Confirms FormTemplateNew as it opens, then names and saves the template in
            // FormTemplate.
            System.Action<string> create = name => App.Answer<FormTemplate>(form =>
                {
                    App.Field<ToolStripTextBox>(form, "toolStripTextBoxName").Text = name;
                    App.Field<Button>(form, "buttonOk").PerformClick();
                }, () => App.Answer<FormTemplateNew>(form => App.Field<Button>(form, "buttonOk").PerformClick(),
                    () => MenuItem(labels, "Utwórz nowy").PerformClick()));

            create("Etykieta");
            Assert.Equal("Etykieta", screen.mTemplateBarcodeActive);
            // A new label template leaves the active print template as it was.
            Assert.Equal("Podstawowy", screen.mTemplateActive);
            Assert.Equal("Active", MenuItem(labels, "Etykieta").Image.Tag);

            // "Usuń" fills the menu again as the label menu, so the next new one is a label too.
            App.AnswerMessage(DialogResult.Yes, () => MenuItem(MenuItem(labels, "Etykieta"), "Usuń").PerformClick());
            create("Mała");
            Assert.Equal("Mała", screen.mTemplateBarcodeActive);
        }

        [Fact]
        public void NewTemplateMadeInTheDesignerIsSavedAndListedInTheMenu()
        {
            App.Start();
            ControlProductions screen = App.Show<ControlProductions>("OrdersProduction");
            ToolStripMenuItem menu = TemplateMenu(screen);

            // "Utwórz nowy" -> empty template -> designer: a text block in the body, named "Wąski".
            App.Answer<FormTemplate>(form =>
                {
                    // The mouse-down point is where the text block is placed; the loaded copy
                    // below must keep (20, 30).
                    App.Call(form, "panel_MouseDown", App.Field<Panel>(form, "panelMain"), new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));
                    App.Click(form, "menuItemAddText_Click");
                    App.Field<ToolStripTextBox>(form, "toolStripTextBoxName").Text = "Wąski";
                    App.Field<Button>(form, "buttonOk").PerformClick();
                }, () => App.Answer<FormTemplateNew>(form => App.Field<Button>(form, "buttonOk").PerformClick(),
                    () => MenuItem(menu, "Utwórz nowy").PerformClick()));
            Assert.NotNull(MenuItem(menu, "Wąski"));

            // A second one copied from it keeps its block.
            App.Answer<FormTemplate>(form =>
                {
                    App.Field<ToolStripTextBox>(form, "toolStripTextBoxName").Text = "Kopia";
                    App.Field<Button>(form, "buttonOk").PerformClick();
                }, () => App.Answer<FormTemplateNew>(form =>
                    {
                        App.Field<RadioButton>(form, "radioButtonCopyFromExist").Checked = true;
                        App.Field<Button>(form, "buttonOk").PerformClick();
                    }, () => MenuItem(menu, "Utwórz nowy").PerformClick()));
            // Skips the first item of the submenu. The rest are the templates, sorted so their
            // order in the menu does not matter.
            Assert.Equal(new[] { "Kopia", "Wąski" }, menu.DropDownItems.OfType<ToolStripMenuItem>().Skip(1).Select(item => item.Text).OrderBy(text => text));

            Template copy = new Template();
            Assert.True(copy.Load("Kontrola zleceń - Kopia.dat"));
            // The loaded template is bound to the screen that is open, not to a new one.
            Assert.Same(screen, copy.mModule);
            Assert.Equal(new Point(20, 30), Assert.IsType<ControlTemplateText>(Assert.Single(copy.mMain)).Location);
        }

        [Fact]
        public void SettingsSavedAtCloseComeBackAtTheNextStart()
        {
            App.Start();
            Parameter.Set("CompanyName", "Firma");
            User manager = new User();
            manager.mName = "Kierownik";
            manager.mGroup = Group.mAny;
            manager.SetPassword("hala");
            manager.Insert();
            // The logged user is what the next start must bring back as Settings.mUserLogged.
            Assert.True(manager.Login("hala"));
            SaveTemplate("Wąski");
            SaveTemplate("Szeroki");
            string basePath = Settings.mBasePath;

            // The user widens a column and sets a template active, then closes the program.
            ControlProductions screen = App.Show<ControlProductions>("OrdersProduction");
            // 321 is only a width unlikely to be a default, so reading it back proves it was
            // saved.
            App.Field<ControlDataView>(screen, "cDataView").mColumns[1].mSize = 321;
            MenuItem(MenuItem(TemplateMenu(screen), "Wąski"), "Ustaw").PerformClick();
            // Closing the main window: FormData.Set and Settings.Save.
            using (FormMain closing = new FormMain())
            {
                closing.SetCloseSilent();
                App.Call(closing, "FormMain_FormClosing", closing, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }

            // A new start: FormMain's Load reads the settings file.
            Settings.mBasePath = "";
            Settings.mUserLogged = "";
            ControlProductions.mData = null;
            // The main window of the other tests is kept for them.
            FormMain main = FormMain.mInstance;
            try
            {
                using (FormMain form = new FormMain())
                {
                    form.Show();
                    Assert.Equal(basePath, Settings.mBasePath);
                    Assert.Equal("Kierownik", Settings.mUserLogged);

                    ControlLicence licence = null;
                    // Waits for the licence screen, which appears after the form is shown.
                    App.Pump(() => (licence = Module.mInit.Controls.OfType<ControlLicence>().FirstOrDefault()) != null);
                    // The trial button gets past the licence screen, which leads on to the user
                    // list.
                    licence.Controls.Find("buttonTrial", true).OfType<Button>().Single().PerformClick();
                    ListView users = Module.mInit.Controls.Find("listView", true).OfType<ListView>().Single();
                    // Waits until the list is filled before its selection is read.
                    App.Pump(() => users.Items.Count > 0);
                    Assert.Equal("Kierownik", users.SelectedItems[0].Text);

                    screen = App.Show<ControlProductions>("OrdersProduction");
                    Assert.Equal(321, App.Field<ControlDataView>(screen, "cDataView").mColumns[1].mSize);
                    Assert.Equal("Wąski", screen.mTemplateActive);
                    Assert.Equal("Active", MenuItem(TemplateMenu(screen), "Wąski").Image.Tag);
                }
            }
            finally { FormMain.mInstance = main; }
        }

    }
}
