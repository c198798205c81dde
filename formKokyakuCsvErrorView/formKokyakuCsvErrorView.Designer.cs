namespace formKokyakuCsvErrorView
{
    partial class formKokyakuCsvErrorView
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblＣＳＶファイル;
        private System.Windows.Forms.TextBox txbＣＳＶファイル;
        private Utility.DataGridViewKokyakuCsvError dgvエラー;
        private System.Windows.Forms.Button btn閉じる;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.lblＣＳＶファイル = new System.Windows.Forms.Label();
            this.txbＣＳＶファイル = new System.Windows.Forms.TextBox();
            this.dgvエラー = new Utility.DataGridViewKokyakuCsvError();
            this.btn閉じる = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvエラー)).BeginInit();
            this.SuspendLayout();
            // 
            // lblＣＳＶファイル
            // 
            this.lblＣＳＶファイル.AutoSize = true;
            this.lblＣＳＶファイル.Location = new System.Drawing.Point(12, 15);
            this.lblＣＳＶファイル.Name = "lblＣＳＶファイル";
            this.lblＣＳＶファイル.Text = "ＣＳＶファイル";
            // 
            // txbＣＳＶファイル
            // 
            this.txbＣＳＶファイル.Location = new System.Drawing.Point(100, 12);
            this.txbＣＳＶファイル.Name = "txbＣＳＶファイル";
            this.txbＣＳＶファイル.ReadOnly = true;
            this.txbＣＳＶファイル.Size = new System.Drawing.Size(780, 19);
            this.txbＣＳＶファイル.TabIndex = 0;
            // 
            // dgvエラー
            // 
            this.dgvエラー.AllowUserToAddRows = false;
            this.dgvエラー.AllowUserToDeleteRows = false;
            this.dgvエラー.Location = new System.Drawing.Point(12, 40);
            this.dgvエラー.Name = "dgvエラー";
            this.dgvエラー.ReadOnly = true;
            this.dgvエラー.Size = new System.Drawing.Size(868, 380);
            this.dgvエラー.TabIndex = 1;
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(805, 428);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 2;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // formKokyakuCsvErrorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 463);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.dgvエラー);
            this.Controls.Add(this.txbＣＳＶファイル);
            this.Controls.Add(this.lblＣＳＶファイル);
            this.Name = "formKokyakuCsvErrorView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "顧客インポート エラー一覧";
            this.Load += new System.EventHandler(this.formKokyakuCsvErrorView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvエラー)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
