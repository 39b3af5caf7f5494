using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    public partial class FrmStatemeteDeletedBill : KryptonForm
    {
        DataTable dtDeletedBills = new DataTable();
        SqlDataAdapter daDeletedBills;

        FrmMainBoard mainForm = null;

        /// <summary>
        /// The caller is stored before InitializeComponent so the FormClosed handler can re-enable
        /// its menu. The range starts at today's midnight and ends now, so the form opens on
        /// today's deleted bills.
        /// </summary>
        public FrmStatemeteDeletedBill(Form callingForm)
        {
            this.mainForm = callingForm as FrmMainBoard;
            InitializeComponent();

            this.dateTimePickerFrom.Value = DateTime.Now.Date;

            if (General.Language == "ar-JO")
            {
                this.Text = "كشف الفواتير المحذوفة";
                this.kryptonGroupBox1.Values.Heading = "البحث";
                this.kryptonGroupBox2.Values.Heading = "الفواتير المحذوفة";
                this.kryptonLabel7.Values.Text = "من";
                this.kryptonLabel8.Values.Text = "الى";
                this.kryptonLabel4.Values.Text = "المجموع";
                this.kryptonLabel6.Values.Text = "عدد الفواتير";
                this.btnSearch.Values.Text = "بحث";
            }
        }

        /// <summary>
        /// Dates are passed as dates, as in FrmStatements. The count is the number of
        /// deleted bills and the total sums their TotalPrice, the two figures the close-cash report
        /// prints for deleted bills.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                double total_price = 0;

                this.dataGridView.DataSource = null;
                this.lblTotalPrice.Text = "0";
                this.lblBillsCount.Text = "0";

                this.dtDeletedBills.Clear();
                this.daDeletedBills = new SqlDataAdapter("select * from BillDeletedHistory where ( BillDate >= @DateFrom and BillDate <= @DateTo )", General.conn);
                this.daDeletedBills.SelectCommand.Parameters.AddWithValue("@DateFrom", this.dateTimePickerFrom.Value);
                this.daDeletedBills.SelectCommand.Parameters.AddWithValue("@DateTo", this.dateTimePickerTo.Value);
                this.daDeletedBills.Fill(this.dtDeletedBills);
                this.dataGridView.DataSource = this.dtDeletedBills;

                for (int i = 0; i < this.dataGridView.Rows.Count; i++)
                {
                    //الاجمالي
                    total_price = total_price + Convert.ToDouble(this.dataGridView.Rows[i].Cells[2].Value);
                }

                FrmDeletedBillHistory.SetHeaders(this.dataGridView);

                this.lblTotalPrice.Text = String.Format("{0:N2}", total_price);
                this.lblBillsCount.Text = this.dataGridView.Rows.Count.ToString();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The grid is filled once the form is shown: columns bound earlier are generated again
        /// when the grid first gets its binding context, which would drop the headers set here.
        /// </summary>
        private void FrmStatemeteDeletedBill_Load(object sender, EventArgs e)
        {
            btnSearch_Click(this, EventArgs.Empty);
        }

        private void FrmStatemeteDeletedBill_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mainForm.EnableMenuStrip = true;
        }
    }
}
