/*
 * Exercises the sales statement form against seeded bills. Open resets the database, inserts three
 * bills with their item lines plus a second user and two items, and opens the form as an MDI child
 * of a fresh main board. Shown flattens the grid and the three total labels into one string, so
 * each check is a single comparison. Search applies a filter and clicks Search in one UI call, and
 * each test closes its own board at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    // Statements screen (Statements > Sales Statement): by dates, user, category, item and bill
    // number, with the totals and the print preview.
    public class StatementsTests
    {
        /// <summary>
        /// Holds the BillSoldID of today's bill 102; Open sets it and the bill-number test searches
        /// by it.
        /// </summary>
        private static int todaysBill;

        // Two bills today (one with a discount), one yesterday, and their item lines.
        private static FrmStatements Open(out FrmMainBoard board)
        {
            Db.Reset();
            // Bills are placed at 08:00 and 09:00 today and at 08:00 yesterday, so the range the
            // form opens with picks the first two only.
            DateTime today = DateTime.Now.Date.AddHours(8), yesterday = today.AddDays(-1);
            Bill(101, "admin", 10, today, 1, ("Tea", 1.5, 4, "Category 1"), ("Cake", 2, 1, "Category 2"));
            todaysBill = Bill(102, "sam", 20, today.AddHours(1), 0, ("Tea", 1.5, 2, "Category 1"));
            Bill(101, "admin", 50, yesterday, 0, ("Cake", 2, 5, "Category 2"));
            Db.Exec("Insert Into LoginTable (UserName,Password,Authoriz) Values (N'sam',N'1',N'User')");
            Db.Exec("Insert Into ItemsTable (ItemName,ItemPrice,CategoryName) Values (N'Tea',1.5,N'Category 1'), (N'Cake',2,N'Category 2')");
            FrmMainBoard b = board = Ui.Run(() => Ui.MainBoard());
            return Ui.Run(() => Ui.Open(b, new FrmStatements(b)));
        }

        /// <summary>
        /// Inserts the bill header and reads back the largest BillSoldID, which is the row just
        /// inserted as long as nothing else inserts in between. It then writes one detail line per
        /// tuple (item, price, quantity, category) carrying that id.
        /// </summary>
        private static int Bill(int number, string user, double total, DateTime date, double discount, params (string, double, int, string)[] lines)
        {
            Db.Exec("Insert Into BillSoldTable (BillNumber,UserName,TotalPrice,BillDate,Discount) Values (@n,@u,@t,@d,@x)",
                ("@n", number), ("@u", user), ("@t", total), ("@d", date), ("@x", discount));
            int id = Convert.ToInt32(Db.Scalar("Select Max(BillSoldID) From BillSoldTable"));
            foreach (var l in lines)
                Db.Exec("Insert Into BillItemsDetailsTable (BillNumber,ItemName,ItemPrice,Qunatity,BillDate,UserName,BillSoldID,CategoryName) Values (@n,@i,@p,@q,@d,@u,@id,@c)",
                    ("@n", number), ("@i", l.Item1), ("@p", l.Item2), ("@q", l.Item3), ("@d", date), ("@u", user), ("@id", id), ("@c", l.Item4));
            return id;
        }

        // Rows shown (column 0 and the given column) and the three totals.
        private static string Shown(FrmStatements f, int column)
        {
            return Ui.Run(() =>
            {
                // The result reads, for example, 101:admin,102:sam = 29.00/1.00/0: rows joined by
                // commas, then the price, discount and quantity labels joined by slashes.
                var rows = Ui.Field<DataGridView>(f, "dataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[column].Value);
                return string.Join(",", rows) + " = " + string.Join("/", new[] { "lblTotalPrice", "lblTotalDiscount", "lblQuantity" }.Select(l => Ui.Field<KryptonLabel>(f, l).Text));
            });
        }

        private static void Search(FrmStatements f, Action choose)
        {
            Ui.Run(() => { choose(); Ui.Click(f, "btnSearch"); });
        }

        [Fact]
        public void BillsBetweenTheDatesWithNetTotalAndDiscount()
        {
            FrmStatements f = Open(out FrmMainBoard board);
            // Today's totals 10 + 20 = 30, less the discount of 1, give 29.00 net; the bill view
            // shows quantity 0.
            Assert.Equal("101:admin,102:sam = 29.00/1.00/0", Shown(f, 1));
            Search(f, () => Ui.Field<KryptonDateTimePicker>(f, "dateTimePickerFrom").Value = DateTime.Now.Date.AddDays(-1));
            // Moving From back one day adds yesterday's bill 101: 10 + 20 + 50 = 80, less 1, gives
            // 79.00.
            Assert.Equal("101:admin,102:sam,101:admin = 79.00/1.00/0", Shown(f, 1));
            // A day-first culture finds the same bills: the dates reach the server as dates.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            // The empty chooser repeats the search with the same range; try/finally restores the
            // thread's culture even if the search throws, so later work on this thread keeps it.
            try { Search(f, () => { }); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal("101:admin,102:sam,101:admin = 79.00/1.00/0", Shown(f, 1));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void ByUserCategoryOrItemOnlyThoseRowsCount()
        {
            FrmStatements f = Open(out FrmMainBoard board);
            Search(f, () => Ui.Field<KryptonComboBox>(f, "ComboBoxUserName").SelectedItem = "sam");
            // Only bill 102 belongs to that user: 20.00 with no discount.
            Assert.Equal("102:sam = 20.00/0.00/0", Shown(f, 1));
            // Choosing another filter clears the one chosen before, and Clear empties them all.
            Search(f, () => Ui.Field<KryptonComboBox>(f, "ComboBoxCategory").SelectedItem = "Category 1");
            // The category view lists item lines, with column 1 holding the item name: Tea 1.5 × 4
            // + 1.5 × 2 = 9.00, and quantity 4 + 2 = 6.
            Assert.Equal("101:Tea,102:Tea = 9.00/0.00/6", Shown(f, 1));
            Ui.Run(() => Ui.Click(f, "btnClear"));
            Search(f, () => Ui.Field<KryptonComboBox>(f, "ComboBoxItem").SelectedItem = "Cake");
            // Only today's Cake line counts (2 × 1); yesterday's five cakes lie outside the range,
            // which this test never changed.
            Assert.Equal("101:Cake = 2.00/0.00/1", Shown(f, 1));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void BillNumberSearchTakesDigitsOnly()
        {
            FrmStatements f = Open(out FrmMainBoard board);
            // Setting the text alone filters the grid, with no Search click; column 2 holds the
            // bill total, so the row reads 102:20.
            Ui.Run(() => Ui.Field<KryptonTextBox>(f, "txtSearchBillID").Text = todaysBill.ToString());
            Assert.StartsWith("102:20 = 20.00/", Shown(f, 2));
            // A letter after the digits brings up the message box, answered OK, and the box's text
            // goes back to the digits alone.
            var boxes = Ui.Answering(() => Ui.Field<KryptonTextBox>(f, "txtSearchBillID").Text = todaysBill + "x", DialogResult.OK);
            Assert.Equal(new[] { "Only Numbers" }, boxes);
            Assert.Equal(todaysBill.ToString(), Ui.Run(() => Ui.Field<KryptonTextBox>(f, "txtSearchBillID").Text));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void PrintPreviewShowsTheSummaryAndTheChosenBill()
        {
            FrmStatements f = Open(out FrmMainBoard board);
            object document = null;
            // Handed each preview dialog: it pumps pending events so the dialog finishes opening,
            // records the document it shows, and sets Cancel to close it.
            Action<Form> look = preview =>
            {
                Application.DoEvents();
                document = ((PrintPreviewDialog)preview).Document;
                preview.DialogResult = DialogResult.Cancel;
            };
            // A double-click on a bill of the day's list previews that bill.
            var shown = Ui.Answering(() =>
            {
                var grid = Ui.Field<DataGridView>(f, "dataGridView");
                // Row 1 is bill 102, the second of today's bills; the handler is called directly
                // with the same column and row as the current cell.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Call(f, "dataGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 1));
            }, look);
            Assert.Single(shown);
            Assert.Same(Ui.Field<object>(f, "printDocumentBill"), document);

            // The summary of a category search.
            Search(f, () => Ui.Field<KryptonComboBox>(f, "ComboBoxCategory").SelectedItem = "Category 2");
            Assert.Single(Ui.Answering(() => Ui.Click(f, "btnPrint"), look));
            // After a category search, the Print button previews the category and item document
            // rather than the bill one.
            Assert.Same(Ui.Field<object>(f, "printDocumentCategoryAndItem"), document);
            Ui.Run(() => board.Close());
        }
    }
}
