using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// Route card ("przewodnik") of a production. Inside namespace PelviRel this class hides
    /// System.Action. Its number (mId) goes into the barcodes printed on the card: see
    /// GetBarcode and ProductionEvent.
    /// </summary>
    public class Action : SqlBase
    {
        private static string mTable = "Actions";
        private static string[] mFields = { "Production", "Name" };
        public static List<Action> mList = new List<Action>();

        public int mProductionId = 0;
        public string mName = "";

        public string Description { get { return mName; } }

        public Production Production { get { return Production.Get(mProductionId); } }

        public Action()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }

        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mProductionId.ToString(); break;
                case 1: mData[1] = mName; break;
            }
        }

        /// <summary>
        /// The barcode that registers the begin (or the end) of an operation on this route card:
        /// "R" (rozpoczęcie) or "Z" (zakończenie), the card's number in six digits, then the
        /// operation's own barcode. E.g. card 12, operation "CIE01", begin: "R000012CIE01".
        /// </summary>
        public string GetBarcode(Order order, bool begin)
        {
            return (begin ? ProductionEvent.mBeginCode : ProductionEvent.mEndCode) + mId.ToString("D6") + order.mBarcode;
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

        public void Delete()
        {
            Delete(mTable);
            mList.Remove(this);
        }

        /// <summary>
        /// Loads every route card and hands each to its production (Production.Select runs
        /// first, ControlInit.cs).
        /// </summary>
        public static void Select()
        {
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            foreach (Production production in Production.mList)
                production.mActions.Clear();
            while (Read())
            {
                Action item = new Action();
                item.mId = GetInt(0);
                item.mProductionId = GetInt(1);
                item.mName = GetString(2);
                item.SetBase(item.SetData());
                mList.Add(item);
                Production production = item.Production;
                if (production != null)
                    production.mActions.Add(item);
            }
            CloseSelect();
        }

        public static Action Get(int id)
        {
            foreach (Action item in mList)
                if (item.mId == id)
                    return item;
            return null;
        }
    }
}
