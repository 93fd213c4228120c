using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace PelviRel
{
    /// <summary>
    /// Structure check and backup of the database opened by SqlBase.Init.
    /// </summary>
    public static class SqlBaseUtility
    {
        /// <summary>
        /// An empty database (no tables) gets the schema (Schema.sql). A database that lacks a table
        /// of the schema is not one the program can use: a message says so, its path is dropped from
        /// the settings and false is returned.
        /// </summary>
        public static bool Check()
        {
            string schema = GetSchema();
            List<string> tables = GetTables();
            if (tables.Count == 0)
            {
                using (SqliteTransaction transaction = SqlBase.mConnection.BeginTransaction())
                {
                    SqlBase.Execute(schema);
                    transaction.Commit();
                }
                tables = GetTables();
            }
            foreach (Match match in Regex.Matches(schema, @"CREATE\s+TABLE\s+\[?(\w+)\]?", RegexOptions.IgnoreCase))
            {
                string table = match.Groups[1].Value;
                if (tables.Contains(table.ToLowerInvariant())) continue;
                MessageBox.Show(FormMain.mInstance, "Plik " + Settings.mBasePath + " nie jest bazą danych programu " +
                    "lub jest uszkodzony (brak tabeli " + table + ").", "Baza danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Not kept as the program's database: the next start asks for the file again.
                Settings.mBasePath = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the database file to "<name> yyyy-MM-dd HH-mm-ss<ext>" in the same folder and
        /// says where.
        /// </summary>
        public static void Backup()
        {
            string path = Settings.mBasePath;
            string backup = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + " " +
                DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + Path.GetExtension(path));
            try
            {
                File.Copy(path, backup);
                MessageBox.Show(FormMain.mInstance, "Kopia bazy danych została zapisana w pliku:\n" + backup,
                    "Backup bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                MessageBox.Show(FormMain.mInstance, "Nie udało się wykonać kopii bazy danych:\n" + e.Message,
                    "Backup bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static string GetSchema()
        {
            using (Stream stream = typeof(SqlBase).Assembly.GetManifestResourceStream("PelviRel.Schema.sql"))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// Names of the tables in the database, in lower case.
        /// </summary>
        private static List<string> GetTables()
        {
            List<string> tables = new List<string>();
            using (SqliteCommand command = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", SqlBase.mConnection))
            using (SqliteDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    tables.Add(reader.GetString(0).ToLowerInvariant());
            return tables;
        }
    }
}
