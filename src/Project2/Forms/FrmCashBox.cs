using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    /// <summary>
    /// Opened as a dialog by the sales screen's cash-register button. Shows the logged-in user's
    /// cash box as it stands, with the figures the close-cash report of FrmMainBoard prints.
    /// </summary>
    public partial class FrmCashBox : KryptonForm
    {
        private SqlDataAdapter daCashDate;
        private SqlDataAdapter daSalesDiscount;
        private SqlDataAdapter daExpense;
        private DataTable dtCashDate = new DataTable();
        private DataTable dtSalesDiscount = new DataTable();
        private DataTable dtExpense = new DataTable();

        public FrmCashBox()
        {
            InitializeComponent();

            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
                this.Text = "الصندوق";
                kryptonGroupBox1.Values.Heading = "الصندوق";
                kryptonLabel1.Values.Text = "من";
                kryptonLabel2.Values.Text = "ارضية الكاش";
                kryptonLabel3.Values.Text = "المبيعات";
                kryptonLabel4.Values.Text = "الخصومات";
                kryptonLabel5.Values.Text = "المصاريف";
                kryptonLabel6.Values.Text = "صافي المبيعات";
                btnClose.Values.Text = "اغلاق";
            }

            ShowCashBox();
        }

        /// <summary>
        /// The float and the start date come from the user's CasherTable row; sales and discounts
        /// are the sums of BillSoldTable, and expenses the sum of ExpensesTable, from that date on.
        /// The net is sales minus expenses, as the close-cash report computes it. For example, a
        /// float of 100, bills of 45 and 30 (discount 5) and an expense of 12 show 75, 5, 12 and 63.
        /// </summary>
        private void ShowCashBox()
        {
            try
            {
                dtCashDate.Clear();
                daCashDate = new SqlDataAdapter("Select Background,CasherDate From CasherTable  Where  UserName =@UserName", General.conn);
                daCashDate.SelectCommand.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
                daCashDate.Fill(dtCashDate);
                double background = Convert.ToDouble(dtCashDate.Rows[0][0]);
                DateTime casherDate = Convert.ToDateTime(dtCashDate.Rows[0][1]);

                dtSalesDiscount.Clear();
                daSalesDiscount = new SqlDataAdapter("SELECT TotalPrice,Discount FROM BillSoldTable WHERE  BillDate >= @FromDate And UserName=@UserName", General.conn);
                daSalesDiscount.SelectCommand.Parameters.AddWithValue("@FromDate", casherDate);
                daSalesDiscount.SelectCommand.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
                daSalesDiscount.Fill(dtSalesDiscount);
                double sales = 0.0;
                double discount = 0.0;
                for (int i = 0; i < dtSalesDiscount.Rows.Count; i++)
                {
                    sales += Convert.ToDouble(dtSalesDiscount.Rows[i][0].ToString());
                    discount += Convert.ToDouble(dtSalesDiscount.Rows[i][1].ToString());
                }

                dtExpense.Clear();
                daExpense = new SqlDataAdapter("SELECT ExpensesAmount FROM ExpensesTable WHERE  ExpensesDate >= @FromDate And UserName=@UserName", General.conn);
                daExpense.SelectCommand.Parameters.AddWithValue("@FromDate", casherDate);
                daExpense.SelectCommand.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
                daExpense.Fill(dtExpense);
                double expenses = 0.0;
                for (int j = 0; j < dtExpense.Rows.Count; j++)
                {
                    expenses += Convert.ToDouble(dtExpense.Rows[j][0].ToString());
                }

                lblFrom.Values.Text = casherDate.ToString();
                lblBackground.Values.Text = String.Format("{0:N2}", background);
                lblSales.Values.Text = String.Format("{0:N2}", sales);
                lblDiscount.Values.Text = String.Format("{0:N2}", discount);
                lblExpenses.Values.Text = String.Format("{0:N2}", expenses);
                lblNet.Values.Text = String.Format("{0:N2}", sales - expenses);
            }
            catch (Exception ex)
            {
                // A user without a CasherTable row, e.g. none logged in, gets the message and
                // the labels stay empty.
                KryptonMessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
