/*
 * Checks the output keys of BASV0700: F5 with no report chosen, F5 with a report chosen, SF2
 * spreadsheet export and F12 closing. The constructor seeds two customers with closing day 99 and
 * three bills. The written helper then picks out the single .xlsx that the screen saved in the
 * temp folder since the test began, and returns its first sheet for the assertions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

using jp.co.priroro.ss_lib;

namespace torrelio.Tests
{
    /// <summary>
    /// F5 帳票作成 (job 9)、SF2 EXCEL出力 (job 11)、F12 終了 (job 12)
    /// </summary>
    public class OutputTest : ScreenTest
    {
        /// <summary>
        /// Any file written at or after this moment counts as this test's output. The one-second
        /// margin lets a file stamped slightly before construction still match.
        /// </summary>
        private readonly DateTime start = DateTime.Now.AddSeconds(-1);

        public OutputTest()
        {
            customer("C001", 99);
            customer("C002", 99);
            // C001 has bills on two closing dates and C002 on one, so a report on the latest date
            // 20240331 must list both customers and leave out the 20240229 bill.
            sql("insert into t_seikyu (tok_cd, seikyu_ymd, shime_dd, seikyu_zan) values "
                    + "('C001', '20240229', 99, 50), ('C001', '20240331', 99, 100), ('C002', '20240331', 99, 200)");
        }

        /// <summary>
        /// このテストで一時フォルダに書かれた .xlsx (読んだら消す)
        /// </summary>
        private IXLWorksheet written(string prefix)
        {
            // Single throws when no file matches or more than one does, so a missing export or a
            // second recent file fails the test.
            string file = Directory.GetFiles(Path.GetTempPath(), prefix + "_*.xlsx").Single(f => File.GetLastWriteTime(f) >= start);
            // The workbook is read before the file is deleted, and the returned sheet is only read
            // afterwards.
            IXLWorksheet sheet = new XLWorkbook(file).Worksheet(1);
            File.Delete(file);
            return sheet;
        }

        [Fact]
        public void f5WritesTheChosenManagementReport()
        {
            BASV0700 form = open<BASV0700>();
            // With no report kind chosen, F5 raises no message and puts focus on the report combo.
            press(form, "btnF05");   // 帳票を選んでいない
            Assert.Empty(messages);
            Assert.True(find<BaseComboBox>(form, "reportk_kind").Focused);

            find<BaseComboBox>(form, "reportk_kind").Value = "1";
            press(form, "btnF05");
            // Rows 2 and 3 of column 2 hold the two customers of 20240331, and row 4 stays empty.
            Assert.Equal(new[] { "HMSVCOMN_11" }, messages);
            IXLWorksheet sheet = written("請求一覧");
            Assert.Equal("請求一覧", sheet.Name);
            Assert.Equal("締日付", sheet.Cell(1, 1).GetString());
            Assert.Equal(new[] { "C001", "C002" }, new[] { sheet.Cell(2, 2).GetString(), sheet.Cell(3, 2).GetString() });
            Assert.True(sheet.Cell(4, 2).IsEmpty());   // 締日付 20240229 は入らない
        }

        [Fact]
        public void sf2ExportsTheCustomerList()
        {
            // The switch is written before the screen opens, so it is already in place when the
            // screen loads.
            option("exp-v0700", "1");
            BASV0700 form = open<BASV0700>();
            press(form, "btnSF02");
            IXLWorksheet sheet = written("請求ポータル");
            Assert.Equal("得意先", sheet.Cell(1, 1).GetString());
            // Row 3 is C002, whose 20240331 bill of 200 lands in column 5.
            Assert.Equal("C002", sheet.Cell(3, 1).GetString());
            Assert.Equal(200, sheet.Cell(3, 5).GetDouble());
        }

        [Fact]
        public void f12ClosesTheScreen()
        {
            BASV0700 form = open<BASV0700>();
            press(form, "btnF12");
            Assert.True(form.IsDisposed);
        }
    }
}
