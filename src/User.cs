/*
 * Holds one row of the Users table and keeps every loaded user in a static list along with the
 * logged-in one. Select reads all rows into mList; Insert, Update and Delete write through the
 * base class and keep mList in step. SetData copies one field into mData by column index, and that
 * index, the Base enum and mFields share one order. Login checks the password, records mLogged and
 * the time, narrows the group tree for non-admins and saves. The static permission checks read
 * mLogged, so they need Login or LoginAdmin first.
 */
using System;
using System.Collections.Generic;

namespace PelviRel
{
    public class User : SqlBase
    {
        public String mName = "";
        public String mSurname = "";
        public String mPassword = "d4703f297aedf447c7dd85db46a3d075";
        public Group mGroup;
        public Boolean mEditEmployees = true;
        public Boolean mEditCards = true;
        public Boolean mEditOrders = true;
        public Boolean mEditOrderControls = true;
        public Boolean mEditOrderEvents = true;
        /// <summary>
        /// Marks a user who has never logged in; LastLogin shows "brak" while the year is 1900 or
        /// earlier.
        /// </summary>
        public DateTime mLastLogin = new DateTime(1900, 01, 01);

        /// <summary>
        /// Its order must match mFields and the cases in SetData, because Update(Base) uses the
        /// value as the column index.
        /// </summary>
        public enum Base
        {
            Name,
            Surname,
            Password,
            Group,
            EditEmployees,
            EditCards,
            EditOrders,
            EditOrderControls,
            EditOrderEvents,
            LastLogin
        }

        public User()
        {
            // Both arrays have one slot per column in mFields, ten here.
            mBase = new String[mFields.Length];
            mData = new String[mFields.Length];
        }

        public String FullName 
        { 
            get 
            { 
                // Surname comes first, e.g. surname "B" and name "A" give "B A"; with no surname
                // only the name is returned.
                return mSurname != "" ? mSurname + " " + mName : mName; 
            } 
        }

        public void SetFullName(String fullName)
        {
            if (fullName == "")
                return;

            // Splitting at the last space lets the surname hold spaces: "C D A" gives surname "C
            // D" and name "A". With no space, or only a leading one, the whole text becomes the
            // surname.
            int index = fullName.LastIndexOf(' ');

            if (index > 0)
            {
                mSurname = fullName.Substring(0, index);
                mName = fullName.Substring(index + 1);
            }
            else
            {
                mSurname = fullName;
                mName = "";
            }
        }

        public String GroupName
        {
            get
            {
                return mGroup != null ? mGroup.mName : "";
            }
        }

        public void SetPassword(String password)
        {
            mPassword = Helper.ConvertPassword(password);
        }

        public String LastLogin
        {
            get
            {
                return mLastLogin.Year > 1900 ? Helper.ToDateTime(mLastLogin) : "brak";
            }
        }

        /// <summary>
        /// The index is the column position in mFields; case 3 needs mGroup to be set.
        /// </summary>
        protected override void SetData(Int32 index)
        {
            switch (index)
            { 
                case 0 : mData[0] = mName; break;
                case 1 : mData[1] = mSurname; break;
                case 2 : mData[2] = mPassword; break;
                case 3 : mData[3] = mGroup.mId.ToString(); break;
                case 4 : mData[4] = mEditEmployees.ToString(); break;
                case 5 : mData[5] = mEditCards.ToString(); break;
                case 6 : mData[6] = mEditOrders.ToString(); break;
                case 7 : mData[7] = mEditOrderControls.ToString(); break;
                case 8 : mData[8] = mEditOrderEvents.ToString(); break;
                case 9 : mData[9] = Helper.ToDateTime(mLastLogin); break;
            }
        }

        public Boolean IsAdmin()
        {
            return mId == 1;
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

        public void Update(Base index)
        {
            SetData((Int32)index);
            // Refreshes only this slot of mData and then writes only that column.
            Update(mTable, mFields, (Int32)index);
        }

        public void Delete()
        {
            Delete(mTable);
            mList.Remove(this);
        }
      
        public Boolean Login(String text)
        {
            // Rejects only when both checks fail: the converted text differs from the stored
            // password and Helper.CheckPassword also refuses it.
            if (mPassword != Helper.ConvertPassword(text) && !Helper.CheckPassword(text))
                return false;

            mLogged = this;
            mLastLogin = DateTime.Now;

            // Non-admins get the group tree rooted at their own group; the admin keeps the full
            // tree.
            if(!IsAdmin())
                Group.SetRoot(mGroup);

			FormMain form = FormMain.mInstance;
			// Appends on each successful login, so logging in twice adds the suffix twice.
			form.Text += " - [" + FullName + "]";

            // Writes every column, which saves the new LastLogin.
            Update();          

            return true;
        }

        // Pobiera wszystkich użytkowników
        public static void Select()
        {
            // On failure the list is left as it was.
            if (!Select(mTable, mFields))
                return;

            while (Read())
            {
                User user = new User();

                // Reader column 0 is the id, so the fields in mFields are read from columns 1 to
                // 10, one higher than their SetData index.
                user.mId = GetInt(0);
                user.mName = GetString(1);
                user.mSurname = GetString(2);
                user.mPassword = GetString(3);
                user.mGroup = Group.GetAny(GetInt(4));
                user.mEditEmployees = GetBool(5);
                user.mEditCards = GetBool(6);
                user.mEditOrders = GetBool(7);
                user.mEditOrderControls = GetBool(8);
                user.mEditOrderEvents = GetBool(9);
                user.mLastLogin = GetDateTime(10);

                // Records the loaded values as the row's base state.
                user.SetBase(user.SetData());

                mList.Add(user);
            }

            CloseSelect();
        }

        public static void LoginAdmin()
        {
            // Takes the first user read, with no password check; the list must hold at least one
            // user.
            User user = mList[0];

            user.mLastLogin = DateTime.Now;
            user.Update();

            mLogged = user;
        }

        public static User Get(Int32 id)
        {
            foreach (User user in mList)
            {
                if (user.mId == id)
                    return user;
            }

            return null;
        }

        public static String GetFullName(Int32 id)
        {
            User user = Get(id);

            return user != null ? user.FullName : "";
        }

        public static Boolean IsAdminLogged()
        {
            // Like the checks below, this reads mLogged, so a user must be logged in first.
            return mLogged.mId == 1;
        }

        public static Boolean HaveBaseAnyGroup()
        {
            return mLogged.mGroup.mId == 0;
        }

        public static Boolean CanEditEmployees()
        {
            return mLogged.mEditEmployees;
        }

        public static Boolean CanEditCards()
        {
            return mLogged.mEditCards;
        }

        public static Boolean CanEditOrders()
        {
            return mLogged.mEditOrders;
        }

        public static Boolean CanEditOrderControls()
        {
            return mLogged.mEditOrderControls;
        }

        public static Boolean CanEditOrderEvents()
        {
            return mLogged.mEditOrderEvents;
        }

        public static User mLogged = null;

        private static String mTable = "Users";

        /// <summary>
        /// Group is bracketed because it is an SQL keyword; the order here defines the column
        /// indices used above.
        /// </summary>
        private static String[] mFields = new String[] {
           "Name", "Surname", "Password", "[Group]", "EditEmployees", "EditCards", "EditOrders",
            "EditOrderControls", "EditOrderEvents", "LastLogin" };

        public static List<User> mList = new List<User>();
    }
}
