using System;
using System.IO;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// Tests that use the database share the program's static state, so they run one at a time.
    /// </summary>
    [CollectionDefinition("Db", DisableParallelization = true)]
    public class DbCollection
    {
    }

    /// <summary>
    /// A new database for a test, opened and loaded as start-up (ControlInit) does it.
    /// </summary>
    public static class Db
    {
        /// <summary>
        /// Makes a new empty database file in a new temporary folder (Settings.mDataPath and
        /// mBasePath point there), fills it from the schema, loads every data set and logs in the
        /// administrator (user id 1) with the empty password.
        /// </summary>
        public static void Open()
        {
            string directory = Path.Combine(Path.GetTempPath(), "ProjectExpert-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Settings.mDataPath = directory + Path.DirectorySeparatorChar;
            Settings.mBasePath = Path.Combine(directory, "ProjectExpert.db");
            File.Create(Settings.mBasePath).Close();
            Expert.Init();

            if (!SqlBase.Init()) throw new InvalidOperationException("SqlBase.Init failed: " + Settings.mBasePath);
            if (!SqlBaseUtility.Check()) throw new InvalidOperationException("SqlBaseUtility.Check failed");
            if (FormMain.mInstance == null || FormMain.mInstance.IsDisposed) FormMain.mInstance = new FormMain();
            Parameter.Select();
            Licence.Select();

            User.mList.Clear();
            User.mLogged = null;
            Group.ClearEmployees();
            Group.Select();
            User.Select();
            if (!User.Get(1).Login("")) throw new InvalidOperationException("administrator login failed");
            SelectData();
        }

        /// <summary>
        /// Selects everything again from the database; the logged user stays logged.
        /// </summary>
        public static void Reload()
        {
            int logged = User.mLogged != null ? User.mLogged.mId : 1;
            User.mList.Clear();
            Group.ClearEmployees();
            Group.Select();
            User.Select();
            User.mLogged = User.Get(logged);
            if (!User.mLogged.IsAdmin()) Group.SetRoot(User.mLogged.mGroup);
            SelectData();
        }

        private static void SelectData()
        {
            Group.ClearEmployees();
            Employee.Select();
            Card.Select();
            Company.Select();
            Order.Select();
            Production.Select();
            PelviRel.Action.Select();
            Material.Select();
        }
    }
}
