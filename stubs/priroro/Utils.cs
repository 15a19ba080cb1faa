// スタンドイン: 画面フレームワーク (jp.co.priroro.qs_lib) のユーティリティ。
// 本物のフレームワークは入手できないため、呼び出し側が使うメンバーだけを持つ。
// データベースは SQLite (Mono.Data.Sqlite)。App.config の db_file が無ければ db/schema.sql と
// db/master.sql から作る。SQL は Scripts/<画面ID>.xml の名前付きスクリプトで、:名前 の値を束縛する。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Mono.Data.Sqlite;

using jp.co.priroro.ss_lib;

namespace jp.co.priroro.qs_lib
{
    /// <summary>
    /// データベースアクセス
    /// </summary>
    public static class DbUtil
    {
        /// <summary>
        /// DB の値を文字列で返す (null は "")。
        /// </summary>
        public static string getDbString(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        /// <summary>
        /// プログラムのフォルダからのパス
        /// </summary>
        internal static string programPath(params string[] names)
        {
            return Path.Combine(new string[] { AppDomain.CurrentDomain.BaseDirectory }.Concat(names).ToArray());
        }

        /// <summary>
        /// 画面定義 (Scripts/&lt;id&gt;.xml) を読む。
        /// </summary>
        internal static XElement loadScreen(string id)
        {
            string file = programPath("Scripts", id + ".xml");
            return File.Exists(file) ? XDocument.Load(file).Root : new XElement("screen");
        }

        /// <summary>
        /// 画面定義の名前付きスクリプト
        /// </summary>
        internal static string script(XElement screen, string id)
        {
            XElement script = screen.Elements("script").FirstOrDefault(e => (string)e.Attribute("id") == id);
            return script != null ? script.Value : throw new InvalidOperationException("script not found: " + id);
        }

        /// <summary>
        /// 接続を開く。DB ファイルが無ければスキーマとマスタから作る。
        /// </summary>
        private static SqliteConnection open()
        {
            string file = programPath(ConfigurationManager.AppSettings["db_file"]);
            bool isNew = !File.Exists(file);
            SqliteConnection con = new SqliteConnection("Data Source=" + file);
            con.Open();
            if (isNew)
            {
                foreach (string name in new string[] { "schema.sql", "master.sql" })
                {
                    using (SqliteCommand cmd = con.CreateCommand())
                    {
                        cmd.CommandText = File.ReadAllText(programPath("db", name));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return con;
        }

        /// <summary>
        /// SQL の :名前 に values(名前) を束縛したコマンド
        /// </summary>
        private static SqliteCommand command(SqliteConnection con, string sql, Func<string, object> values)
        {
            SqliteCommand cmd = con.CreateCommand();
            cmd.CommandText = sql;
            foreach (string name in Regex.Matches(sql, @":(\w+)").Cast<Match>().Select(m => m.Groups[1].Value).Distinct())
            {
                cmd.Parameters.Add(new SqliteParameter(":" + name, values(name) ?? DBNull.Value));
            }
            return cmd;
        }

        /// <summary>
        /// 検索する。結果の列は SQL の結果列の順 (行が無くても列はある)。
        /// </summary>
        internal static DataTable select(string sql, Func<string, object> values)
        {
            using (SqliteConnection con = open())
            using (SqliteCommand cmd = command(con, sql, values))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), typeof(object));
                }
                object[] row = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(row);
                    table.Rows.Add(row);
                }
                return table;
            }
        }

