/*
 * Checks that production registrations, written as a terminal writes them, pair into each
 * employee's periods, and that these periods feed the production report and the operations control
 * screen. Each test calls Db.Open, builds employees, orders and route cards through the helpers
 * below, and registers begin and end barcodes made by Action.GetBarcode. Periods selects the day's
 * events with Event.Select and then asks ProductionPeriod for one employee's periods. Later tests
 * correct, remove, erase and add registrations, total a production's report with its materials,
 * and check night time and BHP sums in the grid, including after an edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// The Db collection keeps these tests from running in parallel with the other classes in it,
    /// since they share one database and static lists such as ProductionEvent.mList.
    /// </summary>
    [Collection("Db")]
    public class ProductionTests
    {
        /// <summary>
        /// A fixed day, so each time in the tests is an offset from its midnight, e.g.
        /// mDay.AddHours(10.5) is 10:30.
        /// </summary>
        private static readonly DateTime mDay = new DateTime(2024, 3, 4);

        /// <summary>
        /// Inserts the order so it gets an id. bhp1 and bhp2 are its two BHP factors, and the
        /// control screen test multiplies them by a period's length.
        /// </summary>
        private static Order NewOrder(string name, string barcode, float bhp1, float bhp2)
        {
            Order order = new Order();
            order.mName = name;
            order.mBarcode = barcode;
            order.mBHPI = bhp1;
            order.mBHPII = bhp2;
            order.Insert();
            return order;
        }

        /// <summary>
        /// A production with one route card, stored as FormProduction stores them.
        /// </summary>
        private static Action NewAction(string production, string name)
        {
            // The production is inserted first so its mId is set before the action stores it as
            // mProductionId.
            Production item = new Production();
            item.mName = production;
            item.Insert();
            Action action = new Action();
            action.mName = name;
            action.mProductionId = item.mId;
            action.Insert();
            // The action is also put in the production's in-memory list, not only linked by the
            // stored id.
            item.mActions.Add(action);
            return action;
        }

        /// <summary>
        /// A registration as a terminal writes it.
        /// </summary>
        private static Event Register(Employee employee, DateTime time, string barcode)
        {
            Event evt = new Event();
            evt.mEmployeeId = employee.mId;
            evt.mDateTime = time;
            evt.mBarcode = barcode;
            evt.Insert();
            return evt;
        }

        private static List<ProductionPeriod> Periods(Employee employee)
        {
            // The range ends at 23:59:59, so it covers the whole of mDay.
            DateTime to = mDay.Add(new TimeSpan(23, 59, 59));
            Event.Select(mDay, to);
            return ProductionPeriod.Get(employee, null, mDay, to);
        }

        [Fact]
        public void RegistrationsPairIntoPeriodsAndABeginWithoutEndStaysOpen()
        {
            Db.Open();
            Employee jan = App.NewEmployee("Nowak Jan");
            Employee adam = App.NewEmployee("Kowalski Adam");
            Order cutting = NewOrder("Cięcie", "CIE", 0, 0);
            Action card = NewAction("Zlecenie 1", "Przewodnik 1");
            // Jan begins at 8:00, Adam begins on the same card at 9:00, and Jan ends at 10:30 and
            // begins again at 12:00 without an end. Adam's begin, which falls inside Jan's period,
            // must not end up in Jan's periods.
            Register(jan, mDay.AddHours(8), card.GetBarcode(cutting, true));
            Register(adam, mDay.AddHours(9), card.GetBarcode(cutting, true));
            Register(jan, mDay.AddHours(10.5), card.GetBarcode(cutting, false));
            Register(jan, mDay.AddHours(12), card.GetBarcode(cutting, true));

            List<ProductionPeriod> periods = Periods(jan);

            // Two periods: 8:00 to 10:30, and 12:00 left open.
            Assert.Equal(2, periods.Count);
            ProductionPeriod done = periods[0];
            Assert.True(done.IsOk());
            // 10:30 minus 8:00 gives 2.5 hours, which GetLengthFull shows as 2:30.
            Assert.Equal(TimeSpan.FromHours(2.5), done.Time);
            Assert.Equal("08:00", done.GetBeginTimeFull());
            Assert.Equal("10:30", done.GetEndTime());
            Assert.Equal("2:30", done.GetLengthFull());
            // The period's three names come from the production, the route card and the order that
            // the barcode encodes.
            Assert.Equal(new[] { "Zlecenie 1", "Przewodnik 1", "Cięcie" }, new[] { done.ProductionString, done.ActionString, done.OrderString });
            // The period refers to the very Order instance inserted above.
            Assert.Same(cutting, done.Order);
            Assert.Equal(jan.mId, done.EmployeeId);

            ProductionPeriod open = periods[1];
            // An open period is not ok, counts zero time and shows placeholders for its missing
            // end.
            Assert.False(open.IsOk());
            Assert.True(open.IsBegin() && !open.IsEnd());
            Assert.Equal(TimeSpan.Zero, open.Time);
            Assert.Equal("12:00", open.GetBeginTime());
            Assert.Equal("--:--", open.GetEndTime());
            Assert.Equal("brak", open.GetEndTimeFull());
            Assert.Equal("Brak zakończenia czynności", open.GetInfo());

            // "Podgląd czynności" reads the employee's last registration as a running operation.
            Assert.True(ProductionEvent.Get(jan.mId).Last().IsBegin());
        }

        [Fact]
        public void CorrectedRemovedAndErasedRegistrationsChangeTheirPeriod()
        {
            Db.Open();
            Employee jan = App.NewEmployee("Nowak Jan");
            Order cutting = NewOrder("Cięcie", "CIE", 0, 0);
            Action card = NewAction("Zlecenie 1", "Przewodnik 1");
            Register(jan, mDay.AddHours(8), card.GetBarcode(cutting, true));
            Register(jan, mDay.AddHours(10), card.GetBarcode(cutting, false));

            // A correction as FormOrderEvent makes it: the end moved to 11:00.
            ProductionEvent end = Periods(jan).Single().mEnd;
            end.DateTime = mDay.AddHours(11);
            end.mMain.mStatus = Event.Status.Corrected;
            // Update stores both the new time and the Corrected status, so the rebuilt period
            // spans 8:00 to 11:00, three hours, and reports Korekta.
            end.mMain.Update();
            ProductionPeriod period = Periods(jan).Single();
            Assert.Equal(TimeSpan.FromHours(3), period.Time);
            Assert.True(period.mEnd.IsCorrected());
            Assert.Equal("Korekta", period.GetInfo());

            // "Usuń korekte" goes back to the registration as the terminal wrote it.
            period.mEnd.mMain.Erase();
            // Periods is called again after each change, so the period is rebuilt from a fresh
            // selection of events.
            period = Periods(jan).Single();
            Assert.Equal(TimeSpan.FromHours(2), period.Time);
            Assert.False(period.mEnd.IsCorrected());

            // "Usuń" only marks a recorded registration removed: the period loses its end.
            Assert.False(period.mEnd.Remove());
            period = Periods(jan).Single();
            Assert.False(period.IsOk());
            // The removed end still exists as jan's second registration, now flagged removed.
            Assert.True(ProductionEvent.Get(jan.mId)[1].IsRemoved());
            // Erasing the removed registration's main event brings the end back, so the period is
            // complete again.
            ProductionEvent.Get(jan.mId)[1].mMain.Erase();
            Assert.True(Periods(jan).Single().IsOk());

            // "Dodaj": saved by the dialog, then handed to the scanner side, which notes it on the
            // employee's card; removing it deletes it outright.
            Card.Add(new List<int> { 7 });
            // Card 7 is looked up by its padded number 007 and given to jan.
            Card.Get("007").Set(jan);
            ProductionEvent added = new ProductionEvent();
            added.mMain = new Event();
            added.mMain.mStatus = Event.Status.Added;
            added.mMain.mEmployeeId = jan.mId;
            added.DateTime = mDay.AddHours(12);
            added.mMain.mBarcode = card.GetBarcode(cutting, true);
            added.mMain.Insert();
            // The added begin is put in ProductionEvent.mList by hand, so ProductionEvent.Get
            // includes it: 8:00-10:00 plus an open 12:00 begin make two periods.
            ProductionEvent.mList.Add(added);
            ProductionEventScanner.AddEvent(added.mMain);
            Assert.Equal(2, ProductionPeriod.Get(ProductionEvent.Get(jan.mId)).Count);
            // Reload reads the card back from the database, showing that AddEvent stored the use
            // count of 1 and the 12:00 time.
            Db.Reload();
            Assert.Equal(1, Card.Get("007").mUseCount);
            Assert.Equal(mDay.AddHours(12), Card.Get("007").mLastOrderDateTime);

            added = Periods(jan)[1].mBegin;
            Assert.True(added.IsAdded());
            // For an added registration Remove returns true and deletes it rather than marking it.
            // mList keeps the two terminal registrations.
            Assert.True(added.Remove());
            Assert.Single(Periods(jan));
            Assert.Equal(2, ProductionEvent.mList.Count);
        }

        [Fact]
        public void ProductionReportTotalsTheTimeOperationsEmployeesAndMaterialsOfTwoEmployees()
        {
            Db.Open();
            Employee jan = App.NewEmployee("Nowak Jan");
            Employee adam = App.NewEmployee("Kowalski Adam");
            Order cutting = NewOrder("Cięcie", "CIE", 0, 0);
            Order welding = NewOrder("Spawanie", "SPA", 0, 0);
            Action card = NewAction("Zlecenie 1", "Przewodnik 1");
            Action other = NewAction("Zlecenie 2", "Przewodnik 2");
            Production production = card.Production;

            // Jan works on Zlecenie 1, cutting 8:00-10:00 and welding 10:00-11:30, then on
            // Zlecenie 2, cutting 12:00-13:00, which belongs to the other production.
            Register(jan, mDay.AddHours(8), card.GetBarcode(cutting, true));
            Register(jan, mDay.AddHours(10), card.GetBarcode(cutting, false));
            Register(jan, mDay.AddHours(10), card.GetBarcode(welding, true));
            Register(jan, mDay.AddHours(11.5), card.GetBarcode(welding, false));
            Register(jan, mDay.AddHours(12), other.GetBarcode(cutting, true));
            Register(jan, mDay.AddHours(13), other.GetBarcode(cutting, false));
            // Adam cuts on Zlecenie 1 from 9:00 to 12:15, then begins welding at 13:00 and never
            // ends it.
            Register(adam, mDay.AddHours(9), card.GetBarcode(cutting, true));
            Register(adam, mDay.AddHours(12.25), card.GetBarcode(cutting, false));
            Register(adam, mDay.AddHours(13), card.GetBarcode(welding, true));

            Material steel = new Material();
            steel.mName = "Stal";
            steel.Insert();
            // Two material entries for the production: 5 recorded, and 3 marked removed.
            foreach (int[] entry in new[] { new[] { 5, 0 }, new[] { 3, 1 } })
            {
                MaterialEvent material = new MaterialEvent();
                material.mEmployeeId = adam.mId;
                material.mDateTime = mDay.AddHours(10);
                material.mProduction = production;
                material.mMaterial = steel;
                material.mCount = entry[0];
                material.mStatus = entry[1] == 1 ? MaterialEvent.Status.Removed : MaterialEvent.Status.Recorded;
                material.Insert();
            }

            // "Przelicz" on "Kontrola zleceń".
            DateTime from = mDay.AddDays(-10), to = mDay.AddDays(10);
            // Events and materials are both selected for ten days either side of mDay. Periods are
            // then built for each employee and narrowed to the production.
            Event.Select(from, to);
            MaterialEvent.Select(from, to);
            List<ProductionPeriod> periods = new List<ProductionPeriod>();
            foreach (int employeeId in ProductionEvent.GetEmployeesId())
                periods.AddRange(ProductionPeriod.Get(ProductionEvent.Get(employeeId)));
            production.Report(ProductionPeriod.Get(periods, production));

            // The report runs from the earliest begin to the latest end, 8:00 to 12:15. Adam's
            // open 13:00 begin does not move the end, and the length adds 2 + 1.5 + 3.25 = 6.75
            // hours.
            Assert.Equal(mDay.AddHours(8), production.mRaportBegin);
            Assert.Equal(mDay.AddHours(12.25), production.mRaportEnd);
            Assert.Equal(TimeSpan.FromHours(2 + 1.5 + 3.25), production.mRaportLength);
            Assert.Equal(2, production.mRaportOrders.Count);
            Assert.Equal(2, production.mRaportEmployees.Count);
            // Both material entries are listed, but Materials totals only the recorded 5. The
            // removed entry keeps its own count of 3.
            Assert.Equal(2, production.mRaportMaterials.Count);
            Assert.Equal("5", production.Materials);
            Assert.Equal("3", production.mRaportMaterials.Single(m => m.IsRemoved()).CountString);
        }

        [Fact]
        public void KontrolaCzynnosciCountsNightTimeAndBhpOfCompletePeriodsAndRedrawsAnEditedOne()
        {
            Db.Open();
            // Night bounds are in minutes from midnight: 22:00 is 1320, and 06:00 the next day is
            // 360 + 1440 = 1800.
            Settings.mNightFrom = 22 * 60;
            Settings.mNightTo = 6 * 60 + 1440;
            Employee jan = App.NewEmployee("Nowak Jan");
            Order cutting = NewOrder("Cięcie", "CIE", 0.5f, 0.25f);
            Action card = NewAction("Zlecenie 1", "Przewodnik 1");
            // The screen's default period is the current month.
            DateTime day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Periods: an evening 20:00-23:30 (3.5 h, 1.5 h of it night), a night 22:30-03:00 (4.5
            // h, all night) and an early 03:00-05:00 (2 h, all night). A last begin at 23:00 stays
            // open.
            Register(jan, day.AddHours(20), card.GetBarcode(cutting, true));
            Register(jan, day.AddHours(23.5), card.GetBarcode(cutting, false));
            Register(jan, day.AddHours(24 + 22.5), card.GetBarcode(cutting, true));
            Register(jan, day.AddHours(48 + 3), card.GetBarcode(cutting, false));
            // After midnight, in the night that began the evening before.
            Register(jan, day.AddHours(72 + 3), card.GetBarcode(cutting, true));
            Register(jan, day.AddHours(72 + 5), card.GetBarcode(cutting, false));
            Register(jan, day.AddHours(72 + 23), card.GetBarcode(cutting, true));

            ControlOrders screen = new ControlOrders();
            screen.ShowModule();
            // The report button's handler fills the grid for the screen's default period.
            App.Click(screen, "buttonReport_Click");
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");

            Assert.Equal(4, view.mRows.Count);
            DataViewRow evening = view.mRows.Single(r => ((ProductionPeriod)r.mTag).GetDateTime() == day.AddHours(20));
            // Cell 8 holds night time and cells 9 and 10 the two BHP values: 3.5 × 0.5 = 1.75 and
            // 3.5 × 0.25 = 0.875, taken on the full length.
            Assert.Equal(TimeSpan.FromHours(1.5), (TimeSpan)evening.mCells[8].mTag);
            Assert.Equal(1.75f, (float)evening.mCells[9].mTag);
            Assert.Equal(0.875f, (float)evening.mCells[10].mTag);
            DataViewRow night = view.mRows.Single(r => ((ProductionPeriod)r.mTag).GetDateTime() == day.AddHours(46.5));
            Assert.Equal(TimeSpan.FromHours(4.5), (TimeSpan)night.mCells[8].mTag);
            // The whole 4.5 hours are night, and 4.5 × 0.5 = 2.25.
            Assert.Equal(2.25f, (float)night.mCells[9].mTag);
            DataViewRow early = view.mRows.Single(r => ((ProductionPeriod)r.mTag).GetDateTime() == day.AddHours(75));
            // 03:00-05:00 counts fully as night, because the night that began at 22:00 the evening
            // before runs to 06:00.
            Assert.Equal(TimeSpan.FromHours(2), (TimeSpan)early.mCells[8].mTag);
            DataViewRow open = view.mRows.Single(r => !((ProductionPeriod)r.mTag).IsOk());
            // The open row adds no night time and no BHP.
            Assert.Equal(TimeSpan.Zero, (TimeSpan)open.mCells[8].mTag);
            Assert.Equal(0f, (float)open.mCells[9].mTag);

            // Totals: length 3.5 + 4.5 + 2 = 10 hours, night 1.5 + 4.5 + 2 = 8, BHP 10 × 0.5 = 5
            // and 10 × 0.25 = 2.5. The open period adds nothing.
            Assert.Equal("10:00", view.mRowSummary.mCells[7].mText);
            Assert.Equal("8:00", view.mRowSummary.mCells[8].mText);
            // The expected BHP totals are formatted with F4 in the current culture, so the decimal
            // separator matches the grid's text.
            Assert.Equal(5f.ToString("F4"), view.mRowSummary.mCells[9].mText);
            Assert.Equal(2.5f.ToString("F4"), view.mRowSummary.mCells[10].mText);

            // "Edytuj" ends the early period at 04:00: its row and the totals follow, and the grid
            // draws.
            view.Select(early);
            // App.Answer fills the edit dialog when the edit menu handler opens it, moving the end
            // to day plus 76 hours, 04:00.
            App.Answer<FormOrderPeriod>(form =>
                {
                    App.Field<System.Windows.Forms.DateTimePicker>(form, "dateTimePickerEnd").Value = day.AddHours(76);
                    App.Field<System.Windows.Forms.Button>(form, "buttonOk").PerformClick();
                }, () => App.Click(screen, "menuItemEdit_Click"));
            // The early period now runs 03:00-04:00, one hour, and the night total drops to 1.5 +
            // 4.5 + 1 = 7.
            Assert.Equal("1:00", early.mCells[7].mText);
            Assert.Equal("7:00", view.mRowSummary.mCells[8].mText);
            // Drawing the grid onto a bitmap of its own size has no assertion; the test passes if
            // drawing after the edit does not throw.
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(view.Width, view.Height))
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                view.Draw(graphics);
        }
    }
}
