/*
 * Holds one employee record mapped to the six columns in mFields, along with static in-memory
 * registers: mList of loaded employees, the sorted Office list of distinct position names, and the
 * mUpdated change stamp. Select fills mList from the table and hands each row to Group's active or
 * exempt register, and the per-row methods write through the base-class helpers and then keep
 * mList and the Group registers in step. Index positions in mFields, the Base enum and the SetData
 * switch must stay aligned, because each one addresses the same column by number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelviRel
{
    public class Employee : SqlBase
    {
        private static string mTable = "Employees";
        /// <summary>
        /// "[Group]" is bracketed because GROUP is an SQL keyword, and this order defines the index
        /// used by SetData and Base.
        /// </summary>
        private static string[] mFields = { "Name", "Surname", "Number", "[Group]", "Office", "Exempt" };
        /// <summary>
        /// Select adds only non-exempt employees here, while Insert adds the new employee whatever
        /// its exempt flag.
        /// </summary>
        public static List<Employee> mList = new List<Employee>();
        /// <summary>
        /// Helper.SetUpdated refreshes this stamp after each write, and FormEmployee also sets it
        /// directly to DateTime.Now.Ticks.
        /// </summary>
        public static Int64 mUpdated = 0;

        public String mName = ""; // imie
        public String mSurname = ""; // nazwisko
        public Group mGroup; // grupa
        public Int64 mNumber = 0; // kadrowy
        /// <summary>
        /// Surname comes first: surname "X" and name "Y" give "X Y", and an empty surname gives
        /// just the name.
        /// </summary>
        public String FullName { get { return mSurname != "" ? mSurname + " " + mName : mName; } }
        public String FullNameBreak { get { return mSurname != "" ? mSurname + "\n" + mName : mName; } }
        /// <summary>
        /// A zero number displays as an empty string instead of "0".
        /// </summary>
        public String Number { get { return mNumber != 0 ? mNumber.ToString() : ""; } }
        public String GroupName { get { return mGroup != null ? mGroup.mName : ""; } }
        public String mOffice = ""; // stanowisko
        public Boolean mExempt = false; // zwolniony
        public List<Card> mCards = new List<Card>(); // karty
        public List<Plan> mPlans = new List<Plan>(); // plany

        public class Office
        {
            public static List<String> mList = new List<String>();
            /// <summary>
            /// Returns true only when the office was added; an empty or duplicate office is
            /// ignored, and the list is re-sorted after each add.
            /// </summary>
            public static Boolean Add(String office)
            {
                if (office != "" && !Exist(office))
                {
                    mList.Add(office);
                    mList.Sort();
                    return true;
                }
                return false;
            }
            public static Boolean Exist(String office)
            {
                // Uses the list's default string equality, so the match is exact and
                // case-sensitive.
                return mList.IndexOf(office) != -1;
            }
        }

        public Employee()
        {
            // Both arrays are parallel to mFields, with one slot per column.
            mBase = new string[mFields.Length];
            mData = new string[mFields.Length];
        }
        /// <summary>
        /// Fills one mData slot from its field, and an index outside 0 to 5 leaves mData unchanged;
        /// slot 3 reads mGroup.mId, so mGroup must be set first.
        /// </summary>
        protected override void SetData(int index)
        {
            switch (index)
            {
                case 0: { mData[0] = mName; } break;
                case 1: { mData[1] = mSurname; } break;
                case 2: { mData[2] = mNumber.ToString(); } break;
                case 3: { mData[3] = mGroup.mId.ToString(); } break;
                case 4: { mData[4] = mOffice; } break;
                case 5: { mData[5] = Helper.ToBool(mExempt); } break;
                default: return;
            }
        }
        /// <summary>
        /// Assigning the same group does nothing; removal is called while mGroup still holds the
        /// old group, and the add runs after the new one is assigned.
        /// </summary>
        public void SetGroup(Group group)
        {
            if (mGroup == group) return;
            if (mGroup != null) Group.RemoveEmployee(this);
            mGroup = group;
            Group.AddEmployee(this);
        }
        /// <summary>
        /// Any new non-empty office is also registered in Office.mList.
        /// </summary>
        public void SetOffice(String office)
        {
            if (mOffice == office) return;
            mOffice = office;
            Office.Add(mOffice);
        }
        /// <summary>
        /// Splits at the last space: "A B C" gives surname "A B" and name "C"; with no space, or a
        /// space only at index 0, the whole text becomes the surname and the name is cleared; empty
        /// input changes nothing.
        /// </summary>
        public void SetFullName(String fullName)
        {
            if (fullName == "") return;
            int i = fullName.LastIndexOf(' ');
            if (i > 0)
            {
                mSurname = fullName.Substring(0, i);
                mName = fullName.Substring(i + 1);
            }
            else
            {
                mSurname = fullName;
                mName = "";
            }
        }
        /// <summary>
        /// Returns the matching plan, or otherwise builds a new Plan for that year and month.
        /// </summary>
        public Plan GetPlan(int year, int month)
        {
            foreach (Plan i in mPlans) if (i.mYear == year && i.mMonth == month) return i;
            return new Plan(this, year, month);
        }
        public String GetCard()
        {
            String result = "";
            // Joins virtual card numbers with ", ", and no cards gives "".
            for (int i = 0; i < mCards.Count; i++) result += (result != "" ? ", " : "") + mCards[i].mVirtualNumber;
            return result;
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
        public enum Base
        {
            Name, Surname, Number, Group, Office, Exempt
        }
        /// <summary>
        /// Writes only the single column named by index, so each Base value must equal that
        /// column's position in mFields.
        /// </summary>
        public void Update(Base index)
        {
            SetData((int)index);
            Update(mTable, mFields, (int)index);
            Helper.SetUpdated(ref mUpdated);
        }
        /// <summary>
        /// Removes the employee from the table, mList, and both Group registers.
        /// </summary>
        public void Delete()
        {
            Delete(mTable);
            mList.Remove(this);
            Group.RemoveEmployee(this);
            Group.RemoveExemptEmployee(this);
            Helper.SetUpdated(ref mUpdated);
        }
        public static void Select()
        {
            // If the query fails, the method returns and mList keeps its previous contents.
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            Group group = null;
            int handled = 0;
            // The cap counts rows that are read, but exempt rows give their count back: with a cap
            // of 2 and rows exempt, active, active, handled goes 1, 0, 1, 2, so all three rows
            // load; rows skipped for having no group still count.
            while (Read() && handled < Expert.mMaxEmployees)
            {
                handled++;
                // Reader column 0 is the id, so each field sits one column later than in mFields;
                // an unknown group falls back to Group.mAny, or the row is skipped.
                group = Group.Get(GetInt(4));
                if (group == null)
                {
                    if (User.HaveBaseAnyGroup()) group = Group.mAny;
                    else continue;
                }
                Employee item = new Employee();
                item.mId = GetInt(0);
                item.mName = GetString(1);
                item.mSurname = GetString(2);
                item.mNumber = GetLong(3);
                item.mGroup = group;
                item.SetOffice(GetString(5));
                item.mExempt = GetBool(6);
                // Runs after every field above is assigned, so SetBase receives the values just
                // loaded.
                item.SetBase(item.SetData());
                if (item.mExempt)
                {
                    handled--;
                    Group.AddExemptEmployee(item);
                }
                else
                {
                    Group.AddEmployee(item);
                    mList.Add(item);
                }
            }
            // Also runs when the loop stops at the cap before reaching the end of the rows.
            CloseSelect();
            Helper.SetUpdated(ref mUpdated);
        }
        public static Employee Get(int id)
        {
            // Searches mList only, so exempt employees loaded by Select give null.
            foreach (Employee i in mList) if (i.mId == id) return i;
            return null;
        }
        public static String GetFullName(int id)
        {
            Employee employee = Get(id);
            return employee != null ? employee.FullName : "";
        }
        public static Int64 GetNumber(int id)
        {
            Employee employee = Get(id);
            return employee != null ? employee.mNumber : 0;
        }
        public static int GetCard(int id)
        {
            Employee employee = Get(id);
            // Parses the first card's virtual number, with 0 passed as the fallback; an unknown id
            // or an employee without cards also gives 0.
            return employee != null ? employee.mCards.Count > 0 ? Helper.ParseInt(employee.mCards[0].mVirtualNumber, 0) : 0 : 0;
        }
        public static void ClearCards()
        {
            foreach (Employee i in mList) i.mCards.Clear();
        }
    }
    public class EmployeeSort : IComparer<Employee>
    {
        public EmployeeSort()
        {
        }
        /// <summary>
        /// Orders by FullName, meaning surname then name, using culture-sensitive string
        /// comparison.
        /// </summary>
        public int Compare(Employee x, Employee y)
        {
            return x.FullName.CompareTo(y.FullName);
        }
    }
}
