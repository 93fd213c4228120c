/*
 * Manages ID cards stored in the Cards table and held in the static mList, each optionally linked
 * to an Employee whose mCards list mirrors the link. Select loads cards and links them to
 * employees, and Add creates cards from raw numbers. Set, Free and Delete change the link through
 * Clear, which first detaches the card from its current employee. Every write through Insert or
 * Update stamps mAssigned with the current time. CheckForTrial scans the stored dates for the
 * earliest real one, and CardSort orders cards by their virtual number text.
 */
using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// ID card row in the Cards table; the Base enum follows the seven mFields, and SetData
    /// handles slots 0 to 6.
    /// </summary>
    public class Card : SqlBase
    {
        public enum Base
        {
            Number = 0,
            VirtualNumber = 1,
            Type = 2,
            Employee = 3,
            LastOrderDateTime = 4,
            UseCount = 5,
            Assigned = 6
        };


        private static string mTable = "Cards";
        private static string[] mFields = { "Number", "VirtualNumber", "Type", "Employee", "LastOrderDateTime", "UseCount", "Assigned" };
        public static List<Card> mList = new List<Card>();
        /// <summary>
        /// Width to which Add zero-pads virtual numbers.
        /// </summary>
        public static int mDigits = 3;
        public static long mUpdated = 0;
        /// <summary>
        /// Starts at the current time, so CheckForTrial can only move it earlier.
        /// </summary>
        public static DateTime mMin = DateTime.Now;

        public long mNumber;
        public string mVirtualNumber;
        public int mEmployeeId;
        public Employee mEmployee;
        public int mUseCount;
        public int mType;

        public string VirtualNumber { get { return mVirtualNumber; } }
       
        /// <summary>
        /// 1900-01-01 marks an unset date; CheckForTrial skips any year up to 1900.
        /// </summary>
        public DateTime mLastOrderDateTime = new DateTime(1900, 1, 1);
        public DateTime mAssigned = new DateTime(1900, 1, 1);

        public Card()
        {
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }

        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: mData[0] = mNumber.ToString(); break;
                case 1: mData[1] = mVirtualNumber; break;
                case 2: mData[2] = mType.ToString(); break;
                // A card with no employee stores an empty string in the Employee column.
                case 3: mData[3] = mEmployee != null ? mEmployee.mId.ToString() : ""; break;
                case 4: mData[4] = Helper.ToDateTime(mLastOrderDateTime); break;
                case 5: mData[5] = mUseCount.ToString(); break;
                case 6: mData[6] = Helper.ToDateTime(mAssigned); break;
            }
        }

        /// <summary>
        /// Clear detaches the card from any earlier employee and resets its use count before the
        /// new link is made; only the Employee and Assigned columns are written back.
        /// </summary>
        public void Set(Employee employee)
        {
            Clear();
            mEmployee = employee;
            mEmployee.mCards.Add(this);
            mAssigned = DateTime.Now;
            Update(Card.Base.Employee);
            Update(Card.Base.Assigned);
        }

        /// <summary>
        /// Writes every field, so the Employee column becomes empty.
        /// </summary>
        public void Free()
        {
            Clear();
            Update();
        }
       
        public void Clear()
        {
            if (mEmployee != null) 
            { 
                mEmployee.mCards.Remove(this); 
                mEmployee = null; 
            }
            mUseCount = 0;
            Helper.SetUpdated(ref mUpdated);
        }

        public void Insert()
        {
            mAssigned = DateTime.Now;
            Insert(mTable, mFields, SetData());
            mList.Add(this);
        }
       
        public void Update()
        {
            // Stamps the time on every write, so Assigned holds the time of the last write rather
            // than only the last assignment.
            mAssigned = DateTime.Now;
            Update(mTable, mFields, SetData());
        }

        public void Update(Card.Base index)
        {
            mAssigned = DateTime.Now;
            SetData((int)index); Update(mTable, mFields, (int)index);
        }

        public void Delete()
        {
            Clear();
            Delete(mTable);
            mList.Remove(this);
        }

        public static void Select()
        {
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            while (SqlBase.Read())
            {
                Card item = new Card();
                // Column 0 holds the id, so each field is read one position after its index in
                // mFields.
                item.mId = GetInt(0);
                item.mNumber = GetLong(1);
                item.mVirtualNumber = GetString(2);
                item.mType = GetByte(3);
                item.mEmployeeId = GetInt(4);
                item.mEmployee = Employee.Get(item.mEmployeeId);
                // A row naming an employee id that Employee.Get cannot find is dropped unless an
                // administrator is logged in, in which case it is kept with no employee but its id
                // still set.
                if (item.mEmployee == null && item.mEmployeeId != 0 && !User.IsAdminLogged()) continue;
                item.mLastOrderDateTime = GetDateTime(5);
                item.mUseCount = GetInt(6);
                item.mAssigned = GetDateTime(7);
                if(item.mEmployee != null)
                    item.mEmployee.mCards.Add(item);
                item.SetBase(item.SetData());
                mList.Add(item);
            }
            CloseSelect();
        }

        public static void CheckForTrial()
        {
            if (!Select(mTable, new string[] { "LastOrderDateTime", "Assigned" })) return;
            while (SqlBase.Read())
            {
                // Only two fields are selected, so after the id at 0 they sit at 1 and 2; mMin
                // ends as the earliest date after 1900, or the start time if there is none.
                DateTime value = GetDateTime(1);
                if (value.Year > 1900 && value < mMin) mMin = value;
                value = GetDateTime(2);
                if (value.Year > 1900 && value < mMin) mMin = value;
            }
            CloseSelect();
        }

        public static void Add(List<int> numbers)
        {
            foreach (int number in numbers)
            {
                if (Exist(number)) continue;
                Card card = new Card();
                card.mNumber = number;
                // Pads with zeros to mDigits, so 7 with mDigits 3 gives "007"; numbers already
                // present as an mNumber are skipped.
                card.mVirtualNumber = number.ToString("D" + mDigits.ToString());
                card.mType = 1;
                card.Insert();
            }
        }

        public static Card Get(int id)
        {
            foreach (Card item in mList)
                if (item.mId == id)
                    return item;
            return null;
        }

        public static Card Get(string virtualNumber)
        {
            int number = 0;
            // Compares as integers on both sides, so "7" finds the card "007"; input that is not
            // an integer returns null.
            if (!int.TryParse(virtualNumber, out number)) return null;
            foreach (Card item in mList)
                if (int.Parse(item.mVirtualNumber) == number)
                    return item;
            return null;
        }

        public static List<Card> GetFree()
        {
            List<Card> list = new List<Card>();
            foreach (Card item in mList)
                if (item.mEmployee == null)
                    list.Add(item);
            return list;
        }

        public static bool Exist(int number)
        {
            foreach (Card item in mList)
                if (item.mNumber == number)
                    return true;
            return false;
        }

        /// <summary>
        /// Repeats the employee lookup for every card and adds each card found to that employee's
        /// mCards list.
        /// </summary>
        public static void Assign()
        {
            foreach (Card card in mList)
            {
                card.mEmployee = Employee.Get(card.mEmployeeId);
                if (card.mEmployee != null)
                    card.mEmployee.mCards.Add(card);
            }
        }
    }

    public class CardSort : IComparer<Card>
    {
        public CardSort()
		{
		}
        
		/// <summary>
		/// Compares text, not value, so equal padding keeps numeric order, while "10" sorts before
		/// "9".
		/// </summary>
		public int Compare (Card x, Card y)
		{
		    return x.mVirtualNumber.CompareTo(y.mVirtualNumber);
		}

    }
}
