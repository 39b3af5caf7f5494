namespace Project2.Forms
{
    partial class FrmStatements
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatements));
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dataGridView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtSearchBillID = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ComboBoxItem = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ComboBoxCategory = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ComboBoxUserName = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dateTimePickerTo = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.dateTimePickerFrom = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblQuantity = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTotalDiscount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTotalPrice = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnPrint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClear = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.printDocumentBill = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocumentCategoryAndItem = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox2
            // 
            resources.ApplyResources(this.kryptonGroupBox2, "kryptonGroupBox2");
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // kryptonGroupBox2.Panel
            // 
            resources.ApplyResources(this.kryptonGroupBox2.Panel, "kryptonGroupBox2.Panel");
            this.kryptonGroupBox2.Panel.Controls.Add(this.dataGridView);
            this.kryptonGroupBox2.Values.Description = resources.GetString("kryptonGroupBox2.Values.Description");
            this.kryptonGroupBox2.Values.Heading = resources.GetString("kryptonGroupBox2.Values.Heading");
            this.kryptonGroupBox2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonGroupBox2.Values.ImageTransparentColor")));
            // 
            // dataGridView
            // 
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
            // 
            // kryptonGroupBox1
            // 
            resources.ApplyResources(this.kryptonGroupBox1, "kryptonGroupBox1");
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // kryptonGroupBox1.Panel
            // 
            resources.ApplyResources(this.kryptonGroupBox1.Panel, "kryptonGroupBox1.Panel");
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtSearchBillID);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ComboBoxItem);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ComboBoxCategory);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ComboBoxUserName);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.dateTimePickerTo);
            this.kryptonGroupBox1.Panel.Controls.Add(this.dateTimePickerFrom);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblQuantity);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblTotalDiscount);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblTotalPrice);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnPrint);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnClear);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnSearch);
            this.kryptonGroupBox1.Values.Description = resources.GetString("kryptonGroupBox1.Values.Description");
            this.kryptonGroupBox1.Values.Heading = resources.GetString("kryptonGroupBox1.Values.Heading");
            this.kryptonGroupBox1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonGroupBox1.Values.ImageTransparentColor")));
            // 
            // txtSearchBillID
            // 
            resources.ApplyResources(this.txtSearchBillID, "txtSearchBillID");
            this.txtSearchBillID.Name = "txtSearchBillID";
            this.txtSearchBillID.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.txtSearchBillID.TextChanged += new System.EventHandler(this.txtSearchBillID_TextChanged);
            // 
            // ComboBoxItem
            // 
            resources.ApplyResources(this.ComboBoxItem, "ComboBoxItem");
            this.ComboBoxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxItem.DropDownWidth = 198;
            this.ComboBoxItem.Name = "ComboBoxItem";
            this.ComboBoxItem.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.ComboBoxItem.SelectedIndexChanged += new System.EventHandler(this.ComboBoxItem_SelectedIndexChanged);
            // 
            // ComboBoxCategory
            // 
            resources.ApplyResources(this.ComboBoxCategory, "ComboBoxCategory");
            this.ComboBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCategory.DropDownWidth = 198;
            this.ComboBoxCategory.Name = "ComboBoxCategory";
            this.ComboBoxCategory.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.ComboBoxCategory.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCategory_SelectedIndexChanged);
            // 
            // ComboBoxUserName
            // 
            resources.ApplyResources(this.ComboBoxUserName, "ComboBoxUserName");
            this.ComboBoxUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxUserName.DropDownWidth = 198;
            this.ComboBoxUserName.Name = "ComboBoxUserName";
            this.ComboBoxUserName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.ComboBoxUserName.SelectedIndexChanged += new System.EventHandler(this.ComboBoxUserName_SelectedIndexChanged);
            // 
            // kryptonLabel12
            // 
            resources.ApplyResources(this.kryptonLabel12, "kryptonLabel12");
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel12.Values.ExtraText = resources.GetString("kryptonLabel12.Values.ExtraText");
            this.kryptonLabel12.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel12.Values.ImageTransparentColor")));
            this.kryptonLabel12.Values.Text = resources.GetString("kryptonLabel12.Values.Text");
            // 
            // kryptonLabel11
            // 
            resources.ApplyResources(this.kryptonLabel11, "kryptonLabel11");
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel11.Values.ExtraText = resources.GetString("kryptonLabel11.Values.ExtraText");
            this.kryptonLabel11.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel11.Values.ImageTransparentColor")));
            this.kryptonLabel11.Values.Text = resources.GetString("kryptonLabel11.Values.Text");
            // 
            // kryptonLabel10
            // 
            resources.ApplyResources(this.kryptonLabel10, "kryptonLabel10");
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel10.Values.ExtraText = resources.GetString("kryptonLabel10.Values.ExtraText");
            this.kryptonLabel10.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel10.Values.ImageTransparentColor")));
            this.kryptonLabel10.Values.Text = resources.GetString("kryptonLabel10.Values.Text");
            // 
            // kryptonLabel9
            // 
            resources.ApplyResources(this.kryptonLabel9, "kryptonLabel9");
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel9.Values.ExtraText = resources.GetString("kryptonLabel9.Values.ExtraText");
            this.kryptonLabel9.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel9.Values.ImageTransparentColor")));
            this.kryptonLabel9.Values.Text = resources.GetString("kryptonLabel9.Values.Text");
            // 
            // kryptonLabel7
            // 
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel7.Values.ExtraText = resources.GetString("kryptonLabel7.Values.ExtraText");
            this.kryptonLabel7.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel7.Values.ImageTransparentColor")));
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // dateTimePickerTo
            // 
            resources.ApplyResources(this.dateTimePickerTo, "dateTimePickerTo");
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // dateTimePickerFrom
            // 
            resources.ApplyResources(this.dateTimePickerFrom, "dateTimePickerFrom");
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // kryptonLabel8
            // 
            resources.ApplyResources(this.kryptonLabel8, "kryptonLabel8");
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel8.Values.ExtraText = resources.GetString("kryptonLabel8.Values.ExtraText");
            this.kryptonLabel8.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel8.Values.ImageTransparentColor")));
            this.kryptonLabel8.Values.Text = resources.GetString("kryptonLabel8.Values.Text");
            // 
            // kryptonLabel6
            // 
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel6.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.Values.ExtraText = resources.GetString("kryptonLabel6.Values.ExtraText");
            this.kryptonLabel6.Values.Image = global::Project2.Properties.Resources.boxes;
            this.kryptonLabel6.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel6.Values.ImageTransparentColor")));
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // kryptonLabel5
            // 
            resources.ApplyResources(this.kryptonLabel5, "kryptonLabel5");
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel5.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.Values.ExtraText = resources.GetString("kryptonLabel5.Values.ExtraText");
            this.kryptonLabel5.Values.Image = global::Project2.Properties.Resources.discount__1_;
            this.kryptonLabel5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel5.Values.ImageTransparentColor")));
            this.kryptonLabel5.Values.Text = resources.GetString("kryptonLabel5.Values.Text");
            // 
            // kryptonLabel4
            // 
            resources.ApplyResources(this.kryptonLabel4, "kryptonLabel4");
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonLabel4.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.Values.ExtraText = resources.GetString("kryptonLabel4.Values.ExtraText");
            this.kryptonLabel4.Values.Image = global::Project2.Properties.Resources.money_bag;
            this.kryptonLabel4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel4.Values.ImageTransparentColor")));
            this.kryptonLabel4.Values.Text = resources.GetString("kryptonLabel4.Values.Text");
            // 
            // lblQuantity
            // 
            resources.ApplyResources(this.lblQuantity, "lblQuantity");
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.lblQuantity.StateNormal.ShortText.Color1 = System.Drawing.Color.Maroon;
            this.lblQuantity.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantity.Values.ExtraText = resources.GetString("lblQuantity.Values.ExtraText");
            this.lblQuantity.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lblQuantity.Values.ImageTransparentColor")));
            this.lblQuantity.Values.Text = resources.GetString("lblQuantity.Values.Text");
            // 
            // lblTotalDiscount
            // 
            resources.ApplyResources(this.lblTotalDiscount, "lblTotalDiscount");
            this.lblTotalDiscount.Name = "lblTotalDiscount";
            this.lblTotalDiscount.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.lblTotalDiscount.StateNormal.ShortText.Color1 = System.Drawing.Color.Maroon;
            this.lblTotalDiscount.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDiscount.Values.ExtraText = resources.GetString("lblTotalDiscount.Values.ExtraText");
            this.lblTotalDiscount.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lblTotalDiscount.Values.ImageTransparentColor")));
            this.lblTotalDiscount.Values.Text = resources.GetString("lblTotalDiscount.Values.Text");
            // 
            // lblTotalPrice
            // 
            resources.ApplyResources(this.lblTotalPrice, "lblTotalPrice");
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.lblTotalPrice.StateNormal.ShortText.Color1 = System.Drawing.Color.Maroon;
            this.lblTotalPrice.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPrice.Values.ExtraText = resources.GetString("lblTotalPrice.Values.ExtraText");
            this.lblTotalPrice.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lblTotalPrice.Values.ImageTransparentColor")));
            this.lblTotalPrice.Values.Text = resources.GetString("lblTotalPrice.Values.Text");
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.btnPrint.Values.ExtraText = resources.GetString("btnPrint.Values.ExtraText");
            this.btnPrint.Values.Image = global::Project2.Properties.Resources.printer1;
            this.btnPrint.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnPrint.Values.ImageTransparentColor")));
            this.btnPrint.Values.Text = resources.GetString("btnPrint.Values.Text");
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.btnClear.Values.ExtraText = resources.GetString("btnClear.Values.ExtraText");
            this.btnClear.Values.Image = global::Project2.Properties.Resources.bin;
            this.btnClear.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnClear.Values.ImageTransparentColor")));
            this.btnClear.Values.Text = resources.GetString("btnClear.Values.Text");
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.btnSearch.Values.ExtraText = resources.GetString("btnSearch.Values.ExtraText");
            this.btnSearch.Values.Image = global::Project2.Properties.Resources.search_interface_symbol;
            this.btnSearch.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnSearch.Values.ImageTransparentColor")));
            this.btnSearch.Values.Text = resources.GetString("btnSearch.Values.Text");
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // kryptonPanel1
            // 
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            // 
            // printDocumentBill
            // 
            this.printDocumentBill.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printPreviewDialog
            // 
            resources.ApplyResources(this.printPreviewDialog, "printPreviewDialog");
            this.printPreviewDialog.Name = "printPreviewDialog";
            // 
            // printDocumentCategoryAndItem
            // 
            this.printDocumentCategoryAndItem.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentCategoryAndItem_PrintPage);
            // 
            // FrmStatements
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStatements";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStatements_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPrint;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClear;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalPrice;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblQuantity;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalDiscount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ComboBoxUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dateTimePickerTo;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dateTimePickerFrom;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSearchBillID;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ComboBoxItem;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ComboBoxCategory;
        private System.Drawing.Printing.PrintDocument printDocumentBill;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Drawing.Printing.PrintDocument printDocumentCategoryAndItem;
    }
}
