using System;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace PelviRel
{
    /// <summary>
    /// Base of every database class, over one SQLite file (Settings.mBasePath). One connection and
    /// one reader are shared: a Select opens the reader, the caller reads every row and then calls
    /// CloseSelect before the next Select. Reader column 0 is always the Id, so field i of
    /// mFields is column i + 1. Values are passed as text and bound as @p0, @p1, ...
    /// </summary>
    public class SqlBase
    {
        public int mId = 0;
        /// <summary>
        /// mData holds the current values as text in mFields order; mBase the values last read from
        /// or written to the database, so a full Update writes only the fields that differ.
        /// </summary>
        protected string[] mBase;
        protected string[] mData;

        internal static SqliteConnection mConnection = null;
        private static SqliteDataReader mReader = null;

        /// <summary>
        /// Opens the database file named in the settings. False when no file is set, the file does
        /// not exist or it is not a database that can be read.
        /// </summary>
        public static bool Init()
        {
            Close();
            if (Settings.mBasePath == null || Settings.mBasePath == "" || !File.Exists(Settings.mBasePath))
                return false;
            try
            {
                mConnection = new SqliteConnection("Data Source=" + Settings.mBasePath + ";Version=3;");
                mConnection.Open();
                // SQLite opens any file; the first query tells whether it is a database.
                using (SqliteCommand command = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master", mConnection))
                    command.ExecuteScalar();
                return true;
            }
            catch (Exception)
            {
                Close();
                return false;
            }
        }

        /// <summary>
        /// No part of the program keeps photos, so there is nothing to prepare.
        /// </summary>
        public static void InitPhoto()
        {
        }

        /// <summary>
        /// Closes the reader and the connection, if open.
        /// </summary>
        internal static void Close()
        {
            CloseSelect();
            if (mConnection != null)
            {
                mConnection.Dispose();
                mConnection = null;
            }
        }

        /// <summary>
        /// Binds the values as @p0, @p1, ... Text "" becomes NULL and "True"/"False" become 1/0.
        /// </summary>
        private static SqliteCommand Command(string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, mConnection);
            for (int i = 0; values != null && i < values.Length; i++)
                command.Parameters.Add(new SqliteParameter("@p" + i, ToValue(values[i])));
            return command;
        }

        private static object ToValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is DateTime) return Helper.ToDateTime((DateTime)value);
            string text = value as string;
            if (text == null) return value;
            if (text == "") return DBNull.Value;
            if (text == "True") return 1;
            if (text == "False") return 0;
            return text;
        }

        /// <summary>
        /// Runs a statement with @p0.. values; returns the number of rows affected.
        /// </summary>
        public static int Execute(string sql, params object[] values)
        {
            using (SqliteCommand command = Command(sql, values))
                return command.ExecuteNonQuery();
        }

        protected static bool Select(string table, string[] fields)
        {
            return Select(table, fields, null);
        }

        /// <summary>
        /// SELECT Id, fields FROM table WHERE where; an ORDER BY may follow the condition.
        /// </summary>
        protected static bool Select(string table, string[] fields, string where, params object[] values)
        {
            CloseSelect();
            if (mConnection == null) return false;
            string sql = "SELECT Id, " + string.Join(", ", fields) + " FROM " + table;
            if (where != null && where != "") sql += " WHERE " + where;
            try
            {
                using (SqliteCommand command = Command(sql, values))
                    mReader = command.ExecuteReader();
                return true;
            }
            catch (SqliteException)
            {
                CloseSelect();
                return false;
            }
        }

        protected static bool Read()
        {
            return mReader != null && mReader.Read();
        }

        protected static void CloseSelect()
        {
            if (mReader == null) return;
            mReader.Close();
            mReader = null;
        }

        private static object GetValue(int column)
        {
            object value = mReader.GetValue(column);
            return value is DBNull ? null : value;
        }

        protected static int GetInt(int column)
        {
            return (int)GetLong(column);
        }

        protected static long GetLong(int column)
        {
            object value = GetValue(column);
            if (value == null) return 0;
            return Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }

        protected static byte GetByte(int column)
        {
            return (byte)GetLong(column);
        }

        protected static float GetFloat(int column)
        {
            object value = GetValue(column);
            if (value == null) return 0f;
            return Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }

        protected static bool GetBool(int column)
        {
            object value = GetValue(column);
            if (value == null) return false;
            return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
        }

        protected static string GetString(int column)
        {
            object value = GetValue(column);
            if (value == null) return "";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Dates are stored as Helper.ToDateTime text; NULL or unreadable text gives 1900-01-01,
        /// the unset date.
        /// </summary>
        protected static DateTime GetDateTime(int column)
        {
            object value = GetValue(column);
            DateTime result;
            if (value != null && DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture),
                CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            return new DateTime(1900, 1, 1);
        }

        protected virtual void SetData(int index)
        {
        }

        /// <summary>
        /// Fills every field of mData and returns it.
        /// </summary>
        protected string[] SetData()
        {
            for (int i = 0; i < mData.Length; i++)
                SetData(i);
            return mData;
        }

        /// <summary>
        /// Keeps a copy, since mData is filled again by the next SetData.
        /// </summary>
        protected void SetBase(string[] data)
        {
            mBase = (string[])data.Clone();
        }

        /// <summary>
        /// Inserts the row, sets mId to its new id and records the values as the base.
        /// </summary>
        protected void Insert(string table, string[] fields, string[] data)
        {
            string[] names = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
                names[i] = "@p" + i;
            Execute("INSERT INTO " + table + " (" + string.Join(", ", fields) + ") VALUES (" + string.Join(", ", names) + ")", data);
            using (SqliteCommand command = new SqliteCommand("SELECT last_insert_rowid()", mConnection))
                mId = (int)(long)command.ExecuteScalar();
            SetBase(data);
        }

        /// <summary>
        /// Writes the fields whose value differs from the base, then records the new base.
        /// </summary>
        protected void Update(string table, string[] fields, string[] data)
        {
            string sql = "";
            object[] values = new object[fields.Length + 1];
            int count = 0;
            for (int i = 0; i < fields.Length; i++)
            {
                if (mBase[i] == data[i]) continue;
                sql += (count > 0 ? ", " : "") + fields[i] + " = @p" + count;
                values[count++] = data[i];
            }
            if (count > 0)
            {
                values[count] = mId;
                Array.Resize(ref values, count + 1);
                Execute("UPDATE " + table + " SET " + sql + " WHERE Id = @p" + count, values);
            }
            SetBase(data);
        }

        /// <summary>
        /// Writes field index from mData, which the caller has just filled.
        /// </summary>
        protected void Update(string table, string[] fields, int index)
        {
            Execute("UPDATE " + table + " SET " + fields[index] + " = @p0 WHERE Id = @p1", mData[index], mId);
            mBase[index] = mData[index];
        }

        protected void Delete(string table)
        {
            Execute("DELETE FROM " + table + " WHERE Id = @p0", mId);
        }
    }
}
