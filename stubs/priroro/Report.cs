// スタンドイン: 画面フレームワーク (jp.co.priroro.qs_lib) の帳票出力と Excel 出力。
// 本物のフレームワークは入手できないため、呼び出し側が使うメンバーだけを持つ。
// 帳票は、コードマスタの帳票種別の行 (koumoku1 = Scripts/Report.xml のスクリプト名) の検索結果を、
// 見出し行付きの .xlsx (ClosedXML) に書いたもの。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

using jp.co.priroro.ss_lib;

namespace jp.co.priroro.qs_lib
{
    /// <summary>
    /// 帳票出力
    /// </summary>
    public static class ReportCaller
    {
        /// <summary>
        /// 請求書。mapParam の dst_filename があればそこへ、無ければ一時フォルダへ書く。
        /// </summary>
        public static bool reportSeikyu(string templateKind, string reportKind, Hashtable mapParam, string randStr, bool preview)
        {
            return report(templateKind, reportKind, mapParam, randStr, preview);
        }

        /// <summary>
        /// 管理帳票
        /// </summary>
        public static bool reportKanriNormal(string templateKind, string kind, Hashtable mapParam, bool preview)
        {
            return report(templateKind, kind, mapParam, DateTime.Now.ToString("yyyyMMdd_HHmmss"), preview);
        }

        private static bool report(string templateKind, string kind, Hashtable mapParam, string randStr, bool preview)
        {
            Hashtable template = CodeUtil.getObject(templateKind, kind);
            string path = DbUtil.getDbString(mapParam["dst_filename"]);
            try
            {
                if (template == null)
                {
                    throw new InvalidOperationException(templateKind + ":" + kind);
                }
                if (path == "")
                {
                    path = Path.Combine(Path.GetTempPath(), template["name"] + "_" + randStr + ".xlsx");
                }
                string sql = DbUtil.script(DbUtil.loadScreen("Report"), (string)template["koumoku1"]);
                DataTable table = DbUtil.select(sql, name => mapParam[name]);
                foreach (DataColumn column in table.Columns)
                {
                    column.Caption = SystemUtil.getTitle(column.ColumnName);
                }
                ExportUtil.writeExcel(path, (string)template["name"], table);
            }
            catch (Exception ex)
            {
                MessageUtil.showMessage("HMSVCOMN_98", new string[] { path, ex.Message });
                return false;
            }
            if (preview)
            {
                FileUtil.openFile(path);
            }
            return true;
        }
    }

    /// <summary>
    /// Excel 出力
    /// </summary>
    public static class ExportUtil
    {
        /// <summary>
        /// 一覧の表示列 (画面の見出し) と行を一時フォルダの .xlsx に書いて開く。
        /// </summary>
        public static void outputExcel(BaseGrid grid)
        {
            DataTable table = new DataTable();
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>()
                    .Where(c => c.Visible && c.Name != grid.CheckboxId).OrderBy(c => c.DisplayIndex).ToList();
            foreach (DataGridViewColumn column in columns)
            {
                table.Columns.Add(column.Name, typeof(object)).Caption = column.HeaderText;
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                table.Rows.Add(columns.Select(c => row.Cells[c.Index].Value).ToArray());
            }
            string sheet = grid.FindForm().Text;
            string path = Path.Combine(Path.GetTempPath(), sheet + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx");
            writeExcel(path, sheet, table);
            FileUtil.openFile(path);
        }

        /// <summary>
        /// 表を見出し行 (列の Caption) 付きで書く。
        /// </summary>
        internal static void writeExcel(string path, string sheetName, DataTable table)
        {
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add(sheetName);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = table.Columns[c].Caption;
                    for (int r = 0; r < table.Rows.Count; r++)
                    {
                        object value = table.Rows[r][c];
                        if (value != null && !(value is DBNull))
                        {
                            sheet.Cell(r + 2, c + 1).Value = value;
                        }
                    }
                }
                book.SaveAs(path);
            }
        }
    }
}
