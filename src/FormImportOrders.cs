/*
 * Imports operations from a delimited text file. The user picks a file and a separator. The first
 * line is split and shown beside each field row as a sample, and the rows can be reordered or
 * removed to match the file's columns. On Ok every line is split again, GetValue reads each field
 * by its row's Tag, and ImportLine updates or creates an entry. FormImportMaterials overrides
 * ImportLine and ImportMessage to do the same for materials.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Dialog that maps the columns of a delimited text file onto operation fields, as
    /// FormImportEmployees does. A row's position in the list is the column it reads, and its Tag
    /// names the field it fills. A line whose "Kod nazwy" matches an existing entry updates it; any
    /// other line adds a new one.
    /// </summary>
    public class FormImportOrders : Form
    {
        private Button buttonDown;
        private Button buttonUp;
        protected ListView listView;
        private ColumnHeader columnHeaderType;
        private Button buttonRemove;
        private Button buttonCancel;
        private Button buttonOk;
        private Label labelSeparator;
        private Label labelFilenameTitle;
        private Button buttonFilenameSet;
        private ComboBox comboBoxSeparator;
        private Label labelFilename;
        private ColumnHeader columnHeaderDate;
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// The first line of the chosen file, used only for the sample column; it stays empty until
        /// a file is picked.
        /// </summary>
        private string mLine = "";
        /// <summary>
        /// Fields of the line last split. SetExample, buttonOk_Click and GetValue all share it, so
        /// GetValue always reads whichever line was split most recently.
        /// </summary>
        private string[] mData = null;
        /// <summary>
        /// Tab, matching combo index 0, which Load selects.
        /// </summary>
        private char mSeparator = '\t';
        private IContainer components = null;

        public FormImportOrders()
        {
            InitializeComponent();
        }

        private void FormImportOrders_Load(object sender, EventArgs e)
        {
            // Selecting index 0 fires comboBoxSeparator_SelectedIndexChanged. With no file yet,
            // SetExample returns at once.
            comboBoxSeparator.SelectedIndex = 0;
            FormData.Get(this);
        }

        private void FormImportOrders_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }

        private void FormImportOrders_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.F9: Helper.PrintScreen(); break;
                default: break;
            }
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection all three buttons are disabled, since MoveItem and
            // buttonRemove_Click read SelectedItems[0].
            if (listView.SelectedItems.Count == 0)
            {
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                buttonRemove.Enabled = false;
            }
            else
            {
                // Up is enabled here only for a row with one above it, and Down only for a row
                // with one below.
                if (listView.SelectedItems[0].Index > 0) buttonUp.Enabled = true;
                if (listView.SelectedItems[0].Index < listView.Items.Count - 1) buttonDown.Enabled = true;
                buttonRemove.Enabled = true;
            }
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            MoveItem(-1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }

        private void MoveItem(int move)
        {
            // Moving a row changes the column it reads. For example, moving "Kod nazwy" from index
            // 1 up to 0 makes it take the first field of each line, and "Nazwa" the second.
            int index = listView.SelectedItems[0].Index;
            ListViewItem item = listView.SelectedItems[0];
            listView.Items.Remove(item);
            listView.Items.Insert(index + move, item);
            // Reselecting the item raises SelectedIndexChanged, so the button states follow the
            // new position.
            item.Selected = true;
            SetExample();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć element?", "Import",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The rows below a removed row each read one column earlier. GetValue then returns
                // null for the removed Tag, so ImportLine leaves that field unchanged.
                listView.SelectedItems[0].Remove();
                SetExample();
            }
        }

        private void buttonFilenameSet_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only the part after the last directory separator is shown.
                labelFilename.Text = openFileDialog.FileName.Substring(
                    openFileDialog.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                StreamReader file = new StreamReader(File.OpenRead(openFileDialog.FileName), Encoding.Default);
                // Only the first line is read here, for the sample; the whole file is read again
                // on Ok.
                mLine = file.ReadLine();
                file.Close();
                SetExample();
            }
        }

        private void SetExample()
        {
            if (string.IsNullOrEmpty(mLine)) return;
            // A row's index picks its field. With tab and the line "Bolt\tB1\t123", row 0 shows
            // "Bolt", row 1 "B1" and row 2 "123". Rows beyond the field count keep their previous
            // sample text.
            mData = mLine.Split(mSeparator);
            foreach (ListViewItem item in listView.Items)
            {
                if (mData != null && mData.Length > item.Index)
                    item.SubItems[1].Text = mData[item.Index];
            }
        }

        private void comboBoxSeparator_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxSeparator.SelectedIndex)
            {
                // The cases follow the order of the combo items: tab, comma, semicolon, space.
                case 0:
                    mSeparator = '\t';
                    break;
                case 1:
                    mSeparator = ',';
                    break;
                case 2:
                    mSeparator = ';';
                    break;
                case 3:
                    mSeparator = ' ';
                    break;
            }
            SetExample();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            int added = 0;
            int updated = 0;

            // With no file chosen there is nothing to import yet.
            if (openFileDialog.FileName == "") return;
            // Every line is one entry, including the first line that was used as the sample.
            StreamReader file = new StreamReader(File.OpenRead(openFileDialog.FileName), Encoding.Default);
            // Peek returns -1 at the end of the stream, so the loop runs until the last line.
            while (file.Peek() >= 0)
            {
                // A blank line splits into one empty field, so its code is "" or null and it is
                // added as a new entry.
                mData = file.ReadLine().Split(mSeparator);
                // The code names the entry: a known code updates it, any other adds a new one.
                if (ImportLine(GetValue("1")))
                    added++;
                else
                    updated++;
            }
            file.Close();
            // "added" counts the lines ImportLine inserted, and "updated" counts all the rest.
            MessageBox.Show(this, ImportMessage(added, updated), "Import",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The list is rebuilt by the caller only when something changed.
            DialogResult = (added + updated) > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// The value of the current line in the column of the row with this Tag, or null when the
        /// row was removed or the line is shorter.
        /// </summary>
        protected string GetValue(string tag)
        {
            // The lookup is by Tag, not by position, so it finds a field wherever its row was
            // moved; the row's current index is the column that is read.
            foreach (ListViewItem item in listView.Items)
                if ((string)item.Tag == tag && mData.Length > item.Index)
                    return mData[item.Index];
            return null;
        }

        /// <summary>
        /// Writes one line into the operation with this code, or into a new one; true when added.
        /// A field whose row was removed, or that the line is too short for, keeps its value.
        /// </summary>
        protected virtual bool ImportLine(string code)
        {
            // An empty or missing code never matches, so each such line makes a new operation.
            // With duplicate codes, Find returns the first match.
            Order order = (code != null && code != "") ? Order.mList.Find(delegate(Order o) { return o.mCode == code; }) : null;
            bool insert = order == null;
            if (insert) order = new Order();
            string value;
            if ((value = GetValue("0")) != null) order.mName = value;
            if ((value = GetValue("1")) != null) order.mCode = value;
            if ((value = GetValue("2")) != null) order.mBarcode = value;
            if ((value = GetValue("3")) != null) order.mBHPI = ParseFloat(value);
            if ((value = GetValue("4")) != null) order.mBHPII = ParseFloat(value);
            // Insert also adds the operation to Order.mList.
            if (insert) order.Insert(); else order.Update();
            return insert;
        }

        /// <summary>
        /// Builds the summary text shown after an import; subclasses override it to name their own
        /// entries.
        /// </summary>
        protected virtual string ImportMessage(int added, int updated)
        {
            return "Dodanych czynności: " + added + "\nZaktualizowanych czynności: " + updated;
        }

        /// <summary>
        /// A rate with a decimal comma or point; a value that does not parse is stored as 0.
        /// </summary>
        private float ParseFloat(string text)
        {
            float value;
            // Commas become points and the invariant culture parses the result, so "2,75" gives
            // 2.75 whatever the system locale.
            return float.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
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
            ListViewItem itemName = new ListViewItem(new string[] { "Nazwa", "" }, -1);
            ListViewItem itemCode = new ListViewItem(new string[] { "Kod nazwy", "" }, -1);
            ListViewItem itemBarcode = new ListViewItem(new string[] { "Kod kreskowy", "" }, -1);
            ListViewItem itemBHPI = new ListViewItem(new string[] { "BHP I", "" }, -1);
            ListViewItem itemBHPII = new ListViewItem(new string[] { "BHP II", "" }, -1);
            listView = new ListView();
            columnHeaderType = new ColumnHeader();
            columnHeaderDate = new ColumnHeader();
            buttonCancel = new Button();
            buttonOk = new Button();
            labelSeparator = new Label();
            labelFilenameTitle = new Label();
            buttonFilenameSet = new Button();
            comboBoxSeparator = new ComboBox();
            labelFilename = new Label();
            openFileDialog = new OpenFileDialog();
            buttonDown = new Button();
            buttonUp = new Button();
            buttonRemove = new Button();
            SuspendLayout();
            // 
            // listView
            // 
            listView.Columns.AddRange(new ColumnHeader[] { columnHeaderType, columnHeaderDate });
            listView.FullRowSelect = true;
            listView.GridLines = true;
            listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView.HideSelection = false;
            itemName.Tag = "0";
            itemCode.Tag = "1";
            itemBarcode.Tag = "2";
            itemBHPI.Tag = "3";
            itemBHPII.Tag = "4";
            listView.Items.AddRange(new ListViewItem[] { itemName, itemCode, itemBarcode, itemBHPI, itemBHPII });
            listView.Location = new Point(12, 12);
            listView.MultiSelect = false;
            listView.Name = "listView";
            listView.Size = new Size(369, 164);
            listView.TabIndex = 1;
            listView.UseCompatibleStateImageBehavior = false;
            listView.View = View.Details;
            listView.SelectedIndexChanged += new EventHandler(listView_SelectedIndexChanged);
            // 
            // columnHeaderType
            // 
            columnHeaderType.Text = "Typ";
            columnHeaderType.Width = 102;
            // 
            // columnHeaderDate
            // 
            columnHeaderDate.Text = "Data";
            columnHeaderDate.Width = 233;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(12, 242);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 10;
            buttonCancel.Text = "Anuluj";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            buttonOk.Location = new Point(296, 242);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(115, 23);
            buttonOk.TabIndex = 9;
            buttonOk.Text = "Ok";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(buttonOk_Click);
            // 
            // labelSeparator
            // 
            labelSeparator.AutoSize = true;
            labelSeparator.Location = new Point(50, 185);
            labelSeparator.Name = "labelSeparator";
            labelSeparator.Size = new Size(95, 13);
            labelSeparator.TabIndex = 12;
            labelSeparator.Text = "Znak rozdzielający";
            // 
            // labelFilenameTitle
            // 
            labelFilenameTitle.AutoSize = true;
            labelFilenameTitle.Location = new Point(16, 214);
            labelFilenameTitle.Name = "labelFilenameTitle";
            labelFilenameTitle.Size = new Size(129, 13);
            labelFilenameTitle.TabIndex = 11;
            labelFilenameTitle.Text = "Ścieżka do pliku z danymi";
            // 
            // buttonFilenameSet
            // 
            buttonFilenameSet.Location = new Point(151, 209);
            buttonFilenameSet.Name = "buttonFilenameSet";
            buttonFilenameSet.Size = new Size(24, 23);
            buttonFilenameSet.TabIndex = 3;
            buttonFilenameSet.Text = "...";
            buttonFilenameSet.UseVisualStyleBackColor = true;
            buttonFilenameSet.Click += new EventHandler(buttonFilenameSet_Click);
            // 
            // comboBoxSeparator
            // 
            comboBoxSeparator.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSeparator.FormattingEnabled = true;
            comboBoxSeparator.Items.AddRange(new object[] { "Tabulator", "Przecinek", "Średnik", "Spacja" });
            comboBoxSeparator.Location = new Point(151, 182);
            comboBoxSeparator.Name = "comboBoxSeparator";
            comboBoxSeparator.Size = new Size(121, 21);
            comboBoxSeparator.TabIndex = 2;
            comboBoxSeparator.SelectedIndexChanged += new EventHandler(comboBoxSeparator_SelectedIndexChanged);
            // 
            // labelFilename
            // 
            labelFilename.Location = new Point(181, 214);
            labelFilename.Name = "labelFilename";
            labelFilename.Size = new Size(200, 13);
            labelFilename.TabIndex = 4;
            labelFilename.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // openFileDialog
            // 
            openFileDialog.Filter = "Wszystkie pliki|*.*";
            // 
            // buttonDown
            // 
            buttonDown.Enabled = false;
            buttonDown.Image = Properties.Resources.Down;
            buttonDown.Location = new Point(387, 68);
            buttonDown.Name = "buttonDown";
            buttonDown.Size = new Size(24, 24);
            buttonDown.TabIndex = 7;
            buttonDown.UseVisualStyleBackColor = true;
            buttonDown.Click += new EventHandler(buttonDown_Click);
            // 
            // buttonUp
            // 
            buttonUp.Enabled = false;
            buttonUp.Image = Properties.Resources.Up;
            buttonUp.Location = new Point(387, 42);
            buttonUp.Name = "buttonUp";
            buttonUp.Size = new Size(24, 24);
            buttonUp.TabIndex = 6;
            buttonUp.UseVisualStyleBackColor = true;
            buttonUp.Click += new EventHandler(buttonUp_Click);
            // 
            // buttonRemove
            // 
            buttonRemove.Enabled = false;
            buttonRemove.Image = Properties.Resources.MenuItemRemove;
            buttonRemove.Location = new Point(387, 152);
            buttonRemove.Name = "buttonRemove";
            buttonRemove.Size = new Size(24, 24);
            buttonRemove.TabIndex = 8;
            buttonRemove.UseVisualStyleBackColor = true;
            buttonRemove.Click += new EventHandler(buttonRemove_Click);
            // 
            // FormImportOrders
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(422, 277);
            ControlBox = false;
            Controls.Add(labelFilename);
            Controls.Add(comboBoxSeparator);
            Controls.Add(buttonFilenameSet);
            Controls.Add(labelFilenameTitle);
            Controls.Add(labelSeparator);
            Controls.Add(buttonDown);
            Controls.Add(buttonUp);
            Controls.Add(buttonRemove);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            Controls.Add(listView);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormImportOrders";
            Text = "Import czynności";
            KeyPreview = true;
            FormClosing += new FormClosingEventHandler(FormImportOrders_FormClosing);
            Load += new EventHandler(FormImportOrders_Load);
            KeyDown += new KeyEventHandler(FormImportOrders_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
