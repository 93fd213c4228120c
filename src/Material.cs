/*
 * Keeps the rows of the Materials table in the static mList and stamps mUpdated through
 * Helper.SetUpdated after every write and every load, so screens can compare stamps and refresh.
 * Each instance carries mBase and mData arrays sized to mFields, and SetData copies one field into
 * its slot. Writes go through the SqlBase methods, and the list is kept in step by Insert and
 * Delete. Get looks items up by id for other classes, such as MaterialEvent.Select.
 */
using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// Material with its barcode. The Base enum follows mFields and the grid columns of
    /// "Materiały" (ControlMaterial casts the column index to it).
    /// </summary>
    public class Material : SqlBase
    {
        /// <summary>
        /// The values are mFields indexes, so the enum, mFields and the SetData cases must keep the
        /// same order.
        /// </summary>
        public enum Base
        {
            Name = 0,
            Code = 1,
            Barcode = 2
        };

        private static string mTable = "Materials";
        private static string[] mFields = { "Name", "Code", "Barcode" };
        public static List<Material> mList = new List<Material>();
        public static long mUpdated = 0;

        public string mName = "";
        public string mCode = "";
        public string mBarcode = "";

        public Material()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }

        /// <summary>
        /// An index outside 0 to 2 leaves mData unchanged.
        /// </summary>
        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mName; break;
                case 1: mData[1] = mCode; break;
                case 2: mData[2] = mBarcode; break;
            }
        }

        public void Insert()
        {
            // If the insert throws, the item is never added to mList.
            Insert(mTable, mFields, SetData());
            mList.Add(this);
            Helper.SetUpdated(ref mUpdated);
        }

        public void Update()
        {
            Update(mTable, mFields, SetData());
            Helper.SetUpdated(ref mUpdated);
        }

        /// <summary>
        /// Only one slot is refreshed and written; for example, Update(Base.Barcode) copies
        /// mBarcode into mData[2] and passes 2.
        /// </summary>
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
            // A failed query returns here, leaving mList and mUpdated as they were.
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            while (Read())
            {
                Material item = new Material();
                // Reader column 0 is the Id, so each field is one place later than in mFields:
                // Name at 1, Code at 2, Barcode at 3.
                item.mId = GetInt(0);
                item.mName = GetString(1);
                item.mCode = GetString(2);
                item.mBarcode = GetString(3);
                // Called after the fields are filled, so the loaded values become the item's base.
                item.SetBase(item.SetData());
                mList.Add(item);
            }
            CloseSelect();
            Helper.SetUpdated(ref mUpdated);
        }

        /// <summary>
        /// Linear search that returns the first match, or null when no loaded item has that id.
        /// </summary>
        public static Material Get(int id)
        {
            foreach (Material item in mList)
                if (item.mId == id)
                    return item;
            return null;
        }
    }
}
