/*
 * Lets the logged-in user replace their own password. The constructor sets Arabic or English
 * captions. The Save handler checks the three text boxes, verifies the old password against the
 * bcrypt hash stored in LoginTable for General.UsernName, then writes a fresh hash of the new one.
 * It shares General.conn with the rest of the program and opens and closes it within the one
 * click. Closing the form, by Save or otherwise, turns the main board's menu strip back on.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    public partial class FrmChangePassword : KryptonForm
    {
        /// <summary>
        /// Only ar-JO and en-US are handled; any other General.Language value leaves the designer's
        /// captions as they are.
        /// </summary>
        public FrmChangePassword(Form callingForm)
        {
            mainForm = callingForm as FrmMainBoard;
            InitializeComponent();
            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.Text = "تغيير كلمة السر";
                this.kryptonLabel1.Values.Text = "كلمة السر الحالية";
                this.kryptonLabel2.Values.Text = "كلمة السر الجديدة";
                this.kryptonLabel3.Values.Text = "تأكيد كلمة السر";
                this.btnSave.Values.Text = "حفظ";
            }
            if (General.Language == "en-US")
            {
                this.Text = "Change Password";
                this.kryptonLabel1.Values.Text = "Old Password";
                this.kryptonLabel2.Values.Text = "New Password";
                this.kryptonLabel3.Values.Text = "Confirm Password";
                this.btnSave.Values.Text = "Save";
            }
        }

        private void FrmChangePassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mainForm.EnableMenuStrip = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The three messages stay empty for a language other than the two handled, so the
            // message boxes then show no text.
            string doneMsg = "";
            string wrongMsg = "";
            string mismatchMsg = "";
            if (General.Language == "en-US")
            {
                doneMsg = "Password changed successfully";
                wrongMsg = "The old password is wrong";
                mismatchMsg = "The new password and its confirmation do not match";
            }
            if (General.Language == "ar-JO")
            {
                doneMsg = "تم تغيير كلمة السر بنجاح";
                wrongMsg = "كلمة السر الحالية خطأ";
                mismatchMsg = "كلمة السر الجديدة وتأكيدها غير متطابقين";
            }
            if (txtOldPassword.Text == string.Empty)
            { txtOldPassword.Focus(); return; }
            if (txtNewPassword.Text == string.Empty)
            { txtNewPassword.Focus(); return; }
            // An empty confirmation also lands here when a new password was typed, since the two
            // texts then differ.
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                KryptonMessageBox.Show(string.Format("{0}", mismatchMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtConfirmPassword.Focus();
                return;
            }
            int rows = 0;
            try
            {
                // Only the logged-in user's row, and only when the old password matches its stored
                // bcrypt hash; the new password is stored as a hash too.
                cmd = new SqlCommand("Select Password From LoginTable Where UserName=@UserName", General.conn);
                cmd.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
                General.conn.Open();
                // Convert.ToString turns both a missing row (null) and a NULL Password (DBNull)
                // into an empty string, so an unknown user skips Verify and falls through to the
                // wrong-password message.
                string stored = Convert.ToString(cmd.ExecuteScalar());
                if (stored != string.Empty && BCrypt.Net.BCrypt.Verify(txtOldPassword.Text, stored))
                {
                    cmd = new SqlCommand("Update LoginTable Set Password=@NewPassword Where UserName=@UserName", General.conn);
                    cmd.Parameters.AddWithValue("@NewPassword", BCrypt.Net.BCrypt.HashPassword(txtNewPassword.Text));
                    cmd.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
                    rows = cmd.ExecuteNonQuery();
                }
                General.conn.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                General.conn.Close();
            }
            // rows stays 0 for a wrong old password, an unknown user, no row updated, or any
            // exception swallowed above, so all of these show the same wrong-password message.
            if (rows == 0)
            {
                KryptonMessageBox.Show(string.Format("{0}", wrongMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtOldPassword.Focus();
                return;
            }
            KryptonMessageBox.Show(string.Format("{0}", doneMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Close raises FormClosed, which turns the main board's menu strip back on.
            this.Close();
        }
    }
}
