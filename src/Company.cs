/*
 * Client companies are held in a static list that mirrors the Companies table. Insert, Update and
 * Delete each write one row, keep the list in step, and then pass mUpdated by reference to
 * Helper.SetUpdated; Select reloads the whole list and does the same. Get looks a company up in
 * that list only, so Select must have run first.
 */
using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// A client company (screen "Firmy"); mFields order is the column order.
    /// </summary>
    public class Company : SqlBase
    {
        private static string mTable = "Companies";
        /// <summary>
        /// The order here matches the SetData cases and the reading order in Select.
        /// </summary>
        private static string[] mFields = { "Name", "Address", "ContactPerson", "ContactPhone", "ContactMobilePhone", "ContactEmail" };
        public static List<Company> mList = new List<Company>();
        public static long mUpdated = 0;

        public string mName = ""; // nazwa
        public string mAddress = ""; // adres
        public string mContactPerson = ""; // osoba kontaktowa
        public string mContactPhone = ""; // telefon
        public string mContactMobilePhone = ""; // telefon komórkowy
        public string mContactEmail = ""; // e-mail

        public Company()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }

        /// <summary>
        /// Copies the field at the same position as in mFields into that slot of mData.
        /// </summary>
        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mName; break;
                case 1: mData[1] = mAddress; break;
                case 2: mData[2] = mContactPerson; break;
                case 3: mData[3] = mContactPhone; break;
                case 4: mData[4] = mContactMobilePhone; break;
                case 5: mData[5] = mContactEmail; break;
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

        public void Delete()
        {
            Delete(mTable);
            mList.Remove(this);
            Helper.SetUpdated(ref mUpdated);
        }

        public static void Select()
        {
            // If the query fails, nothing is cleared, so the old list stays and mUpdated is not
            // touched.
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            while (Read())
            {
                Company item = new Company();
                // Column 0 is the id, so each field is read one position past its mFields index,
                // e.g. Name from 1.
                item.mId = GetInt(0);
                item.mName = GetString(1);
                item.mAddress = GetString(2);
                item.mContactPerson = GetString(3);
                item.mContactPhone = GetString(4);
                item.mContactMobilePhone = GetString(5);
                item.mContactEmail = GetString(6);
                item.SetBase(item.SetData());
                mList.Add(item);
            }
            CloseSelect();
            Helper.SetUpdated(ref mUpdated);
        }

        /// <summary>
        /// Searches the list in order; returns null when no loaded company has that id.
        /// </summary>
        public static Company Get(int id)
        {
            foreach (Company item in mList)
                if (item.mId == id)
                    return item;
            return null;
        }
    }
}
