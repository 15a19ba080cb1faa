// スタンドイン: 画面フレームワーク (jp.co.priroro.ss_lib) のフォーム。
// 本物のフレームワークは入手できないため、呼び出し側が使うメンバーだけを持つ。
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using jp.co.priroro.qs_lib;

namespace jp.co.priroro.ss_lib
{
    /// <summary>
    /// 項目検索イベントの引数
    /// </summary>
    public class ItemSearchEventArgs : EventArgs
    {
        /// <summary>検索結果を入れるフィールド名</summary>
        public string ObjectId { get; private set; }
        /// <summary>検索ID</summary>
        public string SearchId { get; private set; }

        public ItemSearchEventArgs(string objectId, string searchId)
        {
            ObjectId = objectId;
            SearchId = searchId;
        }
    }

    /// <summary>
    /// 振り分けイベントの引数 (画面定義のアクションを ':' で分けたもの)
    /// </summary>
    public class DispatchEventArgs : EventArgs
    {
        public string[] paramAry { get; private set; }

        public DispatchEventArgs(string[] paramAry)
        {
            this.paramAry = paramAry;
        }
    }

    /// <summary>
    /// 検索画面 (選ばれたコードを返す)
    /// </summary>
    public interface ISearchForm
    {
        /// <summary>
        /// 選ばれたコード
        /// </summary>
        string getResultValue();
    }

    /// <summary>
    /// 画面の基底クラス
    /// </summary>
    public class BaseForm : Form
    {
        public delegate void ItemSearchEventHandler(object sender, ItemSearchEventArgs e);
        public delegate void DispatchEventHandler(object sender, DispatchEventArgs e);

        /// <summary>項目検索</summary>
        public event ItemSearchEventHandler ItemSearch;
        /// <summary>振り分け</summary>
        public event DispatchEventHandler Dispatch;

        /// <summary>呼び出し元から渡された初期値</summary>
        public Hashtable initValues { get; set; }

        /// <summary>
        /// 名前でコントロールを探す (子コントロールも含む)。無ければ null。
        /// </summary>
        public Control getControl(string name)
        {
            return Controls.Find(name, true).FirstOrDefault();
        }

        /// <summary>
        /// 例外を画面に表示する。
        /// </summary>
        public void parseError(Exception ex)
        {
            Console.Error.WriteLine(ex);
            MessageUtil.showMessage("HMSVCOMN_99", new string[] { ex.Message });
        }

        /// <summary>
        /// ファンクションキー: F1～F12 は btnF01～btnF12、Shift+F1～F12 は btnSF01～btnSF12 を押す
        /// (そのボタンがあって表示・使用可の時だけ。KeyPreview の画面では子コントロールより先に来る)。
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12 && (e.Modifiers == Keys.None || e.Modifiers == Keys.Shift))
            {
                Button button = getControl((e.Shift ? "btnSF" : "btnF") + (e.KeyCode - Keys.F1 + 1).ToString("00")) as Button;
                if (button != null && button.Visible && button.Enabled)
                {
                    e.Handled = true;
                    button.PerformClick();
                }
            }
            base.OnKeyDown(e);
        }

        internal void raiseItemSearch(ItemSearchEventArgs e)
        {
            ItemSearch?.Invoke(this, e);
        }

        internal void raiseDispatch(string[] paramAry)
        {
            Dispatch?.Invoke(this, new DispatchEventArgs(paramAry));
        }
    }

    /// <summary>
    /// 一覧・検索画面の基底クラス
    /// </summary>
    public class BaseSearchForm : BaseForm, ISearchForm
    {
        /// <summary>検索画面として選ばれたコード</summary>
        public string resultValue { get; set; } = "";

        public string getResultValue()
        {
            return resultValue;
        }
    }

    /// <summary>
    /// 登録・保守画面の基底クラス
    /// </summary>
    public class RegistMainteForm : BaseForm
    {
    }
}
