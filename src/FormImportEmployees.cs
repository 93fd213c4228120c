/*
 * A dialog that imports employees from a delimited text file, one employee per line. Each row of
 * the list view stands for a field, and its position in the list is the column it reads from the
 * file. Choosing a file reads only its first line and shows that line's columns beside the rows as
 * a preview. Changing the separator or reordering the rows refreshes that preview. Ok reads every
 * line of the file, builds an Employee from it and inserts it, creating groups and linking cards
 * where needed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PelviRel
{
    public class FormImportEmployees : Form
    {
        private Button buttonDown;
        private Button buttonUp;
        private ListView listView;
        private ColumnHeader columnHeaderType;
        private Button buttonRemove;
        private Button buttonAdd;
        private Button buttonCancel;
        private Button buttonOk;
        private Label labelSeparator;
        private Label labelFilenameTitle;
        private Button buttonFilenameSet;
        private ComboBox comboBoxSeparator;
        private Label labelFilename;
        private ColumnHeader columnHeaderDate;
        private OpenFileDialog openFileDialog;
        private string mFilename = "";
        /// <summary>
        /// First line of the chosen file, kept only for the preview; it is null when the file is
        /// empty.
        /// </summary>
        private string mLine = "";
        private string[] mData = null;
        /// <summary>
        /// Tab matches combo index 0, which Load selects.
        /// </summary>
        private char mSeparator = '\t';
        private TextBox mTextBox = new TextBox();
        private IContainer components = null;

        public FormImportEmployees()
        {
            InitializeComponent();
        }

        private void FormImportEmployees_Load(object sender, EventArgs e)
        {
            comboBoxSeparator.SelectedIndex = 0;
            FormData.Get(this);
        }

        private void FormImportEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormData.Set(this);
        }

        /// <summary>
        /// Sets which of Up, Down and Remove are enabled from the row that is selected, if any.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0)
            {
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                buttonRemove.Enabled = false;
            }
            else
            {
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

        /// <summary>
        /// The row is removed and reinserted at index + move, so that index must lie between 0 and
        /// Count - 1, or Insert throws. Removing the row drops its selection, so it is selected
        /// again, and the preview is redone because every row's column has shifted.
        /// </summary>
        private void MoveItem(int move)
        {
            int index = listView.SelectedItems[0].Index;
            ListViewItem item = listView.SelectedItems[0];
            listView.Items.Remove(item);
            listView.Items.Insert(index + move, item);
            item.Selected = true;
            SetExample();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć element?", "Import",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                listView.SelectedItems[0].Remove();
                SetExample();
            }
        }

        private void buttonFilenameSet_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                mFilename = openFileDialog.FileName;
                // Shows only the part of the path after the last directory separator.
                labelFilename.Text = openFileDialog.FileName.Substring(
                    openFileDialog.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                StreamReader file = new StreamReader(File.OpenRead(openFileDialog.FileName), Encoding.Default);
                // Only the first line is read here, for the preview.
                mLine = file.ReadLine();
                file.Close();
                SetExample();
            }
        }

        /// <summary>
        /// Splits the preview line and writes column i into the second cell of the row at position
        /// i. For example, with rows Name, Surname and the line "A\tB\tC", Name shows A, Surname
        /// shows B and C is ignored. Rows beyond the last column keep their old text.
        /// </summary>
        private void SetExample()
        {
            if (string.IsNullOrEmpty(mLine)) return;
            mData = mLine.Split(mSeparator);
            foreach (ListViewItem item in listView.Items)
            {
                if (mData != null && mData.Length > item.Index)
                    item.SubItems[1].Text = mData[item.Index];
            }
        }

        private void comboBoxSeparator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo index to the separator: 0 tab, 1 comma, 2 semicolon, 3 space.
            switch (comboBoxSeparator.SelectedIndex)
            {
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
            int count = 0;
            Employee employee = null;
            Card card = null;
            string group = "";

            // With no file chosen there is nothing to import yet.
            if (openFileDialog.FileName == "") return;
            StreamReader file = new StreamReader(File.OpenRead(openFileDialog.FileName), Encoding.Default);
            // Every line is imported, the first one included.
            while (file.Peek() >= 0)
            {
                mData = file.ReadLine().Split(mSeparator);
                employee = new Employee();
                // A line without the group column goes to Group.mAny, as an empty one does.
                employee.mGroup = Group.mAny;
                foreach (ListViewItem item in listView.Items)
                {
                    // Rows past the end of a short line leave their fields at the defaults set
                    // above.
                    if (mData.Length > item.Index)
                    {
                        // The Tag set in InitializeComponent tells which field a row fills; its
                        // position gives the column.
                        switch ((string)item.Tag)
                        {
                            case "0": // Imię
                                employee.mName = mData[item.Index];
                                break;
                            case "1": // Nazwisko
                                employee.mSurname = mData[item.Index];
                                break;
                            case "2": // Numer kadrowy
                                long no;
                                // A number that fails to parse is stored as 0.
                                employee.mNumber = long.TryParse(mData[item.Index], out no) ? no : 0;
                                break;
                            case "3": // Stanowisko
                                employee.mOffice = mData[item.Index];
                                break;
                            case "4": // Karta
                                card = Card.Get(mData[item.Index]);
                                // A card is added only if it exists and has no employee yet.
                                if (card != null && card.mEmployee == null)
                                    employee.mCards.Add(card);
                                break;
                            case "5": // Grupa
                                group = mData[item.Index];
                                employee.mGroup = (group == "" ? Group.mAny : Group.Get(group));
                                break;
                        }
                    }
                }
                // jeżeli nie została pobrana z listy, to ustaw wpisaną - zostanie utworzona
                if (employee.mGroup == null && group != "")
                {
                    employee.mGroup = new Group(group);
                    employee.mGroup.Insert();
                }
                Group.AddEmployee(employee);
                employee.Insert();
                // jeżeli karta nie była przypisana to przypisz ją do pracownika
                if (card != null && card.mEmployee == null)
                {
                    card.mEmployee = employee;
                    card.Update();
                }
                count++;
            }
            file.Close();
            MessageBox.Show(this, "Zaimportowanych pracowników: " + count, "Import",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tags "0" to "5" on the rows are the keys that buttonOk_Click switches on. The rows
        /// start in the order name, surname, number, office, card, group, which is the default
        /// column order.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewItem itemName = new ListViewItem(new string[] { "Imię", "" }, -1);
            ListViewItem itemSurname = new ListViewItem(new string[] { "Nazwisko", "" }, -1);
            ListViewItem itemNumber = new ListViewItem(new string[] { "Numer kadrowy", "" }, -1);
            ListViewItem itemOffice = new ListViewItem(new string[] { "Stanowisko", "" }, -1);
            ListViewItem itemCard = new ListViewItem(new string[] { "Karta", "" }, -1);
            ListViewItem itemGroup = new ListViewItem(new string[] { "Grupa", "" }, -1);
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormImportEmployees));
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
            buttonAdd = new Button();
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
            itemSurname.Tag = "1";
            itemNumber.Tag = "2";
            itemOffice.Tag = "3";
            itemCard.Tag = "4";
            itemGroup.Tag = "5";
            listView.Items.AddRange(new ListViewItem[] { itemName, itemSurname, itemNumber, itemOffice, itemCard, itemGroup });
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
            // buttonAdd
            // 
            buttonAdd.Enabled = false;
            buttonAdd.Image = Properties.Resources.MenuItemAdd;
            buttonAdd.Location = new Point(387, 12);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(24, 24);
            buttonAdd.TabIndex = 5;
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            // 
            // FormImportEmployees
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
            Controls.Add(buttonAdd);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            Controls.Add(listView);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormImportEmployees";
            Text = "Import pracowników";
            FormClosing += new FormClosingEventHandler(FormImportEmployees_FormClosing);
            Load += new EventHandler(FormImportEmployees_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
