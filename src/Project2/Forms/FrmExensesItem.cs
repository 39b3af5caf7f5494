/*
 * Lists, adds, renames, searches and deletes rows of ExpensesItemTable through the shared
 * connection General.conn. ShowData and the search handler refill the one DataTable behind the
 * grid, and SyncData copies the current row's first cell into the text box. Add, Edit and the
 * three delete paths each run a parameterised command and then call ShowData, so the grid reflects
 * the table after every change. Add, New and Edit toggle one another's Enabled state to switch
 * between entering a new item and editing the selected one. Closing the form re-enables the main
 * board's menu strip.
 */
using System;
using System.Windows.Forms;

namespace Project2.Forms
{
    public partial class FrmExensesItem : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Replaced on every load or search; ShowData and the search handler each build a new
        /// adapter before filling.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter da;

        /// <summary>
        /// Reloads every row; Fill opens and closes the connection itself when it is closed, so no
        /// Open call is needed here.
        /// </summary>
        void ShowData()
        {
            try
            {

                // Without clearing, each Fill would append to the rows already in the table and
                // show duplicates.
                dt.Clear();
                da = new System.Data.SqlClient.SqlDataAdapter("Select * From ExpensesItemTable", General.conn);
                da.Fill(dt);
                dataGridView.DataSource = dt;
                // Only Arabic relabels the headers; other languages keep the database column
                // names. Column 0 is taken as the item name and column 1 as its code, which the
                // edit and delete handlers also rely on.
                if (General.Language == "ar-JO")
                {
                    dataGridView.Columns[0].HeaderText = "اسم المصروف";
                    dataGridView.Columns[1].HeaderText = "الترميز";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the selected item's name into the text box so Edit works on it.
        /// </summary>
        void SyncData()
        {
            try
            {
                // With an empty grid CurrentRow is null; the exception is swallowed and the text
                // box keeps its old value.
                txtEpanse.Text = dataGridView.CurrentRow.Cells[0].Value.ToString();
            }
            catch (Exception)
            {
            }
           
        }


        /// <summary>
        /// Shared by the add, edit and delete handlers, each of which replaces it with a new
        /// command.
        /// </summary>
        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

        /// <summary>
        /// The single table bound to the grid; both ShowData and the search handler clear and
        /// refill it.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        /// <summary>
        /// Set only when the caller is a FrmMainBoard, because the `as` cast gives null otherwise.
        /// </summary>
        FrmMainBoard mainForm = null;
        public FrmExensesItem(Form callingForm)
        {
            mainForm = callingForm as FrmMainBoard;

            // Controls must exist before ShowData binds the grid and SyncData reads its current
            // row.
            InitializeComponent();
            ShowData();
            SyncData();

            // For any other language the menu item keeps its text from the resources.
            if (General.Language == "en-US")
                contextMenuStrip.Items[0].Text = "Delete This Item ???";
            if (General.Language == "ar-JO")
                contextMenuStrip.Items[0].Text = "حذف العنصر المحدد ؟؟؟";
        }

        private void FrmExensesItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-enables the main board's menu strip when this form closes.
            mainForm.EnableMenuStrip = true;
        }

        /// <summary>
        /// Enters new-item mode, where Add is the only enabled button and Edit cannot run against
        /// the cleared text box.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.txtEpanse.Text = string.Empty;
            btnAdd.Enabled = true;
            btnNew.Enabled = false;
            btnEdit.Enabled = false;

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty name is never inserted; focus goes back to the box instead.
            if (txtEpanse.Text == string.Empty)
            {
                txtEpanse.Focus();
                return;
            }
            else
            {
                // Stays empty, so the success box has no text, when the language is neither ar-JO
                // nor en-US.
                string msg = "";
                if (General.Language == "ar-JO")
                    msg = "تمت الاضافة بنجاح";
                if (General.Language == "en-US")
                    msg = "Added Successfully";

                try
                {
                    cmd = new System.Data.SqlClient.SqlCommand("Insert Into ExpensesItemTable (ExpensesItem) Values (@item)", General.conn);
                    cmd.Parameters.AddWithValue("@item", txtEpanse.Text);
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    General.conn.Close();
                    // Reloads so the new row, with the code the table gives it, appears in the
                    // grid.
                    ShowData();
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returns to edit mode: New and Edit on, Add off until New is pressed again.
                    btnAdd.Enabled = false;
                    btnNew.Enabled = true;
                    btnEdit.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                
                finally
                {
                    // Runs after failures too, so an exception after Open does not leave the
                    // shared connection open for the next command; closing an already closed
                    // connection does nothing.
                    General.conn.Close();
                }
            }
        }

        /// <summary>
        /// Writes the text box's content as the name of the row that is current in the grid when
        /// the button is pressed.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtEpanse.Text == string.Empty)
            {
                txtEpanse.Focus();
                return;
            }
            else
            {
                string msg = "";
                if (General.Language == "ar-JO")
                    msg = "تم التعديل بنجاح";
                if (General.Language == "en-US")
                    msg = "Edited Successfully";

                try
                {
                    cmd = new System.Data.SqlClient.SqlCommand("Update  ExpensesItemTable Set ExpensesItem =@item Where ExpensesID= @id ", General.conn);
                    cmd.Parameters.AddWithValue("@item", txtEpanse.Text);
                    // The code from column 1 identifies the row, so the text box may hold a name
                    // typed since the row was selected.
                    cmd.Parameters.AddWithValue("@id", Convert.ToString(dataGridView.CurrentRow.Cells[1].Value));
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    General.conn.Close();
                    ShowData();
                    ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnAdd.Enabled = false;
                    btnNew.Enabled = true;
                    btnEdit.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    General.conn.Close();
                }
            }
            
           
        }

        /// <summary>
        /// Refilters on every keystroke against the text and code joined together, so item Rent
        /// with code 7 is matched by Rent, 7 and also nt7.
        /// </summary>
        private void btnSearch_TextChanged(object sender, EventArgs e)
        {
            dt.Clear();
            // The search text is passed as a parameter and wrapped in % on the server, so an empty
            // box returns every row.
            da =
        new System.Data.SqlClient.SqlDataAdapter("Select * From ExpensesItemTable Where ExpensesItem+Convert(nvarchar(50),ExpensesID) Like N'%' + @search + N'%'", General.conn);
            da.SelectCommand.Parameters.AddWithValue("@search", txtSearch.Text);
            da.Fill(dt);
            dataGridView.DataSource = dt;
            if (General.Language == "ar-JO")
            {
                dataGridView.Columns[0].HeaderText = "اسم المصروف";
                dataGridView.Columns[1].HeaderText = "الترميز";
            }

            // Keeps the text box on the first matching row; with no match it is left unchanged.
            SyncData();
        }

        /// <summary>
        /// The message is built for every key press, but only the Delete key asks for confirmation
        /// and runs the delete.
        /// </summary>
        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            string msg = "";
            if (General.Language == "en-US")
                msg = "Delete This Item";
            if (General.Language == "ar-JO")
                msg = "حذف العنصر المحدد";

            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Rows are matched by code, as in edit, so only the selected row is deleted.
                        cmd = new System.Data.SqlClient.SqlCommand("Delete From ExpensesItemTable Where ExpensesID=@id", General.conn);
                        cmd.Parameters.AddWithValue("@id", dataGridView.CurrentRow.Cells[1].Value.ToString());
                        General.conn.Open();
                        cmd.ExecuteNonQuery();
                        General.conn.Close();
                        ShowData();
                        SyncData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, including an empty grid, show their message.
                MessageBox.Show(ex.Message);
                // The finally block still runs before leaving and closes the connection.
                return;
            }
            finally
            {
                General.conn.Close();
            }
        }

        /// <summary>
        /// Same confirm-and-delete path as the Delete key, reached from the grid's context menu.
        /// </summary>
        private void deleteThisItemToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string msg = "";
            if (General.Language == "en-US")
                msg = "Delete This Item";
            if (General.Language == "ar-JO")
                msg = "حذف العنصر المحدد";

            try
            {
                if (ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    cmd = new System.Data.SqlClient.SqlCommand("Delete From ExpensesItemTable Where ExpensesID=@id", General.conn);
                    cmd.Parameters.AddWithValue("@id", dataGridView.CurrentRow.Cells[1].Value.ToString());
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    General.conn.Close();
                    ShowData();
                    SyncData();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                General.conn.Close();
            }
        }

        /// <summary>
        /// A single click only loads the row's name; it changes no data.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SyncData();
        }

        /// <summary>
        /// Double-clicking any cell also asks to delete the current row, using the same command as
        /// the other two delete paths.
        /// </summary>
        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string msg = "";
            if (General.Language == "en-US")
                msg = "Delete This Item";
            if (General.Language == "ar-JO")
                msg = "حذف العنصر المحدد";

            try
            {
                if (ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    cmd = new System.Data.SqlClient.SqlCommand("Delete From ExpensesItemTable Where ExpensesID=@id", General.conn);
                    cmd.Parameters.AddWithValue("@id", dataGridView.CurrentRow.Cells[1].Value.ToString());
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    General.conn.Close();
                    ShowData();
                    SyncData();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                General.conn.Close();
            }
        }


    }
}
