/*
 * Covers the lookups reached from BASV0700. The constructor gives the customers a category (kind
 * 35) and a sales office (kind 79) so that names can be shown. Each test registers a handler with
 * whenOpened that acts inside the dialog or form opened by the button or double-click, then checks
 * what the main screen shows afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using jp.co.priroro.ss_lib;

namespace torrelio.Tests
{
    /// <summary>
    /// 得意先検索 (job 13)、得意先情報 (job 14)、コード選択と名称 (job 15)
    /// </summary>
    public class LookupTest : ScreenTest
    {
        public LookupTest()
        {
            customer("C001", 99);
            customer("C002", 99);
            customer("C003", 99, "2");
            sql("insert into m_code (kind, code, name) values ('35', 'A', '卸'), ('35', 'B', '小売'), ('79', '01', '本社')");
            // Every customer gets category A and office 01, then C002 is moved to B so that a
            // category filter can pick it out alone.
            sql("update m_tokui set cat_cd = 'A', eig_cd = '01'");
            sql("update m_tokui set cat_cd = 'B' where tok_cd = 'C002'");
        }

        [Fact]
        public void searchButtonPicksACustomerToBill()
        {
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", "202403");
            type(form, "shime_dd", "99");
            List<string> listed = null;
            whenOpened<BASV8020>(search =>
            {
                // The list is captured before row 1, the second customer C002, is double-clicked.
                listed = column(search, "grdList", "tok_cd");
                doubleClick(find<BaseGrid>(search, "grdList"), 1);
            });
            press(form, "btn_tok_cd");

            Assert.Equal(new[] { "C001", "C002" }, listed);   // 取引区分 1 の得意先
            Assert.Equal("C002", find<TextBox>(form, "tok_cd").Text);
            Assert.Equal("得意先C002", find<TextBox>(form, "tok_nm").Text);
            Assert.Equal("1", find<TextBox>(form, "tori_kbn").Text);
            // The picked customer is billed the same way as a typed one.
            press(form, "btnF01");
            Assert.Equal(new[] { "C002" }, query("select tok_cd from t_seikyu"));

            // An unknown code clears the name and the trade kind.
            type(form, "tok_cd", "X999");
            Assert.Equal("", find<TextBox>(form, "tok_nm").Text);
            Assert.Equal("", find<TextBox>(form, "tori_kbn").Text);
        }

        [Fact]
        public void doubleClickingACustomerOpensItsRecord()
        {
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", "202403");
            type(form, "shime_dd", "99");
            string shown = null;
            BASV1020 record = null;
            whenOpened<BASV1020>(f =>
            {
                record = f;
                // The fields are joined with spaces so that one assertion checks them all; eig_nm
                // and cat_nm are the kind 79 and kind 35 names.
                shown = string.Join(" ", new[] { "tok_cd", "tok_nm", "shime_dd", "tori_kbn", "eig_nm", "cat_nm", "email" }
                        .Select(name => find<TextBox>(f, name).Text));
                // F12 is pressed while the record form is open, and afterwards the form is
                // expected to be hidden.
                press(f, "btnF12");
            });
            doubleClick(find<BaseGrid>(form, "grdList2"), 1);

            Assert.Equal("C002 得意先C002 99 1 本社 小売 C002@example.com", shown);
            Assert.False(record.Visible);
        }

        [Fact]
        public void codeListButtonPicksACategoryAndShowsItsName()
        {
            option("cond-v0700", "1");
            BASV0700 form = open<BASV0700>();
            type(form, "taisyo_ym", "202403");
            type(form, "shime_dd", "99");
            whenOpened<Form>(list =>
            {
                // Index 1 is expected to be code B, the second of kind 35's codes A and B.
                find<ListBox>(list, "codeList").SelectedIndex = 1;
                // Setting DialogResult on a modally shown form closes it and hands OK back to the
                // caller.
                list.DialogResult = DialogResult.OK;
            });
            press(form, "btn_cat_cd");

            Assert.Equal("B", find<TextBox>(form, "cat_cd").Text);
            Assert.Equal("小売", find<TextBox>(form, "cat_nm").Text);
            Assert.Equal(new[] { "C002" }, column(form, "grdList2", "tok_cd"));   // 分類で絞り込む
        }
    }
}
