using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// One registration: an employee scanned a barcode at a time. The floor's terminals write them
    /// (status Recorded); "Rejestracje" adds them by hand (Added), corrects them (Corrected) and
    /// removes them (Removed, the row stays). The values as first written are kept beside the
    /// current ones, so Erase can go back to them.
    /// </summary>
    public class Event : SqlBase
    {
        public enum Status
        {
            Recorded = 0,
            Added = 1,
            Corrected = 2,
            Removed = 3
        };

        private static string mTable = "Events";
        private static string[] mFields = { "Employee", "[DateTime]", "Barcode", "Status", "RecordedDateTime", "RecordedBarcode" };

        public int mEmployeeId = 0;
        public DateTime mDateTime = DateTime.Now;
        public string mBarcode = "";
        public Status mStatus = Status.Recorded;
        public DateTime mRecordedDateTime = new DateTime(1900, 1, 1);
        public string mRecordedBarcode = "";

        public Event()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }

        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mEmployeeId.ToString(); break;
                case 1: mData[1] = Helper.ToDateTime(mDateTime); break;
                case 2: mData[2] = mBarcode; break;
                case 3: mData[3] = ((int)mStatus).ToString(); break;
                case 4: mData[4] = Helper.ToDateTime(mRecordedDateTime); break;
                case 5: mData[5] = mRecordedBarcode; break;
            }
        }

        public bool IsCorrected()
        {
            return mStatus == Status.Corrected;
        }

        public bool IsAdded()
        {
            return mStatus == Status.Added;
        }

        public bool IsRemoved()
        {
            return mStatus == Status.Removed;
        }

        /// <summary>
        /// Stores a new registration; what it holds now is its first state, to which Erase returns.
        /// </summary>
        public void Insert()
        {
            mRecordedDateTime = mDateTime;
            mRecordedBarcode = mBarcode;
            Insert(mTable, mFields, SetData());
        }

        public void Update()
        {
            Update(mTable, mFields, SetData());
        }

        public void Delete()
        {
            Delete(mTable);
        }

        /// <summary>
        /// "Usuń korekte": drops the correction or the removal and saves the registration as it
        /// was first written. One added by hand stays Added.
        /// </summary>
        public void Erase()
        {
            mDateTime = mRecordedDateTime;
            mBarcode = mRecordedBarcode;
            if (!IsAdded())
                mStatus = Status.Recorded;
            Update();
        }

        /// <summary>
        /// Loads the registrations from 'from' to 'to' (both included, by their current time) into
        /// ProductionEvent.mList, in time order, in place of what it held.
        /// </summary>
        public static void Select(DateTime from, DateTime to)
        {
            ProductionEvent.mList.Clear();
            if (!Select(mTable, mFields, "[DateTime] >= @p0 AND [DateTime] <= @p1 ORDER BY [DateTime], Id",
                Helper.ToDateTime(from), Helper.ToDateTime(to)))
                return;
            while (Read())
            {
                Event item = new Event();
                item.mId = GetInt(0);
                item.mEmployeeId = GetInt(1);
                item.mDateTime = GetDateTime(2);
                item.mBarcode = GetString(3);
                item.mStatus = (Status)GetInt(4);
                item.mRecordedDateTime = GetDateTime(5);
                item.mRecordedBarcode = GetString(6);
                item.SetBase(item.SetData());
                // A row written by a terminal may lack the first-state columns: then its current
                // values are the recorded ones (set after the base, so the next Update writes
                // them).
                if (item.mRecordedDateTime.Year == 1900)
                {
                    item.mRecordedDateTime = item.mDateTime;
                    item.mRecordedBarcode = item.mBarcode;
                }
                ProductionEvent evt = new ProductionEvent();
                evt.mMain = item;
                ProductionEvent.mList.Add(evt);
            }
            CloseSelect();
        }
    }
}
