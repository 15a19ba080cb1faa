using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    partial class BASV1020
    {
        private BaseLabel lbl_tok_cd;
        private BaseTextBox tok_cd;
        private BaseLabel lbl_tok_nm;
        private BaseTextBox tok_nm;
        private BaseLabel lbl_tok_kana;
        private BaseTextBox tok_kana;
        private BaseLabel lbl_shime_dd;
        private BaseTextBox shime_dd;
        private BaseLabel lbl_tori_kbn;
        private BaseTextBox tori_kbn;
        private BaseLabel lbl_eig_cd;
        private BaseTextBox eig_cd;
        private BaseLabel lbl_cat_cd;
        private BaseTextBox cat_cd;
        private BaseLabel lbl_email;
        private BaseTextBox email;
        private BaseTextBox eig_nm;
        private BaseTextBox cat_nm;
        private BaseButton btnF12;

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
            this.lbl_tok_cd = new BaseLabel();
            this.lbl_tok_nm = new BaseLabel();
            this.lbl_tok_kana = new BaseLabel();
            this.lbl_shime_dd = new BaseLabel();
            this.lbl_tori_kbn = new BaseLabel();
            this.lbl_eig_cd = new BaseLabel();
            this.lbl_cat_cd = new BaseLabel();
            this.lbl_email = new BaseLabel();
            this.tok_cd = new BaseTextBox();
            this.tok_nm = new BaseTextBox();
            this.tok_kana = new BaseTextBox();
            this.shime_dd = new BaseTextBox();
            this.tori_kbn = new BaseTextBox();
            this.eig_cd = new BaseTextBox();
            this.eig_nm = new BaseTextBox();
            this.cat_cd = new BaseTextBox();
            this.cat_nm = new BaseTextBox();
            this.email = new BaseTextBox();
            this.btnF12 = new BaseButton();
            this.SuspendLayout();
            // 
            // lbl_tok_cd
            // 
            this.lbl_tok_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.lbl_tok_cd.Location = new System.Drawing.Point(10, 18);
            this.lbl_tok_cd.Name = "lbl_tok_cd";
            this.lbl_tok_cd.Size = new System.Drawing.Size(90, 18);
            this.lbl_tok_cd.Text = "得意先";
            // 
            // tok_cd
            // 
            this.tok_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.tok_cd.Location = new System.Drawing.Point(105, 15);
            this.tok_cd.Name = "tok_cd";
            this.tok_cd.ReadOnly = true;
            this.tok_cd.Size = new System.Drawing.Size(80, 22);
            this.tok_cd.TabIndex = 10;
            // 
            // lbl_tok_nm
            // 
            this.lbl_tok_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.lbl_tok_nm.Location = new System.Drawing.Point(10, 48);
            this.lbl_tok_nm.Name = "lbl_tok_nm";
            this.lbl_tok_nm.Size = new System.Drawing.Size(90, 18);
            this.lbl_tok_nm.Text = "得意先名";
            // 
            // tok_nm
            // 
            this.tok_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.tok_nm.Location = new System.Drawing.Point(105, 45);
            this.tok_nm.Name = "tok_nm";
            this.tok_nm.ReadOnly = true;
            this.tok_nm.Size = new System.Drawing.Size(400, 22);
            this.tok_nm.TabIndex = 20;
            // 
            // lbl_tok_kana
            // 
            this.lbl_tok_kana.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.lbl_tok_kana.Location = new System.Drawing.Point(10, 78);
            this.lbl_tok_kana.Name = "lbl_tok_kana";
            this.lbl_tok_kana.Size = new System.Drawing.Size(90, 18);
            this.lbl_tok_kana.Text = "カナ";
            // 
            // tok_kana
            // 
            this.tok_kana.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.tok_kana.Location = new System.Drawing.Point(105, 75);
            this.tok_kana.Name = "tok_kana";
            this.tok_kana.ReadOnly = true;
            this.tok_kana.Size = new System.Drawing.Size(400, 22);
            this.tok_kana.TabIndex = 30;
            // 
            // lbl_shime_dd
            // 
            this.lbl_shime_dd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.lbl_shime_dd.Location = new System.Drawing.Point(10, 108);
            this.lbl_shime_dd.Name = "lbl_shime_dd";
            this.lbl_shime_dd.Size = new System.Drawing.Size(90, 18);
            this.lbl_shime_dd.Text = "締日";
            // 
            // shime_dd
            // 
            this.shime_dd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.shime_dd.Location = new System.Drawing.Point(105, 105);
            this.shime_dd.Name = "shime_dd";
            this.shime_dd.ReadOnly = true;
            this.shime_dd.Size = new System.Drawing.Size(30, 22);
            this.shime_dd.TabIndex = 40;
            // 
            // lbl_tori_kbn
            // 
            this.lbl_tori_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.lbl_tori_kbn.Location = new System.Drawing.Point(10, 138);
            this.lbl_tori_kbn.Name = "lbl_tori_kbn";
            this.lbl_tori_kbn.Size = new System.Drawing.Size(90, 18);
            this.lbl_tori_kbn.Text = "取引区分";
            // 
            // tori_kbn
            // 
            this.tori_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.tori_kbn.Location = new System.Drawing.Point(105, 135);
            this.tori_kbn.Name = "tori_kbn";
            this.tori_kbn.ReadOnly = true;
            this.tori_kbn.Size = new System.Drawing.Size(30, 22);
            this.tori_kbn.TabIndex = 50;
            // 
            // lbl_eig_cd
            // 
            this.lbl_eig_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.lbl_eig_cd.Location = new System.Drawing.Point(10, 168);
            this.lbl_eig_cd.Name = "lbl_eig_cd";
            this.lbl_eig_cd.Size = new System.Drawing.Size(90, 18);
            this.lbl_eig_cd.Text = "営業所";
            // 
            // eig_cd
            // 
            this.eig_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.eig_cd.Location = new System.Drawing.Point(105, 165);
            this.eig_cd.Name = "eig_cd";
            this.eig_cd.ReadOnly = true;
            this.eig_cd.Size = new System.Drawing.Size(50, 22);
            this.eig_cd.TabIndex = 60;
            this.eig_cd.CodeKbn = "79";
            this.eig_cd.NameObject = this.eig_nm;
            // 
            // eig_nm
            // 
            this.eig_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.eig_nm.Location = new System.Drawing.Point(160, 165);
            this.eig_nm.Name = "eig_nm";
            this.eig_nm.ReadOnly = true;
            this.eig_nm.Size = new System.Drawing.Size(345, 22);
            this.eig_nm.TabIndex = 61;
            // 
            // lbl_cat_cd
            // 
            this.lbl_cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.lbl_cat_cd.Location = new System.Drawing.Point(10, 198);
            this.lbl_cat_cd.Name = "lbl_cat_cd";
            this.lbl_cat_cd.Size = new System.Drawing.Size(90, 18);
            this.lbl_cat_cd.Text = "分類";
            // 
            // cat_cd
            // 
            this.cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.cat_cd.Location = new System.Drawing.Point(105, 195);
            this.cat_cd.Name = "cat_cd";
            this.cat_cd.ReadOnly = true;
            this.cat_cd.Size = new System.Drawing.Size(50, 22);
            this.cat_cd.TabIndex = 70;
            this.cat_cd.CodeKbn = "35";
            this.cat_cd.NameObject = this.cat_nm;
            // 
            // cat_nm
            // 
            this.cat_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.cat_nm.Location = new System.Drawing.Point(160, 195);
            this.cat_nm.Name = "cat_nm";
            this.cat_nm.ReadOnly = true;
            this.cat_nm.Size = new System.Drawing.Size(345, 22);
            this.cat_nm.TabIndex = 71;
            // 
            // lbl_email
            // 
            this.lbl_email.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.lbl_email.Location = new System.Drawing.Point(10, 228);
            this.lbl_email.Name = "lbl_email";
            this.lbl_email.Size = new System.Drawing.Size(90, 18);
            this.lbl_email.Text = "メール";
            // 
            // email
            // 
            this.email.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.email.Location = new System.Drawing.Point(105, 225);
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.Size = new System.Drawing.Size(400, 22);
            this.email.TabIndex = 80;
            // 
            // btnF12
            // 
            this.btnF12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.btnF12.Location = new System.Drawing.Point(410, 260);
            this.btnF12.Name = "btnF12";
            this.btnF12.Size = new System.Drawing.Size(100, 30);
            this.btnF12.TabIndex = 900;
            this.btnF12.Text = "F12:終了";
            this.btnF12.Click += new System.EventHandler(this.btnF12_Click);
            // 
            // BASV1020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.lbl_tok_cd);
            this.Controls.Add(this.tok_cd);
            this.Controls.Add(this.lbl_tok_nm);
            this.Controls.Add(this.tok_nm);
            this.Controls.Add(this.lbl_tok_kana);
            this.Controls.Add(this.tok_kana);
            this.Controls.Add(this.lbl_shime_dd);
            this.Controls.Add(this.shime_dd);
            this.Controls.Add(this.lbl_tori_kbn);
            this.Controls.Add(this.tori_kbn);
            this.Controls.Add(this.lbl_eig_cd);
            this.Controls.Add(this.eig_cd);
            this.Controls.Add(this.eig_nm);
            this.Controls.Add(this.lbl_cat_cd);
            this.Controls.Add(this.cat_cd);
            this.Controls.Add(this.cat_nm);
            this.Controls.Add(this.lbl_email);
            this.Controls.Add(this.email);
            this.Controls.Add(this.btnF12);
            this.KeyPreview = true;
            this.Name = "BASV1020";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "得意先情報";
            this.Load += new System.EventHandler(this.BASV1020_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
