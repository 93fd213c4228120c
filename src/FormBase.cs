using System;
using System.IO;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Shown at start-up when the database cannot be opened (ControlInit, step Base). The user picks
    /// an existing database file or names a new one; Ok creates a new file empty (SqlBaseUtility.Check
    /// then fills it), stores the path in Settings.mBasePath and start-up tries again.
    /// </summary>
    public partial class FormBase : Form
    {
        public string mPath = ""; // wybrany plik bazy danych
        public bool mCreate = false; // nowa baza danych

        public FormBase()
        {
            InitializeComponent();
            mPath = Settings.mBasePath != null ? Settings.mBasePath : "";
            textBoxPath.Text = mPath;
        }

        private void FormBase_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }

        private void FormBase_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }

        private void FormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Settings.mDataPath;
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;
            SetPath(openFileDialog.FileName, false);
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            saveFileDialog.InitialDirectory = Settings.mDataPath;
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK) return;
            SetPath(saveFileDialog.FileName, true);
        }

        private void SetPath(string path, bool create)
        {
            mPath = path;
            mCreate = create;
            textBoxPath.Text = mPath;
            labelPathInfo.Text = mCreate ? "Zostanie utworzona nowa baza danych." : "Zostanie otwarta istniejąca baza danych.";
            buttonOk.Enabled = true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (mPath == "") return;
            if (mCreate)
            {
                try
                {
                    File.Create(mPath).Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Nie można utworzyć pliku bazy danych:\n" + ex.Message, "Baza danych",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            Settings.mBasePath = mPath;
            DialogResult = DialogResult.OK;
        }
    }
}
