// スタンドイン: 画面フレームワーク (jp.co.priroro.ss_lib) のロジック基底クラス。
// 本物のフレームワークは入手できないため、呼び出し側が使うメンバーだけを持つ。
// 画面定義 (Scripts/<画面ID>.xml):
//   <screen search="F3 で検索するグリッド" regist="チェック行を登録するグリッド">
//     <script id="名前">SQL (:名前 は行の値 → セッションの順に束縛)</script>
//     <grid id="グリッド" keys="キー列,..."/>            グリッドの検索スクリプトはグリッドと同じ名前
//     <event object="項目" on="changed|searched" action="dispatch:名前|lookup:スクリプト"/>
//   </screen>
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using jp.co.priroro.qs_lib;

namespace jp.co.priroro.ss_lib
{
    /// <summary>
    /// ロジックの基底クラス (セッション、項目、スクリプト)
    /// </summary>
    public class BaseSimpleLogic
    {
        protected BaseForm thisForm;
        private Hashtable session = new Hashtable();
        internal XElement screen;

        public BaseSimpleLogic(BaseForm _thisForm)
        {
            thisForm = _thisForm;
            screen = DbUtil.loadScreen(_thisForm.Name);
            foreach (BaseTextBox field in allControls(thisForm).OfType<BaseTextBox>())
            {
                field.ValueCommitted += (sender, e) => fieldChanged((BaseTextBox)sender);
            }
        }

        internal BaseForm form
        {
            get { return thisForm; }
        }

        #region [初期化]
        /// <summary>
        /// 画面の初期化: 項目を初期値に、コンボボックスにコードを、グリッドに列を用意し、
        /// 初期値 (initValues) をセッションに入れてから initCustom を呼ぶ。
        /// </summary>
        public void init()
        {
            foreach (Control control in allControls(thisForm))
            {
                if (control is BaseTextBox)
                {
                    setFieldString(control.Name, ((BaseTextBox)control).DefaultValue);
                }
                else if (control is BaseComboBox)
                {
                    ((BaseComboBox)control).loadItems();
                }
            }
            foreach (XElement grid in screen.Elements("grid"))
            {
                string gridId = (string)grid.Attribute("id");
                buildColumns((BaseGrid)thisForm.getControl(gridId), select(gridId, null, null).Columns);
            }
            foreach (DictionaryEntry entry in thisForm.initValues ?? new Hashtable())
            {
                session[entry.Key] = entry.Value;
            }
            initCustom();
        }

        /// <summary>
        /// カスタマイズ用初期化メソッド
        /// </summary>
        protected virtual void initCustom()
        {
        }

        /// <summary>
        /// 検索処理の開始時に呼ばれるメソッド
        /// </summary>
        protected virtual void beginSearch()
        {
        }

        /// <summary>
        /// 選択 (selectScript) の開始時に呼ばれるメソッド
        /// </summary>
        protected virtual void beginSelect()
        {
        }
        #endregion

        #region [セッション]
        /// <summary>
        /// セッションを作る: 新しい s_id と、App.config の login_ で始まる値。
        /// </summary>
        public void createSession()
        {
            session["s_id"] = Guid.NewGuid().ToString("N");
            foreach (string key in ConfigurationManager.AppSettings.AllKeys.Where(k => k.StartsWith("login_")))
            {
                session[key] = ConfigurationManager.AppSettings[key];
            }
        }

        public string getSessionString(string key)
        {
            return DbUtil.getDbString(session[key]);
        }

        public void setSessionLocalString(string key, string value)
        {
            session[key] = value;
        }

        /// <summary>
        /// 画面の入力項目をセッションに入れる。
        /// </summary>
        public void setInput()
        {
            foreach (Control control in allControls(thisForm))
            {
                if (control is BaseTextBox || control is BaseComboBox || control is CheckBox || control is RadioButton)
                {
                    session[control.Name] = getFieldString(control.Name);
                }
            }
        }