        /// <summary>
        /// 更新する。値の組ごとに SQL を一度ずつ実行し、まとめてコミットする。
        /// </summary>
        internal static void execute(string sql, IEnumerable<Func<string, object>> valueList)
        {
            using (SqliteConnection con = open())
            using (SqliteTransaction tx = con.BeginTransaction())
            {
                foreach (Func<string, object> values in valueList)
                {
                    using (SqliteCommand cmd = command(con, sql, values))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
        }
    }

    /// <summary>
    /// コードマスタ (m_code)
    /// </summary>
    public static class CodeUtil
    {
        /// <summary>
        /// コードの行 (name, koumoku1〜10)。無ければ null。
        /// </summary>
        public static Hashtable getObject(string kind, string code)
        {
            DataTable table = DbUtil.select("select * from m_code where kind = :kind and code = :code",
                    name => name == "kind" ? kind : code);
            if (table.Rows.Count < 1)
            {
                return null;
            }
            Hashtable map = new Hashtable();
            foreach (DataColumn column in table.Columns)
            {
                map[column.ColumnName] = DbUtil.getDbString(table.Rows[0][column]);
            }
            return map;
        }

        /// <summary>
        /// コードの名称 (無ければ "")
        /// </summary>
        public static string getName(string kind, string code)
        {
            return getValue(kind, code, "name");
        }

        /// <summary>
        /// コードの項目の値 (無ければ "")
        /// </summary>
        public static string getValue(string kind, string code, string column)
        {
            Hashtable map = getObject(kind, code);
            return map == null ? "" : DbUtil.getDbString(map[column]);
        }

        /// <summary>
        /// 区分のコードと名称 (コード順)
        /// </summary>
        public static SortedList getCodeMap(string kind)
        {
            SortedList map = new SortedList(StringComparer.Ordinal);
            foreach (DataRow row in DbUtil.select("select code, name from m_code where kind = :kind", name => kind).Rows)
            {
                map[DbUtil.getDbString(row["code"])] = DbUtil.getDbString(row["name"]);
            }
            return map;
        }
    }

    /// <summary>
    /// タイトルマスタ (m_title) による画面・項目・列の見出し
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>
        /// タイトルマスタの行 (title, width)。無ければ null。
        /// </summary>
        internal static DataRow findTitle(string id)
        {
            DataTable table = DbUtil.select("select title, width from m_title where id = :id", name => id);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        internal static string getTitle(string id)
        {
            DataRow row = findTitle(id);
            return row != null ? DbUtil.getDbString(row["title"]) : id;
        }

        /// <summary>
        /// 画面タイトル (画面IDの行があればその名称)
        /// </summary>
        public static void setFormTitle(Form form)
        {
            DataRow row = findTitle(form.Name);
            if (row != null)
            {
                form.Text = DbUtil.getDbString(row["title"]);
            }
        }

        /// <summary>
        /// 項目の見出し
        /// </summary>
        public static void setFieldTitle(BaseSimpleLogic logic, string fieldName, string titleId)
        {
            logic.form.getControl(fieldName).Text = getTitle(titleId);
        }

        /// <summary>
        /// 一覧の列見出し
        /// </summary>
        public static void setListFieldTitle(BaseGrid grid, string column, string titleId)
        {
            grid.Columns[column].HeaderText = getTitle(titleId);
        }
    }

    /// <summary>
    /// メッセージマスタ (m_message) によるメッセージ表示。種別 Q は OK/キャンセルの問い合わせ。
    /// </summary>
    public static class MessageUtil
    {
        /// <summary>
        /// テスト用の応答 (メッセージID, 本文 → 押したボタン)。設定されていれば MessageBox の代わりに呼ぶ。
        /// プログラムは設定しない。
        /// </summary>
        public static Func<string, string, DialogResult> answerHook;

        public static DialogResult showMessage(string id)
        {
            return showMessage(id, new string[0]);
        }

        public static DialogResult showMessage(string id, string[] args)
        {
            DataTable table = DbUtil.select("select kind, text from m_message where id = :id", name => id);
            string kind = table.Rows.Count > 0 ? DbUtil.getDbString(table.Rows[0]["kind"]) : "E";
            string text = table.Rows.Count > 0 ? string.Format(DbUtil.getDbString(table.Rows[0]["text"]), args) : id;
            if (answerHook != null)
            {
                return answerHook(id, text);
            }
            MessageBoxIcon icon = kind == "Q" ? MessageBoxIcon.Question
                    : kind == "W" ? MessageBoxIcon.Warning
                    : kind == "E" ? MessageBoxIcon.Error : MessageBoxIcon.Information;
            return MessageBox.Show(text, id, kind == "Q" ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, icon);
        }
    }

    /// <summary>
    /// 画面の生成
    /// </summary>
    public static class AssemblyUtil
    {
        /// <summary>
        /// 名前空間 torrelio の、その名前の画面を作る。無ければ null。
        /// </summary>
        public static object createInstance(string name)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType("torrelio." + name);
                if (type != null)
                {
                    return Activator.CreateInstance(type);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// システム共通情報
    /// </summary>
    public static class GlobalInf
    {
        /// <summary>
        /// 色名の色
        /// </summary>
        public static Color getSystemColor(string name)
        {
            return Color.FromName(name);
        }
    }

    /// <summary>
    /// ファイル・外部プログラム
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// プログラムを実行し、終了コードを返す。名前だけのプログラムはこのプログラムのフォルダから探す。
        /// </summary>
        public static int execProcess(string program, string args)
        {
            string path = DbUtil.programPath(program);
            ProcessStartInfo info = new ProcessStartInfo(File.Exists(path) ? path : program, args);
            info.UseShellExecute = false;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>
        /// 文書をデスクトップの既定のアプリケーションで開く (xdg-open)。
        /// Mono 6.8 の Process.Start はシェル経由で文書を開けない (xdg-open に渡さない) ため、直接呼ぶ。
        /// </summary>
        public static void openFile(string path)
        {
            ProcessStartInfo info = new ProcessStartInfo("xdg-open", "\"" + path + "\"");
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }

    /// <summary>
    /// 画像 (バイナリ) ファイル
    /// </summary>
    public static class ImageUtil
    {
        /// <summary>
        /// バイト列をファイルに書く。バイト列が無ければ false。
        /// </summary>
        public static bool outputImageFile(string path, object data)
        {
            byte[] bytes = data as byte[];
            if (bytes == null || bytes.Length == 0)
            {
                return false;
            }
            File.WriteAllBytes(path, bytes);
            return true;
        }
    }

    /// <summary>
    /// メール送信 (System.Net.Mail)
    /// </summary>
    public static class MailUtil
    {
        /// <summary>
        /// 添付ファイル付きのメールを送る。本文は宛先への前文 (toBody) の次に body。
        /// </summary>
        public static void send(string host, int port, string fromAddress, string toAddress, string fromName, string toBody,
                string subject, string body, ArrayList attachedFiles, bool isHtml, bool enableSsl)
        {
            using (MailMessage message = new MailMessage(new MailAddress(fromAddress, fromName), new MailAddress(toAddress)))
            using (SmtpClient client = new SmtpClient(host, port))
            {
                message.Subject = subject;
                message.Body = toBody + Environment.NewLine + body;
                message.IsBodyHtml = isHtml;
                foreach (string file in attachedFiles ?? new ArrayList())
                {
                    message.Attachments.Add(new Attachment(file));
                }
                client.EnableSsl = enableSsl;
                client.Send(message);
            }
        }
    }
}
