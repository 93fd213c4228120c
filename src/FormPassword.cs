/*
 * A modal dialog that asks for a password twice. When both entries match, it stores
 * Helper.ConvertPassword of the text in the public mPassword and closes with OK. On a mismatch it
 * shows a warning and stays open. mPassword stays empty unless OK succeeded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    public class FormPassword : Form
    {
        private Button buttonCancel;
        private Button buttonOk;
        private TextBox textBoxPasswordRetry;
        private Label labelPassword;
        private Label labelPasswordRetry;
        private TextBox textBoxPassword;
        public string mPassword = "";
        private IContainer components = null;

        public FormPassword()
        {
            InitializeComponent();
        }

        private void FormPassword_Load(object sender, EventArgs e)
        {
            FormData.Get(this);
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control. Escape closes
        /// the form, and F9 calls Helper.PrintScreen.
        /// </summary>
        private void FormPassword_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: // Escape
                    Close();
                    break;
                case Keys.F9:
                    Helper.PrintScreen();
                    break;
            }
        }

        private void FormPassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text == textBoxPasswordRetry.Text)
            {
                mPassword = Helper.ConvertPassword(textBoxPassword.Text);
                DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show(this, "Wpisane hasła nie są identyczne!", "Hasło",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPassword));
            buttonCancel = new Button();
            buttonOk = new Button();
            textBoxPassword = new TextBox();
            textBoxPasswordRetry = new TextBox();
            labelPassword = new Label();
            labelPasswordRetry = new Label();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(12, 70);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 7;
            buttonCancel.Text = "Anuluj";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            buttonOk.Location = new Point(177, 70);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(115, 23);
            buttonOk.TabIndex = 6;
            buttonOk.Text = "Ok";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(buttonOk_Click);
            // 
            // textBoxPassword
            // 
            textBoxPassword.Location = new Point(80, 12);
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.PasswordChar = '*';
            textBoxPassword.Size = new Size(212, 20);
            textBoxPassword.TabIndex = 8;
            // 
            // textBoxPasswordRetry
            // 
            textBoxPasswordRetry.Location = new Point(80, 38);
            textBoxPasswordRetry.Name = "textBoxPasswordRetry";
            textBoxPasswordRetry.PasswordChar = '*';
            textBoxPasswordRetry.Size = new Size(212, 20);
            textBoxPasswordRetry.TabIndex = 9;
            // 
            // labelPassword
            // 
            labelPassword.Location = new Point(12, 12);
            labelPassword.Name = "labelPassword";
            labelPassword.Size = new Size(62, 20);
            labelPassword.TabIndex = 10;
            labelPassword.Text = "Hasło";
            labelPassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelPasswordRetry
            // 
            labelPasswordRetry.Location = new Point(12, 38);
            labelPasswordRetry.Name = "labelPasswordRetry";
            labelPasswordRetry.Size = new Size(62, 20);
            labelPasswordRetry.TabIndex = 11;
            labelPasswordRetry.Text = "Powtórz";
            labelPasswordRetry.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FormPassword
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(304, 105);
            ControlBox = false;
            Controls.Add(labelPasswordRetry);
            Controls.Add(labelPassword);
            Controls.Add(textBoxPasswordRetry);
            Controls.Add(textBoxPassword);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "FormPassword";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ustaw hasło";
            FormClosing += new FormClosingEventHandler(FormPassword_FormClosing);
            Load += new EventHandler(FormPassword_Load);
            KeyDown += new KeyEventHandler(FormPassword_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
