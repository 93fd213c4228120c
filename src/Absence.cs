/*
 * Holds absence kinds as rows of the Absences table, kept in the static mList, and groups them by
 * group name through AbsenceGroup. Select loads rows. Insert, Update and Delete write one item and
 * keep mList and each mIndex in step. Delete first turns any plan day that uses the absence into a
 * free day. AbsenceGroup keeps two static lists: mListNames, a sorted set of names filled by
 * SetGroup, and mList, rebuilt by Get from the current absences and used to total counts with
 * CountAbsence or Sum.
 */
using System.Collections.Generic;

namespace PelviRel
{
    public class Absence : SqlBase
    {
        /// <summary>
        /// Each value is the index of a field in mFields and a case in SetData, so Update(Base)
        /// writes exactly that column; Norm is stored in the Presence column.
        /// </summary>
        public enum Base
        {
            Name = 0,
            Code = 1,
            Norm = 2,
            Work = 3,
            Group = 4
        };

        public string mName;
        public string mCode;
        public bool mNorm;
        public bool mWork;
        public string mGroup;
        /// <summary>
        /// Position of this item in mList, renumbered by SetIndex after every insert, delete and
        /// load.
        /// </summary>
        public int mIndex;
        
        public string Name { get { return mName; } }

		
		/// <summary>
		/// Per-absence counter; Reset sets it to zero and AbsenceGroup.Sum adds it into the
		/// matching group's total.
		/// </summary>
		public int mCount = 0;

        public Absence()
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
                case 2: mData[2] = Helper.ToBool(mNorm); break;
                case 3: mData[3] = Helper.ToBool(mWork); break;
                case 4: mData[4] = mGroup; break;
            }
        }

        /// <summary>
        /// An unchanged name returns early; a new name is also offered to AbsenceGroup.Add, which
        /// ignores empty and already known names.
        /// </summary>
        public void SetGroup(string group)
        {
            if (mGroup == group) return;
            mGroup = group;
            AbsenceGroup.Add(mGroup); 
        }

        public bool IsSetTime()
        {
            return mNorm || mWork;
        }

        private static string mTable = "Absences";
        /// <summary>
        /// Order must match Base and the SetData cases; the square brackets quote Work and Group as
        /// column names, since GROUP is an SQL keyword.
        /// </summary>
        private static string[] mFields = { "Name", "Code", "Presence", "[Work]", "[Group]" };    
        public static List<Absence> mList = new List<Absence>();
        public static long mUpdated = 0;

        public void Insert()
        {
            Insert(mTable, mFields, SetData());
            mList.Add(this);
            SetIndex();
            Helper.SetUpdated(ref mUpdated);
        }
       
        public void Update()
        {
            Update(mTable, mFields, SetData());
            Helper.SetUpdated(ref mUpdated);
        }

        public void Update(Absence.Base index)
        {
            // SetData(int) refreshes only that slot of mData before the single-column write.
            SetData((int)index); Update(mTable, mFields, (int)index);
            Helper.SetUpdated(ref mUpdated);
        }

        public void Delete()
        {
            // Every plan day pointing at this absence becomes a free day with no absence before
            // the row is removed, so no day keeps a reference to the deleted item.
            foreach (Employee employee in Employee.mList)
            {
                foreach (Plan plan in employee.mPlans)
                {
                    foreach (Day day in plan.mDays)
                        if (day.mType == Day.Type.Absence)
                            if (day.mAbsence == this)
                            {
                                day.mType = Day.Type.Free;
                                day.mAbsence = null;
                            }
                }
            }
            Helper.SetUpdated(ref mUpdated); Delete(mTable);
            mList.Remove(this);
            // Renumbers mIndex, since removal shifts every later item down by one.
            SetIndex();
            Helper.SetUpdated(ref mUpdated);
        }

        public static void Select()
        {
            if (!Select(mTable, mFields)) return;
            while (SqlBase.Read())
            {
                Absence item = new Absence();
                // Column 0 holds the id, so each field is read one position after its index in
                // mFields, for example Code at 2.
                item.mId = GetInt(0);
                item.mName = GetString(1);
                item.mCode = GetString(2);
                item.mNorm = GetBool(3);
                item.mWork = GetBool(4);
                // Goes through SetGroup rather than plain assignment so that loaded group names
                // also enter AbsenceGroup.mListNames.
                item.SetGroup(GetString(5));
                item.SetBase(item.SetData());
                mList.Add(item);
            }
            SetIndex();
            CloseSelect();
            Helper.SetUpdated(ref mUpdated);
        }

        public static Absence Get(int id)
        {
            foreach (Absence item in mList)
                if (item.mId == id)
                    return item;
            return null;
        }

        public static void SetIndex()
        {
            for (int i = 0; i < mList.Count; i++)
                mList[i].mIndex = i;
        }

        public static void Reset()
        {
            foreach (Absence absence in mList)
                absence.mCount = 0;
        }
    }



    public class AbsenceGroup
    {
        public string mName = "";
        public int mCount = 0;

        /// <summary>
        /// A zero count shows as an empty string rather than "0".
        /// </summary>
        public string Count { get { return mCount != 0 ? mCount.ToString() : "";  } }

        public AbsenceGroup(string name)
        {
            mName = name;
        }
        
        public static List<AbsenceGroup> mList = new List<AbsenceGroup>();
        public static List<string> mListNames = new List<string>();
        
        /// <summary>
        /// Returns false and adds nothing for an empty or already listed name; otherwise the list
        /// is sorted again after each addition.
        /// </summary>
        public static bool Add(string group)
        {
            if (group == "" || Exist(group))
                return false;
            mListNames.Add(group);
            mListNames.Sort();

            return true;
        }

        public static bool Exist(string group)
        {
            return (mListNames.IndexOf(group) != -1);
        }
        
        /// <summary>
        /// Rebuilds mList from the distinct non-empty group names of all absences, sorted, each
        /// with a count of zero; for groups "B", "A", "B" and "" the result is A then B.
        /// </summary>
        public static void Get()
        {
            List<string> groups = new List<string>();
            foreach (Absence absence in Absence.mList)
            {
                if (absence.mGroup == "") continue;
                if (groups.IndexOf(absence.mGroup) != -1) continue;
                groups.Add(absence.mGroup);
            }
            groups.Sort();
            mList.Clear();
            foreach (string group in groups)
                mList.Add(new AbsenceGroup(group));
        }

        public static void Reset()
        {
            foreach (AbsenceGroup group in mList)
                group.mCount = 0;
        }

        /// <summary>
        /// Adds one to the first group whose name equals the absence's group; an absence with no
        /// matching group changes nothing.
        /// </summary>
        public static void CountAbsence(Absence absence)
        {
            foreach (AbsenceGroup group in mList)
            {
                if (group.mName == absence.mGroup)
                {
                    group.mCount++;
                    break;
                }
            }
        }

        /// <summary>
        /// Recomputes totals from scratch: counts are cleared, then each absence's mCount is added
        /// to its group, so two absences in "A" counting 2 and 3 give A a total of 5.
        /// </summary>
        public static void Sum()
        {
            Reset();
            foreach (Absence absence in Absence.mList)
            {
                foreach (AbsenceGroup group in mList)
                {
                    if (group.mName == absence.mGroup)
                    {
                        group.mCount += absence.mCount;
                        break;
                    }
                }
            }
        }
    }
}
