/*
 * Runs program start-up as a timer-driven chain of steps. On each tick the step named by mInitType
 * runs, and SetInitData then sets the status text, moves the progress bar and chooses the next
 * step. mInitData is true while a step runs, so ticks that arrive during it do nothing. A step
 * that returns early leaves the flag set and halts the chain until something clears it. The Login
 * step stops the timer and shows the user list, and CheckLogin restarts the chain. Parameters and
 * LicenceFind may Stop it and lay a welcome or licence control over it, which Start or RunTrial
 * resumes. The End step hands over to the Orders module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace PelviRel
{
    public class ControlInit : ControlModule
    {
        public enum InitType
        {
            Base,
            Parameters,
            Modules,
            LicenceFind,
            Groups,
            Users,
            Login,
            Logged,
            Employees,
            Cards,
            Companies,
            Absences,
            OrdersCheck,
            Orders,
            OrdersProduction,
            OrdersProductionAction,
            Materials,
            End
        }

        private Font mFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        private SolidBrush mBrushActivating = new SolidBrush(Color.DarkGreen);
        private SolidBrush mBrushActivated = new SolidBrush(Color.Black);
        /// <summary>
        /// The step the next tick will run. SetInitData, SetInitDataEnd and CheckLogin advance it.
        /// </summary>
        private InitType mInitType = InitType.Base;
        /// <summary>
        /// True from the start of a step until the step breaks out normally.
        /// </summary>
        private bool mInitData = false;

        public ControlInit()
        {
            InitializeComponent();
            mTitle = "Inicjacja danych";
        }

        /// <summary>
        /// Only sets the Base step and its progress. Ticking starts when ShowModule enables the
        /// timer.
        /// </summary>
        public override void Init()
        {
            FormMain.mInstance.SetModule(this);
            SetInitData("Łączenie z bazą...", InitType.Base);
        }

        public override void ShowModule()
        {
            base.ShowModule();
            timer.Enabled = true;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (mInitData) return;
            mInitData = true;

            // End is reached only through SetInitDataEnd. The timer is stopped before the module
            // switch so no further tick runs.
            if (mInitType == InitType.End)
            {
                timer.Enabled = false;                
                FormMain.mInstance.SetButtons();
                Module.Hide();
                Module.Set();
                Module.Select("Orders");
            }
            else
            {
                switch(mInitType)
                {
                    case InitType.Base:
                        {
                            // Retries the connection for as long as the user confirms FormBase
                            // with OK. Any other answer returns with mInitData still set, so
                            // start-up stops at this step.
                            while (!SqlBase.Init())
                            {
                                using (FormBase form = new FormBase())
                                    if (form.ShowDialog(FormMain.mInstance) == DialogResult.OK)
                                        continue;
                                return;
                            }
                            SqlBase.InitPhoto();
                            SetInitData("Wczytanie parametrów...", InitType.Parameters);
                        }
                        break;
                    case InitType.Parameters:
                        {
                            Parameter.Select();
                            Licence.Select();

                            // A failed check returns with mInitData still set, halting start-up
                            // here.
                            if (!SqlBaseUtility.Check()) return;
                            Expert.CheckTrial();

                            // The next step is set before the company check. If the welcome
                            // control is shown and Start later resumes ticking, start-up goes on
                            // at Modules.
                            SetInitData("Wczytanie danych modułów...", InitType.Modules);

                            if(!Expert.CheckCompany())
                            {
                                Stop();
                                ControlWelcome welcome = new ControlWelcome(this);
                                welcome.Dock = DockStyle.Fill;
                                Controls.Add(welcome);
                                break;
                            }
                        }
                        break;
                    case InitType.Modules:
                        Module.InitModules();
                        SetInitData("Wyszukanie licencji...", InitType.LicenceFind);
                        break;
                    case InitType.LicenceFind:
                        // As in Parameters, Groups is set before the licence check, so resuming
                        // after the licence control continues with Groups.
                        SetInitData("Wczytanie grup...", InitType.Groups);

                        if (!Licence.Corrected())
                        {
                            Stop();
                            ControlLicence licence = new ControlLicence(this);
                            licence.Dock = DockStyle.Fill;
                            Controls.Add(licence);
                            break;
                        }
                        break;
                    case InitType.Groups:
                        Group.Select();
                        SetInitData("Wczytanie klientów...", InitType.Users);
                        break;
                    case InitType.Users:                        
                        User.Select();
                        SetInitData("Logowanie...", InitType.Login);
                        break;
                    case InitType.Login:
                        {
                            // The timer stays off while the user picks an account. The return at
                            // the end of this case skips clearing mInitData; CheckLogin clears it.
                            timer.Enabled = false;
                            FormMain.mInstance.SetModuleTitle("Logowanie ...");
                            panelInit.Visible = false;
                            panelPassword.Visible = true;
                            ListViewItem lastLoggedItem = null;
                            foreach (User item in User.mList)
                            {
                                ListViewItem lvitem = listView.Items.Add(item.FullName);
                                lvitem.SubItems.Add(item.LastLogin);
                                lvitem.Tag = item;
                                // The user with id 1 is shown in bold.
                                if (item.mId == 1)
                                    lvitem.Font = new Font(lvitem.Font, FontStyle.Bold);
                                // Preselects the user whose full name matches the last stored
                                // login. Otherwise the first item in the list's ascending order is
                                // chosen.
                                if (item.FullName == Settings.mUserLogged) lastLoggedItem = lvitem;
                            }
                            if (lastLoggedItem != null)
                            {
                                lastLoggedItem.Selected = true;
                                lastLoggedItem.EnsureVisible();
                            }                            
                            else if (listView.Items.Count > 0)
                                listView.Items[0].Selected = true;
                            textBoxPassword.Focus();

                            if (Settings.mTrial)
                            {
                                labelTrialInfo.Visible = true;
                                labelTrialInfo.Text = "Aby umożliwić Państwu zapoznanie się z wszystkimi dostępnymi modułami, program "+
                                                     "będzie uruchomiony w wersji trial jeszcze przez " + Expert.GetTrialDays().ToString() + ".";
                                Expert.SetTrialFormInfo(FormMain.mInstance);
                            }
                        }
                        return;
                    case InitType.Logged:
                        FormMain.mInstance.SetModuleTitle("Inicjowanie danych ...");
                        panelInit.Visible = true;
                        panelPassword.Visible = false;
                        labelTrialInfo.Visible = false;
                        // Logged is set by CheckLogin and not through SetInitData, so the bar does
                        // not move for it. Data loading goes on from Employees.
                        SetInitData("Wczytanie pracowników...", InitType.Employees);
                        break;
                    case InitType.Employees:
                        Employee.Select();
                        SetInitData("Wczytanie kart...", InitType.Cards);
                        break;
                    case InitType.Cards:
                        Card.Select();
                        SetInitData("Wczytanie firm...", InitType.Companies);
                        break;
                    case InitType.Companies:
                        Company.Select();
                        SetInitData("Wczytanie kodów zleceń...", InitType.Orders);
                        break;
                    case InitType.Orders:
                        Order.Select();
                        SetInitData("Wczytanie zleceń...", InitType.OrdersProduction);
                        break;
                    case InitType.OrdersProduction:
                        Production.Select();
                        SetInitData("Wczytanie przewodników...", InitType.OrdersProductionAction);
                        break;
                    case InitType.OrdersProductionAction:
                        Action.Select();
                        SetInitData("Wczytanie materiałów...", InitType.Materials);
                        break;
                    case InitType.Materials:
                        Material.Select();
                        // After Materials the bar is filled and the next tick runs End.
                        SetInitDataEnd();
                        break;
                }
                // Reached after every break, including those that call Stop, so a later Start can
                // tick again.
                mInitData = false;
            }
        }

        /// <summary>
        /// Stop leaves mInitType as set, so Start continues from the step already chosen.
        /// </summary>
        public void Stop()
        {
            timer.Enabled = false;
            FormMain.mInstance.SetModuleTitle("");
            panelInit.Visible = false;            
        }

        public void Start()
        {
            timer.Enabled = true;
            FormMain.mInstance.SetModuleTitle("Inicjacja danych");
            panelInit.Visible = true;
        }

        /// <summary>
        /// Resumes start-up in trial mode and shows the trial notice on the main form.
        /// </summary>
        public void RunTrial()
        {
            Start();
            Expert.mTrialRun = true;
            Expert.SetTrialFormInfo(FormMain.mInstance);
        }

        /// <summary>
        /// Switching users clears a password typed for another account.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxPassword.Text = "";
        }

        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing it in the password box works like the login
            // button.
            if (e.KeyChar == (char)13)
                CheckLogin();
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            CheckLogin();
        }

        private void CheckLogin()
        {
            if (listView.SelectedItems.Count == 0) return;
            User user = (User)listView.SelectedItems[0].Tag;
            // On success the chain resumes at Logged. mInitData must be cleared here because the
            // Login step returned with it still set.
            if (user.Login(textBoxPassword.Text))
            {
                mInitType = InitType.Logged;
                timer.Enabled = true;
                mInitData = false;
            }
            else
            {
                // A wrong password keeps the timer off and the user list open for another try.
                MessageBox.Show(this, "Błędne hasło!", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxPassword.Text = "";
                textBoxPassword.Focus();
            }
        }

        public void SetInitData(string title, InitType initType)
        {
            SetInitData(title, initType, 0);
        }

        public void SetInitData(string title, InitType initType, int skip)
        {
            // The Base call starts the chain and sets the bar's range. Each call adds skip + 1,
            // and the value must stay within Maximum or the ProgressBar setter throws. Example:
            // the 14 calls in the chain bring the bar to 14 of 17 before SetInitDataEnd fills it.
            if (initType == InitType.Base) progressBarInit.Maximum = 17;
            labelInit.Text = title;
            mInitType = initType;
            progressBarInit.Value += skip + 1;

            labelInit.Invalidate();
            progressBarInit.Invalidate();
        }

        public void SetInitDataEnd()
        {
            // Lengthens the tick from 200 ms to 500 ms, so the full bar stays visible for one
            // interval before End switches modules.
            timer.Interval = 500;
            mInitType = InitType.End;
            progressBarInit.Value = progressBarInit.Maximum;
            progressBarInit.Invalidate();
        }

        private void labelTrialInfo_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click with Ctrl, Alt and Shift held opens the password prompt. If
            // Helper.CheckPassword accepts the text, FormTrial sets the number of trial days and
            // the label is refreshed.
            if (ModifierKeys == (Keys.Control | Keys.Alt | Keys.Shift))
            {
                FormTextBox form = new FormTextBox();
                form.SetPassword();
                if (form.ShowDialog(this) == DialogResult.OK)
                    if (Helper.CheckPassword(form.GetText()))
                    {
                        FormTrial trial = new FormTrial();
                        if (trial.ShowDialog(this) == DialogResult.OK)
                        {
                            Expert.SetTrial((int)trial.numericUpDown.Value);
                            Expert.SetTrialLabelInfo(labelTrialInfo);
                       }
                    }
                    else
                        MessageBox.Show(this, "Hasło nieprawidłowe!", "Serwis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The timer ticks every 200 ms, which sets the pace of start-up until SetInitDataEnd. Both
        /// panels fill the same area, and the code shows one at a time by switching Visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.buttonLogin = new System.Windows.Forms.Button();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeaderUser = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.panelInit = new System.Windows.Forms.Panel();
            this.labelInit = new System.Windows.Forms.Label();
            this.progressBarInit = new System.Windows.Forms.ProgressBar();
            this.labelTrialInfo = new System.Windows.Forms.Label();
            this.panelPassword.SuspendLayout();
            this.panelInit.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 200;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // buttonLogin
            // 
            this.buttonLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLogin.Location = new System.Drawing.Point(0, 200);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(313, 41);
            this.buttonLogin.TabIndex = 2;
            this.buttonLogin.Text = "Zaloguj";
            this.buttonLogin.UseVisualStyleBackColor = true;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // labelPassword
            // 
            this.labelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(3, 157);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(39, 13);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "Hasło:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPassword.Location = new System.Drawing.Point(0, 174);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(313, 20);
            this.textBoxPassword.TabIndex = 1;
            this.textBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPassword_KeyPress);
            // 
            // panelPassword
            // 
            this.panelPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelPassword.Controls.Add(this.listView);
            this.panelPassword.Controls.Add(this.textBoxPassword);
            this.panelPassword.Controls.Add(this.labelPassword);
            this.panelPassword.Controls.Add(this.buttonLogin);
            this.panelPassword.Location = new System.Drawing.Point(164, 15);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(313, 241);
            this.panelPassword.TabIndex = 0;
            this.panelPassword.Visible = false;
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(176)))), ((int)(((byte)(176)))));
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderUser,
            this.columnHeaderDate});
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.ShowGroups = false;
            this.listView.Size = new System.Drawing.Size(313, 142);
            this.listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // columnHeaderUser
            // 
            this.columnHeaderUser.Text = "Klient";
            this.columnHeaderUser.Width = 152;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "Ost. logowanie";
            this.columnHeaderDate.Width = 131;
            // 
            // panelInit
            // 
            this.panelInit.Controls.Add(this.labelInit);
            this.panelInit.Controls.Add(this.progressBarInit);
            this.panelInit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInit.Location = new System.Drawing.Point(0, 0);
            this.panelInit.Name = "panelInit";
            this.panelInit.Size = new System.Drawing.Size(640, 320);
            this.panelInit.TabIndex = 1;
            // 
            // labelInit
            // 
            this.labelInit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelInit.Location = new System.Drawing.Point(120, 144);
            this.labelInit.Name = "labelInit";
            this.labelInit.Size = new System.Drawing.Size(400, 13);
            this.labelInit.TabIndex = 1;
            this.labelInit.Text = "Wczytywanie parametrów...";
            // 
            // progressBarInit
            // 
            this.progressBarInit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBarInit.Location = new System.Drawing.Point(120, 160);
            this.progressBarInit.Name = "progressBarInit";
            this.progressBarInit.Size = new System.Drawing.Size(400, 23);
            this.progressBarInit.TabIndex = 0;
            // 
            // labelTrialInfo
            // 
            this.labelTrialInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTrialInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTrialInfo.Location = new System.Drawing.Point(24, 259);
            this.labelTrialInfo.Name = "labelTrialInfo";
            this.labelTrialInfo.Size = new System.Drawing.Size(590, 45);
            this.labelTrialInfo.TabIndex = 3;
            this.labelTrialInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTrialInfo.Visible = false;
            this.labelTrialInfo.DoubleClick += new System.EventHandler(this.labelTrialInfo_DoubleClick);
            // 
            // ControlInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTrialInfo);
            this.Controls.Add(this.panelPassword);
            this.Controls.Add(this.panelInit);
            this.Name = "ControlInit";
            this.Size = new System.Drawing.Size(640, 320);
            this.panelPassword.ResumeLayout(false);
            this.panelPassword.PerformLayout();
            this.panelInit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Panel panelPassword;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader columnHeaderUser;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.Panel panelInit;
        private System.Windows.Forms.ProgressBar progressBarInit;
        private System.Windows.Forms.Label labelInit;
        private System.Windows.Forms.Label labelTrialInfo;
    }
}
