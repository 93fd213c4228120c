/*
 * Settings screen that shows one of two views by login role: an administrator edits the night
 * hours, four order-control texts and the barcode printer, while any other user can only change
 * their own password. Init copies stored settings into the controls while mUpdate holds back the
 * change handlers. After that, each handler writes the edited value into Settings and saves it
 * with Parameter.Set under a fixed key. The service buttons start a database backup and show the
 * log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    public class ControlProperties : ControlModule
    {
        private Label labelNightTo;
        private DateTimePicker dateTimePickerTo;
        private Label labelNightFrom;
        private DateTimePicker dateTimePickerFrom;
        private GroupBox groupBoxParameters;
        private GroupBox groupBoxParametersUser;
        private Label labelPassword;
        private Label labelPasswordRepeat;
        private TextBox textBoxPasswordRepeat;
        private TextBox textBoxPassword;
        private Button buttonChangePassword;
        private GroupBox groupBoxService;
        private Button buttonServiceBackupBase;
        private Button buttonServiceInfo;
        private CheckBox checkBoxPasswordSet;
        /// <summary>
        /// True only while Init fills the controls, so handlers skip values set by code rather than
        /// by the user.
        /// </summary>
        private bool mUpdate = false;
        private System.ComponentModel.IContainer components = null;

        public ControlProperties()
        {
            this.InitializeComponent();
            this.mTitle = "Parametry";
        }

        public override void Init()
        {
            // Set before any control value is assigned; otherwise the ValueChanged handlers would
            // fire and save the loaded values again.
            this.mUpdate = true;
            this.groupBoxParameters.Visible = User.IsAdminLogged();
            this.groupBoxParametersUser.Visible = !this.groupBoxParameters.Visible;
            // Stored night times are minutes and may exceed 1440; adding them to a fixed midnight
            // lets the picker show just hour and minute, e.g. 1800 gives 2000-01-02 06:00, shown
            // as 06:00.
            this.dateTimePickerFrom.Value = new DateTime(2000, 1, 1).AddMinutes(Settings.mNightFrom);
            this.dateTimePickerTo.Value = new DateTime(2000, 1, 1).AddMinutes(Settings.mNightTo);
            this.textBoxOrderProductionData1.Text = Settings.mOrderProductionData1;
            this.textBoxOrderProductionData2.Text = Settings.mOrderProductionData2;
            this.textBoxOrderProductionData3.Text = Settings.mOrderProductionData3;
            this.textBoxOrderProductionData4.Text = Settings.mOrderProductionData4;
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
                this.comboBoxBarcodePrinter.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);
            // If the stored name matches no installed printer, the selection stays empty.
            this.comboBoxBarcodePrinter.SelectedItem = Settings.mBarcodePrinter;
            this.mUpdate = false;
        }

        public override void ShowModule()
        {
            base.ShowModule();
            this.mHelpTopicId = "11";
            // Registers this module with the main form, then turns off print and print preview for
            // it.
            FormMain.mInstance.SetModule(this);
            FormMain.mInstance.toolStripModulePrint.Enabled = false;
            FormMain.mInstance.toolStripModulePrintPreview.Enabled = false;
        }

        /// <summary>
        /// The check box enables or disables both password boxes and the button together.
        /// </summary>
        private void checkBoxPasswordSet_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxPassword.Enabled = this.checkBoxPasswordSet.Checked;
            this.textBoxPasswordRepeat.Enabled = this.checkBoxPasswordSet.Checked;
            this.buttonChangePassword.Enabled = this.checkBoxPasswordSet.Checked;
        }

        private void buttonChangePassword_Click(object sender, EventArgs e)
        {
            // On a mismatch only the repeat box is cleared and focused, so the first entry is
            // kept.
            if (this.textBoxPassword.Text != this.textBoxPasswordRepeat.Text)
            {
                MessageBox.Show(this, "Wpisane hasło nie jest identyczne!", "Hasło", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBoxPasswordRepeat.Text = "";
                this.textBoxPasswordRepeat.Focus();
            }
            else
            {
                // The new password is set on the logged-in user first, then Update is called with
                // the password field.
                User.mLogged.SetPassword(this.textBoxPassword.Text);
                User.mLogged.Update(User.Base.Password);
                MessageBox.Show(this, "Hasło zostało zmienione.", "Hasło", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBoxPassword.Text = "";
                this.textBoxPasswordRepeat.Text = "";
                // Unchecking runs checkBoxPasswordSet_CheckedChanged, which disables the password
                // controls again.
                this.checkBoxPasswordSet.Checked = false;
            }
        }

        private void dateTimePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            if (this.mUpdate) return;
            // Minutes since midnight; times at or before noon move to the next day, so 22:00 gives
            // 1320 and 06:00 gives 360 + 1440 = 1800, keeping From below To across midnight. 12:00
            // becomes 2160, while 12:01 stays 721.
            Settings.mNightFrom = this.dateTimePickerFrom.Value.Hour * 60 + this.dateTimePickerFrom.Value.Minute;
            if (Settings.mNightFrom <= 720) Settings.mNightFrom += 1440;
            Parameter.Set("NightFrom", Settings.mNightFrom.ToString());
        }

        private void dateTimePickerTo_ValueChanged(object sender, EventArgs e)
        {
            if (this.mUpdate) return;
            // Same noon rule as the start time, so both ends of the night fall on the same scale.
            Settings.mNightTo = this.dateTimePickerTo.Value.Hour * 60 + this.dateTimePickerTo.Value.Minute;
            if (Settings.mNightTo <= 720) Settings.mNightTo += 1440;
            Parameter.Set("NightTo", Settings.mNightTo.ToString());
        }

        private void textBoxOrderProductionData1_Leave(object sender, EventArgs e)
        {
            // Saved when focus leaves the box, not on each keystroke.
            if (this.mUpdate) return;
            Settings.mOrderProductionData1 = this.textBoxOrderProductionData1.Text;
            Parameter.Set("OrderProductionData1", Settings.mOrderProductionData1);
        }

        private void textBoxOrderProductionData2_Leave(object sender, EventArgs e)
        {
            if (this.mUpdate) return;
            Settings.mOrderProductionData2 = this.textBoxOrderProductionData2.Text;
            Parameter.Set("OrderProductionData2", Settings.mOrderProductionData2);
        }

        private void textBoxOrderProductionData3_Leave(object sender, EventArgs e)
        {
            if (this.mUpdate) return;
            Settings.mOrderProductionData3 = this.textBoxOrderProductionData3.Text;
            Parameter.Set("OrderProductionData3", Settings.mOrderProductionData3);
        }

        private void textBoxOrderProductionData4_Leave(object sender, EventArgs e)
        {
            if (this.mUpdate) return;
            Settings.mOrderProductionData4 = this.textBoxOrderProductionData4.Text;
            Parameter.Set("OrderProductionData4", Settings.mOrderProductionData4);
        }

        private void comboBoxBarcodePrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns only while Init runs and nothing is selected; a matching selection during
            // Init is saved again. Outside Init every change is saved, including a cleared one,
            // which casts to null.
            if (this.mUpdate && this.comboBoxBarcodePrinter.SelectedIndex == -1) return;
            Settings.mBarcodePrinter = (string)this.comboBoxBarcodePrinter.SelectedItem;
            Parameter.Set("BarcodePrinter", Settings.mBarcodePrinter);
        }

        private void buttonServiceBackupBase_Click(object sender, EventArgs e)
        {
            SqlBaseUtility.Backup();
        }

        private void buttonServiceInfo_Click(object sender, EventArgs e)
        {
            Log.Show();
        }

        #region Component Designer

        private Panel panelProperties;
        private GroupBox groupBoxOrderProduction;
        private GroupBox groupBoxTime;
        private TextBox textBoxOrderProductionData4;
        private Label labelOrderProductionData4;
        private TextBox textBoxOrderProductionData3;
        private Label labelOrderProductionData3;
        private TextBox textBoxOrderProductionData2;
        private Label labelOrderProductionData2;
        private TextBox textBoxOrderProductionData1;
        private Label labelOrderProductionData1;
        private ComboBox comboBoxBarcodePrinter;
        private GroupBox groupBoxBarcodes;
        private Label labelBarcodePrinter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and nests the controls and wires the handlers; both parameter group boxes share
        /// one location and size, and Init makes exactly one of them visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNightTo = new Label();
            this.dateTimePickerTo = new DateTimePicker();
            this.labelNightFrom = new Label();
            this.dateTimePickerFrom = new DateTimePicker();
            this.groupBoxParameters = new GroupBox();
            this.panelProperties = new Panel();
            this.groupBoxOrderProduction = new GroupBox();
            this.textBoxOrderProductionData4 = new TextBox();
            this.labelOrderProductionData4 = new Label();
            this.textBoxOrderProductionData3 = new TextBox();
            this.labelOrderProductionData3 = new Label();
            this.textBoxOrderProductionData2 = new TextBox();
            this.labelOrderProductionData2 = new Label();
            this.textBoxOrderProductionData1 = new TextBox();
            this.labelOrderProductionData1 = new Label();
            this.groupBoxTime = new GroupBox();
            this.groupBoxService = new GroupBox();
            this.buttonServiceBackupBase = new Button();
            this.buttonServiceInfo = new Button();
            this.groupBoxParametersUser = new GroupBox();
            this.checkBoxPasswordSet = new CheckBox();
            this.buttonChangePassword = new Button();
            this.textBoxPasswordRepeat = new TextBox();
            this.textBoxPassword = new TextBox();
            this.labelPassword = new Label();
            this.labelPasswordRepeat = new Label();
            this.comboBoxBarcodePrinter = new ComboBox();
            this.groupBoxBarcodes = new GroupBox();
            this.labelBarcodePrinter = new Label();
            this.groupBoxParameters.SuspendLayout();
            this.panelProperties.SuspendLayout();
            this.groupBoxOrderProduction.SuspendLayout();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxService.SuspendLayout();
            this.groupBoxParametersUser.SuspendLayout();
            this.groupBoxBarcodes.SuspendLayout();
            this.SuspendLayout();

            // labelNightTo
            this.labelNightTo.Anchor = AnchorStyles.Top;
            this.labelNightTo.Location = new Point(119, 40);
            this.labelNightTo.Name = "labelNightTo";
            this.labelNightTo.Size = new Size(114, 16);
            this.labelNightTo.TabIndex = 7;
            this.labelNightTo.Text = "Zakończenie nocy";
            this.labelNightTo.TextAlign = ContentAlignment.MiddleRight;

            // dateTimePickerTo
            this.dateTimePickerTo.Anchor = AnchorStyles.Top;
            this.dateTimePickerTo.CustomFormat = "HH : mm";
            this.dateTimePickerTo.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerTo.Location = new Point(238, 38);
            this.dateTimePickerTo.Margin = new Padding(2);
            this.dateTimePickerTo.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.ShowUpDown = true;
            this.dateTimePickerTo.Size = new Size(58, 20);
            this.dateTimePickerTo.TabIndex = 6;
            this.dateTimePickerTo.Value = new DateTime(2000, 1, 1, 6, 0, 0, 0);
            this.dateTimePickerTo.ValueChanged += new EventHandler(this.dateTimePickerTo_ValueChanged);

            // labelNightFrom
            this.labelNightFrom.Anchor = AnchorStyles.Top;
            this.labelNightFrom.Location = new Point(118, 16);
            this.labelNightFrom.Name = "labelNightFrom";
            this.labelNightFrom.Size = new Size(114, 16);
            this.labelNightFrom.TabIndex = 5;
            this.labelNightFrom.Text = "Początek nocy";
            this.labelNightFrom.TextAlign = ContentAlignment.MiddleRight;

            // dateTimePickerFrom
            this.dateTimePickerFrom.Anchor = AnchorStyles.Top;
            this.dateTimePickerFrom.CustomFormat = "HH : mm";
            this.dateTimePickerFrom.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Location = new Point(238, 14);
            this.dateTimePickerFrom.Margin = new Padding(2);
            this.dateTimePickerFrom.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.ShowUpDown = true;
            this.dateTimePickerFrom.Size = new Size(58, 20);
            this.dateTimePickerFrom.TabIndex = 4;
            this.dateTimePickerFrom.Value = new DateTime(2000, 1, 1, 22, 0, 0, 0);
            this.dateTimePickerFrom.ValueChanged += new EventHandler(this.dateTimePickerFrom_ValueChanged);

            // groupBoxParameters
            this.groupBoxParameters.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBoxParameters.BackColor = SystemColors.Control;
            this.groupBoxParameters.Controls.Add(this.panelProperties);
            this.groupBoxParameters.ForeColor = SystemColors.ControlText;
            this.groupBoxParameters.Location = new Point(6, 3);
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.Size = new Size(483, 357);
            this.groupBoxParameters.TabIndex = 11;
            this.groupBoxParameters.TabStop = false;

            // panelProperties
            this.panelProperties.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.panelProperties.AutoScroll = true;
            this.panelProperties.Controls.Add(this.groupBoxBarcodes);
            this.panelProperties.Controls.Add(this.groupBoxOrderProduction);
            this.panelProperties.Controls.Add(this.groupBoxTime);
            this.panelProperties.Location = new Point(6, 13);
            this.panelProperties.Name = "panelProperties";
            this.panelProperties.Size = new Size(471, 338);
            this.panelProperties.TabIndex = 17;

            // groupBoxOrderProduction
            this.groupBoxOrderProduction.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBoxOrderProduction.Controls.Add(this.textBoxOrderProductionData4);
            this.groupBoxOrderProduction.Controls.Add(this.labelOrderProductionData4);
            this.groupBoxOrderProduction.Controls.Add(this.textBoxOrderProductionData3);
            this.groupBoxOrderProduction.Controls.Add(this.labelOrderProductionData3);
            this.groupBoxOrderProduction.Controls.Add(this.textBoxOrderProductionData2);
            this.groupBoxOrderProduction.Controls.Add(this.labelOrderProductionData2);
            this.groupBoxOrderProduction.Controls.Add(this.textBoxOrderProductionData1);
            this.groupBoxOrderProduction.Controls.Add(this.labelOrderProductionData1);
            this.groupBoxOrderProduction.Location = new Point(3, 79);
            this.groupBoxOrderProduction.Name = "groupBoxOrderProduction";
            this.groupBoxOrderProduction.Size = new Size(465, 121);
            this.groupBoxOrderProduction.TabIndex = 16;
            this.groupBoxOrderProduction.TabStop = false;
            this.groupBoxOrderProduction.Text = "Kontrola zleceń";

            // textBoxOrderProductionData4
            this.textBoxOrderProductionData4.Anchor = AnchorStyles.Top;
            this.textBoxOrderProductionData4.Location = new Point(238, 93);
            this.textBoxOrderProductionData4.Name = "textBoxOrderProductionData4";
            this.textBoxOrderProductionData4.Size = new Size(221, 20);
            this.textBoxOrderProductionData4.TabIndex = 7;
            this.textBoxOrderProductionData4.Leave += new EventHandler(this.textBoxOrderProductionData4_Leave);

            // labelOrderProductionData4
            this.labelOrderProductionData4.Anchor = AnchorStyles.Top;
            this.labelOrderProductionData4.AutoSize = true;
            this.labelOrderProductionData4.Location = new Point(167, 96);
            this.labelOrderProductionData4.Name = "labelOrderProductionData4";
            this.labelOrderProductionData4.Size = new Size(65, 13);
            this.labelOrderProductionData4.TabIndex = 6;
            this.labelOrderProductionData4.Text = "Informacja 4";

            // textBoxOrderProductionData3
            this.textBoxOrderProductionData3.Anchor = AnchorStyles.Top;
            this.textBoxOrderProductionData3.Location = new Point(238, 67);
            this.textBoxOrderProductionData3.Name = "textBoxOrderProductionData3";
            this.textBoxOrderProductionData3.Size = new Size(221, 20);
            this.textBoxOrderProductionData3.TabIndex = 5;
            this.textBoxOrderProductionData3.Leave += new EventHandler(this.textBoxOrderProductionData3_Leave);

            // labelOrderProductionData3
            this.labelOrderProductionData3.Anchor = AnchorStyles.Top;
            this.labelOrderProductionData3.AutoSize = true;
            this.labelOrderProductionData3.Location = new Point(167, 70);
            this.labelOrderProductionData3.Name = "labelOrderProductionData3";
            this.labelOrderProductionData3.Size = new Size(65, 13);
            this.labelOrderProductionData3.TabIndex = 4;
            this.labelOrderProductionData3.Text = "Informacja 3";

            // textBoxOrderProductionData2
            this.textBoxOrderProductionData2.Anchor = AnchorStyles.Top;
            this.textBoxOrderProductionData2.Location = new Point(238, 41);
            this.textBoxOrderProductionData2.Name = "textBoxOrderProductionData2";
            this.textBoxOrderProductionData2.Size = new Size(221, 20);
            this.textBoxOrderProductionData2.TabIndex = 3;
            this.textBoxOrderProductionData2.Leave += new EventHandler(this.textBoxOrderProductionData2_Leave);

            // labelOrderProductionData2
            this.labelOrderProductionData2.Anchor = AnchorStyles.Top;
            this.labelOrderProductionData2.AutoSize = true;
            this.labelOrderProductionData2.Location = new Point(167, 44);
            this.labelOrderProductionData2.Name = "labelOrderProductionData2";
            this.labelOrderProductionData2.Size = new Size(65, 13);
            this.labelOrderProductionData2.TabIndex = 2;
            this.labelOrderProductionData2.Text = "Informacja 2";

            // textBoxOrderProductionData1
            this.textBoxOrderProductionData1.Anchor = AnchorStyles.Top;
            this.textBoxOrderProductionData1.Location = new Point(238, 15);
            this.textBoxOrderProductionData1.Name = "textBoxOrderProductionData1";
            this.textBoxOrderProductionData1.Size = new Size(221, 20);
            this.textBoxOrderProductionData1.TabIndex = 1;
            this.textBoxOrderProductionData1.Leave += new EventHandler(this.textBoxOrderProductionData1_Leave);

            // labelOrderProductionData1
            this.labelOrderProductionData1.Anchor = AnchorStyles.Top;
            this.labelOrderProductionData1.AutoSize = true;
            this.labelOrderProductionData1.Location = new Point(167, 18);
            this.labelOrderProductionData1.Name = "labelOrderProductionData1";
            this.labelOrderProductionData1.Size = new Size(65, 13);
            this.labelOrderProductionData1.TabIndex = 0;
            this.labelOrderProductionData1.Text = "Informacja 1";

            // groupBoxTime
            this.groupBoxTime.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBoxTime.Controls.Add(this.labelNightFrom);
            this.groupBoxTime.Controls.Add(this.dateTimePickerTo);
            this.groupBoxTime.Controls.Add(this.dateTimePickerFrom);
            this.groupBoxTime.Controls.Add(this.labelNightTo);
            this.groupBoxTime.Location = new Point(3, 0);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Size = new Size(465, 73);
            this.groupBoxTime.TabIndex = 15;
            this.groupBoxTime.TabStop = false;
            this.groupBoxTime.Text = "Czas";

            // groupBoxService
            this.groupBoxService.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBoxService.Controls.Add(this.buttonServiceBackupBase);
            this.groupBoxService.Controls.Add(this.buttonServiceInfo);
            this.groupBoxService.Location = new Point(6, 366);
            this.groupBoxService.Name = "groupBoxService";
            this.groupBoxService.Size = new Size(483, 63);
            this.groupBoxService.TabIndex = 15;
            this.groupBoxService.TabStop = false;
            this.groupBoxService.Text = "Serwis";

            // buttonServiceBackupBase
            this.buttonServiceBackupBase.Anchor = AnchorStyles.None;
            this.buttonServiceBackupBase.Location = new Point(245, 22);
            this.buttonServiceBackupBase.Name = "buttonServiceBackupBase";
            this.buttonServiceBackupBase.Size = new Size(130, 23);
            this.buttonServiceBackupBase.TabIndex = 1;
            this.buttonServiceBackupBase.Text = "Backup bazy danych";
            this.buttonServiceBackupBase.UseVisualStyleBackColor = true;
            this.buttonServiceBackupBase.Click += new EventHandler(this.buttonServiceBackupBase_Click);

            // buttonServiceInfo
            this.buttonServiceInfo.Anchor = AnchorStyles.None;
            this.buttonServiceInfo.Location = new Point(130, 22);
            this.buttonServiceInfo.Name = "buttonServiceInfo";
            this.buttonServiceInfo.Size = new Size(100, 23);
            this.buttonServiceInfo.TabIndex = 0;
            this.buttonServiceInfo.Text = "Informacja";
            this.buttonServiceInfo.UseVisualStyleBackColor = true;
            this.buttonServiceInfo.Click += new EventHandler(this.buttonServiceInfo_Click);

            // groupBoxParametersUser
            this.groupBoxParametersUser.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBoxParametersUser.BackColor = SystemColors.Control;
            this.groupBoxParametersUser.Controls.Add(this.checkBoxPasswordSet);
            this.groupBoxParametersUser.Controls.Add(this.buttonChangePassword);
            this.groupBoxParametersUser.Controls.Add(this.textBoxPasswordRepeat);
            this.groupBoxParametersUser.Controls.Add(this.textBoxPassword);
            this.groupBoxParametersUser.Controls.Add(this.labelPassword);
            this.groupBoxParametersUser.Controls.Add(this.labelPasswordRepeat);
            this.groupBoxParametersUser.ForeColor = SystemColors.ControlText;
            this.groupBoxParametersUser.Location = new Point(6, 3);
            this.groupBoxParametersUser.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.groupBoxParametersUser.Name = "groupBoxParametersUser";
            this.groupBoxParametersUser.Size = new Size(483, 357);
            this.groupBoxParametersUser.TabIndex = 12;
            this.groupBoxParametersUser.TabStop = false;

            // checkBoxPasswordSet
            this.checkBoxPasswordSet.Anchor = AnchorStyles.Top;
            this.checkBoxPasswordSet.AutoSize = true;
            this.checkBoxPasswordSet.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxPasswordSet.Location = new Point(133, 17);
            this.checkBoxPasswordSet.Name = "checkBoxPasswordSet";
            this.checkBoxPasswordSet.Size = new Size(91, 17);
            this.checkBoxPasswordSet.TabIndex = 18;
            this.checkBoxPasswordSet.Text = "Zmiana hasła";
            this.checkBoxPasswordSet.UseVisualStyleBackColor = true;
            this.checkBoxPasswordSet.CheckedChanged += new EventHandler(this.checkBoxPasswordSet_CheckedChanged);

            // buttonChangePassword
            this.buttonChangePassword.Anchor = AnchorStyles.Top;
            this.buttonChangePassword.Enabled = false;
            this.buttonChangePassword.Location = new Point(114, 104);
            this.buttonChangePassword.Name = "buttonChangePassword";
            this.buttonChangePassword.Size = new Size(236, 23);
            this.buttonChangePassword.TabIndex = 10;
            this.buttonChangePassword.Text = "Zmień hasło";
            this.buttonChangePassword.UseVisualStyleBackColor = true;
            this.buttonChangePassword.Click += new EventHandler(this.buttonChangePassword_Click);

            // textBoxPasswordRepeat
            this.textBoxPasswordRepeat.Anchor = AnchorStyles.Top;
            this.textBoxPasswordRepeat.Enabled = false;
            this.textBoxPasswordRepeat.Location = new Point(210, 69);
            this.textBoxPasswordRepeat.Name = "textBoxPasswordRepeat";
            this.textBoxPasswordRepeat.PasswordChar = '*';
            this.textBoxPasswordRepeat.Size = new Size(140, 20);
            this.textBoxPasswordRepeat.TabIndex = 9;

            // textBoxPassword
            this.textBoxPassword.Anchor = AnchorStyles.Top;
            this.textBoxPassword.Enabled = false;
            this.textBoxPassword.Location = new Point(210, 40);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(140, 20);
            this.textBoxPassword.TabIndex = 8;

            // labelPassword
            this.labelPassword.Anchor = AnchorStyles.Top;
            this.labelPassword.Location = new Point(90, 42);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(114, 16);
            this.labelPassword.TabIndex = 5;
            this.labelPassword.Text = "Hasło";
            this.labelPassword.TextAlign = ContentAlignment.MiddleRight;

            // labelPasswordRepeat
            this.labelPasswordRepeat.Anchor = AnchorStyles.Top;
            this.labelPasswordRepeat.Location = new Point(90, 70);
            this.labelPasswordRepeat.Name = "labelPasswordRepeat";
            this.labelPasswordRepeat.Size = new Size(114, 16);
            this.labelPasswordRepeat.TabIndex = 7;
            this.labelPasswordRepeat.Text = "Powtórz hasło";
            this.labelPasswordRepeat.TextAlign = ContentAlignment.MiddleRight;

            // comboBoxBarcodePrinter
            this.comboBoxBarcodePrinter.Anchor = AnchorStyles.None;
            this.comboBoxBarcodePrinter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBarcodePrinter.FormattingEnabled = true;
            this.comboBoxBarcodePrinter.Location = new Point(238, 15);
            this.comboBoxBarcodePrinter.Name = "comboBoxBarcodePrinter";
            this.comboBoxBarcodePrinter.Size = new Size(221, 21);
            this.comboBoxBarcodePrinter.TabIndex = 17;
            this.comboBoxBarcodePrinter.SelectedIndexChanged += new EventHandler(this.comboBoxBarcodePrinter_SelectedIndexChanged);

            // groupBoxBarcodes
            this.groupBoxBarcodes.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.groupBoxBarcodes.Controls.Add(this.labelBarcodePrinter);
            this.groupBoxBarcodes.Controls.Add(this.comboBoxBarcodePrinter);
            this.groupBoxBarcodes.Location = new Point(3, 206);
            this.groupBoxBarcodes.Name = "groupBoxBarcodes";
            this.groupBoxBarcodes.Size = new Size(465, 47);
            this.groupBoxBarcodes.TabIndex = 17;
            this.groupBoxBarcodes.TabStop = false;
            this.groupBoxBarcodes.Text = "Kody kreskowe";

            // labelBarcodePrinter
            this.labelBarcodePrinter.Anchor = AnchorStyles.Top;
            this.labelBarcodePrinter.AutoSize = true;
            this.labelBarcodePrinter.Location = new Point(182, 18);
            this.labelBarcodePrinter.Name = "labelBarcodePrinter";
            this.labelBarcodePrinter.Size = new Size(51, 13);
            this.labelBarcodePrinter.TabIndex = 0;
            this.labelBarcodePrinter.Text = "Drukarka";

            // ControlProperties
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBoxService);
            this.Controls.Add(this.groupBoxParameters);
            this.Controls.Add(this.groupBoxParametersUser);
            this.Name = "ControlProperties";
            this.Size = new Size(495, 435);
            this.groupBoxParameters.ResumeLayout(false);
            this.panelProperties.ResumeLayout(false);
            this.groupBoxOrderProduction.ResumeLayout(false);
            this.groupBoxOrderProduction.PerformLayout();
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxService.ResumeLayout(false);
            this.groupBoxParametersUser.ResumeLayout(false);
            this.groupBoxParametersUser.PerformLayout();
            this.groupBoxBarcodes.ResumeLayout(false);
            this.groupBoxBarcodes.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
