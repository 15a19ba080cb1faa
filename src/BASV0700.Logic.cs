/*
 * Runs a billing screen with two grids. grdList lists billing cut-off dates, and grdList2 lists
 * the customers for the selected cut-off. Checked grdList2 rows become billing updates,
 * cancellations, confirmations, printed invoices, PDF images, faxes or emails. Filter fields are
 * copied into session values, and named scripts such as getSeikyuYmd, insert_wk or doUpdate run
 * against that session state, so each script call depends on the session writes made just before
 * it. doSearch loads grdList and then grdList2 through load_Grid2, which remembers the last
 * cut-off in nowSeikyuYmd so it can skip a reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;

using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    /// <summary>
    /// 請求管理メニュー のビジネスロジッククラス
    /// </summary>
    public class BASV0700Logic : SearchStdLogic
    {
        /// <summary>
        /// Typed view of the main form, so the grdList grid can be read directly; it is set once by
        /// the constructor.
        /// </summary>
        protected BASV0700 saveForm = null;

        // 前回の締日記録用
        private string nowSeikyuYmd = "";

        // 制御用フラグ
        private bool seiKakuteiMode = false;
        /// <summary>
        /// When true, report() prints each checked row separately, and needs() skips its bulk
        /// work-table refill because report() fills the table one row at a time.
        /// </summary>
        private bool seiImageSaveMode = false;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="_thisForm">このロジッククラスのメインフォーム</param>
        /// <returns>なし</returns>
        public BASV0700Logic(BaseSearchForm _thisForm)
            : base(_thisForm)
        {
            // The cast throws if the form passed in is not a BASV0700, so this logic works only
            // with that screen.
            saveForm = (BASV0700)_thisForm;

        }

        /// <summary>
        /// 検索処理の開始時に呼ばれるメソッド。
        /// </summary>
        /// <returns>なし</returns>
        protected override void beginSearch()
        {
        }

        /// <summary>
        /// 選択した時に呼ばれるメソッド。
        /// </summary>
        /// <returns>なし</returns>
        protected override void beginSelect()
        {
        }

        /// <summary>
        /// カスタマイズ用初期化メソッド。
        /// このメソッドはinitAddFirst,initSearchFirst両方から呼び出されます。
        /// </summary>
        /// <returns>なし</returns>
        protected override void initCustom()
        {
            // セッション取得
            createSession();
            SystemUtil.setFormTitle(thisForm);

            // 制御用フラグ
            seiKakuteiMode = "1".Equals(CodeUtil.getName("99", "sei-kakute"));
            setGroupVisible("sei-kakute", seiKakuteiMode);
            
            seiImageSaveMode = "1".Equals(CodeUtil.getName("99", "sei-svimg"));

            // Default report kind; printSeikyusyo reads it to pick the invoice template variant,
            // and a kind whose koumoku10 is "fax" switches to fax output.
            setFieldString("report_kind", "1");

            // With mtok-eig on, the eig group is shown and eig_cd starts out as the login user's
            // eig_cd from the session.
            bool mtokEig = "1".Equals(CodeUtil.getName("99", "mtok-eig"));
            setGroupVisible("eig", mtokEig);
            if (mtokEig)
            {
                setFieldString("eig_cd", getSessionString("login_eig_cd"));
            }

            // 帳票固有チェック
            BaseGrid grdList2 = (BaseGrid)thisForm.getControl("grdList2");
            // The tok_nm width shifts with each optional column: -100 for tori_cond, -60 for
            // seikyu_no, +90 when nyukin_yotei_ymd is hidden and -100 for kurikoshi_gaku. For
            // example, with tric, sei-no and kuri on and nnyt off, tok_nm becomes 260 pixels
            // narrower.
            bool tric = "1".Equals(CodeUtil.getName("99", "tric-v0700"));
            if (tric) {
                grdList2.Columns["tok_nm"].Width -= 100;
            } else {
                setListColVisible("grdList2", new string[] { "tori_cond" }, false, false);
            }

            if ("1".Equals(CodeUtil.getName("99", "sei-no")))
            {
                grdList2.Columns["tok_nm"].Width -= 60;
            } else {
                setListColVisible("grdList2", new string[] { "seikyu_no" }, false, false);
            }

            // Unlike the neighbouring switches, a "1" here hides the column and gives its space to
            // tok_nm.
            if ("1".Equals(CodeUtil.getName("99", "nnyt-v0700")))
            {
                setListColVisible("grdList2", new string[] { "nyukin_yotei_ymd" }, false, false);
                grdList2.Columns["tok_nm"].Width += 90;
            }

            if ("1".Equals(CodeUtil.getName("99", "kuri-v0700")))
            {
                grdList2.Columns["tok_nm"].Width -= 100;
            } else {
                setListColVisible("grdList2", new string[] { "kurikoshi_gaku" }, false, false);
            }

            setFieldVisible("sort_panel", "1".Equals(CodeUtil.getName("99", "sort-v0700")));
            // btnSF02 is shown whenever exp-v0700 has any non-empty name, not only "1".
            setFieldVisible("btnSF02", !"".Equals(CodeUtil.getName("99", "exp-v0700")));

            // Without cond-v0700 the condition panel stays hidden.
            if ("1".Equals(CodeUtil.getName("99", "cond-v0700")))
            {
                setFieldVisible("pnl_cond", true);
            } else {
                string[] objects = {
                    "grdList2",
                    "lbl_listCount2",
                    "listCount2_label1",
                };
                // The grid and its count labels move up 40 pixels into the panel's space, and the
                // grid then grows by 40 so its bottom edge stays where it was.
                foreach (string name in objects)
                {
                    Control obj = thisForm.getControl(name);
                    obj.Top -= 40;
                }
                thisForm.getControl("grdList2").Height += 40;
            }

            // 帳票固有チェック
            SortedList reportList = CodeUtil.getCodeMap("BA");
            // An empty "BA" code map means no management report template exists, so reportKanri
            // would have nothing to choose from.
            if (reportList.Count < 1)
            {
                // 帳票管理テンプレートが無い場合、見えなくする。（もともと見えない場合もありＫ）
                thisForm.getControl("pnl_reportk").Visible = false;
                setGroupVisible("report", false);
            }

            // プレビュー可能
            setFieldString("preview_flg", "1");

            // ラベル 得意先区分
            SystemUtil.setFieldTitle(this, "tok_cd_label", "tokui");
            SystemUtil.setListFieldTitle(grdList2, "tok_nm", "tok_nm");

            // With izer-v0700 set, chk_zero is ticked and no search runs on opening, so the grids
            // stay empty until the user searches. Otherwise the screen searches at once with the
            // default filters.
            if ("1".Equals(CodeUtil.getName("99", "izer-v0700")))
            {
                setFieldString("chk_zero", "1");
            } else {
                doSearch();
            }
        }

        private void settingForm(bool isUpdated)
        {
        }

        /// <summary>
        /// 検索処理。
        /// </summary>
        /// <returns>なし</returns>
        public void doSearch()
        {
            // If checkNeed fails, no session value is written and both grids keep their previous
            // contents.
            if (!setSession()) {
                return;
            }

            // 再検索後は同じ締日でもGrid2を読み込み直す
            nowSeikyuYmd = "";
            // The grdList search depends on the session values that setSession has just written.
            searchGrid("grdList", true, false);

            // With results, the first cut-off row is focused and its customers are loaded. With
            // none, changeSeikyuYmd still refreshes grdList2 from the current field values before
            // HMSVCOMN_05 is shown.
            if (saveForm.grdList.RowCount > 0)
            {
                focusField("grdList");
                // Row 0 is focused before load_Grid2(0) so the focused row and the loaded
                // customers match.
                setListFieldFocus("grdList", 0, "seikyu_ymd");
                load_Grid2(0);
            } else {
                changeSeikyuYmd();
                MessageUtil.showMessage("HMSVCOMN_05");
            }
        }

        /// <summary>
        /// 締日変更 
        /// </summary>
        /// <returns>なし</returns>
        private void changeSeikyuYmd()
        {
            try {
                cursorWait(thisForm);

                // taisyo_ym and shime_dd are stored before getSeikyuYmd runs so the script sees
                // the chosen cut-off; tok_cd and eig_cd are stored afterwards, before the grdList2
                // search.
                setSessionLocalString("taisyo_ym", getFieldString("taisyo_ym"));
                setSessionLocalString("shime_dd", sqlNullValue(getFieldString("shime_dd")));
                selectScript("getSeikyuYmd");
                setSessionLocalString("tok_cd", getFieldString("tok_cd")); // 得意先名表示用
                setSessionLocalString("eig_cd", getFieldString("eig_cd")); // 得意先名表示用

                // Grid2検索
                searchGrid("grdList2", true, false);
            } catch {
                throw;
            } finally {
                // Runs on success and on exception, so the wait cursor does not stay after a
                // failed search.
                cursorNormal(thisForm);
            }
        }

        /// <summary>
        /// Grid2を読み込む。(この画面用)
        /// </summary>
        public void load_Grid2(int iRow)
        {
            string seikyu_ymd = "";
            string taisyo_ym = "";
            string shime_dd = "";

            // A negative iRow leaves all three values empty, and nothing is read from the grid.
            if (iRow >= 0)
            {
                seikyu_ymd = saveForm.grdList.readCellString(iRow, "seikyu_ymd");
                if (!string.IsNullOrEmpty(seikyu_ymd))
                {
                    // The first six characters of seikyu_ymd become taisyo_ym; for example, an
                    // eight-character value abcdefgh gives abcdef. A non-empty value shorter than
                    // six characters throws here.
                    taisyo_ym = seikyu_ymd.Substring(0, 6);
                }
                shime_dd = saveForm.grdList.readCellString(iRow, "shime_dd");
            }

            // Reselecting the same cut-off date returns here, so grdList2 is not searched again. A
            // row with an empty seikyu_ymd matches the empty value that doSearch starts from and also
            // skips the reload.
            if (seikyu_ymd.Equals(nowSeikyuYmd))
            {
                return;
            }

            // Recorded before the reload, so selecting the same row again returns early.
            nowSeikyuYmd = seikyu_ymd;
            setFieldString("taisyo_ym", taisyo_ym);
            setFieldString("shime_dd", shime_dd);
            setFieldString("sp_taisyo_ym", ""); // 特勘対象年月および特勘締日クリア
            setFieldString("sp_shime_dd", ""); // 特勘対象年月および特勘締日クリア
            // changeSeikyuYmd reads these fields back into the session, so they must be set first.
            changeSeikyuYmd();

        }

        /// <summary>
        /// セッション登録
        /// </summary>
        public bool setSession()
        {
            // 必須チェック
            if (!checkNeed())
            {
                return false;
            }

            setSessionLocalString("shime_dd", getFieldString("shime_dd"));
            // 得意先からのセットは条件により変化するので、セッションからの転送は行わない。
            setSessionLocalString("tok_cd", getFieldString("tok_cd")); // 得意先
            setSessionLocalString("chk_zero", getFieldString("chk_zero"));

            // The remaining filter fields are copied so the search scripts run with what is on
            // screen now.
            setSessionLocalString("eig_cd", getFieldString("eig_cd"));
            setSessionLocalString("tok_cd_fr", getFieldString("tok_cd_fr"));
            setSessionLocalString("tok_cd_to", getFieldString("tok_cd_to"));
            setSessionLocalString("cat_cd", getFieldString("cat_cd"));

            return true;
        }

        /// <summary>
        /// 必須チェック
        /// </summary>
        public bool needs()
        {
            bool ret = true;

            // 選択行のみを一時テーブルへ格納する
            ArrayList values = getListFieldCheckedValues("grdList2", new string[] { "tok_cd", "seikyu_ymd" });
            // Only the tok_cd and seikyu_ymd columns of checked rows are fetched; here the list
            // only tests that at least one row is checked.
            if (values.Count < 1)
            {
                // チェックしたデータが無い場合メッセージを出して終了する
                MessageUtil.showMessage("WAR_0007");
                return false;
            }

            // In per-row image mode, report() fills the work table itself, so the bulk refill is
            // skipped here.
            if (!seiImageSaveMode)
            {
                // The work table is cleared before all checked rows are inserted, so rows left
                // from an earlier print are not printed again.
                updateScriptCommit("delete_wk");
                registChecked("insert_wk", false, true, false, false);
            }

            // ret never changes, so once the checks pass the method returns true.
            return ret;
        }

        /// <summary>
        /// 指定したフィールドの検索画面を返す。<br />
        /// カスタマイズ用メソッド。<br />
        /// 開くfunctionは、 showSearchFormImpl メソッド。
        /// </summary>
        /// <param name="procId">処理ID</param>
        /// <returns>検索画面のISearchFormを実装したフォームを返す。</returns>
        protected override ISearchForm getSearchForm(string procId)
        {
            // The customer lookup opens BASV8020 with tori_kbn preset to "1"; any other procId
            // gets null.
            if ("tok_cd".Equals(procId))
            {
                BaseSearchForm searchForm = (BaseSearchForm)AssemblyUtil.createInstance("BASV8020");
                Hashtable initValues = new Hashtable();
                initValues.Add("tori_kbn", "1");
                searchForm.initValues = initValues;
                return searchForm;
            }
            return null;
        }

        /// <summary>
        /// ファンクション処理の振り分け
        /// </summary>
        /// <returns>なし</returns>
        public void dispatch(string[] paramAry)
        {
            // paramAry[1] names the action, so the array needs at least two elements; an unmatched
            // name does nothing.
            switch (paramAry[1])
            {
                case "change_key": // 締日変更 
                    changeSeikyuYmd();
                    break;
                case "setting_list":
                    settingList();
                    break;
                case "search_all": // 検索
                    doSearch();
                    break;
            }
        }

        /// <summary>
        /// 帳票出力
        /// </summary>
        /// <returns>なし</returns>
        public bool report()
        {
            // 必須チェック
            if (!needs())
            {
                return false;
            }

            // 確認メッセージ
            if (!MessageUtil.showMessage("HMSVCOMN_11").Equals(DialogResult.OK))
            {
                return false;
            }

            // 請求書出力
            string templateKind = "15"; // ★★★テンプレート変更
            string reportKind = getFieldString("report_kind");
            bool seiImageSave = false;
            // A report kind whose koumoku10 in code table 15 is "fax" forces per-row output even
            // when the image mode is off.
            if ("fax".Equals(CodeUtil.getValue(templateKind, reportKind, "koumoku10")))
            {
                seiImageSave = true;
            }

            if (seiImageSaveMode
                    || seiImageSave)
            {
                // Each checked row's key map is copied into the session and written alone to the
                // work table, so each invoice covers one row. The first failure or declined fax
                // stops the loop, and rows already handled stay printed.
                ArrayList values = getListFieldCheckedKeys("grdList2");
                foreach (Hashtable value in values)
                {
                    updateScriptCommit("delete_wk");

                    foreach (DictionaryEntry kv in value)
                    {
                        setSessionLocalString((string)kv.Key, (string)kv.Value);
                    }

                    updateScriptCommit("insert_wk");

                    if (!printSeikyusyo())
                    {
                        return false;
                    }
                }
            } else {
                // Otherwise one print call covers every row that needs() inserted.
                if (!printSeikyusyo())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 請求書出力処理
        /// </summary>
        private bool printSeikyusyo()
        {
            bool preview = "1".Equals(getFieldString("preview_flg"));

            string templateKind = "15"; // ★★★テンプレート変更
            string reportKind = getFieldString("report_kind");
            bool seiKakuteiMode = this.seiKakuteiMode;
            bool isSendFax = false;
            // Fax output turns on file saving, preview and fax sending for this call only; the
            // seiKakuteiMode field itself is not changed.
            if ("fax".Equals(CodeUtil.getValue(templateKind, reportKind, "koumoku10")))
            {
                seiKakuteiMode = true;
                isSendFax = true;
                preview = true;
            }

            Hashtable mapParam = new Hashtable();
            mapParam.Add("s_id", getSessionString("s_id"));
            // sort_mode is "1" only when the kana sort radio is chosen; otherwise it is empty.
            mapParam.Add("sort_mode", "1".Equals(getFieldString("rdo_sort_kana")) ? "1" : ""); // ソート：得意先カナ
            // The two Insert calls turn an eight-character date string abcdefgh into abcd-ef-gh.
            // Inserting at 6 first keeps position 4 valid. An underscore and the time of day with
            // its colons removed follow.
            string randStr = getNowDate().Insert(6, "-").Insert(4, "-") + "_" + getNullString(DateTime.Now.TimeOfDay).Replace(":", "");
            string doc = "";
            if (seiKakuteiMode)
            {
                string dir = Path.GetTempPath();
                // The xlsx name uses the session tok_cd and seikyu_ymd, so in per-row mode it
                // follows the keys report() last copied into the session. The path goes to the
                // report call as dst_filename.
                doc = dir + "請求書_" + getSessionString("tok_cd") + "_" + getSessionString("seikyu_ymd") + ".xlsx";
                mapParam.Add("dst_filename", doc);
            }

            // On failure nothing is marked printed, and no file, image or fax step runs.
            if (!ReportCaller.reportSeikyu(templateKind, reportKind, mapParam, randStr, preview))
            {
                return false;
            }

            // updatePrint runs only after a successful output.
            updateScriptCommit("updatePrint");

            if (seiKakuteiMode)
            {
                // doc becomes the PDF path, or an empty string if the conversion failed.
                doc = saveSeikyusyo(doc, preview);
            }

            // A declined confirmation returns false, which also stops report()'s per-row loop. An
            // empty doc makes sendFax do nothing.
            if (isSendFax)
            {
                if (!(MessageUtil.showMessage("HMSVCOMN_30") == DialogResult.OK))
                {
                    return false;
                }
                sendFax(doc);
            }

            return true;
        }

        /// <summary>
        /// 請求書画像保存処理
        /// </summary>
        private string saveSeikyusyo(string srcFilename, bool isPreview)
        {
            // 請求書PDF出力
            string dstFilename = srcFilename.Replace("xlsx", "pdf");
            // Deleting first keeps an older PDF from standing in for new output; File.Delete does
            // not throw when the file is absent.
            File.Delete(dstFilename);

            string procArgs = "PDF";
            procArgs += " \"" + srcFilename + "\"";
            procArgs += " \"" + dstFilename + "\"";
            // BASB0020.exe is given the mode and the quoted source and destination paths; quoting
            // keeps paths with spaces intact. A non-zero exit code shows a message and returns an
            // empty path, so nothing is stored, previewed or faxed.
            int ret = FileUtil.execProcess("BASB0020.exe", procArgs);
            bool status = ret == 0;
            if (!status)
            {
                MessageUtil.showMessage("HMSVCOMN_99", new string[] { procArgs });
                return "";
            }

            // This reads the class field set in initCustom, not printSeikyusyo's local copy, so
            // the image is stored only when sei-kakute is on.
            if (seiKakuteiMode)
            {
                saveSeikyusyoImage(dstFilename);
            }

            if (isPreview)
            {
                // Process.Start with the shell cannot open a document under Mono, so the framework opens it.
                FileUtil.openFile(dstFilename);
            }

            return dstFilename;
        }


        /// <summary>
        /// FAX送信処理
        /// </summary>
        public void sendFax(string doc)
        {
            // An empty path, as returned after a failed conversion, skips the whole fax step
            // silently.
            if (!string.IsNullOrEmpty(doc))
            {
                //画像話データ
                byte[] img;
                using (FileStream fs = new FileStream(doc, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    img = new byte[fs.Length];
                    fs.Read(img, 0, img.Length);
                }

                // ファイル名
				string file_name = Path.GetFileName(doc);
                // The file name travels through the session, while the bytes go in the local map
                // under ":docs".
                setSessionLocalString("file_name", sqlString(file_name));

                Hashtable localMap = new Hashtable();
                localMap.Add(":docs", img);

                // updateAtch, sendFax and deleteAtch run in that order, each committing on its
                // own, so a failure in a later one leaves the earlier commits in place.
                updateScriptCommit("updateAtch", localMap);
                updateScriptCommit("sendFax");
                updateScriptCommit("deleteAtch");

                MessageUtil.showMessage("HMSVCOMN_01");
            }
        }

        /// <summary>
        /// 請求書画像保存処理
        /// </summary>
        private void saveSeikyusyoImage(string doc)
        {
            byte[] img;
            // FileShare.ReadWrite lets the file be read even while another process still has it
            // open.
            using (FileStream fs = new FileStream(doc, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                img = new byte[fs.Length];
                fs.Read(img, 0, img.Length);
            }
            string file_name = Path.GetFileName(doc);

            setSessionLocalString("file_name", sqlString(file_name));
            Hashtable localMap = new Hashtable();
            localMap.Add(":docs", img);
            updateScriptCommit("saveSeikyusyoImage", localMap);
        }

        /// <summary>
        /// 請求更新処理
        /// </summary>
        public void doUpdate()
        {
            BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList2");

            string tok_cd = getFieldString("tok_cd");
            bool isTori = "1".Equals(getFieldString("tori_kbn"));
            // A typed customer code requires tori_kbn to be "1"; otherwise BASV0700_02 is shown,
            // tok_cd is focused and nothing is updated.
            if (!string.IsNullOrEmpty(tok_cd))
            {
                // 入力されていれば得意先区分チェック
                if (!isTori)
                {
                    MessageUtil.showMessage("BASV0700_02");
                    focusField("tok_cd");
                    return;
                }
            }

            if (!(MessageUtil.showMessage("BASV0710_01") == DialogResult.OK))
            {
                return;
            }

            try
            {
                cursorWait(thisForm);

                setInput();

                // The special year-month and cut-off day override the session values only when
                // both are filled; load_Grid2 clears them on each new cut-off selection.
                if (!string.IsNullOrEmpty(getFieldString("sp_taisyo_ym")) && !string.IsNullOrEmpty(getFieldString("sp_shime_dd")))
                {
                    setSessionLocalString("taisyo_ym", getFieldString("sp_taisyo_ym"));
                    setSessionLocalString("shime_dd", getFieldString("sp_shime_dd"));
                }

                // In confirmation mode, rows already confirmed (kakutei_flg "1") are unchecked so
                // they do not go into the work table.
                if (seiKakuteiMode)
                {
                    foreach (DataGridViewRow row in grdList.Rows)
                    {
                        if (!row.Visible) continue;
                        if (row.IsNewRow) continue;
                        if ("1".Equals(grdList.getCellString(row.Cells["kakutei_flg"].Value))
                                && grdList.getCellChecked(row.Cells["checkbox"].Value))
                        {
                            row.Cells["checkbox"].Value = false;
                        }
                    }
                }

                updateScriptCommit("deleteSeikyuWork");
                // With no customer code, every checked row goes into the work table, and a false
                // result returns before doUpdate runs. With a code, only that customer is inserted
                // and the checkboxes are ignored.
                if (string.IsNullOrEmpty(tok_cd))
                {
                    if (!registCheckedEx("insertSeikyuWork", false, false, false, false, "HMSVCOMN_07")) {
                        return;
                    }
                } else {
                    // Overwrites the session tok_cd so insertSeikyuWork works on just the typed
                    // customer.
                    setSessionLocalString("tok_cd", tok_cd);
                    updateScriptCommit("insertSeikyuWork");
                }
                // The update runs on whatever the work table holds, and the grids are then
                // reloaded to show the new state.
                updateScriptCommit("doUpdate");

                doSearch();

                //追加メッセージ
                MessageUtil.showMessage("HMSVCOMN_12");
            }
            catch
            {
                throw;
            }
            finally
            {
                cursorNormal(thisForm);
            }
        }

        /// <summary>
        /// 請求取消 
        /// </summary>
        /// <returns>なし</returns>
        public void doCancel()
        {
            if (!(MessageUtil.showMessage("BASV0700_01") == DialogResult.OK))
            {
                return;
            }

            try
            {
                cursorWait(thisForm);

                // A false result returns without refreshing; the finally block still restores the
                // cursor.
                if (!registCheckedEx("cancelSeikyu", false, false, false, false))
                {
                    return;
                }

                doSearch();

                //追加メッセージ
                MessageUtil.showMessage("HMSVCOMN_12");
            }
            catch
            {
                throw;
            }
            finally
            {
                cursorNormal(thisForm);
            }
        }

        /// <summary>
        /// grdList 行選択や初期表示時
        /// </summary>
        /// <param name="curRowNo">対象行</param>
        public void showGridSelected(int curRowNo)
        {

            BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");

            ArrayList resList = new ArrayList();
            // Only visible columns are recoloured, so hidden columns keep their styles.
            foreach (DataGridViewColumn column in grdList.Columns)
            {
                if (!column.Visible) continue;
                resList.Add(column.Name);
            }
            string[] resAry = (string[])resList.ToArray(typeof(string));

            foreach (DataGridViewRow row in grdList.Rows)
            {
                foreach (string column in resAry)
                {
                    // The row at curRowNo gets a teal background with white text, and every other
                    // row gets LockBackColor with black text. An out-of-range curRowNo leaves no
                    // row highlighted.
                    row.Cells[column].Style.BackColor = row.Index == curRowNo ?
                            Color.FromArgb(0, 128, 128) : grdList.LockBackColor;
                    row.Cells[column].Style.ForeColor =
                            row.Index == curRowNo ? Color.White : Color.Black;
                }
            }
        }

        /// <summary>
        /// grdList2 表示設定
        /// </summary>
        public void settingList()
        {
            // If the grid cannot be found, no colouring is done.
            BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList2");
            if (grdList == null)
            {
                return;
            }

            ArrayList resList = new ArrayList();
            foreach (DataGridViewColumn column in grdList.Columns)
            {
                if (!column.Visible) continue;
                resList.Add(column.Name);
            }
            string[] resAry = (string[])resList.ToArray(typeof(string));

            Color colorKakutei = GlobalInf.getSystemColor("cyan");
            Color colorSeigaku0 = GlobalInf.getSystemColor("gray");
            Color colorUnsei = GlobalInf.getSystemColor("blue");

            foreach (DataGridViewRow row in grdList.Rows)
            {
                if (!row.Visible) continue;
                if (row.IsNewRow) continue;

                int seigaku = 0;
                // TryParse leaves 0 on failure, so an empty, non-numeric or decimal balance such
                // as "12.5" counts as zero.
                int.TryParse(grdList.getCellString(row.Cells["seikyu_zan"].Value), out seigaku);

                // In confirmation mode, billed rows turn gray when confirmed and printed, blue
                // when confirmed but unprinted, and cyan when unconfirmed. In normal mode, printed
                // rows are cyan, and unprinted billed rows are gray only at a zero balance. All
                // other rows keep their colour.
                if (seiKakuteiMode)
                {
                    // 請求確定モード

                    if (!"".Equals(grdList.getCellString(row.Cells["seikyu_ymd"].Value)))
                    {
                        if ("1".Equals(grdList.getCellString(row.Cells["kakutei_flg"].Value)))
                        {
                            if (!"".Equals(grdList.getCellString(row.Cells["print_ymd"].Value)))
                            {
                                foreach (string column in resAry)
                                {
                                    grdList.setBackColor(row, column, colorSeigaku0);
                                }
                            } else {
                                foreach (string column in resAry)
                                {
                                    grdList.setBackColor(row, column, colorUnsei);
                                }
                            }
                        } else {
                            foreach (string column in resAry)
                            {
                                grdList.setBackColor(row, column, colorKakutei);
                            }
                        }
                    }
                } else {
                    // 通常モード

                    if (!"".Equals(grdList.getCellString(row.Cells["print_ymd"].Value)))
                    {
                        foreach (string column in resAry)
                        {
                            grdList.setBackColor(row, column, colorKakutei);
                        }
                    } else if (!"".Equals(grdList.getCellString(row.Cells["seikyu_ymd"].Value))
                            && seigaku == 0) {
                        foreach (string column in resAry)
                        {
                            grdList.setBackColor(row, column, colorSeigaku0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 得意先情報画面の表示
        /// </summary>
        public void showTokui()
        {
            // The selected row's tok_cd becomes the key for the opened form; no selection or an
            // empty code returns without opening anything.
            string seikyu_no = getListFieldSelectedValue("grdList2", new string[] { "tok_cd" });
            if (string.IsNullOrEmpty(seikyu_no))
            {
                return;
            }

            Hashtable htKey = new Hashtable();
            htKey.Add("tok_cd", seikyu_no);

            BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList2");
            string moveProgramID = string.Empty;
            if (grdList.CurrentCell == null)
            {
                return;
            }
            string spread_col_name_id = grdList.Columns[grdList.CurrentCell.ColumnIndex].Name;
            RegistMainteForm entryForm = null;
            // The switch has only a default branch, so every column opens BASV1020 modally with
            // the tok_cd key.
            switch (spread_col_name_id)
            {
                default:
                    entryForm = (RegistMainteForm)AssemblyUtil.createInstance("BASV1020");
                    break;
            }
            entryForm.initValues = htKey;
            showModal(entryForm);

        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <returns>なし</returns>
        protected override void registCustom()
        {
            // The base class's update action goes through doUpdate, with its checks and
            // confirmation.
            doUpdate();
        }

        /// <summary>
        /// Excel出力機能。
        /// 一覧（Grid2）を対象とした出力
        /// </summary>
        public void export()
        {
            ExportUtil.outputExcel((BaseGrid)thisForm.getControl("grdList2"));
        }

        // 管理票(共通)の出力処理
        public void reportKanri()
        {
            try
            {
                string templateKind = "BA"; // 固定
                string kind = getFieldString("reportk_kind");

                // テンプレート存在チェック
                Hashtable localMap = CodeUtil.getObject(templateKind, kind);
                // When kind has no entry in the BA table, the selector gets focus and the method
                // returns without a message.
                if (localMap == null)
                {
                    focusField("reportk_kind");
                    return;
                }

                // プレビュー
                bool preview = "1".Equals(getFieldString("preview_flg"));

                // 確認メッセージ
                if (MessageUtil.showMessage("HMSVCOMN_11") == DialogResult.Cancel)
                {
                    // Only Cancel returns here; any other dialog result continues to the report.
                    return;
                }

                cursorWait(thisForm);

                // セッション設定
                Hashtable mapParam = new Hashtable();
                mapParam.Add("s_id", getSessionString("s_id"));
                // Both ends of the processing-date range take the session seikyu_ymd, so the
                // report covers that one billing date.
                string tok_cd_fr = getSessionString("seikyu_ymd");
                mapParam.Add("syori_ymd_fr", tok_cd_fr);
                mapParam.Add("syori_ymd_to", tok_cd_fr);
                mapParam.Add("eig_cd", getFieldString("eig_cd"));
                mapParam.Add("tok_cat_cd", getFieldString("cat_cd"));
                mapParam.Add("tok_cat_nm", CodeUtil.getName("35", getFieldString("cat_cd")));

                string tok_cd_fr_ = getFieldString("tok_cd_fr");
                string tok_cd_to_ = getFieldString("tok_cd_to");
                // A typed customer code replaces the from/to range; for example, code C gives the
                // range C to C.
                if (!string.IsNullOrEmpty(getFieldString("tok_cd")))
                {
                    tok_cd_fr_ = getFieldString("tok_cd");
                    tok_cd_to_ = getFieldString("tok_cd");
                }
                mapParam.Add("tok_cd_fr", tok_cd_fr_);
                mapParam.Add("tok_cd_to", tok_cd_to_);

                if (!ReportCaller.reportKanriNormal(templateKind, kind, mapParam, preview))
                {
                    return;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs even on the early returns above, including those before cursorWait was
                // called.
                cursorNormal(thisForm);
            }
        }

        /// <summary>
        /// 請求確定
        /// </summary>
        /// <returns>なし</returns>
        public void doKakutei()
        {
            if (!(MessageUtil.showMessage("BASV0710_02") == DialogResult.OK))
            {
                return;
            }

            try
            {
                cursorWait(thisForm);

                setInput();

                // Each checked row's keys are copied into the session and confirmed with their own
                // commit, so a failure partway leaves the earlier rows confirmed.
                ArrayList values = getListFieldCheckedKeys("grdList2");
                foreach (Hashtable value in values)
                {
                    foreach (DictionaryEntry kv in value)
                    {
                        setSessionLocalString((string)kv.Key, (string)kv.Value);
                    }

                    updateScriptCommit("doKakutei");
                    
                    // 請求書データ送付
                    if ("1".Equals(CodeUtil.getValue("99", "sei-kakute", "koumoku2")))
                    {
                        // When koumoku2 of sei-kakute is "1", each row's invoice is emailed right
                        // after its confirmation, using the session keys just set.
                        sendMailToTok();
                    }
                }

                // 再表示
                doSearch();

                //追加メッセージ
                MessageUtil.showMessage("HMSVCOMN_12");
            }
            catch
            {
                throw;
            }
            finally
            {
                cursorNormal(thisForm);
            }
        }

        /// <summary>
        /// 請求書データを送付
        /// </summary>
        private void sendMailToTok()
        {
            string smtpServer = CodeUtil.getName("90", "smtp"); // SMTPサーバ名
            // int.Parse throws if the port entry is empty or non-numeric, before any mail work
            // starts.
            int smtpServerPort = int.Parse(CodeUtil.getValue("90", "smtp", "koumoku1")); // SMTPポート
            string fromAddress = CodeUtil.getValue("90", "eml.seikyu", "koumoku1"); // 送信元
            string fromName = CodeUtil.getName("90", "eml.seikyu"); // 送信者名
            string subject = CodeUtil.getValue("90", "eml.seikyu", "koumoku2"); // 件名
            string body = CodeUtil.getValue("90", "eml.seikyu", "koumoku3"); // 本文

            string toAddress = ""; // 宛先
            string toBody = "請求書を送付させて頂きます"; // 送信者名
            ArrayList attachedFiles = null; // 添付ファイル

            // テンポラリファイルに出力
            string dir = Path.GetTempPath();
            // The PDF is rebuilt in the temp directory from the stored image and named by the
            // session tok_cd and seikyu_ymd that doKakutei set for this row.
            string doc = dir + "seikyu_" + getSessionString("tok_cd") + "_" + getSessionString("seikyu_ymd") + ".pdf";
            // Only the first row is used. No row, or a failed image write, sends nothing and shows
            // no message.
            ArrayList list = selectScriptList("getSeikyuSendInfo");
            if (list.Count > 0)
            {
                Hashtable row = (Hashtable)list[0];
                object imgData = row["file_image"];
                if (ImageUtil.outputImageFile(doc, imgData))
                {
                    // 送信先アドレス
                    toAddress = DbUtil.getDbString(row["email"]);
                    // With eml.debug set to "1", every mail goes to the debug address instead of
                    // the customer's own address.
                    if ("1".Equals(CodeUtil.getName("90", "eml.debug")))
                    {
                        // デバッグ用Email（得意先事業所Email欄、環境設定テーブルNAME="eml.debug"のKOUMOKU1）
                        toAddress = CodeUtil.getValue("90", "eml.debug", "koumoku1");
                    }

                    attachedFiles = new ArrayList();
                    attachedFiles.Add(doc);

                    MailUtil.send(smtpServer, smtpServerPort
                            , fromAddress, toAddress, fromName, toBody, subject, body, attachedFiles, false, false);
                }
            }
        }
    }
}
