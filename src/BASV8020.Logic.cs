using System;
using System.Windows.Forms;

using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    /// <summary>
    /// 得意先検索 のビジネスロジッククラス
    /// </summary>
    public class BASV8020Logic : SearchStdLogic
    {
        protected BASV8020 saveForm = null;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="_thisForm">このロジッククラスのメインフォーム</param>
        public BASV8020Logic(BaseSearchForm _thisForm)
            : base(_thisForm)
        {
            saveForm = (BASV8020)_thisForm;
        }

        /// <summary>
        /// カスタマイズ用初期化メソッド。取引区分 (initValues の tori_kbn) の得意先を一覧にする。
        /// </summary>
        protected override void initCustom()
        {
            createSession();
            SystemUtil.setFormTitle(thisForm);
            searchGrid("grdList", true, false);
        }

        /// <summary>
        /// 選んだ行の得意先を結果にして閉じる。
        /// </summary>
        public void selectTokui()
        {
            string tok_cd = getListFieldSelectedValue("grdList", new string[] { "tok_cd" });
            if (string.IsNullOrEmpty(tok_cd))
            {
                return;
            }
            saveForm.resultValue = tok_cd;
            thisForm.DialogResult = DialogResult.OK;
        }
    }
}
