/*
 * Drives the admin screens through the main board's menu after a real login. Each test fills text
 * boxes, clicks buttons and answers every message box, then checks both the texts shown and the
 * database rows behind them. Open<T> resets the database and returns the board with the opened MDI
 * child, and Fill gives back the message texts in the order they appeared. The restore test also
 * logs out and in again, to show the program still works on the restored database.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    // Change password, attachments, backup and restore: each opened from the main board's menu.
    public class AdminFormsTests
    {
        // A board logged in as admin, with the form the menu item opens.
        private static (FrmMainBoard, T) Open<T>(string menuItem) where T : Form
        {
            // Reset first so each test starts from the same data; the admin/admin login and the
            // "My Shop" name checked below rely on the state it leaves.
            Db.Reset();
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            Assert.Empty(LoginTests.LogIn(board, "admin", "admin"));
            return Ui.Run(() =>
            {
                Ui.Click(board, menuItem);
                // While a child form is open the board's menu stays disabled; the tests later
                // check that it comes back on when the form closes.
                Assert.False(board.EnableMenuStrip);
                return (board, board.MdiChildren.OfType<T>().Single());
            });
        }

        /// <summary>
        /// Sets each named text box, clicks the button and answers every box with OK. It returns
        /// the box texts in the order shown, so an assert can pin both the message and how many
        /// boxes appeared.
        /// </summary>
        private static string[] Fill(Form form, string button, params (string, string)[] boxes)
        {
            return Ui.Answering(() =>
            {
                foreach (var b in boxes)
                    Ui.Field<TextBox>(form, b.Item1).Text = b.Item2;
                Ui.Click(form, button);
            }, DialogResult.OK).ToArray();
        }

        private static string Password()
        {
            // Reads the stored value, which BCrypt.Verify checks below, so the column holds a hash
            // rather than the plain password.
            return (string)Db.Scalar("Select Password From LoginTable Where UserName=N'admin'");
        }

        [Fact]
        public void ChangePasswordChecksTheOldOneAndTheRepeat()
        {
            var (board, form) = Open<FrmChangePassword>("ChangePasswordtoolStripMenuItem10");

            Assert.Equal(new[] { "The new password and its confirmation do not match" },
                Fill(form, "btnSave", ("txtOldPassword", "admin"), ("txtNewPassword", "n1"), ("txtConfirmPassword", "n2")));
            Assert.Equal(new[] { "The old password is wrong" },
                Fill(form, "btnSave", ("txtOldPassword", "bad"), ("txtNewPassword", "n1"), ("txtConfirmPassword", "n1")));
            // The two refused saves must leave the stored hash unchanged, so it still verifies
            // against "admin".
            Assert.True(BCrypt.Net.BCrypt.Verify("admin", Password()));

            Assert.Equal(new[] { "Password changed successfully" },
                Fill(form, "btnSave", ("txtOldPassword", "admin"), ("txtNewPassword", "n1"), ("txtConfirmPassword", "n1")));
            Assert.True(BCrypt.Net.BCrypt.Verify("n1", Password()));
            Ui.Run(() =>
            {
                // A successful save disposes the form, and its closing turns the board's menu back
                // on.
                Assert.True(form.IsDisposed);
                Assert.True(board.EnableMenuStrip);
                board.Close();
            });
        }

        [Fact]
        public void AttachmentsSaveTheReceiptHeadingRow()
        {
            var (board, form) = Open<FrmAttachments>("AttachmenttoolStripMenuItem5");
            Assert.Equal("My Shop", Ui.Run(() => Ui.Field<TextBox>(form, "txtShopName").Text));

            Assert.Equal(new[] { "Saved successfully" },
                Fill(form, "btnSave", ("txtShopName", "Corner Shop"), ("txtPhoneNumber", "791234567"), ("txtLogo", "/tmp/logo.png")));
            var row = Db.Table("Select * From AttachmentsTable").Rows.Cast<System.Data.DataRow>().Single();
            // Only the first three columns are compared, in the order shop name, phone, logo.
            Assert.Equal(new object[] { "Corner Shop", "791234567", "/tmp/logo.png" }, row.ItemArray.Take(3));
            Ui.Run(() =>
            {
                form.Close();
                Assert.True(board.EnableMenuStrip);
                board.Close();
            });
        }

        [Fact]
        public void RestoreBringsBackTheDataOfTheBackup()
        {
            string file = Path.Combine(Path.GetTempPath(), "pos-tests-Project1DB.bak");
            // Deleted first so that File.Exists below proves this backup wrote the file.
            File.Delete(file);
            var (board, form) = Open<FrmBackupAndRestore>("backupAndRestoreToolStripMenuItem");

            Assert.Equal(new[] { "Backup done" }, Fill(form, "btnBackup", ("txtBackupPath", file)));
            Assert.True(File.Exists(file));
            // Two changes are made after the backup, an update and a new row; the restore must
            // undo both.
            Db.Exec("Update AttachmentsTable Set ShopName=N'Changed'");
            Db.Exec("Insert Into LoginTable (UserName,Password,Authoriz) Values (N'later',N'p',N'User')");

            Assert.Equal(new[] { "Restore done" }, Fill(form, "btnRestore", ("txtRestorePath", file)));
            Assert.Equal("My Shop", Db.Scalar("Select ShopName From AttachmentsTable"));
            Assert.Equal(0, Db.Scalar("Select Count(*) From LoginTable Where UserName=N'later'"));

            // The program's own connection works on the restored database.
            Ui.Run(() => form.Close());
            // Logging out from the menu and back in with admin/admin must succeed, so the login
            // query runs against the restored database.
            Assert.Empty(LoginTests.LogIn(Ui.Run(() => { Ui.Click(board, "LogouttoolStripMenuItem7"); return board; }), "admin", "admin"));
            Ui.Run(() => board.Close());
            File.Delete(file);
        }
    }
}
