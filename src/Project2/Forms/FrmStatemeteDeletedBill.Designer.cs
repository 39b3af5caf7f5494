using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    partial class FrmStatemeteDeletedBill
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
            this.kryptonLabel7 = new KryptonLabel();
            this.kryptonLabel8 = new KryptonLabel();
            this.dateTimePickerFrom = new KryptonDateTimePicker();
            this.dateTimePickerTo = new KryptonDateTimePicker();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonLabel6 = new KryptonLabel();
            this.lblTotalPrice = new KryptonLabel();
            this.lblBillsCount = new KryptonLabel();
            this.btnSearch = new KryptonButton();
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
            this.kryptonGroupBox2.Values.Heading = "Deleted Bills";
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
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.dateTimePickerFrom);
            this.kryptonGroupBox1.Panel.Controls.Add(this.dateTimePickerTo);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblTotalPrice);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblBillsCount);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnSearch);
            this.kryptonGroupBox1.Size = new Size(900, 120);
            this.kryptonGroupBox1.Values.Heading = "Search";
            // kryptonLabel7
            this.kryptonLabel7.Location = new Point(20, 15);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = PaletteMode.Office2010Silver;
            this.kryptonLabel7.Values.Text = "From";
            // kryptonLabel8
            this.kryptonLabel8.Location = new Point(320, 15);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.PaletteMode = PaletteMode.Office2010Silver;
            this.kryptonLabel8.Values.Text = "To";
            // dateTimePickerFrom
            this.dateTimePickerFrom.CustomFormat = "yyyy/MM/dd hh:mm tt";
            this.dateTimePickerFrom.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Location = new Point(80, 12);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.PaletteMode = PaletteMode.Office2010Silver;
            this.dateTimePickerFrom.Size = new Size(220, 25);
            // dateTimePickerTo
            this.dateTimePickerTo.CustomFormat = "yyyy/MM/dd hh:mm tt";
            this.dateTimePickerTo.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerTo.Location = new Point(370, 12);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.PaletteMode = PaletteMode.Office2010Silver;
            this.dateTimePickerTo.Size = new Size(220, 25);
            // kryptonLabel4
            this.kryptonLabel4.Location = new Point(20, 60);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = PaletteMode.Office2010Silver;
            this.kryptonLabel4.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.Values.Image = global::Project2.Properties.Resources.money_bag;
            this.kryptonLabel4.Values.Text = "Total";
            // kryptonLabel6
            this.kryptonLabel6.Location = new Point(320, 60);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.PaletteMode = PaletteMode.Office2010Silver;
            this.kryptonLabel6.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.Values.Image = global::Project2.Properties.Resources.delete__1_;
            this.kryptonLabel6.Values.Text = "Bills Count";
            // lblTotalPrice
            this.lblTotalPrice.Location = new Point(140, 57);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.PaletteMode = PaletteMode.Office2010Silver;
            this.lblTotalPrice.StateNormal.ShortText.Color1 = Color.Maroon;
            this.lblTotalPrice.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPrice.Values.Text = "0";
            // lblBillsCount
            this.lblBillsCount.Location = new Point(460, 57);
            this.lblBillsCount.Name = "lblBillsCount";
            this.lblBillsCount.PaletteMode = PaletteMode.Office2010Silver;
            this.lblBillsCount.StateNormal.ShortText.Color1 = Color.Maroon;
            this.lblBillsCount.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBillsCount.Values.Text = "0";
            // btnSearch
            this.btnSearch.Location = new Point(620, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PaletteMode = PaletteMode.Office2010Silver;
            this.btnSearch.Size = new Size(120, 40);
            this.btnSearch.Values.Image = global::Project2.Properties.Resources.search_interface_symbol;
            this.btnSearch.Values.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 
            // 
            // FrmStatemeteDeletedBill
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.kryptonPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStatemeteDeletedBill";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Statement Of Deleted Bills";
            this.FormClosed += new FormClosedEventHandler(this.FrmStatemeteDeletedBill_FormClosed);
            this.Load += new System.EventHandler(this.FrmStatemeteDeletedBill_Load);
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
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel8;
        private KryptonDateTimePicker dateTimePickerFrom;
        private KryptonDateTimePicker dateTimePickerTo;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel lblTotalPrice;
        private KryptonLabel lblBillsCount;
        private KryptonButton btnSearch;
    }
}
