using System;
using System.Windows.Forms;

using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    /// <summary>
    /// BASV1020 (得意先情報)
    /// </summary>
    public partial class BASV1020 : RegistMainteForm
    {
        private BASV1020Logic logic;
        #region [画面起動時]
        /// <summary>
        /// [BASV1020]画面起動時
        /// </summary>
        public BASV1020()
        {
            InitializeComponent();
            logic = new BASV1020Logic(this);
        }
        #endregion

        #region [BASV1020_Load(画面起動時)]
        /// <summary>
        /// BASV1020_Load(画面起動時)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BASV1020_Load(object sender, EventArgs e)
        {
            try
            {
                logic.init();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion

        #region [F12 終了]
        /// <summary>
        /// btnF12_Click(F12 終了)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnF12_Click(object sender, EventArgs e)
        {
            try
            {
                logic.procF12();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
    }
}
