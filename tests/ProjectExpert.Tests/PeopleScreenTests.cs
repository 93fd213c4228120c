/*
 * Drives the people screens and the start-up window the way a user would. App helpers reach
 * private fields and handlers by name. App.Answer runs its first action on the dialog that its
 * second action opens, and App.AnswerMessage answers the message box its action raises. Each step
 * is checked first in the live grid rows, then after Db.Reload, which rereads the database so only
 * what was saved is seen. Static state such as Employee.mList, User.mLogged and FormMain.mInstance
 * is shared, so the class joins the "Db" collection and puts back the logged user and main window
 * it swaps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// The people screens (Pracownicy, Karty, and the Grupy and Klienci tabs of the settings) driven
    /// through their own menu handlers and dialogs, and the login step of start-up.
    /// </summary>
    [Collection("Db")]
    public class PeopleScreenTests
    {
        [Fact]
        public void EmployeesAddEditRemove()
        {
            App.Start();
            Group hall = new Group("Hala");
            hall.Insert();
            Group office = new Group("Biuro");
            office.Insert();
            // Cards 1 and 2 start free and are shown zero-padded, as "001" and "002".
            Card.Add(new List<int> { 1, 2 });
            ControlEmployees screen = App.Show<ControlEmployees>("Employees");
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");

            // "Dodaj": a new employee in "Hala" with card 001 (ControlCard writes it after the
            // employee is saved).
            App.Answer<FormEmployee>(form =>
            {
                // This fills in the dialog that menuItemAdd_Click opens below. The card control's
                // add handler gives the new employee card 001.
                App.Field<TextBox>(form, "textBoxName").Text = "Jan";
                App.Field<TextBox>(form, "textBoxSurname").Text = "Nowak";
                App.Field<NumericUpDown>(form, "numericUpDownNumber").Value = 12;
                App.Field<ComboBox>(form, "comboBoxOffice").Text = "Monter";
                App.Field<ControlGroup>(form, "cGroup").Select(hall);
                App.Click(App.Field<ControlCard>(form, "cCard"), "buttonAdd_Click");
                App.Field<Button>(form, "buttonOk").PerformClick();
            }, () => App.Click(screen, "menuItemAdd_Click"));
            // The row reads surname then name, number, group, office and card.
            DataViewRow row = Assert.Single(view.mRows);
            Assert.Equal(new[] { "Nowak Jan", "12", "Hala", "Monter", "001" }, row.mCells.Select(c => c.mText).ToArray());

            // A "Nr kadrowy" cell typed with letters keeps the number (the dialogs below write it).
            App.Call(screen, "EditCell", null, row.mCells[1], "12a");

            // "Edytuj": renamed, card 001 taken back; then marked as left and moved to "Biuro" at
            // once, which drops the row from "- Wszyscy -" and moves the employee to "- Zwolnieni -".
            view.Select(row);
            // The same row object is refreshed in place, which is why row can still be checked
            // after each dialog.
            App.Answer<FormEmployee>(form =>
            {
                App.Field<TextBox>(form, "textBoxName").Text = "Adam";
                App.Click(App.Field<ControlCard>(form, "cCard"), "buttonRemove_Click");
                App.Field<Button>(form, "buttonOk").PerformClick();
            }, () => App.Click(screen, "menuItemEdit_Click"));
            Assert.Equal(new[] { "Nowak Adam", "" }, new[] { row.mCells[0].mText, row.mCells[4].mText });
            view.Select(row);
            App.Answer<FormEmployee>(form =>
            {
                App.Field<CheckBox>(form, "checkBoxExempt").Checked = true;
                App.Field<ControlGroup>(form, "cGroup").Select(office);
                App.Field<Button>(form, "buttonOk").PerformClick();
            }, () => App.Click(screen, "menuItemEdit_Click"));
            // The exempt employee no longer belongs to the list being shown, so the row leaves the
            // grid.
            Assert.Empty(view.mRows);

            Db.Reload();
            // After the reload the employee is found only in the exempt group's list, not in
            // Employee.mList.
            Assert.Empty(Employee.mList);
            Employee left = Assert.Single(Group.GetEmployees(Group.mExempt));
            // The number stays 12 (a long) although "12a" was typed, and the card is empty. Both
            // cards are therefore free again.
            Assert.Equal(new object[] { "Nowak Adam", 12L, "Biuro", "" }, new object[] { left.FullName, left.mNumber, left.GroupName, left.GetCard() });
            Assert.Equal(2, Card.GetFree().Count);

            // "Usuń" (or its Delete key) on the "- Zwolnieni -" list: refused without a question to
            // a user who may not edit employees, done for the administrator.
            App.Field<ControlGroup>(screen, "cGroup").Select(Group.mExempt);
            view.Select(Assert.Single(view.mRows));
            // This logged user lacks mEditEmployees. AnswerMessage is expected to throw because
            // the removal is refused before any message box appears.
            User.mLogged = new User { mEditEmployees = false };
            Assert.Throws<InvalidOperationException>(() => App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemove_Click")));
            // With user 1, the administrator, logged in again, the same removal goes ahead once it
            // is answered Yes.
            User.mLogged = User.Get(1);
            Assert.Single(view.mRows);
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemove_Click"));
            Assert.Empty(view.mRows);
            Assert.Empty(Group.GetEmployees(Group.mExempt));
            // The reload shows that the removal reached the database, not only the in-memory
            // lists.
            Db.Reload();
            Assert.Empty(Group.GetEmployees(Group.mExempt));
        }

        [Fact]
        public void EmployeesImportAddsEmployeesWithCardsAndGroups()
        {
            App.Start();
            Card.Add(new List<int> { 7 });
            ControlEmployees screen = App.Show<ControlEmployees>("Employees");
            // Two ';'-separated lines. The first has all six fields: name, surname, number,
            // office, card and group. The second stops at a number field holding "x", which is not
            // numeric.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "Jan;Nowak;12;Monter;007;Hala\nAnna;Kowalska;x\n", Encoding.Default);

            // Ok before a file is chosen does nothing yet.
            App.Answer<FormImportEmployees>(form =>
            {
                // Clicked before a file name is set, Ok leaves the dialog open, so the later steps
                // still reach it.
                App.Field<Button>(form, "buttonOk").PerformClick();
                // The file name is written straight into the dialog's OpenFileDialog, so no file
                // picker is shown.
                App.Field<OpenFileDialog>(form, "openFileDialog").FileName = path;
                App.Field<ComboBox>(form, "comboBoxSeparator").SelectedIndex = 2;
                // The second Ok imports the file and reports with a message box, which is answered
                // OK.
                App.AnswerMessage(DialogResult.OK, () => App.Field<Button>(form, "buttonOk").PerformClick());
            }, () => App.Click(screen, "menuItemImport_Click"));
            // The file is deleted only after the dialog has closed and the import has read it.
            File.Delete(path);
            // Rows come back ordered by full name, so the employee from the second line comes
            // first.
            Assert.Equal(new[] { "Kowalska Anna", "Nowak Jan" },
                App.Field<ControlDataView>(screen, "cDataView").mRows.Select(r => r.mCells[0].mText).ToArray());

            // A group named in the file that does not exist is created; a line without one is
            // "- Wszyscy -".
            Db.Reload();
            Employee jan = Employee.mList.Single(e => e.mSurname == "Nowak");
            Assert.Equal(new object[] { "Jan", 12L, "Monter", "007", "Hala" }, new object[] { jan.mName, jan.mNumber, jan.mOffice, jan.GetCard(), jan.GroupName });
            // Only the group named in the first line is created.
            Assert.Single(Group.mList);
            Employee anna = Employee.mList.Single(e => e.mSurname == "Kowalska");
            // The "x" number reads as 0, no card is assigned, and the group falls back to
            // Group.mAny.
            Assert.Equal(new object[] { 0L, "", Group.mAny }, new object[] { anna.mNumber, anna.GetCard(), anna.mGroup });
        }

        [Fact]
        public void CardsEditRowAndEmployeeCell()
        {
            App.Start();
            Employee employee = new Employee();
            employee.SetFullName("Nowak Jan");
            employee.SetGroup(Group.mAny);
            employee.Insert();
            Card.Add(new List<int> { 1, 2 });
            ControlCards screen = App.Show<ControlCards>("Cards");
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");
            // There is one row per card.
            Assert.Equal(2, view.mRows.Count);

            // "Edytuj" on card 001: a new number and the employee, saved by the dialog.
            DataViewRow first = view.mRows.Single(r => r.mCells[0].mText == "001");
            view.Select(first);
            App.Answer<FormCard>(form =>
            {
                App.Field<TextBox>(form, "textBoxVirtualNumber").Text = "101";
                // Index 1 picks the only employee inserted, as the row's employee cell shows
                // afterwards.
                App.Field<ComboBox>(form, "comboBoxEmployee").SelectedIndex = 1;
                App.Field<Button>(form, "buttonOk").PerformClick();
            }, () => App.Click(screen, "menuItemEdit_Click"));
            // Both the number and the employee cell of the same row object change.
            Assert.Equal(new[] { "101", "Nowak Jan" }, new[] { first.mCells[0].mText, first.mCells[1].mText });

            // The "Pracownik" cell of card 002: the dialog only chooses, the screen writes it.
            DataViewRow second = view.mRows.Single(r => r.mCells[0].mText == "002");
            App.Answer<FormCard>(form =>
            {
                App.Field<ComboBox>(form, "comboBoxEmployee").SelectedIndex = 1;
                App.Field<Button>(form, "buttonOk").PerformClick();
            }, () => App.Call(screen, "EditCell", null, second.mCells[1], ""));
            Assert.Equal("Nowak Jan", second.mCells[1].mText);

            Db.Reload();
            // GetCard joins the employee's card numbers with ", ", giving the renumbered 101 and
            // card 002.
            Assert.Equal("101, 002", Employee.Get(employee.mId).GetCard());
            // Both cards now belong to the employee, so none is free.
            Assert.Empty(Card.GetFree());
        }

        [Fact]
        public void GroupsAddRenameRemove()
        {
            App.Start();
            ControlSettingsSet settings = App.Show<ControlSettingsSet>("Settings");
            TabControl tabs = App.Field<TabControl>(settings, "tabControl");
            tabs.SelectedTab = tabs.TabPages["tabPageGroups"];
            // Setting SelectedTab is followed by a direct call to the handler, which prepares the
            // groups tab's screen.
            App.Click(settings, "tabControl_SelectedIndexChanged");
            ControlGroups screen = App.Field<ControlGroups>(settings, "cGroups");
            TreeView tree = screen.treeView;

            // "Dodaj grupę", then "Dodaj podgrupę" under it; each is named as its label is edited.
            App.Click(screen, "menuItemAddGroup_Click");
            // The new group's node is left selected, so Rename names it and the subgroup is then
            // added under it.
            Rename(screen, tree.SelectedNode, "Hala");
            App.Click(screen, "menuItemAddSubgroup_Click");
            TreeNode shift = tree.SelectedNode;
            Rename(screen, shift, "Zmiana A");
            Assert.Equal("Zmiana A", ((TreeNode)Assert.Single(tree.Nodes[0].Nodes)).Text);
            Group hall = (Group)tree.Nodes[0].Tag;
            // The node's Tag holds the Group, whose mSubgroup list gains the new subgroup.
            Assert.Equal(new[] { "Hala", "Zmiana A" }, new[] { hall.mName, Assert.Single(hall.mSubgroup).mName });

            // Something dragged in from another window over a group, none being selected, is refused.
            tree.SelectedNode = null;
            System.Drawing.Point over = tree.PointToScreen(tree.Nodes[0].Bounds.Location);
            // The dragged data is a plain string rather than a tree node, proposed with Move.
            // DragOver must turn the effect to None.
            DragEventArgs drag = new DragEventArgs(new DataObject("x"), 0, over.X + 2, over.Y + 2, DragDropEffects.All, DragDropEffects.Move);
            App.Call(screen, "treeView_DragOver", tree, drag);
            Assert.Equal(DragDropEffects.None, drag.Effect);

            // "Usuń" on the subgroup; the Employees screen's picker no longer offers it.
            tree.SelectedNode = shift;
            // Confirmed with Yes, the subgroup is removed from the tree.
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemove_Click"));
            Assert.Empty(tree.Nodes[0].Nodes);
            App.Show<ControlEmployees>("Employees");
            // The Employees screen's picker is read through Module.mEmployees, which App.Show has
            // just shown.
            TreeView picker = App.Field<TreeView>(App.Field<ControlGroup>(Module.mEmployees, "cGroup"), "treeView");
            // The remaining group sits between the two fixed entries, and its removed subgroup is
            // gone.
            Assert.Equal(new[] { "- Wszyscy -", "Hala", "- Zwolnieni -" }, picker.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Empty(picker.Nodes[1].Nodes);
            Db.Reload();
            Assert.Equal(new[] { "Hala" }, Group.mList.Select(g => g.mName).ToArray());
        }

        [Fact]
        public void UsersAddEditRemove()
        {
            App.Start();
            Group hall = new Group("Hala");
            hall.Insert();
            ControlSettingsSet settings = App.Show<ControlSettingsSet>("Settings");
            TabControl tabs = App.Field<TabControl>(settings, "tabControl");
            tabs.SelectedTab = tabs.TabPages["tabPageUsers"];
            App.Click(settings, "tabControl_SelectedIndexChanged");
            // This screen starts with only the administrator's row.
            ControlUsers screen = settings.cUsers;
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");
            Assert.Single(view.mRows);

            // "Dodaj": a repeated password that differs is refused and the dialog stays open.
            int refused = -1;
            App.Answer<FormUser>(form =>
            {
                App.Field<TextBox>(form, "textBoxName").Text = "Ewa";
                App.Field<TextBox>(form, "textBoxSurname").Text = "Lis";
                App.Field<ControlGroup>(form, "cGroup").Select(hall);
                App.Field<CheckBox>(form, "checkBoxEditEmployees").Checked = true;
                App.Field<CheckBox>(form, "checkBoxPasswordSet").Checked = true;
                App.Field<TextBox>(form, "textBoxPassword").Text = "hala";
                App.Field<TextBox>(form, "textBoxPasswordRepeat").Text = "hal";
                // The mismatch message is answered OK, and the dialog stays open for the next
                // lines.
                App.AnswerMessage(DialogResult.OK, () => App.Field<Button>(form, "buttonOk").PerformClick());
                // The count is taken while the dialog is still open; it stays at 1, so the refused
                // attempt added no user.
                refused = User.mList.Count;
                App.Field<TextBox>(form, "textBoxPasswordRepeat").Text = "hala";
                App.Field<Button>(form, "buttonOk").PerformClick();
            }, () => App.Click(screen, "menuItemAdd_Click"));
            Assert.Equal(1, refused);
            DataViewRow row = view.mRows.Single(r => r.mCells[0].mText == "Lis Ewa");
            Assert.Equal(new[] { "Hala", "1", "0" }, new[] { row.mCells[1].mText, row.mCells[2].mText, row.mCells[3].mText });

            // "Edytuj" cancelled after a refused password leaves the user as it was.
            view.Select(row);
            App.Answer<FormUser>(form =>
            {
                App.Field<TextBox>(form, "textBoxSurname").Text = "Wilk";
                App.Field<CheckBox>(form, "checkBoxPasswordSet").Checked = true;
                App.Field<TextBox>(form, "textBoxPassword").Text = "x";
                App.AnswerMessage(DialogResult.OK, () => App.Field<Button>(form, "buttonOk").PerformClick());
                // Cancel follows a refused password, so neither the new surname nor the password
                // is kept.
                App.Field<Button>(form, "buttonCancel").PerformClick();
            }, () => App.Click(screen, "menuItemEdit_Click"));
            // The row's Tag is the User object itself, so its FullName shows the user is
            // unchanged.
            Assert.Equal("Lis Ewa", ((User)row.mTag).FullName);
            view.Select(row);
            App.Answer<FormUser>(form =>
            {
                App.Field<TextBox>(form, "textBoxSurname").Text = "Wilk";
                App.Field<Button>(form, "buttonOk").PerformClick();
            }, () => App.Click(screen, "menuItemEdit_Click"));
            Assert.Equal("Wilk Ewa", row.mCells[0].mText);

            Db.Reload();
            User user = User.mList.Single(u => u.mId != 1);
            // The password is compared as Helper.ConvertPassword renders "hala", so the reloaded
            // user holds the converted form, not the typed text.
            Assert.Equal(new object[] { "Wilk Ewa", "Hala", false, true, Helper.ConvertPassword("hala") },
                new object[] { user.FullName, user.GroupName, user.mEditCards, user.mEditEmployees, user.mPassword });

            // "Usuń": the administrator's row is kept without a question; another user is removed.
            view.Select(view.mRows.Single(r => ((User)r.mTag).mId == 1));
            // Removing user 1 throws because no question is asked. The other user's removal below
            // is answered Yes.
            Assert.Throws<InvalidOperationException>(() => App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemove_Click")));
            view.Select(row);
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemove_Click"));
            Assert.Single(view.mRows);
            Db.Reload();
            // Only the administrator is left in the database.
            Assert.Equal(1, Assert.Single(User.mList).mId);
        }

        [Fact]
        public void LoginStepRefusesWrongPasswordThenGoesOnToOrders()
        {
            Db.Open();
            Parameter.Set("CompanyName", "Firma");
            // The current main window is kept so it can be put back after the one built here is
            // disposed.
            FormMain main = FormMain.mInstance;
            using (FormMain form = new FormMain())
            {
                form.Show();
                // App.Pump processes window messages until its condition holds, here until the
                // licence control is on the start-up screen.
                App.Pump(() => Module.mInit.Controls.OfType<ControlLicence>().Any());
                App.Find<Button>(Module.mInit, "buttonTrial").PerformClick();
                ListView users = App.Find<ListView>(Module.mInit, "listView");
                App.Pump(() => users.Items.Count > 0);
                // The administrator, user 1, is the user selected at first.
                Assert.Same(User.Get(1), users.SelectedItems[0].Tag);

                TextBox password = App.Find<TextBox>(Module.mInit, "textBoxPassword");
                // A wrong password is refused with a message box. The text box is then cleared and
                // the password panel stays visible.
                password.Text = "haslo";
                App.AnswerMessage(DialogResult.OK, () => App.Find<Button>(Module.mInit, "buttonLogin").PerformClick());
                Assert.Equal("", password.Text);
                Assert.True(App.Find<Panel>(Module.mInit, "panelPassword").Visible);

                // The administrator's empty password: start-up loads the data and ends on
                // "Kontrola czynności".
                App.Find<Button>(Module.mInit, "buttonLogin").PerformClick();
                // The test pumps until the orders module exists, has a parent and is visible.
                App.Pump(() => Module.mOrders != null && Module.mOrders.Parent != null && Module.mOrders.Visible);
                Assert.False(App.Find<Panel>(Module.mInit, "panelPassword").Visible);

                // The screen hidden (Module.Hide) is shown again by name.
                Module.Hide();
                // Module.Show takes the module's name and makes it visible again.
                Module.Show("Orders");
                Assert.True(Module.mOrders.Visible);
            }
            // The next tests' screens go on the main window Db.Open made, not the disposed one.
            FormMain.mInstance = main;
        }

        /// <summary>
        /// Calls the label-edit handler as if the label had been edited to name. node.Text is set
        /// by hand because no real edit runs to apply it.
        /// </summary>
        private static void Rename(ControlGroups screen, TreeNode node, string name)
        {
            App.Call(screen, "treeView_AfterLabelEdit", screen.treeView, new NodeLabelEditEventArgs(node, name));
            node.Text = name;
        }

    }
}
