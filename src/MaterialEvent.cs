/*
 * Maps the rows of the MaterialEvents table to objects holding the employee id, time, production,
 * material, count and status. Select loads one time range and wraps each row in a MaterialEventSet
 * in that class's static list. This class keeps no list of its own, so Insert, Update and Delete
 * touch only the table. During Select, production and material ids are resolved through
 * Production.Get and Material.Get, which look only in those classes' loaded lists.
 */
using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// A material booked against a production by an employee: when, what and how many. Statuses
    /// as for registrations (Event): Added by hand, Removed kept as a marked row.
    /// </summary>
    public class MaterialEvent : SqlBase
    {
        /// <summary>
        /// Stored as its number (SetData case 5) and cast back in Select, so the numeric values
        /// must not change.
        /// </summary>
        public enum Status
        {
            Recorded = 0,
            Added = 1,
            Corrected = 2,
            Removed = 3
        };

        private static string mTable = "MaterialEvents";
        private static string[] mFields = { "Employee", "[DateTime]", "Production", "Material", "[Count]", "Status" };

        public int mEmployeeId = 0;
        public DateTime mDateTime = DateTime.Now;
        public Production mProduction = null;
        public Material mMaterial = null;
        public int mCount = 0;
        public Status mStatus = Status.Recorded;

        public MaterialEvent()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }

        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mEmployeeId.ToString(); break;
                // The same text format as the bounds that Select passes as @p0 and @p1.
                case 1: mData[1] = Helper.ToDateTime(mDateTime); break;
                // A missing production or material is stored as empty text rather than as an id.
                case 2: mData[2] = mProduction != null ? mProduction.mId.ToString() : ""; break;
                case 3: mData[3] = mMaterial != null ? mMaterial.mId.ToString() : ""; break;
                case 4: mData[4] = mCount.ToString(); break;
                case 5: mData[5] = ((int)mStatus).ToString(); break;
            }
        }

        public bool IsAdded()
        {
            return mStatus == Status.Added;
        }

        public bool IsRemoved()
        {
            return mStatus == Status.Removed;
        }

        public void Insert()
        {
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
        /// Loads the entries from 'from' to 'to' (both included) into MaterialEventSet.mList, in
        /// time order, in place of what it held.
        /// </summary>
        public static void Select(DateTime from, DateTime to)
        {
            // The list is cleared before the query, so a failed Select leaves it empty, unlike
            // Material.Select, which keeps its list.
            MaterialEventSet.mList.Clear();
            // Both bounds are inclusive, and ordering by Id after the time keeps entries with
            // equal times in a fixed order.
            if (!Select(mTable, mFields, "[DateTime] >= @p0 AND [DateTime] <= @p1 ORDER BY [DateTime], Id",
                Helper.ToDateTime(from), Helper.ToDateTime(to)))
                return;
            while (Read())
            {
                MaterialEvent item = new MaterialEvent();
                item.mId = GetInt(0);
                item.mEmployeeId = GetInt(1);
                item.mDateTime = GetDateTime(2);
                // An id missing from Production.mList gives null here, and such an entry then
                // never matches in Production.Report.
                item.mProduction = Production.Get(GetInt(3));
                item.mMaterial = Material.Get(GetInt(4));
                item.mCount = GetInt(5);
                // The cast does not check the range: a stored number outside the enum becomes an
                // unnamed Status value.
                item.mStatus = (Status)GetInt(6);
                item.SetBase(item.SetData());
                MaterialEventSet material = new MaterialEventSet();
                material.mMain = item;
                MaterialEventSet.mList.Add(material);
            }
            CloseSelect();
        }
    }
}
