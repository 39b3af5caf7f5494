/*
 * Checks the cashier's cash box figures and the close-cash menu path against rows the test inserts
 * directly. OpenSession writes the CasherTable row a login would leave and sets General.UsernName.
 * Bill and Expense add rows dated inside or outside that session, and ViewCashBox opens the cash
 * box from FrmSales and reads its labels. Closing the cash box is checked in three ways: through
 * its message boxes, through the PDF it prints (read back with pdftotext), and through the
 * CasherTable row afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    public class CashBoxTests
    {
        // Logs the cashier in (as FrmLogin does) with a cash box opened at `since` with `float`.
        public static void OpenSession(string user, double background, DateTime since)
        {
            // Deleting first keeps a single row per user, so later queries can read Rows[0].
            Db.Exec("Delete From CasherTable Where UserName=@u", ("@u", user));
            // CashState 1 marks the box open; the float is written as text from ToString.
            Db.Exec("Insert Into CasherTable (UserName,Background,CasherDate,CashState,CasherID) Values (@u,@b,@d,1,99)",
                ("@u", user), ("@b", background.ToString()), ("@d", since));
            General.UsernName = user;
        }

        static void Bill(string user, double total, double discount, DateTime date)
        {
            // Every bill uses number 101, so the tests tell bills apart by user and date, not by
            // number.
            Db.Exec("Insert Into BillSoldTable (BillNumber,UserName,TotalPrice,BillDate,Discount) Values (101,@u,@t,@d,@x)",
                ("@u", user), ("@t", total), ("@d", date), ("@x", discount));
        }

        static void Expense(string user, double amount, DateTime date)
        {
            Db.Exec("Insert Into ExpensesTable (ExpensesItem,ExpensesAmount,ExpensesDate,UserName) Values (N'Fuel',@a,@d,@u)",
                ("@a", amount), ("@d", date), ("@u", user));
        }

        // Opens the cash box from the sales screen's button and reads its figures.
        public static Dictionary<string, string> ViewCashBox(FrmSales sales)
        {
            var figures = new Dictionary<string, string>();
            // The action runs on the cash box form when it appears: it copies the six labels'
            // texts into the dictionary and then closes the form.
            Ui.Answering(() => Ui.Call(sales, "btnCashBox_Click"), (Action<Form>)(f =>
            {
                foreach (string l in new[] { "lblFrom", "lblBackground", "lblSales", "lblDiscount", "lblExpenses", "lblNet" })
                    figures[l] = Ui.Field<Label>(f, l).Text;
                f.Close();
            }));
            return figures;
        }

        [Fact]
        public void CashBoxShowsTheSessionsSalesDiscountsExpensesAndNet()
        {
            Db.Reset();
            DateTime since = DateTime.Now.AddHours(-2);
            OpenSession("cashier1", 100, since);
            // Counted below: sales 45 + 30 = 75, discounts 5 + 2.5 = 7.5, expenses 12.
            Bill("cashier1", 45, 5, since.AddMinutes(10));
            Bill("cashier1", 30, 2.5, since.AddMinutes(20));
            Expense("cashier1", 12, since.AddMinutes(30));
            // Not counted: before the session, and another cashier's.
            Bill("cashier1", 500, 50, since.AddDays(-1));
            Expense("cashier1", 70, since.AddDays(-1));
            Bill("other", 80, 8, since.AddMinutes(10));

            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            FrmSales sales = Ui.Run(() => new FrmSales(board));
            var shown = ViewCashBox(sales);

            Assert.Equal("100.00", shown["lblBackground"]);
            Assert.Equal("75.00", shown["lblSales"]);
            Assert.Equal("7.50", shown["lblDiscount"]);
            Assert.Equal("12.00", shown["lblExpenses"]);
            // Net is sales minus expenses: 75 - 12 = 63. Neither the 100 float nor the 7.50
            // discount enters it.
            Assert.Equal("63.00", shown["lblNet"]);
            Ui.Run(() => { sales.Dispose(); board.Close(); });
        }

        [Fact]
        public void ClosingTheCashBoxPrintsTheReportResetsTheBoxAndTakesTheNewFloat()
        {
            Db.Reset();
            DateTime since = DateTime.Now.AddHours(-2);
            OpenSession("cashier1", 100, since);
            Bill("cashier1", 45, 5, since.AddMinutes(10));
            Expense("cashier1", 12, since.AddMinutes(30));
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            // Turns the menu on directly, as no login form runs in this test.
            Ui.Run(() => board.EnableMenuStrip = true);
            // These are the PDF files present before closing; WaitForNewPdf then looks for one
            // that is not in this list.
            string[] before = Printer.Pdfs();

            object[] reset = null;
            var boxes = Ui.Answering(() => Ui.Click(board, "CloseCashboxtoolStripMenuItem17"),
                DialogResult.Yes,
                (Action<Form>)(f =>
                {
                    // Read while the float form is open, to catch the reset the menu makes before
                    // the new float is saved.
                    reset = Db.Table("Select Background,CashState From CasherTable Where UserName='cashier1'").Rows[0].ItemArray;
                    Ui.Field<TextBox>(f, "txtBackground").Text = "150";
                    // Posted, so that the box Save opens is answered too.
                    f.BeginInvoke((MethodInvoker)(() => Ui.Click(f, "btnSave")));
                }),
                DialogResult.OK);
            // The answers line up in order: Yes to the question, the action for the float form,
            // and OK for its save message.
            Assert.Equal(new[] { "Close The Cash ???", "Cash Float", "Saved Successfully" }, boxes);

            // The report: float, sales, discounts, expenses and net (sales - expenses).
            string pdf = Printer.WaitForNewPdf(before);
            Assert.NotNull(pdf);
            string text = Pdf.Text(pdf);
            // Net here is 45 - 12 = 33.
            foreach (string figure in new[] { "100.00", "45.00", "5.00", "12.00", "33.00" })
                Assert.Contains(figure, text);

            // Reset by the menu (float 0, state false), then the float FrmCash took.
            Assert.Equal(0.0, Convert.ToDouble(reset[0]));
            Assert.False(Convert.ToBoolean(reset[1]));
            var row = Db.Table("Select Background,CashState,CasherDate From CasherTable Where UserName='cashier1'").Rows[0];
            Assert.Equal(150.0, Convert.ToDouble(row[0]));
            Assert.True(Convert.ToBoolean(row[1]));
            // The session date is renewed to the time of the save.
            Assert.True(Convert.ToDateTime(row[2]) > DateTime.Now.AddMinutes(-1));
            Ui.Run(() => board.Close());
        }

        [Fact]
        public void AnsweringNoOrAFailedReportLeavesTheCashBoxAsItWas()
        {
            Db.Reset();
            DateTime since = DateTime.Now.AddHours(-2);
            OpenSession("cashier1", 100, since);
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            Ui.Run(() => board.EnableMenuStrip = true);
            string[] before = Printer.Pdfs();

            var boxes = Ui.Answering(() => Ui.Click(board, "CloseCashboxtoolStripMenuItem17"), DialogResult.No);
            Assert.Equal(new[] { "Close The Cash ???" }, boxes);
            // A report that cannot print (its logo is gone) is told, and the box stays open.
            Db.Exec("Update AttachmentsTable Set Logo=N'/nonexistent/logo.png'");
            // Yes starts the close, and OK answers the error box that comes instead of the printed
            // report.
            boxes = Ui.Answering(() => Ui.Click(board, "CloseCashboxtoolStripMenuItem17"), DialogResult.Yes, DialogResult.OK);
            Assert.Equal(2, boxes.Count);
            // The second box's text names the missing logo file.
            Assert.Contains("logo.png", boxes[1]);
            var row = Db.Table("Select Background,CashState,CasherDate From CasherTable Where UserName='cashier1'").Rows[0];
            Assert.Equal(100.0, Convert.ToDouble(row[0]));
            Assert.True(Convert.ToBoolean(row[1]));
            // Compared as text, which drops the milliseconds that DateTime's default format leaves
            // out, so a stored date with less precision still matches.
            Assert.Equal(since.ToString(), Convert.ToDateTime(row[2]).ToString());
            // No new PDF may appear when the report fails.
            Assert.Empty(Printer.Pdfs().Except(before));
            Ui.Run(() => board.Close());
        }
    }

    static class Pdf
    {
        // The text of a printed page (pdftotext from poppler-utils).
        public static string Text(string pdf)
        {
            // Runs pdftotext with "-" as its output, so the text goes to standard output; the path
            // is quoted to survive spaces.
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -")
            { RedirectStandardOutput = true, UseShellExecute = false });
            // Reading to the end before WaitForExit keeps a full output pipe from blocking the
            // child process.
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }
    }
}
