using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    /// <summary>
    /// Opened as a dialog by the sales screen's expenses button. Records one expense of the
    /// logged-in user, which the cash box and the close-cash report count from CasherDate on.
    /// </summary>
    public partial class FrmExpenses : KryptonForm
    {
        private SqlCommand cmd = new SqlCommand();
        private SqlDataAdapter da;
        private DataTable dt = new DataTable();

        public FrmExpenses()
        {
            InitializeComponent();
            ShowExpensesItems();

            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
                this.Text = "المصاريف";
                kryptonGroupBox1.Values.Heading = "المصاريف";
                kryptonLabel1.Values.Text = "اسم المصروف";
                kryptonLabel2.Values.Text = "المبلغ";
                btnSave.Values.Text = "حفظ";
            }
        }

        /// <summary>
        /// Fills the combo box with the names from ExpensesItemTable; the first one is selected.
        /// </summary>
        private void ShowExpensesItems()
        {
            try
            {
                dt.Clear();
                da = new SqlDataAdapter("Select ExpensesItem From ExpensesItemTable", General.conn);
                da.Fill(dt);
                comboBox.DataSource = dt;
                comboBox.DisplayMember = "ExpensesItem";
            }
            catch (Exception)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string msg = "";
            string emptyMsg = "";
            if (General.Language == "en-US")
            {
                msg = "Added Successfully";
                emptyMsg = "Enter the amount";
            }
            if (General.Language == "ar-JO")
            {
                msg = "تمت الاضافة بنجاح";
                emptyMsg = "ادخل المبلغ";
            }

            // An empty amount is refused; a text that is not a number fails in ToDouble and
            // lands in the catch.
            if (txtAmount.Text == string.Empty)
            {
                KryptonMessageBox.Show(emptyMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAmount.Focus();
                return;
            }

            try
            {
                cmd = new SqlCommand("Insert Into ExpensesTable (ExpensesItem,ExpensesAmount,ExpensesDate,UserName) Values (@ExpensesItem,@ExpensesAmount,@ExpensesDate,@UserName)", General.conn);
                cmd.Parameters.AddWithValue("@ExpensesItem", comboBox.Text);
                cmd.Parameters.AddWithValue("@ExpensesAmount", Convert.ToDouble(txtAmount.Text));
                cmd.Parameters.AddWithValue("@ExpensesDate", DateTime.Now);
                cmd.Parameters.AddWithValue("@UserName", General.UsernName ?? string.Empty);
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
