using System;
using System.Windows.Forms;

using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    /// <summary>
    /// BASV8020 (得意先検索)
    /// </summary>
    public partial class BASV8020 : BaseSearchForm, ISearchForm
    {
        private BASV8020Logic logic;
        #region [画面起動時]
        /// <summary>
        /// [BASV8020]画面起動時
        /// </summary>
        public BASV8020()
        {
            InitializeComponent();
            logic = new BASV8020Logic(this);
        }
        #endregion

        #region [BASV8020_Load(画面起動時)]
        /// <summary>
        /// BASV8020_Load(画面起動時)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BASV8020_Load(object sender, EventArgs e)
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

        #region [grdListSelectRow]
        /// <summary>
        /// grdList.SelectRow(行選択時)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdList_SelectRow(object sender, SelectRowEventArgs e)
        {
            try
            {
                logic.selectTokui();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
    }
}
