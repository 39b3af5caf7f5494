/*
 * Deletes a bill from the daily bills screen and follows it to every place a deleted bill shows.
 * These are the daily grid and its total, BillSoldTable and its item lines, the deleted-bill
 * history, the deleted-bills statement and the close-cash report's page. Bill writes a bill and
 * one item line as the sales screen would, and grids are read by their column 5, the BillSoldID. A
 * second test answers No and checks that nothing moved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    public class DeletedBillsTests
    {
        // A bill of today with one item line, as FrmSales saves it; returns its BillSoldID.
        static int Bill(int number, double total, double discount)
        {
            // Two minutes ago keeps the bill within today and after a session opened earlier.
            DateTime date = DateTime.Now.AddMinutes(-2);
            Db.Exec("Insert Into BillSoldTable (BillNumber,UserName,TotalPrice,BillDate,Discount) Values (@n,N'cashier1',@t,@d,@x)",
                ("@n", number), ("@t", total), ("@d", date), ("@x", discount));
            // The new bill's ID, taken as the largest, links its item line to it.
            int id = Convert.ToInt32(Db.Scalar("Select Max(BillSoldID) From BillSoldTable"));
            Db.Exec("Insert Into BillItemsDetailsTable (BillNumber,ItemName,ItemPrice,Qunatity,BillDate,UserName,BillSoldID,CategoryName) Values (@n,N'Tea',@t,1,@d,N'cashier1',@id,N'Category 1')",
                ("@n", number), ("@t", total), ("@d", date), ("@id", id));
            return id;
        }

        static int[] Ids(string sql)
        {
            return Db.Table(sql).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
        }

        static int[] GridIds(DataGridView grid)
        {
            // Column 5 holds the BillSoldID in each of these grids.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[5].Value)).ToArray();
        }

        // Opens a form from the main board's menu, as a user does, and returns it.
        static T FromMenu<T>(FrmMainBoard board, string menuItem) where T : Form
        {
            return Ui.Run(() =>
            {
                Ui.Click(board, menuItem);
                return board.MdiChildren.OfType<T>().Single();
            });
        }

        // Opens the daily bills with two bills of today and selects the first.
        static FrmDailyStatementAndDelete DailyWithFirstSelected(FrmMainBoard board, int first)
        {
            var daily = FromMenu<FrmDailyStatementAndDelete>(board, "DailySalesWithDeletetoolStripMenuItem15");
            Ui.Run(() =>
            {
                var grid = Ui.Field<DataGridView>(daily, "dataGridView");
                // The row is found by its ID, not its position, so the grid's order does not
                // matter.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[5].Value) == first).Cells[0];
            });
            return daily;
        }

        [Fact]
        public void DeletingABillOfTodayMovesItToTheHistoryTheStatementAndTheCloseCashReport()
        {
            Db.Reset();
            // A session opened an hour ago takes in both bills, which the close-cash report's page
            // reads later.
            CashBoxTests.OpenSession("cashier1", 100, DateTime.Now.AddHours(-1));
            int first = Bill(101, 40, 0), second = Bill(102, 25.5, 0.5);
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            Ui.Run(() => board.EnableMenuStrip = true);
            var daily = DailyWithFirstSelected(board, first);
            // The total is prices minus discounts: 40 + 25.5 - 0.5 = 65.
            Assert.Equal("65.00", Ui.Run(() => Ui.Field<Label>(daily, "lblTotalPrice").Text));

            var boxes = Ui.Answering(() => Ui.Click(daily, "btnDelete"), DialogResult.Yes);
            Assert.Equal(new[] { "Delete This Bill ???" }, boxes);

            // Gone from the daily list, BillSoldTable and its lines; the total follows.
            Assert.Equal(new[] { second }, Ui.Run(() => GridIds(Ui.Field<DataGridView>(daily, "dataGridView"))));
            // Only the second bill is left: 25.5 - 0.5 = 25.
            Assert.Equal("25.00", Ui.Run(() => Ui.Field<Label>(daily, "lblTotalPrice").Text));
            Assert.Equal(new[] { second }, Ids("Select BillSoldID From BillSoldTable"));
            Assert.Equal(new[] { second }, Ids("Select BillSoldID From BillItemsDetailsTable"));
            Ui.Run(() => daily.Close());
            Assert.True(Ui.Run(() => board.EnableMenuStrip));

            // In the history, with who deleted it.
            var history = FromMenu<FrmDeletedBillHistory>(board, "DeletedBillHistorytoolStripMenuItem16");
            Ui.Run(() =>
            {
                var row = Ui.Field<DataGridView>(history, "dataGridView").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(first, Convert.ToInt32(row.Cells[5].Value));
                Assert.Equal(40.0, Convert.ToDouble(row.Cells[2].Value));
                // Column 6 records who deleted the bill, here the logged-in cashier.
                Assert.Equal("cashier1", row.Cells[6].Value.ToString());
                history.Close();
            });

            // In the deleted-bills statement, which opens on today's dates.
            var statement = FromMenu<FrmStatemeteDeletedBill>(board, "StatemantDeletedBilltoolStripMenuItem20");
            Ui.Run(() =>
            {
                Assert.Equal(new[] { first }, GridIds(Ui.Field<DataGridView>(statement, "dataGridView")));
                Assert.Equal("1", Ui.Field<Label>(statement, "lblBillsCount").Text);
                Assert.Equal("40.00", Ui.Field<Label>(statement, "lblTotalPrice").Text);
                statement.Close();
            });

            // The close-cash report's page counts it among the deleted bills.
            Ui.Run(() =>
            {
                // Draws the print page onto a 400 by 1000 bitmap so the board's PrintPage handler
                // runs without a printer; its deleted-bills table is read afterwards.
                using (var page = new Bitmap(400, 1000))
                {
                    var args = new PrintPageEventArgs(Graphics.FromImage(page), new Rectangle(0, 0, 400, 1000), new Rectangle(0, 0, 400, 1000), null);
                    Ui.Call(board, "printDocument_PrintPage", board, args);
                }
                var deleted = Ui.Field<DataTable>(board, "dtCasherDeletedBills");
                Assert.Equal(new[] { 40.0 }, deleted.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])).ToArray());
                board.Close();
            });
        }

        [Fact]
        public void AnsweringNoLeavesTheBillWhereItWas()
        {
            Db.Reset();
            int first = Bill(101, 40, 0), second = Bill(102, 25.5, 0.5);
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            Ui.Run(() => board.EnableMenuStrip = true);
            var daily = DailyWithFirstSelected(board, first);

            var boxes = Ui.Answering(() => Ui.Click(daily, "btnDelete"), DialogResult.No);
            Assert.Equal(new[] { "Delete This Bill ???" }, boxes);

            Assert.Equal(new[] { first, second }, Ui.Run(() => GridIds(Ui.Field<DataGridView>(daily, "dataGridView"))));
            Assert.Equal(new[] { first, second }, Ids("Select BillSoldID From BillSoldTable"));
            Assert.Equal(new[] { first, second }, Ids("Select BillSoldID From BillItemsDetailsTable"));
            // Nothing was written to the history either.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("Select Count(*) From BillDeletedHistory")));
            Ui.Run(() => board.Close());
        }
    }
}
