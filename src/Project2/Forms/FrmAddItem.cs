  /*
   * Lets the user manage rows of ItemsTable grouped by category, with a grid, a category combo
   * box, edit fields and buttons, all running parameterized SQL on the shared connection
   * General.conn. The constructor loads the categories. comboBox_SelectedIndexChanged reloads the
   * grid for the chosen category, and every add, edit, delete and save calls it again to refresh
   * the view. Each write opens General.conn just before executing and closes it in a finally
   * block. The up and down buttons reorder rows only in the bound DataTable. Save then writes that
   * order back to the database, and closing the form re-enables the main board's menu strip.
   */
  using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Project2.Forms
{
    public partial class FrmAddItem : KryptonForm
    {
       
         
        #region global Area
        /// <summary>
        /// Holds all items for ShowData, or search results for txtSearch_TextChanged. Each of these
        /// tables is cleared before it is refilled, because Fill adds to the rows already present.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Category names bound to comboBox by ShowCategoryName.
        /// </summary>
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Items of the selected category, filled by comboBox_SelectedIndexChanged. It is usually
        /// the grid's DataSource when the up, down and save buttons run.
        /// </summary>
        DataTable dt2 = new DataTable();
        SqlDataAdapter da;
        SqlDataAdapter da1;
        SqlDataAdapter da2;
        SqlCommand cmd;
        /// <summary>
        /// The calling form cast with "as" in the constructor, used in FrmAddItem_FormClosed to
        /// re-enable its menu strip.
        /// </summary>
        private FrmMainBoard mainForm = null;
        #endregion





        #region Function Area

        /// <summary>
        /// Loads every item into dt and binds it to the grid. Any exception is caught and ignored,
        /// so a failed load leaves the grid as it was.
        /// </summary>
        private void ShowData()
        {
            try
            {
                // Without this, each call would append a second copy of every row, because Fill
                // adds to existing rows.
                dt.Clear();
                da = new SqlDataAdapter("Select * From ItemsTable", General.conn);
                da.Fill(dt);
                dataGridView.DataSource = dt;

                // The code treats the columns as ItemId, ItemName, ItemPrice and CategoryName in
                // that order; the fourth column, the category, is hidden. If the query returns
                // fewer than four columns this index throws, and the empty catch absorbs it.
                dataGridView.Columns[3].Visible = false;
                // Only "ar-JO" gets Arabic headers; any other language keeps the column names from
                // the query.
                if (General.Language == "ar-JO")
                {
                    dataGridView.Columns[0].HeaderText = "رمز العنصر";
                    dataGridView.Columns[1].HeaderText = "اسم العنصر";
                    dataGridView.Columns[2].HeaderText = "سعر العنصر";
                }
            }
            catch(Exception ex) { }
        }

        /// <summary>
        /// Fills dt1 with every category name and binds it to the combo box, which shows the
        /// CategoryName column. Errors are shown in a message box.
        /// </summary>
        private void ShowCategoryName()
        {
            try
            {
                dt1.Clear();
                da1 = new SqlDataAdapter("Select CategoryName  From  CategoryListTable", General.conn);
                da1.Fill(dt1);
                comboBox.DisplayMember = "CategoryName";
                comboBox.DataSource = dt1;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion




        /// <summary>
        /// The cast runs before InitializeComponent and the category load after it, because
        /// ShowCategoryName needs comboBox to exist. The menu text is Arabic only for "ar-JO" and
        /// English for any other language.
        /// </summary>
        public FrmAddItem(Form callingForm)
        {
            mainForm = callingForm as FrmMainBoard;

            InitializeComponent();
            ShowCategoryName();
            if (General.Language == "ar-JO")
            {
                deleteThisItemToolStripMenuItem.Text = "هل تريد حذف العنصر؟؟؟";
            }
            else
            {
                deleteThisItemToolStripMenuItem.Text = "Delete This Item ???";
            }
        }


        #region button Add
        /// <summary>
        /// Shows only items whose CategoryName exactly equals the combo box text. Other handlers
        /// call it directly after each database change to refresh the grid, and the sender and args
        /// they pass are not used. Exceptions are ignored silently.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dt2.Clear();
                da2 = new SqlDataAdapter("Select * From ItemsTable Where CategoryName=@CategoryName", General.conn);
                da2.SelectCommand.Parameters.AddWithValue("@CategoryName", comboBox.Text);
                da2.Fill(dt2);
                dataGridView.DataSource = dt2;
                // The category column is hidden because the combo box already shows it.
                dataGridView.Columns[3].Visible = false;
                if (General.Language == "ar-JO")
                {
                    dataGridView.Columns[0].HeaderText = "رمز العنصر";
                    dataGridView.Columns[1].HeaderText = "اسم العنصر";
                    dataGridView.Columns[2].HeaderText = "سعر العنصر";
                }
            }
            catch(Exception ex) { }
        }

        /// <summary>
        /// Inserts a new item with the name, price and selected category, and leaves ItemId out of
        /// the insert. It then refreshes the grid and disables Add until New is pressed again.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name or price puts focus on the empty field and stops, without querying
                // the database.
                if (txtItemName.Text == string.Empty)
                {
                    txtItemName.Focus();
                    return;
                }
                if (numericUpDown.Text == string.Empty)
                {
                    numericUpDown.Focus();
                    return;
                }
                cmd = new SqlCommand("Insert Into ItemsTable (ItemName,ItemPrice,CategoryName) Values (@ItemName,@ItemPrice,@CategoryName)", General.conn);
                cmd.Parameters.AddWithValue("@ItemName", txtItemName.Text);
                // The price is passed as the control's text, not as its Value.
                cmd.Parameters.AddWithValue("@ItemPrice", numericUpDown.Text);
                cmd.Parameters.AddWithValue("@CategoryName", comboBox.Text);
                // The connection is opened only for this one command. The finally block closes it
                // again if ExecuteNonQuery throws, and calling Close on a connection that is
                // already closed does nothing.
                General.conn.Open();
                cmd.ExecuteNonQuery();
                General.conn.Close();
                // Refreshes the grid so that the new row, with its new ItemId, appears.
                comboBox_SelectedIndexChanged(sender, e);
                btnNew.Enabled = true;
                btnEdit.Enabled = true;
                btnAdd.Enabled = false;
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
        #endregion

        #region button Edit
        /// <summary>
        /// The row to update is matched by the id of the selected grid row, so an item of the same
        /// name in another category is left as it is.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtItemName.Text == string.Empty)
                {
                    txtItemName.Focus();
                    return;
                }
                if (numericUpDown.Text == string.Empty)
                {
                    numericUpDown.Focus();
                    return;
                }
                cmd = new SqlCommand("UPDATE ItemsTable SET ItemName=@ItemName,ItemPrice=@ItemPrice,CategoryName=@CategoryName WHERE ItemId=@ItemId", General.conn);
                cmd.Parameters.AddWithValue("@ItemName", txtItemName.Text);
                // The designer caps numericUpDown at 1000, so the price sent here cannot be
                // larger.
                cmd.Parameters.AddWithValue("@ItemPrice", numericUpDown.Value.ToString());
                cmd.Parameters.AddWithValue("@CategoryName", comboBox.Text);
                // A null cell becomes an empty string, so the update then matches no row.
                cmd.Parameters.AddWithValue("@ItemId", dataGridView.CurrentRow.Cells[0].Value?.ToString() ?? string.Empty);
                cmd.CommandType = CommandType.Text;
                General.conn.Open();
                cmd.ExecuteNonQuery();
                General.conn.Close();
                comboBox_SelectedIndexChanged(sender, e);
                // English is shown only for "en-US". Any other language, "ar-JO" included, gets
                // the Arabic text, which is the reverse of the test in the constructor.
                if (General.Language == "en-US")
                {
                    KryptonMessageBox.Show("Edit successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    KryptonMessageBox.Show(" تم تعديل  بنجاح", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                btnNew.Enabled = true;
                btnEdit.Enabled = true;
                btnAdd.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any exception from this method, whatever its cause, is reported with the same
                // item-exists message.
                if (General.Language == "en-US")
                {
                    KryptonMessageBox.Show("item exsist", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    KryptonMessageBox.Show("المادة موجودة", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                return;
            }
            finally
            {
                General.conn.Close();
            }
        }
        #endregion


        #region Datagridview 
        /// <summary>
        /// Copies the current row into the edit fields: column 3 into the combo box, column 1 into
        /// the name and column 2 into the price. An empty grid returns early.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView.Rows.Count == 0)
                {
                    return;
                }
                comboBox.Text = dataGridView.CurrentRow.Cells[3].Value.ToString();
                txtItemName.Text = dataGridView.CurrentRow.Cells[1].Value.ToString();
                numericUpDown.Text = dataGridView.CurrentRow.Cells[2].Value.ToString();

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Asks for confirmation, then deletes the current row by ItemId and reloads the category
        /// view.
        /// </summary>
        private void deleteThisItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView.Rows.Count == 0)
                {
                    return;
                }
                // If the language is neither "en-US" nor "ar-JO", the confirmation box shows an
                // empty message.
                string msg = "";
                if (General.Language == "en-US")
                {
                    msg = "Delete this Item";
                }
                if (General.Language == "ar-JO")
                {
                    msg = "احذف هذه المادة";
                }
                if (KryptonMessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {

                    // Deletes by id, so only the selected item is removed, not others of the same
                    // name.
                    cmd = new SqlCommand("DELETE FROM ItemsTable WHERE ItemId=@ItemId", General.conn);
                    cmd.Parameters.AddWithValue("@ItemId", dataGridView.CurrentRow.Cells[0].Value?.ToString() ?? string.Empty);
                    cmd.CommandType = CommandType.Text;
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    General.conn.Close();
                    comboBox_SelectedIndexChanged(sender, e);

                }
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
        /// <summary>
        /// Only the Delete key acts. It runs the same confirm-and-delete sequence as the context
        /// menu, and the message text is built before the key is checked.
        /// </summary>
        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                string msg = "";
                if (General.Language == "en-US")
                {
                    msg = "Delete this Item";
                }
                if (General.Language == "ar-JO")
                {
                    msg = "احذف هذه المادة";
                }
                if (e.KeyCode == Keys.Delete)
                {
                  if (KryptonMessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                  {

                    cmd = new SqlCommand("DELETE FROM ItemsTable WHERE ItemId=@ItemId", General.conn);
                    cmd.Parameters.AddWithValue("@ItemId", dataGridView.CurrentRow.Cells[0].Value?.ToString() ?? string.Empty);
                    cmd.CommandType = CommandType.Text;
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    General.conn.Close();
                    comboBox_SelectedIndexChanged(sender, e);

                     }
                }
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

        #endregion

        #region Button Search
        /// <summary>
        /// Filters items by free text inside the selected category. The results go into dt, so the
        /// grid switches away from dt2 while a search is active.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the search box restores the category view and reloads the category
                // list.
                if (txtSearch.Text == string.Empty)
                {
                    comboBox_SelectedIndexChanged(sender, e);
                    ShowCategoryName();
                    return;
                }
                dt.Clear();

                // The LIKE runs on ItemId, ItemName, ItemPrice and CategoryName joined into one
                // string. For item 7 named "Tea", that string starts with "7Tea", so a search for
                // "7Te" matches across the boundary between id and name. The category also uses
                // LIKE with wildcards, so it matches on part of its text.
                da = new SqlDataAdapter("Select * From ItemsTable Where (Convert(varchar(50),ItemId)+ItemName+Convert(varchar(50), ItemPrice)+CategoryName Like @Search and CategoryName Like @Category)", General.conn);
                da.SelectCommand.Parameters.AddWithValue("@Search", "%" + txtSearch.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@Category", "%" + comboBox.Text + "%");
                da.Fill(dt);
                dataGridView.DataSource = dt;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion

        /// <summary>
        /// Double-clicking a cell asks to delete that row, the same way as the context menu.
        /// </summary>
        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {


            try
            {
                if (dataGridView.Rows.Count == 0)
                {
                    return;
                }
                string msg = "";
                if (General.Language == "en-US")
                {
                    msg = "Delete this Item";
                }
                if (General.Language == "ar-JO")
                {
                    msg = "احذف هذه المادة";
                }
                if (KryptonMessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {

                    cmd = new SqlCommand("DELETE FROM ItemsTable WHERE ItemId=@ItemId", General.conn);
                    cmd.Parameters.AddWithValue("@ItemId", dataGridView.CurrentRow.Cells[0].Value?.ToString() ?? string.Empty);
                    cmd.CommandType = CommandType.Text;
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    General.conn.Close();
                    comboBox_SelectedIndexChanged(sender, e);

                }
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

        /// <summary>
        /// Turns off column sorting after every binding. This keeps grid row indexes equal to
        /// DataTable row indexes, which btnUp_Click and btnDown_Click depend on.
        /// </summary>
        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn col in dataGridView.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Moves the selected row one place up, in the bound DataTable only. The database does not
        /// change until Save. It does nothing on an empty grid or while a search is active.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0 || txtSearch.Text != string.Empty)
            {
                return;
            }



            DataTable table = new DataTable();
            table = (DataTable)dataGridView.DataSource;
            dataGridView.DataSource = table;
            // The row to move is the one that owns the first selected cell.
            int index = dataGridView.SelectedCells[0].OwningRow.Index;
            // Builds the replacement row from the grid cells, its category included. Column 0 is
            // parsed as int and column 2 as double, so those cells must hold numeric text.
            System.Data.DataRow dataRow = table.NewRow();
            dataRow[0] = int.Parse(dataGridView.Rows[index].Cells[0].Value.ToString());
            dataRow[1] = dataGridView.Rows[index].Cells[1].Value.ToString();
            dataRow[2] = double.Parse(dataGridView.Rows[index].Cells[2].Value.ToString());
            dataRow[3] = dataGridView.Rows[index].Cells[3].Value.ToString();
            // If index is 2, the row at 2 is removed, its copy is inserted at 1, and row 1 becomes
            // selected. The first row, at index 0, stays where it is.
            if (index > 0)
            {
                table.Rows.RemoveAt(index);
                table.Rows.InsertAt(dataRow, index - 1);
                dataGridView.ClearSelection();
                dataGridView.Rows[index - 1].Selected = true;
            }

        }

        /// <summary>
        /// Mirror of btnUp_Click: moves the selected row one place down in the DataTable only,
        /// under the same guards.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0 || txtSearch.Text != string.Empty)
            {
                return;
            }



            DataTable table = new DataTable();
            table = (DataTable)dataGridView.DataSource;
            dataGridView.DataSource = table;
            int index = dataGridView.SelectedCells[0].OwningRow.Index;
            System.Data.DataRow dataRow = table.NewRow();
            dataRow[0] = int.Parse(dataGridView.Rows[index].Cells[0].Value.ToString());
            dataRow[1] = dataGridView.Rows[index].Cells[1].Value.ToString();
            dataRow[2] = double.Parse(dataGridView.Rows[index].Cells[2].Value.ToString());
            dataRow[3] = dataGridView.Rows[index].Cells[3].Value.ToString();
            // With 3 rows, index 2 is the last one and does not move. Index 1 moves to 2, and that
            // row becomes selected.
            if (index < dataGridView.Rows.Count - 1)
            {
                table.Rows.RemoveAt(index);
                table.Rows.InsertAt(dataRow, index + 1);
                dataGridView.ClearSelection();
                dataGridView.Rows[index + 1].Selected = true;
            }

        }

        /// <summary>
        /// Saves the on-screen order by inserting a fresh copy of every grid row in grid order,
        /// then deleting the old rows by their ItemId. The new rows therefore get new ids in
        /// display order. Every copy takes the category from the combo box, not from the row. One
        /// transaction holds them all, so a failure leaves the table as it was.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0 || txtSearch.Text != string.Empty)
            {
                return;
            }

            try
            {
                // The transaction is started on the shared connection, and each command below is
                // attached to it.
                General.conn.Open();
                SqlTransaction transaction = General.conn.BeginTransaction();
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    // Rows are inserted in the grid's current order.
                    cmd = new SqlCommand("Insert Into ItemsTable (ItemName,ItemPrice,CategoryName) Values (@ItemName,@ItemPrice,@CategoryName)", General.conn, transaction);
                    cmd.Parameters.AddWithValue("@ItemName", dataGridView.Rows[i].Cells[1].Value.ToString());
                    // The price cell is converted to double before it is sent as text.
                    cmd.Parameters.AddWithValue("@ItemPrice", Convert.ToDouble(dataGridView.Rows[i].Cells[2].Value).ToString());
                    cmd.Parameters.AddWithValue("@CategoryName", comboBox.Text);
                    cmd.ExecuteNonQuery();
                }

                // The grid still shows the old rows with their old ItemIds, because it is only
                // reloaded after the commit. This loop therefore removes exactly the rows that
                // were copied above.
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    cmd = new SqlCommand("DELETE FROM ItemsTable WHERE ItemId=@ItemId", General.conn, transaction);
                    cmd.Parameters.AddWithValue("@ItemId", dataGridView.Rows[i].Cells[0].Value?.ToString() ?? string.Empty);
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                }
                transaction.Commit();
                General.conn.Close();

                // Reloads the category view, which now shows the new ids in the saved order.
                comboBox_SelectedIndexChanged(sender, e);
                string msg = "";
                if (General.Language == "ar-JO")
                {
                    msg = "تم الحفظ";
                }
                if (General.Language == "en-US")
                {
                    msg = "Saved";
                }

                KryptonMessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing rolls back a transaction that was not committed.
                General.conn.Close();
            }
        }

        /// <summary>
        /// Clears the name, sets the price to 0, enables Add and disables Edit, ready for a new
        /// item.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            txtItemName.Focus();
            txtItemName.Clear();
            numericUpDown.Value = 0;
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
        }

        /// <summary>
        /// Sets EnableMenuStrip to true on the calling FrmMainBoard when this form closes.
        /// </summary>
        private void FrmAddItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.EnableMenuStrip = true;
        }
    }
}
