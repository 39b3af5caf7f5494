/*
 * Drives the item form inside a fresh main board through the shared Ui helpers and checks both the
 * grid and ItemsTable after each step. Open resets the database and opens the form. Add fills the
 * new-item fields and clicks Add. Grid reads the rows as name=price strings. Select makes a row
 * current and fires the cell-click handler that loads it. Saved lists Category 1's item names by
 * ItemId. Each test resets the database first, so no test depends on another, and each closes the
 * board at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    // Items screen (Category > Add Item): add, edit, delete, search, move up/down and save the order.
    public class ItemsTests
    {
        /// <summary>
        /// The database is reset before the board is built, so the board's constructor sees
        /// first-run data. The board is handed back through the out parameter because the caller
        /// must close it. The lambda uses the local copy b because C# does not let a lambda capture
        /// an out parameter.
        /// </summary>
        private static FrmAddItem Open(out FrmMainBoard board)
        {
            Db.Reset();
            FrmMainBoard b = board = Ui.Run(() => Ui.MainBoard());
            return Ui.Run(() => Ui.Open(b, new FrmAddItem(b)));
        }

        private static void Add(FrmAddItem f, string name, decimal price)
        {
            // Answering is called with no answers, so any box that Add raises is closed with No
            // instead of blocking the test on a modal dialog.
            Ui.Answering(() =>
            {
                Ui.Click(f, "btnNew");
                Ui.Field<TextBox>(f, "txtItemName").Text = name;
                Ui.Field<NumericUpDown>(f, "numericUpDown").Value = price;
                Ui.Click(f, "btnAdd");
            });
        }

        private static string[] Grid(FrmAddItem f)
        {
            // Cell 1 is read as the name and cell 2 as the price, so a 1.5m price added through
            // Add reads back as Tea=1.5.
            return Ui.Run(() => Ui.Field<DataGridView>(f, "dataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[1].Value + "=" + r.Cells[2].Value).ToArray());
        }

        private static void Select(FrmAddItem f, int row)
        {
            Ui.Run(() =>
            {
                var grid = Ui.Field<DataGridView>(f, "dataGridView");
                // Setting CurrentCell raises no CellClick, so the handler is called by hand with
                // the same column 1 and row. This loads that row's fields, which Edit and the
                // delete menu then act on.
                grid.CurrentCell = grid.Rows[row].Cells[1];
                Ui.Call(f, "dataGridView_CellClick", grid, new DataGridViewCellEventArgs(1, row));
            });
        }

        private static string[] Saved()
        {
            // Ordering by ItemId shows the order the save wrote. The move test expects C, A, B
            // here, which holds only if saving stores the rows so that their ItemIds follow the
            // grid order.
            return Db.Table("Select ItemName From ItemsTable Where CategoryName=N'Category 1' Order By ItemId").Rows
                .Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray();
        }

        [Fact]
        public void AddEditAndDeleteAnItemOfTheChosenCategory()
        {
            Db.Reset();
            // An item of another category with the name the edit gives: edit and delete leave it.
            Db.Exec("Insert Into ItemsTable (ItemName,ItemPrice,CategoryName) Values (N'Green Tea',1,N'Category 2')");
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            FrmAddItem f = Ui.Run(() => Ui.Open(board, new FrmAddItem(board)));
            // The category combo starts on Category 1, which is the category that the items added
            // below go to.
            Assert.Equal("Category 1", Ui.Run(() => Ui.Field<ComboBox>(f, "comboBox").Text));
            Add(f, "Tea", 1.5m);
            Assert.Equal(new[] { "Tea=1.5" }, Grid(f));
            // The stored row is looked up by both name and category, so this proves the new item
            // went to the category chosen in the combo.
            Assert.Equal(1.5, Db.Scalar("Select ItemPrice From ItemsTable Where ItemName=N'Tea' And CategoryName=N'Category 1'"));

            Select(f, 0);
            // The edit renames Tea to Green Tea, the name the Category 2 row already has. One OK
            // closes the confirmation box, and the returned texts show that only that one box
            // appeared.
            var boxes = Ui.Answering(() =>
            {
                Ui.Field<TextBox>(f, "txtItemName").Text = "Green Tea";
                Ui.Field<NumericUpDown>(f, "numericUpDown").Value = 2;
                Ui.Click(f, "btnEdit");
            }, DialogResult.OK);
            Assert.Equal(new[] { "Edit successfully" }, boxes);
            Assert.Equal(new[] { "Green Tea=2" }, Grid(f));

            // Yes answers the delete question, and the grid is then empty.
            Assert.Equal(new[] { "Delete this Item" }, Ui.Answering(() => Ui.Call(f, "deleteThisItemToolStripMenuItem_Click"), DialogResult.Yes));
            Assert.Empty(Grid(f));
            // Only the Category 2 row is left with its own price and category, so both the edit
            // and the delete touched only the selected item's row.
            Assert.Equal(new[] { "Green Tea|1|Category 2" }, Db.Table("Select ItemName, ItemPrice, CategoryName From ItemsTable").Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void SearchFindsByNameOrPriceWithinTheCategory()
        {
            FrmAddItem f = Open(out FrmMainBoard board);
            Add(f, "Tea", 1.5m);
            Add(f, "Coffee", 3);
            // Setting the text is enough, because the grid filters as the text changes, with no
            // button click. "off" matches only Coffee by its name.
            Ui.Run(() => Ui.Field<TextBox>(f, "txtSearch").Text = "off");
            Assert.Equal(new[] { "Coffee=3" }, Grid(f));
            // "1.5" matches Tea only through its price, so the search looks at the price as well
            // as the name.
            Ui.Run(() => Ui.Field<TextBox>(f, "txtSearch").Text = "1.5");
            Assert.Equal(new[] { "Tea=1.5" }, Grid(f));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void MovedRowsKeepTheirNewOrderWhenSaved()
        {
            FrmAddItem f = Open(out FrmMainBoard board);
            Add(f, "A", 1);
            Add(f, "B", 2);
            Add(f, "C", 3);
            // Row 2 (C) moves up past B, giving A, C, B.
            Select(f, 2);
            Ui.Run(() => Ui.Click(f, "btnUp"));
            Assert.Equal(new[] { "A=1", "C=3", "B=2" }, Grid(f));
            // Row 0 (A) moves down past C, giving C, A, B.
            Select(f, 0);
            Ui.Run(() => Ui.Click(f, "btnDown"));
            Assert.Equal(new[] { "C=3", "A=1", "B=2" }, Grid(f));

            Assert.Equal(new[] { "Saved" }, Ui.Answering(() => Ui.Click(f, "btnSave"), DialogResult.OK));
            Assert.Equal(new[] { "C", "A", "B" }, Saved());
            // After the save, the grid keeps both the new order and the prices it had.
            Assert.Equal(new[] { "C=3", "A=1", "B=2" }, Grid(f));
            Ui.Run(() => board.Close());
        }
    }
}
