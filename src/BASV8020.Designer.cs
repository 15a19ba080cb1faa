using jp.co.priroro.ss_lib;
using jp.co.priroro.qs_lib;

namespace torrelio
{
    partial class BASV8020
    {
        internal BaseGrid grdList;
        private BaseLabel lbl_listCount;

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
            this.grdList = new BaseGrid();
            this.lbl_listCount = new BaseLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.AllowUserToDeleteRows = false;
            this.grdList.AutoNewRow = false;
            this.grdList.CountObject = this.lbl_listCount;
            this.grdList.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.grdList.Location = new System.Drawing.Point(8, 25);
            this.grdList.Name = "grdList";
            this.grdList.ReadOnly = true;
            this.grdList.RowHeadersVisible = false;
            this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdList.Size = new System.Drawing.Size(720, 420);
            this.grdList.TabIndex = 10;
            this.grdList.SelectRow += new BaseGrid.SelectRowEventHandler(this.grdList_SelectRow);
            // 
            // lbl_listCount
            // 
            this.lbl_listCount.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lbl_listCount.Location = new System.Drawing.Point(650, 8);
            this.lbl_listCount.Name = "lbl_listCount";
            this.lbl_listCount.Size = new System.Drawing.Size(78, 14);
            this.lbl_listCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BASV8020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 453);
            this.Controls.Add(this.lbl_listCount);
            this.Controls.Add(this.grdList);
            this.Name = "BASV8020";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "得意先検索";
            this.Load += new System.EventHandler(this.BASV8020_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
