/*
 * Show builds a FormLog, fills its read-only text box with the lines from GetText and opens it
 * modally over FormMain.mInstance. GetText joins fixed text, the Settings paths, the runtime named
 * by GetRuntime and the system with its bitness, each item ended by Environment.NewLine except the
 * last. The window hands itself to FormData.Get when it loads and to FormData.Set when it closes.
 * Its key handler closes on Escape and prints the active window on F9.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Service information about the program ("Serwis" - "Informacja" on the Parametry tab), shown
    /// read-only in a window so that it can be read out or copied for the service.
    /// </summary>
    public static class Log
    {
        public static void Show()
        {
            FormLog form = new FormLog();
            form.textBox.Text = GetText();
            // ShowDialog blocks until the window closes; with FormMain.mInstance as owner,
            // CenterParent places it over the main window.
            form.ShowDialog(FormMain.mInstance);
        }

        /// <summary>
        /// Program version, paths, database file, runtime and system, one item a line.
        /// </summary>
        private static string GetText()
        {
            string nl = Environment.NewLine;
            return "Program: Project Expert 3.0.10" + nl +
                   "Katalog programu: " + Settings.mProgramPath + nl +
                   "Katalog danych: " + Settings.mDataPath + nl +
                   "Plik bazy danych: " + Settings.mBasePath + nl +
                   "Środowisko: " + GetRuntime() + nl +
                   "System: " + Environment.OSVersion.ToString() + (Environment.Is64BitProcess ? " (64 bit)" : " (32 bit)");
        }

        /// <summary>
        /// Mono names its version through Mono.Runtime.GetDisplayName; .NET Framework has no such
        /// type, and its CLR version is given instead.
        /// </summary>
        private static string GetRuntime()
        {
            // Type.GetType returns null where no Mono.Runtime type exists, so the .NET Framework
            // branch below is taken.
            Type mono = Type.GetType("Mono.Runtime");
            if (mono != null)
            {
                // GetDisplayName is looked up as non-public and static; if it is not found, the
                // CLR version is reported instead.
                MethodInfo name = mono.GetMethod("GetDisplayName", BindingFlags.NonPublic | BindingFlags.Static);
                // Invoke gets a null target because the method is static, and null arguments
                // because it takes none.
                if (name != null) return "Mono " + name.Invoke(null, null);
            }
            return ".NET Framework (CLR " + Environment.Version.ToString() + ")";
        }

        /// <summary>
        /// The window of Show: the text read-only, Ok or Esc closes it.
        /// </summary>
        private class FormLog : Form
        {
            /// <summary>
            /// Public so that Show can set the text after the constructor has built the controls.
            /// </summary>
            public TextBox textBox;
            private Button buttonOk;
            private System.ComponentModel.IContainer components = null;

            public FormLog()
            {
                InitializeComponent();
            }

            private void FormLog_Load(object sender, EventArgs e)
            {
                FormData.Get(this);
            }

            private void FormLog_FormClosing(object sender, FormClosingEventArgs e)
            {
                FormData.Set(this);
            }

            /// <summary>
            /// KeyPreview is set in InitializeComponent, so Escape and F9 reach this handler even
            /// while the text box has focus.
            /// </summary>
            private void FormLog_KeyDown(object sender, KeyEventArgs e)
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape: Close(); break;
                    case Keys.F9: Helper.PrintScreen(); break;
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            private void InitializeComponent()
            {
                this.textBox = new System.Windows.Forms.TextBox();
                this.buttonOk = new System.Windows.Forms.Button();
                this.SuspendLayout();
                // 
                // textBox
                // 
                this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
                this.textBox.BackColor = System.Drawing.SystemColors.Window;
                this.textBox.Location = new System.Drawing.Point(12, 12);
                this.textBox.Multiline = true;
                this.textBox.Name = "textBox";
                this.textBox.ReadOnly = true;
                this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                this.textBox.Size = new System.Drawing.Size(456, 180);
                this.textBox.TabIndex = 0;
                this.textBox.WordWrap = false;
                // 
                // buttonOk
                // 
                this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.buttonOk.Location = new System.Drawing.Point(355, 200);
                this.buttonOk.Name = "buttonOk";
                this.buttonOk.Size = new System.Drawing.Size(113, 23);
                this.buttonOk.TabIndex = 1;
                this.buttonOk.Text = "Ok";
                this.buttonOk.UseVisualStyleBackColor = true;
                // 
                // FormLog
                // 
                this.AcceptButton = this.buttonOk;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(480, 235);
                this.Controls.Add(this.textBox);
                this.Controls.Add(this.buttonOk);
                this.KeyPreview = true;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.MinimumSize = new System.Drawing.Size(300, 160);
                this.Name = "FormLog";
                this.ShowIcon = false;
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "Informacja";
                this.Load += new System.EventHandler(this.FormLog_Load);
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLog_FormClosing);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormLog_KeyDown);
                this.ResumeLayout(false);
                this.PerformLayout();

            }
        }
    }
}
