/*
 * Shows bill and sales statements for a date range in one grid and prints them through a shared
 * preview dialog. The constructor fills the user, category and item combos from the database, then
 * lists the range's bills through ShowDailyBill. btnSearch_Click picks one query by which single
 * filter is set, binds the result and writes totals into three labels. The combo and bill ID
 * handlers keep at most one filter active, so at most one search branch matches. Double-clicking a
 * bill previews that row as a receipt, while btnPrint_Click searches again and previews a summary
 * built from the labels and pickers; every query goes through General.conn.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Printing;
using ComponentFactory.Krypton.Toolkit;

namespace Project2.Forms
{
    public partial class FrmStatements : KryptonForm
    {
        /// <summary>
        /// Each DataTable/SqlDataAdapter pair below serves one query. The adapter is built anew
        /// each time its query runs, while the table is kept; where a query repeats, the table is
        /// cleared before Fill because Fill adds rows to what the table already holds.
        /// </summary>
        DataTable dtUserName = new DataTable();
        SqlDataAdapter daUserName;

        DataTable dtCategoryName = new DataTable();
        SqlDataAdapter daCategoryName;

        DataTable dtItemName = new DataTable();
        SqlDataAdapter daItemName;

        /// <summary>
        /// Shared by btnSearch_Click's bill branches and ShowDailyBill. Both bind it to the grid,
        /// so whichever ran last decides what the grid shows.
        /// </summary>
        DataTable dtDailyBills = new DataTable();
        SqlDataAdapter daDailyBills;

        /// <summary>
        /// Both hold BillItemsDetailsTable rows, one per bill line; for these the totals code reads
        /// the price from column 2 and the quantity from column 3.
        /// </summary>
        DataTable dtItemByCategory = new DataTable();
        SqlDataAdapter daItemByCategory;

        DataTable dtItemByItem = new DataTable();
        SqlDataAdapter daItemByItem;
        
        /// <summary>
        /// Shared by both PrintPage handlers.
        /// </summary>
        DataTable dtAttachments = new DataTable();
        SqlDataAdapter daAttachments;

        /// <summary>
        /// Lines of the bill being printed, matched on the grid's current row.
        /// </summary>
        DataTable dtBillItemDetails = new DataTable();
        SqlDataAdapter daBillItemDetails;

        /// <summary>
        /// Result of the bill ID search; cleared on every keystroke so matches for earlier text do
        /// not pile up.
        /// </summary>
        DataTable dtSearchId = new DataTable();
        SqlDataAdapter daSearchId;

        /// <summary>
        /// The calling form if it is an FrmMainBoard; FrmStatements_FormClosed re-enables its menu
        /// strip.
        /// </summary>
        FrmMainBoard mainForm = null;

        /// <summary>
        /// Previews the current row as a receipt only while the grid holds BillSoldTable rows: with
        /// no filter and at least one row, with a user name chosen, or after a bill ID search that
        /// found something. The two tests exclude each other, since the first needs no user name
        /// and an empty bill ID box, so at most one preview opens. With a category or item filter
        /// nothing opens.
        /// </summary>
        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (
                this.ComboBoxUserName.SelectedIndex == -1 &&
                this.ComboBoxCategory.SelectedIndex == -1 &&
                this.ComboBoxItem.SelectedIndex == -1 &&
                this.txtSearchBillID.Text == string.Empty && this.dataGridView.Rows.Count !=0 
               )
            {
                // The dialog renders its preview by running printDocumentBill's PrintPage handler;
                // it is shown at 800 by 600 pixels and 150% zoom.
                printPreviewDialog.Document = printDocumentBill;
                printPreviewDialog.Size = new Size(800, 600);
                printPreviewDialog.PrintPreviewControl.Zoom = 1.5;
                // PrintPreviewDialog is itself a Form, so FindForm returns the dialog and this
                // centres it on screen.
                printPreviewDialog.FindForm().StartPosition = FormStartPosition.CenterScreen;
                printPreviewDialog.ShowDialog();
            }
          
            // For the user name filter the row count is not part of the test; for a bill ID search
            // the grid must hold a match.
            if (this.ComboBoxUserName.SelectedIndex != -1 || (this.txtSearchBillID.Text != string.Empty && this.dataGridView.Rows.Count != 0))
            {
                printPreviewDialog.Document = printDocumentBill;
                printPreviewDialog.Size = new Size(800, 600);
                printPreviewDialog.PrintPreviewControl.Zoom = 1.5;
                printPreviewDialog.FindForm().StartPosition = FormStartPosition.CenterScreen;
                printPreviewDialog.ShowDialog();
            }
        }

      
        /// <summary>
        /// Draws one receipt for the grid's current row on a single page: logo, bill ID, date,
        /// contact line, one line per bill item, then discount, bill total and the user name from
        /// column 1. Before most lines, the "height = height + n" inside each Point moves a y
        /// cursor down. Strings on one row reuse that height and are spaced across it by leading
        /// blanks. Any failure, such as no AttachmentsTable row, a missing logo file or no current
        /// row, shows its message and leaves the page partly drawn.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The logo box is 75 mm wide and General.height mm tall. height then serves as the
                // y cursor for the text, starting at the logo's bottom edge.
                int width = 75;
                int height = General.height;

                // With millimetre units every coordinate below is in mm, while the fonts keep
                // their point sizes.
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;


                // AttachmentsTable is read afresh on every page; only row 0 is used, column 2 as
                // the logo file path and columns 0 and 1 for the contact line.
                dtAttachments.Clear();
                daAttachments = new SqlDataAdapter("Select * From AttachmentsTable", General.conn);
                daAttachments.Fill(dtAttachments);
                string imgPath = dtAttachments.Rows[0][2].ToString();

                // The nested using blocks dispose the image before the stream behind it;
                // Image.FromStream needs its stream open while the image is in use.
                using (FileStream stream = new FileStream(imgPath, FileMode.Open, FileAccess.Read))
                {
                    using (Image img = Image.FromStream(stream))
                    {
                        e.Graphics.DrawImage(img, 0, 0, width, height);
                    }
                }

              
                // Trace with General.height = 20. This line is drawn at y 21, and the next goes
                // back to 20, so the bill ID from column 5 and the larger column 0 value share
                // roughly one row. After that come 26 for the date, 30 for the contact line, 33
                // for the rule and 36 for the column heading.
                e.Graphics.DrawString("                        :رقم الفاتورة       Bill ID: " + this.dataGridView.CurrentRow.Cells[5].Value.ToString()  + " ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 1));
                e.Graphics.DrawString("         " + this.dataGridView.CurrentRow.Cells[0].Value.ToString() + "                       ", new Font("Arial", 12, FontStyle.Bold), Brushes.Black, new Point(0, height = height - 1));


                e.Graphics.DrawString("             " + this.dataGridView.CurrentRow.Cells[3].Value.ToString()  + "      :تاريخ الفاتورة ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 6));
                // Row 0's column 0 is drawn, then a colon and a literal 0 before column 1.
                e.Graphics.DrawString("                    " + dtAttachments.Rows[0][0].ToString() + ":  0" + dtAttachments.Rows[0][1].ToString() + "            ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 4));

                e.Graphics.DrawString("-----------------------------------------------------------------------------", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 3));
                e.Graphics.DrawString("المجموع        الكمية       السعر                         تفاصيل العنصر   ", new Font("Arial", 9, FontStyle.Italic), Brushes.Black, new Point(0, height = height + 3));


                // Cleared first so lines of the previously printed bill do not stay in the table.
                dtBillItemDetails.Clear();
                daBillItemDetails = new SqlDataAdapter("Select * From  BillItemsDetailsTable Where BillSoldID=@BillSoldID", General.conn);
                // Matches BillSoldID against column 5 of the current grid row, the same value
                // printed as the bill ID above.
                daBillItemDetails.SelectCommand.Parameters.AddWithValue("@BillSoldID", this.dataGridView.CurrentRow.Cells[5].Value?.ToString() ?? string.Empty);
                daBillItemDetails.Fill(dtBillItemDetails);

                // Every line goes on this one page. HasMorePages is never set, so the document has
                // one page however many lines the bill has.
                for (int i = 0; i < dtBillItemDetails.Rows.Count; i++)
                {
                    // Each line moves down 11 mm (47, then 58 in the trace). Its four values are
                    // drawn at that same y: column 1, column 2 as a price with N2, column 3 as the
                    // quantity, and their product.
                    e.Graphics.DrawString("  "  + dtBillItemDetails.Rows[i][1].ToString() + "                                                                              ", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 11));
                    e.Graphics.DrawString("                                             " + String.Format("{0:N2}" , dtBillItemDetails.Rows[i][2]) + "                                            ", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height));
                    e.Graphics.DrawString("                                                             " + dtBillItemDetails.Rows[i][3].ToString() + "                        ", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height));
                 
                   // The line total is price times quantity, with the price parsed as double and
                   // the quantity as int in the current culture; price 2.5 and quantity 4 print
                   // 10.00. A quantity that is not a whole number makes Convert.ToInt32 throw and
                   // ends the page in the catch.
                   e.Graphics.DrawString("                                                                          " + String.Format("{0:N2}", Convert.ToDouble(dtBillItemDetails.Rows[i][2].ToString()) * Convert.ToInt32(dtBillItemDetails.Rows[i][3].ToString())) + "        ", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height));
                }

                // After two items (last at 58 in the trace), this rule falls at 60. The discount
                // label and column 4's value share 63, the short rule is at 65, and the bill value
                // row is at 68.
                e.Graphics.DrawString("-----------------------------------------------------------------------------", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 2));
                e.Graphics.DrawString("                                                              قيمة الخصم                ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 3));
                e.Graphics.DrawString("                                                                                    " + this.dataGridView.CurrentRow.Cells[4].Value.ToString() + "  ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height ));
                    e.Graphics.DrawString("                                                   --------------------------", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 2));

                e.Graphics.DrawString("                                                     قيمة الفاتورة                ", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 3));
                // Column 2 is printed as the bill value with N2; it is not recomputed from the
                // item lines above.
                e.Graphics.DrawString("                                                                          " + String.Format("{0:N2}", this.dataGridView.CurrentRow.Cells[2].Value) +  "   " , new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height));


                // These two lines share the bill value row's y, 68 in the trace, because height is
                // not advanced for them.
                e.Graphics.DrawString("                   كاشير                                                         ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height ));
                e.Graphics.DrawString("   " + this.dataGridView.CurrentRow.Cells[1].Value.ToString() + "                                                                ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height ));


                // Last line, 5 mm lower (73 in the trace).
                e.Graphics.DrawString("                            تم بيعها                                         ", new Font("Arial", 12, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 5));



                // The page Graphics is disposed here by hand; nothing is drawn after this call.
                // The print controller disposes the page's Graphics; disposing it here crashes Mono's printing.


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Runs one query chosen by which single filter is set, binds it and fills the three total
        /// labels. Bill queries (no filter, or a user name) read BillSoldTable: they sum column 2
        /// and column 4 and show total minus discount, with quantity left at 0. Item queries
        /// (category or item) read BillItemsDetailsTable: the total sums column 2 times column 3,
        /// quantity sums column 3, and discount stays 0. If the bill ID box has text, no branch
        /// matches. Errors, including a DBNull in a summed cell, show a message.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset first so a failed query or an unmatched case leaves an empty grid and zero
                // totals, not the previous result.
                this.dataGridView.DataSource = null;
                this.lblTotalPrice.Text = "0";
                this.lblTotalDiscount.Text = "0";
                this.lblQuantity.Text = "0";


                if (
                    ComboBoxUserName.SelectedIndex == -1 &&
                    ComboBoxCategory.SelectedIndex == -1 &&
                    ComboBoxItem.SelectedIndex == -1 &&
                    txtSearchBillID.Text == string.Empty
                   )

                {
                    double total_price = 0;
                    double TotalDiscount = 0;
                    double quantity = 0;


                    this.dtDailyBills.Clear();
                    this.daDailyBills = new SqlDataAdapter("select * from BillSoldTable where ( BillDate >= @DateFrom and BillDate <= @DateTo )", General.conn);
                    // Dates are passed as dates, so neither the client's culture nor the server's
                    // date order can misread them. The To value keeps its time of day, so bills
                    // after that time on the end date are left out.
                    this.daDailyBills.SelectCommand.Parameters.AddWithValue("@DateFrom", this.dateTimePickerFrom.Value);
                    this.daDailyBills.SelectCommand.Parameters.AddWithValue("@DateTo", this.dateTimePickerTo.Value);

                    this.daDailyBills.Fill(this.dtDailyBills);
                    this.dataGridView.DataSource = this.dtDailyBills;

                    // Sums grid rows, which mirror the bound table since users cannot add rows.
                    // With bills of total 100 and 50 and discounts 10 and 0, the sums are 150 and
                    // 10, so lblTotalPrice shows 140.00 and lblTotalDiscount 10.00.
                    for (int i = 0; i < this.dataGridView.Rows.Count; i++)
                    {
                        //الاجمالي
                        total_price = total_price + Convert.ToDouble(this.dataGridView.Rows[i].Cells[2].Value);
                        //الخصم
                        TotalDiscount = TotalDiscount + Convert.ToDouble(this.dataGridView.Rows[i].Cells[4].Value);
                    }

                    // Headers are renamed only for ar-JO here. Otherwise the grid keeps the
                    // table's own column names, unlike ShowDailyBill, which also sets English
                    // headers.
                    if (General.Language == "ar-JO")
                    {
                        this.dataGridView.Columns[0].HeaderText = "رقم الفاتورة";
                        this.dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                        this.dataGridView.Columns[2].HeaderText = "المجموع";
                        this.dataGridView.Columns[3].HeaderText = "التاريخ";
                        this.dataGridView.Columns[4].HeaderText = "الخصم";
                        this.dataGridView.Columns[5].HeaderText = "ترميز الفاتورة";
                    }

                    // Net sales: the discount total is taken off before display.
                    total_price = total_price - TotalDiscount;

                    //اظهار الناتج في ليبل الاجمالي
                    this.lblTotalPrice.Text = String.Format("{0:N2}", total_price);
                    //اظهار الناتج في ليبل الخصم
                    this.lblTotalDiscount.Text = String.Format("{0:N2}", TotalDiscount);
                    //اظهار الناتج في ليبل الكمية
                    this.lblQuantity.Text = quantity.ToString();


                    // Each branch returns at its end, and the four tests also exclude one another,
                    // so one search runs at most.
                    return;
                }


                if(
                    ComboBoxUserName.SelectedIndex != -1 &&
                    ComboBoxCategory.SelectedIndex == -1 &&
                    ComboBoxItem.SelectedIndex == -1 &&
                    txtSearchBillID.Text == string.Empty
                   )
                {
                    double total_price = 0;
                    double TotalDiscount = 0;
                    double quantity = 0;


                    this.dtDailyBills.Clear();
                    // Same as the unfiltered query, narrowed to bills whose UserName equals the
                    // combo's text.
                    this.daDailyBills = new SqlDataAdapter("select * from BillSoldTable where ( BillDate >= @DateFrom and BillDate <= @DateTo and UserName = @UserName)", General.conn);
                    this.daDailyBills.SelectCommand.Parameters.AddWithValue("@DateFrom", this.dateTimePickerFrom.Value);
                    this.daDailyBills.SelectCommand.Parameters.AddWithValue("@DateTo", this.dateTimePickerTo.Value);
                    this.daDailyBills.SelectCommand.Parameters.AddWithValue("@UserName", ComboBoxUserName.Text);

                    this.daDailyBills.Fill(this.dtDailyBills);
                    this.dataGridView.DataSource = this.dtDailyBills;

                    for (int i = 0; i < this.dataGridView.Rows.Count; i++)
                    {
                        //الاجمالي
                        total_price = total_price + Convert.ToDouble(this.dataGridView.Rows[i].Cells[2].Value);
                        //الخصم
                        TotalDiscount = TotalDiscount + Convert.ToDouble(this.dataGridView.Rows[i].Cells[4].Value);
                    }

                    if (General.Language == "ar-JO")
                    {
                        this.dataGridView.Columns[0].HeaderText = "رقم الفاتورة";
                        this.dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                        this.dataGridView.Columns[2].HeaderText = "المجموع";
                        this.dataGridView.Columns[3].HeaderText = "التاريخ";
                        this.dataGridView.Columns[4].HeaderText = "الخصم";
                        this.dataGridView.Columns[5].HeaderText = "ترميز الفاتورة";
                    }

                    total_price = total_price - TotalDiscount;

                    //اظهار الناتج في ليبل الاجمالي
                    this.lblTotalPrice.Text = String.Format("{0:N2}", total_price);
                    //اظهار الناتج في ليبل الخصم
                    this.lblTotalDiscount.Text = String.Format("{0:N2}", TotalDiscount);
                    //اظهار الناتج في ليبل الكمية
                    this.lblQuantity.Text = quantity.ToString();


                    return;
                }



                // A category search lists bill lines instead of bills, so its totals come from the
                // price and quantity of each line.
                if (
                    ComboBoxUserName.SelectedIndex == -1 &&
                    ComboBoxCategory.SelectedIndex != -1 &&
                    ComboBoxItem.SelectedIndex == -1 &&
                    txtSearchBillID.Text == string.Empty
                   )
                {
                    double total_price = 0;
                    double TotalDiscount = 0;
                    double quantity = 0;

                    this.dtItemByCategory.Clear();
                    this.daItemByCategory = new SqlDataAdapter("select * from BillItemsDetailsTable where ( BillDate >= @DateFrom and BillDate <= @DateTo and CategoryName = @CategoryName)", General.conn);
                    this.daItemByCategory.SelectCommand.Parameters.AddWithValue("@DateFrom", this.dateTimePickerFrom.Value);
                    this.daItemByCategory.SelectCommand.Parameters.AddWithValue("@DateTo", this.dateTimePickerTo.Value);
                    this.daItemByCategory.SelectCommand.Parameters.AddWithValue("@CategoryName", this.ComboBoxCategory.Text);

                    this.daItemByCategory.Fill(this.dtItemByCategory);
                    this.dataGridView.DataSource = this.dtItemByCategory;

                    // With lines of price 3 and quantity 2, and price 1.5 and quantity 4, the
                    // total is 12.00 and the quantity 6. Quantity is shown with ToString, so a
                    // whole sum prints without decimals.
                    for (int i = 0; i < this.dataGridView.Rows.Count; i++)
                    {
                        //الاجمالي
                        total_price = total_price + (Convert.ToDouble(this.dataGridView.Rows[i].Cells[2].Value) * Convert.ToDouble(this.dataGridView.Rows[i].Cells[3].Value));

                        //الكمية
                        quantity = quantity + Convert.ToDouble(this.dataGridView.Rows[i].Cells[3].Value);
                    }


                    if (General.Language == "ar-JO")
                    {
                        this.dataGridView.Columns[0].HeaderText = "رقم الفاتورة";
                        this.dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                        this.dataGridView.Columns[2].HeaderText = "المجموع";
                        this.dataGridView.Columns[3].HeaderText = "الكمية";
                        this.dataGridView.Columns[4].HeaderText = "التاريخ";
                        this.dataGridView.Columns[5].HeaderText = "الخصم";
                        this.dataGridView.Columns[6].HeaderText = "الترميز";
                        this.dataGridView.Columns[7].HeaderText = "الصنف";

                        // Column 5 is hidden only when the Arabic headers are applied.
                        this.dataGridView.Columns[5].Visible = false;
                    }


                    //اظهار الناتج في ليبل الاجمالي
                    this.lblTotalPrice.Text = String.Format("{0:N2}", total_price);
                    //اظهار الناتج في ليبل الخصم
                    this.lblTotalDiscount.Text = String.Format("{0:N2}", TotalDiscount);
                    //اظهار الناتج في ليبل الكمية
                    this.lblQuantity.Text = quantity.ToString();


                    return;
                }


                // Item search: same as the category branch, but filtered on ItemName.
                if (
                    ComboBoxUserName.SelectedIndex == -1 &&
                    ComboBoxCategory.SelectedIndex == -1 &&
                    ComboBoxItem.SelectedIndex != -1 &&
                    txtSearchBillID.Text == string.Empty
                   )
                {
                    double total_price = 0;
                    double TotalDiscount = 0;
                    double quantity = 0;

                    this.dtItemByItem.Clear();
                    this.daItemByItem = new SqlDataAdapter("select * from BillItemsDetailsTable where ( BillDate >= @DateFrom and BillDate <= @DateTo and ItemName = @ItemName)", General.conn);
                    this.daItemByItem.SelectCommand.Parameters.AddWithValue("@DateFrom", this.dateTimePickerFrom.Value);
                    this.daItemByItem.SelectCommand.Parameters.AddWithValue("@DateTo", this.dateTimePickerTo.Value);
                    this.daItemByItem.SelectCommand.Parameters.AddWithValue("@ItemName", this.ComboBoxItem.Text);

                    this.daItemByItem.Fill(this.dtItemByItem);
                    this.dataGridView.DataSource = this.dtItemByItem;

                    for (int i = 0; i < this.dataGridView.Rows.Count; i++)
                    {
                        //الاجمالي
                        total_price = total_price + (Convert.ToDouble(this.dataGridView.Rows[i].Cells[2].Value) * Convert.ToDouble(this.dataGridView.Rows[i].Cells[3].Value));

                        //الكمية
                        quantity = quantity + Convert.ToDouble(this.dataGridView.Rows[i].Cells[3].Value);
                    }

                    if (General.Language == "ar-JO")
                    {
                        this.dataGridView.Columns[0].HeaderText = "رقم الفاتورة";
                        this.dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                        this.dataGridView.Columns[2].HeaderText = "المجموع";
                        this.dataGridView.Columns[3].HeaderText = "الكمية";
                        this.dataGridView.Columns[4].HeaderText = "التاريخ";
                        this.dataGridView.Columns[5].HeaderText = "الخصم";
                        this.dataGridView.Columns[6].HeaderText = "الترميز";
                        this.dataGridView.Columns[7].HeaderText = "الصنف";

                        this.dataGridView.Columns[5].Visible = false;
                    }

                    //اظهار الناتج في ليبل الاجمالي
                    this.lblTotalPrice.Text = String.Format("{0:N2}", total_price);
                    //اظهار الناتج في ليبل الخصم
                    this.lblTotalDiscount.Text = String.Format("{0:N2}", TotalDiscount);
                    //اظهار الناتج في ليبل الكمية
                    this.lblQuantity.Text = quantity.ToString();



                    return;
                }






            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

           
        }

        /// <summary>
        /// Resets the range to run from midnight today to now and clears the filters, grid and
        /// totals; the bill ID box keeps its text. Each combo that had a selection raises its
        /// handler on -1, and that handler returns at once.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.dateTimePickerFrom.Value = DateTime.Now.Date;
            this.dateTimePickerTo.Value = DateTime.Now;
            this.ComboBoxUserName.SelectedIndex = -1;
            this.ComboBoxCategory.SelectedIndex = -1;
            this.ComboBoxItem.SelectedIndex = -1;
            this.lblTotalPrice.Text = "0";
            this.lblQuantity.Text = "0";
            this.lblTotalDiscount.Text = "0";
            this.dataGridView.DataSource = null;
        }

        /// <summary>
        /// Zeros the totals when a cell change leaves the grid with no rows.
        /// </summary>
        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0)
            {
                this.lblTotalPrice.Text = "0";
                this.lblTotalDiscount.Text = "0";
                this.lblQuantity.Text = "0";
            }
        }


        /// <summary>
        /// This is the summary report for the current search. It reprints the on-screen label
        /// totals, which btnPrint_Click searches again for first, so they match the picker values
        /// printed beside them.
        /// </summary>
        private void printDocumentCategoryAndItem_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int width = 75;
                int height = General.height;

                e.Graphics.PageUnit = GraphicsUnit.Millimeter;



                // Re-read on every page, as for the receipt; failures on this page end silently in
                // the empty catch.
                dtAttachments.Clear();
                daAttachments = new SqlDataAdapter("Select * From AttachmentsTable", General.conn);
                daAttachments.Fill(dtAttachments);
                string imgPath = dtAttachments.Rows[0][2].ToString();

                using (FileStream stream = new FileStream(imgPath, FileMode.Open, FileAccess.Read))
                {
                    using (Image img = Image.FromStream(stream))
                    {
                        e.Graphics.DrawImage(img, 0, 0, width, height);
                    }
                }


                // Trace with General.height = 20: the contact line falls at 22, the rule at 24,
                // General.UsernName at 27, From at 32 and To at 37. The searched value follows at
                // 44, the rule at 46, discounts at 51, quantity at 56 and sales at 61.
                e.Graphics.DrawString("                    " + dtAttachments.Rows[0][0].ToString() + ":  0" + dtAttachments.Rows[0][1].ToString() + "            ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 2));
                e.Graphics.DrawString("-----------------------------------------------------------------------------", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 2));
                e.Graphics.DrawString("                                                                اسم المستخدم  :  " + General.UsernName, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 3));
                // The picker values print through DateTime.ToString, so they use the current
                // culture's format and include the time of day.
                e.Graphics.DrawString("                                 " + this.dateTimePickerFrom.Value.ToString() + "  التاريخ من ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 5));
                e.Graphics.DrawString("                                 " + this.dateTimePickerTo.Value.ToString() + "  التاريخ الى ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 5));

                // Defaults to General.UsernName and is replaced by the text of the one selected
                // combo. The three tests exclude each other, so at most one applies.
                string SearchIDorName = General.UsernName;
                if (this.ComboBoxUserName.SelectedIndex != -1 && ComboBoxCategory.SelectedIndex == -1 && this.ComboBoxItem.SelectedIndex == -1)
                {
                    SearchIDorName = this.ComboBoxUserName.Text;
                }
                if (this.ComboBoxUserName.SelectedIndex == -1 && ComboBoxCategory.SelectedIndex != -1 && this.ComboBoxItem.SelectedIndex == -1)
                {
                    SearchIDorName = this.ComboBoxCategory.Text;
                }
                if (this.ComboBoxUserName.SelectedIndex == -1 && ComboBoxCategory.SelectedIndex == -1 && this.ComboBoxItem.SelectedIndex != -1)
                {
                    SearchIDorName = this.ComboBoxItem.Text;
                }

                e.Graphics.DrawString("                                                            البحث عن   :  " + SearchIDorName + "  ", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 7));
                e.Graphics.DrawString("                                --------------------------------------------------", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 2));
                e.Graphics.DrawString("                                                         مجموع الخصومات   :  " + this.lblTotalDiscount.Text, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 5));
                e.Graphics.DrawString("                                                              مجموع الكميات   :  " + this.lblQuantity.Text, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 5));




                // The label already holds formatted text, and N2 has no effect on a string
                // argument, so the text prints as it is.
                e.Graphics.DrawString("                                                  مجموع البيع   :  " + string.Format("{0:N2}" , this.lblTotalPrice.Text) , new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 5));


                // The print controller disposes the page's Graphics; disposing it here crashes Mono's printing.


            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// The preview opens only for a category filter, or for an item filter that found rows.
        /// With no filter, a user name or a bill ID, the click only reruns the search.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // btnSearch_Click reads neither argument, so the button's own sender and args are
            // passed through.
            btnSearch_Click(sender, e);
            if (
                this.ComboBoxCategory.SelectedIndex != -1 || (this.ComboBoxItem.SelectedIndex != -1 && this.dataGridView.Rows.Count != 0)
               )
            {
                printPreviewDialog.Document = printDocumentCategoryAndItem;
                printPreviewDialog.Size = new Size(800, 600);
                printPreviewDialog.PrintPreviewControl.Zoom = 1.5;
                printPreviewDialog.FindForm().StartPosition = FormStartPosition.CenterScreen;
                printPreviewDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Choosing one filter clears the others, which keeps btnSearch's single-criterion branches
        /// reachable. Setting SelectedIndex to -1 raises the other handlers in turn; a combo that
        /// is cleared clears nothing, so the filter just chosen stays.
        /// </summary>
        private void ComboBoxUserName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ComboBoxUserName.SelectedIndex == -1) return;
            this.ComboBoxCategory.SelectedIndex = -1;
            this.ComboBoxItem.SelectedIndex = -1;
            this.txtSearchBillID.Text = string.Empty;
        }

        /// <summary>
        /// Trace: choosing a category sets the user and item combos to -1, and their handlers
        /// return at once. If the bill ID box had text, clearing it runs
        /// txtSearchBillID_TextChanged; its ShowDailyBill call changes nothing because a combo is
        /// now selected.
        /// </summary>
        private void ComboBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ComboBoxCategory.SelectedIndex == -1) return;
            this.ComboBoxUserName.SelectedIndex = -1;
            this.ComboBoxItem.SelectedIndex = -1;
            this.txtSearchBillID.Text = string.Empty;
        }

        /// <summary>
        /// Same pattern, keeping the item combo; the grid still shows the old result until Search
        /// is pressed.
        /// </summary>
        private void ComboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ComboBoxItem.SelectedIndex == -1) return;
            this.ComboBoxUserName.SelectedIndex = -1;
            this.ComboBoxCategory.SelectedIndex = -1;
            this.txtSearchBillID.Text = string.Empty;
        }

        private void FrmStatements_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mainForm.EnableMenuStrip = true;
        }

        /// <summary>
        /// Opens on today's bills. The From picker is set to midnight today, the To picker keeps
        /// its designer value, and the combos start empty before being filled. ShowDailyBill then
        /// binds the range. A failed query shows its message and skips the rest of the block, so
        /// later combos stay empty and no bills are listed.
        /// </summary>
        public FrmStatements(Form callingForm)
        {
            // The as cast leaves mainForm null when the caller is not an FrmMainBoard.
            this.mainForm = callingForm as FrmMainBoard;
            InitializeComponent();


            this.dateTimePickerFrom.Value = DateTime.Now.Date;
            // Set before any items exist, so each handler sees -1 and returns; adding items later
            // does not select one in these drop-down lists.
            this.ComboBoxUserName.SelectedIndex = -1;
            this.ComboBoxCategory.SelectedIndex = -1;
            this.ComboBoxItem.SelectedIndex = -1;
           

            try
            {
                // Each combo lists column 0 of its table in the order the query returns the rows.
                this.daUserName = new SqlDataAdapter("Select UserName From LoginTable", General.conn);
                this.daUserName.Fill(this.dtUserName);
                for (int i = 0; i < this.dtUserName.Rows.Count; i++)
                {
                    this.ComboBoxUserName.Items.Add(this.dtUserName.Rows[i][0].ToString());
                }



                this.daCategoryName = new SqlDataAdapter("Select CategoryName From CategoryListTable", General.conn);
                this.daCategoryName.Fill(this.dtCategoryName);
                for (int i = 0; i < this.dtCategoryName.Rows.Count; i++)
                {
                    this.ComboBoxCategory.Items.Add(this.dtCategoryName.Rows[i][0].ToString());
                }




                this.daItemName = new SqlDataAdapter("Select ItemName From ItemsTable", General.conn);
                this.daItemName.Fill(this.dtItemName);
                for (int i = 0; i < this.dtItemName.Rows.Count; i++)
                {
                    this.ComboBoxItem.Items.Add(this.dtItemName.Rows[i][0].ToString());
                }

                // Runs with every combo empty, so its unfiltered bill query applies.
                ShowDailyBill();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Every keystroke reruns the search. Clearing the box falls back to today's bill list, and
        /// setting the combos to -1 here fires their handlers, which leave this text box as it is.
        /// </summary>
        private void txtSearchBillID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text also arrives when a combo handler clears the box, or when the filter
                // below strips every character: "abc" becomes "", and the range's bills come back.
                if (this.txtSearchBillID.Text == string.Empty)
                {
                   ShowDailyBill();
                }
                else
                {
                    // Each combo that had a selection raises its handler here, and the handler
                    // returns at once because its index is now -1.
                    this.ComboBoxUserName.SelectedIndex = -1;
                    this.ComboBoxCategory.SelectedIndex = -1;
                    this.ComboBoxItem.SelectedIndex = -1;


                    // Cleared before the digit check, so rejected input leaves an empty grid and
                    // zero totals.
                    this.dtSearchId.Clear();
                    dataGridView.DataSource = null;
                    this.lblTotalPrice.Text = "0";
                    this.lblTotalDiscount.Text = "0";
                    this.lblQuantity.Text = "0";

                    // Any non-digit is rejected by dropping every non-digit, with one message.
                    // Setting Text re-enters this handler with the digits alone.
                    if (Regex.IsMatch(this.txtSearchBillID.Text, "[^0-9]"))
                    {
                        string Content = "";

                        if (General.Language == "ar-JO")
                        {
                            Content = "فقط ارقام";
                        }
                        if (General.Language == "en-US")
                        {
                            Content = "Only Numbers";
                        }


                        KryptonMessageBox.Show(Content, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtSearchBillID.Text = Regex.Replace(this.txtSearchBillID.Text, "[^0-9]", "");

                        return;
                    }


                    // BillSoldID is converted to int on the server and the digit text is compared
                    // as a number, so "0012" finds bill 12. Digits beyond int's range make the
                    // comparison fail, and the empty catch hides the error.
                    this.daSearchId = new SqlDataAdapter("Select * From BillSoldTable Where Convert(int, BillSoldID)=@SearchId", General.conn);
                    this.daSearchId.SelectCommand.Parameters.AddWithValue("@SearchId", this.txtSearchBillID.Text);
                    this.daSearchId.Fill(this.dtSearchId);
                    dataGridView.DataSource = dtSearchId;

                    // These Arabic headers are set whatever General.Language holds.
                    dataGridView.Columns[0].HeaderText = "رقم الفاتورة";
                    dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                    dataGridView.Columns[2].HeaderText = "السعر";
                    dataGridView.Columns[3].HeaderText = "التاريخ";
                    dataGridView.Columns[4].HeaderText = "الخصم";
                    dataGridView.Columns[5].HeaderText = "الترميز";

                    // When no bill matches, CurrentRow is null, this throws and the catch leaves
                    // the labels at 0.
                    lblTotalPrice.Text = String.Format("{0:N2}", dataGridView.CurrentRow.Cells[2].Value);



                }


            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Lists the bills in the pickers' range with their totals, like btnSearch_Click's
        /// unfiltered branch, but only when no combo is selected; otherwise it leaves the grid as
        /// it is. It ignores the bill ID box, and its empty catch hides any failure.
        /// </summary>
        private void ShowDailyBill()
        {
            try
            {
                if (
                ComboBoxUserName.SelectedIndex == -1 &&
                ComboBoxCategory.SelectedIndex == -1 &&
                ComboBoxItem.SelectedIndex == -1)
                {
                    double total_price = 0;
                    double TotalDiscount = 0;
                    double quantity = 0;


                    this.dtDailyBills.Clear();
                    this.daDailyBills = new SqlDataAdapter("select * from BillSoldTable where ( BillDate >= @DateFrom and BillDate <= @DateTo )", General.conn);
                    this.daDailyBills.SelectCommand.Parameters.AddWithValue("@DateFrom", this.dateTimePickerFrom.Value);
                    this.daDailyBills.SelectCommand.Parameters.AddWithValue("@DateTo", this.dateTimePickerTo.Value);

                    this.daDailyBills.Fill(this.dtDailyBills);
                    this.dataGridView.DataSource = this.dtDailyBills;

                    for (int i = 0; i < this.dataGridView.Rows.Count; i++)
                    {
                        //الاجمالي
                        total_price = total_price + Convert.ToDouble(this.dataGridView.Rows[i].Cells[2].Value);
                        //الخصم
                        TotalDiscount = TotalDiscount + Convert.ToDouble(this.dataGridView.Rows[i].Cells[4].Value);
                    }

                    if (General.Language == "ar-JO")
                    {
                        this.dataGridView.Columns[0].HeaderText = "رقم الفاتورة";
                        this.dataGridView.Columns[1].HeaderText = "اسم المستخدم";
                        this.dataGridView.Columns[2].HeaderText = "المجموع";
                        this.dataGridView.Columns[3].HeaderText = "التاريخ";
                        this.dataGridView.Columns[4].HeaderText = "الخصم";
                        this.dataGridView.Columns[5].HeaderText = "ترميز الفاتورة";
                    }

                    if (General.Language == "en-US")
                    {
                        this.dataGridView.Columns[0].HeaderText = "Bill Number";
                        this.dataGridView.Columns[1].HeaderText = "User Name";
                        this.dataGridView.Columns[2].HeaderText = "total";
                        this.dataGridView.Columns[3].HeaderText = "Date Time";
                        this.dataGridView.Columns[4].HeaderText = "Discount";
                        this.dataGridView.Columns[5].HeaderText = "ID";
                    }

                    // Totals of 100 and 50 with discounts of 10 and 0 show 140.00. Nothing adds to
                    // quantity in this method, so it shows 0.
                    total_price = total_price - TotalDiscount;

                    //اظهار الناتج في ليبل الاجمالي
                    this.lblTotalPrice.Text = String.Format("{0:N2}", total_price);
                    //اظهار الناتج في ليبل الخصم
                    this.lblTotalDiscount.Text = String.Format("{0:N2}", TotalDiscount);
                    //اظهار الناتج في ليبل الكمية
                    this.lblQuantity.Text = quantity.ToString();

                    return;
                }

            }
            catch (Exception)
            {
                
            }
        }
    }

}
