// スタンドイン: 画面フレームワーク (jp.co.priroro.ss_lib) の入力コントロール。
// 本物のフレームワークは入手できないため、呼び出し側が使うプロパティとメンバーだけを持つ。
// 何も読まないプロパティは、デザイナーが設定できるだけの単純なプロパティである。
using System;
using System.Collections;
using System.Windows.Forms;

using jp.co.priroro.qs_lib;

namespace jp.co.priroro.ss_lib
{
    /// <summary>
    /// 入力文字種
    /// </summary>
    public static class ControlUtil
    {
        public enum TextKinds { Normal, Numeric, Name, Code, YearMonth }
    }

    /// <summary>
    /// ボタン
    /// </summary>
    public class BaseButton : Button
    {
        public string GroupId { get; set; } = "";
        public bool NoCheckFlg { get; set; }
    }

    /// <summary>
    /// ラベル (Value は表示文字列)
    /// </summary>
    public class BaseLabel : Label
    {
        public string GroupId { get; set; } = "";
        public bool IsDynamic { get; set; }
        public int MaxLength { get; set; }
        public string Prefix { get; set; } = "";
        public ControlUtil.TextKinds TextKind { get; set; }
        public string Value { get { return Text; } set { Text = value; } }
    }

    /// <summary>
    /// テキストボックス。
    /// 利用者が変えた値は、フォーカスを離れた時 (Validated) に確定し、ValueCommitted を発生させる。
    /// プログラムから Value に設定した値は確定済みとして扱う。
    /// </summary>
    public class BaseTextBox : TextBox
    {
        private string committedValue = "";

        /// <summary>値の確定 (画面定義のイベント "changed")</summary>
        internal event EventHandler ValueCommitted;

        public bool AlignManualMode { get; set; }
        public bool AlwaysValidateMode { get; set; }
        public bool AutoDefaultMode { get; set; }
        public bool AutoForwardMode { get; set; }
        public bool BackColorKeepFlg { get; set; }
        public bool ByteMode { get; set; }
        public Control ChildObject { get; set; }
        public string ChildValue { get; set; } = "";
        public Hashtable CodeFieldsMap { get; set; }
        public bool CodeHintMode { get; set; }
        public string CodeKbn { get; set; } = "";
        public bool CustomInputCheck { get; set; }
        public string DefaultValue { get; set; } = "";
        public bool EnterKeyFlg { get; set; }
        public bool EnterValidateMode { get; set; }
        public bool ExceptChanged { get; set; }
        public string GroupId { get; set; } = "";
        public bool ImeManualMode { get; set; }
        public bool IsDynamic { get; set; }
        public int KeepBackColor { get; set; }
        public bool LockReadOnlyMode { get; set; }
        public new int MaxLength { get; set; }
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public Control NameObject { get; set; }
        public Control ParentCode { get; set; }
        public bool ParentConnectMode { get; set; }
        public string Prefix { get; set; } = "";
        public string SearchId { get; set; } = "";
        public bool SearchMode { get; set; }
        public bool StaticMode { get; set; }
        public ControlUtil.TextKinds TextKind { get; set; }
        public bool ToUpper { get; set; }

        public string Value
        {
            get { return Text; }
            set { Text = value ?? ""; committedValue = Text; }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            commitValue();
        }

        /// <summary>
        /// 確定していない値の変更を確定する。
        /// </summary>
        internal void commitValue()
        {
            if (Text == committedValue)
            {
                return;
            }
            committedValue = Text;
            ValueCommitted?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// コンボボックス。CodeKbn のコードマスタを項目に持ち、Value はコード。
    /// </summary>
    public class BaseComboBox : ComboBox
    {
        /// <summary>
        /// 項目 (コードと名称)
        /// </summary>
        private class CodeItem
        {
            public string code;
            public string name;
            public override string ToString() { return name; }
        }

        public bool BackColorKeepFlg { get; set; }
        public bool ChangeEventMode { get; set; }
        public bool CodeHintMode { get; set; }
        public string CodeKbn { get; set; } = "";
        public bool ExceptChanged { get; set; }
        public string GroupId { get; set; } = "";
        public bool IsDynamic { get; set; }
        public int KeepBackColor { get; set; }
        public Control NameObject { get; set; }
        public Control ParentCode { get; set; }
        public string SearchId { get; set; } = "";
        public bool SearchMode { get; set; }
        public bool StaticMode { get; set; }
        public bool StrictMode { get; set; }

        public string Value
        {
            get { return SelectedItem is CodeItem item ? item.code : ""; }
            set
            {
                SelectedIndex = -1;
                foreach (CodeItem item in Items)
                {
                    if (item.code == value) SelectedItem = item;
                }
            }
        }

        /// <summary>
        /// コードマスタから項目を読み込む。
        /// </summary>
        internal void loadItems()
        {
            Items.Clear();
            foreach (DictionaryEntry entry in CodeUtil.getCodeMap(CodeKbn))
            {
                Items.Add(new CodeItem { code = (string)entry.Key, name = (string)entry.Value });
            }
        }
    }

    /// <summary>
    /// チェックボックス
    /// </summary>
    public class BaseCheckBox : CheckBox
    {
        public bool BackColorKeepFlg { get; set; }
        public string GroupId { get; set; } = "";
        public int KeepBackColor { get; set; }
    }

    /// <summary>
    /// 検索ボタン。押すと、リンク先フィールドの名前と SearchId でフォームの ItemSearch を発生させる。
    /// </summary>
    public class SearchButton : Button
    {
        public string GroupId { get; set; } = "";
        public BaseTextBox LinkObject { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (FindForm() as BaseForm)?.raiseItemSearch(new ItemSearchEventArgs(LinkObject.Name, LinkObject.SearchId));
        }
    }

    /// <summary>
    /// コード一覧ボタン。リンク先フィールドの CodeKbn のコードから選んだものをフィールドに入れる。
    /// </summary>
    public class CodeListButton : Button
    {
        public string CodeKbn { get; set; } = "";
        public string GroupId { get; set; } = "";
        public BaseTextBox LinkObject { get; set; }
        public Control ParentCode { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            string kind = string.IsNullOrEmpty(CodeKbn) ? LinkObject.CodeKbn : CodeKbn;
            using (Form list = new Form())
            {
                ListBox box = new ListBox { Dock = DockStyle.Fill, Name = "codeList" };
                SortedList codes = CodeUtil.getCodeMap(kind);
                foreach (DictionaryEntry entry in codes)
                {
                    box.Items.Add(entry.Key + " " + entry.Value);
                }
                // ダブルクリックまたは Enter で選択する
                box.DoubleClick += (s, a) => list.DialogResult = DialogResult.OK;
                box.KeyDown += (s, a) => { if (a.KeyCode == Keys.Enter) list.DialogResult = DialogResult.OK; };
                list.Text = Text;
                list.Controls.Add(box);
                list.StartPosition = FormStartPosition.CenterParent;
                if (list.ShowDialog(FindForm()) != DialogResult.OK || box.SelectedIndex < 0)
                {
                    return;
                }
                LinkObject.Text = (string)codes.GetKey(box.SelectedIndex);
                LinkObject.commitValue();
            }
        }
    }
}
