/*
 * Runs one end-to-end test for each job of the program, most of them on a fresh database, opening
 * screens through the main window's toolbar handlers and driving dialogs through App.Run. App.Run
 * answers each MessageBox and returns the texts, so a test can check exactly which messages
 * appeared. Tests add data either through the dialogs or directly with SQL, then read it back from
 * the grid cells and from the database, so both what is shown and what is stored are checked. Grid
 * and Cell are the shared readers, and Cell finds columns by bound property name, so column order
 * does not matter.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CreditCardApp;
using CreditCardApp.CreditCardUserControl;
using CreditCardApp.PayBackUserControl;
using Xunit;

namespace CreditCardApp.Tests
{
    /// <summary>One short test a job, from the main window as the program joins it.</summary>
    public class JobTests
    {
        /// <summary>
        /// Reads the grid field by reflection; most screens name it dgvList, so only the others
        /// pass a name.
        /// </summary>
        static DataGridView Grid(Control screen, string name = "dgvList")
        {
            return App.Get<DataGridView>(screen, name);
        }

        /// <summary>
        /// Finds the cell by its column's DataPropertyName rather than by index and returns
        /// FormattedValue, the text the user sees. Single throws when no column, or more than one,
        /// binds that property.
        /// </summary>
        static string Cell(DataGridView grid, int row, string column)
        {
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == column).FormattedValue.ToString();
        }

        /// <summary>
        /// MainForm itself puts SettingControl in the lower panel, before any toolbar button is
        /// pressed.
        /// </summary>
        [Fact]
        public void J1_StartShowsTheSettlementListInTheLowerPanel()
        {
            using (var main = App.Start())
            {
                Assert.IsType<SettingControl>(App.Screen(main));
            }
        }

        [Fact]
        public void J2_NoTwinRunning_FindRunningInstanceReturnsNull()
        {
            // The true argument makes a missing type throw instead of giving null, so a null
            // result below can only come from FindRunningInstance.
            var activator = Type.GetType("SingleInstance.WindowActivator, Launcher", true);
            Assert.Null(activator.GetMethod("FindRunningInstance").Invoke(null, null));
        }

        [Fact]
        public void J3_RegisterButton_RefusesAWrongSerialAndStoresNothing()
        {
            using (var main = App.Start())
            {
                // A trial row for the dialog to read; SerialNumberSubmit stays NULL, as the final
                // asserts check.
                App.Sql("insert into RegisterTable (RegisterDay, RegisterDateTimeLast) values (90, '')");
                var messages = App.Run(() => App.Click(main, "SetRegisterForm"), dialog =>
                {
                    Assert.IsType<RegisterFormDetail>(dialog);
                    // The value from GetSerialNumber is entered as it is, and the test expects it
                    // to be refused: the dialog stays open and shows exactly one message.
                    App.Get<TextBox>(dialog, "txtSerialNumber").Text = new Command().GetSerialNumber();
                    App.Click(dialog, "btnOK_Click");
                    Assert.True(dialog.Visible);
                });
                // App.Run returns the texts in the order shown, so this also proves that no second
                // message, such as a success notice, appeared.
                Assert.Equal(new[] { "序列号不正确，请重新输入！" }, messages);
                Assert.Equal(DBNull.Value, App.Scalar("select SerialNumberSubmit from RegisterTable"));
                Assert.False(Command.RegisterFormDetailIsChange());
            }
        }

        [Fact]
        public void J4_NetworkTimeFromTheUpdateServerIsWrittenToRegisterTable()
        {
            // Port 0 lets the system pick a free port, and the listener is stopped at once so that
            // the Python server can bind the same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Climbs five directories from the test output folder to the update server script.
            string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/update_server.py"));
            using (var server = Process.Start(new ProcessStartInfo("python3", stub + " " + port) { UseShellExecute = false }))
            {
                try
                {
                    // Setting http_proxy and then rereading the system proxy sends the program's
                    // WebRequest calls through the local server on that port. The finally block
                    // resets both, so later tests connect directly.
                    Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
                    WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                    // Gives the Python process a second to start listening before MainForm sends
                    // its request.
                    Thread.Sleep(1000);
                    // In the trial: the last use is 2 days past the stored boot value, which is 10 days ago.
                    App.RegisterRow(DateTime.Now.AddDays(-10), 90, DateTime.Now.AddDays(-8));
                    // Only the constructor runs here; the form is never shown, so the network time
                    // is fetched without any user action.
                    using (var main = new MainForm())
                    {
                        var deadline = DateTime.Now.AddSeconds(20);
                        // DoEvents keeps the message loop turning while the test waits. The 20
                        // second deadline ends the wait, and the assert after it reports a miss.
                        while (App.Scalar("select RegisterDay from RegisterTable").ToString() != "80" && DateTime.Now < deadline)
                        {
                            Application.DoEvents();
                            Thread.Sleep(50);
                        }
                        // 80 is the 90 stored days less the 10 days since the stored boot value.
                        Assert.Equal("80", App.Scalar("select RegisterDay from RegisterTable").ToString());
                        var last = DateTime.Parse(App.Scalar("select RegisterDateTimeLast from RegisterTable").ToString());
                        // The last-use value must be rewritten to within the last minute instead
                        // of staying 8 days back.
                        Assert.InRange(last, DateTime.Now.AddMinutes(-1), DateTime.Now);
                    }
                }
                finally
                {
                    Environment.SetEnvironmentVariable("http_proxy", null);
                    WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                    // Runs even when an assert fails, so the Python server never outlives the
                    // test.
                    server.Kill();
                }
            }
        }

        [Fact]
        public void J5_ConsumptionIsAddedListedAndRechecked()
        {
            using (var main = App.Start())
            {
                // Open presses the handler and casts whatever now sits in the lower panel, so a
                // wrong screen fails here with a cast error.
                var screen = App.Open<ConsumeControl>(main, "SetConsume");
                App.Run(() => App.Click(screen, "tsbAdd_Click"), dialog =>
                {
                    App.Get<DateTimePicker>(dialog, "dtpConsumeDate").Value = new DateTime(2026, 12, 1);
                    App.Get<ComboBox>(dialog, "cboAccount").SelectedIndex = 1;
                    App.Get<ComboBox>(dialog, "cboType").SelectedIndex = 1;
                    App.Get<TextBox>(dialog, "txtShopName").Text = "超市";
                    // Currency index 2 is the one the grid shows as 美元. An amount of 10 at rate
                    // 7.1 must be stored as 71 RMB, as checked below.
                    App.Get<ComboBox>(dialog, "cboCurrency").SelectedIndex = 2;
                    App.Get<TextBox>(dialog, "txtConsumeAmount").Text = "10";
                    App.Get<TextBox>(dialog, "txtExchange").Text = "7.1";
                    App.Click(dialog, "btnOK_Click");
                });
                // A second, older row inserted directly, which the recheck must leave alone; the
                // handler call reloads the list so that the grid includes it.
                App.Sql("insert into ConsumeDetail (ConsumeDate, Account, Type, ShopName, RMB, IsRecheck) values ('2026-11-30', '现金', 2, '书店', 5, 0)");
                App.Click(screen, "tscbAccount_SelectedIndexChanged");

                var grid = Grid(screen);
                // Row 0 holds the 2026-12-01 entry, ahead of the 2026-11-30 row.
                Assert.Equal("2026-12-01", Cell(grid, 0, "ConsumeDate"));
                Assert.Equal("超市", Cell(grid, 0, "ShopName"));
                Assert.Equal("美元", Cell(grid, 0, "CurrencyName"));
                Assert.Equal("71", App.Scalar("select RMB from ConsumeDetail where ShopName = '超市'").ToString());

                // Edit must reload the currency and the type of the current row; only the shop
                // name is changed.
                App.Run(() => App.Click(screen, "tsbAlter_Click"), dialog =>
                {
                    Assert.Equal("美元", App.Get<ComboBox>(dialog, "cboCurrency").Text);
                    Assert.Equal("餐饮:2", App.Get<ComboBox>(dialog, "cboType").Text);
                    App.Get<TextBox>(dialog, "txtShopName").Text = "商场";
                    App.Click(dialog, "btnOK_Click");
                });
                Assert.Equal("商场", Cell(grid, 0, "ShopName"));

                // The click on row 0 selects it, and App.Run answers any confirmation with the
                // default Yes.
                App.Call(screen, "dgvList_CellClick", null, new DataGridViewCellEventArgs(2, 0));
                App.Run(() => App.Click(screen, "tsbRecheck_Click"));
                Assert.Equal("1", App.Scalar("select IsRecheck from ConsumeDetail where ShopName = '商场'").ToString());
                // The untouched row keeps 0, so the recheck reached only the clicked row.
                Assert.Equal("0", App.Scalar("select IsRecheck from ConsumeDetail where ShopName = '书店'").ToString());
            }
        }

        [Fact]
        public void J6_RepaymentIsAddedListedAndOnlyTheCheckedRowDeleted()
        {
            using (var main = App.Start())
            {
                // A card must exist before the dialog opens; on a fresh table the NULL id becomes
                // 1, which is the OutputAccount value stored for 金卡 below.
                App.Sql("insert into ss_CreditCard values (NULL, '金卡', '6222000011112222', 1, '10000', '0', 5, 25, '', '2026-01-01')");
                var screen = App.Open<PayBackControl>(main, "SetPayback");
                App.Run(() => App.Click(screen, "ToolStripAdd_Click"), dialog =>
                {
                    App.Get<ComboBox>(dialog, "cboBank").SelectedIndex = 1;
                    App.Get<ComboBox>(dialog, "cboPaybackType").SelectedIndex = 1;
                    App.Get<ComboBox>(dialog, "cboOutputAccount").SelectedIndex = 1;
                    App.Get<TextBox>(dialog, "txtMoney").Text = "300";
                    App.Click(dialog, "btnOK_Click");
                });
                // A second row inserted directly; after the filter handler reloads the grid, the
                // dialog's row is expected at index 1.
                App.Sql("insert into PayBack (Bank, BankDesc, PaybackDate, PaybackType, OutputAccount, Money) values (2, '中国工商银行', '2026-12-02', '最低还款', '1', 50)");
                App.Click(screen, "PaybackTypeFilterComboBox_SelectedIndexChanged");

                var grid = Grid(screen, "MainDataGridView");
                Assert.Equal("中国银行", Cell(grid, 1, "Bank"));
                Assert.Equal("300", Cell(grid, 1, "Money"));
                Assert.Equal("1", App.Scalar("select OutputAccount from PayBack where BankDesc = '中国银行'").ToString());

                // The double-click opens the edit dialog for row 1, which must map the stored
                // account id 1 back to 金卡 and show the bank by name.
                App.Run(() => App.Call(screen, "MainDataGridView_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 1)), dialog =>
                {
                    Assert.Equal("金卡", App.Get<ComboBox>(dialog, "cboOutputAccount").Text);
                    Assert.Equal("中国银行", App.Get<ComboBox>(dialog, "cboBank").Text);
                    App.Get<TextBox>(dialog, "txtMoney").Text = "350";
                    App.Click(dialog, "btnOK_Click");
                });
                Assert.Equal("350", App.Scalar("select Money from PayBack where BankDesc = '中国银行'").ToString());

                // A single click selects row 1; delete must then remove only that row, leaving
                // 中国工商银行 in both the table and the grid.
                App.Call(screen, "MainDataGridView_CellClick", null, new DataGridViewCellEventArgs(2, 1));
                App.Run(() => App.Click(screen, "ToolStripDelete_Click"));
                Assert.Equal("中国工商银行", App.Scalar("select group_concat(BankDesc) from PayBack"));
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void J7_SettlementsAreListedByMonthAndADoubleClickFillsTheRepayment()
        {
            // Not App.Start: the rows must exist before MainForm is built, because its constructor
            // already fills the settlement screen.
            App.NewDatabase();
            // Two C-1 rows fall in 2026-12, and two rows in 2027-01 with status 0 and 1. Two grid
            // rows with a count of 3 mean that the status-1 row is left out.
            App.Sql(@"insert into t_settlement_history (Flag, CardId, AmountAllocation, OverdueAmount, PayBackE_Day, DueDate, SettlementStatus, UserCode) values
                (1, 'C-1', 1200, 30, '2026-12-20', '2026-12-05', '0', '张三'),
                (2, 'C-1', 800, 0, '2026-12-21', '2026-12-09', '0', '张三'),
                (3, 'C-2', 500, 0, '2027-01-20', '2027-01-05', '0', '张三'),
                (4, 'C-3', 900, 0, '2027-01-20', '2027-01-05', '1', '张三')");
            using (var main = new MainForm())
            {
                var screen = (SettingControl)App.Screen(main);
                main.Show();
                var grid = Grid(screen, "dgvResult");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("3", App.Get<Label>(screen, "lblResultCount").Text);
                // The test does not fix the order of the two months, so the December row is found
                // by its text.
                int december = Enumerable.Range(0, 2).Single(i => Cell(grid, i, "YearAndMonth") == "2026-12");
                Assert.Equal("2", Cell(grid, december, "YearAndMonthCount"));

                // The group shows C-1 although it merges two rows. The dialog's money must be one
                // of them, 1200 or 800, and must match what the grid shows.
                Assert.Equal("C-1", Cell(grid, december, "CardId"));
                App.Run(() => App.Call(screen, "dgvResult_CellDoubleClick", null, new DataGridViewCellEventArgs(1, december)), dialog =>
                {
                    Assert.IsType<PayBackFormDetail>(dialog);
                    Assert.Equal("C-1", App.Get<TextBox>(dialog, "txtInAccount").Text);
                    Assert.Contains(App.Get<TextBox>(dialog, "txtMoney").Text, new[] { "1200", "800" });
                    Assert.Equal(Cell(grid, december, "AmountAllocation"), App.Get<TextBox>(dialog, "txtMoney").Text);
                    Assert.Equal(Cell(grid, december, "OverdueAmount"), App.Get<TextBox>(dialog, "txtTotalAmount").Text);
                    // Compared by date alone, since the picker may carry a time part.
                    Assert.Equal(DateTime.Parse(Cell(grid, december, "PayBackE_Day")), App.Get<DateTimePicker>(dialog, "dtpPaybackDate").Value.Date);
                });

                //再加 19 个月、每月两条：43 条记录共 21 个年月分组，应为 2 页而非 3 页
                App.Sql(App.Rows(38, "insert into t_settlement_history (CardId, DueDate, SettlementStatus) select 'C-4', date('2025-01-05', '+' || ((i + 1) / 2) || ' months'), '0'"));
                // With i from 1 to 38, (i + 1) / 2 in integer division runs 1, 1, 2, 2 … 19, 19,
                // giving two rows for each month from 2025-02 to 2026-08. The handler call reloads
                // the list and its pages.
                App.Click(screen, "cboUser_SelectedIndexChanged");
                var pages = App.Get<ComboBox>(screen, "cboPageNo");
                Assert.Equal(2, pages.Items.Count);
                // Setting SelectedIndex alone must reload the grid through the combo's change
                // event.
                pages.SelectedIndex = 1;
                // One row on page 2 means a page holds 20 month groups: 21 − 20 = 1.
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void J8_CardIsSavedListedAndLoadsAgainForEditWithItsCreationDate()
        {
            using (var main = App.Start())
            {
                var screen = App.Open<CreditCardControl>(main, "SetCreditCardAdd");
                App.Run(() => App.Click(screen, "tsbAdd_Click"), dialog =>
                {
                    App.Get<TextBox>(dialog, "txtCardName").Text = "金卡";
                    App.Get<ComboBox>(dialog, "cboBank").SelectedIndex = 4;
                    App.Get<TextBox>(dialog, "txtCardLimit").Text = "20000";
                    App.Get<TextBox>(dialog, "txtCardUnPayLimit").Text = "0";
                    App.Get<ComboBox>(dialog, "cboBillDate").SelectedIndex = 5;
                    App.Get<ComboBox>(dialog, "cboRepayDate").SelectedIndex = 25;
                    // A fixed date, so that the edit dialog must bring back exactly 2026-03-01
                    // rather than today.
                    App.Get<DateTimePicker>(dialog, "txtCreateDate").Value = new DateTime(2026, 3, 1);
                    App.Get<TextBox>(dialog, "txtNote").Text = "gold card note";
                    App.Click(dialog, "btnOK_Click");
                });
                var grid = Grid(screen);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("招商银行", Cell(grid, 0, "BankName"));
                // The CardNo cell is compared exactly as the grid formats it.
                Assert.Equal("招商银行[", Cell(grid, 0, "CardNo"));
                Assert.Equal("gold card note", Cell(grid, 0, "Note"));

                // Edit opens the only row and must reload the saved date and bank; after OK the
                // grid must show the new name.
                App.Run(() => App.Click(screen, "tsbAlter_Click"), dialog =>
                {
                    Assert.Equal(new DateTime(2026, 3, 1), App.Get<DateTimePicker>(dialog, "txtCreateDate").Value.Date);
                    Assert.Equal("招商银行", App.Get<ComboBox>(dialog, "cboBank").Text);
                    App.Get<TextBox>(dialog, "txtCardName").Text = "白金卡";
                    App.Click(dialog, "btnOK_Click");
                });
                Assert.Equal("白金卡", Cell(grid, 0, "CardName"));
            }
        }

        [Fact]
        public void J9_BankScreenListsTheBanksInSeqOrderWithoutThePrompt()
        {
            using (var main = App.Start())
            {
                // Moving 中国银行 to Seq 9 must send it to the end. The expected list has no prompt
                // entry, which the screen must leave out.
                App.Sql("update ss_BankDict set Seq = 9 where Name = '中国银行'");
                var grid = Grid(App.Open<BankControl>(main, "SetBankAdd"));
                Assert.Equal(new[] { "中国工商银行", "中国建设银行", "招商银行", "中国银行" },
                    Enumerable.Range(0, grid.Rows.Count).Select(i => Cell(grid, i, "Name")));
            }
        }

        [Fact]
        public void J10_StatisticsTotalTheEnteredConsumptionsByMonthAndAccount()
        {
            using (var main = App.Start())
            {
                // Three groups result: 2026-11 现金 has two rows, 10 + 5.5 = 15.5, while 2026-11 储蓄卡
                // and 2026-12 现金 have one row each.
                App.Sql(@"insert into ConsumeDetail (ConsumeDate, Account, Type, RMB) values
                    ('2026-11-02', '现金', 2, 10), ('2026-11-20', '现金', 3, 5.5), ('2026-11-21', '储蓄卡', 2, 7), ('2026-12-01', '现金', 2, 1)");
                var grid = Grid(App.Open<ViewControl>(main, "SetViewControl"));
                var rows = Enumerable.Range(0, grid.Rows.Count).Select(i => string.Join(" ",
                    Cell(grid, i, "YearAndMonth"), Cell(grid, i, "Account"), Cell(grid, i, "ConsumeCount"), Cell(grid, i, "RMBTotal")));
                // Newest month first, then account in SQLite's default text order, which puts 储蓄卡
                // (U+50A8) before 现金 (U+73B0).
                Assert.Equal(new[] { "2026-12 现金 1 1", "2026-11 储蓄卡 1 7", "2026-11 现金 2 15.5" }, rows);
            }
        }

        [Fact]
        public void J11_AboutShowsTheVersion()
        {
            using (var main = App.Start())
            {
                var screen = App.Open<AboutControl>(main, "SetSystemAbout");
                // The expected text holds the full four-part version.
                Assert.Equal("版本：1.0.0.0", App.Get<Label>(screen, "lblVersion").Text);
            }
        }
    }
}
