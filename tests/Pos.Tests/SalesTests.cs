/*
 * Checks the sale form against a reset database seeded with two items in Category 1 and one in
 * Category 2, with General.UsernName set to admin as a sign-in would leave it. Open shows the form
 * with no MDI parent. Item finds an item button by its text in a category panel. Bill reads every
 * grid cell of each bill row, joined with bars. The tests press the pad, the item buttons and the
 * discount. They then compare the grid, the total label, BillSoldTable, BillItemsDetailsTable and
 * the PDF printer folder.
 */
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    // Sales screen (Sales > Sale Screen): item buttons per category, quantity pad, discount,
    // bill saved with its lines and the receipt printed.
    public class SalesTests
    {
        // As the menu opens it (new FrmSales(board), shown as a window of its own).
        private static FrmSales Open(out FrmMainBoard board)
        {
            Db.Reset();
            Db.Exec("Insert Into ItemsTable (ItemName,ItemPrice,CategoryName) Values (N'Tea',1.5,N'Category 1'), (N'Coffee',2,N'Category 1'), (N'Cake',2,N'Category 2')");
            // Set by hand because no sign-in happens here. The saved bill takes its UserName from
            // this field.
            General.UsernName = "admin";
            FrmMainBoard b = board = Ui.Run(() => Ui.MainBoard());
            return Ui.Run(() =>
            {
                // Unlike Ui.Open, no MdiParent is set, but the menu strip is still turned off
                // before the form is shown.
                var f = new FrmSales(b);
                b.EnableMenuStrip = false;
                f.Show();
                Application.DoEvents();
                return f;
            });
        }

        private static KryptonButton Item(FrmSales f, string panel, string name)
        {
            // Single fails the test if no button in that panel has the name, or if more than one
            // does.
            return Ui.Run(() => Ui.Field<KryptonPanel>(f, panel).Controls.OfType<KryptonButton>().Single(b => b.Text == name));
        }

        private static string[] Bill(FrmSales f)
        {
            // The cells come in grid order: name, unit price, quantity and line total, as the
            // expected strings below show.
            return Ui.Run(() => Ui.Field<DataGridView>(f, "dataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
        }

        [Fact]
        public void EachCategoryHasItsButtonsAndItsTabBringsThemToTheFront()
        {
            FrmSales f = Open(out FrmMainBoard board);
            // The second category's tab is a button titled with that category's name.
            Assert.Equal("Category 2", Ui.Run(() => Ui.Field<KryptonButton>(f, "tabPage2").Text));
            Assert.Equal(new[] { "Tea", "Coffee" }, Ui.Run(() => Ui.Field<KryptonPanel>(f, "Panel1").Controls.OfType<KryptonButton>().Select(b => b.Text).ToArray()));
            Assert.Equal("2", Ui.Run(() => Item(f, "Panel2", "Cake").Tag));
            Ui.Run(() => Ui.Click(f, "tabPage2"));
            // Clicking the tab moves Panel2 to index 0 of its parent's controls, which is the
            // front of the z-order.
            Assert.Equal(0, Ui.Run(() => f.Controls[0].Controls.GetChildIndex(Ui.Field<KryptonPanel>(f, "Panel2"))));
            Ui.Run(() => { f.Close(); board.Close(); });
        }

        [Fact]
        public void PadQuantityAndDiscountMakeTheBillWhichIsSavedAndPrinted()
        {
            FrmSales f = Open(out FrmMainBoard board);
            // The first bill on a reset database is numbered 101.
            Assert.Equal("101", Ui.Run(() => Ui.Field<KryptonLabel>(f, "lblBillNumber").Text));
            Ui.Run(() =>
            {
                // Pad digits are appended, so 1 then 2 reads as 12 before the two subtract
                // presses.
                Ui.Click(f, "btn1");
                Ui.Click(f, "btn2");
                Ui.Click(f, "btnSubstract");
                Ui.Click(f, "btnSubstract");
                Item(f, "Panel1", "Tea").PerformClick();   // 12 - 2 = 10 teas
                Item(f, "Panel1", "Tea").PerformClick();   // an empty pad counts one more
                // Pressing 2 and then Cake adds two cakes from Category 2's panel.
                Ui.Click(f, "btn2");
                Item(f, "Panel2", "Cake").PerformClick();
            });
            // Tea is 11 × 1.50 = 16.50 and Cake is 2 × 2.00 = 4.00. Prices and totals show with
            // two decimals.
            Assert.Equal(new[] { "Tea|1.50|11|16.50", "Cake|2.00|2|4.00" }, Bill(f));
            // The total is 16.50 + 4.00 = 20.50.
            Assert.Equal("20.50", Ui.Run(() => Ui.Field<KryptonLabel>(f, "lblResult").Text));

            Ui.Run(() => Ui.Field<KryptonNumericUpDown>(f, "numericUpDownDicount").Value = 3);
            // The discount is taken off the total: 20.50 − 3 = 17.50.
            Assert.Equal("17.50", Ui.Run(() => Ui.Field<KryptonLabel>(f, "lblResult").Text));

            // The folder is listed before the save, so the new receipt PDF can be told apart from
            // earlier ones.
            string[] before = Printer.Pdfs();
            // Saving shows no box, even though it also prints.
            Assert.Empty(Ui.Answering(() => Ui.Click(f, "btnSalesDone")));
            var bill = Db.Table("Select BillNumber, UserName, TotalPrice, Discount, BillSoldID From BillSoldTable").Rows.Cast<System.Data.DataRow>().Single();
            // The bill row stores the total after the discount, together with the discount itself.
            Assert.Equal("101|admin|17.5|3", string.Join("|", bill.ItemArray.Take(4)));
            var lines = Db.Table("Select ItemName, ItemPrice, Qunatity, CategoryName, BillNumber, BillSoldID From BillItemsDetailsTable Order By ItemName").Rows
                .Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            // Each line keeps its unit price, quantity and category, and points to its bill by
            // both BillNumber and BillSoldID.
            Assert.Equal(new[] { "Cake|2|2|Category 2|101|" + bill[4], "Tea|1.5|11|Category 1|101|" + bill[4] }, lines);
            // Waits up to 20 seconds for the printed receipt to appear as a new PDF.
            Assert.NotNull(Printer.WaitForNewPdf(before));

            // The screen is cleared for the next bill, numbered 102.
            Assert.Empty(Bill(f));
            // After saving, the number moves on by one.
            Assert.Equal("102", Ui.Run(() => Ui.Field<KryptonLabel>(f, "lblBillNumber").Text));
            Ui.Run(() => { f.Close(); board.Close(); });
        }

        [Fact]
        public void DeletedRowsLeaveTheRestsTotalAndAHeaderDoubleClickDeletesNothing()
        {
            FrmSales f = Open(out FrmMainBoard board);
            Ui.Run(() =>
            {
                // One coffee and one cake with a discount of 1. Delete is then sent for row 0,
                // which removes Coffee.
                Item(f, "Panel1", "Coffee").PerformClick();
                Item(f, "Panel2", "Cake").PerformClick();
                Ui.Field<KryptonNumericUpDown>(f, "numericUpDownDicount").Value = 1;
                var grid = Ui.Field<DataGridView>(f, "dataGridView");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // KeyDown is called directly with the Delete key, with the grid as sender, as the
                // grid itself would raise it.
                Ui.Call(f, "dataGridView_KeyDown", grid, new KeyEventArgs(Keys.Delete));
            });
            // The discount goes back to 0, and a new one is taken from what is left.
            Assert.Equal(new[] { "Cake|2.00|1|2.00" }, Bill(f));
            Assert.Equal("2.00", Ui.Run(() => Ui.Field<KryptonLabel>(f, "lblResult").Text));
            Ui.Run(() => Ui.Field<KryptonNumericUpDown>(f, "numericUpDownDicount").Value = 1);
            // The new discount is taken from the remaining 2.00, giving 1.00.
            Assert.Equal("1.00", Ui.Run(() => Ui.Field<KryptonLabel>(f, "lblResult").Text));

            // Row -1 is the column header. Double-clicking there leaves the one bill row in place.
            Ui.Run(() => Ui.Call(f, "dataGridView_CellDoubleClick", Ui.Field<DataGridView>(f, "dataGridView"), new DataGridViewCellEventArgs(0, -1)));
            Assert.Single(Bill(f));
            Ui.Run(() => { f.Close(); board.Close(); });
        }
    }
}
