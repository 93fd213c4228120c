using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// Job order ("zlecenie"): name, status (0 open, 1 closed), creation time, company, the four
    /// info texts whose captions are set in the parameters, and its route cards (Action). The
    /// mRaport fields are filled by Report on "Kontrola zleceń".
    /// </summary>
    public class Production : SqlBase
    {
        private static string mTable = "Productions";
        private static string[] mFields = { "Name", "Status", "Created", "Company", "Data1", "Data2", "Data3", "Data4", "OnlyOrders" };
        public static List<Production> mList = new List<Production>();

        private static FormProductionSelect mSelectForm = null;

        /// <summary>
        /// The chooser of "Kontrola czynności"; made on first use, so that loading the data needs
        /// no window.
        /// </summary>
        public static FormProductionSelect mSelect
        {
            get
            {
                if (mSelectForm == null)
                    mSelectForm = new FormProductionSelect();
                return mSelectForm;
            }
        }

        public string mName = "";
        public int mStatus = 0;
        public DateTime mCreated;
        public Company mCompany = null;
        public string mData1 = "";
        public string mData2 = "";
        public string mData3 = "";
        public string mData4 = "";
        /// <summary>
        /// Registered by operations only: with a single route card, "Kontrola czynności" locks the
        /// route card choice to it.
        /// </summary>
        public bool mOnlyOrders = false;
        public List<Action> mActions = new List<Action>();

        // Raport -- filled by Report; the unset dates (year 1900) show as empty cells.
        public DateTime mRaportBegin = new DateTime(1900, 1, 1);
        public DateTime mRaportEnd = new DateTime(1900, 1, 1);
        public TimeSpan mRaportLength = new TimeSpan();
        public List<Order> mRaportOrders = new List<Order>();
        public List<int> mRaportEmployees = new List<int>();
        public List<MaterialEventSet> mRaportMaterials = new List<MaterialEventSet>();

        public Production()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
            mCreated = DateTime.Now;
        }

        public string Description { get { return mName; } }

        public string Status { get { return mStatus == 0 ? "Otwarte" : "Zamknięte"; } }

        public string CompanyName { get { return mCompany != null ? mCompany.mName : ""; } }

        /// <summary>
        /// Total count of the material entries found by the last Report, leaving out removed ones.
        /// </summary>
        public string Materials
        {
            get
            {
                int count = 0;
                foreach (MaterialEventSet material in mRaportMaterials)
                    if (!material.IsRemoved())
                        count += material.Count;
                return Helper.ToInt(count);
            }
        }

        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mName; break;
                case 1: mData[1] = mStatus.ToString(); break;
                case 2: mData[2] = Helper.ToDateTime(mCreated); break;
                case 3: mData[3] = mCompany != null ? mCompany.mId.ToString() : ""; break;
                case 4: mData[4] = mData1; break;
                case 5: mData[5] = mData2; break;
                case 6: mData[6] = mData3; break;
                case 7: mData[7] = mData4; break;
                case 8: mData[8] = Helper.ToBool(mOnlyOrders); break;
            }
        }

        /// <summary>
        /// Fills the report from the periods of this production (ProductionPeriod.Get(periods,
        /// production)) and from the material entries loaded by MaterialEvent.Select: the first
        /// begin, the last end, the worked time of the complete periods, the operations and the
        /// employees met, and the material entries booked on it.
        /// </summary>
        public void Report(List<ProductionPeriod> periods)
        {
            mRaportBegin = new DateTime(1900, 1, 1);
            mRaportEnd = new DateTime(1900, 1, 1);
            mRaportLength = new TimeSpan();
            mRaportOrders.Clear();
            mRaportEmployees.Clear();
            mRaportMaterials.Clear();

            foreach (ProductionPeriod period in periods)
            {
                if (period.IsBegin())
                    if (mRaportBegin.Year == 1900 || period.mBegin.DateTime < mRaportBegin)
                        mRaportBegin = period.mBegin.DateTime;
                if (period.IsEnd())
                    if (period.mEnd.DateTime > mRaportEnd)
                        mRaportEnd = period.mEnd.DateTime;
                mRaportLength = mRaportLength.Add(period.Time);
                if (period.Order != null && mRaportOrders.IndexOf(period.Order) == -1)
                    mRaportOrders.Add(period.Order);
                if (mRaportEmployees.IndexOf(period.EmployeeId) == -1)
                    mRaportEmployees.Add(period.EmployeeId);
            }

            foreach (MaterialEventSet material in MaterialEventSet.mList)
                if (material.mMain.mProduction == this)
                    mRaportMaterials.Add(material);
        }

        public void Insert()
        {
            Insert(mTable, mFields, SetData());
            mList.Add(this);
        }

        public void Update()
        {
            Update(mTable, mFields, SetData());
        }

        /// <summary>
        /// Deletes the production with its route cards.
        /// </summary>
        public void Delete()
        {
            foreach (Action action in mActions)
                action.Delete();
            mActions.Clear();
            Delete(mTable);
            mList.Remove(this);
        }

        public static void Select()
        {
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            while (Read())
            {
                Production item = new Production();
                item.mId = GetInt(0);
                item.mName = GetString(1);
                item.mStatus = GetInt(2);
                item.mCreated = GetDateTime(3);
                item.mCompany = Company.Get(GetInt(4));
                item.mData1 = GetString(5);
                item.mData2 = GetString(6);
                item.mData3 = GetString(7);
                item.mData4 = GetString(8);
                item.mOnlyOrders = GetBool(9);
                item.SetBase(item.SetData());
                mList.Add(item);
            }
            CloseSelect();
        }

        public static Production Get(int id)
        {
            foreach (Production item in mList)
                if (item.mId == id)
                    return item;
            return null;
        }
    }
}
