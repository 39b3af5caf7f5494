namespace Project2.Forms
{
    partial class FrmSales
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSales));
            this.kryptonGroupBox5 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btnExpanses = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCashBox = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnExit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalesDone = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.GroupBoxTime = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dataGridView = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.lblResult = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblBillNumber = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClearAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.lblBillAfterDiscount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblBiilBerforDiscount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.numericUpDownDicount = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.numericUpDownQuantity = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.btnSubstract = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddition = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btnClearQunatity = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn7 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn9 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn0 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn8 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.KryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.Panel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.Panel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.Panel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.Panel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.Panel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.Panel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tabPage7 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.Panel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tabPage5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPage3 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5.Panel)).BeginInit();
            this.kryptonGroupBox5.Panel.SuspendLayout();
            this.kryptonGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxTime.Panel)).BeginInit();
            this.GroupBoxTime.Panel.SuspendLayout();
            this.GroupBoxTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel1)).BeginInit();
            this.KryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroupBox5
            // 
            resources.ApplyResources(this.kryptonGroupBox5, "kryptonGroupBox5");
            this.kryptonGroupBox5.Name = "kryptonGroupBox5";
            this.kryptonGroupBox5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            // 
            // kryptonGroupBox5.Panel
            // 
            resources.ApplyResources(this.kryptonGroupBox5.Panel, "kryptonGroupBox5.Panel");
            this.kryptonGroupBox5.Panel.Controls.Add(this.btnExpanses);
            this.kryptonGroupBox5.Panel.Controls.Add(this.btnCashBox);
            this.kryptonGroupBox5.Panel.Controls.Add(this.btnExit);
            this.kryptonGroupBox5.Panel.Controls.Add(this.btnSalesDone);
            this.toolTip.SetToolTip(this.kryptonGroupBox5.Panel, resources.GetString("kryptonGroupBox5.Panel.ToolTip"));
            this.toolTip.SetToolTip(this.kryptonGroupBox5, resources.GetString("kryptonGroupBox5.ToolTip"));
            this.kryptonGroupBox5.Values.Description = resources.GetString("kryptonGroupBox5.Values.Description");
            this.kryptonGroupBox5.Values.Heading = resources.GetString("kryptonGroupBox5.Values.Heading");
            this.kryptonGroupBox5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonGroupBox5.Values.ImageTransparentColor")));
            // 
            // btnExpanses
            // 
            resources.ApplyResources(this.btnExpanses, "btnExpanses");
            this.btnExpanses.Name = "btnExpanses";
            this.btnExpanses.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btnExpanses, resources.GetString("btnExpanses.ToolTip"));
            this.btnExpanses.Values.ExtraText = resources.GetString("btnExpanses.Values.ExtraText");
            this.btnExpanses.Values.Image = global::Project2.Properties.Resources.expenses;
            this.btnExpanses.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnExpanses.Values.ImageTransparentColor")));
            this.btnExpanses.Values.Text = resources.GetString("btnExpanses.Values.Text");
            this.btnExpanses.Click += new System.EventHandler(this.btnExpanses_Click);
            // 
            // btnCashBox
            // 
            resources.ApplyResources(this.btnCashBox, "btnCashBox");
            this.btnCashBox.Name = "btnCashBox";
            this.btnCashBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btnCashBox, resources.GetString("btnCashBox.ToolTip"));
            this.btnCashBox.Values.ExtraText = resources.GetString("btnCashBox.Values.ExtraText");
            this.btnCashBox.Values.Image = global::Project2.Properties.Resources.cash_register__3_;
            this.btnCashBox.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnCashBox.Values.ImageTransparentColor")));
            this.btnCashBox.Values.Text = resources.GetString("btnCashBox.Values.Text");
            this.btnCashBox.Click += new System.EventHandler(this.btnCashBox_Click);
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btnExit, resources.GetString("btnExit.ToolTip"));
            this.btnExit.Values.ExtraText = resources.GetString("btnExit.Values.ExtraText");
            this.btnExit.Values.Image = global::Project2.Properties.Resources.cancel1;
            this.btnExit.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnExit.Values.ImageTransparentColor")));
            this.btnExit.Values.Text = resources.GetString("btnExit.Values.Text");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSalesDone
            // 
            resources.ApplyResources(this.btnSalesDone, "btnSalesDone");
            this.btnSalesDone.Name = "btnSalesDone";
            this.btnSalesDone.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btnSalesDone, resources.GetString("btnSalesDone.ToolTip"));
            this.btnSalesDone.Values.ExtraText = resources.GetString("btnSalesDone.Values.ExtraText");
            this.btnSalesDone.Values.Image = global::Project2.Properties.Resources.bag;
            this.btnSalesDone.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnSalesDone.Values.ImageTransparentColor")));
            this.btnSalesDone.Values.Text = resources.GetString("btnSalesDone.Values.Text");
            this.btnSalesDone.Click += new System.EventHandler(this.btnSalesDone_Click);
            // 
            // GroupBoxTime
            // 
            resources.ApplyResources(this.GroupBoxTime, "GroupBoxTime");
            this.GroupBoxTime.Name = "GroupBoxTime";
            this.GroupBoxTime.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            // 
            // GroupBoxTime.Panel
            // 
            resources.ApplyResources(this.GroupBoxTime.Panel, "GroupBoxTime.Panel");
            this.GroupBoxTime.Panel.Controls.Add(this.dataGridView);
            this.GroupBoxTime.Panel.Controls.Add(this.lblResult);
            this.GroupBoxTime.Panel.Controls.Add(this.kryptonLabel10);
            this.GroupBoxTime.Panel.Controls.Add(this.lblBillNumber);
            this.GroupBoxTime.Panel.Controls.Add(this.kryptonLabel7);
            this.GroupBoxTime.Panel.Controls.Add(this.btnClearAll);
            this.GroupBoxTime.Panel.Controls.Add(this.kryptonGroupBox4);
            this.GroupBoxTime.Panel.Controls.Add(this.kryptonGroupBox3);
            this.GroupBoxTime.Panel.Controls.Add(this.kryptonGroupBox2);
            this.toolTip.SetToolTip(this.GroupBoxTime.Panel, resources.GetString("GroupBoxTime.Panel.ToolTip"));
            this.toolTip.SetToolTip(this.GroupBoxTime, resources.GetString("GroupBoxTime.ToolTip"));
            this.GroupBoxTime.Values.Description = resources.GetString("GroupBoxTime.Values.Description");
            this.GroupBoxTime.Values.Heading = resources.GetString("GroupBoxTime.Values.Heading");
            this.GroupBoxTime.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("GroupBoxTime.Values.ImageTransparentColor")));
            // 
            // dataGridView
            // 
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolTip.SetToolTip(this.dataGridView, resources.GetString("dataGridView.ToolTip"));
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            this.dataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_KeyDown);
            // 
            // lblResult
            // 
            resources.ApplyResources(this.lblResult, "lblResult");
            this.lblResult.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lblResult.Name = "lblResult";
            this.lblResult.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.lblResult.StateCommon.ShortText.Color1 = System.Drawing.Color.Maroon;
            this.lblResult.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.lblResult, resources.GetString("lblResult.ToolTip"));
            this.lblResult.Values.ExtraText = resources.GetString("lblResult.Values.ExtraText");
            this.lblResult.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lblResult.Values.ImageTransparentColor")));
            this.lblResult.Values.Text = resources.GetString("lblResult.Values.Text");
            // 
            // kryptonLabel10
            // 
            resources.ApplyResources(this.kryptonLabel10, "kryptonLabel10");
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.kryptonLabel10, resources.GetString("kryptonLabel10.ToolTip"));
            this.kryptonLabel10.Values.ExtraText = resources.GetString("kryptonLabel10.Values.ExtraText");
            this.kryptonLabel10.Values.Image = global::Project2.Properties.Resources.invoice;
            this.kryptonLabel10.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel10.Values.ImageTransparentColor")));
            this.kryptonLabel10.Values.Text = resources.GetString("kryptonLabel10.Values.Text");
            // 
            // lblBillNumber
            // 
            resources.ApplyResources(this.lblBillNumber, "lblBillNumber");
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.lblBillNumber, resources.GetString("lblBillNumber.ToolTip"));
            this.lblBillNumber.Values.ExtraText = resources.GetString("lblBillNumber.Values.ExtraText");
            this.lblBillNumber.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lblBillNumber.Values.ImageTransparentColor")));
            this.lblBillNumber.Values.Text = resources.GetString("lblBillNumber.Values.Text");
            // 
            // kryptonLabel7
            // 
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabel7, resources.GetString("kryptonLabel7.ToolTip"));
            this.kryptonLabel7.Values.ExtraText = resources.GetString("kryptonLabel7.Values.ExtraText");
            this.kryptonLabel7.Values.Image = global::Project2.Properties.Resources.notepad;
            this.kryptonLabel7.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel7.Values.ImageTransparentColor")));
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btnClearAll, resources.GetString("btnClearAll.ToolTip"));
            this.btnClearAll.Values.ExtraText = resources.GetString("btnClearAll.Values.ExtraText");
            this.btnClearAll.Values.Image = global::Project2.Properties.Resources.bin;
            this.btnClearAll.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnClearAll.Values.ImageTransparentColor")));
            this.btnClearAll.Values.Text = resources.GetString("btnClearAll.Values.Text");
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // kryptonGroupBox4
            // 
            resources.ApplyResources(this.kryptonGroupBox4, "kryptonGroupBox4");
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            // 
            // kryptonGroupBox4.Panel
            // 
            resources.ApplyResources(this.kryptonGroupBox4.Panel, "kryptonGroupBox4.Panel");
            this.kryptonGroupBox4.Panel.Controls.Add(this.lblBillAfterDiscount);
            this.kryptonGroupBox4.Panel.Controls.Add(this.lblBiilBerforDiscount);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox4.Panel.Controls.Add(this.numericUpDownDicount);
            this.toolTip.SetToolTip(this.kryptonGroupBox4.Panel, resources.GetString("kryptonGroupBox4.Panel.ToolTip"));
            this.toolTip.SetToolTip(this.kryptonGroupBox4, resources.GetString("kryptonGroupBox4.ToolTip"));
            this.kryptonGroupBox4.Values.Description = resources.GetString("kryptonGroupBox4.Values.Description");
            this.kryptonGroupBox4.Values.Heading = resources.GetString("kryptonGroupBox4.Values.Heading");
            this.kryptonGroupBox4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonGroupBox4.Values.ImageTransparentColor")));
            // 
            // lblBillAfterDiscount
            // 
            resources.ApplyResources(this.lblBillAfterDiscount, "lblBillAfterDiscount");
            this.lblBillAfterDiscount.Name = "lblBillAfterDiscount";
            this.lblBillAfterDiscount.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            this.toolTip.SetToolTip(this.lblBillAfterDiscount, resources.GetString("lblBillAfterDiscount.ToolTip"));
            this.lblBillAfterDiscount.Values.ExtraText = resources.GetString("lblBillAfterDiscount.Values.ExtraText");
            this.lblBillAfterDiscount.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lblBillAfterDiscount.Values.ImageTransparentColor")));
            this.lblBillAfterDiscount.Values.Text = resources.GetString("lblBillAfterDiscount.Values.Text");
            // 
            // lblBiilBerforDiscount
            // 
            resources.ApplyResources(this.lblBiilBerforDiscount, "lblBiilBerforDiscount");
            this.lblBiilBerforDiscount.Name = "lblBiilBerforDiscount";
            this.lblBiilBerforDiscount.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.lblBiilBerforDiscount, resources.GetString("lblBiilBerforDiscount.ToolTip"));
            this.lblBiilBerforDiscount.Values.ExtraText = resources.GetString("lblBiilBerforDiscount.Values.ExtraText");
            this.lblBiilBerforDiscount.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lblBiilBerforDiscount.Values.ImageTransparentColor")));
            this.lblBiilBerforDiscount.Values.Text = resources.GetString("lblBiilBerforDiscount.Values.Text");
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            this.toolTip.SetToolTip(this.kryptonLabel2, resources.GetString("kryptonLabel2.ToolTip"));
            this.kryptonLabel2.Values.ExtraText = resources.GetString("kryptonLabel2.Values.ExtraText");
            this.kryptonLabel2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel2.Values.ImageTransparentColor")));
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.kryptonLabel1, resources.GetString("kryptonLabel1.ToolTip"));
            this.kryptonLabel1.Values.ExtraText = resources.GetString("kryptonLabel1.Values.ExtraText");
            this.kryptonLabel1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel1.Values.ImageTransparentColor")));
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // numericUpDownDicount
            // 
            resources.ApplyResources(this.numericUpDownDicount, "numericUpDownDicount");
            this.numericUpDownDicount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDicount.Name = "numericUpDownDicount";
            this.numericUpDownDicount.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.numericUpDownDicount, resources.GetString("numericUpDownDicount.ToolTip"));
            this.numericUpDownDicount.ValueChanged += new System.EventHandler(this.numericUpDownDicount_ValueChanged);
            // 
            // kryptonGroupBox3
            // 
            resources.ApplyResources(this.kryptonGroupBox3, "kryptonGroupBox3");
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            this.kryptonGroupBox3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            // 
            // kryptonGroupBox3.Panel
            // 
            resources.ApplyResources(this.kryptonGroupBox3.Panel, "kryptonGroupBox3.Panel");
            this.kryptonGroupBox3.Panel.Controls.Add(this.numericUpDownQuantity);
            this.kryptonGroupBox3.Panel.Controls.Add(this.btnSubstract);
            this.kryptonGroupBox3.Panel.Controls.Add(this.btnAddition);
            this.toolTip.SetToolTip(this.kryptonGroupBox3.Panel, resources.GetString("kryptonGroupBox3.Panel.ToolTip"));
            this.toolTip.SetToolTip(this.kryptonGroupBox3, resources.GetString("kryptonGroupBox3.ToolTip"));
            this.kryptonGroupBox3.Values.Description = resources.GetString("kryptonGroupBox3.Values.Description");
            this.kryptonGroupBox3.Values.Heading = resources.GetString("kryptonGroupBox3.Values.Heading");
            this.kryptonGroupBox3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonGroupBox3.Values.ImageTransparentColor")));
            // 
            // numericUpDownQuantity
            // 
            resources.ApplyResources(this.numericUpDownQuantity, "numericUpDownQuantity");
            this.numericUpDownQuantity.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownQuantity.Name = "numericUpDownQuantity";
            this.numericUpDownQuantity.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.numericUpDownQuantity, resources.GetString("numericUpDownQuantity.ToolTip"));
            // 
            // btnSubstract
            // 
            resources.ApplyResources(this.btnSubstract, "btnSubstract");
            this.btnSubstract.Name = "btnSubstract";
            this.btnSubstract.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btnSubstract, resources.GetString("btnSubstract.ToolTip"));
            this.btnSubstract.Values.ExtraText = resources.GetString("btnSubstract.Values.ExtraText");
            this.btnSubstract.Values.Image = global::Project2.Properties.Resources.minus;
            this.btnSubstract.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnSubstract.Values.ImageTransparentColor")));
            this.btnSubstract.Values.Text = resources.GetString("btnSubstract.Values.Text");
            this.btnSubstract.Click += new System.EventHandler(this.btnSubstract_Click);
            // 
            // btnAddition
            // 
            resources.ApplyResources(this.btnAddition, "btnAddition");
            this.btnAddition.Name = "btnAddition";
            this.btnAddition.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btnAddition, resources.GetString("btnAddition.ToolTip"));
            this.btnAddition.Values.ExtraText = resources.GetString("btnAddition.Values.ExtraText");
            this.btnAddition.Values.Image = global::Project2.Properties.Resources.addition__1_;
            this.btnAddition.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnAddition.Values.ImageTransparentColor")));
            this.btnAddition.Values.Text = resources.GetString("btnAddition.Values.Text");
            this.btnAddition.Click += new System.EventHandler(this.btnAddition_Click);
            // 
            // kryptonGroupBox2
            // 
            resources.ApplyResources(this.kryptonGroupBox2, "kryptonGroupBox2");
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            // 
            // kryptonGroupBox2.Panel
            // 
            resources.ApplyResources(this.kryptonGroupBox2.Panel, "kryptonGroupBox2.Panel");
            this.kryptonGroupBox2.Panel.Controls.Add(this.btnClearQunatity);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn3);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn7);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn6);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn9);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn0);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn2);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn5);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn8);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn4);
            this.kryptonGroupBox2.Panel.Controls.Add(this.btn1);
            this.toolTip.SetToolTip(this.kryptonGroupBox2.Panel, resources.GetString("kryptonGroupBox2.Panel.ToolTip"));
            this.toolTip.SetToolTip(this.kryptonGroupBox2, resources.GetString("kryptonGroupBox2.ToolTip"));
            this.kryptonGroupBox2.Values.Description = resources.GetString("kryptonGroupBox2.Values.Description");
            this.kryptonGroupBox2.Values.Heading = resources.GetString("kryptonGroupBox2.Values.Heading");
            this.kryptonGroupBox2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonGroupBox2.Values.ImageTransparentColor")));
            // 
            // btnClearQunatity
            // 
            resources.ApplyResources(this.btnClearQunatity, "btnClearQunatity");
            this.btnClearQunatity.Name = "btnClearQunatity";
            this.btnClearQunatity.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btnClearQunatity, resources.GetString("btnClearQunatity.ToolTip"));
            this.btnClearQunatity.Values.ExtraText = resources.GetString("btnClearQunatity.Values.ExtraText");
            this.btnClearQunatity.Values.Image = global::Project2.Properties.Resources.bin;
            this.btnClearQunatity.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnClearQunatity.Values.ImageTransparentColor")));
            this.btnClearQunatity.Values.Text = resources.GetString("btnClearQunatity.Values.Text");
            this.btnClearQunatity.Click += new System.EventHandler(this.btnClearQunatity_Click);
            // 
            // btn3
            // 
            resources.ApplyResources(this.btn3, "btn3");
            this.btn3.Name = "btn3";
            this.btn3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn3, resources.GetString("btn3.ToolTip"));
            this.btn3.Values.ExtraText = resources.GetString("btn3.Values.ExtraText");
            this.btn3.Values.Image = global::Project2.Properties.Resources.three;
            this.btn3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn3.Values.ImageTransparentColor")));
            this.btn3.Values.Text = resources.GetString("btn3.Values.Text");
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn7
            // 
            resources.ApplyResources(this.btn7, "btn7");
            this.btn7.Name = "btn7";
            this.btn7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn7, resources.GetString("btn7.ToolTip"));
            this.btn7.Values.ExtraText = resources.GetString("btn7.Values.ExtraText");
            this.btn7.Values.Image = global::Project2.Properties.Resources._7;
            this.btn7.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn7.Values.ImageTransparentColor")));
            this.btn7.Values.Text = resources.GetString("btn7.Values.Text");
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn6
            // 
            resources.ApplyResources(this.btn6, "btn6");
            this.btn6.Name = "btn6";
            this.btn6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn6, resources.GetString("btn6.ToolTip"));
            this.btn6.Values.ExtraText = resources.GetString("btn6.Values.ExtraText");
            this.btn6.Values.Image = global::Project2.Properties.Resources._6;
            this.btn6.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn6.Values.ImageTransparentColor")));
            this.btn6.Values.Text = resources.GetString("btn6.Values.Text");
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btn9
            // 
            resources.ApplyResources(this.btn9, "btn9");
            this.btn9.Name = "btn9";
            this.btn9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn9, resources.GetString("btn9.ToolTip"));
            this.btn9.Values.ExtraText = resources.GetString("btn9.Values.ExtraText");
            this.btn9.Values.Image = global::Project2.Properties.Resources._9;
            this.btn9.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn9.Values.ImageTransparentColor")));
            this.btn9.Values.Text = resources.GetString("btn9.Values.Text");
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn0
            // 
            resources.ApplyResources(this.btn0, "btn0");
            this.btn0.Name = "btn0";
            this.btn0.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn0, resources.GetString("btn0.ToolTip"));
            this.btn0.Values.ExtraText = resources.GetString("btn0.Values.ExtraText");
            this.btn0.Values.Image = global::Project2.Properties.Resources.zero;
            this.btn0.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn0.Values.ImageTransparentColor")));
            this.btn0.Values.Text = resources.GetString("btn0.Values.Text");
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn2
            // 
            resources.ApplyResources(this.btn2, "btn2");
            this.btn2.Name = "btn2";
            this.btn2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn2, resources.GetString("btn2.ToolTip"));
            this.btn2.Values.ExtraText = resources.GetString("btn2.Values.ExtraText");
            this.btn2.Values.Image = global::Project2.Properties.Resources._2;
            this.btn2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn2.Values.ImageTransparentColor")));
            this.btn2.Values.Text = resources.GetString("btn2.Values.Text");
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn5
            // 
            resources.ApplyResources(this.btn5, "btn5");
            this.btn5.Name = "btn5";
            this.btn5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn5, resources.GetString("btn5.ToolTip"));
            this.btn5.Values.ExtraText = resources.GetString("btn5.Values.ExtraText");
            this.btn5.Values.Image = global::Project2.Properties.Resources.five;
            this.btn5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn5.Values.ImageTransparentColor")));
            this.btn5.Values.Text = resources.GetString("btn5.Values.Text");
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btn8
            // 
            resources.ApplyResources(this.btn8, "btn8");
            this.btn8.Name = "btn8";
            this.btn8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn8, resources.GetString("btn8.ToolTip"));
            this.btn8.Values.ExtraText = resources.GetString("btn8.Values.ExtraText");
            this.btn8.Values.Image = global::Project2.Properties.Resources._8;
            this.btn8.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn8.Values.ImageTransparentColor")));
            this.btn8.Values.Text = resources.GetString("btn8.Values.Text");
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn4
            // 
            resources.ApplyResources(this.btn4, "btn4");
            this.btn4.Name = "btn4";
            this.btn4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn4, resources.GetString("btn4.ToolTip"));
            this.btn4.Values.ExtraText = resources.GetString("btn4.Values.ExtraText");
            this.btn4.Values.Image = global::Project2.Properties.Resources._4;
            this.btn4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn4.Values.ImageTransparentColor")));
            this.btn4.Values.Text = resources.GetString("btn4.Values.Text");
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn1
            // 
            resources.ApplyResources(this.btn1, "btn1");
            this.btn1.Name = "btn1";
            this.btn1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.btn1, resources.GetString("btn1.ToolTip"));
            this.btn1.Values.ExtraText = resources.GetString("btn1.Values.ExtraText");
            this.btn1.Values.Image = global::Project2.Properties.Resources.one;
            this.btn1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btn1.Values.ImageTransparentColor")));
            this.btn1.Values.Text = resources.GetString("btn1.Values.Text");
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // KryptonPanel1
            // 
            resources.ApplyResources(this.KryptonPanel1, "KryptonPanel1");
            this.KryptonPanel1.Controls.Add(this.Panel7);
            this.KryptonPanel1.Controls.Add(this.Panel6);
            this.KryptonPanel1.Controls.Add(this.Panel5);
            this.KryptonPanel1.Controls.Add(this.Panel4);
            this.KryptonPanel1.Controls.Add(this.Panel3);
            this.KryptonPanel1.Controls.Add(this.Panel2);
            this.KryptonPanel1.Controls.Add(this.tabPage7);
            this.KryptonPanel1.Controls.Add(this.tabPage1);
            this.KryptonPanel1.Controls.Add(this.tabPage4);
            this.KryptonPanel1.Controls.Add(this.tabPage2);
            this.KryptonPanel1.Controls.Add(this.tabPage6);
            this.KryptonPanel1.Controls.Add(this.Panel1);
            this.KryptonPanel1.Controls.Add(this.tabPage5);
            this.KryptonPanel1.Controls.Add(this.kryptonGroupBox5);
            this.KryptonPanel1.Controls.Add(this.tabPage3);
            this.KryptonPanel1.Controls.Add(this.GroupBoxTime);
            this.KryptonPanel1.Name = "KryptonPanel1";
            this.KryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.KryptonPanel1, resources.GetString("KryptonPanel1.ToolTip"));
            // 
            // Panel7
            // 
            resources.ApplyResources(this.Panel7, "Panel7");
            this.Panel7.Name = "Panel7";
            this.Panel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.Panel7, resources.GetString("Panel7.ToolTip"));
            // 
            // Panel6
            // 
            resources.ApplyResources(this.Panel6, "Panel6");
            this.Panel6.Name = "Panel6";
            this.Panel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.Panel6, resources.GetString("Panel6.ToolTip"));
            // 
            // Panel5
            // 
            resources.ApplyResources(this.Panel5, "Panel5");
            this.Panel5.Name = "Panel5";
            this.Panel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.Panel5, resources.GetString("Panel5.ToolTip"));
            // 
            // Panel4
            // 
            resources.ApplyResources(this.Panel4, "Panel4");
            this.Panel4.Name = "Panel4";
            this.Panel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.Panel4, resources.GetString("Panel4.ToolTip"));
            // 
            // Panel3
            // 
            resources.ApplyResources(this.Panel3, "Panel3");
            this.Panel3.Name = "Panel3";
            this.Panel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.Panel3, resources.GetString("Panel3.ToolTip"));
            // 
            // Panel2
            // 
            resources.ApplyResources(this.Panel2, "Panel2");
            this.Panel2.Name = "Panel2";
            this.Panel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.Panel2, resources.GetString("Panel2.ToolTip"));
            // 
            // tabPage7
            // 
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.tabPage7, resources.GetString("tabPage7.ToolTip"));
            this.tabPage7.Values.ExtraText = resources.GetString("tabPage7.Values.ExtraText");
            this.tabPage7.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("tabPage7.Values.ImageTransparentColor")));
            this.tabPage7.Values.Text = resources.GetString("tabPage7.Values.Text");
            this.tabPage7.Click += new System.EventHandler(this.tabPage7_Click);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.Values.ExtraText = resources.GetString("tabPage1.Values.ExtraText");
            this.tabPage1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("tabPage1.Values.ImageTransparentColor")));
            this.tabPage1.Values.Text = resources.GetString("tabPage1.Values.Text");
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.tabPage4, resources.GetString("tabPage4.ToolTip"));
            this.tabPage4.Values.ExtraText = resources.GetString("tabPage4.Values.ExtraText");
            this.tabPage4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("tabPage4.Values.ImageTransparentColor")));
            this.tabPage4.Values.Text = resources.GetString("tabPage4.Values.Text");
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            this.tabPage2.Values.ExtraText = resources.GetString("tabPage2.Values.ExtraText");
            this.tabPage2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("tabPage2.Values.ImageTransparentColor")));
            this.tabPage2.Values.Text = resources.GetString("tabPage2.Values.Text");
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // tabPage6
            // 
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.tabPage6, resources.GetString("tabPage6.ToolTip"));
            this.tabPage6.Values.ExtraText = resources.GetString("tabPage6.Values.ExtraText");
            this.tabPage6.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("tabPage6.Values.ImageTransparentColor")));
            this.tabPage6.Values.Text = resources.GetString("tabPage6.Values.Text");
            this.tabPage6.Click += new System.EventHandler(this.tabPage6_Click);
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.Name = "Panel1";
            this.Panel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.Panel1, resources.GetString("Panel1.ToolTip"));
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.tabPage5, resources.GetString("tabPage5.ToolTip"));
            this.tabPage5.Values.ExtraText = resources.GetString("tabPage5.Values.ExtraText");
            this.tabPage5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("tabPage5.Values.ImageTransparentColor")));
            this.tabPage5.Values.Text = resources.GetString("tabPage5.Values.Text");
            this.tabPage5.Click += new System.EventHandler(this.tabPage5_Click);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.toolTip.SetToolTip(this.tabPage3, resources.GetString("tabPage3.ToolTip"));
            this.tabPage3.Values.ExtraText = resources.GetString("tabPage3.Values.ExtraText");
            this.tabPage3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("tabPage3.Values.ImageTransparentColor")));
            this.tabPage3.Values.Text = resources.GetString("tabPage3.Values.Text");
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // kryptonPage3
            // 
            resources.ApplyResources(this.kryptonPage3, "kryptonPage3");
            this.kryptonPage3.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage3.Flags = 65534;
            this.kryptonPage3.LastVisibleSet = true;
            this.kryptonPage3.Name = "kryptonPage3";
            this.toolTip.SetToolTip(this.kryptonPage3, resources.GetString("kryptonPage3.ToolTip"));
            this.kryptonPage3.UniqueName = "B855FE577E6144F6F398A6C3F6F89B03";
            // 
            // printPreviewDialog
            // 
            resources.ApplyResources(this.printPreviewDialog, "printPreviewDialog");
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.toolTip.SetToolTip(this.printPreviewDialog, resources.GetString("printPreviewDialog.ToolTip"));
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FrmSales
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.KryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSales";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSales_FormClosed);
            this.Load += new System.EventHandler(this.FrmSales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5.Panel)).EndInit();
            this.kryptonGroupBox5.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).EndInit();
            this.kryptonGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxTime.Panel)).EndInit();
            this.GroupBoxTime.Panel.ResumeLayout(false);
            this.GroupBoxTime.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxTime)).EndInit();
            this.GroupBoxTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).EndInit();
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KryptonPanel1)).EndInit();
            this.KryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Panel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel KryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox GroupBoxTime;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dataGridView;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClearQunatity;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn0;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn8;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalesDone;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblBillAfterDiscount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblBiilBerforDiscount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown numericUpDownDicount;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown numericUpDownQuantity;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSubstract;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddition;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage3;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnExpanses;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCashBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnExit;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClearAll;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblResult;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblBillNumber;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.Timer timer;
        private ComponentFactory.Krypton.Toolkit.KryptonButton tabPage7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton tabPage6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton tabPage3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton tabPage5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton tabPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton tabPage4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton tabPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel Panel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel Panel6;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel Panel7;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel Panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel Panel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel Panel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel Panel1;
    }
}
