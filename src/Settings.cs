using System;
using System.IO;

namespace PelviRel
{
    /// <summary>
    /// Ustawienia programu. Ścieżka bazy danych, ostatnio zalogowany użytkownik, położenie okienek
    /// i stan modułów są zapisywane w pliku ustawień w katalogu danych; parametry nocy, opisy
    /// zleceń i drukarka kodów są w bazie danych (Parameter).
    /// </summary>
    public static class Settings
    {
        public static string mTitle = "Project Expert";
        public static string mProgramPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        public static string mDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ProjectExpert") + Path.DirectorySeparatorChar;
        public static string mFilename = "Settings.dat";

        public static string mBasePath = "";
        public static string mUserLogged = "";
        public static bool mTrial = false;

        // Pora nocna w minutach od północy; godziny do 12:00 są przesunięte o dobę (06:00 = 1800)
        public static int mNightFrom = 22 * 60;
        public static int mNightTo = 6 * 60 + 1440;

        public static string mOrderProductionData1 = "";
        public static string mOrderProductionData2 = "";
        public static string mOrderProductionData3 = "";
        public static string mOrderProductionData4 = "";

        public static string mBarcodePrinter = "";

        /// <summary>
        /// Nagłówek kolumny informacji zlecenia; bez własnego opisu "Informacja n".
        /// </summary>
        public static string GetOrderProductionData(int index)
        {
            string[] data = { mOrderProductionData1, mOrderProductionData2, mOrderProductionData3, mOrderProductionData4 };
            return data[index - 1] != "" ? data[index - 1] : "Informacja " + index;
        }

        public static void Load()
        {
            if (!File.Exists(mDataPath + mFilename))
                return;

            DataStream stream = new DataStream(mDataPath + mFilename);
            foreach (DataStreamItem item in stream.mRoot.mItems)
            {
                switch (item.mName)
                {
                    case "Base":
                        item.Get(ref mBasePath);
                        break;
                    case "User":
                        item.Get(ref mUserLogged);
                        break;
                    case "Forms":
                        FormData.Load((DataStreamGroup)item);
                        break;
                    case "Modules":
                        Module.Load((DataStreamGroup)item);
                        break;
                }
            }
        }

        public static void Save()
        {
            if (User.mLogged != null)
                mUserLogged = User.mLogged.FullName;

            DataStream stream = new DataStream();
            stream.AddData("Base", mBasePath);
            stream.AddData("User", mUserLogged);
            FormData.Save(stream);
            Module.Save(stream);

            Directory.CreateDirectory(mDataPath);
            stream.Save(mDataPath + mFilename, mFilename);
        }
    }
}
