using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    partial class BASV0700
    {
        private System.Windows.Forms.Panel pnlfooter;
        private BaseButton btnF12;
        internal BaseGrid grdList;
        internal BaseGrid grdList2;
        private BaseButton btnF04;
        private BaseLabel listCount2_label1;
        private BaseLabel lbl_listCount2;
        private BaseLabel baseLabel6;
        private BaseLabel lbl_listCount1;
        private BaseButton btnF07;
        private BaseButton btnF06;
        private BaseButton btnF02;
        private System.Windows.Forms.GroupBox grpReport;
        internal BaseComboBox report_kind;
        private BaseCheckBox chk_zero;
        private System.Windows.Forms.GroupBox groupBox1;
        private BaseLabel baseLabel9;
        private BaseLabel baseLabel17;
        private BaseTextBox taisyo_ym;
        private BaseTextBox shime_dd;
        private BaseLabel baseLabel2;
        private SearchButton btn_tok_cd;
        private BaseTextBox tok_cd;
        private BaseLabel tok_cd_label;
        private BaseTextBox tok_nm;
        private BaseButton btnF01;
        private BaseButton btnF09;
        private BaseLabel baseLabel1;
        private BaseButton btnF03;
        private System.Windows.Forms.GroupBox groupBox2;
        private BaseLabel baseLabel4;
        private BaseLabel baseLabel7;
        private BaseTextBox sp_taisyo_ym;
        private BaseTextBox sp_shime_dd;
        private BaseLabel baseLabel8;
        private BaseTextBox tori_kbn;
        private BaseCheckBox preview_flg;
        private BaseTextBox eig_cd;
        private BaseTextBox eig_nm;
        private CodeListButton codeListButton8;
        private System.Windows.Forms.Panel pnl_cond;
        private BaseTextBox tok_cd_to;
        private BaseLabel baseLabel5;
        private BaseLabel baseLabel3;
        private BaseTextBox tok_cd_fr;
        private BaseButton btnSF02;
        private CodeListButton btn_cat_cd;
        private BaseTextBox cat_cd;
        private BaseTextBox cat_nm;
        private BaseLabel baseLabel10;
        internal System.Windows.Forms.GroupBox sort_panel;
        internal System.Windows.Forms.RadioButton rdo_sort_code;
        internal System.Windows.Forms.RadioButton rdo_sort_kana;
        private BaseButton btnF05;
        private System.Windows.Forms.GroupBox pnl_reportk;
        internal BaseComboBox reportk_kind;
        private BaseButton btnF08;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.btnF08 = new BaseButton();
            this.btnF05 = new BaseButton();
            this.btnSF02 = new BaseButton();
            this.btnF03 = new BaseButton();
            this.btnF09 = new BaseButton();
            this.btnF01 = new BaseButton();
            this.btnF12 = new BaseButton();
            this.btnF02 = new BaseButton();
            this.btnF07 = new BaseButton();
            this.btnF04 = new BaseButton();
            this.btnF06 = new BaseButton();
            this.grdList = new BaseGrid();
            this.lbl_listCount1 = new BaseLabel();
            this.grdList2 = new BaseGrid();
            this.lbl_listCount2 = new BaseLabel();
            this.listCount2_label1 = new BaseLabel();
            this.baseLabel6 = new BaseLabel();
            this.grpReport = new System.Windows.Forms.GroupBox();
            this.report_kind = new BaseComboBox();
            this.chk_zero = new BaseCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_tok_cd = new SearchButton();
            this.tok_cd = new BaseTextBox();
            this.tok_cd_label = new BaseLabel();
            this.tok_nm = new BaseTextBox();
            this.baseLabel9 = new BaseLabel();
            this.baseLabel17 = new BaseLabel();
            this.taisyo_ym = new BaseTextBox();
            this.shime_dd = new BaseTextBox();
            this.baseLabel2 = new BaseLabel();
            this.tori_kbn = new BaseTextBox();
            this.baseLabel1 = new BaseLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.baseLabel4 = new BaseLabel();
            this.baseLabel7 = new BaseLabel();
            this.sp_taisyo_ym = new BaseTextBox();
            this.sp_shime_dd = new BaseTextBox();
            this.baseLabel8 = new BaseLabel();
            this.preview_flg = new BaseCheckBox();
            this.eig_cd = new BaseTextBox();
            this.eig_nm = new BaseTextBox();
            this.codeListButton8 = new CodeListButton();
            this.pnl_cond = new System.Windows.Forms.Panel();
            this.btn_cat_cd = new CodeListButton();
            this.cat_cd = new BaseTextBox();
            this.cat_nm = new BaseTextBox();
            this.baseLabel10 = new BaseLabel();
            this.tok_cd_to = new BaseTextBox();
            this.baseLabel5 = new BaseLabel();
            this.baseLabel3 = new BaseLabel();
            this.tok_cd_fr = new BaseTextBox();
            this.sort_panel = new System.Windows.Forms.GroupBox();
            this.rdo_sort_code = new System.Windows.Forms.RadioButton();
            this.rdo_sort_kana = new System.Windows.Forms.RadioButton();
            this.pnl_reportk = new System.Windows.Forms.GroupBox();
            this.reportk_kind = new BaseComboBox();
            this.pnlfooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList2)).BeginInit();
            this.grpReport.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnl_cond.SuspendLayout();
            this.sort_panel.SuspendLayout();
            this.pnl_reportk.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlfooter.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnlfooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlfooter.Controls.Add(this.btnF08);
            this.pnlfooter.Controls.Add(this.btnF05);
            this.pnlfooter.Controls.Add(this.btnSF02);
            this.pnlfooter.Controls.Add(this.btnF03);
            this.pnlfooter.Controls.Add(this.btnF09);
            this.pnlfooter.Controls.Add(this.btnF01);
            this.pnlfooter.Controls.Add(this.btnF12);
            this.pnlfooter.Controls.Add(this.btnF02);
            this.pnlfooter.Controls.Add(this.btnF07);
            this.pnlfooter.Controls.Add(this.btnF04);
            this.pnlfooter.Controls.Add(this.btnF06);
            this.pnlfooter.Location = new System.Drawing.Point(0, 619);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(1184, 43);
            this.pnlfooter.TabIndex = 900;
            // 
            // btnF08
            // 
            this.btnF08.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF08.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF08.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.btnF08.GroupId = "sei-kakute";
            this.btnF08.Location = new System.Drawing.Point(805, 5);
            this.btnF08.Name = "btnF08";
            this.btnF08.NoCheckFlg = false;
            this.btnF08.Size = new System.Drawing.Size(100, 30);
            this.btnF08.TabIndex = 2170;
            this.btnF08.TabStop = false;
            this.btnF08.Text = "F8:確定";
            this.btnF08.UseVisualStyleBackColor = false;
            this.btnF08.Visible = false;
            this.btnF08.Click += new System.EventHandler(this.btnF08_Click);
            // 
            // btnF05
            // 
            this.btnF05.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF05.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.btnF05.ForeColor = System.Drawing.Color.Green;
            this.btnF05.GroupId = "report";
            this.btnF05.Location = new System.Drawing.Point(505, 5);
            this.btnF05.Name = "btnF05";
            this.btnF05.NoCheckFlg = false;
            this.btnF05.Size = new System.Drawing.Size(100, 30);
            this.btnF05.TabIndex = 2169;
            this.btnF05.Text = "F5:帳票作成";
            this.btnF05.UseVisualStyleBackColor = false;
            this.btnF05.Click += new System.EventHandler(this.btnF05_Click);
            // 
            // btnSF02
            // 
            this.btnSF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF02.ForeColor = System.Drawing.Color.Green;
            this.btnSF02.GroupId = "1";
            this.btnSF02.Location = new System.Drawing.Point(200, 5);
            this.btnSF02.Name = "btnSF02";
            this.btnSF02.NoCheckFlg = false;
            this.btnSF02.Size = new System.Drawing.Size(105, 30);
            this.btnSF02.TabIndex = 914;
            this.btnSF02.TabStop = false;
            this.btnSF02.Text = "SF2:EXCEL出力";
            this.btnSF02.UseVisualStyleBackColor = false;
            this.btnSF02.Visible = false;
            this.btnSF02.Click += new System.EventHandler(this.btnSF02_Click);
            // 
            // btnF03
            // 
            this.btnF03.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF03.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF03.GroupId = "1";
            this.btnF03.Location = new System.Drawing.Point(305, 5);
            this.btnF03.Name = "btnF03";
            this.btnF03.NoCheckFlg = false;
            this.btnF03.Size = new System.Drawing.Size(100, 30);
            this.btnF03.TabIndex = 913;
            this.btnF03.TabStop = false;
            this.btnF03.Text = "F3:検索";
            this.btnF03.UseVisualStyleBackColor = false;
            this.btnF03.Click += new System.EventHandler(this.btnF03_Click);
            // 
            // btnF09
            // 
            this.btnF09.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF09.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF09.ForeColor = System.Drawing.Color.Red;
            this.btnF09.GroupId = "1";
            this.btnF09.Location = new System.Drawing.Point(905, 5);
            this.btnF09.Name = "btnF09";
            this.btnF09.NoCheckFlg = false;
            this.btnF09.Size = new System.Drawing.Size(100, 30);
            this.btnF09.TabIndex = 909;
            this.btnF09.TabStop = false;
            this.btnF09.Text = "F9:個別解除";
            this.btnF09.UseVisualStyleBackColor = false;
            this.btnF09.Click += new System.EventHandler(this.btnF09_Click);
            // 
            // btnF01
            // 
            this.btnF01.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF01.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF01.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.btnF01.GroupId = "1";
            this.btnF01.Location = new System.Drawing.Point(0, 5);
            this.btnF01.Name = "btnF01";
            this.btnF01.NoCheckFlg = false;
            this.btnF01.Size = new System.Drawing.Size(100, 30);
            this.btnF01.TabIndex = 901;
            this.btnF01.TabStop = false;
            this.btnF01.Text = "F1:締処理";
            this.btnF01.UseVisualStyleBackColor = false;
            this.btnF01.Click += new System.EventHandler(this.btnF01_Click);
            // 
            // btnF12
            // 
            this.btnF12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnF12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.btnF12.GroupId = "1";
            this.btnF12.Location = new System.Drawing.Point(1080, 5);
            this.btnF12.Name = "btnF12";
            this.btnF12.NoCheckFlg = true;
            this.btnF12.Size = new System.Drawing.Size(100, 30);
            this.btnF12.TabIndex = 912;
            this.btnF12.TabStop = false;
            this.btnF12.Text = "F12:終了";
            this.btnF12.UseVisualStyleBackColor = false;
            this.btnF12.Click += new System.EventHandler(this.btnF12_Click);
            // 
            // btnF02
            // 
            this.btnF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF02.ForeColor = System.Drawing.Color.Green;
            this.btnF02.GroupId = "1";
            this.btnF02.Location = new System.Drawing.Point(100, 5);
            this.btnF02.Name = "btnF02";
            this.btnF02.NoCheckFlg = false;
            this.btnF02.Size = new System.Drawing.Size(100, 30);
            this.btnF02.TabIndex = 902;
            this.btnF02.TabStop = false;
            this.btnF02.Text = "F2:請求書発行";
            this.btnF02.UseVisualStyleBackColor = false;
            this.btnF02.Click += new System.EventHandler(this.btnF02_Click);
            // 
            // btnF07
            // 
            this.btnF07.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF07.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF07.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF07.GroupId = "1";
            this.btnF07.Location = new System.Drawing.Point(705, 5);
            this.btnF07.Name = "btnF07";
            this.btnF07.NoCheckFlg = false;
            this.btnF07.Size = new System.Drawing.Size(100, 30);
            this.btnF07.TabIndex = 907;
            this.btnF07.TabStop = false;
            this.btnF07.Text = "F7:全選択";
            this.btnF07.UseVisualStyleBackColor = false;
            this.btnF07.Click += new System.EventHandler(this.btnF07_Click);
            // 
            // btnF04
            // 
            this.btnF04.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF04.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF04.GroupId = "1";
            this.btnF04.Location = new System.Drawing.Point(405, 5);
            this.btnF04.Name = "btnF04";
            this.btnF04.NoCheckFlg = false;
            this.btnF04.Size = new System.Drawing.Size(100, 30);
            this.btnF04.TabIndex = 147;
            this.btnF04.TabStop = false;
            this.btnF04.Text = "F4:表示更新";
            this.btnF04.UseVisualStyleBackColor = false;
            this.btnF04.Click += new System.EventHandler(this.btnF04_Click);
            // 
            // btnF06
            // 
            this.btnF06.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF06.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF06.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF06.GroupId = "1";
            this.btnF06.Location = new System.Drawing.Point(605, 5);
            this.btnF06.Name = "btnF06";
            this.btnF06.NoCheckFlg = false;
            this.btnF06.Size = new System.Drawing.Size(100, 30);
            this.btnF06.TabIndex = 906;
            this.btnF06.TabStop = false;
            this.btnF06.Text = "F6:全解除";
            this.btnF06.UseVisualStyleBackColor = false;
            this.btnF06.Click += new System.EventHandler(this.btnF06_Click);
            // 
            // grdList
            // 
            this.grdList.AllowBlank = false;
            this.grdList.AllowDrop = true;
            this.grdList.AllowUserToDeleteRows = false;
            this.grdList.AllowUserToResizeColumns = false;
            this.grdList.AllowUserToResizeRows = false;
            this.grdList.AlwaysEntryMode = false;
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdList.AutoNewRow = false;
            this.grdList.CellDirtyHandled = false;
            this.grdList.ChangedEventMode = false;
            this.grdList.CheckboxId = "checkbox";
            this.grdList.ChgFlgId = "chg_flg";
            this.grdList.ColorManualFlg = false;
            this.grdList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdList.ConfigFormId = "";
            this.grdList.CountObject = this.lbl_listCount1;
            this.grdList.DeleteInsertMode = false;
            this.grdList.EditKeepMode = false;
            this.grdList.EnterKeyNormalMode = false;
            this.grdList.FocusReadOnlyMode = false;
            this.grdList.ForwardStrictHelperButton = null;
            this.grdList.ForwardStrictMode = false;
            this.grdList.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grdList.KeyChangeableMode = false;
            this.grdList.KeySeparator = "";
            this.grdList.Location = new System.Drawing.Point(8, 45);
            this.grdList.LockBackColor = System.Drawing.Color.White;
            this.grdList.Name = "grdList";
            this.grdList.ReadOnly = true;
            this.grdList.RecFlgId = "rec_flg";
            this.grdList.RegistManualMode = false;
            this.grdList.Required = true;
            this.grdList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdList.RowHeadersVisible = false;
            this.grdList.RowHeadersWidth = 70;
            this.grdList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdList.RowTemplate.Height = 21;
            this.grdList.SaveColumnSize = false;
            this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdList.SeqFlgId = "";
            this.grdList.ShowRowErrors = false;
            this.grdList.Size = new System.Drawing.Size(112, 520);
            this.grdList.StaticMode = false;
            this.grdList.TabIndex = 2458;
            this.grdList.TabStop = false;
            this.grdList.Title = "";
            this.grdList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList_RowEnter);
            // 
            // lbl_listCount1
            // 
            this.lbl_listCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lbl_listCount1.GroupId = "";
            this.lbl_listCount1.IsDynamic = false;
            this.lbl_listCount1.Location = new System.Drawing.Point(48, 32);
            this.lbl_listCount1.MaxLength = int.MaxValue;
            this.lbl_listCount1.Name = "lbl_listCount1";
            this.lbl_listCount1.Prefix = "";
            this.lbl_listCount1.Size = new System.Drawing.Size(57, 13);
            this.lbl_listCount1.TabIndex = 2467;
            this.lbl_listCount1.Text = "0";
            this.lbl_listCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_listCount1.TextKind = ControlUtil.TextKinds.Normal;
            this.lbl_listCount1.Value = "0";
            this.lbl_listCount1.Visible = false;
            // 
            // grdList2
            // 
            this.grdList2.AllowBlank = false;
            this.grdList2.AllowDrop = true;
            this.grdList2.AllowUserToDeleteRows = false;
            this.grdList2.AllowUserToResizeColumns = false;
            this.grdList2.AllowUserToResizeRows = false;
            this.grdList2.AlwaysEntryMode = false;
            this.grdList2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdList2.AutoNewRow = false;
            this.grdList2.CellDirtyHandled = false;
            this.grdList2.ChangedEventMode = false;
            this.grdList2.CheckboxId = "checkbox";
            this.grdList2.ChgFlgId = "chg_flg";
            this.grdList2.ColorManualFlg = false;
            this.grdList2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdList2.ConfigFormId = "";
            this.grdList2.CountObject = this.lbl_listCount2;
            this.grdList2.DeleteInsertMode = false;
            this.grdList2.EditKeepMode = false;
            this.grdList2.EnterKeyNormalMode = false;
            this.grdList2.FocusReadOnlyMode = false;
            this.grdList2.ForwardStrictHelperButton = null;
            this.grdList2.ForwardStrictMode = false;
            this.grdList2.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grdList2.KeyChangeableMode = false;
            this.grdList2.KeySeparator = "";
            this.grdList2.Location = new System.Drawing.Point(136, 85);
            this.grdList2.LockBackColor = System.Drawing.Color.White;
            this.grdList2.Name = "grdList2";
            this.grdList2.RecFlgId = "rec_flg";
            this.grdList2.RegistManualMode = false;
            this.grdList2.Required = true;
            this.grdList2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdList2.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdList2.RowHeadersVisible = false;
            this.grdList2.RowHeadersWidth = 70;
            this.grdList2.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdList2.RowTemplate.Height = 21;
            this.grdList2.SaveColumnSize = false;
            this.grdList2.SeqFlgId = "";
            this.grdList2.ShowRowErrors = false;
            this.grdList2.Size = new System.Drawing.Size(1040, 480);
            this.grdList2.StaticMode = false;
            this.grdList2.TabIndex = 2459;
            this.grdList2.TabStop = false;
            this.grdList2.Title = "";
            this.grdList2.SelectRow += new BaseGrid.SelectRowEventHandler(this.grdList2_SelectRow);
            this.grdList2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList2_CellClick);
            // 
            // lbl_listCount2
            // 
            this.lbl_listCount2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_listCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lbl_listCount2.GroupId = "";
            this.lbl_listCount2.IsDynamic = false;
            this.lbl_listCount2.Location = new System.Drawing.Point(1096, 70);
            this.lbl_listCount2.MaxLength = int.MaxValue;
            this.lbl_listCount2.Name = "lbl_listCount2";
            this.lbl_listCount2.Prefix = "";
            this.lbl_listCount2.Size = new System.Drawing.Size(57, 13);
            this.lbl_listCount2.TabIndex = 2465;
            this.lbl_listCount2.Text = "0";
            this.lbl_listCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_listCount2.TextKind = ControlUtil.TextKinds.Normal;
            this.lbl_listCount2.Value = "0";
            // 
            // listCount2_label1
            // 
            this.listCount2_label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.listCount2_label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.listCount2_label1.GroupId = "";
            this.listCount2_label1.IsDynamic = false;
            this.listCount2_label1.Location = new System.Drawing.Point(1156, 70);
            this.listCount2_label1.MaxLength = int.MaxValue;
            this.listCount2_label1.Name = "listCount2_label1";
            this.listCount2_label1.Prefix = "";
            this.listCount2_label1.Size = new System.Drawing.Size(20, 13);
            this.listCount2_label1.TabIndex = 2466;
            this.listCount2_label1.Text = "件";
            this.listCount2_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.listCount2_label1.TextKind = ControlUtil.TextKinds.Normal;
            this.listCount2_label1.Value = "件";
            // 
            // baseLabel6
            // 
            this.baseLabel6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.baseLabel6.GroupId = "";
            this.baseLabel6.IsDynamic = false;
            this.baseLabel6.Location = new System.Drawing.Point(108, 32);
            this.baseLabel6.MaxLength = int.MaxValue;
            this.baseLabel6.Name = "baseLabel6";
            this.baseLabel6.Prefix = "";
            this.baseLabel6.Size = new System.Drawing.Size(20, 13);
            this.baseLabel6.TabIndex = 2468;
            this.baseLabel6.Text = "件";
            this.baseLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.baseLabel6.TextKind = ControlUtil.TextKinds.Normal;
            this.baseLabel6.Value = "件";
            this.baseLabel6.Visible = false;
            // 
            // grpReport
            // 
            this.grpReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpReport.Controls.Add(this.report_kind);
            this.grpReport.Location = new System.Drawing.Point(5, 570);
            this.grpReport.Name = "grpReport";
            this.grpReport.Size = new System.Drawing.Size(205, 40);
            this.grpReport.TabIndex = 2469;
            this.grpReport.TabStop = false;
            this.grpReport.Text = "請求書";
            // 
            // report_kind
            // 
            this.report_kind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.report_kind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.report_kind.BackColorKeepFlg = false;
            this.report_kind.ChangeEventMode = false;
            this.report_kind.CodeHintMode = false;
            this.report_kind.CodeKbn = "15";
            this.report_kind.DropDownWidth = 200;
            this.report_kind.ExceptChanged = false;
            this.report_kind.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.report_kind.FormattingEnabled = true;
            this.report_kind.GroupId = "";
            this.report_kind.ImeMode = System.Windows.Forms.ImeMode.On;
            this.report_kind.IsDynamic = false;
            this.report_kind.KeepBackColor = 0;
            this.report_kind.Location = new System.Drawing.Point(5, 15);
            this.report_kind.Name = "report_kind";
            this.report_kind.NameObject = null;
            this.report_kind.ParentCode = null;
            this.report_kind.SearchId = "";
            this.report_kind.SearchMode = true;
            this.report_kind.Size = new System.Drawing.Size(195, 23);
            this.report_kind.StaticMode = true;
            this.report_kind.StrictMode = false;
            this.report_kind.TabIndex = 800;
            this.report_kind.Value = "";
            // 
            // chk_zero
            // 
            this.chk_zero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_zero.AutoSize = true;
            this.chk_zero.BackColorKeepFlg = false;
            this.chk_zero.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk_zero.GroupId = "";
            this.chk_zero.KeepBackColor = 0;
            this.chk_zero.Location = new System.Drawing.Point(1030, 5);
            this.chk_zero.Name = "chk_zero";
            this.chk_zero.Size = new System.Drawing.Size(146, 19);
            this.chk_zero.TabIndex = 2470;
            this.chk_zero.Text = "請求額0を含める";
            this.chk_zero.UseVisualStyleBackColor = false;
            this.chk_zero.CheckedChanged += new System.EventHandler(this.chk_zero_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_tok_cd);
            this.groupBox1.Controls.Add(this.tok_cd_label);
            this.groupBox1.Controls.Add(this.tok_nm);
            this.groupBox1.Controls.Add(this.tok_cd);
            this.groupBox1.Controls.Add(this.baseLabel9);
            this.groupBox1.Controls.Add(this.baseLabel17);
            this.groupBox1.Controls.Add(this.taisyo_ym);
            this.groupBox1.Controls.Add(this.shime_dd);
            this.groupBox1.Controls.Add(this.baseLabel2);
            this.groupBox1.Controls.Add(this.tori_kbn);
            this.groupBox1.Location = new System.Drawing.Point(150, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(875, 45);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            // 
            // btn_tok_cd
            // 
            this.btn_tok_cd.GroupId = "";
            this.btn_tok_cd.LinkObject = this.tok_cd;
            this.btn_tok_cd.Location = new System.Drawing.Point(440, 15);
            this.btn_tok_cd.Name = "btn_tok_cd";
            this.btn_tok_cd.Size = new System.Drawing.Size(30, 23);
            this.btn_tok_cd.TabIndex = 10349;
            this.btn_tok_cd.TabStop = false;
            this.btn_tok_cd.Text = "検";
            this.btn_tok_cd.UseVisualStyleBackColor = true;
            // 
            // tok_cd
            // 
            this.tok_cd.AlignManualMode = false;
            this.tok_cd.AlwaysValidateMode = false;
            this.tok_cd.AutoDefaultMode = false;
            this.tok_cd.AutoForwardMode = false;
            this.tok_cd.BackColor = System.Drawing.SystemColors.Window;
            this.tok_cd.BackColorKeepFlg = false;
            this.tok_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_cd.ByteMode = false;
            this.tok_cd.ChildObject = null;
            this.tok_cd.ChildValue = "";
            this.tok_cd.CodeFieldsMap = null;
            this.tok_cd.CodeHintMode = false;
            this.tok_cd.CodeKbn = "m_tokui";
            this.tok_cd.CustomInputCheck = false;
            this.tok_cd.DefaultValue = "";
            this.tok_cd.EnterKeyFlg = false;
            this.tok_cd.EnterValidateMode = false;
            this.tok_cd.ExceptChanged = false;
            this.tok_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_cd.GroupId = "";
            this.tok_cd.ImeManualMode = false;
            this.tok_cd.IsDynamic = false;
            this.tok_cd.KeepBackColor = 0;
            this.tok_cd.Location = new System.Drawing.Point(370, 15);
            this.tok_cd.LockReadOnlyMode = true;
            this.tok_cd.MaxValue = int.MaxValue;
            this.tok_cd.MinValue = int.MinValue;
            this.tok_cd.Name = "tok_cd";
            this.tok_cd.NameObject = null;
            this.tok_cd.ParentCode = null;
            this.tok_cd.ParentConnectMode = false;
            this.tok_cd.Prefix = "";
            this.tok_cd.SearchId = "tok_cd";
            this.tok_cd.SearchMode = true;
            this.tok_cd.Size = new System.Drawing.Size(70, 22);
            this.tok_cd.StaticMode = false;
            this.tok_cd.TabIndex = 130;
            this.tok_cd.TextKind = ControlUtil.TextKinds.Code;
            this.tok_cd.ToUpper = false;
            this.tok_cd.Value = "";
            // 
            // tok_cd_label
            // 
            this.tok_cd_label.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_cd_label.GroupId = "";
            this.tok_cd_label.IsDynamic = false;
            this.tok_cd_label.Location = new System.Drawing.Point(315, 19);
            this.tok_cd_label.MaxLength = int.MaxValue;
            this.tok_cd_label.Name = "tok_cd_label";
            this.tok_cd_label.Prefix = "";
            this.tok_cd_label.Size = new System.Drawing.Size(55, 15);
            this.tok_cd_label.TabIndex = 10348;
            this.tok_cd_label.Text = "得意先";
            this.tok_cd_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tok_cd_label.TextKind = ControlUtil.TextKinds.Normal;
            this.tok_cd_label.Value = "得意先";
            // 
            // tok_nm
            // 
            this.tok_nm.AlignManualMode = false;
            this.tok_nm.AlwaysValidateMode = false;
            this.tok_nm.AutoDefaultMode = false;
            this.tok_nm.AutoForwardMode = false;
            this.tok_nm.BackColor = System.Drawing.SystemColors.Window;
            this.tok_nm.BackColorKeepFlg = false;
            this.tok_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_nm.ByteMode = false;
            this.tok_nm.ChildObject = null;
            this.tok_nm.ChildValue = "";
            this.tok_nm.CodeFieldsMap = null;
            this.tok_nm.CodeHintMode = false;
            this.tok_nm.CodeKbn = "";
            this.tok_nm.CustomInputCheck = false;
            this.tok_nm.DefaultValue = "";
            this.tok_nm.EnterKeyFlg = false;
            this.tok_nm.EnterValidateMode = false;
            this.tok_nm.ExceptChanged = false;
            this.tok_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_nm.GroupId = "";
            this.tok_nm.ImeManualMode = false;
            this.tok_nm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tok_nm.IsDynamic = false;
            this.tok_nm.KeepBackColor = 0;
            this.tok_nm.Location = new System.Drawing.Point(470, 15);
            this.tok_nm.LockReadOnlyMode = true;
            this.tok_nm.MaxValue = int.MaxValue;
            this.tok_nm.MinValue = int.MinValue;
            this.tok_nm.Name = "tok_nm";
            this.tok_nm.NameObject = null;
            this.tok_nm.ParentCode = null;
            this.tok_nm.ParentConnectMode = false;
            this.tok_nm.Prefix = "";
            this.tok_nm.ReadOnly = true;
            this.tok_nm.SearchId = "";
            this.tok_nm.SearchMode = true;
            this.tok_nm.Size = new System.Drawing.Size(400, 22);
            this.tok_nm.StaticMode = false;
            this.tok_nm.TabIndex = 140;
            this.tok_nm.TabStop = false;
            this.tok_nm.TextKind = ControlUtil.TextKinds.Name;
            this.tok_nm.ToUpper = false;
            this.tok_nm.Value = "";
            // 
            // baseLabel9
            // 
            this.baseLabel9.AutoSize = true;
            this.baseLabel9.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel9.GroupId = "";
            this.baseLabel9.IsDynamic = false;
            this.baseLabel9.Location = new System.Drawing.Point(229, 20);
            this.baseLabel9.MaxLength = int.MaxValue;
            this.baseLabel9.Name = "baseLabel9";
            this.baseLabel9.Prefix = "";
            this.baseLabel9.Size = new System.Drawing.Size(79, 15);
            this.baseLabel9.TabIndex = 10345;
            this.baseLabel9.Text = "日(99 末)";
            this.baseLabel9.TextKind = ControlUtil.TextKinds.Numeric;
            this.baseLabel9.Value = "日(99 末)";
            // 
            // baseLabel17
            // 
            this.baseLabel17.AutoSize = true;
            this.baseLabel17.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel17.GroupId = "";
            this.baseLabel17.IsDynamic = false;
            this.baseLabel17.Location = new System.Drawing.Point(6, 20);
            this.baseLabel17.MaxLength = int.MaxValue;
            this.baseLabel17.Name = "baseLabel17";
            this.baseLabel17.Prefix = "";
            this.baseLabel17.Size = new System.Drawing.Size(71, 15);
            this.baseLabel17.TabIndex = 10344;
            this.baseLabel17.Text = "対象年月";
            this.baseLabel17.TextKind = ControlUtil.TextKinds.Normal;
            this.baseLabel17.Value = "対象年月";
            // 
            // taisyo_ym
            // 
            this.taisyo_ym.AlignManualMode = false;
            this.taisyo_ym.AlwaysValidateMode = false;
            this.taisyo_ym.AutoDefaultMode = false;
            this.taisyo_ym.AutoForwardMode = false;
            this.taisyo_ym.BackColorKeepFlg = false;
            this.taisyo_ym.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.taisyo_ym.ByteMode = false;
            this.taisyo_ym.ChildObject = null;
            this.taisyo_ym.ChildValue = "";
            this.taisyo_ym.CodeFieldsMap = null;
            this.taisyo_ym.CodeHintMode = false;
            this.taisyo_ym.CodeKbn = "";
            this.taisyo_ym.CustomInputCheck = false;
            this.taisyo_ym.DefaultValue = "";
            this.taisyo_ym.EnterKeyFlg = false;
            this.taisyo_ym.EnterValidateMode = false;
            this.taisyo_ym.ExceptChanged = false;
            this.taisyo_ym.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taisyo_ym.GroupId = "";
            this.taisyo_ym.ImeManualMode = false;
            this.taisyo_ym.IsDynamic = false;
            this.taisyo_ym.KeepBackColor = 0;
            this.taisyo_ym.Location = new System.Drawing.Point(78, 15);
            this.taisyo_ym.LockReadOnlyMode = false;
            this.taisyo_ym.MaxLength = 1;
            this.taisyo_ym.MaxValue = 4;
            this.taisyo_ym.MinValue = 1;
            this.taisyo_ym.Name = "taisyo_ym";
            this.taisyo_ym.NameObject = null;
            this.taisyo_ym.ParentCode = null;
            this.taisyo_ym.ParentConnectMode = false;
            this.taisyo_ym.Prefix = "";
            this.taisyo_ym.SearchId = "";
            this.taisyo_ym.SearchMode = true;
            this.taisyo_ym.Size = new System.Drawing.Size(62, 22);
            this.taisyo_ym.StaticMode = false;
            this.taisyo_ym.TabIndex = 110;
            this.taisyo_ym.Text = "yyyy/mm";
            this.taisyo_ym.TextKind = ControlUtil.TextKinds.YearMonth;
            this.taisyo_ym.ToUpper = true;
            this.taisyo_ym.Value = "yyyymm";
            // 
            // shime_dd
            // 
            this.shime_dd.AlignManualMode = false;
            this.shime_dd.AlwaysValidateMode = false;
            this.shime_dd.AutoDefaultMode = false;
            this.shime_dd.AutoForwardMode = false;
            this.shime_dd.BackColor = System.Drawing.SystemColors.Window;
            this.shime_dd.BackColorKeepFlg = false;
            this.shime_dd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shime_dd.ByteMode = false;
            this.shime_dd.ChildObject = null;
            this.shime_dd.ChildValue = "";
            this.shime_dd.CodeFieldsMap = null;
            this.shime_dd.CodeHintMode = false;
            this.shime_dd.CodeKbn = "";
            this.shime_dd.CustomInputCheck = false;
            this.shime_dd.DefaultValue = "";
            this.shime_dd.EnterKeyFlg = false;
            this.shime_dd.EnterValidateMode = false;
            this.shime_dd.ExceptChanged = false;
            this.shime_dd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.shime_dd.GroupId = "";
            this.shime_dd.ImeManualMode = false;
            this.shime_dd.IsDynamic = false;
            this.shime_dd.KeepBackColor = 0;
            this.shime_dd.Location = new System.Drawing.Point(201, 15);
            this.shime_dd.LockReadOnlyMode = false;
            this.shime_dd.MaxValue = int.MaxValue;
            this.shime_dd.MinValue = int.MinValue;
            this.shime_dd.Name = "shime_dd";
            this.shime_dd.NameObject = null;
            this.shime_dd.ParentCode = null;
            this.shime_dd.ParentConnectMode = false;
            this.shime_dd.Prefix = "";
            this.shime_dd.SearchId = "";
            this.shime_dd.SearchMode = true;
            this.shime_dd.Size = new System.Drawing.Size(24, 22);
            this.shime_dd.StaticMode = false;
            this.shime_dd.TabIndex = 120;
            this.shime_dd.Text = "99";
            this.shime_dd.TextKind = ControlUtil.TextKinds.Numeric;
            this.shime_dd.ToUpper = true;
            this.shime_dd.Value = "99";
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.baseLabel2.GroupId = "";
            this.baseLabel2.IsDynamic = false;
            this.baseLabel2.Location = new System.Drawing.Point(145, 20);
            this.baseLabel2.MaxLength = int.MaxValue;
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Prefix = "";
            this.baseLabel2.Size = new System.Drawing.Size(55, 15);
            this.baseLabel2.TabIndex = 10343;
            this.baseLabel2.Text = "締  日";
            this.baseLabel2.TextKind = ControlUtil.TextKinds.Normal;
            this.baseLabel2.Value = "締  日";
            // 
            // tori_kbn
            // 
            this.tori_kbn.AlignManualMode = false;
            this.tori_kbn.AlwaysValidateMode = false;
            this.tori_kbn.AutoDefaultMode = false;
            this.tori_kbn.AutoForwardMode = false;
            this.tori_kbn.BackColor = System.Drawing.SystemColors.Window;
            this.tori_kbn.BackColorKeepFlg = false;
            this.tori_kbn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tori_kbn.ByteMode = false;
            this.tori_kbn.ChildObject = null;
            this.tori_kbn.ChildValue = "";
            this.tori_kbn.CodeFieldsMap = null;
            this.tori_kbn.CodeHintMode = false;
            this.tori_kbn.CodeKbn = "";
            this.tori_kbn.CustomInputCheck = false;
            this.tori_kbn.DefaultValue = "";
            this.tori_kbn.EnterKeyFlg = false;
            this.tori_kbn.EnterValidateMode = false;
            this.tori_kbn.ExceptChanged = false;
            this.tori_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.tori_kbn.GroupId = "";
            this.tori_kbn.ImeManualMode = false;
            this.tori_kbn.IsDynamic = false;
            this.tori_kbn.KeepBackColor = 0;
            this.tori_kbn.Location = new System.Drawing.Point(731, 15);
            this.tori_kbn.LockReadOnlyMode = false;
            this.tori_kbn.MaxValue = int.MaxValue;
            this.tori_kbn.MinValue = int.MinValue;
            this.tori_kbn.Name = "tori_kbn";
            this.tori_kbn.NameObject = null;
            this.tori_kbn.ParentCode = null;
            this.tori_kbn.ParentConnectMode = false;
            this.tori_kbn.Prefix = "";
            this.tori_kbn.SearchId = "";
            this.tori_kbn.SearchMode = true;
            this.tori_kbn.Size = new System.Drawing.Size(24, 22);
            this.tori_kbn.StaticMode = false;
            this.tori_kbn.TabIndex = 10350;
            this.tori_kbn.Text = "99";
            this.tori_kbn.TextKind = ControlUtil.TextKinds.Numeric;
            this.tori_kbn.ToUpper = true;
            this.tori_kbn.Value = "99";
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel1.GroupId = "";
            this.baseLabel1.IsDynamic = false;
            this.baseLabel1.Location = new System.Drawing.Point(10, 30);
            this.baseLabel1.MaxLength = int.MaxValue;
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Prefix = "";
            this.baseLabel1.Size = new System.Drawing.Size(71, 15);
            this.baseLabel1.TabIndex = 10345;
            this.baseLabel1.Text = "請求履歴";
            this.baseLabel1.TextKind = ControlUtil.TextKinds.Normal;
            this.baseLabel1.Value = "請求履歴";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.baseLabel4);
            this.groupBox2.Controls.Add(this.baseLabel7);
            this.groupBox2.Controls.Add(this.sp_taisyo_ym);
            this.groupBox2.Controls.Add(this.sp_shime_dd);
            this.groupBox2.Controls.Add(this.baseLabel8);
            this.groupBox2.Location = new System.Drawing.Point(865, 570);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(315, 45);
            this.groupBox2.TabIndex = 850;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "臨時締め";
            // 
            // baseLabel4
            // 
            this.baseLabel4.AutoSize = true;
            this.baseLabel4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel4.GroupId = "";
            this.baseLabel4.IsDynamic = false;
            this.baseLabel4.Location = new System.Drawing.Point(229, 20);
            this.baseLabel4.MaxLength = int.MaxValue;
            this.baseLabel4.Name = "baseLabel4";
            this.baseLabel4.Prefix = "";
            this.baseLabel4.Size = new System.Drawing.Size(79, 15);
            this.baseLabel4.TabIndex = 10345;
            this.baseLabel4.Text = "日(99 末)";
            this.baseLabel4.TextKind = ControlUtil.TextKinds.Numeric;
            this.baseLabel4.Value = "日(99 末)";
            // 
            // baseLabel7
            // 
            this.baseLabel7.AutoSize = true;
            this.baseLabel7.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel7.GroupId = "";
            this.baseLabel7.IsDynamic = false;
            this.baseLabel7.Location = new System.Drawing.Point(6, 20);
            this.baseLabel7.MaxLength = int.MaxValue;
            this.baseLabel7.Name = "baseLabel7";
            this.baseLabel7.Prefix = "";
            this.baseLabel7.Size = new System.Drawing.Size(71, 15);
            this.baseLabel7.TabIndex = 10344;
            this.baseLabel7.Text = "対象年月";
            this.baseLabel7.TextKind = ControlUtil.TextKinds.Normal;
            this.baseLabel7.Value = "対象年月";
            // 
            // sp_taisyo_ym
            // 
            this.sp_taisyo_ym.AlignManualMode = false;
            this.sp_taisyo_ym.AlwaysValidateMode = false;
            this.sp_taisyo_ym.AutoDefaultMode = false;
            this.sp_taisyo_ym.AutoForwardMode = false;
            this.sp_taisyo_ym.BackColorKeepFlg = false;
            this.sp_taisyo_ym.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sp_taisyo_ym.ByteMode = false;
            this.sp_taisyo_ym.ChildObject = null;
            this.sp_taisyo_ym.ChildValue = "";
            this.sp_taisyo_ym.CodeFieldsMap = null;
            this.sp_taisyo_ym.CodeHintMode = false;
            this.sp_taisyo_ym.CodeKbn = "";
            this.sp_taisyo_ym.CustomInputCheck = false;
            this.sp_taisyo_ym.DefaultValue = "";
            this.sp_taisyo_ym.EnterKeyFlg = false;
            this.sp_taisyo_ym.EnterValidateMode = false;
            this.sp_taisyo_ym.ExceptChanged = false;
            this.sp_taisyo_ym.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sp_taisyo_ym.GroupId = "";
            this.sp_taisyo_ym.ImeManualMode = false;
            this.sp_taisyo_ym.IsDynamic = false;
            this.sp_taisyo_ym.KeepBackColor = 0;
            this.sp_taisyo_ym.Location = new System.Drawing.Point(78, 15);
            this.sp_taisyo_ym.LockReadOnlyMode = false;
            this.sp_taisyo_ym.MaxLength = 1;
            this.sp_taisyo_ym.MaxValue = 4;
            this.sp_taisyo_ym.MinValue = 1;
            this.sp_taisyo_ym.Name = "sp_taisyo_ym";
            this.sp_taisyo_ym.NameObject = null;
            this.sp_taisyo_ym.ParentCode = null;
            this.sp_taisyo_ym.ParentConnectMode = false;
            this.sp_taisyo_ym.Prefix = "";
            this.sp_taisyo_ym.SearchId = "";
            this.sp_taisyo_ym.SearchMode = true;
            this.sp_taisyo_ym.Size = new System.Drawing.Size(62, 22);
            this.sp_taisyo_ym.StaticMode = false;
            this.sp_taisyo_ym.TabIndex = 850;
            this.sp_taisyo_ym.Text = "yyyy/mm";
            this.sp_taisyo_ym.TextKind = ControlUtil.TextKinds.YearMonth;
            this.sp_taisyo_ym.ToUpper = true;
            this.sp_taisyo_ym.Value = "yyyymm";
            // 
            // sp_shime_dd
            // 
            this.sp_shime_dd.AlignManualMode = false;
            this.sp_shime_dd.AlwaysValidateMode = false;
            this.sp_shime_dd.AutoDefaultMode = false;
            this.sp_shime_dd.AutoForwardMode = false;
            this.sp_shime_dd.BackColor = System.Drawing.SystemColors.Window;
            this.sp_shime_dd.BackColorKeepFlg = false;
            this.sp_shime_dd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sp_shime_dd.ByteMode = false;
            this.sp_shime_dd.ChildObject = null;
            this.sp_shime_dd.ChildValue = "";
            this.sp_shime_dd.CodeFieldsMap = null;
            this.sp_shime_dd.CodeHintMode = false;
            this.sp_shime_dd.CodeKbn = "";
            this.sp_shime_dd.CustomInputCheck = false;
            this.sp_shime_dd.DefaultValue = "";
            this.sp_shime_dd.EnterKeyFlg = false;
            this.sp_shime_dd.EnterValidateMode = false;
            this.sp_shime_dd.ExceptChanged = false;
            this.sp_shime_dd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.sp_shime_dd.GroupId = "";
            this.sp_shime_dd.ImeManualMode = false;
            this.sp_shime_dd.IsDynamic = false;
            this.sp_shime_dd.KeepBackColor = 0;
            this.sp_shime_dd.Location = new System.Drawing.Point(201, 15);
            this.sp_shime_dd.LockReadOnlyMode = false;
            this.sp_shime_dd.MaxValue = int.MaxValue;
            this.sp_shime_dd.MinValue = int.MinValue;
            this.sp_shime_dd.Name = "sp_shime_dd";
            this.sp_shime_dd.NameObject = null;
            this.sp_shime_dd.ParentCode = null;
            this.sp_shime_dd.ParentConnectMode = false;
            this.sp_shime_dd.Prefix = "";
            this.sp_shime_dd.SearchId = "";
            this.sp_shime_dd.SearchMode = true;
            this.sp_shime_dd.Size = new System.Drawing.Size(24, 22);
            this.sp_shime_dd.StaticMode = false;
            this.sp_shime_dd.TabIndex = 860;
            this.sp_shime_dd.Text = "99";
            this.sp_shime_dd.TextKind = ControlUtil.TextKinds.Numeric;
            this.sp_shime_dd.ToUpper = true;
            this.sp_shime_dd.Value = "99";
            // 
            // baseLabel8
            // 
            this.baseLabel8.AutoSize = true;
            this.baseLabel8.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.baseLabel8.GroupId = "";
            this.baseLabel8.IsDynamic = false;
            this.baseLabel8.Location = new System.Drawing.Point(145, 20);
            this.baseLabel8.MaxLength = int.MaxValue;
            this.baseLabel8.Name = "baseLabel8";
            this.baseLabel8.Prefix = "";
            this.baseLabel8.Size = new System.Drawing.Size(55, 15);
            this.baseLabel8.TabIndex = 10343;
            this.baseLabel8.Text = "締  日";
            this.baseLabel8.TextKind = ControlUtil.TextKinds.Normal;
            this.baseLabel8.Value = "締  日";
            // 
            // preview_flg
            // 
            this.preview_flg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.preview_flg.AutoSize = true;
            this.preview_flg.BackColorKeepFlg = false;
            this.preview_flg.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.preview_flg.GroupId = "seisan-ju";
            this.preview_flg.KeepBackColor = 0;
            this.preview_flg.Location = new System.Drawing.Point(750, 590);
            this.preview_flg.Name = "preview_flg";
            this.preview_flg.Size = new System.Drawing.Size(106, 19);
            this.preview_flg.TabIndex = 10375;
            this.preview_flg.Text = "プレビュー";
            this.preview_flg.UseVisualStyleBackColor = false;
            // 
            // eig_cd
            // 
            this.eig_cd.AlignManualMode = false;
            this.eig_cd.AlwaysValidateMode = false;
            this.eig_cd.AutoDefaultMode = false;
            this.eig_cd.AutoForwardMode = false;
            this.eig_cd.BackColorKeepFlg = false;
            this.eig_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eig_cd.ByteMode = false;
            this.eig_cd.ChildObject = null;
            this.eig_cd.ChildValue = "";
            this.eig_cd.CodeFieldsMap = null;
            this.eig_cd.CodeHintMode = false;
            this.eig_cd.CodeKbn = "79";
            this.eig_cd.CustomInputCheck = false;
            this.eig_cd.DefaultValue = "";
            this.eig_cd.EnterKeyFlg = false;
            this.eig_cd.EnterValidateMode = false;
            this.eig_cd.ExceptChanged = false;
            this.eig_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eig_cd.GroupId = "eig";
            this.eig_cd.ImeManualMode = false;
            this.eig_cd.IsDynamic = false;
            this.eig_cd.KeepBackColor = 0;
            this.eig_cd.Location = new System.Drawing.Point(5, 5);
            this.eig_cd.LockReadOnlyMode = true;
            this.eig_cd.MaxValue = int.MaxValue;
            this.eig_cd.MinValue = int.MinValue;
            this.eig_cd.Name = "eig_cd";
            this.eig_cd.NameObject = this.eig_nm;
            this.eig_cd.ParentCode = null;
            this.eig_cd.ParentConnectMode = false;
            this.eig_cd.Prefix = "";
            this.eig_cd.SearchId = "";
            this.eig_cd.SearchMode = true;
            this.eig_cd.Size = new System.Drawing.Size(15, 22);
            this.eig_cd.StaticMode = false;
            this.eig_cd.TabIndex = 10420;
            this.eig_cd.Text = "999";
            this.eig_cd.TextKind = ControlUtil.TextKinds.Code;
            this.eig_cd.ToUpper = false;
            this.eig_cd.Value = "999";
            this.eig_cd.Visible = false;
            // 
            // eig_nm
            // 
            this.eig_nm.AlignManualMode = false;
            this.eig_nm.AlwaysValidateMode = false;
            this.eig_nm.AutoDefaultMode = false;
            this.eig_nm.AutoForwardMode = false;
            this.eig_nm.BackColorKeepFlg = false;
            this.eig_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eig_nm.ByteMode = false;
            this.eig_nm.ChildObject = null;
            this.eig_nm.ChildValue = "";
            this.eig_nm.CodeFieldsMap = null;
            this.eig_nm.CodeHintMode = false;
            this.eig_nm.CodeKbn = "";
            this.eig_nm.CustomInputCheck = false;
            this.eig_nm.DefaultValue = "";
            this.eig_nm.EnterKeyFlg = false;
            this.eig_nm.EnterValidateMode = false;
            this.eig_nm.ExceptChanged = false;
            this.eig_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eig_nm.GroupId = "eig";
            this.eig_nm.ImeManualMode = false;
            this.eig_nm.IsDynamic = false;
            this.eig_nm.KeepBackColor = 0;
            this.eig_nm.Location = new System.Drawing.Point(50, 5);
            this.eig_nm.LockReadOnlyMode = false;
            this.eig_nm.MaxLength = int.MaxValue;
            this.eig_nm.MaxValue = int.MaxValue;
            this.eig_nm.MinValue = int.MinValue;
            this.eig_nm.Name = "eig_nm";
            this.eig_nm.NameObject = null;
            this.eig_nm.ParentCode = null;
            this.eig_nm.ParentConnectMode = false;
            this.eig_nm.Prefix = "";
            this.eig_nm.ReadOnly = true;
            this.eig_nm.SearchId = "";
            this.eig_nm.SearchMode = true;
            this.eig_nm.Size = new System.Drawing.Size(95, 22);
            this.eig_nm.StaticMode = false;
            this.eig_nm.TabIndex = 10421;
            this.eig_nm.TabStop = false;
            this.eig_nm.Text = "あああああ";
            this.eig_nm.TextKind = ControlUtil.TextKinds.Normal;
            this.eig_nm.ToUpper = false;
            this.eig_nm.Value = "あああああ";
            this.eig_nm.Visible = false;
            // 
            // codeListButton8
            // 
            this.codeListButton8.CodeKbn = "";
            this.codeListButton8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton8.GroupId = "eig";
            this.codeListButton8.LinkObject = this.eig_cd;
            this.codeListButton8.Location = new System.Drawing.Point(20, 5);
            this.codeListButton8.Name = "codeListButton8";
            this.codeListButton8.ParentCode = null;
            this.codeListButton8.Size = new System.Drawing.Size(30, 22);
            this.codeListButton8.TabIndex = 10422;
            this.codeListButton8.TabStop = false;
            this.codeListButton8.Text = "▼";
            this.codeListButton8.UseVisualStyleBackColor = true;
            this.codeListButton8.Visible = false;
            // 
            // pnl_cond
            // 
            this.pnl_cond.Controls.Add(this.btn_cat_cd);
            this.pnl_cond.Controls.Add(this.cat_nm);
            this.pnl_cond.Controls.Add(this.cat_cd);
            this.pnl_cond.Controls.Add(this.baseLabel10);
            this.pnl_cond.Controls.Add(this.tok_cd_to);
            this.pnl_cond.Controls.Add(this.baseLabel5);
            this.pnl_cond.Controls.Add(this.baseLabel3);
            this.pnl_cond.Controls.Add(this.tok_cd_fr);
            this.pnl_cond.Location = new System.Drawing.Point(135, 40);
            this.pnl_cond.Name = "pnl_cond";
            this.pnl_cond.Size = new System.Drawing.Size(1045, 25);
            this.pnl_cond.TabIndex = 10351;
            this.pnl_cond.Visible = false;
            // 
            // btn_cat_cd
            // 
            this.btn_cat_cd.CodeKbn = "";
            this.btn_cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cat_cd.GroupId = "cat_cd";
            this.btn_cat_cd.LinkObject = this.cat_cd;
            this.btn_cat_cd.Location = new System.Drawing.Point(625, 0);
            this.btn_cat_cd.Name = "btn_cat_cd";
            this.btn_cat_cd.ParentCode = null;
            this.btn_cat_cd.Size = new System.Drawing.Size(30, 22);
            this.btn_cat_cd.TabIndex = 10356;
            this.btn_cat_cd.TabStop = false;
            this.btn_cat_cd.Text = "▼";
            this.btn_cat_cd.UseVisualStyleBackColor = true;
            // 
            // cat_cd
            // 
            this.cat_cd.AlignManualMode = false;
            this.cat_cd.AlwaysValidateMode = false;
            this.cat_cd.AutoDefaultMode = false;
            this.cat_cd.AutoForwardMode = false;
            this.cat_cd.BackColorKeepFlg = false;
            this.cat_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_cd.ByteMode = false;
            this.cat_cd.ChildObject = null;
            this.cat_cd.ChildValue = "";
            this.cat_cd.CodeFieldsMap = null;
            this.cat_cd.CodeHintMode = false;
            this.cat_cd.CodeKbn = "35";
            this.cat_cd.CustomInputCheck = false;
            this.cat_cd.DefaultValue = "";
            this.cat_cd.EnterKeyFlg = false;
            this.cat_cd.EnterValidateMode = false;
            this.cat_cd.ExceptChanged = false;
            this.cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_cd.GroupId = "cat_cd";
            this.cat_cd.ImeManualMode = false;
            this.cat_cd.IsDynamic = false;
            this.cat_cd.KeepBackColor = 0;
            this.cat_cd.Location = new System.Drawing.Point(600, 0);
            this.cat_cd.LockReadOnlyMode = true;
            this.cat_cd.MaxValue = int.MaxValue;
            this.cat_cd.MinValue = int.MinValue;
            this.cat_cd.Name = "cat_cd";
            this.cat_cd.NameObject = this.cat_nm;
            this.cat_cd.ParentCode = null;
            this.cat_cd.ParentConnectMode = false;
            this.cat_cd.Prefix = "";
            this.cat_cd.SearchId = "";
            this.cat_cd.SearchMode = true;
            this.cat_cd.Size = new System.Drawing.Size(25, 22);
            this.cat_cd.StaticMode = false;
            this.cat_cd.TabIndex = 10353;
            this.cat_cd.Text = "99";
            this.cat_cd.TextKind = ControlUtil.TextKinds.Code;
            this.cat_cd.ToUpper = false;
            this.cat_cd.Value = "99";
            // 
            // cat_nm
            // 
            this.cat_nm.AlignManualMode = false;
            this.cat_nm.AlwaysValidateMode = false;
            this.cat_nm.AutoDefaultMode = false;
            this.cat_nm.AutoForwardMode = false;
            this.cat_nm.BackColorKeepFlg = false;
            this.cat_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_nm.ByteMode = false;
            this.cat_nm.ChildObject = null;
            this.cat_nm.ChildValue = "";
            this.cat_nm.CodeFieldsMap = null;
            this.cat_nm.CodeHintMode = false;
            this.cat_nm.CodeKbn = "";
            this.cat_nm.CustomInputCheck = false;
            this.cat_nm.DefaultValue = "";
            this.cat_nm.EnterKeyFlg = false;
            this.cat_nm.EnterValidateMode = false;
            this.cat_nm.ExceptChanged = false;
            this.cat_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_nm.GroupId = "cat_cd";
            this.cat_nm.ImeManualMode = false;
            this.cat_nm.IsDynamic = false;
            this.cat_nm.KeepBackColor = 0;
            this.cat_nm.Location = new System.Drawing.Point(655, 0);
            this.cat_nm.LockReadOnlyMode = false;
            this.cat_nm.MaxLength = int.MaxValue;
            this.cat_nm.MaxValue = int.MaxValue;
            this.cat_nm.MinValue = int.MinValue;
            this.cat_nm.Name = "cat_nm";
            this.cat_nm.NameObject = null;
            this.cat_nm.ParentCode = null;
            this.cat_nm.ParentConnectMode = false;
            this.cat_nm.Prefix = "";
            this.cat_nm.ReadOnly = true;
            this.cat_nm.SearchId = "";
            this.cat_nm.SearchMode = true;
            this.cat_nm.Size = new System.Drawing.Size(230, 22);
            this.cat_nm.StaticMode = false;
            this.cat_nm.TabIndex = 10355;
            this.cat_nm.TabStop = false;
            this.cat_nm.TextKind = ControlUtil.TextKinds.Normal;
            this.cat_nm.ToUpper = false;
            this.cat_nm.Value = "";
            // 
            // baseLabel10
            // 
            this.baseLabel10.AutoSize = true;
            this.baseLabel10.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel10.GroupId = "cat_cd";
            this.baseLabel10.IsDynamic = false;
            this.baseLabel10.Location = new System.Drawing.Point(560, 5);
            this.baseLabel10.MaxLength = int.MaxValue;
            this.baseLabel10.Name = "baseLabel10";
            this.baseLabel10.Prefix = "";
            this.baseLabel10.Size = new System.Drawing.Size(39, 15);
            this.baseLabel10.TabIndex = 10354;
            this.baseLabel10.Text = "分類";
            this.baseLabel10.TextKind = ControlUtil.TextKinds.Numeric;
            this.baseLabel10.Value = "分類";
            // 
            // tok_cd_to
            // 
            this.tok_cd_to.AlignManualMode = false;
            this.tok_cd_to.AlwaysValidateMode = false;
            this.tok_cd_to.AutoDefaultMode = false;
            this.tok_cd_to.AutoForwardMode = false;
            this.tok_cd_to.BackColor = System.Drawing.SystemColors.Window;
            this.tok_cd_to.BackColorKeepFlg = false;
            this.tok_cd_to.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_cd_to.ByteMode = false;
            this.tok_cd_to.ChildObject = null;
            this.tok_cd_to.ChildValue = "";
            this.tok_cd_to.CodeFieldsMap = null;
            this.tok_cd_to.CodeHintMode = false;
            this.tok_cd_to.CodeKbn = "m_tokui";
            this.tok_cd_to.CustomInputCheck = false;
            this.tok_cd_to.DefaultValue = "";
            this.tok_cd_to.EnterKeyFlg = false;
            this.tok_cd_to.EnterValidateMode = false;
            this.tok_cd_to.ExceptChanged = false;
            this.tok_cd_to.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_cd_to.GroupId = "";
            this.tok_cd_to.ImeManualMode = false;
            this.tok_cd_to.IsDynamic = false;
            this.tok_cd_to.KeepBackColor = 0;
            this.tok_cd_to.Location = new System.Drawing.Point(485, 0);
            this.tok_cd_to.LockReadOnlyMode = true;
            this.tok_cd_to.MaxValue = int.MaxValue;
            this.tok_cd_to.MinValue = int.MinValue;
            this.tok_cd_to.Name = "tok_cd_to";
            this.tok_cd_to.NameObject = null;
            this.tok_cd_to.ParentCode = null;
            this.tok_cd_to.ParentConnectMode = false;
            this.tok_cd_to.Prefix = "";
            this.tok_cd_to.SearchId = "tok_cd";
            this.tok_cd_to.SearchMode = true;
            this.tok_cd_to.Size = new System.Drawing.Size(70, 22);
            this.tok_cd_to.StaticMode = false;
            this.tok_cd_to.TabIndex = 10352;
            this.tok_cd_to.TextKind = ControlUtil.TextKinds.Code;
            this.tok_cd_to.ToUpper = false;
            this.tok_cd_to.Value = "";
            // 
            // baseLabel5
            // 
            this.baseLabel5.AutoSize = true;
            this.baseLabel5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel5.GroupId = "";
            this.baseLabel5.IsDynamic = false;
            this.baseLabel5.Location = new System.Drawing.Point(460, 5);
            this.baseLabel5.MaxLength = int.MaxValue;
            this.baseLabel5.Name = "baseLabel5";
            this.baseLabel5.Prefix = "";
            this.baseLabel5.Size = new System.Drawing.Size(23, 15);
            this.baseLabel5.TabIndex = 10351;
            this.baseLabel5.Text = "～";
            this.baseLabel5.TextKind = ControlUtil.TextKinds.Normal;
            this.baseLabel5.Value = "～";
            // 
            // baseLabel3
            // 
            this.baseLabel3.AutoSize = true;
            this.baseLabel3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel3.GroupId = "";
            this.baseLabel3.IsDynamic = false;
            this.baseLabel3.Location = new System.Drawing.Point(330, 5);
            this.baseLabel3.MaxLength = int.MaxValue;
            this.baseLabel3.Name = "baseLabel3";
            this.baseLabel3.Prefix = "";
            this.baseLabel3.Size = new System.Drawing.Size(55, 15);
            this.baseLabel3.TabIndex = 10350;
            this.baseLabel3.Text = "得意先";
            this.baseLabel3.TextKind = ControlUtil.TextKinds.Normal;
            this.baseLabel3.Value = "得意先";
            // 
            // tok_cd_fr
            // 
            this.tok_cd_fr.AlignManualMode = false;
            this.tok_cd_fr.AlwaysValidateMode = false;
            this.tok_cd_fr.AutoDefaultMode = false;
            this.tok_cd_fr.AutoForwardMode = false;
            this.tok_cd_fr.BackColor = System.Drawing.SystemColors.Window;
            this.tok_cd_fr.BackColorKeepFlg = false;
            this.tok_cd_fr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_cd_fr.ByteMode = false;
            this.tok_cd_fr.ChildObject = null;
            this.tok_cd_fr.ChildValue = "";
            this.tok_cd_fr.CodeFieldsMap = null;
            this.tok_cd_fr.CodeHintMode = false;
            this.tok_cd_fr.CodeKbn = "m_tokui";
            this.tok_cd_fr.CustomInputCheck = false;
            this.tok_cd_fr.DefaultValue = "";
            this.tok_cd_fr.EnterKeyFlg = false;
            this.tok_cd_fr.EnterValidateMode = false;
            this.tok_cd_fr.ExceptChanged = false;
            this.tok_cd_fr.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_cd_fr.GroupId = "";
            this.tok_cd_fr.ImeManualMode = false;
            this.tok_cd_fr.IsDynamic = false;
            this.tok_cd_fr.KeepBackColor = 0;
            this.tok_cd_fr.Location = new System.Drawing.Point(385, 1);
            this.tok_cd_fr.LockReadOnlyMode = true;
            this.tok_cd_fr.MaxValue = int.MaxValue;
            this.tok_cd_fr.MinValue = int.MinValue;
            this.tok_cd_fr.Name = "tok_cd_fr";
            this.tok_cd_fr.NameObject = null;
            this.tok_cd_fr.ParentCode = null;
            this.tok_cd_fr.ParentConnectMode = false;
            this.tok_cd_fr.Prefix = "";
            this.tok_cd_fr.SearchId = "tok_cd";
            this.tok_cd_fr.SearchMode = true;
            this.tok_cd_fr.Size = new System.Drawing.Size(70, 22);
            this.tok_cd_fr.StaticMode = false;
            this.tok_cd_fr.TabIndex = 10349;
            this.tok_cd_fr.TextKind = ControlUtil.TextKinds.Code;
            this.tok_cd_fr.ToUpper = false;
            this.tok_cd_fr.Value = "";
            // 
            // sort_panel
            // 
            this.sort_panel.Controls.Add(this.rdo_sort_code);
            this.sort_panel.Controls.Add(this.rdo_sort_kana);
            this.sort_panel.Location = new System.Drawing.Point(215, 570);
            this.sort_panel.Name = "sort_panel";
            this.sort_panel.Size = new System.Drawing.Size(160, 45);
            this.sort_panel.TabIndex = 10423;
            this.sort_panel.TabStop = false;
            this.sort_panel.Text = "並び順";
            this.sort_panel.Visible = false;
            // 
            // rdo_sort_code
            // 
            this.rdo_sort_code.AutoSize = true;
            this.rdo_sort_code.Checked = true;
            this.rdo_sort_code.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_sort_code.Location = new System.Drawing.Point(5, 20);
            this.rdo_sort_code.Name = "rdo_sort_code";
            this.rdo_sort_code.Size = new System.Drawing.Size(73, 19);
            this.rdo_sort_code.TabIndex = 55;
            this.rdo_sort_code.TabStop = true;
            this.rdo_sort_code.Text = "コード";
            this.rdo_sort_code.UseVisualStyleBackColor = true;
            // 
            // rdo_sort_kana
            // 
            this.rdo_sort_kana.AutoSize = true;
            this.rdo_sort_kana.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_sort_kana.Location = new System.Drawing.Point(85, 20);
            this.rdo_sort_kana.Name = "rdo_sort_kana";
            this.rdo_sort_kana.Size = new System.Drawing.Size(73, 19);
            this.rdo_sort_kana.TabIndex = 51;
            this.rdo_sort_kana.Text = "カ\u3000ナ";
            this.rdo_sort_kana.UseVisualStyleBackColor = true;
            // 
            // pnl_reportk
            // 
            this.pnl_reportk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_reportk.Controls.Add(this.reportk_kind);
            this.pnl_reportk.Location = new System.Drawing.Point(380, 570);
            this.pnl_reportk.Name = "pnl_reportk";
            this.pnl_reportk.Size = new System.Drawing.Size(360, 40);
            this.pnl_reportk.TabIndex = 10424;
            this.pnl_reportk.TabStop = false;
            this.pnl_reportk.Text = "管理帳票";
            // 
            // reportk_kind
            // 
            this.reportk_kind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.reportk_kind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.reportk_kind.BackColorKeepFlg = false;
            this.reportk_kind.ChangeEventMode = false;
            this.reportk_kind.CodeHintMode = false;
            this.reportk_kind.CodeKbn = "BA";
            this.reportk_kind.DropDownWidth = 200;
            this.reportk_kind.ExceptChanged = false;
            this.reportk_kind.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.reportk_kind.FormattingEnabled = true;
            this.reportk_kind.GroupId = "";
            this.reportk_kind.ImeMode = System.Windows.Forms.ImeMode.On;
            this.reportk_kind.IsDynamic = false;
            this.reportk_kind.KeepBackColor = 0;
            this.reportk_kind.Location = new System.Drawing.Point(5, 15);
            this.reportk_kind.Name = "reportk_kind";
            this.reportk_kind.NameObject = null;
            this.reportk_kind.ParentCode = null;
            this.reportk_kind.SearchId = "";
            this.reportk_kind.SearchMode = true;
            this.reportk_kind.Size = new System.Drawing.Size(350, 23);
            this.reportk_kind.StaticMode = true;
            this.reportk_kind.StrictMode = false;
            this.reportk_kind.TabIndex = 800;
            this.reportk_kind.Value = "";
            // 
            // BASV0700
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 662);
            this.Controls.Add(this.pnl_reportk);
            this.Controls.Add(this.sort_panel);
            this.Controls.Add(this.pnl_cond);
            this.Controls.Add(this.eig_cd);
            this.Controls.Add(this.eig_nm);
            this.Controls.Add(this.codeListButton8);
            this.Controls.Add(this.preview_flg);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.baseLabel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chk_zero);
            this.Controls.Add(this.grpReport);
            this.Controls.Add(this.pnlfooter);
            this.Controls.Add(this.baseLabel6);
            this.Controls.Add(this.lbl_listCount1);
            this.Controls.Add(this.listCount2_label1);
            this.Controls.Add(this.lbl_listCount2);
            this.Controls.Add(this.grdList2);
            this.Controls.Add(this.grdList);
            this.KeyPreview = true;
            this.Name = "BASV0700";
            this.Text = "請求ポータル";
            this.ItemSearch += new BaseForm.ItemSearchEventHandler(this.BASV0700_ItemSearch);
            this.Dispatch += new BaseForm.DispatchEventHandler(this.BASV0700_Dispatch);
            this.Load += new System.EventHandler(this.BASV0700_Load);
            this.pnlfooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList2)).EndInit();
            this.grpReport.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnl_cond.ResumeLayout(false);
            this.pnl_cond.PerformLayout();
            this.sort_panel.ResumeLayout(false);
            this.sort_panel.PerformLayout();
            this.pnl_reportk.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
