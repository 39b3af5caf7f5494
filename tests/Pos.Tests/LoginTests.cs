/*
 * Checks start-up and sign-in by building FrmMainBoard as the program does, then reading its
 * MdiChildren, EnableMenuStrip and menu items. Mac repeats the board's licence calculation, so the
 * first-start test can compare the value written to licenseTable. LogIn fills and submits the
 * single FrmLogin child and returns the texts of any boxes it raised. Shown reports whether a menu
 * item is Available. Each test resets the database first. The role test puts English back in a
 * finally block, so a failed assertion does not leave Arabic for the tests after it.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    // Start, licence, log in and out, menus by role: through FrmMainBoard as the program starts it.
    public class LoginTests
    {
        // This machine's licence string, computed as FrmMainBoard's constructor computes it.
        private static string Mac()
        {
            // Takes the first Ethernet interface that is up. Its physical address prints as hex
            // digits with no separators.
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
                if (n.NetworkInterfaceType == NetworkInterfaceType.Ethernet && n.OperationalStatus == OperationalStatus.Up)
                    return n.GetPhysicalAddress().ToString();
            return "";
        }

        // Types the pair into the login form the board shows and clicks Login; returns the boxes shown.
        internal static string[] LogIn(FrmMainBoard board, string user, string password)
        {
            // Single fails the test if there is no login form or more than one, so each call needs
            // exactly one FrmLogin open on the board.
            FrmLogin login = Ui.Run(() => board.MdiChildren.OfType<FrmLogin>().Single());
            // One OK is queued, and any later box is closed with No. The returned list is empty on
            // success and holds the message on refusal.
            return Ui.Answering(() =>
            {
                Ui.Field<TextBox>(login, "txtUserName").Text = user;
                Ui.Field<TextBox>(login, "txtPassword").Text = password;
                Ui.Click(login, "btnLogin");
            }, DialogResult.OK).ToArray();
        }

        internal static bool Shown(FrmMainBoard board, string menuItem)
        {
            // Reads Available rather than Visible, because Visible on a ToolStripItem is also
            // false while its drop-down is closed, whereas Available reflects the item's own
            // setting.
            return Ui.Run(() => Ui.Field<ToolStripItem>(board, menuItem).Available);
        }

        [Fact]
        public void FirstStartBindsTheLicenceToThisMachineAndShowsLogin()
        {
            Db.Reset();
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            // On a first start, the board writes this machine's string into licenseTable and shows
            // only the login form, with the menu strip off.
            Assert.Equal(Mac(), Db.Scalar("Select license From licenseTable"));
            Assert.Single(Ui.Run(() => board.MdiChildren.OfType<FrmLogin>().ToList()));
            Assert.False(Ui.Run(() => board.EnableMenuStrip));
            Ui.Run(() => board.Close());

            // The next start passes the check it bound.
            board = Ui.Run(() => Ui.MainBoard());
            // The second board finds the stored value equal to this machine's and again opens only
            // the login form.
            Assert.Single(Ui.Run(() => board.MdiChildren.OfType<FrmLogin>().ToList()));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void LicenceOfAnotherMachineShowsFrmLicenseAndKeepsTheMenuOff()
        {
            Db.Reset();
            // A stored licence that differs from this machine's makes the board show FrmLicense as
            // its only child.
            Db.Exec("Update licenseTable Set license=N'0A0B0C0D0E0F'");
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            Ui.Run(() =>
            {
                Assert.Equal(new[] { typeof(FrmLicense) }, board.MdiChildren.Select(f => f.GetType()));
                Assert.False(board.EnableMenuStrip);
                // Closing the licence form leaves the menu strip off. DoEvents lets the close be
                // processed before the check.
                board.MdiChildren[0].Close();
                Application.DoEvents();
                Assert.False(board.EnableMenuStrip);
                board.Close();
            });
            // The differing licence is still stored afterwards, so the start-up check does not
            // overwrite it.
            Assert.Equal("0A0B0C0D0E0F", Db.Scalar("Select license From licenseTable"));
        }

        [Fact]
        public void RightLoginGivesTheMenuWithTheUserNameAndRole()
        {
            Db.Reset();
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            // On a reset database, admin/admin signs in and no box appears.
            Assert.Empty(LogIn(board, "admin", "admin"));
            Ui.Run(() =>
            {
                Assert.True(board.EnableMenuStrip);
                // Username holds the logout menu text, while General.UsernName keeps the plain
                // name. The sales tests set that same field by hand for the saved bill.
                Assert.Equal("Logout (admin)", board.Username);
                Assert.Equal("admin", General.UsernName);
                Assert.Empty(board.MdiChildren.OfType<FrmLogin>());
                board.Close();
            });
        }

        [Fact]
        public void WrongPairOrEmptyFieldIsRefusedAndTheMenuStaysOff()
        {
            Db.Reset();
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            // A wrong password and an empty field are both refused. The login form stays open, so
            // LogIn can be called again on the same board.
            Assert.Equal(new[] { "Wrong user name or password" }, LogIn(board, "admin", "wrong"));
            Assert.Equal(new[] { "Enter the user name and the password" }, LogIn(board, "admin", ""));
            Assert.Equal(new[] { "Enter the user name and the password" }, LogIn(board, "", "admin"));
            Ui.Run(() =>
            {
                Assert.False(board.EnableMenuStrip);
                Assert.Single(board.MdiChildren.OfType<FrmLogin>());
                board.Close();
            });
        }

        // Flags, in order, for: attachments, backup, users, statements, categories, change password, sales.
        [Theory]
        [InlineData("User", "0000011")]
        [InlineData("Admin", "1111111")]
        [InlineData("Owner", "1110000")]
        public void MenusFollowTheRole(string role, string shown)
        {
            Db.Reset();
            // The password is stored as a BCrypt hash, so signing in must verify against the hash.
            // The role goes into Authoriz as text.
            Db.Exec("Insert Into LoginTable (UserName,Password,Authoriz) Values (N'u1',@Password,@Role)", ("@Password", BCrypt.Net.BCrypt.HashPassword("p1")), ("@Role", role));
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            Assert.Empty(LogIn(board, "u1", "p1"));
            var items = new[] { "AttachmenttoolStripMenuItem5", "backupAndRestoreToolStripMenuItem", "AddUsertoolStripMenuItem9",
                "StatementMenutoolStripMenuItem18", "categoryToolStripMenuItem", "ChangePasswordtoolStripMenuItem10", "toolStripMenuItem13" };
            // Builds one digit per item, in the order of the comment above. For example, User
            // gives 0000011, which shows only change password and sales.
            Assert.Equal(shown, string.Concat(items.Select(i => Shown(board, i) ? "1" : "0")));
            // A language switch rebuilds the menus for the same role.
            try
            {
                // The Arabic handler rebuilds the menus. Getting the same digits afterwards shows
                // that the role is applied again.
                Ui.Run(() => Ui.Call(board, "ArabictoolStripMenuItem4_Click"));
                Assert.Equal(shown, string.Concat(items.Select(i => Shown(board, i) ? "1" : "0")));
            }
            finally
            {
                // Runs even when an assertion fails, so the saved Language setting goes back to
                // English for later tests.
                Ui.Language("en-US");
            }
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void LogoutShowsLoginAndTurnsTheMenuOff()
        {
            Db.Reset();
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            LogIn(board, "admin", "admin");
            Ui.Run(() =>
            {
                // Logging out turns the menu strip off and opens a new login form.
                Ui.Click(board, "LogouttoolStripMenuItem7");
                Assert.False(board.EnableMenuStrip);
                Assert.Single(board.MdiChildren.OfType<FrmLogin>());
            });
            // A second sign-in on the same board succeeds and turns the menu strip back on.
            Assert.Empty(LogIn(board, "admin", "admin"));
            Assert.True(Ui.Run(() => board.EnableMenuStrip));
            Ui.Run(() => board.Close());
        }
    }
}
