/*
 * Drives the expense items screen opened straight on a main board. It adds items through New and
 * Add, selects grid rows by calling the cell click handler, and edits them. It deletes from the
 * context menu and with the Delete key, and filters with the search box. Each step is checked
 * against ExpensesItemTable, in ID order, and against the grid's first column.
 */
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    // Expense items screen (Expenses > Add Expense): add, edit, delete, search.
    public class ExpenseItemsTests
    {
        private static FrmExensesItem Open(out FrmMainBoard board)
        {
            Db.Reset();
            FrmMainBoard b = board = Ui.Run(() => Ui.MainBoard());
            // Each Open resets the database, so the item list starts empty and Saved shows only
            // what the test added.
            return Ui.Run(() => Ui.Open(b, new FrmExensesItem(b)));
        }

        private static string[] Add(FrmExensesItem f, string name)
        {
            return Ui.Answering(() =>
            {
                Ui.Click(f, "btnNew");
                Ui.Field<TextBox>(f, "txtEpanse").Text = name;
                Ui.Click(f, "btnAdd");
            }, DialogResult.OK).ToArray();
        }

        private static string[] Grid(FrmExensesItem f)
        {
            return Ui.Run(() => Ui.Field<DataGridView>(f, "dataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());
        }

        private static void Select(FrmExensesItem f, int row)
        {
            Ui.Run(() =>
            {
                var grid = Ui.Field<DataGridView>(f, "dataGridView");
                grid.CurrentCell = grid.Rows[row].Cells[0];
                // Setting the current cell and calling the click handler stands in for a user's
                // click and fills the name box from that row.
                Ui.Call(f, "dataGridView_CellClick", grid, new DataGridViewCellEventArgs(0, row));
            });
        }

        private static string[] Saved()
        {
            return Db.Table("Select ExpensesItem From ExpensesItemTable Order By ExpensesID").Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray();
        }

        [Fact]
        public void AddEditAndDeleteAnExpenseItem()
        {
            FrmExensesItem f = Open(out FrmMainBoard board);
            Assert.Equal(new[] { "Added Successfully" }, Add(f, "Fuel"));
            Add(f, "Rent");
            Assert.Equal(new[] { "Fuel", "Rent" }, Saved());

            Select(f, 1);
            Assert.Equal("Rent", Ui.Run(() => Ui.Field<TextBox>(f, "txtEpanse").Text));
            var boxes = Ui.Answering(() =>
            {
                Ui.Field<TextBox>(f, "txtEpanse").Text = "Shop Rent";
                Ui.Click(f, "btnEdit");
            }, DialogResult.OK);
            Assert.Equal(new[] { "Edited Successfully" }, boxes);
            Assert.Equal(new[] { "Fuel", "Shop Rent" }, Saved());

            // Only the selected row goes, not another of the same name.
            Add(f, "Fuel");
            Select(f, 0);
            // Answering No keeps all three rows.
            Assert.Equal(new[] { "Delete This Item" }, Ui.Answering(() => Ui.Call(f, "deleteThisItemToolStripMenuItem_Click"), DialogResult.No));
            Assert.Equal(3, Saved().Length);
            Ui.Answering(() => Ui.Call(f, "dataGridView_KeyDown", null, new KeyEventArgs(Keys.Delete)), DialogResult.Yes);
            // Of the two Fuel rows, only the first, the one selected, is deleted; the later Fuel
            // stays.
            Assert.Equal(new[] { "Shop Rent", "Fuel" }, Saved());
            Assert.Equal(new[] { "Shop Rent", "Fuel" }, Grid(f));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void SearchMatchesTheNameOrTheCode()
        {
            FrmExensesItem f = Open(out FrmMainBoard board);
            Add(f, "Fuel");
            Add(f, "Rent");
            Ui.Run(() => Ui.Field<TextBox>(f, "txtSearch").Text = "uel");
            Assert.Equal(new[] { "Fuel" }, Grid(f));
            object rentId = Db.Scalar("Select ExpensesID From ExpensesItemTable Where ExpensesItem=N'Rent'");
            // A search text ending in Rent's code keeps only Rent, where "uel" matched Fuel by
            // part of its name.
            Ui.Run(() => Ui.Field<TextBox>(f, "txtSearch").Text = "t" + rentId);
            Assert.Equal(new[] { "Rent" }, Grid(f));
            Ui.Run(() => board.Close());
        }
    }
}
