using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    /// <summary>
    /// Shown by FrmMainBoard after the cash box is closed. Takes the cash float that opens the
    /// next session and saves it in the logged-in user's CasherTable row, which the cash box and
    /// the close-cash report then count from.
    /// </summary>
    public partial class FrmCash : KryptonForm
    {
        private SqlCommand cmd = new SqlCommand();

        public FrmCash()
        {
            InitializeComponent();

            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
                this.Text = "ارضية الكاش";
                kryptonGroupBox1.Values.Heading = "ارضية الكاش";
                kryptonLabel1.Values.Text = "ارضية الكاش";
                btnSave.Values.Text = "حفظ";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string msg = "";
            string emptyMsg = "";
            if (General.Language == "en-US")
            {
                msg = "Saved Successfully";
                emptyMsg = "Enter the cash float";
            }
            if (General.Language == "ar-JO")
            {
                msg = "تم الحفظ بنجاح";
                emptyMsg = "ادخل ارضية الكاش";
            }

            if (txtBackground.Text == string.Empty)
            {
                KryptonMessageBox.Show(emptyMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBackground.Focus();
                return;
            }

            try
            {
                // The session starts now: CasherDate is where the next cash box counts from.
                cmd = new SqlCommand("Update CasherTable Set Background=@Background, CashState=@CashState, CasherDate=@CasherDate Where UserName =@UserName", General.conn);
                cmd.Parameters.AddWithValue("@Background", Convert.ToDouble(txtBackground.Text));
                cmd.Parameters.AddWithValue("@CashState", true);
                cmd.Parameters.AddWithValue("@CasherDate", DateTime.Now);
                cmd.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
                General.conn.Open();
                cmd.ExecuteNonQuery();
                General.conn.Close();
                KryptonMessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                KryptonMessageBox.Show(ex.Message);
            }
            finally
            {
                General.conn.Close();
            }
        }
    }
}
