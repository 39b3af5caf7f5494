using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
namespace Project2
{
	public class FrmMainBoard : KryptonForm
	{
		private KryptonButton btnExit;

		private KryptonLabel kryptonLabel1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem EnglishtoolStripMenuItem;

		private ToolStripMenuItem ArabictoolStripMenuItem4;

		private ToolStripMenuItem AttachmenttoolStripMenuItem5;

		private ToolStripMenuItem AddPrintertoolStripMenuItem6;

		private ToolStripMenuItem LogouttoolStripMenuItem7;

		private ToolStripMenuItem toolStripMenuItem8;

		private ToolStripMenuItem AddUsertoolStripMenuItem9;

		private ToolStripMenuItem ChangePasswordtoolStripMenuItem10;

		private ToolStripMenuItem toolStripMenuItem11;

		private ToolStripMenuItem AddExpensetoolStripMenuItem12;

		private MenuStrip menuStrip;

		private ToolStripMenuItem toolStripMenuItem13;

		private ToolStripMenuItem SaleScreentoolStripMenuItem14;

		private ToolStripMenuItem DailySalesWithDeletetoolStripMenuItem15;

		private ToolStripMenuItem DeletedBillHistorytoolStripMenuItem16;

		private ToolStripMenuItem CloseCashboxtoolStripMenuItem17;

		private ToolStripMenuItem StatementMenutoolStripMenuItem18;

		private ToolStripMenuItem StatementstoolStripMenuItem19;

		private ToolStripMenuItem StatemantDeletedBilltoolStripMenuItem20;

		private ToolStripMenuItem StatementExpensestoolStripMenuItem21;

		private ToolStripMenuItem categoryToolStripMenuItem;

		private SqlCommand cmd;

		private SqlCommand cmd1;

		private SqlCommand cmdBackup;

		private SqlCommand cmdlicense;

		private SqlDataAdapter daAttachments;

		private SqlDataAdapter daSalesDiscount;

		private SqlDataAdapter daCashDate;

		private SqlDataAdapter daExpense;

		private SqlDataAdapter daCasherDeletedBills;

		private SqlDataAdapter dalicense;

		private ToolStripMenuItem editCategoryToolStripMenuItem;

		private ToolStripMenuItem addItemToolStripMenuItem;

		private ToolStripMenuItem themeToolStripMenuItem;

		private ToolStripMenuItem backupAndRestoreToolStripMenuItem;

		private System.Drawing.Printing.PrintDocument printDocumentCloseCash;

		private PrintPreviewDialog printPreviewDialogClsoeCash;

		private System.Windows.Forms.Timer timer;

		private void ChangeBackColor()
		{
			foreach (System.Windows.Forms.Control control in base.Controls)
			{
				if (control is System.Windows.Forms.MdiClient)
				{
					(control as System.Windows.Forms.MdiClient).BackColor = System.Drawing.Color.LightSlateGray;
					break;
				}
			}
		}

		private System.Data.DataTable dtAttachments = new System.Data.DataTable();

		private System.Data.DataTable dtSalesDiscount = new System.Data.DataTable();

		private System.Data.DataTable dtCashDate = new System.Data.DataTable();

		private System.Data.DataTable dtExpense = new System.Data.DataTable();

		private System.Data.DataTable dtCasherDeletedBills = new System.Data.DataTable();

		private System.Data.DataTable dtlicense = new System.Data.DataTable();

		private string macAddresses = "";

		// The logged-in user's role, applied again when a language switch rebuilds the menus.
		private string authorization;

		private System.ComponentModel.IContainer components = null;

		public bool EnableMenuStrip
		{
			get
			{
				return this.menuStrip.Enabled;
			}
			set
			{
				this.menuStrip.Enabled = value;
			}
		}

		public string Username
		{
			get
			{
				return this.LogouttoolStripMenuItem7.Text;
			}
			set
			{
				this.LogouttoolStripMenuItem7.Text = value;
			}
		}

