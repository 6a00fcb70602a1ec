/*
 * Tests drive the app's forms and singletons against the database through the App helper, and read
 * results back with SQL or from named controls. The licence tests seed a register row, construct
 * MainForm, and check which screen opens and what is stored, while the serial test calls
 * ControlClass directly. The filter tests insert rows, open a screen, and set the filter combo
 * boxes one at a time and then together. They compare the count label with the page count or the
 * grid's row count. The dialog test presses OK on each empty detail form and checks the messages
 * and the table counts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CreditCardApp;
using CreditCardApp.ConsumeUserControl;
using CreditCardApp.CreditCardUserControl;
using CreditCardApp.PayBackUserControl;
using Xunit;

namespace CreditCardApp.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Returns the column as text so the asserts compare strings such as "85". A null scalar
        /// would make ToString throw.
        /// </summary>
        static string Register(string column)
        {
            return App.Scalar("select " + column + " from RegisterTable").ToString();
        }

        /// <summary>
        /// Working the numbers: the last use was five days and an hour ago and 90 days were left,
        /// so 90 - 5 = 85 is stored. The extra hour does not count as a sixth day.
        /// </summary>
        [Fact]
        public void Licence_InThePeriod_StoresTheRemainingDaysAndOpensTheSettlementList()
        {
            // The last use is 5 days past the stored boot value, with 90 days left.
            App.RegisterRow(DateTime.Now.AddDays(-5).AddHours(-1), 90, DateTime.Now);
            // Constructing MainForm on its own runs the licence check and picks the first screen;
            // the form is never shown here.
            using (var main = new MainForm())
            {
                Assert.IsType<SettingControl>(App.Screen(main));
                Assert.Equal("85", Register("RegisterDay"));
            }
        }

        /// <summary>
        /// A last-use value 30 days ahead of now counts as outside the period. Declining the prompt
        /// leaves RegisterDay at its seeded 90 and marks the model as changed.
        /// </summary>
        [Fact]
        public void Licence_PastThePeriod_PromptsAndOpensNothingWhenDeclined()
        {
            App.RegisterRow(DateTime.Now.AddDays(30), 90, DateTime.Now);
            MainForm main = null;
            // App.Run collects the message boxes and answers each one with No. main is assigned
            // inside the lambda so that the using block below can dispose it.
            var messages = App.Run(() => main = new MainForm(), answer: DialogResult.No);
            using (main)
            {
                Assert.StartsWith("程序授权已到期", Assert.Single(messages));
                Assert.Null(App.Screen(main));
                Assert.True(ModelClass.GetInstance().IsDataChanged);
                Assert.Equal("90", Register("RegisterDay"));
            }
        }

        /// <summary>
        /// The serial's seventh character picks both the delay key and the months added to the end
        /// date: 1→0/12, 2→1/12, 3→2/6, 4→3/3. An unlisted digit such as 7 gives delay 3 with no
        /// months added.
        /// </summary>
        [Theory]
        [InlineData("1", 0, 12)]
        [InlineData("2", 1, 12)]
        [InlineData("3", 2, 6)]
        [InlineData("4", 3, 3)]
        [InlineData("7", 3, 0)]
        public void SubmittedSerial_TypeDigitSetsTheDelayKeyAndTheEndDate(string typeDigit, int delay, int months)
        {
            App.RegisterRow(DateTime.Now, 10, DateTime.Now);
            ControlClass.GetInstance().UpdateRegisterSerialNumberDetail("ABCDEF" + typeDigit + "XY");
            Assert.Equal(delay.ToString(), Register("RegisterDelayDay"));
            // RegisterDay becomes 90 whatever the digit, replacing the seeded 10.
            Assert.Equal("90", Register("RegisterDay"));
            Assert.Equal("ABCDEF" + typeDigit + "XY", Register("SerialNumberSubmit"));
            // The window is one minute wide and ends at now plus the months. For example, digit 3
            // must land between six months from now less a minute and six months from now.
            Assert.InRange(DateTime.Parse(Register("RegisterDateTimeLast")), DateTime.Now.AddMonths(months).AddMinutes(-1), DateTime.Now.AddMonths(months));
        }

        /// <summary>
        /// Seed: 21 cash, type 2, RMB rows plus one card/type 3/USD row and one cash/type 3/RMB
        /// row, 23 in all. At twenty rows a page that gives two pages, and page two holds 23 - 20 =
        /// 3 rows.
        /// </summary>
        [Fact]
        public void ConsumeFilters_AloneAndTogether_AndTwentyRowsAPage()
        {
            using (var main = App.Start())
            {
                App.Sql(App.Rows(21, "insert into ConsumeDetail (ConsumeDate, Account, Type, CurrencyName) select '2026-10-01', '现金', 2, '人民币'"));
                App.Sql("insert into ConsumeDetail (ConsumeDate, Account, Type, CurrencyName) values ('2026-10-02', '信用卡', 3, '美元'), ('2026-10-03', '现金', 3, '人民币')");
                var screen = App.Open<ConsumeControl>(main, "SetConsume");
                var account = App.Get<ToolStripComboBox>(screen, "tscbAccount");
                var type = App.Get<ToolStripComboBox>(screen, "tscbType");
                var currency = App.Get<ToolStripComboBox>(screen, "tscbCurrency");
                // Builds "label/page count" so that one string checks both the total and the
                // paging.
                Func<string> count = () => App.Get<Label>(screen, "lblCount").Text + "/" + App.Get<ComboBox>(screen, "cbPage").Items.Count;

                Assert.Equal("23/2", count());
                account.SelectedItem = "现金";
                Assert.Equal("22/2", count());
                // Index 0 is the unfiltered choice, so resetting it makes the next check cover one
                // filter alone.
                account.SelectedIndex = 0;
                type.SelectedItem = "购物:3";
                Assert.Equal("2/1", count());
                type.SelectedIndex = 0;
                currency.SelectedItem = "美元";
                Assert.Equal("1/1", count());
                // With all three filters set, only the last seeded row matches: cash, type 3, RMB.
                account.SelectedItem = "现金";
                type.SelectedItem = "购物:3";
                currency.SelectedItem = "人民币";
                Assert.Equal("1/1", count());
                Assert.Equal(1, App.Get<DataGridView>(screen, "dgvList").Rows.Count);

                // The chained assignment clears all three filters before the second page is read.
                account.SelectedIndex = type.SelectedIndex = currency.SelectedIndex = 0;
                App.Get<ComboBox>(screen, "cbPage").SelectedIndex = 1;
                Assert.Equal(3, App.Get<DataGridView>(screen, "dgvList").Rows.Count);
            }
        }

        /// <summary>
        /// Seed: 21 full repayments from bank 1 out of account 1, then two minimum repayments out
        /// of account 2, 23 rows in all.
        /// </summary>
        [Fact]
        public void PayBackFilters_AloneAndTogether_AndTwentyRowsAPage()
        {
            using (var main = App.Start())
            {
                App.Sql("insert into ss_CreditCard values (NULL, '金卡', '6222000011112222', 1, '', '', 5, 25, '', ''), (NULL, '银卡', '6222000033334444', 2, '', '', 5, 25, '', '')");
                App.Sql(App.Rows(21, "insert into PayBack (Bank, BankDesc, PaybackDate, PaybackType, OutputAccount, Money) select 1, '中国银行', '2026-10-01', '全额还款', '1', 100"));
                App.Sql("insert into PayBack (Bank, BankDesc, PaybackDate, PaybackType, OutputAccount, Money) values (2, '中国工商银行', '2026-10-02', '最低还款', '2', 10), (1, '中国银行', '2026-10-03', '最低还款', '2', 20)");
                var screen = App.Open<PayBackControl>(main, "SetPayback");
                var bank = App.Get<ToolStripComboBox>(screen, "BankFilterComboBox");
                var card = App.Get<ToolStripComboBox>(screen, "BankAccountFilterComboBox");
                var type = App.Get<ToolStripComboBox>(screen, "PaybackTypeFilterComboBox");
                var pages = App.Get<ComboBox>(screen, "MainDataGridViewPageNumberComboBox");
                Func<string> count = () => App.Get<Label>(screen, "allCountLabel").Text + "/" + pages.Items.Count;
                // Card items read bank:type:name:masked number:number. The mask shows ten
                // asterisks and the last six digits, so 6222000033334444 becomes **********334444.
                string silverCard = card.Items.Cast<string>().Single(item => item.StartsWith("中国工商银行:2:"));
                Assert.Equal("中国工商银行:2:银卡:**********334444:6222000033334444", silverCard);

                Assert.Equal("23/2", count());
                bank.SelectedItem = "中国银行";
                Assert.Equal("22/2", count());
                bank.SelectedIndex = 0;
                card.SelectedItem = silverCard;
                Assert.Equal("2/1", count());
                card.SelectedIndex = 0;
                // The type filter stays set for the combined check below, so bank, card and type
                // together narrow the result to the single 中国银行 minimum repayment from card 2.
                type.SelectedItem = "最低还款";
                Assert.Equal("2/1", count());
                bank.SelectedItem = "中国银行";
                card.SelectedItem = silverCard;
                Assert.Equal("1/1", count());
                Assert.Equal(1, App.Get<DataGridView>(screen, "MainDataGridView").Rows.Count);

                bank.SelectedIndex = card.SelectedIndex = type.SelectedIndex = 0;
                pages.SelectedIndex = 1;
                Assert.Equal(3, App.Get<DataGridView>(screen, "MainDataGridView").Rows.Count);
            }
        }

        /// <summary>
        /// Seed: 21 monthly dues for 张三 and two 李四 rows sharing 2026-12-05, with statuses 0 and 1.
        /// That is 22 rows, shown twenty per page.
        /// </summary>
        [Fact]
        public void SettlementFilters_AloneAndTogether_AndTwentyMonthsAPage()
        {
            App.NewDatabase();
            App.Sql("insert into t_credit_card_user_account (UserName, ApplicationDate) values ('张三', '2026-01-01'), ('李四', '2026-02-01')");
            App.Sql(App.Rows(21, "insert into t_settlement_history (CardId, UserCode, DueDate, SettlementStatus) select 'C-1', '张三', date('2025-01-05', '+' || i || ' months'), '0'"));
            App.Sql("insert into t_settlement_history (CardId, UserCode, DueDate, SettlementStatus) values ('C-2', '李四', '2026-12-05', '0'), ('C-2', '李四', '2026-12-05', '1')");
            using (var main = new MainForm())
            {
                var screen = (SettingControl)App.Screen(main);
                main.Show();
                var user = App.Get<ToolStripComboBox>(screen, "cboUser");
                var month = App.Get<ToolStripComboBox>(screen, "cboYearAndMonth");
                var pages = App.Get<ComboBox>(screen, "cboPageNo");
                var grid = App.Get<DataGridView>(screen, "dgvResult");
                // The label holds the filtered total, while the grid holds only the current page,
                // so "22/20" means 22 found and 20 shown.
                Func<string> count = () => App.Get<Label>(screen, "lblResultCount").Text + "/" + grid.Rows.Count;
                // Month items begin with the due date followed by a colon.
                string december = month.Items.Cast<string>().Single(item => item.StartsWith("2026-12-05:"));

                // The user list starts with 全部 and then lists the names in the order asserted.
                Assert.Equal(new[] { "全部", "李四", "张三" }, user.Items.Cast<string>());
                Assert.Equal("22/20", count());
                user.SelectedItem = "张三";
                Assert.Equal("21/20", count());
                user.SelectedIndex = 0;
                month.SelectedItem = december;
                Assert.Equal("1/1", count());
                user.SelectedItem = "张三";
                Assert.Equal("0/0", count());
                user.SelectedItem = "李四";
                Assert.Equal("1/1", count());

                user.SelectedIndex = month.SelectedIndex = 0;
                Assert.Equal(2, pages.Items.Count);
                pages.SelectedIndex = 1;
                // Page two keeps the total of 22 in the label and shows the remaining two rows.
                Assert.Equal("22/2", count());
            }
        }

        /// <summary>
        /// Each dialog must report exactly one message naming its first empty required input, stay
        /// visible, and write no row.
        /// </summary>
        [Fact]
        public void EachDialog_NamesItsEmptyRequiredInput_StaysOpenAndSavesNothing()
        {
            App.NewDatabase();
            App.Sql("insert into ss_CreditCard values (NULL, '金卡', '6222000011112222', 1, '', '', 5, 25, '', '')");
            // Calls the OK handler directly and then checks that validation kept the dialog open.
            Action<Form> pressOk = dialog =>
            {
                App.Click(dialog, "btnOK_Click");
                Assert.True(dialog.Visible);
            };

            Assert.Equal(new[] { "请输入信用卡名称!" }, App.ShowDialog(new CreditCardFormDetail(), pressOk));

            // Every other field is filled first, so the amount is the only empty input that can be
            // reported.
            Assert.Equal(new[] { "请输入消费金额！" }, App.ShowDialog(new ConsumeFormDetail(), dialog =>
            {
                App.Get<ComboBox>(dialog, "cboAccount").SelectedIndex = 1;
                App.Get<ComboBox>(dialog, "cboType").SelectedIndex = 1;
                App.Get<TextBox>(dialog, "txtShopName").Text = "超市";
                App.Get<ComboBox>(dialog, "cboCurrency").SelectedIndex = 1;
                App.Get<TextBox>(dialog, "txtExchange").Text = "1";
                pressOk(dialog);
            }));

            Assert.Equal(new[] { "请输入还款金额！" }, App.ShowDialog(new PayBackFormDetail(), dialog =>
            {
                App.Get<ComboBox>(dialog, "cboBank").SelectedIndex = 1;
                App.Get<ComboBox>(dialog, "cboPaybackType").SelectedIndex = 1;
                App.Get<ComboBox>(dialog, "cboOutputAccount").SelectedIndex = 1;
                pressOk(dialog);
            }));

            Assert.Equal(new[] { "请输入序列号！" }, App.ShowDialog(new RegisterFormDetail(), pressOk));

            // SQLite's || joins the three counts. "1 0 0" means that only the seeded card row
            // exists and the dialogs added nothing.
            Assert.Equal("1 0 0", App.Scalar("select (select count(1) from ss_CreditCard) || ' ' || (select count(1) from ConsumeDetail) || ' ' || (select count(1) from PayBack)"));
        }
    }
}
