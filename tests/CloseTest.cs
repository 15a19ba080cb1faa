/*
 * Drives the BASV0700 screen through ScreenTest's helpers to check closing, cancelling and row
 * colours. The constructor gives every test the same customers, sales and payment. close() opens
 * the screen, fills the target month and closing day, ticks rows and presses F1. Each test then
 * compares the shown message IDs, the t_seikyu rows read back with query() or bill(), and the grid
 * columns. Tests that change data between two closings, such as marking a bill confirmed with
 * sql(), do so on the open form or on a newly opened one.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

using jp.co.priroro.ss_lib;

namespace torrelio.Tests
{
    /// <summary>
    /// F1 締処理 (job 5) と締めの規則、F9 個別解除 (job 6)、行の色 (job 7)
    /// </summary>
    public class CloseTest : ScreenTest
    {
        public CloseTest()
        {
            // C003 gets a third argument of "2", and the tests expect it never to be billed. C001
            // has a March sale, an April sale and a March payment, so its March and April closings
            // give different totals.
            customer("C001", 99);
            customer("C002", 99);
            customer("C003", 99, "2");
            sale("C001", "20240310", 1000, 100);
            sale("C001", "20240405", 400, 40);
            sale("C002", "20240315", 2000, 200);
            payment("C001", "20240320", 300);
        }

        /// <summary>
        /// 対象年月・締日を入れ、締日の得意先にチェックを付けて F1 を押す。
        /// </summary>
        private BASV0700 close(string taisyo_ym, string shime_dd, params string[] tok_cds)
        {
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", taisyo_ym);
            type(form, "shime_dd", shime_dd);
            tick(form, tok_cds);
            press(form, "btnF01");
            // The open form is returned so a test can press more buttons or read its grids after
            // the closing.
            return form;
        }

        [Fact]
        public void f1BillsTheTickedCustomers()
        {
            BASV0700 form = close("202403", "99", "C001", "C002");

            // For C001 the 20240405 sale lies after the 20240331 closing date and is expected not
            // to count, while the earlier 300 payment turns into a carry-over of -300. C002 only
            // has 2000 + 200 = 2200.
            Assert.Equal(new[] { "HMSVCOMN_05", "BASV0710_01", "HMSVCOMN_12" }, messages);
            Assert.Equal("-300", bill("C001", "20240331", "kurikoshi_gaku"));
            Assert.Equal("800", bill("C001", "20240331", "seikyu_zan"));       // -300 + 1000 + 100
            Assert.Equal("20240410", bill("C001", "20240331", "nyukin_yotei_ymd"));
            Assert.Equal("2200", bill("C002", "20240331", "seikyu_zan"));
            // grdList is expected to list the single closing date, and grdList2 the two bills in
            // customer order.
            Assert.Equal(new[] { "20240331" }, column(form, "grdList", "seikyu_ymd"));
            Assert.Equal(new[] { "800", "2200" }, column(form, "grdList2", "seikyu_zan"));
        }

        [Fact]
        public void functionKeysPressTheirButtons()
        {
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", "202403");
            type(form, "shime_dd", "99");
            key(form, Keys.Shift | Keys.F2);   // exp-v0700 が無い時は btnSF02 が隠れていて何もしない
            // No tick() call is made here, yet after F7 the F1 press is expected to bill C001 and
            // C002, while C003 is again left out.
            key(form, Keys.F7);
            key(form, Keys.F1);
            // F7 adds no message of its own, so the sequence matches the one close() produces.
            Assert.Equal(new[] { "HMSVCOMN_05", "BASV0710_01", "HMSVCOMN_12" }, messages);
            Assert.Equal(new[] { "C001", "C002" }, query("select tok_cd from t_seikyu order by tok_cd"));
        }

        [Fact]
        public void f1WithATypedCustomerBillsOnlyThatOneWhenItTradesOnCredit()
        {
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", "202403");
            type(form, "shime_dd", "99");
            type(form, "tok_cd", "C003");
            // Typing the code fills tori_kbn from the customer's record; with C003's "2" shown, F1
            // is expected to bill nothing.
            Assert.Equal("2", find<TextBox>(form, "tori_kbn").Text);
            // Clearing here leaves only the messages of the F1 press in the list.
            messages.Clear();
            press(form, "btnF01");
            Assert.Equal(new[] { "BASV0700_02" }, messages);
            Assert.Empty(query("select * from t_seikyu"));

            type(form, "tok_cd", "C002");
            tick(form, "C001");   // 得意先を入れた時はチェックより得意先
            press(form, "btnF01");
            Assert.Equal(new[] { "C002" }, query("select tok_cd from t_seikyu"));
        }

        [Fact]
        public void f1WithNothingTickedSaysSo()
        {
            close("202403", "99");
            // With nothing ticked, the last message is HMSVCOMN_07 instead of the HMSVCOMN_12 seen
            // when bills are made.
            Assert.Equal(new[] { "HMSVCOMN_05", "BASV0710_01", "HMSVCOMN_07" }, messages);
            Assert.Empty(query("select * from t_seikyu"));
        }

        [Fact]
        public void nextClosingCarriesThePreviousBalanceLessPayments()
        {
            close("202403", "99", "C001");
            payment("C001", "20240320", 999);   // 前回の締日までの入金は今回に入らない
            payment("C001", "20240410", 500);
            BASV0700 form = close("202404", "99", "C001");

            // The carry-over is the previous balance less the payments since the previous closing:
            // 800 - 500 = 300.
            Assert.Equal("800", bill("C001", "20240430", "zen_seikyu_zan"));
            Assert.Equal("500", bill("C001", "20240430", "nyukin_gaku"));
            Assert.Equal("300", bill("C001", "20240430", "kurikoshi_gaku"));
            Assert.Equal("740", bill("C001", "20240430", "seikyu_zan"));       // 300 + 400 + 40
            // Closing dates are listed newest first.
            Assert.Equal(new[] { "20240430", "20240331" }, column(form, "grdList", "seikyu_ymd"));
        }

        [Fact]
        public void closingAgainReplacesUnconfirmedBillsAndKeepsConfirmedOnes()
        {
            close("202403", "99", "C001", "C002");
            // Confirming only C002's bill between the two closings shows which bills the second
            // closing may replace.
            sql("update t_seikyu set kakutei_flg = '1' where tok_cd = 'C002'");
            sale("C001", "20240331", 100, 10);
            sale("C002", "20240331", 100, 10);
            close("202403", "99", "C001", "C002");

            // C001 is recalculated with the new sale, 800 + 100 + 10 = 910. C002 keeps its first
            // 2200 instead of 2200 + 110 = 2310, because its bill is confirmed.
            Assert.Equal("910", bill("C001", "20240331", "seikyu_zan"));
            Assert.Equal("2200", bill("C002", "20240331", "seikyu_zan"));
        }

        [Fact]
        public void temporaryClosingUsesItsOwnDate()
        {
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", "202403");
            type(form, "shime_dd", "99");
            // The sp_ fields give a closing on the 15th of March while taisyo_ym and shime_dd
            // still say 202403 and 99, and the bill is expected on 20240315.
            type(form, "sp_taisyo_ym", "202403");
            type(form, "sp_shime_dd", "15");
            tick(form, "C002");
            press(form, "btnF01");

            // C002's only sale, 2000 + 200 on 20240315, falls on the closing day and is included.
            Assert.Equal("2200", bill("C002", "20240315", "seikyu_zan"));
            Assert.Equal("15", bill("C002", "20240315", "shime_dd"));

            type(form, "sp_taisyo_ym", "202402");
            type(form, "sp_shime_dd", "31");   // 月の日数を越える締日は月末
            tick(form, "C001");
            press(form, "btnF01");
            // 2024 is a leap year, so day 31 of 202402 becomes 20240229.
            Assert.Equal(new[] { "20240229" }, query("select seikyu_ymd from t_seikyu where tok_cd = 'C001'"));
        }

        [Fact]
        public void f9CancelsTheTickedBillsThatAreNotConfirmed()
        {
            BASV0700 form = close("202403", "99", "C001", "C002");
            // C002 is confirmed so the test can show F9 skipping a ticked bill.
            sql("update t_seikyu set kakutei_flg = '1' where tok_cd = 'C002'");
            messages.Clear();
            tick(form, "C001", "C002");
            press(form, "btnF09");

            Assert.Equal(new[] { "BASV0700_01", "HMSVCOMN_12" }, messages);
            // Only C001's unconfirmed bill is deleted.
            Assert.Equal(new[] { "C002" }, query("select tok_cd from t_seikyu"));

            messages.Clear();
            // This second press makes no new tick() call and is expected to end with WAR_0007, the
            // message InvoiceTest expects from F2 with no row ticked.
            press(form, "btnF09");
            Assert.Equal(new[] { "BASV0700_01", "WAR_0007" }, messages);
        }

        [Fact]
        public void rowsAreColouredByPrintedZeroAndConfirmedState()
        {
            customer("C004", 99);
            customer("C005", 99);   // 請求なし
            // Row states: C001 printed, unconfirmed, balance 100; C002 not printed, confirmed,
            // balance 0; C004 printed, confirmed, balance 100.
            sql("insert into t_seikyu (tok_cd, seikyu_ymd, shime_dd, seikyu_zan, kakutei_flg, print_ymd) values "
                    + "('C001', '20240331', 99, 100, '0', '20240401'), ('C002', '20240331', 99, 0, '1', null), "
                    + "('C004', '20240331', 99, 100, '1', '20240401')");
            option("izer-v0700", "1");   // 請求額0を含める
            BASV0700 form = open<BASV0700>();
            // C005 has no bill, and its cell keeps Color.Empty because no colour was set on it.
            Assert.Equal(new[] { Color.Cyan, Color.Gray, Color.Cyan, Color.Empty }, colours(form));

            // The screen is closed and opened again so that the new option is read by a fresh
            // load.
            form.Close();
            option("sei-kakute", "1");
            form = open<BASV0700>();
            // With sei-kakute on, C002 (confirmed, not printed) goes from Gray to Blue and C004
            // (confirmed, printed) from Cyan to Gray, while C001 stays Cyan.
            Assert.Equal(new[] { Color.Cyan, Color.Blue, Color.Gray, Color.Empty }, colours(form));
        }

        private static Color[] colours(Form form)
        {
            BaseGrid grid = find<BaseGrid>(form, "grdList2");
            Color[] list = new Color[grid.RowCount];
            // Takes the colour of each row's tok_nm cell style, in grid row order.
            for (int i = 0; i < list.Length; i++) list[i] = grid.Rows[i].Cells["tok_nm"].Style.BackColor;
            return list;
        }
    }
}