        /// <summary>
        /// SQL の文字列リテラル
        /// </summary>
        public string sqlString(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 空なら SQL の null
        /// </summary>
        public string sqlNullValue(string value)
        {
            return string.IsNullOrEmpty(value) ? "null" : value;
        }

        /// <summary>
        /// 今日 (yyyyMMdd)
        /// </summary>
        public string getNowDate()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }

        public string getNullString(object value)
        {
            return DbUtil.getDbString(value);
        }
        #endregion

        #region [項目]
        /// <summary>
        /// 子コントロールすべて
        /// </summary>
        internal static IEnumerable<Control> allControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in allControls(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// 項目の値 (チェックボックスとラジオボタンは "1" / "")
        /// </summary>
        public string getFieldString(string name)
        {
            switch (thisForm.getControl(name))
            {
                case BaseTextBox text: return text.Value;
                case BaseComboBox combo: return combo.Value;
                case CheckBox check: return check.Checked ? "1" : "";
                case RadioButton radio: return radio.Checked ? "1" : "";
                case Control control: return control.Text;
            }
            return "";
        }

        /// <summary>
        /// 項目に値を設定する。名称表示先 (NameObject) にはコードの名称を出す。
        /// </summary>
        public void setFieldString(string name, string value)
        {
            switch (thisForm.getControl(name))
            {
                case BaseTextBox text:
                    text.Value = value;
                    if (text.NameObject != null)
                    {
                        setFieldString(text.NameObject.Name, CodeUtil.getName(text.CodeKbn, value));
                    }
                    break;
                case BaseComboBox combo: combo.Value = value; break;
                case CheckBox check: check.Checked = "1".Equals(value); break;
                case RadioButton radio: radio.Checked = "1".Equals(value); break;
                case Control control: control.Text = value; break;
            }
        }

        public void setFieldVisible(string name, bool visible)
        {
            thisForm.getControl(name).Visible = visible;
        }

        /// <summary>
        /// GroupId が groupId のコントロールすべての表示を切り替える。
        /// </summary>
        public void setGroupVisible(string groupId, bool visible)
        {
            foreach (Control control in allControls(thisForm))
            {
                if (groupId.Equals(control.GetType().GetProperty("GroupId")?.GetValue(control, null)))
                {
                    control.Visible = visible;
                }
            }
        }

        public void focusField(string name)
        {
            thisForm.getControl(name).Focus();
        }

        /// <summary>
        /// 入力チェック: 値が入力文字種に合わない項目があれば、メッセージを出してその項目へ移り false。
        /// </summary>
        public bool checkNeed()
        {
            foreach (BaseTextBox field in allControls(thisForm).OfType<BaseTextBox>())
            {
                string value = field.Value;
                DateTime date;
                bool valid = value == ""
                        || (field.TextKind == ControlUtil.TextKinds.YearMonth
                                ? DateTime.TryParseExact(value, "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                                : field.TextKind != ControlUtil.TextKinds.Numeric || value.All(c => c >= '0' && c <= '9'));
                if (!valid)
                {
                    MessageUtil.showMessage("HMSVCOMN_03");
                    field.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 利用者が確定した値の変更: 名称を出し、画面定義の changed イベントを行う。
        /// </summary>
        private void fieldChanged(BaseTextBox field)
        {
            try
            {
                setFieldString(field.Name, field.Value);
                raiseEvents(field.Name, "changed", field.Value);
            }
            catch (Exception ex)
            {
                thisForm.parseError(ex);
            }
        }

        /// <summary>
        /// 画面定義のイベント: dispatch は画面の Dispatch を、lookup はスクリプトの結果列を同名の項目に入れる
        /// (行が無ければ空にする)。
        /// </summary>
        private void raiseEvents(string objectId, string on, string value)
        {
            foreach (XElement ev in screen.Elements("event"))
            {
                if ((string)ev.Attribute("object") != objectId || (string)ev.Attribute("on") != on)
                {
                    continue;
                }
                string[] paramAry = ((string)ev.Attribute("action")).Split(':');
                if (paramAry[0] != "lookup")
                {
                    thisForm.raiseDispatch(paramAry);
                    continue;
                }
                DataTable table = select(paramAry[1], null, new Hashtable { { ":" + objectId, value } });
                foreach (DataColumn column in table.Columns)
                {
                    setFieldString(column.ColumnName, table.Rows.Count > 0 ? DbUtil.getDbString(table.Rows[0][column]) : "");
                }
            }
        }
        #endregion

        #region [スクリプト]
        /// <summary>
        /// スクリプトの :名前 の値: extra の ":名前"、行の値、セッションの順。
        /// セッションの SQL リテラル ('x' と null) は、それが表す値にする。
        /// </summary>
        internal Func<string, object> binder(Hashtable row, Hashtable extra)
        {
            return name =>
            {
                if (extra != null && extra.ContainsKey(":" + name)) return extra[":" + name];
                if (row != null && row.ContainsKey(name)) return row[name];
                string value = getSessionString(name);
                if (value == "null") return null;
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    return value.Substring(1, value.Length - 2).Replace("''", "'");
                }
                return value;
            };
        }

        internal string script(string id)
        {
            return DbUtil.script(screen, id);
        }

        private DataTable select(string scriptId, Hashtable row, Hashtable extra)
        {
            return DbUtil.select(script(scriptId), binder(row, extra));
        }

        /// <summary>
        /// 検索し、先頭行の列をセッションに入れる。
        /// </summary>
        public void selectScript(string scriptId)
        {
            beginSelect();
            DataTable table = select(scriptId, null, null);
            if (table.Rows.Count > 0)
            {
                foreach (DataColumn column in table.Columns)
                {
                    session[column.ColumnName] = DbUtil.getDbString(table.Rows[0][column]);
                }
            }
        }

        /// <summary>
        /// 検索結果の行 (列名 → 値) の一覧
        /// </summary>
        public ArrayList selectScriptList(string scriptId)
        {
            ArrayList list = new ArrayList();
            DataTable table = select(scriptId, null, null);
            foreach (DataRow row in table.Rows)
            {
                Hashtable map = new Hashtable();
                foreach (DataColumn column in table.Columns)
                {
                    map[column.ColumnName] = row[column];
                }
                list.Add(map);
            }
            return list;
        }

        public void updateScriptCommit(string scriptId)
        {
            updateScriptCommit(scriptId, null);
        }

        /// <summary>
        /// 更新してコミットする。localMap の ":名前" はセッションより先に束縛する。
        /// </summary>
        public void updateScriptCommit(string scriptId, Hashtable localMap)
        {
            DbUtil.execute(script(scriptId), new Func<string, object>[] { binder(null, localMap) });
        }
        #endregion

        #region [グリッド]
        /// <summary>
        /// 検索スクリプトの結果列 (columns) から列を作る。読み取り専用でないグリッドは先頭にチェックボックス列を持つ。
        /// 見出しと幅はタイトルマスタから。
        /// </summary>
        private void buildColumns(BaseGrid grid, DataColumnCollection columns)
        {
            if (!grid.ReadOnly && grid.CheckboxId != "")
            {
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = grid.CheckboxId });
            }
            foreach (DataColumn column in columns)
            {
                grid.Columns[grid.Columns.Add(column.ColumnName, column.ColumnName)].ReadOnly = true;
            }
            foreach (DataGridViewColumn column in grid.Columns)
            {
                DataRow title = SystemUtil.findTitle(column.Name);
                column.HeaderText = title != null ? DbUtil.getDbString(title["title"]) : column.Name;
                if (title != null && !(title["width"] is DBNull))
                {
                    column.Width = Convert.ToInt32(title["width"]);
                }
            }
        }

        /// <summary>
        /// グリッドと同じ名前のスクリプトで一覧を作り直し、件数を出して、画面定義の searched イベントを行う。
        /// </summary>
        /// <param name="isClear">前の行を消す</param>
        /// <param name="isMessage">行が無ければ HMSVCOMN_05 を出す</param>
        public void searchGrid(string gridId, bool isClear, bool isMessage)
        {
            beginSearch();
            BaseGrid grid = (BaseGrid)thisForm.getControl(gridId);
            DataTable table = select(gridId, null, null);
            if (grid.Columns.Count == 0)
            {
                buildColumns(grid, table.Columns);
            }
            if (isClear)
            {
                grid.Rows.Clear();
            }
            foreach (DataRow row in table.Rows)
            {
                // 値を入れてから行を加える (加えた時点で RowEnter が起きることがある)
                DataGridViewRow gridRow = new DataGridViewRow();
                gridRow.CreateCells(grid, grid.Columns.Cast<DataGridViewColumn>()
                        .Select(c => table.Columns.Contains(c.Name) ? row[c.Name] : (object)false).ToArray());
                grid.Rows.Add(gridRow);
            }
            if (grid.CountObject != null)
            {
                grid.CountObject.Value = grid.RowCount.ToString();
            }
            if (isMessage && table.Rows.Count < 1)
            {
                MessageUtil.showMessage("HMSVCOMN_05");
            }
            raiseEvents(gridId, "searched", null);
        }

        /// <summary>
        /// 検索 (F3): 入力チェックのうえ、画面定義の search のグリッドを検索し、先頭行に移る。
        /// </summary>
        public void searchEvent()
        {
            if (!checkNeed())
            {
                return;
            }
            setInput();
            string gridId = (string)screen.Attribute("search");
            searchGrid(gridId, true, true);
            BaseGrid grid = (BaseGrid)thisForm.getControl(gridId);
            if (grid.RowCount > 0 && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != 0))
            {
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            }
        }
        #endregion

        #region [他画面]
        /// <summary>
        /// 項目の検索画面を開き、選ばれたコードを項目に入れる (利用者の入力と同じく確定する)。
        /// </summary>
        public void searchItem(string objectId, string searchId)
        {
            ISearchForm searchForm = getSearchForm(searchId);
            if (searchForm == null || showModal((Form)searchForm) != DialogResult.OK)
            {
                return;
            }
            BaseTextBox field = (BaseTextBox)thisForm.getControl(objectId);
            field.Text = searchForm.getResultValue();
            field.commitValue();
        }

        /// <summary>
        /// 指定したフィールドの検索画面を返す (カスタマイズ用)。
        /// </summary>
        protected virtual ISearchForm getSearchForm(string procId)
        {
            return null;
        }

        public DialogResult showModal(Form form)
        {
            return form.ShowDialog(thisForm);
        }

        /// <summary>
        /// 終了 (F12)
        /// </summary>
        public void procF12()
        {
            thisForm.Close();
        }

        public void cursorWait(Form form)
        {
            form.Cursor = Cursors.WaitCursor;
        }

        public void cursorNormal(Form form)
        {
            form.Cursor = Cursors.Default;
        }
        #endregion
    }

    /// <summary>
    /// 一覧画面のロジック基底クラス (グリッドの行操作)
    /// </summary>
    public class BaseSearchLogic : BaseSimpleLogic
    {
        public BaseSearchLogic(BaseSearchForm _thisForm)
            : base(_thisForm)
        {
        }

        private BaseGrid grid(string gridId)
        {
            return (BaseGrid)thisForm.getControl(gridId);
        }

        /// <summary>
        /// チェックした行の、指定列 (null はすべての列) の値
        /// </summary>
        private ArrayList checkedRows(BaseGrid grid, IEnumerable<string> columns)
        {
            ArrayList list = new ArrayList();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow || !grid.getCellChecked(row.Cells[grid.CheckboxId].Value)) continue;
                Hashtable map = new Hashtable();
                foreach (string column in columns ?? grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name))
                {
                    map[column] = row.Cells[column].Value;
                }
                list.Add(map);
            }
            return list;
        }

