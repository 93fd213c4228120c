using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace PelviRel.Tests
{
    [Collection("Db")]
    public class DatabaseTests
    {
        [Fact]
        public void NewDatabaseLogsInAdministratorWithEmptyPasswordOnly()
        {
            // In the database Db.Open gives, user 1 is the administrator.
            Db.Open();
            User admin = User.Get(1);

            Assert.False(admin.Login("haslo"));
            Assert.True(admin.Login(""));
            Assert.Same(admin, User.mLogged);

            // Login writes the user back: rights ("True" text) and the login time survive a reload.
            Db.Reload();
            admin = User.Get(1);
            Assert.True(admin.mEditEmployees && admin.mEditOrderEvents);
            Assert.Equal(DateTime.Now.Date, admin.mLastLogin.Date);
            Assert.Equal(0, admin.mGroup.mId);
        }

        [Fact]
        public void EmployeeInsertedUpdatedAndDeletedReadsBack()
        {
            Db.Open();
            Group group = new Group("Produkcja");
            group.Insert();
            Employee employee = new Employee();
            employee.SetFullName("Nowak Jan");
            employee.SetGroup(group);
            employee.Insert();

            employee.mNumber = 42;
            employee.mOffice = "Monter";
            employee.Update();
            employee.SetFullName("Nowak Adam");
            // Only the name part is written. The number and office saved by the first Update must
            // survive it.
            employee.Update(Employee.Base.Name);
            Db.Reload();

            Employee read = Employee.Get(employee.mId);
            Assert.Equal("Nowak Adam", read.FullName);
            Assert.Equal(42, read.mNumber);
            Assert.Equal("Monter", read.mOffice);
            Assert.Equal("Produkcja", read.GroupName);
            Assert.Contains(read, Group.GetEmployees(Group.Get(group.mId)));

            read.Delete();
            Db.Reload();
            Assert.Null(Employee.Get(employee.mId));
        }

        [Fact]
        public void CardGivenToEmployeeAndFreedReadsBackAndStartsTrial()
        {
            Db.Open();
            Employee employee = new Employee();
            employee.SetFullName("Kowalski Jan");
            employee.SetGroup(Group.mAny);
            employee.Insert();
            // Card 7 is shown with three digits, as "007".
            Card.Add(new List<int> { 7 });

            Card.Get("007").Set(employee);
            Db.Reload();
            Assert.Equal("007", Employee.Get(employee.mId).GetCard());
            Assert.Empty(Card.GetFree());

            // The assigned date is the earliest date the database holds, where the trial starts.
            Card.mMin = DateTime.Now.AddDays(1);
            Card.CheckForTrial();
            Assert.Equal(DateTime.Now.Date, Card.mMin.Date);

            Card.Get("007").Free();
            Db.Reload();
            Assert.Equal("", Employee.Get(employee.mId).GetCard());
            Assert.Single(Card.GetFree());
        }

        [Fact]
        public void UserOutsideAdministratorSeesOnlyOwnGroupSubtree()
        {
            Db.Open();
            Group hall = new Group("Hala");
            hall.Insert();
            Group shift = new Group("Zmiana A");
            shift.mParent = hall;
            shift.Insert();
            Group office = new Group("Biuro");
            office.Insert();
            // The shift lies under the hall, the office does not, so only the shift's employee is
            // in the user's subtree.
            foreach (Group group in new[] { shift, office })
            {
                Employee employee = new Employee();
                employee.SetFullName("Pracownik " + group.mName);
                employee.SetGroup(group);
                employee.Insert();
            }
            User user = new User();
            user.mName = "Kierownik";
            user.mGroup = hall;
            user.SetPassword("hala");
            user.Insert();

            Db.Reload();
            Assert.True(User.Get(user.mId).Login("hala"));
            // The cached employees are dropped, so Select builds the list again under the user
            // just logged in.
            Group.ClearEmployees();
            Employee.Select();

            Assert.Equal(new[] { "Pracownik Zmiana A" }, Employee.mList.ConvertAll(e => e.FullName).ToArray());
            // A group outside the user's subtree is not loaded at all.
            Assert.Null(Group.Get(office.mId));
        }

        [Fact]
        public void ParametersSetAreReadBackIntoSettingsAndExpert()
        {
            Db.Open();
            int nightFrom = Settings.mNightFrom;
            try
            {
                Parameter.Set("NightFrom", "1380");
                // The second Set replaces the first, so 1390 is read back.
                Parameter.Set("NightFrom", "1390");
                Parameter.Set("OrderProductionData2", "Kolor");
                // A null value reads back as empty text.
                Parameter.Set("BarcodePrinter", null);
                Parameter.Set("CompanyName", "Firma Sp. z o.o.");
                Parameter.Set("Trial", "45");
                // Zeroed so that only Parameter.Select can bring back 1390.
                Settings.mNightFrom = 0;
                Expert.Init();

                Parameter.Select();
                Assert.Equal(1390, Settings.mNightFrom);
                Assert.Equal("Kolor", Settings.mOrderProductionData2);
                Assert.Equal("", Settings.mBarcodePrinter);
                Assert.Equal("Firma Sp. z o.o.", Expert.mCompanyName);
                Assert.Equal(45, Expert.mTrialDays);
            }
            finally
            {
                // Settings are static and shared with other tests, so they are put back even when
                // an assert fails.
                Settings.mNightFrom = nightFrom;
                Settings.mOrderProductionData2 = "";
                Expert.Init();
            }
        }

        [Fact]
        public void LicenceAcceptsNothing()
        {
            Db.Open();
            SqlBase.Execute("INSERT INTO Licences (Name, [Key]) VALUES (@p0, @p1)", "Firma", "ABCD-EFGH-1234");

            Licence.Select();
            Assert.Equal("Firma", Licence.mName);
            Assert.False(Licence.Corrected());
        }

        [Fact]
        public void InitRefusesNoFileMissingFileAndForeignFile()
        {
            // A random name in the temp folder, which does not exist yet.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Settings.mBasePath = "";
            Assert.False(SqlBase.Init());
            Settings.mBasePath = path;
            Assert.False(SqlBase.Init());
            // 200 characters of text that are not a database file.
            File.WriteAllText(path, new string('x', 200));
            Assert.False(SqlBase.Init());
            File.Delete(path);
        }
    }
}
