using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    partial class FrmDailyStatementAndDelete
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

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonGroupBox2 = new KryptonGroupBox();
            this.dataGridView = new KryptonDataGridView();
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonLabel5 = new KryptonLabel();
            this.lblTotalPrice = new KryptonLabel();
            this.lblTotalDiscount = new KryptonLabel();
            this.btnDelete = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // kryptonPanel1
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = PaletteMode.Office2010Silver;
            // kryptonGroupBox2
            this.kryptonGroupBox2.Dock = DockStyle.Fill;
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.PaletteMode = PaletteMode.Office2010Silver;
            this.kryptonGroupBox2.Panel.Controls.Add(this.dataGridView);
            this.kryptonGroupBox2.Values.Heading = "Bills";
            // dataGridView
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Dock = DockStyle.Fill;
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // kryptonGroupBox1
            this.kryptonGroupBox1.Dock = DockStyle.Top;
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.PaletteMode = PaletteMode.Office2010Silver;
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblTotalPrice);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblTotalDiscount);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnDelete);
            this.kryptonGroupBox1.Size = new Size(900, 110);
            this.kryptonGroupBox1.Values.Heading = "Today's Bills";
            // kryptonLabel4
            this.kryptonLabel4.Location = new Point(20, 15);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = PaletteMode.Office2010Silver;
            this.kryptonLabel4.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.Values.Image = global::Project2.Properties.Resources.money_bag;
            this.kryptonLabel4.Values.Text = "Total";
            // kryptonLabel5
            this.kryptonLabel5.Location = new Point(20, 50);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = PaletteMode.Office2010Silver;
            this.kryptonLabel5.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.Values.Image = global::Project2.Properties.Resources.discount__1_;
            this.kryptonLabel5.Values.Text = "Discount";
            // lblTotalPrice
            this.lblTotalPrice.Location = new Point(140, 12);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.PaletteMode = PaletteMode.Office2010Silver;
            this.lblTotalPrice.StateNormal.ShortText.Color1 = Color.Maroon;
            this.lblTotalPrice.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPrice.Values.Text = "0";
            // lblTotalDiscount
            this.lblTotalDiscount.Location = new Point(140, 47);
            this.lblTotalDiscount.Name = "lblTotalDiscount";
            this.lblTotalDiscount.PaletteMode = PaletteMode.Office2010Silver;
            this.lblTotalDiscount.StateNormal.ShortText.Color1 = Color.Maroon;
            this.lblTotalDiscount.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDiscount.Values.Text = "0";
            // btnDelete
            this.btnDelete.Location = new Point(700, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaletteMode = PaletteMode.Office2010Silver;
            this.btnDelete.Size = new Size(170, 50);
            this.btnDelete.Values.Image = global::Project2.Properties.Resources.delete__1_;
            this.btnDelete.Values.Text = "Delete Bill";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // FrmDailyStatementAndDelete
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.kryptonPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDailyStatementAndDelete";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Daily Sales With Delete";
            this.FormClosed += new FormClosedEventHandler(this.FrmDailyStatementAndDelete_FormClosed);
            this.Load += new System.EventHandler(this.FrmDailyStatementAndDelete_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.kryptonGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private KryptonPanel kryptonPanel1;
        private KryptonGroupBox kryptonGroupBox2;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonDataGridView dataGridView;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel lblTotalPrice;
        private KryptonLabel lblTotalDiscount;
        private KryptonButton btnDelete;
    }
}
