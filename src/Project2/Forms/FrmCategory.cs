using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    /// <summary>
    /// Edits the CategoryListTable rows that the sales screen shows as its seven tabs: the name
    /// and the ShowCategory flag that shows or hides the tab's panel.
    /// </summary>
    public partial class FrmCategory : KryptonForm
    {
        private SqlCommand cmd = new SqlCommand();
        private SqlCommand cmdItems = new SqlCommand();
        private SqlDataAdapter da;
        private DataTable dt = new DataTable();

        FrmMainBoard mainForm = null;
        public FrmCategory(Form callingForm)
        {
            // The caller must be a FrmMainBoard, because closing the form dereferences mainForm.
            mainForm = callingForm as FrmMainBoard;
            InitializeComponent();

            if (General.Language == "ar-JO")
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
                this.Text = "الاصناف";
                kryptonGroupBox1.Values.Heading = "تعديل الصنف";
                kryptonGroupBox2.Values.Heading = "الاصناف";
                kryptonLabel1.Values.Text = "اسم الصنف";
                checkBoxShow.Text = "اظهار الصنف";
                btnEdit.Values.Text = "تعديل";
            }
        }

        // The grid makes its columns once the form is shown, so the rows are read then.
        private void FrmCategory_Load(object sender, EventArgs e)
        {
            ShowData();
            SyncData();
        }

        void ShowData()
        {
            try
            {
                dt.Clear();
                // Read the same way FrmSales reads its tabs, so the grid rows are the tabs in order.
                da = new SqlDataAdapter("Select CategoryName,ShowCategory From CategoryListTable", General.conn);
                da.Fill(dt);
                dataGridView.DataSource = dt;
                if (General.Language == "ar-JO")
                {
                    dataGridView.Columns[0].HeaderText = "اسم الصنف";
                    dataGridView.Columns[1].HeaderText = "اظهار";
                }
                if (General.Language == "en-US")
                {
                    dataGridView.Columns[0].HeaderText = "Category Name";
                    dataGridView.Columns[1].HeaderText = "Show";
                }
            }
            catch (Exception)
            {
            }
        }

        void SyncData()
        {
            try
            {
                // With no rows CurrentRow is null; the exception is swallowed.
                txtCategory.Text = dataGridView.CurrentRow.Cells[0].Value.ToString();
                checkBoxShow.Checked = Convert.ToBoolean(dataGridView.CurrentRow.Cells[1].Value);
            }
            catch (Exception)
            {
            }
        }

        private void FrmCategory_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.EnableMenuStrip = true;
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SyncData();
        }

        /// <summary>
        /// Saves the name and flag of the selected row. The row is matched by its old name, and
        /// the items of that category in ItemsTable take the new name, so the sales screen still
        /// finds them under the renamed tab.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtCategory.Text == string.Empty)
            {
                txtCategory.Focus();
                return;
            }

            string msg = "";
            if (General.Language == "ar-JO")
                msg = "تم التعديل بنجاح";
            if (General.Language == "en-US")
                msg = "Edited Successfully";

            try
            {
                // A null CurrentRow throws here and lands in the catch.
                string oldName = dataGridView.CurrentRow.Cells[0].Value.ToString();
                int index = dataGridView.CurrentRow.Index;

                cmd = new SqlCommand("Update CategoryListTable Set CategoryName=@CategoryName, ShowCategory=@ShowCategory Where CategoryName=@OldCategoryName", General.conn);
                cmd.Parameters.AddWithValue("@CategoryName", txtCategory.Text);
                cmd.Parameters.AddWithValue("@ShowCategory", checkBoxShow.Checked);
                cmd.Parameters.AddWithValue("@OldCategoryName", oldName);
                cmdItems = new SqlCommand("Update ItemsTable Set CategoryName=@CategoryName Where CategoryName=@OldCategoryName", General.conn);
                cmdItems.Parameters.AddWithValue("@CategoryName", txtCategory.Text);
                cmdItems.Parameters.AddWithValue("@OldCategoryName", oldName);
                General.conn.Open();
                cmd.ExecuteNonQuery();
                cmdItems.ExecuteNonQuery();
                General.conn.Close();
                ShowData();
                if (index < dataGridView.Rows.Count)
                    dataGridView.CurrentCell = dataGridView.Rows[index].Cells[0];
                SyncData();
                KryptonMessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
