/*
 * Drives the Statement of Expenses screen end to end. The test seeds the expenses table directly
 * and opens the main board with its menu enabled. It then opens the statement from the menu, sets
 * a date range and searches, and checks the grid rows and the total label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    public class StatementExpensesTests
    {
        /// <summary>
        /// Inserts one expense row for a fixed user; the date carries a time of day, so the range
        /// check has to cover times within a day.
        /// </summary>
        static void Expense(string item, double amount, DateTime date)
        {
            Db.Exec("Insert Into ExpensesTable (ExpensesItem,ExpensesAmount,ExpensesDate,UserName) Values (@i,@a,@d,N'cashier1')",
                ("@i", item), ("@a", amount), ("@d", date));
        }

        [Fact]
        public void StatementOfExpensesListsAndTotalsTheExpensesBetweenTheDates()
        {
            Db.Reset();
            // Ten days back keeps the seeded expenses away from today, which the screen shows when
            // it opens.
            DateTime day = DateTime.Now.Date.AddDays(-10);
            Expense("Fuel", 12.5, day.AddHours(9));
            Expense("Rent", 30, day.AddDays(1).AddHours(18));
            Expense("Water", 99, day.AddDays(3).AddHours(9));
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            Ui.Run(() => board.EnableMenuStrip = true);

            Ui.Run(() =>
            {
                Ui.Click(board, "StatementExpensestoolStripMenuItem21");
                var statement = board.MdiChildren.OfType<FrmStatementExpenses>().Single();
                var grid = Ui.Field<DataGridView>(statement, "dataGridView");
                // It opens on today, which has none.
                Assert.Equal(0, grid.Rows.Count);

                Ui.Field<DateTimePicker>(statement, "dateTimePickerFrom").Value = day;
                // The range runs from the first day to two days later. Fuel (day, 09:00) and Rent
                // (next day, 18:00) fall inside and Water (three days later) falls outside, so the
                // total is 12.5 + 30 = 42.50.
                Ui.Field<DateTimePicker>(statement, "dateTimePickerTo").Value = day.AddDays(2);
                Ui.Click(statement, "btnSearch");

                Assert.Equal(new[] { "Fuel", "Rent" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());
                Assert.Equal("42.50", Ui.Field<Label>(statement, "lblTotalPrice").Text);
                statement.Close();
                Assert.True(board.EnableMenuStrip);
                board.Close();
            });
        }
    }
}
