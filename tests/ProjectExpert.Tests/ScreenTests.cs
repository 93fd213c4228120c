/*
 * Drives the companies screen through its menu handlers and answers each dialog as a user would.
 * Adding Alfa gives one row, and editing that row to Beta leaves a single stored company named
 * Beta. Removing it after a Yes confirmation empties both the stored list and the grid. Db.Reload
 * makes each check read what was stored.
 */
using System.Windows.Forms;
using Xunit;

namespace PelviRel.Tests
{
    [Collection("Db")]
    public class ScreenTests
    {
        [Fact]
        public void CompaniesAddEditRemove()
        {
            App.Start();
            ControlCompanies screen = App.Show<ControlCompanies>("Companies");
            ControlDataView view = App.Field<ControlDataView>(screen, "cDataView");

            App.Answer<FormCompany>(form => { App.Field<TextBox>(form, "textBoxName").Text = "Alfa"; App.Field<Button>(form, "buttonOk").PerformClick(); },
                () => App.Click(screen, "menuItemAdd_Click"));
            Assert.Single(view.mRows);

            view.Select(view.mRows[0]);
            App.Answer<FormCompany>(form => { App.Field<TextBox>(form, "textBoxName").Text = "Beta"; App.Field<Button>(form, "buttonOk").PerformClick(); },
                () => App.Click(screen, "menuItemEdit_Click"));
            Db.Reload();
            Assert.Equal("Beta", Assert.Single(Company.mList).mName);

            view.Select(view.mRows[0]);
            App.AnswerMessage(DialogResult.Yes, () => App.Click(screen, "menuItemRemove_Click"));
            Db.Reload();
            Assert.Empty(Company.mList);
            Assert.Empty(view.mRows);
        }
    }
}
