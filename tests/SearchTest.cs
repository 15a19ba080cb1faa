/*
 * Checks the search side of BASV0700. On opening, grdList lists the closing dates newest first and
 * grdList2 lists the customers of the first date. The tests also cover the zero-amount checkbox,
 * F3 and F4 searches after bills are deleted, an invalid year-month, picking a closing date or
 * typing a month and closing day, and F7 and F6 for ticking and unticking rows. The constructor
 * seeds two customers with closing day 99 and one with closing day 20, plus three bills.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

using jp.co.priroro.ss_lib;

namespace torrelio.Tests
{
    /// <summary>
    /// 検索 (job 2)、締日の選択 (job 3)、全選択・全解除 (job 4)
    /// </summary>
    public class SearchTest : ScreenTest
    {
        public SearchTest()
        {
            customer("C001", 99);
            customer("C002", 99);
            customer("C003", 20);
            // C002's only bill is zero, so C002 shows only when zero amounts are included. C003
            // has no bills.
            sql("insert into t_seikyu (tok_cd, seikyu_ymd, shime_dd, seikyu_zan) values "
                    + "('C001', '20240229', 99, 500), ('C001', '20240331', 99, 1000), ('C002', '20240331', 99, 0)");
        }

        [Fact]
        public void searchListsClosingDatesAndCustomersOfTheFirst()
        {
            BASV0700 form = open<BASV0700>();
            Assert.Equal(new[] { "20240331", "20240229" }, column(form, "grdList", "seikyu_ymd"));
            Assert.Equal(new[] { "C001" }, column(form, "grdList2", "tok_cd"));   // 請求額0の C002 は除く
            Assert.Equal("1", find<Label>(form, "lbl_listCount2").Text);

            // Ticking the box refreshes grdList2 without pressing a key.
            find<CheckBox>(form, "chk_zero").Checked = true;
            Assert.Equal(new[] { "C001", "C002" }, column(form, "grdList2", "tok_cd"));

            sql("delete from t_seikyu where seikyu_ymd = '20240331'");
            press(form, "btnF03");
            Assert.Equal(new[] { "20240229" }, column(form, "grdList", "seikyu_ymd"));
            // With only 20240229 left, C001 shows that date and C002 is listed with an empty date.
            Assert.Equal(new[] { "20240229", "" }, column(form, "grdList2", "seikyu_ymd"));

            sql("delete from t_seikyu");
            press(form, "btnF04");
            Assert.Empty(column(form, "grdList", "seikyu_ymd"));
            // Across the whole test, only HMSVCOMN_05 was raised, from the F4 search on an empty
            // bill table.
            Assert.Equal(new[] { "", "" }, column(form, "grdList2", "seikyu_ymd"));   // 取り消された請求は残らない
            Assert.Equal(new[] { "HMSVCOMN_05" }, messages);
        }

        [Fact]
        public void invalidYearMonthStopsTheSearch()
        {
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", "202413");
            // Messages raised while typing are cleared, so only the F4 result is checked.
            messages.Clear();
            press(form, "btnF04");
            Assert.Equal(new[] { "HMSVCOMN_03" }, messages);
            // F4 stops with HMSVCOMN_03 and puts focus back on the year-month field.
            Assert.True(find<TextBox>(form, "taisyo_ym").Focused);
        }

        [Fact]
        public void choosingAClosingDateLoadsItsCustomers()
        {
            BASV0700 form = open<BASV0700>();
            BaseGrid grdList = find<BaseGrid>(form, "grdList");
            // Row 1 is 20240229, because the dates are sorted newest first.
            grdList.CurrentCell = grdList.Rows[1].Cells["seikyu_ymd"];
            Application.DoEvents();
            Assert.Equal(Color.FromArgb(0, 128, 128), grdList.Rows[1].Cells["seikyu_ymd"].Style.BackColor);
            Assert.Equal(Color.White, grdList.Rows[0].Cells["seikyu_ymd"].Style.BackColor);
            // The chosen row is highlighted, the other turns white, and the year-month takes the
            // first six digits of the date.
            Assert.Equal("202402", find<TextBox>(form, "taisyo_ym").Text);
            Assert.Equal(new[] { "C001", "C002" }, column(form, "grdList2", "tok_cd"));
            Assert.Equal(new[] { "20240229", "" }, column(form, "grdList2", "seikyu_ymd"));

            type(form, "taisyo_ym", "202404");
            Assert.Equal(new[] { "C001", "C002" }, column(form, "grdList2", "tok_cd"));
            // April 2024 has no bills, so the closing-day-99 customers appear with empty dates.
            Assert.Equal(new[] { "", "" }, column(form, "grdList2", "seikyu_ymd"));
            type(form, "shime_dd", "20");
            // Typing closing day 20 narrows the list to C003.
            Assert.Equal(new[] { "C003" }, column(form, "grdList2", "tok_cd"));
        }

        [Fact]
        public void f7TicksAndF6UnticksEveryRow()
        {
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", "202404");
            press(form, "btnF07");
            // Both closing-day-99 customers of 202404 are ticked by F7 and cleared by F6.
            Assert.Equal(new[] { "True", "True" }, column(form, "grdList2", "checkbox"));
            press(form, "btnF06");
            Assert.Equal(new[] { "False", "False" }, column(form, "grdList2", "checkbox"));
        }
    }
}
