/*
 * Thin event layer for the billing screen: the constructor builds the form's controls and then one
 * BASV0700Logic bound to the form, and every handler forwards to that single logic object, passing
 * any exception to parseError so a failed action shows an error instead of ending the screen.
 * Selecting a row in the left list grdList loads the detail list grdList2, and selecting a row
 * there calls showTokui. Issuing invoices re-runs the search only when report returns true, and
 * toggling the zero-amount checkbox re-runs the search straight away.
 */
using System;
using System.Windows.Forms;

using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    /// <summary>
    /// BASV0700 (締・請求処理)
    /// </summary>
    public partial class BASV0700 : BaseSearchForm
    {
        /// <summary>
        /// Created once in the constructor and shared by every handler below; all screen state the
        /// handlers act on is reached through this object.
        /// </summary>
        private BASV0700Logic logic;
        #region [画面起動時]
        /// <summary>
        /// [BASV0700]画面起動時
        /// </summary>
        public BASV0700()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every designer control already exists when the
            // form is handed to the logic object.
            logic = new BASV0700Logic(this);
        }
        #endregion

        #region [F1〜F12、SF1〜SF12クリックイベントハンドラ]

        #region [BASV0700_Load(画面起動時)]
        /// <summary>
        /// BASV0700_Load(画面起動時)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BASV0700_Load(object sender, EventArgs e)
        {
            try
            {
                // Load-time setup is left entirely to the logic; if init throws, the form still
                // opens and the error goes to parseError.
                logic.init();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #region [F02_請求書発行]
        /// <summary>
        /// btnF02_Click(F02_請求書発行)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnF02_Click(object sender, EventArgs e)
        {
            // Refreshes the list only when report returns true; a false result keeps the current
            // rows and check marks on screen.
            try
            {
                // 帳票作成はlogic側で行う
                if (logic.report())
                {
                    // データ検索
                    logic.doSearch();
                }
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #region [F03 検索]
        /// <summary>
        /// btnF03_Click(F03 検索)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnF03_Click(object sender, EventArgs e)
        {
            // The explicit cast reaches searchEvent on the base logic class; this is the F3
            // search, kept separate from the doSearch refresh used by F4.
            try
            {
                ((BaseSimpleLogic)logic).searchEvent();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #region [F4  再表示]
        /// <summary>
        /// btnF04_Click(F4  再表示)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnF04_Click(object sender, EventArgs e)
        {
            try
            {
                // Re-runs the search with the current conditions, the same call made after issuing
                // invoices and on a zero-amount checkbox change.
                logic.doSearch();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #region [F06 全解除]
        /// <summary>
        /// btnF06_Click(F06 全解除)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnF06_Click(object sender, EventArgs e)
        {
            // Clears the check column of the detail grid; the string is the Name set on grdList2
            // in the designer, so renaming that grid must change it here and in F7.
            try
            {
                ((BaseSearchLogic)logic).checkedAll("grdList2" , false);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #region [F07 全選択]
        /// <summary>
        /// btnF07_Click(F07 全選択)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnF07_Click(object sender, EventArgs e)
        {
            // Same call as F6 with true, ticking every row of grdList2.
            try
            {
                ((BaseSearchLogic)logic).checkedAll("grdList2",true);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #region [F08 締確定処理]
        /// <summary>
        /// [F08 締確定処理]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnF08_Click(object sender, EventArgs e)
        {
            // The designer starts this button hidden, so this handler runs only once the button
            // has been made visible.
            try
            {
                //締確定処理を行う(更新処理)
                logic.doKakutei();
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
                // Closing is left to the logic rather than calling Close here.
                logic.procF12();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #region [BASV0700_ItemSearch]
        /// <summary>
        /// BASV0700_ItemSearch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BASV0700_ItemSearch(object sender, ItemSearchEventArgs e)
        {
            // Both calls receive the same ObjectId, so after the lookup fills the field, focus
            // goes back to the control that raised the search.
            try
            {
                ((BaseSimpleLogic)logic).searchItem(e.ObjectId, e.SearchId);
                ((BaseSimpleLogic)logic).focusField(e.ObjectId);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #region [BASV0700_Dispatch]
        /// <summary>
        /// BASV0700_Dispatch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BASV0700_Dispatch(object sender, DispatchEventArgs e)
        {
            try
            {
                // Hands the raw parameter array from the dispatch event to the logic unchanged.
                logic.dispatch(e.paramAry);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion
        #endregion

        #region [空コントロールのイベント]
        #region [grdList2]
        /// <summary>
        /// grdList2_CellClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdList2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion

        #region [画面イベント]
        #region [検索条件変更時]
        /// <summary>
        /// chk_zero_CheckedChanged(請求額0を含めるチェックボックス)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_zero_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Every toggle of the zero-amount checkbox triggers a full search, so the list
                // always reflects whether zero-amount bills are included.
                logic.doSearch();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }

        }
        #endregion
	#endregion

        #endregion

        #region [F01 締処理、F09 個別解除]
        private void btnF01_Click(object sender, EventArgs e)
        {
            try
            {
                // F1 starts the closing run and F9 below runs the individual cancel; both are
                // forwarded as-is, with any confirmation left to the logic.
                logic.doUpdate();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        private void btnF09_Click(object sender, EventArgs e)
        {
            try
            {
                logic.doCancel();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        #endregion

        #region [Grid一覧]
        #region [grdListRowEnter]
        /// <summary>
        /// grdList.RowEnter(行入力時)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Both calls get the index of the row being entered in grdList; the first handles
                // that list's own selection, and load_Grid2 then fills the detail grid grdList2
                // for the same row.
                logic.showGridSelected(e.RowIndex);
                logic.load_Grid2(e.RowIndex);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion

        #endregion

        #region [先方一覧]
        #region [grdList2SelectRow]
        /// <summary>
        /// grdList2.SelectRow(行選択時)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdList2_SelectRow(object sender, SelectRowEventArgs e)
        {
            try
            {
                // Fires on grdList2 row selection and takes no arguments, so it relies on the
                // logic reading the current selection itself.
                logic.showTokui();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
        #endregion

        #endregion

        private void btnSF02_Click(object sender, EventArgs e)
        {
            // The designer starts this button hidden as well.
            try
            {
                // EXCEL出力
                logic.export();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        private void btnF05_Click(object sender, EventArgs e)
        {
            // Builds the management report chosen in reportk_kind; unlike F2, no search follows
            // it.
            try
            {
                // 帳票作成
                logic.reportKanri();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
    }
}
