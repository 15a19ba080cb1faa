/*
 * Opens BASV0700 and checks what its Load initialisation sets up. The first test uses default data
 * and checks the title, the default report kind and preview flag, headings from the title master,
 * and which columns, buttons, panels and fields are hidden. The second test first turns on six
 * operation switches, adds a sales-office code and removes the kind 'BA' codes, then expects the
 * opposite states.
 */
using System.Windows.Forms;
using Xunit;

using jp.co.priroro.ss_lib;

namespace torrelio.Tests
{
    /// <summary>
    /// 起動 (job 1): Load の init と運用スイッチ
    /// </summary>
    public class InitTest : ScreenTest
    {
        [Fact]
        public void startOpensPortalWithDefaultOptions()
        {
            BASV0700 form = open<BASV0700>();

            Assert.Equal("請求ポータル", form.Text);
            Assert.Equal(new[] { "HMSVCOMN_05" }, messages);   // 請求が無い
            Assert.Equal("請求書", find<BaseComboBox>(form, "report_kind").Text);
            Assert.Equal("1", find<CheckBox>(form, "preview_flg").Checked ? "1" : "");
            Assert.Equal("", find<TextBox>(form, "taisyo_ym").Text);   // 初期値に戻る
            Assert.Equal("得意先", find<Label>(form, "tok_cd_label").Text);
            BaseGrid grdList2 = find<BaseGrid>(form, "grdList2");
            Assert.Equal("checkbox", grdList2.Columns[0].Name);
            Assert.Equal("得意先名", grdList2.Columns["tok_nm"].HeaderText);
            // tori_cond, seikyu_no and kurikoshi_gaku are hidden by default; tori_cond becomes
            // visible in the second test.
            Assert.False(grdList2.Columns["tori_cond"].Visible);
            Assert.False(grdList2.Columns["seikyu_no"].Visible);
            Assert.False(grdList2.Columns["kurikoshi_gaku"].Visible);
            Assert.False(find<Button>(form, "btnF08").Visible);
            Assert.False(find<Button>(form, "btnSF02").Visible);
            Assert.False(find<Control>(form, "pnl_cond").Visible);
            Assert.False(find<TextBox>(form, "eig_cd").Visible);
        }

        [Fact]
        public void optionSwitchesTakeEffect()
        {
            // The switches are set before open because the screen reads them when it loads.
            option("sei-kakute", "1");
            option("mtok-eig", "1");
            option("tric-v0700", "1");
            option("exp-v0700", "x");
            option("cond-v0700", "1");
            option("izer-v0700", "1");
            // The kind 79 row supplies the name 本社 for sales office 01.
            sql("insert into m_code (kind, code, name) values ('79', '01', '本社')");
            sql("delete from m_code where kind = 'BA'");

            BASV0700 form = open<BASV0700>();

            Assert.True(find<Button>(form, "btnF08").Visible);
            Assert.True(find<Button>(form, "btnSF02").Visible);
            Assert.True(find<Control>(form, "pnl_cond").Visible);
            Assert.False(find<Control>(form, "pnl_reportk").Visible);
            Assert.False(find<Button>(form, "btnF05").Visible);
            Assert.Equal("01", find<TextBox>(form, "eig_cd").Text);   // ログインの営業所
            Assert.Equal("本社", find<TextBox>(form, "eig_nm").Text);
            BaseGrid grdList2 = find<BaseGrid>(form, "grdList2");
            Assert.True(grdList2.Columns["tori_cond"].Visible);
            Assert.Equal(360, grdList2.Columns["tok_nm"].Width);
            // chk_zero is expected to be ticked with izer-v0700 on.
            Assert.True(find<CheckBox>(form, "chk_zero").Checked);
        }
    }
}
