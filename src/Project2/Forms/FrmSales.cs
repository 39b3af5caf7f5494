/*
 * A point-of-sale screen. The constructor shows the next bill number for today from BillSoldTable,
 * and FrmSales_Load reads seven categories and fills Panel1 through Panel7 with one button per
 * item. Item buttons go through Button_Click, which adds or merges a grid row using the keypad
 * quantity in numericUpDownQuantity, then rebuilds Billresult and lblResult; the discount box
 * recomputes lblResult from Billresult. btnSalesDone saves the header and one detail row per grid
 * row in a single transaction, prints a receipt whose PrintPage handler reads the grid and labels,
 * and only then clears the bill. Billresult, qunatity, BillLastId and the grid contents are the
 * state these handlers share.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Project2.Forms
{
    public partial class FrmSales : KryptonForm
    {
        private SqlCommand cmd = new SqlCommand();
        /// <summary>
        /// da and dt hold the category list filled in FrmSales_Load; the constructor and
        /// btnSalesDone declare locals with the same names that hide these fields inside those
        /// methods.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// da1 and dt1 hold the ItemName and ItemPrice rows for the first category, which are laid
        /// out as buttons in Panel1.
        /// </summary>
        private SqlDataAdapter da1;
        private DataTable dt = new DataTable();
        private DataTable dt1 = new DataTable();

        /// <summary>
        /// dt2 through dt7, with da2 through da7, follow the same pattern: each is filled once in
        /// FrmSales_Load with the items of one category, and dtN feeds the buttons of PanelN.
        /// </summary>
        private DataTable dt2 = new DataTable(); 
        private SqlDataAdapter da2;

        private DataTable dt3 = new DataTable();
        private SqlDataAdapter da3;

        private DataTable dt4 = new DataTable();
        private SqlDataAdapter da4;

        private DataTable dt5 = new DataTable();
        private SqlDataAdapter da5;

        private DataTable dt6 = new DataTable();
        private SqlDataAdapter da6;

        private DataTable dt7 = new DataTable();
        private SqlDataAdapter da7;

        /// <summary>
        /// Receives the one-row identity result in btnSalesDone; it is cleared before each fill, so
        /// Rows[0] is always the current sale's header id.
        /// </summary>
        private DataTable dtBillID = new DataTable();
        private SqlDataAdapter daBillId;

        /// <summary>
        /// Cleared and filled again for every grid row while saving, so Rows[0] is the category of
        /// the row being written.
        /// </summary>
        private DataTable dtItemCategory = new DataTable();
        private SqlDataAdapter daItemCateogry;

        /// <summary>
        /// Cleared and refilled on every printed page; only its first row is read.
        /// </summary>
        private DataTable dtAttachments = new DataTable();
        private SqlDataAdapter daAttachments;

        /// <summary>
        /// Sum of the grid's Total cells before any discount. It is rebuilt after each item add or
        /// row removal and reset in btnClearAll_Click; the discount handler uses it both as the
        /// upper limit and as the base amount.
        /// </summary>
        private double Billresult = 0;

        /// <summary>
        /// Set from the header identity in btnSalesDone and printed as the Bill ID on the receipt;
        /// it stays 0 until the first sale on this form.
        /// </summary>
        private int BillLastId = 0;
        /// <summary>
        /// Working quantity for one item click. It is 1 on entry to Button_Click, multiplied by the
        /// keypad count, and set back to 1 after each click and in btnClearAll_Click.
        /// </summary>
        private int qunatity = 1;

        private FrmMainBoard mainForm = null;

        /// <summary>
        /// Only computes the bill number to display; the number actually saved is looked up again
        /// under a lock in btnSalesDone.
        /// </summary>
        public FrmSales(System.Windows.Forms.Form callingForm)
        {
            // The as cast yields null when the caller is not a FrmMainBoard, and mainForm is
            // dereferenced in FrmSales_FormClosed.
            mainForm = callingForm as FrmMainBoard;
            InitializeComponent();

            try
            {
                SqlDataAdapter da;
                DataTable dt = new DataTable();
                DateTime dateNow = DateTime.Now;
                // Ascending order puts the highest number of the day in the last row, which is the
                // one read below.
                da = new SqlDataAdapter("SELECT BillNumber FROM BillSoldTable WHERE  CONVERT(date ,BillDate)=@BillDate Order by BillNumber ASC ", General.conn);
                // Only the calendar date is compared, so numbering restarts every day. The date is
                // passed as a date, whatever the client's or the server's date format.
                da.SelectCommand.Parameters.AddWithValue("@BillDate", dateNow.Date);
                da.Fill(dt);

                // With no bill for today yet, numbering starts at 101.
                if (dt.Rows.Count == 0)
                {
                    lblBillNumber.Text = "101";
                    return;
                }
                // Example: bills 101, 102 and 105 exist today, so the last row holds 105 and the
                // label shows 106.
                int BillLastID = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1][0].ToString());
                lblBillNumber.Text = (BillLastID + 1).ToString();
            }
            catch (Exception ex)
            {
                // On any failure lblBillNumber keeps the text InitializeComponent gave it, and no
                // message is shown.
                return;
            }

        }

        /// <summary>
        /// Builds the category tabs and item buttons once. The category query has to return at
        /// least seven rows: indexing a missing row throws, the catch shows the message, and none
        /// of the item buttons are built, because the button loops come after.
        /// </summary>
        private void FrmSales_Load(object sender, EventArgs e)
        {
            try
            {
                da = new SqlDataAdapter("Select CategoryName,ShowCategory From CategoryListTable", General.conn);
                da.Fill(dt);

                // Each tab button's text is the category name in row order. The same text is later
                // passed as @CategoryName, so PanelN lists only the items whose CategoryName
                // equals tabPageN's text.
                tabPage1.Text = dt.Rows[0][0].ToString();
                tabPage2.Text = dt.Rows[1][0].ToString();
                tabPage3.Text = dt.Rows[2][0].ToString();
                tabPage4.Text = dt.Rows[3][0].ToString();
                tabPage5.Text = dt.Rows[4][0].ToString();
                tabPage6.Text = dt.Rows[5][0].ToString();
                tabPage7.Text = dt.Rows[6][0].ToString();

                // ShowCategory, converted to bool, decides whether each category's panel is
                // visible; the tab buttons themselves stay visible either way.
                Panel1.Visible = Convert.ToBoolean(dt.Rows[0][1]);
                Panel2.Visible = Convert.ToBoolean(dt.Rows[1][1]);
                Panel3.Visible = Convert.ToBoolean(dt.Rows[2][1]);
                Panel4.Visible = Convert.ToBoolean(dt.Rows[3][1]);
                Panel5.Visible = Convert.ToBoolean(dt.Rows[4][1]);
                Panel6.Visible = Convert.ToBoolean(dt.Rows[5][1]);
                Panel7.Visible = Convert.ToBoolean(dt.Rows[6][1]);

                // Font Style For Items
                Font OldFont = new Font("Arial", 8, FontStyle.Regular);
                // NewFont is assigned to the short text of every item button created below.
                Font NewFont = new Font("Arial", 8, FontStyle.Regular);



                // Items of the first category; the price column is carried into each button's Tag
                // and tooltip.
                da1 = new SqlDataAdapter("Select ItemName,ItemPrice From ItemsTable Where CategoryName=@CategoryName", General.conn);
                da1.SelectCommand.Parameters.AddWithValue("@CategoryName", tabPage1.Text);
                da1.Fill(dt1);
                // Layout uses a fixed 100 by 60 cell grid starting at (5,5) inside the panel.
                int x1 = 5;
                int y1 = 5;

                int width = 100;
                int height = 60;
                Size ButtonSize = new Size(width, height);

                // Each button moves 100 right, and after indexes 5, 11, 17, 23 and 29 the next one
                // starts a new row 60 lower. For example, i=5 sits at (505,5) and i=6 at (5,65).
                // Rows sit at y 5, 65, 125, 185, 245 and 305; from i=36 on there is no further
                // reset, so buttons continue right along y=305.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Tag keeps the price as the string read from the database; Button_Click
                    // converts it back to a double and uses Text as the item key.
                    ComponentFactory.Krypton.Toolkit.KryptonButton btn = new ComponentFactory.Krypton.Toolkit.KryptonButton()
                    {
                        Location = new System.Drawing.Point(x1, y1),
                        Text = dt1.Rows[i][0].ToString(),
                        Size = ButtonSize,
                        Tag = dt1.Rows[i][1].ToString(),
                    };
                    toolTip.SetToolTip(btn, dt1.Rows[i][1].ToString());
                    // Every item button on every panel shares Button_Click, which tells them apart
                    // only by sender.
                    btn.Click += Button_Click;
                    btn.PaletteMode = PaletteMode.Office2007Silver;
                    btn.StateCommon.Content.ShortText.Font = NewFont;
                    this.Panel1.Controls.Add(btn);
                    x1 += 100;
                    if (i == 5)
                    {
                        x1 = 5;
                        y1 = 65;
                    }
                    if (i == 11)
                    {
                        x1 = 5;
                        y1 = 125;
                    }
                    if (i == 17)
                    {
                        x1 = 5;
                        y1 = 185;
                    }
                    if (i == 23)
                    {
                        x1 = 5;
                        y1 = 245;
                    }
                    if (i == 29)
                    {
                        x1 = 5;
                        y1 = 305;
                    }
                }


                // Same query and layout as Panel1 for the second category; the seven blocks differ
                // only in their adapter, table, coordinate variables and target panel.
                da2 = new SqlDataAdapter("Select ItemName,ItemPrice From ItemsTable Where CategoryName=@CategoryName", General.conn);
                da2.SelectCommand.Parameters.AddWithValue("@CategoryName", tabPage2.Text);
                da2.Fill(dt2);
                int x2 = 5;
                int y2 = 5;
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    ComponentFactory.Krypton.Toolkit.KryptonButton btn = new ComponentFactory.Krypton.Toolkit.KryptonButton()
                    {
                        Location = new System.Drawing.Point(x2, y2),
                        Text = dt2.Rows[i][0].ToString(),
                        Size = ButtonSize,
                        Tag = dt2.Rows[i][1].ToString(),

                    };
                    toolTip.SetToolTip(btn, dt2.Rows[i][1].ToString());
                    btn.Click += Button_Click;
                    btn.PaletteMode = PaletteMode.Office2007Silver;

                    btn.StateCommon.Content.ShortText.Font = NewFont;
                    // AutoSize is set only in the Panel2, Panel3 and Panel4 loops, which lets
                    // those buttons size themselves to their content instead of keeping
                    // ButtonSize.
                    btn.AutoSize = true;
                    this.Panel2.Controls.Add(btn);
                    x2 += 100;
                    if (i == 5)
                    {
                        x2 = 5;
                        y2 = 65;
                    }
                    if (i == 11)
                    {
                        x2 = 5;
                        y2 = 125;
                    }
                    if (i == 17)
                    {
                        x2 = 5;
                        y2 = 185;
                    }
                    if (i == 23)
                    {
                        x2 = 5;
                        y2 = 245;
                    }
                    if (i == 29)
                    {
                        x2 = 5;
                        y2 = 305;
                    }
                }



                // Third category, laid out into Panel3 with the same six-per-row positions.
                da3 = new SqlDataAdapter("Select ItemName,ItemPrice From ItemsTable Where CategoryName=@CategoryName", General.conn);
                da3.SelectCommand.Parameters.AddWithValue("@CategoryName", tabPage3.Text);
                da3.Fill(dt3);
                int x3 = 5;
                int y3 = 5;
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    ComponentFactory.Krypton.Toolkit.KryptonButton btn = new ComponentFactory.Krypton.Toolkit.KryptonButton()
                    {
                        Location = new System.Drawing.Point(x3, y3),
                        Text = dt3.Rows[i][0].ToString(),
                        Size = ButtonSize,
                        Tag = dt3.Rows[i][1].ToString(),
                    };
                    toolTip.SetToolTip(btn, dt3.Rows[i][1].ToString());
                    btn.Click += Button_Click;
                    btn.PaletteMode = PaletteMode.Office2007Silver;

                    btn.StateCommon.Content.ShortText.Font = NewFont;
                    btn.AutoSize = true;
                    this.Panel3.Controls.Add(btn);
                    x3 += 100;
                    if (i == 5)
                    {
                        x3 = 5;
                        y3 = 65;
                    }
                    if (i == 11)
                    {
                        x3 = 5;
                        y3 = 125;
                    }
                    if (i == 17)
                    {
                        x3 = 5;
                        y3 = 185;
                    }
                    if (i == 23)
                    {
                        x3 = 5;
                        y3 = 245;
                    }
                    if (i == 29)
                    {
                        x3 = 5;
                        y3 = 305;
                    }

                }



                // Fourth category, into Panel4.
                da4 = new SqlDataAdapter("Select ItemName,ItemPrice From ItemsTable Where CategoryName=@CategoryName", General.conn);
                da4.SelectCommand.Parameters.AddWithValue("@CategoryName", tabPage4.Text);
                da4.Fill(dt4);
                int x4 = 5;
                int y4 = 5;
                for (int i = 0; i < dt4.Rows.Count; i++)
                {
                    ComponentFactory.Krypton.Toolkit.KryptonButton btn = new ComponentFactory.Krypton.Toolkit.KryptonButton()
                    {
                        Location = new System.Drawing.Point(x4, y4),
                        Text = dt4.Rows[i][0].ToString(),
                        Size = ButtonSize,
                        Tag = dt4.Rows[i][1].ToString(),
                    };

                    toolTip.SetToolTip(btn, dt4.Rows[i][1].ToString());
                    btn.Click += Button_Click;
                    btn.PaletteMode = PaletteMode.Office2007Silver;

                    btn.StateCommon.Content.ShortText.Font = NewFont;
                    btn.AutoSize = true;
                    this.Panel4.Controls.Add(btn);
                    x4 += 100;
                    if (i == 5)
                    {
                        x4 = 5;
                        y4 = 65;
                    }
                    if (i == 11)
                    {
                        x4 = 5;
                        y4 = 125;
                    }
                    if (i == 17)
                    {
                        x4 = 5;
                        y4 = 185;
                    }
                    if (i == 23)
                    {
                        x4 = 5;
                        y4 = 245;
                    }
                    if (i == 29)
                    {
                        x4 = 5;
                        y4 = 305;
                    }
                }


                // Fifth category, into Panel5, keeping the fixed button size.
                da5 = new SqlDataAdapter("Select ItemName,ItemPrice From ItemsTable Where CategoryName=@CategoryName", General.conn);
                da5.SelectCommand.Parameters.AddWithValue("@CategoryName", tabPage5.Text);
                da5.Fill(dt5);
                int x5 = 5;
                int y5 = 5;
                for (int i = 0; i < dt5.Rows.Count; i++)
                {
                    ComponentFactory.Krypton.Toolkit.KryptonButton btn = new ComponentFactory.Krypton.Toolkit.KryptonButton()
                    {
                        Location = new System.Drawing.Point(x5, y5),
                        Text = dt5.Rows[i][0].ToString(),
                        Size = ButtonSize,
                        Tag = dt5.Rows[i][1].ToString(),
                    };

                    toolTip.SetToolTip(btn, dt5.Rows[i][1].ToString());
                    btn.Click += Button_Click;
                    btn.PaletteMode = PaletteMode.Office2007Silver;
                    btn.StateCommon.Content.ShortText.Font = NewFont;
                    this.Panel5.Controls.Add(btn);
                    x5 += 100;
                    if (i == 5)
                    {
                        x5 = 5;
                        y5 = 65;
                    }
                    if (i == 11)
                    {
                        x5 = 5;
                        y5 = 125;
                    }
                    if (i == 17)
                    {
                        x5 = 5;
                        y5 = 185;
                    }
                    if (i == 23)
                    {
                        x5 = 5;
                        y5 = 245;
                    }
                    if (i == 29)
                    {
                        x5 = 5;
                        y5 = 305;
                    }
                }


                // Sixth category, into Panel6.
                da6 = new SqlDataAdapter("Select ItemName,ItemPrice From ItemsTable Where CategoryName=@CategoryName", General.conn);
                da6.SelectCommand.Parameters.AddWithValue("@CategoryName", tabPage6.Text);
                da6.Fill(dt6);
                int x6 = 5;
                int y6 = 5;
                for (int i = 0; i < dt6.Rows.Count; i++)
                {
                    ComponentFactory.Krypton.Toolkit.KryptonButton btn = new ComponentFactory.Krypton.Toolkit.KryptonButton()
                    {
                        Location = new System.Drawing.Point(x6, y6),
                        Text = dt6.Rows[i][0].ToString(),
                        Size = ButtonSize,
                        Tag = dt6.Rows[i][1].ToString(),
                    };

                    toolTip.SetToolTip(btn, dt6.Rows[i][1].ToString());
                    btn.Click += Button_Click;
                    btn.PaletteMode = PaletteMode.Office2007Silver;

                    btn.StateCommon.Content.ShortText.Font = NewFont;
                    this.Panel6.Controls.Add(btn);
                    x6 += 100;
                    if (i == 5)
                    {
                        x6 = 5;
                        y6 = 65;
                    }
                    if (i == 11)
                    {
                        x6 = 5;
                        y6 = 125;
                    }
                    if (i == 17)
                    {
                        x6 = 5;
                        y6 = 185;
                    }
                    if (i == 23)
                    {
                        x6 = 5;
                        y6 = 245;
                    }
                    if (i == 29)
                    {
                        x6 = 5;
                        y6 = 305;
                    }
                }


                // Seventh category, into Panel7.
                da7 = new SqlDataAdapter("Select ItemName,ItemPrice From ItemsTable Where CategoryName=@CategoryName", General.conn);
                da7.SelectCommand.Parameters.AddWithValue("@CategoryName", tabPage7.Text);
                da7.Fill(dt7);
                int x7 = 5;
                int y7 = 5;
                for (int i = 0; i < dt7.Rows.Count; i++)
                {
                    ComponentFactory.Krypton.Toolkit.KryptonButton btn = new ComponentFactory.Krypton.Toolkit.KryptonButton()
                    {
                        Location = new System.Drawing.Point(x7, y7),
                        Text = dt7.Rows[i][0].ToString(),
                        Size = ButtonSize,
                        Tag = dt7.Rows[i][1].ToString(),
                    };
                    toolTip.SetToolTip(btn, dt7.Rows[i][1].ToString());
                    btn.Click += Button_Click;
                    btn.PaletteMode = PaletteMode.Office2007Silver;
                    btn.StateCommon.Content.ShortText.Font = NewFont;
                    this.Panel7.Controls.Add(btn);
                    x7 += 100;
                    if (i == 5)
                    {
                        x7 = 5;
                        y7 = 65;
                    }
                    if (i == 11)
                    {
                        x7 = 5;
                        y7 = 125;
                    }
                    if (i == 17)
                    {
                        x7 = 5;
                        y7 = 185;
                    }
                    if (i == 23)
                    {
                        x7 = 5;
                        y7 = 245;
                    }
                    if (i == 29)
                    {
                        x7 = 5;
                        y7 = 305;
                    }
                }
            }
            catch (Exception ex)
            {
                // Buttons added before the failure stay on their panels; later categories are left
                // empty.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds one item click to the bill. A keypad value of 0 counts as 1. A new name gets a new
        /// row, while a name already in the grid gets its quantity increased and its price and
        /// total rewritten. Every path ends by rebuilding Billresult and lblResult and setting the
        /// discount to 0.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            try
            {
                int count = Convert.ToInt32(numericUpDownQuantity.Value);


                if (count == 0)
                {
                    count = 1;
                    numericUpDownQuantity.Value = 1;
                }
                // Because qunatity is 1 on entry, this makes it equal to count; with keypad 3,
                // qunatity becomes 3.
                qunatity *= count;


                KryptonButton btn = sender as KryptonButton;
                // Converts the price string from Tag using the current culture.
                double price = Convert.ToDouble(btn.Tag);
                string name = btn.Text;


                // The columns are created on the first item click and worded by General.Language.
                // Any other language adds no columns, the cell writes below throw, and the catch
                // block shows the error.
                if (dataGridView.Columns.Count == 0 && General.Language == "en-US")
                {
                    dataGridView.Columns.Add("ItemDetails", "Item Details");
                    dataGridView.Columns.Add("ItemPrice", "Item Price");
                    dataGridView.Columns.Add("ItemQantity", "Item Quantity");
                    dataGridView.Columns.Add("Total", "Total");
                }

                if (dataGridView.Columns.Count == 0 && General.Language == "ar-JO")
                {
                    dataGridView.Columns.Add("ItemDetails", "تفاصيل العنصر");
                    dataGridView.Columns.Add("ItemPrice", "سعر العنصر");
                    dataGridView.Columns.Add("ItemQantity", "الكمية");
                    dataGridView.Columns.Add("Total", "المجموع");
                }



                if (btn != null)
                {
                    bool found = false;
                    for (int i = 0; i < dataGridView.Rows.Count; i++)
                    {
                        // Rows are matched by item name text, so two items with the same name in
                        // different categories share one row.
                        if (dataGridView.Rows[i].Cells[0].Value.ToString() == name)
                        {
                            dataGridView.Rows[i].Cells[0].Value = name;
                            dataGridView.Rows[i].Cells[1].Value = string.Format("{0:N2}", price);
                            // Example: the row holds quantity 2 at price 1.50 and the keypad shows
                            // 3, so qunatity goes from 3 to 5 and the total becomes "7.50".
                            qunatity += Convert.ToInt32(dataGridView.Rows[i].Cells[2].Value);
                            dataGridView.Rows[i].Cells[2].Value = (qunatity);
                            dataGridView.Rows[i].Cells[3].Value = string.Format("{0:N2}", (qunatity * price));
                            // This value is overwritten by the recomputed sum a few lines below,
                            // before the handler returns.
                            lblResult.Text = (Convert.ToDouble(lblResult.Text) + Convert.ToDouble(dataGridView.Rows[i].Cells[3].Value)).ToString();
                            qunatity = 1;
                            // The keypad goes back to 0 after each add, so the next click with no
                            // digits typed counts as 1.
                            numericUpDownQuantity.Value = 0;
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        // A new row takes the quantity as an int and the price and total as
                        // N2-formatted strings, for example price 2.5 with quantity 3 gives
                        // "2.50", 3, "7.50".
                        dataGridView.Rows.Add(name, string.Format("{0:N2}", price), qunatity, string.Format("{0:N2}", (price * qunatity)));
                        numericUpDownQuantity.Value = 0;
                    }

                    Billresult = 0;
                    for (int i = 0; i < dataGridView.Rows.Count; i++)
                    {
                        Billresult += Convert.ToDouble(dataGridView.Rows[i].Cells[3].Value);
                    }

                    lblResult.Text = string.Format("{0:N2}", Billresult);
                    qunatity = 1;
                    // A discount that was not 0 raises numericUpDownDicount_ValueChanged here,
                    // which resets the before/after labels and rewrites lblResult from the Total
                    // cells.
                    numericUpDownDicount.Value = 0;
                    // Column widths are applied again after every add, overriding the Fill
                    // auto-size for the first two columns.
                    dataGridView.Columns[0].Width = 150;
                    dataGridView.Columns[1].Width = 50;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            try
            {
                // Appends a digit: 1 then 2 gives 12. Past the control's Maximum of 1000 the
                // assignment throws, the empty catch ignores it, and the value stays, so 100
                // followed by 5 leaves 100.
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 1;
            }
            catch (Exception ex)
            {

            }

        }

        private void btn2_Click(object sender, EventArgs e)
        {
            try
            {
                // Appends 2, in the same way as btn1_Click.
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 2;
            }
            catch (Exception ex)
            {

            }
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            try
            {
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 3;
            }
            catch (Exception ex)
            {

            }
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            try
            {
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 4;
            }
            catch (Exception ex)
            {

            }
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            try
            {
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 5;
            }
            catch (Exception ex)
            {

            }
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            try
            {
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 6;
            }
            catch (Exception ex)
            {

            }
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            try
            {
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 7;
            }
            catch (Exception ex)
            {

            }
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            try
            {
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 8;
            }
            catch (Exception ex)
            {

            }
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            try
            {
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10 + 9;
            }
            catch (Exception ex)
            {

            }
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            try
            {
                // Appends a zero, so 12 becomes 120; from 0 it stays 0, and going past 1000 leaves
                // the value unchanged.
                numericUpDownQuantity.Value = numericUpDownQuantity.Value * 10;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saves the current grid as a bill, prints it and clears the form. lblResult supplies the
        /// total after discount, and numericUpDownDicount supplies the discount.
        /// </summary>
        private void btnSalesDone_Click(object sender, EventArgs e)
        {
            // lblResult holds N2 text such as "1,234.50", which is parsed back under the current
            // culture.
            double resultFinal = Convert.ToDouble(lblResult.Text);
            int lastBillnumber = 0;

            // Nothing is saved or printed when the total is 0 or less and no discount is set; a
            // discount that brings the total down to 0 still goes through.
            if (resultFinal <= 0  && numericUpDownDicount.Value == 0)
                return;

            try
            {
                Application.UseWaitCursor = true;

                // The connection is opened once, and one transaction holds the number lookup, the
                // header and every line: the day's bills stay locked until the bill is saved, so
                // another station waits for its number, and a failure saves nothing. Fill leaves
                // an already open connection open, and the finally block closes it, which rolls
                // back a transaction that was not committed.
                General.conn.Open();
                SqlTransaction transaction = General.conn.BeginTransaction();
                SqlDataAdapter da;
                DataTable dt = new DataTable();
                DateTime dateNow = DateTime.Now;
                da = new SqlDataAdapter("SELECT BillNumber FROM BillSoldTable WITH (UPDLOCK, HOLDLOCK) WHERE  CONVERT(date ,BillDate)=@BillDate Order by BillNumber ASC  ", General.conn);
                da.SelectCommand.Transaction = transaction;
                da.SelectCommand.Parameters.AddWithValue("@BillDate", dateNow.Date);
                da.Fill(dt);

                // Same numbering rule as the constructor: 101 for the first bill of the day,
                // otherwise the highest number plus 1.
                if (dt.Rows.Count == 0)
                {
                    lastBillnumber = 101;
                }
                else
                {
                    int BillLastID = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1][0].ToString());
                    lastBillnumber = BillLastID + 1;
                }

                // Header row: TotalPrice is the after-discount total, and Discount is the raw
                // discount amount, both passed as strings.
                cmd = new SqlCommand("Insert Into BillSoldTable (BillNumber,UserName,TotalPrice,BillDate,Discount) Values (@BillNumber,@UserName,@TotalPrice,@BillDate,@Discount)", General.conn, transaction);
                cmd.Parameters.AddWithValue("@BillNumber", lastBillnumber.ToString());
                cmd.Parameters.AddWithValue("@UserName", General.UsernName ?? string.Empty);
                cmd.Parameters.AddWithValue("@TotalPrice", resultFinal.ToString());
                // BillDate stores the full current time, while the lookups compare only its date
                // part.
                cmd.Parameters.AddWithValue("@BillDate", DateTime.Now);
                cmd.Parameters.AddWithValue("@Discount", numericUpDownDicount.Value.ToString());
                cmd.ExecuteNonQuery();



                dtBillID.Clear();
                // Takes the identity this connection just inserted as the id of the header, not
                // the highest id, which may be another station's. Every detail row below is linked
                // to this id.
                daBillId = new SqlDataAdapter("SELECT @@IDENTITY AS BillSoldID", General.conn);
                daBillId.SelectCommand.Transaction = transaction;
                daBillId.Fill(dtBillID);
                BillLastId = Convert.ToInt32(dtBillID.Rows[0][0].ToString());

                // One detail row per grid row. Price and quantity are written as the cell text
                // shown in the grid, so the price carries its N2 formatting.
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    dtItemCategory.Clear();
                    // The category is looked up by item name; when several items share a name,
                    // Rows[0] takes whichever row the query returns first.
                    daItemCateogry = new SqlDataAdapter("Select CategoryName From ItemsTable Where ItemName=@ItemName", General.conn);
                    daItemCateogry.SelectCommand.Transaction = transaction;
                    daItemCateogry.SelectCommand.Parameters.AddWithValue("@ItemName", dataGridView.Rows[i].Cells[0].Value.ToString());
                    daItemCateogry.Fill(dtItemCategory);

                    cmd = new SqlCommand("Insert Into BillItemsDetailsTable (BillNumber,ItemName,ItemPrice,Qunatity,BillDate,UserName,BillSoldID,CategoryName) " +
                        "Values (@BillNumber,@ItemName,@ItemPrice,@Qunatity,@BillDate,@UserName,@BillSoldID,@CategoryName)", General.conn, transaction);
                    cmd.Parameters.AddWithValue("@BillNumber", lastBillnumber.ToString());
                    cmd.Parameters.AddWithValue("@ItemName", dataGridView.Rows[i].Cells[0].Value.ToString());
                    cmd.Parameters.AddWithValue("@ItemPrice", dataGridView.Rows[i].Cells[1].Value.ToString());
                    cmd.Parameters.AddWithValue("@Qunatity", dataGridView.Rows[i].Cells[2].Value.ToString());
                    cmd.Parameters.AddWithValue("@BillDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@UserName", General.UsernName ?? string.Empty);
                    // The same header id already stored in BillLastId, which ties every detail row
                    // to this bill.
                    cmd.Parameters.AddWithValue("@BillSoldID", Convert.ToInt32(dtBillID.Rows[0][0].ToString()).ToString());
                    // If no ItemsTable row has this ItemName, Rows[0] throws. Nothing of the bill is
                    // saved, the catch block shows the message, and the grid is not cleared.
                    cmd.Parameters.AddWithValue("@CategoryName", dtItemCategory.Rows[0][0].ToString());
                    cmd.ExecuteNonQuery();
                }

                // Everything is committed at once. The label then advances past the saved number;
                // the receipt prints lblBillNumber minus 1, so with number 104 saved, the label
                // shows 105 and the receipt shows 104.
                transaction.Commit();
                General.conn.Close();
                lblBillNumber.Text = (lastBillnumber + 1).ToString();
                printPreviewDialog.Document = printDocument;
                // Print sends printDocument straight to the printer without opening the preview.
                // It runs before the clear below, because PrintPage reads the grid, lblResult and
                // the discount.
                printPreviewDialog.Document.Print();

                // Reuses the Clear All handler to empty the grid and reset totals for the next
                // sale.
                btnClearAll_Click(sender, e);

                Application.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Application.UseWaitCursor = false;
                // Calling Close again after a successful commit has no effect; on failure it
                // releases the connection opened above.
                General.conn.Close();
            }
        }

        /// <summary>
        /// Draws a single receipt page in millimetres: the logo at the top, then header lines, the
        /// item rows, the discount and total, and the cashier name. Columns are lined up with runs
        /// of spaces rather than x offsets, since every string is drawn at x=0.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Because PageUnit is set to millimetres below, the logo is drawn 75 mm wide and
                // General.height mm tall, and y starts just under it.
                int x = 75;
                int y = General.height;
                e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;


                // dtAttachments is cleared and filled again on every print, and only row 0 is
                // read. Column 2 is the logo file path, and columns 0 and 1 are printed as a label
                // and a number.
                dtAttachments.Clear();
                daAttachments = new SqlDataAdapter("Select * From AttachmentsTable", General.conn);
                daAttachments.Fill(dtAttachments);
                string path = dtAttachments.Rows[0][2].ToString();

                // A missing or unreadable logo file throws here, the catch block shows the error,
                // and the page prints blank.
                using (System.IO.FileStream ms = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // ... and let us draw this image to the graphics surface of the page in a given size (in millimeters)
                    using (System.Drawing.Image pic = System.Drawing.Image.FromStream(ms))
                    {
                        e.Graphics.DrawImage(pic, 0, 0, x, y);
                    }
                }

                // Drawn at y+1, and the next line goes back to y, so the Bill ID and the bill
                // number overlap in the same band. With General.height 30 they sit at 31 and 30.
                e.Graphics.DrawString("                        :" + "رقم الفاتورة" + "       " + "Bill ID: " + BillLastId.ToString() + " ",
                 new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, ++y));

                // lblBillNumber was already advanced by btnSalesDone, so subtracting 1 gives the
                // number just saved.
                e.Graphics.DrawString("         " + (Convert.ToInt32(lblBillNumber.Text) - 1).ToString() + "                       ",
               new Font("Arial", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, --y));

                // Each header line moves down by a fixed step; continuing the example, the date
                // sits at 36, the attachments line at 40, the rule at 43, the column titles at 46,
                // and the first item at 57.
                e.Graphics.DrawString("             " + DateTime.Now.ToString() + "      :" + "تاريخ الفاتورة ",
                new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, y += 6));

                // Prints columns 0 and 1 of the first attachments row around the literal text ":
                // 0".
                e.Graphics.DrawString("                    " +
                    dtAttachments.Rows[0][0].ToString() + ":  0" + dtAttachments.Rows[0][1].ToString() + "            ",
                    new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, y += 4));


                e.Graphics.DrawString("-----------------------------------------------------------------------------", new Font("Arial", 9, FontStyle.Bold),
                  Brushes.Black, new System.Drawing.Point(0, y += 3));

                e.Graphics.DrawString("  المجموع        الكمية       السعر                         تفاصيل العنصر  ", new Font("Arial", 9, FontStyle.Bold),
               Brushes.Black, new System.Drawing.Point(0, y += 3));


                // Each item row sits 11 mm below the previous one, with its four cells drawn on
                // the same y, padded to different widths.
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    e.Graphics.DrawString("  " + dataGridView.Rows[i].Cells[0].Value.ToString() + "                                                                              ", new Font("Arial", 9, FontStyle.Bold),
                            Brushes.Black, new System.Drawing.Point(0, y += 11));

                    // The argument is already a string, so the {0:N2} format leaves it exactly as
                    // the grid shows it.
                    e.Graphics.DrawString("                                             " + string.Format("{0:N2}", dataGridView.Rows[i].Cells[1].Value.ToString()) + "                                            ", new Font("Arial", 9, FontStyle.Bold),
                    Brushes.Black, new System.Drawing.Point(0, y));

                    e.Graphics.DrawString("                                                             " + dataGridView.Rows[i].Cells[2].Value.ToString() + "                        ", new Font("Arial", 9, FontStyle.Bold),
                    Brushes.Black, new System.Drawing.Point(0, y));

                    e.Graphics.DrawString("                                                                          " + string.Format("{0:N2}", dataGridView.Rows[i].Cells[3].Value.ToString()) + "        ", new Font("Arial", 9, FontStyle.Bold),
                    Brushes.Black, new System.Drawing.Point(0, y));
                }

                // After the items, the rule, the discount and the total follow at steps of 2 or 3
                // mm.
                e.Graphics.DrawString("-----------------------------------------------------------------------------", new Font("Arial", 9, FontStyle.Bold),
              Brushes.Black, new System.Drawing.Point(0, y += 2));

                e.Graphics.DrawString("                                                              قيمة الخصم                ", new Font("Arial", 8, FontStyle.Bold),
               Brushes.Black, new System.Drawing.Point(0, y += 3));

                e.Graphics.DrawString("                                                                                    " + numericUpDownDicount.Value.ToString() + "  ", new Font("Arial", 8, FontStyle.Bold),
               Brushes.Black, new System.Drawing.Point(0, y));

                e.Graphics.DrawString("                                                   --------------------------", new Font("Arial", 9, FontStyle.Bold),
               Brushes.Black, new System.Drawing.Point(0, y += 2));

                e.Graphics.DrawString("                                                     قيمة الفاتورة                ", new Font("Arial", 9, FontStyle.Bold),
               Brushes.Black, new System.Drawing.Point(0, y += 3));

                // The printed total is lblResult, that is the after-discount amount shown on
                // screen.
                e.Graphics.DrawString("                                                                        " + lblResult.Text + "      ", new Font("Arial", 9, FontStyle.Bold),
               Brushes.Black, new System.Drawing.Point(0, y));

                e.Graphics.DrawString("                   كاشير                                                         ", new Font("Arial", 8, FontStyle.Bold),
              Brushes.Black, new System.Drawing.Point(0, y));

                // The cashier caption and the user name share the total's y, since y is not
                // advanced for them.
                e.Graphics.DrawString("   " + General.UsernName + "                                                                ", new Font("Arial", 8, FontStyle.Bold),
              Brushes.Black, new System.Drawing.Point(0, y += 0));

                // The print controller disposes the page's Graphics; disposing it here crashes Mono's printing.
            }
            catch(Exception ex)
            {
                // On any failure the rest of the page is skipped and the page is still sent out
                // with whatever was drawn before the error.
                MessageBox.Show(ex.Message);
                return;
            }

        }

        /// <summary>
        /// Resets the bill on screen. Used both by the Clear All button and at the end of
        /// btnSalesDone.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            dataGridView.Rows.Clear();

            lblResult.Text = "0";
            // If the discount was not 0, this raises ValueChanged while Billresult still holds the
            // old sum; the labels are set to "0" again below anyway.
            numericUpDownDicount.Value = 0;
            numericUpDownQuantity.Value = 0;
            // numericUpDownDicount_ValueChanged later replaces this limit with Billresult whenever
            // the discount changes.
            numericUpDownDicount.Maximum = 100000;
            qunatity = 1;
            Billresult = 0;
            lblBiilBerforDiscount.Text = "0";
            lblBillAfterDiscount.Text = "0";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing raises FrmSales_FormClosed, which re-enables the main form's menu strip.
            this.Close();
        }

        private void btnAddition_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps the keypad quantity by one; beyond the range 0 to 1000 the assignment
                // throws, and the empty catch leaves the value as it was.
                numericUpDownQuantity.Value = numericUpDownQuantity.Value + 1;
            }
            catch (Exception ex)
            {

            }
        }

        private void btnSubstract_Click(object sender, EventArgs e)
        {
            try
            {
                // Decreasing below 0 throws and is ignored, so the value stays at 0.
                numericUpDownQuantity.Value = numericUpDownQuantity.Value - 1;
            }
            catch (Exception ex)
            {

            }
        }

        private void btnClearQunatity_Click(object sender, EventArgs e)
        {
            // Resets the discount as well as the quantity, which raises the discount handler when
            // the discount was not 0.
            numericUpDownQuantity.Value = 0;
            numericUpDownDicount.Value = 0;
        }

        private void btnExpanses_Click(object sender, EventArgs e)
        {
            // Opens expenses as a modal dialog and disposes it when it closes.
            using (FrmExpenses exp = new FrmExpenses())
                exp.ShowDialog();
        }

        private void btnCashBox_Click(object sender, EventArgs e)
        {
            // Opens the cash box as a modal dialog, in the same way.
            using (FrmCashBox exp = new FrmCashBox())
                exp.ShowDialog();
        }

        /// <summary>
        /// Applies the discount to Billresult. The maximum is tied to the bill sum on every change;
        /// with no bill the discount is forced back to 0. A discount of 0 restores lblResult from
        /// the Total cells. Example: Billresult 50 and discount 5 show "50" before, "45.00" after,
        /// and lblResult "45.00".
        /// </summary>
        private void numericUpDownDicount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal discountvalue = numericUpDownDicount.Value;

                decimal billvalue = Convert.ToDecimal(Billresult);
                numericUpDownDicount.Maximum = billvalue;

                // Setting Value to 0 here raises this handler again, which takes this branch a
                // second time and returns.
                if (billvalue == 0)
                {
                    numericUpDownDicount.Value = 0;
                    return;
                }

                // Sums the Total cells directly rather than using Billresult, and writes the
                // result without N2 formatting, for example "50" rather than "50.00".
                if (discountvalue == 0)
                {
                    billvalue = 0;
                    lblBiilBerforDiscount.Text = "0";
                    lblBillAfterDiscount.Text = "0";

                    for (int i = 0; i < dataGridView.Rows.Count; i++)
                    {
                        billvalue += Convert.ToDecimal(dataGridView.Rows[i].Cells[3].Value);
                    }

                    lblResult.Text = Convert.ToDouble(billvalue).ToString();


                    return;
                }
                // The discount is subtracted as an absolute amount, not a percentage.
                billvalue -= discountvalue;
                lblBiilBerforDiscount.Text = Billresult.ToString();
                lblBillAfterDiscount.Text = string.Format("{0:N2}", billvalue);
                lblResult.Text = string.Format("{0:N2}", billvalue);
            }
            catch (Exception ex)
            {
                // Conversion errors are swallowed, and the labels keep their previous text.
                return;
            }
        }

        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled; every other key keeps the grid's default behaviour.
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    if (dataGridView.Rows.Count > 0)
                    {
                        // Removes the selected row and rebuilds Billresult and lblResult from the
                        // remaining Total cells; as when an item is added, the discount goes back
                        // to 0.
                        dataGridView.Rows.RemoveAt(dataGridView.CurrentRow.Cells[0].RowIndex);

                        double result = 0;
                        for (int i = 0; i < dataGridView.Rows.Count; i++)
                        {
                            result += Convert.ToDouble(dataGridView.Rows[i].Cells[3].Value);
                        }

                        Billresult = result;
                        // Any discount is dropped, so it has to be entered again after a row is
                        // removed.
                        numericUpDownDicount.Value = 0;
                        lblResult.Text = string.Format("{0:N2}", result);
                    }
                }
                catch (Exception ex)
                {
                    return;
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs on every tick of the timer, which InitializeComponent enables with the default
            // 100 ms interval, showing the current date and time in GroupBoxTime's Text.
            GroupBoxTime.Text = DateTime.Now.ToString();
        }

        private void FrmSales_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Depends on mainForm being set, which the constructor does only when called from a
            // FrmMainBoard.
            mainForm.EnableMenuStrip = true;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
            // BringToFront puts the chosen panel on top of all its siblings in KryptonPanel1; the
            // SendToBack calls move the other named panels behind the remaining controls.
            Panel1.BringToFront();
            Panel2.SendToBack();
            Panel3.SendToBack();
            Panel4.SendToBack();
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
            // Same approach for the second category panel.
            Panel2.BringToFront();
            Panel1.SendToBack();
            Panel3.SendToBack();
            Panel4.SendToBack();
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {
            Panel3.BringToFront();
            Panel1.SendToBack();
            Panel2.SendToBack();
            Panel4.SendToBack();
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {
            // The chosen panel is brought forward after the others are sent back, so it ends up on
            // top.
            Panel1.SendToBack();
            Panel2.SendToBack();
            Panel3.SendToBack();
            Panel4.BringToFront();
        }

        private void tabPage5_Click(object sender, EventArgs e)
        {
            // The fifth to seventh tabs also send back each lower-numbered panel before bringing
            // their own panel forward.
            Panel1.SendToBack();
            Panel2.SendToBack();
            Panel3.SendToBack();
            Panel4.SendToBack();
            Panel5.BringToFront();
        }

        private void tabPage6_Click(object sender, EventArgs e)
        {
            Panel1.SendToBack();
            Panel2.SendToBack();
            Panel3.SendToBack();
            Panel4.SendToBack();
            Panel5.SendToBack();
            Panel6.BringToFront();
        }

        private void tabPage7_Click(object sender, EventArgs e)
        {
            Panel1.SendToBack();
            Panel2.SendToBack();
            Panel3.SendToBack();
            Panel4.SendToBack();
            Panel5.SendToBack();
            Panel6.SendToBack();
            Panel7.BringToFront();
        }

        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // e.RowIndex is -1 for a column header, so double-clicking a header removes
                // nothing.
                if (dataGridView.Rows.Count > 0 && e.RowIndex >= 0)
                {
                    // Double-clicking a row, not a header, removes it in the same way as the
                    // Delete key.
                    dataGridView.Rows.RemoveAt(dataGridView.CurrentRow.Cells[0].RowIndex);

                    double result = 0;
                    for (int i = 0; i < dataGridView.Rows.Count; i++)
                    {
                        result += Convert.ToDouble(dataGridView.Rows[i].Cells[3].Value);
                    }

                    Billresult = result;
                    // As with Delete, any discount is cleared, and lblResult shows the new sum in
                    // N2 format.
                    numericUpDownDicount.Value = 0;
                    lblResult.Text = string.Format("{0:N2}", result);
                }
            }
            catch (Exception ex)
            {
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the ToolTip and the Timer created with it in InitializeComponent.
            // The item buttons added at runtime are children of the panels and are disposed
            // together with the form's controls by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
