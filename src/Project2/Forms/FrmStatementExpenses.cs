using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    public partial class FrmStatementExpenses : KryptonForm
    {
        DataTable dtExpenses = new DataTable();
        SqlDataAdapter daExpenses;

        FrmMainBoard mainForm = null;

        /// <summary>
        /// The caller is stored before InitializeComponent so the FormClosed handler can re-enable
        /// its menu. The range starts at today's midnight and ends now, so the form opens on
        /// today's expenses.
        /// </summary>
        public FrmStatementExpenses(Form callingForm)
        {
            this.mainForm = callingForm as FrmMainBoard;
            InitializeComponent();

            this.dateTimePickerFrom.Value = DateTime.Now.Date;

            if (General.Language == "ar-JO")
            {
                this.Text = "كشف المصاريف";
                this.kryptonGroupBox1.Values.Heading = "البحث";
                this.kryptonGroupBox2.Values.Heading = "المصاريف";
                this.kryptonLabel7.Values.Text = "من";
                this.kryptonLabel8.Values.Text = "الى";
                this.kryptonLabel4.Values.Text = "المجموع";
                this.btnSearch.Values.Text = "بحث";
            }
        }

        /// <summary>
        /// Dates are passed as dates, as in FrmStatements. The columns are named so
        /// the grid reads them by index: item, amount, date, user; the total sums the amounts.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                double total_price = 0;

                this.dataGridView.DataSource = null;
                this.lblTotalPrice.Text = "0";

                this.dtExpenses.Clear();
                this.daExpenses = new SqlDataAdapter("select ExpensesItem,ExpensesAmount,ExpensesDate,UserName from ExpensesTable where ( ExpensesDate >= @DateFrom and ExpensesDate <= @DateTo )", General.conn);
                this.daExpenses.SelectCommand.Parameters.AddWithValue("@DateFrom", this.dateTimePickerFrom.Value);
                this.daExpenses.SelectCommand.Parameters.AddWithValue("@DateTo", this.dateTimePickerTo.Value);
                this.daExpenses.Fill(this.dtExpenses);
                this.dataGridView.DataSource = this.dtExpenses;

                for (int i = 0; i < this.dataGridView.Rows.Count; i++)
                {
                    //الاجمالي
                    total_price = total_price + Convert.ToDouble(this.dataGridView.Rows[i].Cells[1].Value);
                }

                if (General.Language == "ar-JO")
                {
                    this.dataGridView.Columns[0].HeaderText = "اسم المصروف";
                    this.dataGridView.Columns[1].HeaderText = "المبلغ";
                    this.dataGridView.Columns[2].HeaderText = "التاريخ";
                    this.dataGridView.Columns[3].HeaderText = "اسم المستخدم";
                }

                if (General.Language == "en-US")
                {
                    this.dataGridView.Columns[0].HeaderText = "Expense";
                    this.dataGridView.Columns[1].HeaderText = "Amount";
                    this.dataGridView.Columns[2].HeaderText = "Date Time";
                    this.dataGridView.Columns[3].HeaderText = "User Name";
                }

                this.lblTotalPrice.Text = String.Format("{0:N2}", total_price);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The grid is filled once the form is shown: columns bound earlier are generated again
        /// when the grid first gets its binding context, which would drop the headers set here.
        /// </summary>
        private void FrmStatementExpenses_Load(object sender, EventArgs e)
        {
            btnSearch_Click(this, EventArgs.Empty);
        }

        private void FrmStatementExpenses_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mainForm.EnableMenuStrip = true;
        }
    }
}
