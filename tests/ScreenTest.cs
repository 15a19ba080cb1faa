/*
 * Base class for screen tests, with one database file and one message hook per test. The static
 * constructor points xdg-open at a do-nothing handler once per process. Each instance constructor
 * deletes the database, installs the message hook and rebuilds the database, before the derived
 * constructor seeds rows through the sql helpers. Helpers open screens and drive them with clicks,
 * keys, typing and grid events, and each helper pumps the message queue so that handlers finish
 * before assertions. Dispose closes the screens that are still open, removes the hook and asserts
 * that no parse-error message appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio.Tests
{
    /// <summary>
    /// 画面テストの土台: テストごとに新しい DB、メッセージはフックで記録して答える、画面は利用者と同じ操作で動かす。
    /// </summary>
    public abstract class ScreenTest : IDisposable
    {
        /// <summary>
        /// The base directory holds both test.db and the xdg folders.
        /// </summary>
        protected static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Message IDs are recorded in the order the hook receives them, and tests compare this
        /// list directly.
        /// </summary>
        protected readonly List<string> messages = new List<string>();
        /// <summary>メッセージIDへの答え (既定は OK)</summary>
        protected Func<string, DialogResult> answer = id => DialogResult.OK;
        /// <summary>
        /// Each screen made by open is kept here so that Dispose can close it.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// The static constructor runs once before the first test instance, and the environment
        /// variables it sets apply to the whole process.
        /// </summary>
        static ScreenTest()
        {
            // xdg-open が PDF と xlsx を何もしないアプリケーションで開くようにする
            string data = Path.Combine(dir, "xdg", "data"), config = Path.Combine(dir, "xdg", "config");
            Directory.CreateDirectory(Path.Combine(data, "applications"));
            Directory.CreateDirectory(config);
            File.WriteAllText(Path.Combine(data, "applications", "noop.desktop"),
                    "[Desktop Entry]\nType=Application\nName=noop\nExec=true %f\nMimeType=application/pdf;application/vnd.openxmlformats-officedocument.spreadsheetml.sheet;\n");
            File.WriteAllText(Path.Combine(config, "mimeapps.list"),
                    "[Default Applications]\napplication/pdf=noop.desktop\napplication/vnd.openxmlformats-officedocument.spreadsheetml.sheet=noop.desktop\n");
            // Redirecting XDG_DATA_HOME and XDG_CONFIG_HOME makes xdg-open read the desktop entry
            // and mimeapps.list written above.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        }

        protected ScreenTest()
        {
            // File.Delete does not throw when the file is absent, so the first test also starts
            // clean.
            File.Delete(Path.Combine(dir, "test.db"));
            // The hook is installed before the database is built, so messages raised during
            // creation are recorded too. It reads answer on each call, so a test can change answer
            // before pressing a key.
            MessageUtil.answerHook = (id, text) => { messages.Add(id); return answer(id); };
            CodeUtil.getName("99", "");  // DB をスキーマとマスタから作る
        }

        public void Dispose()
        {
            // Screens that are already disposed, such as one closed by F12, are skipped.
            foreach (Form form in forms.Where(f => !f.IsDisposed))
            {
                form.Close();
            }
            // Pumping lets the close handlers run before the hook is removed.
            Application.DoEvents();
            MessageUtil.answerHook = null;
            Assert.DoesNotContain("HMSVCOMN_99", messages);   // parseError (予期した時はテストが消す)
        }

        /// <summary>
        /// テストデータの SQL
        /// </summary>
        protected static void sql(string text)
        {
            // Each call opens and closes its own connection to the same file that the constructor
            // deleted.
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(dir, "test.db")))
            {
                con.Open();
                using (SqliteCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = text;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 検索結果の 1 列目 (行ごと、null は "")
        /// </summary>
        protected static List<string> query(string text)
        {
            List<string> list = new List<string>();
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(dir, "test.db")))
            {
                con.Open();
                using (SqliteCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = text;
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read()) list.Add(DbUtil.getDbString(reader.GetValue(0)));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 運用スイッチ (区分 99) を設定する。
        /// </summary>
        protected static void option(string code, string name)
        {
            // Only an existing m_code row changes: an UPDATE that matches no row leaves the switch
            // unset.
            sql("update m_code set name = '" + name + "' where kind = '99' and code = '" + code + "'");
        }

        /// <summary>
        /// 掛売の得意先 (締日, 回収: 何か月後の何日)
        /// </summary>
        protected static void customer(string tok_cd, int shime_dd, string tori_kbn = "1")
        {
            // Collection is fixed at one month later on day 10. For example, C001 gets name
            // 得意先C001, kana ﾄｸｲC001 and a fax ending 001. Substring(1) drops the first character,
            // so an empty code throws.
            sql("insert into m_tokui (tok_cd, tok_nm, tok_kana, shime_dd, kaisyu_mm, kaisyu_dd, tori_kbn, email, fax_no) values ('"
                    + tok_cd + "', '得意先" + tok_cd + "', 'ﾄｸｲ" + tok_cd + "', " + shime_dd + ", 1, 10, '" + tori_kbn + "', '"
                    + tok_cd + "@example.com', '03-0000-" + tok_cd.Substring(1) + "')");
        }

        protected static void sale(string tok_cd, string ymd, int amount, int tax)
        {
            // Dates go in as eight-digit text, the same form as the bill dates.
            sql("insert into t_uriage (tok_cd, uri_ymd, kingaku, tax) values ('" + tok_cd + "', '" + ymd + "', " + amount + ", " + tax + ")");
        }

        protected static void payment(string tok_cd, string ymd, int amount)
        {
            sql("insert into t_nyukin (tok_cd, nyu_ymd, kingaku) values ('" + tok_cd + "', '" + ymd + "', " + amount + ")");
        }

        /// <summary>
        /// 請求の列 (得意先・締日付)
        /// </summary>
        protected static string bill(string tok_cd, string ymd, string column)
        {
            // Returns null when no bill matches and throws when more than one does.
            return query("select " + column + " from t_seikyu where tok_cd = '" + tok_cd + "' and seikyu_ymd = '" + ymd + "'").SingleOrDefault();
        }

        /// <summary>
        /// Program と同じく画面を作って表示する (Load で init が走る)。
        /// </summary>
        protected T open<T>() where T : Form, new()
        {
            T form = new T();
            // The form is registered before Show, so Dispose still closes it if showing fails.
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls as well, and throws unless exactly one control has the
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void press(Form form, string button)
        {
            find<Button>(form, button).PerformClick();
            // Pumping lets work queued by the click run before the caller asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// キーを押す。修飾キーの無いキーは利用者と同じくフォーカスのあるコントロールに WM_KEYDOWN で届ける
        /// (KeyPreview の画面ではフォームが先に受ける)。Shift 等はキーボードの状態から読まれるので、付いた時はフォームの OnKeyDown に渡す。
        /// </summary>
        protected static void key(Form form, Keys keys)
        {
            // For example, Keys.F5 goes through WndProc to the focused control, while Keys.Shift |
            // Keys.F2 goes to the form's OnKeyDown.
            if ((keys & Keys.Modifiers) == Keys.None)
            {
                // When nothing has focus, the form itself receives the key. WndProc is protected,
                // so it is invoked through reflection.
                Control focused = form.ActiveControl ?? form;
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(focused, new object[] { Message.Create(focused.Handle, 0x0100, (IntPtr)keys, IntPtr.Zero) });
            }
            else
            {
                // Only the form sees this key, so key handlers on the focused control are not
                // raised.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { new KeyEventArgs(keys) });
            }
            Application.DoEvents();
        }

        /// <summary>
        /// 項目に入力して次の項目へ移る (フォーカスが離れて値が確定する)。
        /// </summary>
        protected static void type(Form form, string field, string value)
        {
            TextBox box = find<TextBox>(form, field);
            box.Focus();
            box.Text = value;
            // Moving focus forward, wrapping and including nested controls, makes the box lose
            // focus, which runs its leave and validation handlers.
            form.SelectNextControl(box, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>
        /// 次に開くモーダル画面 T を、開いた時に action で操作する。
        /// </summary>
        protected static void whenOpened<T>(Action<T> action) where T : Form
        {
            // Call this before the press that opens the dialog: the press does not return until
            // the dialog closes, and this timer ticks inside the dialog's message loop. If the
            // dialog never opens, the timer keeps polling every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.Visible);
                if (form == null) return;
                // The timer is disposed before action runs, so action runs only once.
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// グリッドの行をダブルクリックする。
        /// </summary>
        protected static void doubleClick(BaseGrid grid, int row)
        {
            // Only a visible cell can become current, so the first visible column of the row is
            // used.
            grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            // The double-click event is raised directly on that cell.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row) });
            Application.DoEvents();
        }

        /// <summary>
        /// グリッドの列の値 (行ごと)
        /// </summary>
        protected static List<string> column(Form form, string grid, string name)
        {
            BaseGrid list = find<BaseGrid>(form, grid);
            // Cell values go through the grid's getCellString, so a checkbox column reads back as
            // "True" or "False".
            return list.Rows.Cast<DataGridViewRow>().Select(r => list.getCellString(r.Cells[name].Value)).ToList();
        }

        /// <summary>
        /// グリッドで得意先の行にチェックを付ける。
        /// </summary>
        protected static void tick(Form form, params string[] tok_cds)
        {
            foreach (DataGridViewRow row in find<BaseGrid>(form, "grdList2").Rows)
            {
                // Sets the cell value directly without clicking. A row whose tok_cd is null
                // throws.
                if (tok_cds.Contains(row.Cells["tok_cd"].Value.ToString())) row.Cells["checkbox"].Value = true;
            }
        }
    }
}
