/*
 * Exercises F2 invoice output. The constructor puts two March bills into t_seikyu and removes
 * per-bill files left in the temp folder by earlier runs. The tests then press F2 under different
 * options and report kinds, and inspect the files written to the temp folder, the print dates, and
 * the fax and image tables. The answers the screen's dialogs receive are set through answer, a
 * function of the message ID.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

using jp.co.priroro.ss_lib;

namespace torrelio.Tests
{
    /// <summary>
    /// F2 請求書発行 (job 8)
    /// </summary>
    public class InvoiceTest : ScreenTest
    {
        /// <summary>
        /// Set one second early so that coarse file-time resolution cannot drop a workbook written
        /// within the same second.
        /// </summary>
        private readonly DateTime start = DateTime.Now.AddSeconds(-1);
        /// <summary>
        /// Uses the same yyyyMMdd form as print_ymd.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyyMMdd");

        public InvoiceTest()
        {
            customer("C001", 99);
            customer("C002", 99);
            sql("insert into t_seikyu (tok_cd, seikyu_ymd, shime_dd, kurikoshi_gaku, uri_gaku, tax_gaku, seikyu_zan) values "
                    + "('C001', '20240331', 99, 0, 1000, 100, 1100), ('C002', '20240331', 99, 0, 2000, 200, 2200)");
            // Without this, the File.Exists checks in confirmModeSavesAPdfPerBill could pass on
            // files from an earlier run.
            foreach (string file in Directory.GetFiles(Path.GetTempPath(), "請求書_C00*")) File.Delete(file);
        }

        [Fact]
        public void f2WritesOneInvoiceWorkbookAndMarksTheBillsPrinted()
        {
            BASV0700 form = open<BASV0700>();
            press(form, "btnF02");
            Assert.Equal(new[] { "WAR_0007" }, messages);

            tick(form, "C001", "C002");
            // Cancelling HMSVCOMN_11 must leave both bills unprinted.
            answer = id => id == "HMSVCOMN_11" ? DialogResult.Cancel : DialogResult.OK;
            press(form, "btnF02");
            Assert.Equal(new[] { "", "" }, query("select coalesce(print_ymd, '') from t_seikyu"));

            answer = id => DialogResult.OK;
            tick(form, "C001", "C002");
            press(form, "btnF02");

            // The new workbook is told apart from the per-bill 請求書_C files by its name and from
            // older files by its write time; Single requires exactly one match.
            string book = Directory.GetFiles(Path.GetTempPath(), "請求書_*.xlsx")
                    .Single(f => File.GetLastWriteTime(f) >= start && !Path.GetFileName(f).StartsWith("請求書_C"));
            using (XLWorkbook workbook = new XLWorkbook(book))
            {
                IXLWorksheet sheet = workbook.Worksheet(1);
                Assert.Equal("得意先", sheet.Cell(1, 1).GetString());
                Assert.Equal("C001", sheet.Cell(2, 1).GetString());
                Assert.Equal("C002", sheet.Cell(3, 1).GetString());
                // Row 1 holds the headings, so C002 is on row 3, and column 10 holds its 2200.
                Assert.Equal(2200, sheet.Cell(3, 10).GetDouble());
            }
            File.Delete(book);
            Assert.Equal(new[] { today, today }, query("select print_ymd from t_seikyu"));
            Assert.Equal(new[] { today, today }, column(form, "grdList2", "print_ymd"));
        }

        [Fact]
        public void confirmModeSavesAPdfPerBill()
        {
            // With both switches on, F2 is expected to leave an xlsx and a pdf for each bill and
            // to store each pdf in t_seikyu_image.
            option("sei-kakute", "1");
            option("sei-svimg", "1");
            BASV0700 form = open<BASV0700>();
            tick(form, "C001", "C002");
            press(form, "btnF02");

            Assert.Equal(new[] { "HMSVCOMN_11" }, messages);
            foreach (string tok_cd in new[] { "C001", "C002" })
            {
                string name = Path.Combine(Path.GetTempPath(), "請求書_" + tok_cd + "_20240331");
                Assert.True(File.Exists(name + ".xlsx"));
                Assert.True(File.Exists(name + ".pdf"));
                Assert.Equal("%PDF", query("select substr(cast(file_image as text), 1, 4) from t_seikyu_image where tok_cd = '"
                        + tok_cd + "' and file_name = '請求書_" + tok_cd + "_20240331.pdf'").Single());
            }
            Assert.Equal(new[] { today, today }, query("select print_ymd from t_seikyu"));
        }

        [Fact]
        public void faxKindQueuesThePdfForTheCustomersFax()
        {
            BASV0700 form = open<BASV0700>();
            find<BaseComboBox>(form, "report_kind").Value = "2";
            tick(form, "C001");
            press(form, "btnF02");

            Assert.Equal(new[] { "HMSVCOMN_11", "HMSVCOMN_30", "HMSVCOMN_01" }, messages);
            // The fax number comes from the customer's setup, and the file name follows the same
            // per-bill naming as in confirm mode.
            Assert.Equal("03-0000-001 請求書_C001_20240331.pdf %PDF",
                    query("select fax_no || ' ' || file_name || ' ' || substr(cast(docs as text), 1, 4) from t_fax").Single());
            Assert.Empty(query("select * from t_atch"));
            Assert.Empty(query("select * from t_seikyu_image"));   // 確定モードでなければ保存しない
        }
    }
}