		public FrmMainBoard()
		{
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Project2.Properties.Settings.Default.Language);
			this.InitializeComponent();
			foreach (System.Net.NetworkInformation.NetworkInterface networkInterface in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
			{
				if (networkInterface.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet && networkInterface.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
				{
					this.macAddresses += networkInterface.GetPhysicalAddress().ToString();
					break;
				}
			}
			this.themeToolStripMenuItem.Visible = false;
			this.ChangeBackColor();
			try
			{
				this.dalicense = new SqlDataAdapter("Select license From licenseTable", General.conn);
				this.dalicense.Fill(this.dtlicense);
				if (this.dtlicense.Rows[0][0].ToString() == "0" || this.dtlicense.Rows[0][0].ToString() != this.macAddresses)
				{
					if (this.dtlicense.Rows[0][0].ToString() != "0" && this.dtlicense.Rows[0][0].ToString() != this.macAddresses)
					{
						Project2.Forms.FrmLicense frmLicense = new Project2.Forms.FrmLicense(this);
						frmLicense.MdiParent = this;
						this.menuStrip.Enabled = false;
						frmLicense.Show();
						return;
					}
					this.cmdlicense = new SqlCommand("Update licenseTable Set license =@license", General.conn);
					this.cmdlicense.Parameters.AddWithValue("@license", this.macAddresses);
					General.conn.Open();
					this.cmdlicense.ExecuteNonQuery();
					General.conn.Close();
				}
				Project2.Forms.FrmLogin frmLogin = new Project2.Forms.FrmLogin(this);
				frmLogin.MdiParent = this;
				this.menuStrip.Enabled = false;
				frmLogin.Show();
			}
			catch (Exception)
			{
			}
		}

		public void Authorization(string Auth)
		{
			this.authorization = Auth;
			if (Auth == "User")
			{
				this.AttachmenttoolStripMenuItem5.Visible = false;
				this.AddPrintertoolStripMenuItem6.Visible = false;
				this.backupAndRestoreToolStripMenuItem.Visible = false;
				this.AddUsertoolStripMenuItem9.Visible = false;
				this.DeletedBillHistorytoolStripMenuItem16.Visible = false;
				this.StatementMenutoolStripMenuItem18.Visible = false;
				this.categoryToolStripMenuItem.Visible = false;
			}
			if (Auth == "Admin")
			{
				this.AttachmenttoolStripMenuItem5.Visible = true;
				this.AddPrintertoolStripMenuItem6.Visible = true;
				this.backupAndRestoreToolStripMenuItem.Visible = true;
				this.AddUsertoolStripMenuItem9.Visible = true;
				this.DeletedBillHistorytoolStripMenuItem16.Visible = true;
				this.StatementMenutoolStripMenuItem18.Visible = true;
				this.categoryToolStripMenuItem.Visible = true;
			}
			if (Auth == "Owner")
			{
				this.toolStripMenuItem1.Visible = false;
				this.AddUsertoolStripMenuItem9.Visible = true;
				this.toolStripMenuItem11.Visible = false;
				this.toolStripMenuItem13.Visible = false;
				this.StatementMenutoolStripMenuItem18.Visible = false;
				this.categoryToolStripMenuItem.Visible = false;
				this.ChangePasswordtoolStripMenuItem10.Visible = false;
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			string text = "";
			if (General.Language == "ar-JO")
			{
				text = "هل تريد اغلاق النظام ؟؟؟";
			}
			if (General.Language == "en-US")
			{
				text = "Exit the System ???";
			}
			if (KryptonMessageBox.Show(text, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				System.Windows.Forms.Application.Exit();
			}
		}

		private void EnglishtoolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			if (Project2.Properties.Settings.Default.Language == "en-US")
			{
				return;
			}
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
			Project2.Properties.Settings.Default.Language = "en-US";
			General.Language = "en-US";
			Project2.Properties.Settings.Default.Save();
			base.Controls.Clear();
			base.IsMdiContainer = false;
			this.components.Dispose();
			this.InitializeComponent();
			this.ChangeBackColor();
			base.WindowState = System.Windows.Forms.FormWindowState.Normal;
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.LogouttoolStripMenuItem7.Text = "Logout (" + General.UsernName + ")";
			this.themeToolStripMenuItem.Visible = false;
			this.Authorization(this.authorization);
		}

		private void ArabictoolStripMenuItem4_Click(object sender, System.EventArgs e)
		{
			if (Project2.Properties.Settings.Default.Language == "ar-JO")
			{
				return;
			}
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ar-JO");
			Project2.Properties.Settings.Default.Language = "ar-JO";
			General.Language = "ar-JO";
			Project2.Properties.Settings.Default.Save();
			base.Controls.Clear();
			base.IsMdiContainer = false;
			this.components.Dispose();
			this.InitializeComponent();
			this.ChangeBackColor();
			base.WindowState = System.Windows.Forms.FormWindowState.Normal;
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.LogouttoolStripMenuItem7.Text = "(" + General.UsernName + ")تسجيل خروج";
			this.themeToolStripMenuItem.Visible = false;
			this.Authorization(this.authorization);
		}

		private void AttachmenttoolStripMenuItem5_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmAttachments frmAttachments = new Project2.Forms.FrmAttachments(this);
			frmAttachments.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmAttachments.Show();
		}

		private void LogouttoolStripMenuItem7_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmLogin frmLogin = new Project2.Forms.FrmLogin(this);
			frmLogin.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmLogin.Show();
		}

