/*
 * Tests the users form, reading the login and cash-box tables directly to check each action. Open
 * resets the database and opens the form under a fresh main board. Add runs the New, fill and Add
 * sequence and answers every message box with OK. Select makes a named user's row current and
 * raises the grid's click handler, so the form loads that row for editing or deleting.
 */
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    // Users screen (Users > Add User): add, a taken name refused, edit, delete, search.
    public class UsersTests
    {
        private static FrmUsers Open(out FrmMainBoard board)
        {
            Db.Reset();
            FrmMainBoard b = board = Ui.Run(() => Ui.MainBoard());
            return Ui.Run(() => Ui.Open(b, new FrmUsers(b)));
        }

        /// <summary>
        /// Returns the texts of the message boxes shown during the sequence, so a test can tell
        /// success from refusal.
        /// </summary>
        private static string[] Add(FrmUsers f, string name, string password, string role)
        {
            return Ui.Answering(() =>
            {
                Ui.Click(f, "btnNew");
                Ui.Field<TextBox>(f, "txtUserName").Text = name;
                Ui.Field<TextBox>(f, "txtPassword").Text = password;
                Ui.Field<ComboBox>(f, "comboBox").Text = role;
                Ui.Click(f, "btnAdd");
            }, DialogResult.OK).ToArray();
        }

        private static void Select(FrmUsers f, string name)
        {
            Ui.Run(() =>
            {
                var grid = Ui.Field<DataGridView>(f, "dataGridView");
                // Matches on column 1, the user name; First throws if no row has that name.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == name).Cells[1];
                Ui.Call(f, "dataGridView_Click");
            });
        }

        [Fact]
        public void AddedUserGetsACashBoxAndATakenNameIsRefused()
        {
            FrmUsers f = Open(out FrmMainBoard board);
            Assert.Equal(new[] { "Added successfully" }, Add(f, "sam", "pw1", "User"));
            // UserID links the login row to the cash-box row checked below through CasherID.
            var row = Db.Table("Select UserID, Password, Authoriz From LoginTable Where UserName=N'sam'").Rows.Cast<System.Data.DataRow>().Single();
            // Only a hash of the password is stored, and the grid does not show it.
            Assert.True(BCrypt.Net.BCrypt.Verify("pw1", (string)row[1]));
            // Column 2 holds the password hash and must stay hidden.
            Assert.False(Ui.Run(() => Ui.Field<DataGridView>(f, "dataGridView").Columns[2].Visible));
            Assert.Equal("User", row[2]);
            Assert.Equal("sam", Db.Scalar("Select UserName From CasherTable Where CasherID=@id", ("@id", row[0])));

            // Adding the same name again, even with another password and role, shows the refusal
            // box and inserts nothing.
            Assert.Equal(new[] { "Fill all data or user name is token" }, Add(f, "sam", "other", "Admin"));
            Assert.Equal(1, Db.Scalar("Select Count(*) From LoginTable Where UserName=N'sam'"));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void EditChangesTheUserAndItsCashBoxName()
        {
            FrmUsers f = Open(out FrmMainBoard board);
            Add(f, "sam", "pw1", "User");
            Select(f, "sam");
            // One Edit saves the rename, the new password and the new role; the cash-box row
            // follows the rename, so exactly one row carries the new name.
            var boxes = Ui.Answering(() =>
            {
                Ui.Field<TextBox>(f, "txtUserName").Text = "samir";
                Ui.Field<TextBox>(f, "txtPassword").Text = "pw2";
                Ui.Field<ComboBox>(f, "comboBox").Text = "Admin";
                Ui.Click(f, "btnEdit");
            }, DialogResult.OK);
            Assert.Equal(new[] { "Edit successfully" }, boxes);
            Assert.Equal("Admin", Db.Scalar("Select Authoriz From LoginTable Where UserName=N'samir'"));
            Assert.True(BCrypt.Net.BCrypt.Verify("pw2", (string)Db.Scalar("Select Password From LoginTable Where UserName=N'samir'")));
            Assert.Equal(1, Db.Scalar("Select Count(*) From CasherTable Where UserName=N'samir'"));

            // An edit that leaves the password box as the row filled it keeps the password.
            Select(f, "samir");
            // Only the role changes here; the password box keeps what Select loaded, and the
            // stored hash must still verify against the earlier password.
            Ui.Answering(() => { Ui.Field<ComboBox>(f, "comboBox").Text = "User"; Ui.Click(f, "btnEdit"); }, DialogResult.OK);
            Assert.True(BCrypt.Net.BCrypt.Verify("pw2", (string)Db.Scalar("Select Password From LoginTable Where UserName=N'samir'")));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void DeleteAsksFirstAndRemovesTheUserWithItsCashBox()
        {
            FrmUsers f = Open(out FrmMainBoard board);
            Add(f, "sam", "pw1", "User");
            Select(f, "sam");
            // Answering No to the confirmation leaves the user in place.
            Assert.Equal(new[] { "Delete this User ???" }, Ui.Answering(() => Ui.Call(f, "deleteThisItemToolStripMenuItem_Click"), DialogResult.No));
            Assert.Equal(1, Db.Scalar("Select Count(*) From LoginTable Where UserName=N'sam'"));

            // Answering Yes removes the login row and its cash-box row together.
            Ui.Answering(() => Ui.Call(f, "deleteThisItemToolStripMenuItem_Click"), DialogResult.Yes);
            Assert.Equal(0, Db.Scalar("Select Count(*) From LoginTable Where UserName=N'sam'"));
            Assert.Equal(0, Db.Scalar("Select Count(*) From CasherTable Where UserName=N'sam'"));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void SearchShowsTheMatchingUsersOnly()
        {
            FrmUsers f = Open(out FrmMainBoard board);
            Add(f, "sam", "pw1", "User");
            Add(f, "rita", "pw2", "User");
            var names = Ui.Run(() =>
            {
                // Typing in the search box filters the grid without a button click; "rit" matches
                // one of the two users.
                Ui.Field<TextBox>(f, "txtSearch").Text = "rit";
                var grid = Ui.Field<DataGridView>(f, "dataGridView");
                // Each row is flattened into its comma-joined cell values, so the name is found in
                // whichever column holds it.
                return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
            });
            Assert.Single(names);
            Assert.Contains("rita", names[0]);
            Ui.Run(() => board.Close());
        }
    }
}
