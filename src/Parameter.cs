using System;
using System.Collections.Generic;

namespace PelviRel
{
    /// <summary>
    /// Program parameters kept in the database as name/value pairs. Select loads them into
    /// Settings and Expert; a name not stored leaves the default there.
    /// </summary>
    public class Parameter : SqlBase
    {
        private static string mTable = "Parameters";
        private static string[] mFields = { "Name", "[Value]" };
        private static Dictionary<string, string> mList = new Dictionary<string, string>();

        public static void Select()
        {
            if (!Select(mTable, mFields)) return;
            mList.Clear();
            while (Read())
                mList[GetString(1)] = GetString(2);
            CloseSelect();

            // Night times are minutes, those up to 12:00 shifted by 1440 (ControlProperties).
            Settings.mNightFrom = Helper.ParseInt(Get("NightFrom", null), Settings.mNightFrom);
            Settings.mNightTo = Helper.ParseInt(Get("NightTo", null), Settings.mNightTo);
            Settings.mOrderProductionData1 = Get("OrderProductionData1", Settings.mOrderProductionData1);
            Settings.mOrderProductionData2 = Get("OrderProductionData2", Settings.mOrderProductionData2);
            Settings.mOrderProductionData3 = Get("OrderProductionData3", Settings.mOrderProductionData3);
            Settings.mOrderProductionData4 = Get("OrderProductionData4", Settings.mOrderProductionData4);
            Settings.mBarcodePrinter = Get("BarcodePrinter", Settings.mBarcodePrinter);
            Expert.mCompanyName = Get("CompanyName", Expert.mCompanyName);
            Expert.mCompanyAddress = Get("CompanyAddress", Expert.mCompanyAddress);
            Expert.mTrialDays = Helper.ParseInt(Get("Trial", null), Expert.mTrialDays);
        }

        /// <summary>
        /// Writes one parameter: updates its row, or inserts one when there is none.
        /// </summary>
        public static void Set(string name, string value)
        {
            if (Execute("UPDATE " + mTable + " SET [Value] = @p0 WHERE Name = @p1", value, name) == 0)
                Execute("INSERT INTO " + mTable + " (Name, [Value]) VALUES (@p0, @p1)", name, value);
        }

        private static string Get(string name, string def)
        {
            string value;
            return mList.TryGetValue(name, out value) ? value : def;
        }
    }
}