		private void addItemToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmAddItem frmAddItem = new Project2.Forms.FrmAddItem(this);
			frmAddItem.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmAddItem.Show();
		}

		private void SaleScreentoolStripMenuItem14_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmSales frmSales = new Project2.Forms.FrmSales(this);
			this.menuStrip.Enabled = false;
			frmSales.ShowDialog();
		}

		private void AddExpensetoolStripMenuItem12_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmExensesItem frmExensesItem = new Project2.Forms.FrmExensesItem(this);
			frmExensesItem.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmExensesItem.Show();
		}

		private void AddUsertoolStripMenuItem9_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmUsers frmUsers = new Project2.Forms.FrmUsers(this);
			frmUsers.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmUsers.Show();
		}

		private void CloseCashboxtoolStripMenuItem17_Click(object sender, System.EventArgs e)
		{
			try
			{
				string text = "";
				if (General.Language == "ar-JO")
				{
					text = "هل تريد اغلاق الصندوق ؟؟؟";
				}
				if (General.Language == "en-US")
				{
					text = "Close The Cash ???";
				}
				if (KryptonMessageBox.Show(text, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
				{
					this.printPreviewDialogClsoeCash.Document = this.printDocumentCloseCash;
					this.printPreviewDialogClsoeCash.Size = new System.Drawing.Size(800, 600);
					this.printPreviewDialogClsoeCash.PrintPreviewControl.Zoom = 1.5;
					this.printPreviewDialogClsoeCash.FindForm().StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					this.printPreviewDialogClsoeCash.Document.Print();
					this.cmd = new SqlCommand(string.Concat(new string[]
					{
						"Update CasherTable Set Background='",
						0.ToString(),
						"',  CashState='",
						false.ToString(),
						"',CasherDate=@CasherDate Where UserName =@UserName "
					}), General.conn);
					this.cmd.Parameters.AddWithValue("@CasherDate", System.DateTime.Now);
					this.cmd.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
					General.conn.Open();
					this.cmd.ExecuteNonQuery();
					General.conn.Close();
					Project2.Forms.FrmCash frmCash = new Project2.Forms.FrmCash();
					frmCash.ShowDialog();
				}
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

		private void themeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmTheme frmTheme = new Project2.Forms.FrmTheme(this);
			frmTheme.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmTheme.Show();
		}

		private void ChangePasswordtoolStripMenuItem10_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmChangePassword frmChangePassword = new Project2.Forms.FrmChangePassword(this);
			frmChangePassword.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmChangePassword.Show();
		}

		private void editCategoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmCategory frmCategory = new Project2.Forms.FrmCategory(this);
			frmCategory.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmCategory.Show();
		}

		private void DailySalesWithDeletetoolStripMenuItem15_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmDailyStatementAndDelete frmDailyStatementAndDelete = new Project2.Forms.FrmDailyStatementAndDelete(this);
			frmDailyStatementAndDelete.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmDailyStatementAndDelete.Show();
		}

		private void DeletedBillHistorytoolStripMenuItem16_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmDeletedBillHistory frmDeletedBillHistory = new Project2.Forms.FrmDeletedBillHistory(this);
			frmDeletedBillHistory.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmDeletedBillHistory.Show();
		}

		private void backupAndRestoreToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmBackupAndRestore frmBackupAndRestore = new Project2.Forms.FrmBackupAndRestore(this);
			frmBackupAndRestore.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmBackupAndRestore.Show();
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.Application.UseWaitCursor = true;
				if (System.DateTime.Now.Hour == 18 && System.DateTime.Now.Minute == 45)
				{
					this.cmd1 = new SqlCommand("USE [master]; BACKUP DATABASE [Project1DB] TO DISK = N'D:\\Project1DB.bak' WITH NOFORMAT, NOINIT, NAME = N'Project1DB-Full Database Backup', SKIP, NOREWIND, NOUNLOAD, STATS = 10;", General.conn);
					this.cmd = new SqlCommand("EXECUTE master.dbo.xp_delete_file 0,N'D:\\Project1DB.bak'", General.conn);
					this.cmdBackup = new SqlCommand("USE [master]; BACKUP DATABASE [Project1DB] TO DISK = N'D:\\Project1DB.bak' WITH NOFORMAT, NOINIT, NAME = N'Project1DB-Full Database Backup', SKIP, NOREWIND, NOUNLOAD, STATS = 10;", General.conn);
					General.conn.Open();
					this.cmd1.ExecuteNonQuery();
					this.cmd.ExecuteNonQuery();
					this.cmdBackup.ExecuteNonQuery();
					General.conn.Close();
				}
				System.Windows.Forms.Application.UseWaitCursor = false;
			}
			catch (Exception)
			{
			}
			finally
			{
				General.conn.Close();
			}
		}

		private void StatementstoolStripMenuItem19_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmStatements frmStatements = new Project2.Forms.FrmStatements(this);
			frmStatements.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmStatements.Show();
		}

		private void StatemantDeletedBilltoolStripMenuItem20_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmStatemeteDeletedBill frmStatemeteDeletedBill = new Project2.Forms.FrmStatemeteDeletedBill(this);
			frmStatemeteDeletedBill.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmStatemeteDeletedBill.Show();
		}

		private void StatementExpensestoolStripMenuItem21_Click(object sender, System.EventArgs e)
		{
			Project2.Forms.FrmStatementExpenses frmStatementExpenses = new Project2.Forms.FrmStatementExpenses(this);
			frmStatementExpenses.MdiParent = this;
			this.menuStrip.Enabled = false;
			frmStatementExpenses.Show();
		}

		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int width = 75;
			int y = General.height;
			e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
			this.dtAttachments.Clear();
			this.daAttachments = new SqlDataAdapter("Select * From AttachmentsTable", General.conn);
			this.daAttachments.Fill(this.dtAttachments);
			string filename = this.dtAttachments.Rows[0][2].ToString();
			using (System.IO.FileStream fileStream = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				using (System.Drawing.Image image = System.Drawing.Image.FromStream(fileStream))
				{
					e.Graphics.DrawImage(image, 0, 0, width, y);
				}
			}
			this.dtCashDate.Clear();
			this.daCashDate = new SqlDataAdapter("Select Background,CasherDate From CasherTable  Where  UserName =@UserName", General.conn);
			this.daCashDate.SelectCommand.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
			this.daCashDate.Fill(this.dtCashDate);
			double background = System.Convert.ToDouble(this.dtCashDate.Rows[0][0]);
			System.DateTime casherDate = System.Convert.ToDateTime(this.dtCashDate.Rows[0][1]);
			this.dtSalesDiscount.Clear();
			this.daSalesDiscount = new SqlDataAdapter("SELECT TotalPrice,Discount,UserName,BillDate FROM BillSoldTable WHERE  BillDate >= @FromDate And UserName=@UserName", General.conn);
			this.daSalesDiscount.SelectCommand.Parameters.AddWithValue("@FromDate", casherDate);
			this.daSalesDiscount.SelectCommand.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
			this.daSalesDiscount.Fill(this.dtSalesDiscount);
			double sales = 0.0;
			double discount = 0.0;
			for (int i = 0; i < this.dtSalesDiscount.Rows.Count; i++)
			{
				sales += System.Convert.ToDouble(this.dtSalesDiscount.Rows[i][0].ToString());
				discount += System.Convert.ToDouble(this.dtSalesDiscount.Rows[i][1].ToString());
			}
			this.dtExpense.Clear();
			this.daExpense = new SqlDataAdapter("SELECT ExpensesAmount,ExpensesDate,UserName FROM ExpensesTable WHERE  ExpensesDate >= @FromDate And UserName=@UserName", General.conn);
			this.daExpense.SelectCommand.Parameters.AddWithValue("@FromDate", casherDate);
			this.daExpense.SelectCommand.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
			this.daExpense.Fill(this.dtExpense);
			double expenses = 0.0;
			for (int j = 0; j < this.dtExpense.Rows.Count; j++)
			{
				expenses += System.Convert.ToDouble(this.dtExpense.Rows[j][0].ToString());
			}
			double deletedBills = 0.0;
			double deletedBillsTotal = 0.0;
			this.dtCasherDeletedBills.Clear();
			this.daCasherDeletedBills = new SqlDataAdapter("select TotalPrice from BillDeletedHistory where ( BillDate >= @FromDate and BillDate <= @ToDate and UserName=@UserName )", General.conn);
			this.daCasherDeletedBills.SelectCommand.Parameters.AddWithValue("@UserName", General.UsernName ?? "");
			this.daCasherDeletedBills.SelectCommand.Parameters.AddWithValue("@FromDate", casherDate);
			this.daCasherDeletedBills.SelectCommand.Parameters.AddWithValue("@ToDate", System.DateTime.Now);
			this.daCasherDeletedBills.Fill(this.dtCasherDeletedBills);
			deletedBills = this.dtCasherDeletedBills.Rows.Count;
			for (int k = 0; k < this.dtCasherDeletedBills.Rows.Count; k++)
			{
				deletedBillsTotal += System.Convert.ToDouble(this.dtCasherDeletedBills.Rows[k][0]);
			}
			System.TimeSpan timeSpan = System.DateTime.Now - casherDate;
			e.Graphics.DrawString("                                       " + casherDate.ToString() + "          :من", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 2));
			e.Graphics.DrawString("                                       " + System.DateTime.Now.ToString() + "          :الى", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 4));
			e.Graphics.DrawString(string.Concat(new string[]
			{
				"                                             ",
				timeSpan.Days.ToString(),
				"وقت الكاشير:   ",
				string.Format("{00:00}", timeSpan.Hours),
				":",
				string.Format("{00:00}", timeSpan.Minutes),
				"          :ايام "
			}), new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 4));
			e.Graphics.DrawString("                                           " + General.UsernName + "          :اسم المستخدم ", new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 5));
			e.Graphics.DrawString("--------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 3));
			e.Graphics.DrawString("                                                            :ارضية الكاش", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 6));
			e.Graphics.DrawString("                                        " + System.String.Format("{0:N2}", background) + "                                 ", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y));
			e.Graphics.DrawString("                                                            :المبيعات", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 6));
			e.Graphics.DrawString("                                        " + System.String.Format("{0:N2}", sales) + "          ", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y));
			e.Graphics.DrawString("                                                            :الخصومات", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 6));
			e.Graphics.DrawString("                                        " + System.String.Format("{0:N2}", discount) + "           ", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y));
			e.Graphics.DrawString("                                                            :المصاريف", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 6));
			e.Graphics.DrawString("                                        " + System.String.Format("{0:N2}", expenses) + "           ", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y));
			e.Graphics.DrawString("                                                            :الفواتير المحدوفة", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 6));
			e.Graphics.DrawString("                                        " + deletedBills.ToString() + "                                        ", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y));
			e.Graphics.DrawString("                                                            :قيمة الفواتير المحذوفة", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 6));
			e.Graphics.DrawString("                                        " + System.String.Format("{0:N2}", deletedBillsTotal) + "                                              ", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y));
			e.Graphics.DrawString("                                    ---------------                                           ", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 3));
			e.Graphics.DrawString("                                                            :صافي المبيعات", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y += 6));
			e.Graphics.DrawString("                                        " + System.String.Format("{0:N2}", sales - expenses) + "                                   ", new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, new System.Drawing.Point(0, y));
			// The print controller disposes the page's Graphics; disposing it here crashes Mono's printing.
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Project2.FrmMainBoard));
			this.kryptonLabel1 = new KryptonLabel();
			this.btnExit = new KryptonButton();
			this.menuStrip = new MenuStrip();
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.EnglishtoolStripMenuItem = new ToolStripMenuItem();
			this.ArabictoolStripMenuItem4 = new ToolStripMenuItem();
			this.AttachmenttoolStripMenuItem5 = new ToolStripMenuItem();
			this.themeToolStripMenuItem = new ToolStripMenuItem();
			this.AddPrintertoolStripMenuItem6 = new ToolStripMenuItem();
			this.backupAndRestoreToolStripMenuItem = new ToolStripMenuItem();
			this.LogouttoolStripMenuItem7 = new ToolStripMenuItem();
			this.toolStripMenuItem8 = new ToolStripMenuItem();
			this.AddUsertoolStripMenuItem9 = new ToolStripMenuItem();
			this.ChangePasswordtoolStripMenuItem10 = new ToolStripMenuItem();
			this.toolStripMenuItem11 = new ToolStripMenuItem();
			this.AddExpensetoolStripMenuItem12 = new ToolStripMenuItem();
			this.toolStripMenuItem13 = new ToolStripMenuItem();
			this.SaleScreentoolStripMenuItem14 = new ToolStripMenuItem();
			this.DailySalesWithDeletetoolStripMenuItem15 = new ToolStripMenuItem();
			this.DeletedBillHistorytoolStripMenuItem16 = new ToolStripMenuItem();
			this.CloseCashboxtoolStripMenuItem17 = new ToolStripMenuItem();
			this.StatementMenutoolStripMenuItem18 = new ToolStripMenuItem();
			this.StatementstoolStripMenuItem19 = new ToolStripMenuItem();
			this.StatemantDeletedBilltoolStripMenuItem20 = new ToolStripMenuItem();
			this.StatementExpensestoolStripMenuItem21 = new ToolStripMenuItem();
			this.categoryToolStripMenuItem = new ToolStripMenuItem();
			this.editCategoryToolStripMenuItem = new ToolStripMenuItem();
			this.addItemToolStripMenuItem = new ToolStripMenuItem();
			this.printDocumentCloseCash = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialogClsoeCash = new PrintPreviewDialog();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.menuStrip.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.PaletteMode = PaletteMode.Office2007Silver;
			this.kryptonLabel1.Values.Image = Project2.Properties.Resources.whatsapp;
			this.kryptonLabel1.Values.Text = componentResourceManager.GetString("kryptonLabel1.Values.Text");
			componentResourceManager.ApplyResources(this.btnExit, "btnExit");
			this.btnExit.Name = "btnExit";
			this.btnExit.PaletteMode = PaletteMode.Office2007Silver;
			this.btnExit.Values.Image = Project2.Properties.Resources.cancel1;
			this.btnExit.Values.Text = componentResourceManager.GetString("btnExit.Values.Text");
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			componentResourceManager.ApplyResources(this.menuStrip, "menuStrip");
			this.menuStrip.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripMenuItem1,
				this.toolStripMenuItem8,
				this.toolStripMenuItem11,
				this.toolStripMenuItem13,
				this.StatementMenutoolStripMenuItem18,
				this.categoryToolStripMenuItem
			});
			this.menuStrip.Name = "menuStrip";
			this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.toolStripMenuItem2,
				this.AttachmenttoolStripMenuItem5,
				this.themeToolStripMenuItem,
				this.AddPrintertoolStripMenuItem6,
				this.backupAndRestoreToolStripMenuItem,
				this.LogouttoolStripMenuItem7
			});
			componentResourceManager.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem2.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.EnglishtoolStripMenuItem,
				this.ArabictoolStripMenuItem4
			});
			componentResourceManager.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.Image = Project2.Properties.Resources.internet;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			componentResourceManager.ApplyResources(this.EnglishtoolStripMenuItem, "EnglishtoolStripMenuItem");
			this.EnglishtoolStripMenuItem.Name = "EnglishtoolStripMenuItem";
			this.EnglishtoolStripMenuItem.Click += new System.EventHandler(this.EnglishtoolStripMenuItem_Click_1);
			componentResourceManager.ApplyResources(this.ArabictoolStripMenuItem4, "ArabictoolStripMenuItem4");
			this.ArabictoolStripMenuItem4.Name = "ArabictoolStripMenuItem4";
			this.ArabictoolStripMenuItem4.Click += new System.EventHandler(this.ArabictoolStripMenuItem4_Click);
			componentResourceManager.ApplyResources(this.AttachmenttoolStripMenuItem5, "AttachmenttoolStripMenuItem5");
			this.AttachmenttoolStripMenuItem5.Image = Project2.Properties.Resources.attachment;
			this.AttachmenttoolStripMenuItem5.Name = "AttachmenttoolStripMenuItem5";
			this.AttachmenttoolStripMenuItem5.Click += new System.EventHandler(this.AttachmenttoolStripMenuItem5_Click);
			componentResourceManager.ApplyResources(this.themeToolStripMenuItem, "themeToolStripMenuItem");
			this.themeToolStripMenuItem.Image = Project2.Properties.Resources.theme;
			this.themeToolStripMenuItem.Name = "themeToolStripMenuItem";
			this.themeToolStripMenuItem.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
			componentResourceManager.ApplyResources(this.AddPrintertoolStripMenuItem6, "AddPrintertoolStripMenuItem6");
			this.AddPrintertoolStripMenuItem6.Image = Project2.Properties.Resources.printer;
			this.AddPrintertoolStripMenuItem6.Name = "AddPrintertoolStripMenuItem6";
			componentResourceManager.ApplyResources(this.backupAndRestoreToolStripMenuItem, "backupAndRestoreToolStripMenuItem");
			this.backupAndRestoreToolStripMenuItem.Image = Project2.Properties.Resources.backup;
			this.backupAndRestoreToolStripMenuItem.Name = "backupAndRestoreToolStripMenuItem";
			this.backupAndRestoreToolStripMenuItem.Click += new System.EventHandler(this.backupAndRestoreToolStripMenuItem_Click);
			componentResourceManager.ApplyResources(this.LogouttoolStripMenuItem7, "LogouttoolStripMenuItem7");
			this.LogouttoolStripMenuItem7.Image = Project2.Properties.Resources.logout;
			this.LogouttoolStripMenuItem7.Name = "LogouttoolStripMenuItem7";
			this.LogouttoolStripMenuItem7.Click += new System.EventHandler(this.LogouttoolStripMenuItem7_Click);
			this.toolStripMenuItem8.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.AddUsertoolStripMenuItem9,
				this.ChangePasswordtoolStripMenuItem10
			});
			componentResourceManager.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
			this.toolStripMenuItem8.Image = Project2.Properties.Resources.user1;
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			componentResourceManager.ApplyResources(this.AddUsertoolStripMenuItem9, "AddUsertoolStripMenuItem9");
			this.AddUsertoolStripMenuItem9.Image = Project2.Properties.Resources.add_contact__1_;
			this.AddUsertoolStripMenuItem9.Name = "AddUsertoolStripMenuItem9";
			this.AddUsertoolStripMenuItem9.Click += new System.EventHandler(this.AddUsertoolStripMenuItem9_Click);
			componentResourceManager.ApplyResources(this.ChangePasswordtoolStripMenuItem10, "ChangePasswordtoolStripMenuItem10");
			this.ChangePasswordtoolStripMenuItem10.Image = Project2.Properties.Resources.locked;
			this.ChangePasswordtoolStripMenuItem10.Name = "ChangePasswordtoolStripMenuItem10";
			this.ChangePasswordtoolStripMenuItem10.Click += new System.EventHandler(this.ChangePasswordtoolStripMenuItem10_Click);
			this.toolStripMenuItem11.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.AddExpensetoolStripMenuItem12
			});
			componentResourceManager.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
			this.toolStripMenuItem11.Image = Project2.Properties.Resources.budget;
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			componentResourceManager.ApplyResources(this.AddExpensetoolStripMenuItem12, "AddExpensetoolStripMenuItem12");
			this.AddExpensetoolStripMenuItem12.Image = Project2.Properties.Resources.money_bag;
			this.AddExpensetoolStripMenuItem12.Name = "AddExpensetoolStripMenuItem12";
			this.AddExpensetoolStripMenuItem12.Click += new System.EventHandler(this.AddExpensetoolStripMenuItem12_Click);
			this.toolStripMenuItem13.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.SaleScreentoolStripMenuItem14,
				this.DailySalesWithDeletetoolStripMenuItem15,
				this.DeletedBillHistorytoolStripMenuItem16,
				this.CloseCashboxtoolStripMenuItem17
			});
			componentResourceManager.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
			this.toolStripMenuItem13.Image = Project2.Properties.Resources.sales;
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			componentResourceManager.ApplyResources(this.SaleScreentoolStripMenuItem14, "SaleScreentoolStripMenuItem14");
			this.SaleScreentoolStripMenuItem14.Image = Project2.Properties.Resources.discount;
			this.SaleScreentoolStripMenuItem14.Name = "SaleScreentoolStripMenuItem14";
			this.SaleScreentoolStripMenuItem14.Click += new System.EventHandler(this.SaleScreentoolStripMenuItem14_Click);
			componentResourceManager.ApplyResources(this.DailySalesWithDeletetoolStripMenuItem15, "DailySalesWithDeletetoolStripMenuItem15");
			this.DailySalesWithDeletetoolStripMenuItem15.Image = Project2.Properties.Resources.statement;
			this.DailySalesWithDeletetoolStripMenuItem15.Name = "DailySalesWithDeletetoolStripMenuItem15";
			this.DailySalesWithDeletetoolStripMenuItem15.Click += new System.EventHandler(this.DailySalesWithDeletetoolStripMenuItem15_Click);
			componentResourceManager.ApplyResources(this.DeletedBillHistorytoolStripMenuItem16, "DeletedBillHistorytoolStripMenuItem16");
			this.DeletedBillHistorytoolStripMenuItem16.Image = Project2.Properties.Resources.delete__1_;
			this.DeletedBillHistorytoolStripMenuItem16.Name = "DeletedBillHistorytoolStripMenuItem16";
			this.DeletedBillHistorytoolStripMenuItem16.Click += new System.EventHandler(this.DeletedBillHistorytoolStripMenuItem16_Click);
			componentResourceManager.ApplyResources(this.CloseCashboxtoolStripMenuItem17, "CloseCashboxtoolStripMenuItem17");
			this.CloseCashboxtoolStripMenuItem17.Image = Project2.Properties.Resources.cash_register;
			this.CloseCashboxtoolStripMenuItem17.Name = "CloseCashboxtoolStripMenuItem17";
			this.CloseCashboxtoolStripMenuItem17.Click += new System.EventHandler(this.CloseCashboxtoolStripMenuItem17_Click);
			this.StatementMenutoolStripMenuItem18.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.StatementstoolStripMenuItem19,
				this.StatemantDeletedBilltoolStripMenuItem20,
				this.StatementExpensestoolStripMenuItem21
			});
			componentResourceManager.ApplyResources(this.StatementMenutoolStripMenuItem18, "StatementMenutoolStripMenuItem18");
			this.StatementMenutoolStripMenuItem18.Image = Project2.Properties.Resources.statement1;
			this.StatementMenutoolStripMenuItem18.Name = "StatementMenutoolStripMenuItem18";
			componentResourceManager.ApplyResources(this.StatementstoolStripMenuItem19, "StatementstoolStripMenuItem19");
			this.StatementstoolStripMenuItem19.Image = Project2.Properties.Resources.statement;
			this.StatementstoolStripMenuItem19.Name = "StatementstoolStripMenuItem19";
			this.StatementstoolStripMenuItem19.Click += new System.EventHandler(this.StatementstoolStripMenuItem19_Click);
			componentResourceManager.ApplyResources(this.StatemantDeletedBilltoolStripMenuItem20, "StatemantDeletedBilltoolStripMenuItem20");
			this.StatemantDeletedBilltoolStripMenuItem20.Image = Project2.Properties.Resources.bin;
			this.StatemantDeletedBilltoolStripMenuItem20.Name = "StatemantDeletedBilltoolStripMenuItem20";
			this.StatemantDeletedBilltoolStripMenuItem20.Click += new System.EventHandler(this.StatemantDeletedBilltoolStripMenuItem20_Click);
			componentResourceManager.ApplyResources(this.StatementExpensestoolStripMenuItem21, "StatementExpensestoolStripMenuItem21");
			this.StatementExpensestoolStripMenuItem21.Image = Project2.Properties.Resources.expenses;
			this.StatementExpensestoolStripMenuItem21.Name = "StatementExpensestoolStripMenuItem21";
			this.StatementExpensestoolStripMenuItem21.Click += new System.EventHandler(this.StatementExpensestoolStripMenuItem21_Click);
			this.categoryToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.editCategoryToolStripMenuItem,
				this.addItemToolStripMenuItem
			});
			componentResourceManager.ApplyResources(this.categoryToolStripMenuItem, "categoryToolStripMenuItem");
			this.categoryToolStripMenuItem.Image = Project2.Properties.Resources.category;
			this.categoryToolStripMenuItem.Name = "categoryToolStripMenuItem";
			componentResourceManager.ApplyResources(this.editCategoryToolStripMenuItem, "editCategoryToolStripMenuItem");
			this.editCategoryToolStripMenuItem.Image = Project2.Properties.Resources.grid;
			this.editCategoryToolStripMenuItem.Name = "editCategoryToolStripMenuItem";
			this.editCategoryToolStripMenuItem.Click += new System.EventHandler(this.editCategoryToolStripMenuItem_Click);
			componentResourceManager.ApplyResources(this.addItemToolStripMenuItem, "addItemToolStripMenuItem");
			this.addItemToolStripMenuItem.Image = Project2.Properties.Resources.apps;
			this.addItemToolStripMenuItem.Name = "addItemToolStripMenuItem";
			this.addItemToolStripMenuItem.Click += new System.EventHandler(this.addItemToolStripMenuItem_Click);
			this.printDocumentCloseCash.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			componentResourceManager.ApplyResources(this.printPreviewDialogClsoeCash, "printPreviewDialogClsoeCash");
			this.printPreviewDialogClsoeCash.Name = "printPreviewDialogClsoeCash";
			this.timer.Enabled = true;
			this.timer.Interval = 60000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			base.Controls.Add(this.kryptonLabel1);
			base.Controls.Add(this.btnExit);
			base.Controls.Add(this.menuStrip);
			base.IsMdiContainer = true;
			base.Name = "FrmMainBoard";
			base.StateActive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			base.StateInactive.Border.DrawBorders = (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right);
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
