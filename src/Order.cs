using System;
using System.Collections.Generic;
using System.Globalization;

namespace PelviRel
{
    /// <summary>
    /// Operation ("czynność") with its barcode and the hourly BHP I and BHP II allowance rates.
    /// The Base enum follows mFields, and the first three entries are the grid columns of
    /// "Czynności" (ControlOrder casts the column index to it).
    /// </summary>
    public class Order : SqlBase
    {
        public enum Base
        {
            Name = 0,
            Code = 1,
            Barcode = 2,
            BHPI = 3,
            BHPII = 4
        };

        private static string mTable = "Orders";
        private static string[] mFields = { "Name", "Code", "Barcode", "BHPI", "BHPII" };
        public static List<Order> mList = new List<Order>();
        public static long mUpdated = 0;

        private static FormOrderSelect mSelectForm = null;

        /// <summary>
        /// The chooser of "Kontrola czynności"; made on first use, so that loading the data needs
        /// no window.
        /// </summary>
        public static FormOrderSelect mSelect
        {
            get
            {
                if (mSelectForm == null)
                    mSelectForm = new FormOrderSelect();
                return mSelectForm;
            }
        }

        public string mName = "";
        public string mCode = "";
        public string mBarcode = "";
        /// <summary>
        /// Allowances per hour of the operation; float, since the grids sort them as TagFloat.
        /// </summary>
        public float mBHPI = 0;
        public float mBHPII = 0;

        public string Description { get { return mName; } }

        public Order()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }

        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mName; break;
                case 1: mData[1] = mCode; break;
                case 2: mData[2] = mBarcode; break;
                // Floats are stored as invariant text, so "0.5" reads back in every culture.
                case 3: mData[3] = mBHPI.ToString("R", CultureInfo.InvariantCulture); break;
                case 4: mData[4] = mBHPII.ToString("R", CultureInfo.InvariantCulture); break;
            }
        }

        public void Insert()
        {
            Insert(mTable, mFields, SetData());
            mList.Add(this);
            Helper.SetUpdated(ref mUpdated);
        }

        public void Update()
        {
            Update(mTable, mFields, SetData());
            Helper.SetUpdated(ref mUpdated);
        }

        public void Update(Base index)
        {
            SetData((int)index);
            Update(mTable, mFields, (int)index);
            Helper.SetUpdated(ref mUpdated);
        }

        public void Delete()
        {
            Delete(mTable);
            mList.Remove(this);
            Helper.SetUpdated(ref mUpdated);
        }

        public static void Select()
        {
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            while (Read())
            {
                Order item = new Order();
                item.mId = GetInt(0);
                item.mName = GetString(1);
                item.mCode = GetString(2);
                item.mBarcode = GetString(3);
                item.mBHPI = GetFloat(4);
                item.mBHPII = GetFloat(5);
                item.SetBase(item.SetData());
                mList.Add(item);
            }
            CloseSelect();
            Helper.SetUpdated(ref mUpdated);
        }

        /// <summary>
        /// The operation with that barcode, or null; barcodes are compared as they were entered.
        /// </summary>
        public static Order Get(string barcode)
        {
            foreach (Order item in mList)
                if (item.mBarcode == barcode)
                    return item;
            return null;
        }
    }
}
