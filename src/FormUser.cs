/*
 * Dialog that edits an existing User or creates a new one, covering name, surname, group, five
 * edit permissions and an optional new password. The constructor fills the controls from the given
 * User, or makes a blank one when null is passed, and locks group and permissions for an admin. OK
 * checks the password pair, writes every control back into mUser, and inserts or updates it
 * depending on whether mId is 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel {
    public class FormUser : Form {
        /// <summary>
        /// Turns buttonGroup into a group picker. The constructor calls Init, Fill and then Select,
        /// and buttonOk_Click reads the chosen group from mSelected.
        /// </summary>
        private ControlGroup cGroup = new ControlGroup();

        public User mUser;

        private IContainer components = null;
        private Button buttonGroup;
        private Button buttonCancel;
        private Label labelGroup;
        private TextBox textBoxSurname;
        private Label labelSurname;
        private TextBox textBoxName;
        private Label labelName;
        private Button buttonOk;
        private TextBox textBoxPasswordRepeat;
        private Label labelPasswordRepeat;
        private TextBox textBoxPassword;
        private Label labelPassword;
        private CheckBox checkBoxEditEmployees;
        private CheckBox checkBoxEditCards;
        private CheckBox checkBoxPasswordSet;
        private CheckBox checkBoxEditOrders;
        private CheckBox checkBoxEditOrderControls;
        private CheckBox checkBoxEditOrderEvents;

        public FormUser(User user) {
            InitializeComponent();
            mUser = user;

            cGroup.Init(this, buttonGroup);
            cGroup.Fill();
            cGroup.Select();

            if (mUser != null) {
                textBoxName.Text = mUser.mName;
                textBoxSurname.Text = mUser.mSurname;
                cGroup.Select(mUser.mGroup);
                checkBoxEditEmployees.Checked = user.mEditEmployees;
                checkBoxEditCards.Checked = user.mEditCards;
                checkBoxEditOrders.Checked = user.mEditOrders;
                checkBoxEditOrderControls.Checked = user.mEditOrderControls;
                checkBoxEditOrderEvents.Checked = user.mEditOrderEvents;
            }
            else
                mUser = new User();

            // This runs after mUser is set in both branches, so a new User is checked as well. For
            // an admin, the group button and all five permission boxes are disabled, but their
            // values are still written back on OK.
            if (mUser.IsAdmin()) {
                buttonGroup.Enabled = false;
                checkBoxEditEmployees.Enabled = false;
                checkBoxEditCards.Enabled = false;
                checkBoxEditOrders.Enabled = false;
                checkBoxEditOrderControls.Enabled = false;
                checkBoxEditOrderEvents.Enabled = false;
            }
        }

        private void FormUser_Load(object sender, EventArgs e) {
            FormData.Get(this);
        }

        private void FormUser_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                // KeyPreview is on, so these keys reach the form even while a text box has focus.
                // Escape closes the dialog without changing mUser.
                case Keys.Escape :
                    Close();
                    break;
                case Keys.F9 :
                    Helper.PrintScreen();
                    break;
            }
        }

        private void FormUser_FormClosing(object sender, FormClosingEventArgs e) {
            FormData.Set(this);
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            // SetPassword is called only when the box is ticked. It runs before any other field is
            // copied, so a mismatch leaves mUser untouched.
            if (checkBoxPasswordSet.Checked) {
                if (textBoxPassword.Text != textBoxPasswordRepeat.Text) {
                    MessageBox.Show(this, "Błąd w powtórzeniu hasła!", "Hasło", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On a mismatch nothing is copied into mUser or saved, and the dialog stays
                    // open.
                    return;
                }

                mUser.SetPassword(textBoxPassword.Text);
            }

            mUser.mName = textBoxName.Text;
            mUser.mSurname = textBoxSurname.Text;
            mUser.mGroup = cGroup.mSelected;
            mUser.mEditEmployees = checkBoxEditEmployees.Checked;
            mUser.mEditCards = checkBoxEditCards.Checked;
            mUser.mEditOrders = checkBoxEditOrders.Checked;
            mUser.mEditOrderControls = checkBoxEditOrderControls.Checked;
            mUser.mEditOrderEvents = checkBoxEditOrderEvents.Checked;

            // An mId of 0 selects Insert and any other value selects Update. DialogResult is set
            // only after the save call returns, so the dialog closes after saving.
            if (mUser.mId == 0)
                mUser.Insert();
            else
                mUser.Update();

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Keeps both password fields and their labels enabled exactly while the box is ticked. All
        /// four controls start disabled in InitializeComponent.
        /// </summary>
        private void checkBoxPasswordSet_CheckedChanged(object sender, EventArgs e) {
            labelPassword.Enabled = checkBoxPasswordSet.Checked;
            labelPasswordRepeat.Enabled = checkBoxPasswordSet.Checked;
            textBoxPassword.Enabled = checkBoxPasswordSet.Checked;
            textBoxPasswordRepeat.Enabled = checkBoxPasswordSet.Checked;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUser));
            buttonGroup = new Button();
            buttonCancel = new Button();
            labelGroup = new Label();
            textBoxSurname = new TextBox();
            labelSurname = new Label();
            textBoxName = new TextBox();
            labelName = new Label();
            buttonOk = new Button();
            textBoxPasswordRepeat = new TextBox();
            labelPasswordRepeat = new Label();
            textBoxPassword = new TextBox();
            labelPassword = new Label();
            checkBoxEditEmployees = new CheckBox();
            checkBoxEditCards = new CheckBox();
            checkBoxPasswordSet = new CheckBox();
            checkBoxEditOrders = new CheckBox();
            checkBoxEditOrderControls = new CheckBox();
            checkBoxEditOrderEvents = new CheckBox();
            SuspendLayout();

            buttonGroup.Location = new Point(127, 61);
            buttonGroup.Margin = new Padding(0);
            buttonGroup.Name = "buttonGroup";
            buttonGroup.Size = new Size(235, 23);
            buttonGroup.TabIndex = 2;
            buttonGroup.TextAlign = ContentAlignment.MiddleLeft;
            buttonGroup.UseVisualStyleBackColor = true;

            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(15, 321);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 10;
            buttonCancel.Text = "Anuluj";
            buttonCancel.UseVisualStyleBackColor = true;

            labelGroup.Location = new Point(12, 66);
            labelGroup.Name = "labelGroup";
            labelGroup.Size = new Size(109, 13);
            labelGroup.TabIndex = 13;
            labelGroup.Text = "Grupa";
            labelGroup.TextAlign = ContentAlignment.MiddleRight;

            textBoxSurname.Location = new Point(127, 38);
            textBoxSurname.MaxLength = 64;
            textBoxSurname.Name = "textBoxSurname";
            textBoxSurname.Size = new Size(235, 20);
            textBoxSurname.TabIndex = 1;

            labelSurname.Location = new Point(12, 41);
            labelSurname.Name = "labelSurname";
            labelSurname.Size = new Size(109, 13);
            labelSurname.TabIndex = 12;
            labelSurname.Text = "Nazwisko";
            labelSurname.TextAlign = ContentAlignment.MiddleRight;

            textBoxName.Location = new Point(127, 12);
            textBoxName.MaxLength = 32;
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(235, 20);
            textBoxName.TabIndex = 0;

            labelName.Location = new Point(12, 15);
            labelName.Name = "labelName";
            labelName.Size = new Size(109, 13);
            labelName.TabIndex = 11;
            labelName.Text = "Imię";
            labelName.TextAlign = ContentAlignment.MiddleRight;

            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (238)));
            buttonOk.Location = new Point(247, 321);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(115, 23);
            buttonOk.TabIndex = 9;
            buttonOk.Text = "Ok";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(buttonOk_Click);

            textBoxPasswordRepeat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            textBoxPasswordRepeat.Enabled = false;
            textBoxPasswordRepeat.Location = new Point(127, 283);
            textBoxPasswordRepeat.Name = "textBoxPasswordRepeat";
            textBoxPasswordRepeat.PasswordChar = '*';
            textBoxPasswordRepeat.Size = new Size(235, 20);
            textBoxPasswordRepeat.TabIndex = 4;

            labelPasswordRepeat.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelPasswordRepeat.Enabled = false;
            labelPasswordRepeat.Location = new Point(37, 286);
            labelPasswordRepeat.Name = "labelPasswordRepeat";
            labelPasswordRepeat.Size = new Size(84, 13);
            labelPasswordRepeat.TabIndex = 15;
            labelPasswordRepeat.Text = "Powtórz hasło";
            labelPasswordRepeat.TextAlign = ContentAlignment.MiddleRight;

            textBoxPassword.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            textBoxPassword.Enabled = false;
            textBoxPassword.Location = new Point(127, 257);
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.PasswordChar = '*';
            textBoxPassword.Size = new Size(235, 20);
            textBoxPassword.TabIndex = 3;

            labelPassword.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelPassword.Enabled = false;
            labelPassword.Location = new Point(37, 260);
            labelPassword.Name = "labelPassword";
            labelPassword.Size = new Size(84, 13);
            labelPassword.TabIndex = 14;
            labelPassword.Text = "Hasło";
            labelPassword.TextAlign = ContentAlignment.MiddleRight;

            checkBoxEditEmployees.AutoSize = true;
            checkBoxEditEmployees.CheckAlign = ContentAlignment.MiddleRight;
            checkBoxEditEmployees.Location = new Point(127, 99);
            checkBoxEditEmployees.Name = "checkBoxEditEmployees";
            checkBoxEditEmployees.Size = new Size(124, 17);
            checkBoxEditEmployees.TabIndex = 5;
            checkBoxEditEmployees.Text = "Edycja pracowników";
            checkBoxEditEmployees.UseVisualStyleBackColor = true;

            checkBoxEditCards.AutoSize = true;
            checkBoxEditCards.CheckAlign = ContentAlignment.MiddleRight;
            checkBoxEditCards.Location = new Point(172, 122);
            checkBoxEditCards.Name = "checkBoxEditCards";
            checkBoxEditCards.Size = new Size(79, 17);
            checkBoxEditCards.TabIndex = 8;
            checkBoxEditCards.Text = "Edycja kart";
            checkBoxEditCards.UseVisualStyleBackColor = true;

            checkBoxPasswordSet.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkBoxPasswordSet.AutoSize = true;
            checkBoxPasswordSet.CheckAlign = ContentAlignment.MiddleRight;
            checkBoxPasswordSet.Location = new Point(55, 234);
            checkBoxPasswordSet.Name = "checkBoxPasswordSet";
            checkBoxPasswordSet.Size = new Size(86, 17);
            checkBoxPasswordSet.TabIndex = 17;
            checkBoxPasswordSet.Text = "Ustaw hasło";
            checkBoxPasswordSet.UseVisualStyleBackColor = true;
            checkBoxPasswordSet.CheckedChanged += new EventHandler(checkBoxPasswordSet_CheckedChanged);

            checkBoxEditOrders.AutoSize = true;
            checkBoxEditOrders.CheckAlign = ContentAlignment.MiddleRight;
            checkBoxEditOrders.Location = new Point(143, 145);
            checkBoxEditOrders.Name = "checkBoxEditOrders";
            checkBoxEditOrders.Size = new Size(108, 17);
            checkBoxEditOrders.TabIndex = 18;
            checkBoxEditOrders.Text = "Edycja czynności";
            checkBoxEditOrders.UseVisualStyleBackColor = true;

            checkBoxEditOrderControls.AutoSize = true;
            checkBoxEditOrderControls.CheckAlign = ContentAlignment.MiddleRight;
            checkBoxEditOrderControls.Location = new Point(122, 191);
            checkBoxEditOrderControls.Name = "checkBoxEditOrderControls";
            checkBoxEditOrderControls.Size = new Size(129, 17);
            checkBoxEditOrderControls.TabIndex = 19;
            checkBoxEditOrderControls.Text = "Edycja kontroli zleceń";
            checkBoxEditOrderControls.UseVisualStyleBackColor = true;

            checkBoxEditOrderEvents.AutoSize = true;
            checkBoxEditOrderEvents.CheckAlign = ContentAlignment.MiddleRight;
            checkBoxEditOrderEvents.Location = new Point(146, 168);
            checkBoxEditOrderEvents.Name = "checkBoxEditOrderEvents";
            checkBoxEditOrderEvents.Size = new Size(105, 17);
            checkBoxEditOrderEvents.TabIndex = 20;
            checkBoxEditOrderEvents.Text = "Edycja rejestracji";
            checkBoxEditOrderEvents.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(374, 356);
            ControlBox = false;
            Controls.Add(checkBoxEditOrderEvents);
            Controls.Add(checkBoxEditOrderControls);
            Controls.Add(checkBoxEditOrders);
            Controls.Add(checkBoxPasswordSet);
            Controls.Add(textBoxPassword);
            Controls.Add(labelPassword);
            Controls.Add(checkBoxEditCards);
            Controls.Add(labelPasswordRepeat);
            Controls.Add(textBoxPasswordRepeat);
            Controls.Add(checkBoxEditEmployees);
            Controls.Add(buttonGroup);
            Controls.Add(buttonCancel);
            Controls.Add(labelGroup);
            Controls.Add(textBoxSurname);
            Controls.Add(labelSurname);
            Controls.Add(textBoxName);
            Controls.Add(labelName);
            Controls.Add(buttonOk);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "FormUser";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Klient";
            FormClosing += new FormClosingEventHandler(FormUser_FormClosing);
            Load += new EventHandler(FormUser_Load);
            KeyDown += new KeyEventHandler(FormUser_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
