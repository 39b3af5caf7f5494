/*
 * Lists today's bills from BillSoldTable with the day's net total and discount sum, and lets the
 * user delete the selected bill after confirming it. ShowDailyBills refills the shared DataTable
 * and labels on Load and again after every delete. btnDelete_Click archives the bill in
 * BillDeletedHistory, then removes its item lines and the bill itself. Both use the program-wide
 * General.conn, and closing the form turns the calling main board's menu strip back on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    public partial class FrmDailyStatementAndDelete : KryptonForm
    {
        /// <summary>
        /// Reused across refreshes: Clear drops its rows but keeps the columns, so Fill adds the
        /// same schema's rows again instead of stacking them on the old ones.
        /// </summary>
        DataTable dtDailyBills = new DataTable();
        SqlDataAdapter daDailyBills;

        /// <summary>
        /// Shared by the three commands of a delete, each one replacing the last.
        /// </summary>
        SqlCommand cmd;

        FrmMainBoard mainForm = null;

        /// <summary>
        /// The caller is stored before InitializeComponent so the FormClosed handler can re-enable
        /// its menu.
        /// </summary>
        public FrmDailyStatementAndDelete(Form callingForm)
        {
            this.mainForm = callingForm as FrmMainBoard;
            InitializeComponent();

            if (General.Language == "ar-JO")
            {
                this.Text = "المبيعات اليومية مع الحذف";
                this.kryptonGroupBox1.Values.Heading = "فواتير اليوم";
                this.kryptonGroupBox2.Values.Heading = "الفواتير";
                this.kryptonLabel4.Values.Text = "المجموع";
                this.kryptonLabel5.Values.Text = "الخصم";
                this.btnDelete.Values.Text = "حذف الفاتورة";
            }
        }

        /// <summary>
        /// Today's bills are those whose date part is today, matched the way FrmSales numbers the
        /// day's bills. The total is net of discount, as in FrmStatements.
        /// </summary>
        private void ShowDailyBills()
        {
            try
            {
                double total_price = 0;
                double TotalDiscount = 0;

                this.dtDailyBills.Clear();
                // CONVERT(date, BillDate) drops the time of day, so a bill at 23:59 yesterday
                // stays out while one at 00:01 today is listed.
                this.daDailyBills = new SqlDataAdapter("select * from BillSoldTable where CONVERT(date ,BillDate)=@BillDate", General.conn);
                this.daDailyBills.SelectCommand.Parameters.AddWithValue("@BillDate", DateTime.Now.Date);
                this.daDailyBills.Fill(this.dtDailyBills);
                this.dataGridView.DataSource = this.dtDailyBills;

                // The grid rows mirror the DataTable rows here because adding rows is turned off;
                // with no bills the loop does nothing and both labels show 0.00.
                for (int i = 0; i < this.dataGridView.Rows.Count; i++)
                {
                    //الاجمالي
                    total_price = total_price + Convert.ToDouble(this.dataGridView.Rows[i].Cells[2].Value);
                    //الخصم
                    TotalDiscount = TotalDiscount + Convert.ToDouble(this.dataGridView.Rows[i].Cells[4].Value);
                }

                if (General.Language == "ar-JO")
                {
                    this.dataGridView.Columns[0].HeaderText = "رقم الفاتورة";
                    this.dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                    this.dataGridView.Columns[2].HeaderText = "المجموع";
                    this.dataGridView.Columns[3].HeaderText = "التاريخ";
                    this.dataGridView.Columns[4].HeaderText = "الخصم";
                    this.dataGridView.Columns[5].HeaderText = "ترميز الفاتورة";
                }

                if (General.Language == "en-US")
                {
                    this.dataGridView.Columns[0].HeaderText = "Bill Number";
                    this.dataGridView.Columns[1].HeaderText = "User Name";
                    this.dataGridView.Columns[2].HeaderText = "total";
                    this.dataGridView.Columns[3].HeaderText = "Date Time";
                    this.dataGridView.Columns[4].HeaderText = "Discount";
                    this.dataGridView.Columns[5].HeaderText = "ID";
                }

                // For bills of 100 and 50 with discounts 10 and 5, the sums are 150 and 15, so the
                // total label shows 135.00 and the discount label 15.00.
                total_price = total_price - TotalDiscount;

                this.lblTotalPrice.Text = String.Format("{0:N2}", total_price);
                this.lblTotalDiscount.Text = String.Format("{0:N2}", TotalDiscount);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// After a Yes the selected bill is copied into BillDeletedHistory with who deleted it and
        /// when (the close-cash report reads its TotalPrice and BillDate there), then its item
        /// lines and the bill itself are removed. Cells follow the BillSoldTable column order of
        /// bill number, user, total, date, discount, key.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is selected when the grid is empty, so there is no bill to delete.
            if (this.dataGridView.CurrentRow == null)
            {
                return;
            }

            string msg = "";
            if (General.Language == "ar-JO")
                msg = "حذف الفاتورة المحددة ؟؟؟";
            if (General.Language == "en-US")
                msg = "Delete This Bill ???";

            try
            {
                if (KryptonMessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    DataGridViewRow row = this.dataGridView.CurrentRow;
                    // Cell 5 is the key that ties the bill to its BillItemsDetailsTable lines.
                    string billSoldID = row.Cells[5].Value.ToString();

                    General.conn.Open();

                    // The copy is written before either delete, keeping each grid value as shown;
                    // TotalPrice and Discount go as their text forms, BillDate as the cell's own
                    // value.
                    cmd = new SqlCommand("Insert Into BillDeletedHistory (BillNumber,UserName,TotalPrice,BillDate,Discount,BillSoldID,DeletedBy,DeletedDate) " +
                        "Values (@BillNumber,@UserName,@TotalPrice,@BillDate,@Discount,@BillSoldID,@DeletedBy,@DeletedDate)", General.conn);
                    cmd.Parameters.AddWithValue("@BillNumber", row.Cells[0].Value.ToString());
                    cmd.Parameters.AddWithValue("@UserName", row.Cells[1].Value.ToString());
                    cmd.Parameters.AddWithValue("@TotalPrice", row.Cells[2].Value.ToString());
                    cmd.Parameters.AddWithValue("@BillDate", row.Cells[3].Value);
                    cmd.Parameters.AddWithValue("@Discount", row.Cells[4].Value.ToString());
                    cmd.Parameters.AddWithValue("@BillSoldID", billSoldID);
                    cmd.Parameters.AddWithValue("@DeletedBy", General.UsernName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@DeletedDate", DateTime.Now);
                    cmd.ExecuteNonQuery();

                    // Item lines are removed before the bill, so none are left pointing at a
                    // BillSoldID that no longer exists.
                    cmd = new SqlCommand("Delete From BillItemsDetailsTable Where BillSoldID=@BillSoldID", General.conn);
                    cmd.Parameters.AddWithValue("@BillSoldID", billSoldID);
                    cmd.ExecuteNonQuery();

                    cmd = new SqlCommand("Delete From BillSoldTable Where BillSoldID=@BillSoldID", General.conn);
                    cmd.Parameters.AddWithValue("@BillSoldID", billSoldID);
                    cmd.ExecuteNonQuery();

                    // Closed before the refresh because SqlDataAdapter.Fill opens and closes a
                    // connection it finds closed, but leaves one it finds open untouched.
                    General.conn.Close();
                    ShowDailyBills();
                }
            }
            catch (Exception ex)
            {
                // A failure in any of the three commands is shown as its raw message, and the grid
                // is not refreshed.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                General.conn.Close();
            }
        }

        /// <summary>
        /// The grid is filled once the form is shown: columns bound earlier are generated again
        /// when the grid first gets its binding context, which would drop the headers set here.
        /// </summary>
        private void FrmDailyStatementAndDelete_Load(object sender, EventArgs e)
        {
            ShowDailyBills();
        }

        private void FrmDailyStatementAndDelete_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Turns the main board's menu strip back on whenever this form closes, however it was
            // closed.
            this.mainForm.EnableMenuStrip = true;
        }
    }
}
