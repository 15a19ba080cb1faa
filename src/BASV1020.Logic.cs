using System;

using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    /// <summary>
    /// 得意先情報 のビジネスロジッククラス
    /// </summary>
    public class BASV1020Logic : BaseSimpleLogic
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="_thisForm">このロジッククラスのメインフォーム</param>
        public BASV1020Logic(BaseForm _thisForm)
            : base(_thisForm)
        {
        }

        /// <summary>
        /// カスタマイズ用初期化メソッド。得意先 (initValues の tok_cd) を表示する。
        /// </summary>
        protected override void initCustom()
        {
            createSession();
            SystemUtil.setFormTitle(thisForm);
            selectScript("getTokui");
            foreach (string name in new string[] { "tok_cd", "tok_nm", "tok_kana", "shime_dd", "tori_kbn", "eig_cd", "cat_cd", "email" })
            {
                setFieldString(name, getSessionString(name));
            }
        }
    }
}
