using System;

namespace PelviRel
{
    /// <summary>
    /// The licence stored in the database (table Licences: the name it is issued to and its key).
    /// </summary>
    public class Licence : SqlBase
    {
        private static string mTable = "Licences";
        private static string[] mFields = { "Name", "[Key]" };

        public static string mName = "";

        /// <summary>
        /// Reads the stored licence; the first row is the one in force.
        /// </summary>
        public static void Select()
        {
            mName = "";
            if (!Select(mTable, mFields)) return;
            if (Read())
                mName = GetString(1);
            CloseSelect();
        }

        /// <summary>
        /// The key scheme is the maker's and none is made here, so no stored licence is accepted
        /// and the program runs as the trial.
        /// </summary>
        public static bool Corrected()
        {
            return false;
        }
    }
}
