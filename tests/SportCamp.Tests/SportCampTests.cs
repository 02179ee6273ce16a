/*
 * Drives the Windows Forms windows and the Sport_Data classes against the database named in
 * App.config, so every data test writes rows, reads them back and changes them through the
 * classes' own methods. Keys and names are built from Run so that repeated runs against the same
 * database don't collide with rows left by earlier runs. Offsets such as Run + 1 keep each test's
 * rows apart from the others'. The static constructor connects the X11 driver before any test
 * creates a form.
 */
namespace SportCamp.Tests
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Sport_Data;
    using Xunit;

    /// <summary>
    /// The forms and data classes against the database that App.config names.
    /// </summary>
    public class SportCampTests
    {
        /// <summary>
        /// Read once when the class is first used and shared by every test, so two tests using the
        /// same offset in the same table would clash.
        /// </summary>
        private static readonly long Run = DateTime.UtcNow.Ticks;

        static SportCampTests()
        {
            // Mono's first X connection now and then fails under xvfb-run, and WinForms keeps that
            // failure; its X11 driver can be retried.
            MethodInfo connect = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetMethod("GetInstance");
            // At most ten tries, 100 ms apart. On the tenth failure the filter is false and the
            // exception escapes, failing the type initializer and with it every test in the class.
            for (int tries = 1; ; tries++)
            {
                try
                {
                    connect.Invoke(null, null);
                    break;
                }
                catch (TargetInvocationException) when (tries < 10)
                {
                    Thread.Sleep(100);
                }
            }
        }

        [Fact]
        public void MainWindowStartsWithItsMenuAndBackground()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal("مديريت باشگاه", form.Text);
                Assert.Equal(5, form.MainMenuStrip.Items.Count);
                Assert.NotNull(form.BackgroundImage);
            }
        }

        [Fact]
        public void ExitClosesTheMainWindowAndThoseItOpened()
        {
            Form1 form = new Form1();
            form.Show();
            AboutBox1 box = new AboutBox1();
            box.Show();
            // The test expects Application.Exit to close and dispose every open form, including
            // the about box that the main window never opened itself.
            Application.Exit();
            Assert.True(form.IsDisposed && box.IsDisposed);
        }

        [Fact]
        public void AboutBoxShowsTheVersion()
        {
            using (AboutBox1 box = new AboutBox1())
            {
                string[] texts = box.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                Assert.Contains("مديريت باشگاه", texts);
                Assert.Contains("نسخه 1.0.0", texts);
            }
        }

        [Fact]
        public void CoachIsSavedFoundEditedAndDeleted()
        {
            new Coach { No = Run, Name = "علي", Family = "كريمي", Degree = 2, TNo = 1 }.SaveMyself();
            Coach coach = new Coach { No = Run };
            // FillMyself reloads the coach by No. Clearing a property before each reload shows
            // that the value came from the database and not from the object.
            coach.FillMyself();
            Assert.Equal("علي كريمي 2 1", coach.Name + " " + coach.Family + " " + coach.Degree + " " + coach.TNo);
            coach.Family = "رضايي";
            coach.UpdateMyself();
            coach.Family = null;
            coach.FillMyself();
            Assert.Equal("رضايي", coach.Family);
            coach.DeleteMyself();
            coach.Name = null;
            // After DeleteMyself no row matches, and the test expects the reload to leave Name
            // null rather than throw.
            coach.FillMyself();
            Assert.Null(coach.Name);
        }

        [Fact]
        public void PlayerIsSavedFoundEditedAndDeleted()
        {
            new Player { No = Run, PName = "حسن", PFamily = "يزداني", Weight = "70", Height = "180", Post = "دفاع", Age = "20", TNo = 3, MNo = 4 }.SaveMyself();
            Player player = new Player { No = Run };
            player.FillMyself();
            Assert.Equal("حسن يزداني 70 180 دفاع 20 3 4", string.Join(" ", player.PName, player.PFamily, player.Weight, player.Height, player.Post, player.Age, player.TNo, player.MNo));
            player.Age = "21";
            player.UpdateMyself();
            player.Age = null;
            player.FillMyself();
            Assert.Equal("21", player.Age);
            player.DeleteMyself();
            player.PName = null;
            player.FillMyself();
            Assert.Null(player.PName);
        }

        [Fact]
        public void ClubListsOnlyItsOwnCoaches()
        {
            new Team { No = Run + 1, Name = "استقلال" }.SaveMyself();
            new Coach { No = Run + 1, Name = "علي", Family = "دايي", TNo = Run + 1 }.SaveMyself();
            new Coach { No = Run + 2, Name = "X", Family = "Y", TNo = Run + 2 }.SaveMyself();
            ComboBox combo = new ComboBox();
            // The result maps the display text "Name Family" to the coach's No as a string, and
            // only team Run + 1's coach reaches the combo box. A coach with TNo Run + 2 exists,
            // but no team Run + 2 was saved, and the test expects that call to give an empty
            // result.
            Assert.Equal((Run + 1).ToString(), new Coach().CoachInComboBox(combo, Run + 1)["علي دايي"]);
            Assert.Equal(new object[] { "علي دايي" }, combo.Items.Cast<object>());
            Assert.Empty(new Coach().CoachInComboBox(combo, Run + 2));
        }

        [Fact]
        public void PlayersAreFoundByCoachAndByPost()
        {
            new Coach { No = Run + 3, Name = "A", Family = "B" + Run }.SaveMyself();
            // Family and Post include Run so the searches match only this run's rows. The search
            // by coach finds both players linked through MNo, and the search by post finds only
            // the first.
            new Player { No = Run + 3, PName = "", PFamily = "C", Weight = "", Height = "", Post = "D" + Run, Age = "", MNo = Run + 3 }.SaveMyself();
            new Player { No = Run + 4, PName = "", PFamily = "E", Weight = "", Height = "", Post = "", Age = "", MNo = Run + 3 }.SaveMyself();
            DataGridView grid = new DataGridView();
            new Player().SearchByCaoch("A", "B" + Run, grid);
            // The search sets DataSource to a DataSet and DataMember to the name of the table it
            // filled.
            Assert.Equal(2, ((DataSet)grid.DataSource).Tables[grid.DataMember].Rows.Count);
            new Player().SearchByPost("D" + Run, grid);
            Assert.Equal("C", ((DataSet)grid.DataSource).Tables[grid.DataMember].Rows.Cast<DataRow>().Single()["PFamily"]);
        }

        [Fact]
        public void UserNameIsTakenOnce()
        {
            new User { UserName = "user" + Run, Password = "1" }.SaveMyself();
            Assert.Throws<SqlException>(() => new User { UserName = "user" + Run, Password = "2" }.SaveMyself());
        }

        [Fact]
        public void PasswordChangesOnlyWithTheCurrentOne()
        {
            new User { UserName = "pass" + Run, Password = "old" }.SaveMyself();
            // Traced: the wrong current password changes nothing, the right one changes "old" to
            // "new", and "old" no longer matches after that.
            Assert.False(new User { UserName = "pass" + Run, Password = "wrong" }.ChangePassword("new"));
            Assert.True(new User { UserName = "pass" + Run, Password = "old" }.ChangePassword("new"));
            Assert.False(new User { UserName = "pass" + Run, Password = "old" }.ChangePassword("x"));
        }
    }
}
