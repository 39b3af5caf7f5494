/*
 * Records an expense from the sales screen's expenses button, first with no amount and then with
 * 12.5. It then checks the saved row and the cash box's expenses figure.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    public class ExpensesTests
    {
        [Fact]
        public void RecordAnExpenseRefusesAnEmptyAmountAndCountsInTheCashBox()
        {
            Db.Reset();
            CashBoxTests.OpenSession("cashier1", 100, DateTime.Now.AddHours(-1));
            Db.Exec("Delete From ExpensesItemTable");
            // Fuel is the only expense item, so it is the item the form saves the expense under.
            Db.Exec("Insert Into ExpensesItemTable (ExpensesItem) Values (N'Fuel')");
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            FrmSales sales = Ui.Run(() => new FrmSales(board));

            // The sales screen's expenses button: Save with no amount, then with 12.5.
            var boxes = Ui.Answering(() => Ui.Call(sales, "btnExpanses_Click"),
                (Action<Form>)(f => f.BeginInvoke((MethodInvoker)(() =>
                {
                    Ui.Click(f, "btnSave");
                    Ui.Field<TextBox>(f, "txtAmount").Text = "12.5";
                    Ui.Click(f, "btnSave");
                }))),
                DialogResult.OK, DialogResult.OK);
            // The answers pair with the windows in turn: the action takes the form, listed as
            // "Expenses", then one OK answers the refusal and one the success message.
            Assert.Equal(new[] { "Expenses", "Enter the amount", "Added Successfully" }, boxes);

            var rows = Db.Table("Select ExpensesItem,ExpensesAmount,UserName From ExpensesTable");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("Fuel", rows.Rows[0][0].ToString());
            Assert.Equal(12.5, Convert.ToDouble(rows.Rows[0][1]));
            Assert.Equal("cashier1", rows.Rows[0][2].ToString());

            // The 12.5 counts in the session's expenses, shown as 12.50.
            Assert.Equal("12.50", CashBoxTests.ViewCashBox(sales)["lblExpenses"]);
            Ui.Run(() => { sales.Dispose(); board.Close(); });
        }
    }
}
