/*
 * Checks that Helper's time and date strings come out in the form the grid reads, and that
 * DataViewRowSort orders them by value rather than as text. It also checks that Translate.Load
 * fills its static table. Sorted takes the grid's place: it wraps each string in a one-cell row
 * and sorts the rows by one ascending column of the given SortType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PelviRel.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// Each text becomes cell 0 of its own row, and the sorted order is read back from that
        /// cell. mSort is set to ascending before the comparer is built.
        /// </summary>
        private static List<string> Sorted(SortType type, params string[] texts)
        {
            DataViewColumn column = new DataViewColumn("", 50, DataType.Text, type, 0, true, false, false, Align.Left, Align.Left);
            column.mSort = Sort.Asceding;
            List<DataViewRow> rows = texts.Select(text => { DataViewRow row = new DataViewRow(); row.Add(text); return row; }).ToList();
            rows.Sort(new DataViewRowSort(column));
            return rows.Select(row => row.mCells[0].mText).ToList();
        }

        [Fact]
        public void TimesAndDatesSortAsTheGridReadsThem()
        {
            // Total hours pass 24 and keep two-digit minutes, as ConvertTime reads them.
            string[] times = { Helper.ToTimeSpan(new TimeSpan(1, 2, 5, 0)), Helper.ToTimeSpan(new TimeSpan(9, 30, 0)), Helper.ToTimeSpan(TimeSpan.Zero) };
            // One day, two hours and five minutes gives 26:05, so days fold into the hours. Hours
            // take no leading zero, as in "9:30".
            Assert.Equal(new[] { "26:05", "9:30", "0:00" }, times);
            // As plain text, "9:30" would sort after "26:05", so the Time sort has to compare the
            // durations.
            Assert.Equal(new[] { "0:00", "9:30", "26:05" }, Sorted(SortType.Time, times));

            DateTime late = new DateTime(2026, 12, 1, 14, 5, 9), early = new DateTime(2026, 2, 28, 8, 0, 0);
            Assert.Equal("2026-12-01 14:05:09", Helper.ToDateTime(late));
            // The texts are passed in late-first, so the DateTime sort must reverse them.
            Assert.Equal(new[] { Helper.ToDateTime(early), Helper.ToDateTime(late) }, Sorted(SortType.DateTime, Helper.ToDateTime(late), Helper.ToDateTime(early)));
            Assert.Equal("", Helper.ToDateTimeCheck(new DateTime(1900, 1, 1)));
        }

        [Fact]
        public void TranslateLoadFillsTheTable()
        {
            // Translate is internal to the program.
            Type translate = typeof(Template).Assembly.GetType("PelviRel.Translate");
            translate.GetMethod("Load").Invoke(null, null);
            string[] table = (string[])translate.GetField("mTranslate").GetValue(null);
            Assert.Equal("ButtonOk", table[(int)ETranslate.ButtonOk]);
            Assert.Equal("BaseConnectionFalse", table[(int)ETranslate.BaseConnectionFalse]);
        }
    }
}
