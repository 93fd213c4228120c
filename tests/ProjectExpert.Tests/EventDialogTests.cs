/*
 * Exercises FormOrderEvent and FormOrderPeriod against a new database and reads the day back
 * through Event.Select to see what each dialog wrote. An Event row holds an employee, a time and a
 * barcode; a ProductionEvent wraps one in mMain, and a ProductionPeriod pairs a begin with an end.
 * Events inserted directly stand for registrations a terminal wrote. Those made in a dialog report
 * IsAdded, and editing a terminal's one marks it corrected while keeping the recorded time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// The registration dialogs of "Rejestracje", driven as the screen opens them and shown without
    /// a modal loop.
    /// </summary>
    [Collection("Db")]
    public class EventDialogTests
    {
        /// <summary>
        /// A fixed day keeps every time here as mDay plus a number of hours, inside the window Load
        /// reads.
        /// </summary>
        private static readonly DateTime mDay = new DateTime(2024, 3, 4);

        /// <summary>
        /// A route card of a new production and an operation: the pieces of a registration's
        /// barcode.
        /// </summary>
        private static Action NewAction(Order order)
        {
            order.mName = "Cięcie";
            order.mBarcode = "CIE";
            // The order is inserted so it has an id before barcodes are built from it.
            order.Insert();
            Production production = new Production();
            production.mName = "Zlecenie 1";
            // The production is inserted first so its mId exists for the action's mProductionId.
            production.Insert();
            Action action = new Action();
            action.mName = "Przewodnik 1";
            action.mProductionId = production.mId;
            action.Insert();
            // The production's in-memory action list gets the card too, so the objects agree with
            // the rows just written without a reload.
            production.mActions.Add(action);
            return action;
        }

        private static List<ProductionEvent> Load()
        {
            // The window runs from midnight to 23:59:59 of mDay; the result is the static list
            // Select filled, not a copy.
            Event.Select(mDay, mDay.Add(new TimeSpan(23, 59, 59)));
            return ProductionEvent.mList;
        }

        [Fact]
        public void OrderEventDialogAddsOnOkOnlyAndMarksAnEditedRegistrationCorrected()
        {
            Db.Open();
            Employee jan = App.NewEmployee("Nowak Jan");
            Employee adam = App.NewEmployee("Kowalski Adam");
            // The group order matters: comboBoxEmployee index 1 ends up as adam, as the employee
            // id checked after Ok shows.
            List<Employee> group = new List<Employee> { jan, adam };

            // "Dodaj" with "- Dowolny -", as menuItemAddEvent_Click prepares it; Anuluj first.
            ProductionEvent evt = new ProductionEvent();
            evt.mMain = new Event();
            // The wrapper is prepared as a new, added registration at mDay, the state the screen's
            // "Dodaj" gives it.
            evt.mMain.mStatus = Event.Status.Added;
            evt.DateTime = mDay;
            using (FormOrderEvent form = new FormOrderEvent(evt, null, group))
            {
                form.Show();
                App.Field<TextBox>(form, "textBoxBarcode").Text = "R000001CIE";
                App.Field<Button>(form, "buttonCancel").PerformClick();
            }
            // Cancel wrote nothing, so the day is still empty.
            Assert.Empty(Load());
            // The same evt object is opened again; the first, cancelled dialog did not store it.
            using (FormOrderEvent form = new FormOrderEvent(evt, null, group))
            {
                form.Show();
                App.Field<ComboBox>(form, "comboBoxEmployee").SelectedIndex = 1;
                // 7.5 hours after midnight is 07:30, the time checked after the reload.
                App.Field<DateTimePicker>(form, "dateTimePicker").Value = mDay.AddHours(7.5);
                App.Field<TextBox>(form, "textBoxBarcode").Text = "R000001CIE";
                App.Field<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The dialog fills and keeps the object it was given rather than making a new one.
                Assert.Same(evt, form.mEvent);
            }
            Event added = Assert.Single(Load()).mMain;
            Assert.Equal(adam.mId, added.mEmployeeId);
            Assert.Equal(mDay.AddHours(7.5), added.mDateTime);
            Assert.Equal("R000001CIE", added.mBarcode);
            Assert.True(added.IsAdded());

            // A registration written by a terminal, edited with its employee fixed.
            Event recorded = new Event();
            recorded.mEmployeeId = jan.mId;
            recorded.mDateTime = mDay.AddHours(8);
            recorded.mBarcode = "Z000001CIE";
            // Inserted directly, like a terminal's write, with no added or corrected status.
            recorded.Insert();
            evt = Load().Find(item => item.mMain.mId == recorded.mId);
            // An employee and no group are passed, so the employee choice is disabled and stays
            // jan.
            using (FormOrderEvent form = new FormOrderEvent(evt, jan, null))
            {
                form.Show();
                Assert.False(App.Field<ComboBox>(form, "comboBoxEmployee").Enabled);
                // 8.25 hours is 08:15; the terminal's 08:00 must survive as the recorded time.
                App.Field<DateTimePicker>(form, "dateTimePicker").Value = mDay.AddHours(8.25);
                App.Field<Button>(form, "buttonOk").PerformClick();
            }
            Event corrected = Load().Find(item => item.mMain.mId == recorded.mId).mMain;
            Assert.True(corrected.IsCorrected());
            Assert.Equal(jan.mId, corrected.mEmployeeId);
            Assert.Equal(mDay.AddHours(8.25), corrected.mDateTime);
            // The correction keeps the original 08:00 in mRecordedDateTime, while mDateTime holds
            // the new 08:15.
            Assert.Equal(mDay.AddHours(8), corrected.mRecordedDateTime);
        }

        [Fact]
        public void OrderPeriodDialogMakesAPeriodFromTwoNewRegistrationsAndEndsAnOpenOne()
        {
            Db.Open();
            Employee jan = App.NewEmployee("Nowak Jan");
            Order cutting = new Order();
            Action card = NewAction(cutting);

            // "Dodaj" in the periods table: a new period for an employee chosen from the group.
            ProductionPeriod period = new ProductionPeriod();
            // Given no fixed employee and a one-employee list, the dialog makes the period for
            // jan.
            using (FormOrderPeriod form = new FormOrderPeriod(period, mDay, null, new List<Employee> { jan }))
            {
                form.Show();
                App.Field<DateTimePicker>(form, "dateTimePickerBegin").Value = mDay.AddHours(8);
                // 08:00 to 09:30 gives the "1:30" length checked below.
                App.Field<DateTimePicker>(form, "dateTimePickerEnd").Value = mDay.AddHours(9.5);
                App.Field<TextBox>(form, "textBoxBarcodeBegin").Text = card.GetBarcode(cutting, true);
                App.Field<TextBox>(form, "textBoxBarcodeEnd").Text = card.GetBarcode(cutting, false);
                App.Field<Button>(form, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // A period made wholly in the dialog leaves mBegin and mEnd false; the open-period
                // case below sets mBegin.
                Assert.False(form.mBegin);
                Assert.False(form.mEnd);
                Assert.Same(period, form.mPeriod);
            }
            Assert.True(period.IsOk());
            Load();
            // Get is called after Load, so it pairs the registrations Select just read.
            ProductionPeriod read = Assert.Single(ProductionPeriod.Get(jan, null, mDay, mDay.AddDays(1)));
            Assert.Equal("1:30", read.GetLengthFull());
            Assert.True(read.mBegin.IsAdded() && read.mEnd.IsAdded());
            // ProductionString names the production the route card belongs to.
            Assert.Equal("Zlecenie 1", read.ProductionString);

            // A begin that a terminal wrote, never ended: the dialog adds the end and says so.
            Event begin = new Event();
            begin.mEmployeeId = jan.mId;
            begin.mDateTime = mDay.AddHours(12);
            begin.mBarcode = card.GetBarcode(cutting, true);
            // A begin at 12:00 with no end, as a terminal might leave it.
            begin.Insert();
            Load();
            // Index 0 is the 08:00 period made above, so index 1 is the open one from 12:00.
            period = ProductionPeriod.Get(jan, null, mDay, mDay.AddDays(1))[1];
            Assert.False(period.IsEnd());
            using (FormOrderPeriod form = new FormOrderPeriod(period, mDay, jan, null))
            {
                form.Show();
                // The dialog fills the end barcode from the begin's card, the end form of the same
                // barcode.
                Assert.Equal(card.GetBarcode(cutting, false), App.Field<TextBox>(form, "textBoxBarcodeEnd").Text);
                App.Field<Button>(form, "buttonOk").PerformClick();
                Assert.True(form.mBegin);
                Assert.False(form.mEnd);
            }
            Load();
            read = ProductionPeriod.Get(jan, null, mDay, mDay.AddDays(1))[1];
            // No end time was set, yet the stored end is 13:00, one hour after the 12:00 begin.
            Assert.Equal(new[] { "12:00", "13:00" }, new[] { read.GetBeginTimeFull(), read.GetEndTimeFull() });
            // The terminal's begin stays as written, not corrected, while the end is a new, added
            // registration.
            Assert.False(read.mBegin.IsCorrected());
            Assert.True(read.mEnd.IsAdded());
        }
    }
}
