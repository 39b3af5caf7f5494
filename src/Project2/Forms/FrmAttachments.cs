/*
 * Loads the single AttachmentsTable row into three text boxes when the form is built, lets the
 * user pick a logo file, and writes all three boxes back with one parameterized update. The
 * constructor relabels the controls by General.Language before ShowData fills them. Every database
 * step shares General.conn. Closing the form turns the main board's menu strip back on.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    /// <summary>
    /// Edits the one AttachmentsTable row that heads every receipt: the shop name (column 0),
    /// the phone number (column 1, printed after a leading 0) and the logo image path (column 2).
    /// </summary>
    public partial class FrmAttachments : KryptonForm
    {
        public FrmAttachments(Form callingForm)
        {
            // Callers must pass an FrmMainBoard, because the close handler uses mainForm without a
            // null check.
            mainForm = callingForm as FrmMainBoard;
            InitializeComponent();
            // Any language other than ar-JO or en-US keeps the designer's English text.
            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.Text = "المرفقات";
                this.kryptonLabel1.Values.Text = "اسم المحل";
                this.kryptonLabel2.Values.Text = "رقم الهاتف";
                this.kryptonLabel3.Values.Text = "الشعار";
                this.btnSave.Values.Text = "حفظ";
            }
            if (General.Language == "en-US")
            {
                this.Text = "Attachments";
                this.kryptonLabel1.Values.Text = "Shop Name";
                this.kryptonLabel2.Values.Text = "Phone Number";
                this.kryptonLabel3.Values.Text = "Logo";
                this.btnSave.Values.Text = "Save";
            }
            ShowData();
        }

        private void ShowData()
        {
            try
            {
                // Clearing first stops a second fill from stacking rows. Only row 0 is read, by
                // column position, so the table's column order matters. If the table is empty,
                // Rows[0] throws and the catch leaves the boxes blank.
                dt.Clear();
                da = new SqlDataAdapter("Select * From AttachmentsTable", General.conn);
                da.Fill(dt);
                txtShopName.Text = dt.Rows[0][0].ToString();
                txtPhoneNumber.Text = dt.Rows[0][1].ToString();
                txtLogo.Text = dt.Rows[0][2].ToString();
            }
            catch (Exception)
            {
            }
        }

        private void FrmAttachments_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mainForm.EnableMenuStrip = true;
        }

        /// <summary>
        /// This only fills the box, so nothing is stored until Save is clicked.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                txtLogo.Text = openFileDialog.FileName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both messages stay empty for languages other than en-US and ar-JO.
            string saveMsg = "";
            string failMsg = "";
            if (General.Language == "en-US")
            {
                saveMsg = "Saved successfully";
                failMsg = "Not saved";
            }
            if (General.Language == "ar-JO")
            {
                saveMsg = "تم الحفظ بنجاح";
                failMsg = "لم يتم الحفظ";
            }
            try
            {
                cmd = new SqlCommand("Update AttachmentsTable Set ShopName=@ShopName,PhoneNumber=@PhoneNumber,Logo=@Logo", General.conn);
                cmd.Parameters.AddWithValue("@ShopName", txtShopName.Text);
                cmd.Parameters.AddWithValue("@PhoneNumber", txtPhoneNumber.Text);
                cmd.Parameters.AddWithValue("@Logo", txtLogo.Text);
                // Fill in ShowData opens and closes the connection by itself, but ExecuteNonQuery
                // needs it opened here. The finally block closes it again if the update throws.
                General.conn.Open();
                cmd.ExecuteNonQuery();
                General.conn.Close();
                KryptonMessageBox.Show(string.Format("{0}", saveMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                KryptonMessageBox.Show(string.Format("{0}", failMsg));
            }
            finally
            {
                General.conn.Close();
            }
        }
    }
}
