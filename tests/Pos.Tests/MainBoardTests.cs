/*
 * Checks the main board's exit prompt, its language switch and the theme form, each on a freshly
 * reset database. Menu reads a menu item's text. SaveBillText builds an FrmSales under the
 * General.Language culture to show which resource wording a newly built form picks up. The
 * language test changes the saved Language setting, so it restores English in a finally block. The
 * theme test sets the theme form's two combo boxes and reads the PaletteMode of its controls.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Project2;
using Project2.Forms;
using Xunit;

namespace Pos.Tests
{
    // The main board's own jobs: exit, the English/Arabic switch, the theme dialog.
    public class MainBoardTests
    {
        private static string Menu(FrmMainBoard board, string item)
        {
            return Ui.Run(() => Ui.Field<ToolStripMenuItem>(board, item).Text);
        }

        [Fact]
        public void ExitAsksFirstAndNoKeepsTheProgramOpen()
        {
            Db.Reset();
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            // No answers the exit question. The board must then still be visible and not disposed.
            var boxes = Ui.Answering(() => Ui.Click(board, "btnExit"), DialogResult.No);
            Assert.Equal(new[] { "Exit the System ???" }, boxes);
            Assert.True(Ui.Run(() => board.Visible && !board.IsDisposed));
            Ui.Run(() => board.Close());
        }

        // The sale screen's Save Bill button, worded from the form's resources for the current
        // language. Each Ui.Run starts from the test thread's culture, so the culture the board set
        // on its start or switch is set again, as the program's one UI thread keeps it.
        private static string SaveBillText(FrmMainBoard board)
        {
            return Ui.Run(() =>
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(General.Language);
                // The form is built but never shown, and it is disposed as soon as its button text
                // is read.
                using (var sales = new FrmSales(board)) return Ui.Field<KryptonButton>(sales, "btnSalesDone").Values.Text;
            });
        }

        [Fact]
        public void ArabicSwitchShowsArabicMenusAndIsKeptInTheSettings()
        {
            Db.Reset();
            try
            {
                FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
                // A reset database starts with English menus.
                Assert.Equal("Settings", Menu(board, "toolStripMenuItem1"));
                // The menu is on after log-in, when the login form has closed.
                Ui.Run(() => { board.MdiChildren[0].Close(); board.EnableMenuStrip = true; });
                // The switch handler is called directly and rewords the menus of the board that is
                // already open.
                Ui.Run(() => Ui.Call(board, "ArabictoolStripMenuItem4_Click"));
                Assert.Equal("الاعدادات", Menu(board, "toolStripMenuItem1"));
                Assert.Equal("شاشة البيع", Menu(board, "SaleScreentoolStripMenuItem14"));
                // The choice goes into both General.Language and the saved settings, and a new
                // Settings instance reads the saved value back.
                Assert.Equal("ar-JO", General.Language);
                Assert.Equal("ar-JO", new Project2.Properties.Settings().Language);
                Ui.Run(() => board.Close());

                // The next start comes up in Arabic.
                board = Ui.Run(() => Ui.MainBoard());
                // A new board starts in Arabic from the saved setting, and so does a sale form
                // built after it.
                Assert.Equal("المبيعات", Menu(board, "toolStripMenuItem13"));
                Assert.Equal("حفظ الفاتورة", SaveBillText(board));
                Ui.Run(() => board.MdiChildren[0].Close());
                // Switching back to English rewords the open board's menus and the forms built
                // afterwards.
                Ui.Run(() => Ui.Call(board, "EnglishtoolStripMenuItem_Click_1"));
                Assert.Equal("Sales", Menu(board, "toolStripMenuItem13"));
                Assert.Equal("Save Bill", SaveBillText(board));
                // Forms opened after the switch show inside the board.
                FrmUsers users = Ui.Run(() => Ui.Open(board, new FrmUsers(board)));
                Assert.True(Ui.Run(() => users.Visible && users.MdiParent == board));
                // The English choice is saved too, so the next start would come up in English.
                Assert.Equal("en-US", new Project2.Properties.Settings().Language);
                Ui.Run(() => board.Close());
            }
            finally
            {
                // Restores English even if an assertion failed, so later tests start from the
                // English setting.
                Ui.Language("en-US");
            }
        }

        [Fact]
        public void ThemeDialogAppliesThePalettesChosenAndGivesTheMenuBack()
        {
            Db.Reset();
            FrmMainBoard board = Ui.Run(() => Ui.MainBoard());
            FrmTheme theme = Ui.Run(() => Ui.Open(board, new FrmTheme(board)));
            // Before any choice is made, the button follows the global palette.
            Assert.Equal(PaletteMode.Global, Ui.Run(() => Ui.Field<KryptonButton>(theme, "btnSave").PaletteMode));
            Ui.Run(() =>
            {
                // Index 3 of the control combo gives Office2007Blue to the button and label. Index
                // 4 of the background combo gives Office2007Silver to the panel.
                Ui.Field<KryptonComboBox>(theme, "ComboBoxControl").SelectedIndex = 3;
                Ui.Field<KryptonComboBox>(theme, "ComboBoxBackground").SelectedIndex = 4;
            });
            Assert.Equal(PaletteMode.Office2007Blue, Ui.Run(() => Ui.Field<KryptonButton>(theme, "btnSave").PaletteMode));
            Assert.Equal(PaletteMode.Office2007Blue, Ui.Run(() => Ui.Field<KryptonLabel>(theme, "kryptonLabel2").PaletteMode));
            Assert.Equal(PaletteMode.Office2007Silver, Ui.Run(() => Ui.Field<KryptonPanel>(theme, "kryptonPanel1").PaletteMode));
            // The entries after the fifth apply theirs too.
            Ui.Run(() =>
            {
                // Index 5 gives Office2007Black to the controls, and index 11 gives SparklePurple
                // to the panel.
                Ui.Field<KryptonComboBox>(theme, "ComboBoxControl").SelectedIndex = 5;
                Ui.Field<KryptonComboBox>(theme, "ComboBoxBackground").SelectedIndex = 11;
            });
            Assert.Equal(PaletteMode.Office2007Black, Ui.Run(() => Ui.Field<KryptonButton>(theme, "btnSave").PaletteMode));
            Assert.Equal(PaletteMode.SparklePurple, Ui.Run(() => Ui.Field<KryptonPanel>(theme, "kryptonPanel1").PaletteMode));
            Ui.Run(() => theme.Close());
            // Ui.Open turned the menu strip off, and closing the theme form turns it back on.
            Assert.True(Ui.Run(() => board.EnableMenuStrip));
            Ui.Run(() => board.Close());
        }
    }
}
