/*
 * Runs a SQL Server BACKUP or RESTORE of Project1DB against a file path the user picks. The browse
 * buttons only put a path in the matching box. The Backup and Restore buttons hand that box, a
 * fixed statement and English and Arabic messages to RunOnFile. RunOnFile sends the path as @Path
 * over the shared General.conn, opening it just around the one call. Both statements begin with
 * USE [master], so the connection is not using Project1DB while it is backed up or replaced.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    /// <summary>
    /// Backs Project1DB up to a chosen file and restores it from one, with the statements the
    /// main board's timer uses. Each dialog only fills its path box; the button beside the box
    /// runs the statement on the path it holds.
    /// </summary>
    public partial class FrmBackupAndRestore : KryptonForm
    {
        public FrmBackupAndRestore(Form callingForm)
        {
            // Callers must pass an FrmMainBoard, since the close handler uses mainForm without a
            // null check.
            mainForm = callingForm as FrmMainBoard;
            InitializeComponent();
            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.Text = "نسخ احتياطي واستعادة";
                this.kryptonLabel1.Values.Text = "ملف النسخة";
                this.kryptonLabel2.Values.Text = "ملف الاستعادة";
                this.btnBackup.Values.Text = "نسخ احتياطي";
                this.btnRestore.Values.Text = "استعادة";
            }
            if (General.Language == "en-US")
            {
                this.Text = "Backup And Restore";
                this.kryptonLabel1.Values.Text = "Backup File";
                this.kryptonLabel2.Values.Text = "Restore File";
                this.btnBackup.Values.Text = "Backup";
                this.btnRestore.Values.Text = "Restore";
            }
        }

        private void FrmBackupAndRestore_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mainForm.EnableMenuStrip = true;
        }

        private void btnBrowseBackup_Click(object sender, EventArgs e)
        {
            // The dialog suggests Project1DB.bak. Choosing OK only fills the box; the backup runs
            // when Backup is clicked.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                txtBackupPath.Text = saveFileDialog.FileName;
        }

        private void btnBrowseRestore_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                txtRestorePath.Text = openFileDialog.FileName;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // NOINIT appends this backup set to any already in the file instead of overwriting
            // them, and STATS = 10 makes the server report progress every 10 percent.
            RunOnFile(txtBackupPath, "USE [master]; BACKUP DATABASE [Project1DB] TO DISK = @Path WITH NOFORMAT, NOINIT, NAME = N'Project1DB-Full Database Backup', SKIP, NOREWIND, NOUNLOAD, STATS = 10;",
                "Backup done", "Backup failed", "تم النسخ الاحتياطي بنجاح", "فشل النسخ الاحتياطي");
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // WITH REPLACE lets the restore overwrite the existing Project1DB from the chosen
            // file.
            RunOnFile(txtRestorePath, "USE [master]; RESTORE DATABASE [Project1DB] FROM DISK = @Path WITH REPLACE;",
                "Restore done", "Restore failed", "تمت الاستعادة بنجاح", "فشلت الاستعادة");
        }

        // Runs the backup or restore statement on the file named in pathBox (passed as @Path)
        // and says in the current language whether it worked.
        private void RunOnFile(TextBox pathBox, string sql, string doneEn, string failEn, string doneAr, string failAr)
        {
            // An empty path returns before any message or database call and moves focus to the box
            // instead.
            if (pathBox.Text == string.Empty)
            { pathBox.Focus(); return; }
            string doneMsg = "";
            string failMsg = "";
            // For languages other than en-US and ar-JO, both messages stay empty and the box shows
            // blank text.
            if (General.Language == "en-US")
            {
                doneMsg = doneEn;
                failMsg = failEn;
            }
            if (General.Language == "ar-JO")
            {
                doneMsg = doneAr;
                failMsg = failAr;
            }
            try
            {
                // The wait cursor is set application-wide because ExecuteNonQuery blocks the UI
                // thread until the server finishes. Both exit paths reset it before showing a
                // message.
                Application.UseWaitCursor = true;
                cmd = new SqlCommand(sql, General.conn);
                // SQL Server opens this file itself, so the path must be reachable from the server
                // machine, not just this one.
                cmd.Parameters.AddWithValue("@Path", pathBox.Text);
                General.conn.Open();
                cmd.ExecuteNonQuery();
                General.conn.Close();
                Application.UseWaitCursor = false;
                KryptonMessageBox.Show(string.Format("{0}", doneMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                Application.UseWaitCursor = false;
                KryptonMessageBox.Show(string.Format("{0}", failMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closing after a success does nothing more; after a failure, this is what closes
                // the connection.
                General.conn.Close();
            }
        }
    }
}
