using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    public partial class FrmDeletedBillHistory : KryptonForm
    {
        DataTable dtDeletedBills = new DataTable();
        SqlDataAdapter daDeletedBills;

        FrmMainBoard mainForm = null;

        public FrmDeletedBillHistory(Form callingForm)
        {
            this.mainForm = callingForm as FrmMainBoard;
            InitializeComponent();

            if (General.Language == "ar-JO")
            {
                this.Text = "سجل الفواتير المحذوفة";
                this.kryptonGroupBox2.Values.Heading = "الفواتير المحذوفة";
            }
        }

        /// <summary>
        /// Every deleted bill, with the columns FrmDailyStatementAndDelete copies: the bill's own
        /// six BillSoldTable columns, then who deleted it and when.
        /// </summary>
        private void ShowData()
        {
            try
            {
                this.dtDeletedBills.Clear();
                this.daDeletedBills = new SqlDataAdapter("Select * From BillDeletedHistory", General.conn);
                this.daDeletedBills.Fill(this.dtDeletedBills);
                this.dataGridView.DataSource = this.dtDeletedBills;

                SetHeaders(this.dataGridView);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Headers of a grid bound to BillDeletedHistory, also used by FrmStatemeteDeletedBill.
        /// </summary>
        internal static void SetHeaders(DataGridView dataGridView)
        {
            if (General.Language == "ar-JO")
            {
                dataGridView.Columns[0].HeaderText = "رقم الفاتورة";
                dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                dataGridView.Columns[2].HeaderText = "المجموع";
                dataGridView.Columns[3].HeaderText = "التاريخ";
                dataGridView.Columns[4].HeaderText = "الخصم";
                dataGridView.Columns[5].HeaderText = "ترميز الفاتورة";
                dataGridView.Columns[6].HeaderText = "حذفت بواسطة";
                dataGridView.Columns[7].HeaderText = "تاريخ الحذف";
            }

            if (General.Language == "en-US")
            {
                dataGridView.Columns[0].HeaderText = "Bill Number";
                dataGridView.Columns[1].HeaderText = "User Name";
                dataGridView.Columns[2].HeaderText = "total";
                dataGridView.Columns[3].HeaderText = "Date Time";
                dataGridView.Columns[4].HeaderText = "Discount";
                dataGridView.Columns[5].HeaderText = "ID";
                dataGridView.Columns[6].HeaderText = "Deleted By";
                dataGridView.Columns[7].HeaderText = "Deleted Date";
            }
        }

        /// <summary>
        /// The grid is filled once the form is shown: columns bound earlier are generated again
        /// when the grid first gets its binding context, which would drop the headers set here.
        /// </summary>
        private void FrmDeletedBillHistory_Load(object sender, EventArgs e)
        {
            ShowData();
        }

        private void FrmDeletedBillHistory_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mainForm.EnableMenuStrip = true;
        }
    }
}
