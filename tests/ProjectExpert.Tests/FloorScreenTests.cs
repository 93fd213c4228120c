/*
 * Drives whole screens through App.Start and App.Show. Their handlers are invoked by name, and the
 * modal dialogs they open are answered with App.Answer and App.AnswerMessage. Results are checked
 * in the screen's ControlDataView rows and, after Db.Reload or Event.Select, in the stored lists.
 * NewCard fills the static mCutting and mCard that Register reads, so it must run first in any
 * method that registers. Click simulates a cell click with Shift or Alt held by writing Mono's X11
 * keyboard state through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// "Czynności", "Materiały", "Rejestracje" and "Podgląd czynności" driven through their own
    /// menus and buttons, as Module shows them.
    /// </summary>
    [Collection("Db")]
    public class FloorScreenTests
    {
        private static readonly DateTime mDay = new DateTime(2024, 3, 4);
        /// <summary>
        /// Static, set by NewCard; until NewCard runs again they still point at objects from an
        /// earlier database.
        /// </summary>
        private static Order mCutting;
        private static Action mCard;

        /// <summary>
        /// An operation on a route card of a new production: what a registration's barcode names.
        /// </summary>
        private static void NewCard()
        {
            mCutting = new Order();
            mCutting.mName = "Cięcie";
            mCutting.mBarcode = "CIE";
            // Inserted before use so GetBarcode can build barcodes from a stored order.
            mCutting.Insert();
            Production production = new Production();
            production.mName = "Zlecenie 1";
            // The production is stored first so its id can go into the card's mProductionId.
            production.Insert();
            mCard = new Action();
            mCard.mName = "Przewodnik 1";
            mCard.mProductionId = production.mId;
            mCard.Insert();
            // The card is also added to the production's in-memory list, matching the rows just
            // written.
            production.mActions.Add(mCard);
        }

        /// <summary>
        /// A registration as a terminal writes it.
        /// </summary>
        private static void Register(Employee employee, DateTime time, bool begin)
        {
            Event evt = new Event();
            evt.mEmployeeId = employee.mId;
            evt.mDateTime = time;
            // begin true gives the card's begin barcode and false its end barcode, which is how a
            // pair becomes a period.
            evt.mBarcode = mCard.GetBarcode(mCutting, begin);
            evt.Insert();
        }

        private static void Ok(Form form)
        {
            App.Field<Button>(form, "buttonOk").PerformClick();
        }

        private static string[] Column(ControlDataView view, string name)
        {
            // A header not found gives -1, and the cell lookup then throws, so a renamed column
            // fails loudly.
            int index = view.mColumns.FindIndex(column => column.mName == name);
            // Values come in the view's current row order, so checks that do not sort rely on the
            // screen's own ordering.
            return view.mRows.Select(row => row.mCells[index].mText).ToArray();
        }

        private static DataViewRow Row(ControlDataView view, string text)
        {
            // Single throws unless exactly one row has a cell containing the text, so each call
            // also asserts uniqueness.
            return view.mRows.Single(row => row.mCells.Any(cell => cell.mText.Contains(text)));
        }

        /// <summary>
        /// A click on a cell of the list (scrolled, not frozen) with keys held: Shift, Alt or none.
        /// Control.ModifierKeys reads Mono's X11 keyboard state, which is set here as a key event
        /// on the focused window sets it.
        /// </summary>
        private static void Click(ControlDataView view, DataViewCell cell, Keys keys)
        {
            object keyboard = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // The table is indexed by virtual key code: 0x10 is the Shift key and 0x12 the Alt
            // (Menu) key; the Keys.Shift and Keys.Alt modifier values differ, hence the mapping.
            byte[] state = App.Field<byte[]>(keyboard, "key_state_table");
            // With no key held, key is 0 and entry 0 is set to 0, so nothing is marked down.
            int key = keys == Keys.Shift ? 0x10 : keys == Keys.Alt ? 0x12 : 0;
            PictureBox box = App.Field<PictureBox>(view, "pictureBox");
            // Column start minus horizontal scroll plus 5 px lands inside the drawn cell. For y, a
            // 20 px header, 18 px rows, row 2 and no scroll give 20 + 36 + 5 = 61.
            int x = cell.mColumn.mBegin - view.mColOffset + 5;
            int y = view.mHeadSize + cell.mRow.mIndex * view.mRowSize - view.mRowOffset + 5;
            // 0x80, the high bit, marks the key as down.
            state[key] = (byte)(key == 0 ? 0 : 0x80);
            // The finally clears the key even if a handler throws, so Shift or Alt is not left
            // held for later code.
            try
            {
                // MouseDown first, then Click, as a real click reaches the picture box.
                App.Call(view, "pictureBox_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                App.Call(view, "pictureBox_Click", box, EventArgs.Empty);
            }
            finally { state[key] = 0; }
        }

        /// <summary>
        /// One method covers both screens, which share ControlModule and the same dialog field
        /// names.
        /// </summary>
        [Theory]
        [InlineData("Order")]
        [InlineData("Material")]
        public void OperationsAndMaterialsAddedEditedImportedAndRemoved(string name)
        {
            App.Start();
            ControlModule screen = App.Show<ControlModule>(name);
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");

            // The first modal form that appears is filled and confirmed while the "Dodaj" handler
            // waits for it.
            App.Answer(form => form.Modal, form =>
            {
                App.Field<TextBox>(form, "textBoxName").Text = "Gięcie";
                App.Field<TextBox>(form, "textBoxCode").Text = "C1";
                Ok(form);
            }, () => App.Click(screen, "menuItemAdd_Click"));
            Assert.Equal(new[] { "Gięcie" }, Column(view, "Nazwa"));
            // Edit works on the selection, so the only row is selected first.
            view.Select(view.mRows[0]);
            App.Answer(form => form.Modal, form => { App.Field<TextBox>(form, "textBoxBarcode").Text = "111"; Ok(form); },
                () => App.Click(screen, "menuItemEdit_Click"));
            Assert.Equal(new[] { "111" }, Column(view, "Kod kreskowy"));

            // A user without the right to edit them edits the name in place (Alt+click, type,
            // leave): nothing changes.
            User.mLogged = new User { mEditOrders = false };
            // Alt+click opens the in-place editor over the cell.
            Click(view, view.mRows[0].mCells[0], Keys.Alt);
            TextBox editor = App.Field<TextBox>(view, "mTextBox");
            editor.Text = "Zmiana";
            // Leaving the editor is where the text would be committed; with mEditOrders false it
            // is not.
            App.Call(view, "textBox_Leave", editor, EventArgs.Empty);
            // The administrator is logged back in so the remaining steps run with full rights.
            User.mLogged = User.Get(1);
            Assert.Equal(new[] { "Gięcie" }, Column(view, "Nazwa"));

            // "Importuj": code C1 is renamed, C2 is added, and the list is built again.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "Cięcie;C1;111\nSpawanie;C2;222\n", Encoding.Default);
            App.Answer(form => form.Modal, form =>
            {
                // Ok before a file is chosen does nothing yet.
                Ok(form);
                App.Field<OpenFileDialog>(form, "openFileDialog").FileName = path;
                App.Field<ComboBox>(form, "comboBoxSeparator").SelectedIndex = 2;
                // The summary message the import shows is answered with OK.
                App.AnswerMessage(DialogResult.OK, () => Ok(form));
            }, () => App.Click(screen, "menuItemImport_Click"));
            File.Delete(path);
            // C1 held "Gięcie" and is renamed "Cięcie"; C2 "Spawanie" is new, so two rows remain.
            Assert.Equal(new[] { "Cięcie", "Spawanie" }, Column(view, "Nazwa").OrderBy(text => text));

            view.Select(Row(view, "Cięcie"));
            // Yes answers the removal confirmation.
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemove_Click"));
            Assert.Equal(new[] { "Spawanie" }, Column(view, "Nazwa"));
            // The reload shows the removal reached the database, not just the list.
            Db.Reload();
            Assert.Equal(new[] { "Spawanie/C2/222" }, name == "Order"
                ? Order.mList.Select(item => item.mName + "/" + item.mCode + "/" + item.mBarcode)
                : Material.mList.Select(item => item.mName + "/" + item.mCode + "/" + item.mBarcode));
        }

        [Fact]
        public void OperationsTakeAShiftRangeUpwardsAndAScrolledCellIsEditedWhereItIsDrawn()
        {
            App.Start();
            foreach (string name in new[] { "Cięcie", "Gięcie", "Spawanie" })
            {
                Order order = new Order();
                order.mName = name;
                // Orders are stored before the screen opens, so it lists all three when shown.
                order.Insert();
            }
            ControlOrder screen = App.Show<ControlOrder>("Order");
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");

            // Shift+click on a row above the selected one selects both and the rows between.
            Click(view, view.mRows[2].mCells[0], Keys.None);
            // A plain click on row 2 first, then Shift on row 0, so the range runs upwards across
            // row 1.
            Click(view, view.mRows[0].mCells[0], Keys.Shift);
            Assert.Equal(new[] { "Cięcie", "Gięcie", "Spawanie" },
                view.mSelection.Select(row => ((DataViewRow)row).mCells[0].mText).OrderBy(text => text));

            // "Nazwa" widened past the window and the list scrolled to its end: the editor of
            // "Kod kreskowy" opens over the cell.
            view.mColumns[0].mSize = 1500;
            // Recomputes column positions and the horizontal scroll range after the width change.
            view.SetColumnsSize();
            HScrollBar bar = App.Field<HScrollBar>(view, "mHScrollBar");
            // Maximum - LargeChange + 1 is the furthest value a Windows Forms scroll bar reaches
            // by user scrolling.
            bar.Value = bar.Maximum - bar.LargeChange + 1;
            DataViewCell cell = view.mRows[1].mCells[2];
            Click(view, cell, Keys.Alt);
            // A positive offset shows the list really scrolled, so the next check tests the
            // offset.
            Assert.True(view.mColOffset > 0);
            // The editor sits 2 px inside the cell in view coordinates, so without subtracting the
            // offset it would open far to the right.
            Assert.Equal(cell.mColumn.mBegin - view.mColOffset + 2, App.Field<TextBox>(view, "mTextBox").Left);
        }

        /// <summary>
        /// "Rejestracje" for one day ("Dzienny" from mDay), the employee chosen by index (0 is
        /// "- Dowolny -"), after "Przelicz".
        /// </summary>
        private static ControlEvents ShowEvents(int employee)
        {
            ControlEvents screen = App.Show<ControlEvents>("Events");
            // Index 1 is the daily period, so the one date below bounds the view.
            App.Field<ComboBox>(screen.cPeriod, "comboBoxPeriod").SelectedIndex = 1;
            App.Field<DateTimePicker>(screen.cPeriod, "dateTimePickerFrom").Value = mDay;
            screen.comboBoxEmployee.SelectedIndex = employee;
            // Nothing is listed until the show button's handler runs.
            App.Click(screen, "buttonShow_Click");
            return screen;
        }

        [Fact]
        public void RegistrationsOfAnyEmployeeAddedEditedClearedAndRemoved()
        {
            App.Start();
            Employee jan = App.NewEmployee("Nowak Jan");
            App.NewEmployee("Kowalski Adam");
            NewCard();
            Register(jan, mDay.AddHours(8), true);
            // Jan 08:00 to 10:00 forms one period of "2:00".
            Register(jan, mDay.AddHours(10), false);
            ControlEvents screen = ShowEvents(0);
            ControlDataView events = App.Field<ControlDataView>(screen, "cDataViewEvents");
            ControlDataView periods = App.Field<ControlDataView>(screen, "cDataViewPeriods");
            Assert.Equal(new[] { "2:00" }, Column(periods, "Czas"));

            // "Dodaj": Adam begins at 12:00; the periods of the whole day are paired again.
            App.Answer<FormOrderEvent>(form =>
            {
                // The new begin has no end, so its period shows "brak" for the time.
                App.Field<ComboBox>(form, "comboBoxEmployee").SelectedIndex = 1;
                App.Field<DateTimePicker>(form, "dateTimePicker").Value = mDay.AddHours(12);
                App.Field<TextBox>(form, "textBoxBarcode").Text = mCard.GetBarcode(mCutting, true);
                Ok(form);
            }, () => App.Click(screen, "menuItemAddEvent_Click"));
            // Two terminal registrations plus the added one.
            Assert.Equal(3, events.mRows.Count);
            Assert.Equal(new[] { "2:00", "brak" }, Column(periods, "Czas"));

            // "Edytuj" moves Jan's end to 11:00, "Usuń korekte" brings back 10:00.
            events.Select(Row(events, "10:00:00"));
            App.Answer<FormOrderEvent>(form =>
            {
                // Moving the end to 11:00 makes Jan's period 3:00.
                App.Field<DateTimePicker>(form, "dateTimePicker").Value = mDay.AddHours(11);
                Ok(form);
            }, () => App.Click(screen, "menuItemEditEvent_Click"));
            Assert.Equal(new[] { "3:00", "brak" }, Column(periods, "Czas"));
            // The edited row now shows 11:00:00, which is how it is found.
            events.Select(Row(events, "11:00:00"));
            // Clearing the correction brings back the recorded 10:00, so the time returns to 2:00.
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemClearEvent_Click"));
            Assert.Equal(new[] { "2:00", "brak" }, Column(periods, "Czas"));

            // "Usuń": the added begin is deleted, the recorded end only marked removed.
            events.Select(Row(events, "12:00:00"));
            // The added 12:00 begin is removed first; only the two terminal rows stay listed.
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemoveEvent_Click"));
            events.Select(Row(events, "10:00:00"));
            // The recorded end stays listed as removed, so Jan's begin is left without an end and
            // shows "brak".
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemoveEvent_Click"));
            Assert.Equal(2, events.mRows.Count);
            Assert.Equal(new[] { "brak" }, Column(periods, "Czas"));
            Event.Select(mDay, mDay.AddDays(1));
            // In list order, the begin is not removed and the end is.
            Assert.Equal(new[] { false, true }, ProductionEvent.mList.Select(evt => evt.IsRemoved()));
        }

        [Fact]
        public void PeriodOfOneEmployeeAddedEditedAndRemoved()
        {
            App.Start();
            App.NewEmployee("Nowak Jan");
            NewCard();
            // Index 1 fixes the employee, so the period dialog is used for that one person.
            ControlEvents screen = ShowEvents(1);
            ControlDataView events = App.Field<ControlDataView>(screen, "cDataViewEvents");
            ControlDataView periods = App.Field<ControlDataView>(screen, "cDataViewPeriods");

            App.Answer<FormOrderPeriod>(form =>
            {
                App.Field<DateTimePicker>(form, "dateTimePickerBegin").Value = mDay.AddHours(8);
                App.Field<DateTimePicker>(form, "dateTimePickerEnd").Value = mDay.AddHours(9.5);
                App.Field<TextBox>(form, "textBoxBarcodeBegin").Text = mCard.GetBarcode(mCutting, true);
                App.Field<TextBox>(form, "textBoxBarcodeEnd").Text = mCard.GetBarcode(mCutting, false);
                Ok(form);
            }, () => App.Click(screen, "menuItemAddPeriod_Click"));
            // One period made in the dialog stores two registrations.
            Assert.Equal(2, events.mRows.Count);
            Assert.Equal(new[] { "1:30" }, Column(periods, "Czas"));

            periods.Select(periods.mRows[0]);
            App.Answer<FormOrderPeriod>(form =>
            {
                App.Field<DateTimePicker>(form, "dateTimePickerEnd").Value = mDay.AddHours(10);
                Ok(form);
            }, () => App.Click(screen, "menuItemEditPeriod_Click"));
            // Ending at 10:00 instead of 09:30 gives a length of 2:00.
            Assert.Equal(new[] { "10:00", "2:00" }, new[] { Column(periods, "Zakończenie")[0], Column(periods, "Czas")[0] });
            // Row throws unless exactly one event row shows 10:00:00, so this line is itself a
            // check.
            Row(events, "10:00:00");

            periods.Select(periods.mRows[0]);
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemovePeriod_Click"));
            Assert.Empty(periods.mRows);
            Assert.Empty(events.mRows);
            Event.Select(mDay, mDay.AddDays(1));
            // Registrations made in the dialog are deleted outright on removal; none are left
            // marked removed.
            Assert.Empty(ProductionEvent.mList);
        }

        [Fact]
        public void OrderStatusShowsWhoWorksNowAndWhatEndedAndTheEmployeesRegistrations()
        {
            App.Start();
            Employee jan = App.NewEmployee("Nowak Jan");
            Employee adam = App.NewEmployee("Kowalski Adam");
            Employee ewa = App.NewEmployee("Zielińska Ewa");
            NewCard();
            // Now is read once so each registration's time is a fixed offset from it.
            DateTime now = DateTime.Now;
            // Jan begins 90 minutes ago and has not ended, giving "Czas: 1:30".
            Register(jan, now.AddMinutes(-90), true);
            Register(adam, now.AddMinutes(-150), true);
            // Adam works from 150 to 60 minutes ago, 90 minutes, so his row shows the end and
            // 1:30.
            Register(adam, now.AddMinutes(-60), false);
            ControlOrderStatus screen = App.Show<ControlOrderStatus>("OrderStatus");
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");
            App.Click(screen, "buttonShow_Click");

            // Rows are found by the employee in their tag; Single throws if an employee has no row
            // or two.
            Func<Employee, DataViewRow> row = employee => view.mRows.Single(item => ((StatusItem)item.mTag).mEmployee == employee);
            Assert.Equal(new[] { "Cięcie", "Czas: 1:30" }, new[] { row(jan).mCells[3].mText, row(jan).mCells[5].mText });
            // Helper.ToTime formats the expected end time the same way the screen does.
            Assert.Equal("Zakończenie: " + Helper.ToTime(now.AddMinutes(-60)) + ", czas: 1:30", row(adam).mCells[5].mText);
            Assert.Equal("", row(ewa).mCells[5].mText);

            // A double click on a row lists that employee's registrations.
            view.Select(row(adam));
            // The "Edit" handler opens FormStatus modally for the selected employee.
            App.Answer<FormStatus>(form =>
            {
                // Adam's two registrations are listed begin first, then end.
                Assert.Equal(new[] { "Rozpoczęcie", "Zakończenie" },
                    App.Field<ListView>(form, "listView").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
                // Closing the form ends the dialog the handler opened.
                form.Close();
            }, () => App.Click(screen, "Edit"));
        }
    }
}
