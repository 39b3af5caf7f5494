/*
 * Edits two categories from the category screen, then opens the sales screen to see the result.
 * The first category is renamed, and the rename must carry over to its item. The second has its
 * show flag turned off, which must hide its panel on the sales screen. The first category's tab
 * and its Tea button must still appear there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    public class CategoryTests
    {
        [Fact]
        public void EditedCategoryNameAndFlagShowOnTheSalesScreen()
        {
            Db.Reset();
            var names = Db.Table("Select CategoryName From CategoryListTable").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
            // Every category starts shown, so only the edit below can hide one.
            Db.Exec("Update CategoryListTable Set ShowCategory=1");
            Db.Exec("Insert Into ItemsTable (ItemName,ItemPrice,CategoryName) Values (N'Tea',1.5,@c)", ("@c", names[0]));
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            Ui.Run(() => board.EnableMenuStrip = true);
            Ui.Run(() => Ui.Click(board, "editCategoryToolStripMenuItem"));
            FrmCategory category = Ui.Run(() => board.MdiChildren.OfType<FrmCategory>().Single());

            // Rename the first category (flag kept), switch the second one's flag off.
            foreach (var edit in new[] { (0, "Hot Drinks", true), (1, names[1], false) })
            {
                var boxes = Ui.Answering(() =>
                {
                    var grid = Ui.Field<DataGridView>(category, "dataGridView");
                    // Sets the current cell and calls the click handler by hand, as a click on the
                    // row would, so the form loads that row into its boxes before the edit.
                    grid.CurrentCell = grid.Rows[edit.Item1].Cells[0];
                    Ui.Call(category, "dataGridView_CellClick", null, new DataGridViewCellEventArgs(0, edit.Item1));
                    Ui.Field<TextBox>(category, "txtCategory").Text = edit.Item2;
                    Ui.Field<CheckBox>(category, "checkBoxShow").Checked = edit.Item3;
                    Ui.Click(category, "btnEdit");
                }, DialogResult.OK);
                Assert.Equal(new[] { "Edited Successfully" }, boxes);
            }
            Assert.Equal("Hot Drinks", Db.Scalar("Select CategoryName From ItemsTable Where ItemName=N'Tea'"));

            Ui.Run(() => category.Close());
            Assert.True(Ui.Run(() => board.EnableMenuStrip));

            // Show and DoEvents let the form's load code run and build its tabs and buttons before
            // they are read.
            FrmSales sales = Ui.Run(() => { var s = new FrmSales(board); s.Show(); Application.DoEvents(); return s; });
            Ui.Run(() =>
            {
                Assert.Equal("Hot Drinks", Ui.Field<Control>(sales, "tabPage1").Text);
                Assert.Equal(new[] { "Tea" }, Ui.Field<Control>(sales, "Panel1").Controls.Cast<Control>().Select(c => c.Text));
                Assert.True(Ui.Field<Control>(sales, "Panel1").Visible);
                Assert.False(Ui.Field<Control>(sales, "Panel2").Visible);
                sales.Close();
                board.Close();
            });
        }
    }
}
