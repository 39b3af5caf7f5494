/*
 * Checks a user name and password against LoginTable and, on success, hands the session to the
 * main board. The constructor keeps the calling form and sets the texts for the current language.
 * btnLogin_Click reads the user's row by name and verifies the password with BCrypt. A missing
 * row, a wrong password and any database error all end the same way, with dt emptied. Only a
 * filled dt leads on: it sets General.UsernName, passes the Authoriz value to the main board,
 * writes the logout text and enables the menu.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    public partial class FrmLogin : KryptonForm
    {
        public FrmLogin(Form callingForm)
        {
            // The main board opens this form at start and on logout, with its menu disabled;
            // only a right user name and password give the menu back.
            mainForm = callingForm as FrmMainBoard;
            InitializeComponent();
            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.Text = "تسجيل الدخول";
                this.kryptonLabel1.Values.Text = "اسم المستخدم";
                this.kryptonLabel2.Values.Text = "كلمة السر";
                this.btnLogin.Values.Text = "دخول";
            }
            if (General.Language == "en-US")
            {
                this.Text = "Login";
                this.kryptonLabel1.Values.Text = "User Name";
                this.kryptonLabel2.Values.Text = "Password";
                this.btnLogin.Values.Text = "Login";
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string emptyMsg = "";
            string wrongMsg = "";
            // With a language other than en-US or ar-JO, both messages stay empty strings.
            if (General.Language == "en-US")
            {
                emptyMsg = "Enter the user name and the password";
                wrongMsg = "Wrong user name or password";
            }
            if (General.Language == "ar-JO")
            {
                emptyMsg = "ادخل اسم المستخدم وكلمة السر";
                wrongMsg = "اسم المستخدم او كلمة السر خطأ";
            }
            // Both fields must be filled before the database is queried.
            if (txtUserName.Text == string.Empty || txtPassword.Text == string.Empty)
            {
                KryptonMessageBox.Show(string.Format("{0}", emptyMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                dt.Clear();
                // The password is checked against the stored bcrypt hash of the user's row.
                da = new SqlDataAdapter("Select UserName,Authoriz,Password From LoginTable Where UserName=@UserName", General.conn);
                da.SelectCommand.Parameters.AddWithValue("@UserName", txtUserName.Text);
                da.Fill(dt);
                // Clearing the table on a bad password makes it look like an unknown user, so both
                // cases give the same message.
                if (dt.Rows.Count > 0 && !BCrypt.Net.BCrypt.Verify(txtPassword.Text, dt.Rows[0][2].ToString()))
                    dt.Clear();
            }
            catch (Exception)
            {
                // A failed query also ends as an empty table, so the user sees the wrong-login
                // message rather than the exception text.
                dt.Clear();
            }
            finally
            {
                General.conn.Close();
            }
            if (dt.Rows.Count == 0)
            {
                KryptonMessageBox.Show(string.Format("{0}", wrongMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Clear();
                txtPassword.Focus();
                return;
            }
            // Column indexes follow the select list: 0 is UserName and 1 is Authoriz.
            General.UsernName = dt.Rows[0][0].ToString();
            mainForm.Authorization(dt.Rows[0][1].ToString());
            // The same logout text the main board's language handlers write.
            if (General.Language == "ar-JO")
                mainForm.Username = "(" + General.UsernName + ")تسجيل خروج";
            if (General.Language == "en-US")
                mainForm.Username = "Logout (" + General.UsernName + ")";
            mainForm.EnableMenuStrip = true;
            this.Close();
        }
    }
}
