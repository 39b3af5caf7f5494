namespace Project2.Forms
{
    partial class FrmBackupAndRestore
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtBackupPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnBrowseBackup = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnBackup = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtRestorePath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnBrowseRestore = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRestore = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.txtBackupPath);
            this.kryptonPanel1.Controls.Add(this.btnBrowseBackup);
            this.kryptonPanel1.Controls.Add(this.btnBackup);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.txtRestorePath);
            this.kryptonPanel1.Controls.Add(this.btnBrowseRestore);
            this.kryptonPanel1.Controls.Add(this.btnRestore);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(544, 170);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 24);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(150, 24);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Backup File";
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Location = new System.Drawing.Point(176, 22);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Size = new System.Drawing.Size(250, 24);
            this.txtBackupPath.TabIndex = 1;
            // 
            // btnBrowseBackup
            // 
            this.btnBrowseBackup.Location = new System.Drawing.Point(432, 20);
            this.btnBrowseBackup.Name = "btnBrowseBackup";
            this.btnBrowseBackup.Click += new System.EventHandler(this.btnBrowseBackup_Click);
            this.btnBrowseBackup.Size = new System.Drawing.Size(84, 28);
            this.btnBrowseBackup.TabIndex = 2;
            this.btnBrowseBackup.Values.Text = "...";
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(176, 52);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnBackup.Size = new System.Drawing.Size(120, 36);
            this.btnBackup.TabIndex = 3;
            this.btnBackup.Values.Text = "Backup";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(20, 100);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(150, 24);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "Restore File";
            // 
            // txtRestorePath
            // 
            this.txtRestorePath.Location = new System.Drawing.Point(176, 98);
            this.txtRestorePath.Name = "txtRestorePath";
            this.txtRestorePath.Size = new System.Drawing.Size(250, 24);
            this.txtRestorePath.TabIndex = 5;
            // 
            // btnBrowseRestore
            // 
            this.btnBrowseRestore.Location = new System.Drawing.Point(432, 96);
            this.btnBrowseRestore.Name = "btnBrowseRestore";
            this.btnBrowseRestore.Click += new System.EventHandler(this.btnBrowseRestore_Click);
            this.btnBrowseRestore.Size = new System.Drawing.Size(84, 28);
            this.btnBrowseRestore.TabIndex = 6;
            this.btnBrowseRestore.Values.Text = "...";
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(176, 128);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            this.btnRestore.Size = new System.Drawing.Size(120, 36);
            this.btnRestore.TabIndex = 7;
            this.btnRestore.Values.Text = "Restore";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "bak";
            this.saveFileDialog.FileName = "Project1DB.bak";
            this.saveFileDialog.Filter = "Backup files|*.bak|All files|*.*";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Backup files|*.bak|All files|*.*";
            // 
            // FrmBackupAndRestore
            // 
            this.ClientSize = new System.Drawing.Size(544, 170);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmBackupAndRestore";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBackupAndRestore_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtBackupPath;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowseBackup;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBackup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtRestorePath;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowseRestore;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRestore;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Data.SqlClient.SqlCommand cmd;
        private FrmMainBoard mainForm = null;
    }
}