        /// <summary>
        /// すべての行のチェックを設定する。
        /// </summary>
        public void checkedAll(string gridId, bool value)
        {
            BaseGrid list = grid(gridId);
            list.EndEdit();
            foreach (DataGridViewRow row in list.Rows)
            {
                row.Cells[list.CheckboxId].Value = value;
            }
        }

        public ArrayList getListFieldCheckedValues(string gridId, string[] columns)
        {
            return checkedRows(grid(gridId), columns);
        }

        /// <summary>
        /// チェックした行のキー列 (画面定義の keys) の値 (文字列)
        /// </summary>
        public ArrayList getListFieldCheckedKeys(string gridId)
        {
            XElement def = screen.Elements("grid").First(e => (string)e.Attribute("id") == gridId);
            ArrayList list = checkedRows(grid(gridId), ((string)def.Attribute("keys")).Split(','));
            foreach (Hashtable map in list)
            {
                foreach (object key in new ArrayList(map.Keys))
                {
                    map[key] = DbUtil.getDbString(map[key]);
                }
            }
            return list;
        }

        /// <summary>
        /// 現在行の指定列の値 (KeySeparator でつなぐ)。現在行が無ければ ""。
        /// </summary>
        public string getListFieldSelectedValue(string gridId, string[] columns)
        {
            BaseGrid list = grid(gridId);
            if (list.CurrentRow == null)
            {
                return "";
            }
            return string.Join(list.KeySeparator, columns.Select(c => list.getCellString(list.CurrentRow.Cells[c].Value)));
        }

