/*
 * Manages the user accounts held in LoginTable, each paired with a CasherTable row whose CasherID
 * equals the user's UserID. viewData loads the grid, and SyncData copies the current row into the
 * edit fields. Add, edit and the three delete paths each build their SQL into the shared cmd and
 * cmdCasher fields, open the shared General.conn just for execution, close it again, then reload
 * the grid and resync the fields. The New, Add and Edit buttons switch between an add mode, set by
 * btnNew_Click, and an edit mode, set by SyncData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    public partial class FrmUsers : KryptonForm
    {
        /// <summary>
        /// mainForm is set before InitializeComponent, and viewData runs after it because it needs
        /// the grid to exist. The menu text is replaced only for the two languages handled here;
        /// any other value keeps the text from resources.
        /// </summary>
        public FrmUsers(Form callingForm)
        {
            mainForm = callingForm as FrmMainBoard;
            InitializeComponent();
            viewData();
            if (General.Language == "ar-JO")
                contextMenuStrip.Items[0].Text = "هل تريد حذف المستخدم ؟؟؟";
            if (General.Language == "en-US")
                contextMenuStrip.Items[0].Text = "Delete this User ???";
        }

       

        private void FrmUsers_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-enables the calling main form's menu strip when this form closes.
            this.mainForm.EnableMenuStrip = true;
        }
        private void viewData()
        {
            // Fill appends rows, so the table is emptied first to keep a reload from duplicating
            // every user. Its columns stay, so rebinding keeps the same layout.
            dt.Clear();
            da = new SqlDataAdapter("Select * From LoginTable ORDER BY UserID ASC", General.conn);
            da.Fill(dt);
            // Binding creates the grid columns from the table, so headers can only be set after
            // this line.
            dataGridView.DataSource = dt;
            HidePassword();
            if (General.Language == "ar-JO")
            {
                this.dataGridView.Columns[0].HeaderText = "الترميز";
                this.dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                this.dataGridView.Columns[2].HeaderText = "الرقم السري";
                // Headers are set by position, so they assume SELECT * returns UserID, UserName,
                // Password and Authoriz in that order.
                this.dataGridView.Columns[3].HeaderText = "الصلاحية";
            }
            if (General.Language == "en-US")
            {
                this.dataGridView.Columns[0].HeaderText = "ID";
                this.dataGridView.Columns[1].HeaderText = "User Name";
                this.dataGridView.Columns[2].HeaderText = "Password";
                this.dataGridView.Columns[3].HeaderText = "Authorizrtion";
            }
        }

        /// <summary>
        /// Each empty field sends focus back to itself and returns before any SQL runs. The finally
        /// block still runs on those returns and closes a connection that is already closed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string addMsg = "";
            string failAddMsg = "";
            try // استخدام الخصية try والتي تعني محاولة تنفيذ الامر
            {
                if (txtUserName.Text == string.Empty)//اذا كانت قيمة حقل اسم المستخدم لا يساوي فراغ ان هو فارغ قم بتوجيه لؤشر الكتابة الى حقل اسم المستخدم
                { txtUserName.Focus(); return; }
                if (txtPassword.Text == string.Empty)//اذا كانت قيمة حقل كلمة السر لا يساوي فراغ ان هو فارغ قم بتوجيه لؤشر الكتابة الى حقل كلمة السر
                { txtPassword.Focus(); return; }
                if (comboBox.Text == string.Empty)//اذا كانت قيمة حقل الصلاحية فارغة قم بتوجيه المؤشر الى حقل الصلاحية
                { comboBox.Focus(); return; }
                if (General.Language == "en-US")
                {
                    addMsg = "Added successfully";
                    // These texts are chosen only for the two languages handled here. For any
                    // other language the messages stay empty.
                    failAddMsg = "Fill all data or user name is token";
                }
                if (General.Language == "ar-JO")
                {
                    addMsg = "اضافة المستخدم بنجاح";
                    failAddMsg = " اسم المستخدم موجود او  تعبئة جميع الحقول";
                }
                ////////////////ادخال معلومات المستخدم + آخر ايدي للمستخدم/////////////////
                cmd = new SqlCommand("INSERT INTO LoginTable (UserName,Password,Authoriz) VALUES (@UserName,@Password,@Authoriz)", General.conn);
                cmd.Parameters.AddWithValue("@UserName", txtUserName.Text);
                // Only the BCrypt hash is stored, never the typed password. A fresh salt is drawn
                // on every call, so the same password gives a different hash each time.
                cmd.Parameters.AddWithValue("@Password", BCrypt.Net.BCrypt.HashPassword(txtPassword.Text));
                cmd.Parameters.AddWithValue("@Authoriz", comboBox.Text);
                cmd.CommandType = CommandType.Text;
                General.conn.Open();
                cmd.ExecuteNonQuery();
                // The connection is closed right after the insert because the adapter below opens
                // and closes it on its own when it is closed.
                General.conn.Close();


                // Without this Clear, Fill would append a row and Rows[0] would keep the identity
                // read by the first add.
                dtLastUserId.Clear();
                // IDENT_CURRENT gives the last identity value made for LoginTable, which here is
                // the UserID of the row just inserted.
                daLastUserID = new SqlDataAdapter("select IDENT_CURRENT ('LoginTable') As UserID", General.conn);
                daLastUserID.Fill(dtLastUserId);

                // The new CasherTable row starts with Background '0' and CashState 'False'. Its
                // CasherID is the new UserID, so an identity of 7 yields CasherID '7'. That link
                // is what the edit and most delete paths use to reach this row.
                cmdCasher = new SqlCommand("Insert Into CasherTable (UserName,Background,CasherDate,CashState,CasherID) Values (@UserName,'" + 0.ToString() + "',@CasherDate,'" + false.ToString() + "','" + Convert.ToInt32(dtLastUserId.Rows[0][0]).ToString() + "')", General.conn);
                cmdCasher.Parameters.AddWithValue("@UserName", txtUserName.Text);
                cmdCasher.Parameters.AddWithValue("@CasherDate", DateTime.Now);
                General.conn.Open();
                cmdCasher.ExecuteNonQuery();
                General.conn.Close();
                ////////////////ادخال معلومات المستخدم + آخر ايدي للمستخدم/////////////////
                viewData();
                // SyncData runs after the grid is rebound, so the fields show whichever row is
                // current then. That need not be the user just added.
                SyncData();
                KryptonMessageBox.Show(string.Format("{0}", addMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Information);//  عمل مربع نص ينبهك الى ان العملية تمت بنجاح
                btnNew.Enabled = true;//  اظهار الزر
                btnEdit.Enabled = true;//  اظهار الزر
                btnAdd.Enabled = false;//  اخفاء الزر
            }

            catch (Exception)
            {
                // Any failure lands here, including a rejected insert. The message claims a taken
                // name or missing data whatever the cause.
                KryptonMessageBox.Show(string.Format("{0}", failAddMsg));
            }
            finally
            {
                General.conn.Close();
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string editMsg = "";
            string editFailMsg = "";
            try // استخدام الخصية try والتي تعني محاولة تنفيذ الامر
            {
                if (txtUserName.Text == string.Empty)//اذا كانت قيمة حقل اسم المستخدم لا يساوي فراغ ان هو فارغ قم بتوجيه لؤشر الكتابة الى حقل اسم المستخدم
                { txtUserName.Focus(); return; }
                if (txtPassword.Text == string.Empty)//اذا كانت قيمة حقل كلمة السر لا يساوي فراغ ان هو فارغ قم بتوجيه لؤشر الكتابة الى حقل كلمة السر
                { txtPassword.Focus(); return; }
                if (comboBox.Text == string.Empty)//اذا كانت قيمة حقل الصلاحية فارغة قم بتوجيه المؤشر الى حقل الصلاحية
                { comboBox.Focus(); return; }
                if (General.Language == "en-US")
                {
                    editMsg = "Edit successfully";
                    editFailMsg = "Fill all data or user name is token";
                }
                if (General.Language == "ar-JO")
                {
                    editMsg = "تعديل المستخدم بنجاح";
                    editFailMsg = " اسم المستخدم موجود او  تعبئة جميع الحقول";
                }
                // The row is picked by the UserID in cell 0 of the grid's current row, not by the
                // name typed in the box.
                cmd = new SqlCommand("Update LoginTable SET UserName=@UserName,Password=@Password,Authoriz=@Authoriz WHERE UserID = @UserID", General.conn);
                cmd.Parameters.AddWithValue("@UserName", txtUserName.Text);
                // The box holds the stored hash until a new password is typed: only a new one is hashed.
                cmd.Parameters.AddWithValue("@Password", txtPassword.Text == Convert.ToString(dataGridView.CurrentRow.Cells[2].Value) ? txtPassword.Text : BCrypt.Net.BCrypt.HashPassword(txtPassword.Text));
                cmd.Parameters.AddWithValue("@Authoriz", comboBox.Text);
                cmd.Parameters.AddWithValue("@UserID", Convert.ToString(dataGridView.CurrentRow.Cells[0].Value));

                // The CasherTable row with the same id gets the new name too, so both tables keep
                // the same user name.
                cmdCasher = new SqlCommand("Update CasherTable Set UserName=@UserName Where CasherID = @CasherID ", General.conn);
                cmdCasher.Parameters.AddWithValue("@UserName", txtUserName.Text);
                cmdCasher.Parameters.AddWithValue("@CasherID", Convert.ToString(dataGridView.CurrentRow.Cells[0].Value));
                // Both updates share one open connection and run in order. An exception in either
                // skips the reload and goes to the catch.
                General.conn.Open();
                cmd.ExecuteNonQuery();
                cmdCasher.ExecuteNonQuery();
                General.conn.Close();
                viewData();
                SyncData();
                KryptonMessageBox.Show(string.Format("{0}", editMsg), "", MessageBoxButtons.OK, MessageBoxIcon.Information);//  عمل مربع نص ينبهك الى ان العملية تمت بنجاح
                btnNew.Enabled = true;//  اظهار الزر
                btnEdit.Enabled = true;//  اظهار الزر
                btnAdd.Enabled = false;//  اخفاء الزر

            }
            catch (Exception)
            {
                KryptonMessageBox.Show(string.Format("{0}", editFailMsg));
            }
            finally
            {
                General.conn.Close();
            }

        }

        /// <summary>
        /// Switches to add mode. It empties the fields and clears the role choice, and leaves only
        /// Add enabled until SyncData or a save switches back.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            txtUserName.Clear();//مسح محتويات حقل اسم المستخدم

            txtPassword.Clear();//مسح محتويات حقل كلمة السر

            comboBox.SelectedItem = null;  //مسح محزتويات حقل النوع

            btnNew.Enabled = false;//  اخفاء الزر
            btnEdit.Enabled = false;//  اخفاء الزر
            btnAdd.Enabled = true;//  اظهار الزر

        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empties the shared table before it is refilled with only the matching users.
                dt.Clear();//تنقية الجدول الذي يعرض البيانات في الداتا غرد

                dataGridView.Rows.Clear();//اخفاء جميع الصفوف في الجريد فيو حتى لا تنتج عملية تكرار للمعلومات التي سيتم عرضها

                dataGridView.Columns.Clear();//اخفاء جميع الاعمدة في الجريد فيو حتى لا تنتج عملية تكرار للمعلومات التي سيتم عرضها

                // UserID, UserName, Authoriz and Password are joined into one string and matched
                // with % on both sides. Text found anywhere in it matches, so "adm" finds a user
                // whose Authoriz is "admin". Password holds the hash, so a typed plain password
                // never matches.
                da = new SqlDataAdapter("Select * From LoginTable where Convert(varchar(50),UserID)+UserName+Authoriz+Convert(varchar(50),Password) like N'%' + @Search + N'%'", General.conn);
                da.SelectCommand.Parameters.AddWithValue("@Search", txtSearch.Text);
                da.Fill(dt);/// ملئ الجدول بالمعلومات
                if (General.Language == "ar-JO")
                {
                    dataGridView.Columns.Add("UserID", "الترميز");
                    dataGridView.Columns.Add("UserName", "اسم المستخدم");
                    dataGridView.Columns.Add("Password", "الرقم السري");
                    dataGridView.Columns.Add("Authorizrtion", "الصلاحية");
                    dataGridView.Columns.Add("CachState", "حاله الكاش");
                    dataGridView.Columns.Add("LastChachBackground", "ارضية الكاش");
                    dataGridView.Columns.Add("LoginTime", "وقت الدخول");
                   

                }
                if (General.Language == "en-US")
                {
                    dataGridView.Columns.Add("UserID", "ID");
                    dataGridView.Columns.Add("UserName", "User Name");
                    dataGridView.Columns.Add("Password", "Password");
                    dataGridView.Columns.Add("Authorizrtion", "Authorizrtion");
                    dataGridView.Columns.Add("CachState", "Cash State");
                    dataGridView.Columns.Add("LastChachBackground", "Cash Background");
                    dataGridView.Columns.Add("LoginTime", "Login Time");

                }
                // Binding the filtered table may add its own generated columns next to the seven
                // added above.
                dataGridView.DataSource = dt;
                // HidePassword is run again after every rebinding, since each binding can create a
                // new Password column.
                HidePassword();
                SyncData();
            }

            catch (Exception es) { MessageBox.Show(es.Message); }
        }

        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {

            // The prompt text is chosen on every key press, but only the Delete key acts on it.
            string msg = "";
            if (General.Language == "en-US")
            {
                msg = "Delete this User ???";
            }
            if (General.Language == "ar-JO")
            {
                msg = "هل تريد حذف المستخدم ؟؟؟";
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (KryptonMessageBox.Show(string.Format("{0}", msg), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        // The login row and the CasherTable row sharing its id are both deleted,
                        // taking the id from cell 0 of the current row.
                        cmd = new SqlCommand("Delete From LoginTable Where UserID = @UserID", General.conn);
                        cmd.Parameters.AddWithValue("@UserID", Convert.ToString(dataGridView.CurrentRow.Cells[0].Value));
                        cmdCasher = new SqlCommand("Delete From CasherTable Where CasherID = @CasherID", General.conn);
                        cmdCasher.Parameters.AddWithValue("@CasherID", Convert.ToString(dataGridView.CurrentRow.Cells[0].Value));
                        General.conn.Open();
                        cmd.ExecuteNonQuery();
                        cmdCasher.ExecuteNonQuery();
                        General.conn.Close();
                        viewData();
                        SyncData();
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
        }
        /// <summary>
        /// Puts the form into edit mode first, then copies cells 1 to 3 of the current row into the
        /// fields. The password box receives the stored hash, which btnEdit_Click compares with its
        /// text to decide whether to hash again.
        /// </summary>
        private void SyncData()//تفاصيل بيانات المستخدم  
        {
            try
            {
                btnEdit.Enabled = true;//  اظهار الزر
                btnAdd.Enabled = false;//  اخفاء الزر 
                btnNew.Enabled = true;//  اظهار الزر

                this.txtUserName.Text = dataGridView.CurrentRow.Cells[1].Value.ToString();
                this.txtPassword.Text = dataGridView.CurrentRow.Cells[2].Value.ToString();
                this.comboBox.Text = dataGridView.CurrentRow.Cells[3].Value.ToString();
            }
            catch (Exception es)
            { }
        }

        // The grid never shows the stored password hash, whichever columns it has been given.
        private void HidePassword()
        {
            foreach (DataGridViewColumn column in dataGridView.Columns)
                if (column.DataPropertyName == "Password") column.Visible = false;
        }

        private void dataGridView_Click(object sender, EventArgs e)
        {
            SyncData();
        }

        /// <summary>
        /// On load the Password column is hidden and the fields are filled from the current row, so
        /// the form opens in edit mode.
        /// </summary>
        private void FrmUsers_Load(object sender, EventArgs e)
        {
            HidePassword();
            SyncData();
        }

        private void deleteThisItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops at once when the grid has no rows, before any prompt is shown.
            if (dataGridView.RowCount == 0) return;
            string msg = "";
            if (General.Language == "en-US")
            {
                msg = "Delete this User ???";
            }
            if (General.Language == "ar-JO")
            {
                msg = "؟؟؟ حذف هذا المستخدم";
            }
            try
            {
                if (KryptonMessageBox.Show(string.Format("{0}",msg), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    cmd = new SqlCommand("DELETE FROM LoginTable WHERE UserID=@UserID", General.conn);
                    cmd.Parameters.AddWithValue("@UserID", Convert.ToString(dataGridView.CurrentRow.Cells[0].Value));
                    // Unlike the other delete paths, this one removes CasherTable rows by the user
                    // name in cell 1, so every CasherTable row with that name is deleted.
                    cmdCasher = new SqlCommand("Delete From CasherTable Where UserName = @UserName", General.conn);
                    cmdCasher.Parameters.AddWithValue("@UserName", Convert.ToString(dataGridView.CurrentRow.Cells[1].Value));
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    cmdCasher.ExecuteNonQuery();
                    General.conn.Close();
                    viewData();
                    SyncData();
                }
            }
            catch (Exception es) { MessageBox.Show(es.Message); }
            finally { General.conn.Close(); }
        }

        /// <summary>
        /// Fires for any double-click the grid reports, header cells included, since e is not
        /// checked. The user deleted is always the current row, not e.RowIndex.
        /// </summary>
        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try // استخدام الخصية try والتي تعني محاولة تنفيذ الامر
            {

                string msg = "";
                if (General.Language == "en-US")
                {
                    msg = "Delete This User ???";
                }
                if (General.Language == "ar-JO")
                {
                    msg = "حذف هذا المستخدم ؟؟؟";
                }
                if (KryptonMessageBox.Show(string.Format("{0}",msg), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    cmd = new SqlCommand("Delete From LoginTable Where UserID = @UserID", General.conn);
                    cmd.Parameters.AddWithValue("@UserID", Convert.ToString(dataGridView.CurrentRow.Cells[0].Value));
                    cmdCasher = new SqlCommand("Delete From CasherTable Where CasherID = @CasherID", General.conn);
                    cmdCasher.Parameters.AddWithValue("@CasherID", Convert.ToString(dataGridView.CurrentRow.Cells[0].Value));
                    General.conn.Open();
                    cmd.ExecuteNonQuery();
                    cmdCasher.ExecuteNonQuery();
                    General.conn.Close();
                    viewData();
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
