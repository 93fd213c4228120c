/*
 * Holds the path of a pending update program and starts it, asking first when the update was
 * flagged to run when the program closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace PelviRel
{
    public class Utility
    {   
        public static string mUpdate = "";
        public static bool mUpdateWhenClose = false;

        public static void SetUpdate(string filename)
        {
            // ".exe" is appended only when it appears nowhere in the name; for example, "setup"
            // becomes "setup.exe" while "setup.exe" stays as it is.
            mUpdate = filename.IndexOf(".exe") == -1 ? filename + ".exe" : filename;
        }

        public static void SetUpdateWhenClose()
        {
            mUpdateWhenClose = true;
        }

        public static void Update()
        {
            if (mUpdate == "" || !File.Exists(mUpdate)) return;
            if (mUpdateWhenClose && MessageBox.Show("Została sciągnięta nowa wersja programu.\nCzy chcesz zainstalować ją teraz?", "Aktualizacja programu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            Process.Start(mUpdate);
        }

        public static void DeleteUpdate()
        {
            File.Delete(mUpdate);
        }
    }
}