        public void setListFieldFocus(string gridId, int row, string column)
        {
            BaseGrid list = grid(gridId);
            list.CurrentCell = list.Rows[row].Cells[column];
        }

        /// <summary>
        /// 列の表示を切り替える。
        /// </summary>
        /// <param name="isSave">列設定の保存 (本スタンドインは保存しない)</param>
        public void setListColVisible(string gridId, string[] columns, bool visible, bool isSave)
        {
            foreach (string column in columns)
            {
                grid(gridId).Columns[column].Visible = visible;
            }
        }

        public bool registChecked(string scriptId, bool isConfirm, bool isSilent, bool isSearch, bool isComplete)
        {
            return registCheckedEx(scriptId, isConfirm, isSilent, isSearch, isComplete, "WAR_0007");
        }

        public bool registCheckedEx(string scriptId, bool isConfirm, bool isSilent, bool isSearch, bool isComplete)
        {
            return registCheckedEx(scriptId, isConfirm, isSilent, isSearch, isComplete, "WAR_0007");
        }

        /// <summary>
        /// 画面定義の regist のグリッドでチェックした行ごとに、その行の値 (無い名前はセッション) で
        /// スクリプトを実行し、まとめてコミットする。チェックが無ければメッセージを出して false。
        /// isConfirm, isSearch, isComplete は、この画面がどれも false で呼ぶため本スタンドインでは扱わない。
        /// </summary>
        /// <param name="isSilent">チェックが無い時にメッセージを出さない</param>
        public bool registCheckedEx(string scriptId, bool isConfirm, bool isSilent, bool isSearch, bool isComplete, string messageId)
        {
            ArrayList rows = checkedRows(grid((string)screen.Attribute("regist")), null);
            if (rows.Count < 1)
            {
                if (!isSilent)
                {
                    MessageUtil.showMessage(messageId);
                }
                return false;
            }
            DbUtil.execute(script(scriptId), rows.Cast<Hashtable>().Select(row => binder(row, null)));
            return true;
        }
    }

    /// <summary>
    /// 標準の一覧画面ロジック
    /// </summary>
    public class SearchStdLogic : BaseSearchLogic
    {
        public SearchStdLogic(BaseSearchForm _thisForm)
            : base(_thisForm)
        {
        }

        /// <summary>
        /// 更新処理 (カスタマイズ用)
        /// </summary>
        protected virtual void registCustom()
        {
        }
    }
}
