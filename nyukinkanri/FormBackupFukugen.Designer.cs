namespace nyukinkanri
{
    partial class FormBackupFukugen
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.components = new System.ComponentModel.Container();
            this.txb保存復元 = new System.Windows.Forms.TextBox();
            this.lbl保存復元 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btn参照 = new System.Windows.Forms.Button();
            this.lblフォルダファイル = new System.Windows.Forms.Label();
            this.txbフォルダファイル = new System.Windows.Forms.TextBox();
            this.btn処理 = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txb保存復元
            // 
            this.txb保存復元.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.txb保存復元.Location = new System.Drawing.Point(68, 6);
            this.txb保存復元.MaxLength = 50;
            this.txb保存復元.Name = "txb保存復元";
            this.txb保存復元.ReadOnly = true;
            this.txb保存復元.Size = new System.Drawing.Size(612, 19);
            this.txb保存復元.TabIndex = 0;
            this.txb保存復元.TextChanged += new System.EventHandler(this.txb保存復元_TextChanged);
            // 
            // lbl保存復元
            // 
            this.lbl保存復元.AutoSize = true;
            this.lbl保存復元.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lbl保存復元.Location = new System.Drawing.Point(10, 9);
            this.lbl保存復元.Name = "lbl保存復元";
            this.lbl保存復元.Size = new System.Drawing.Size(41, 12);
            this.lbl保存復元.TabIndex = 5;
            this.lbl保存復元.Text = "保存先";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btn参照
            // 
            this.btn参照.Location = new System.Drawing.Point(605, 29);
            this.btn参照.Name = "btn参照";
            this.btn参照.Size = new System.Drawing.Size(75, 23);
            this.btn参照.TabIndex = 1;
            this.btn参照.Text = "参照";
            this.btn参照.UseVisualStyleBackColor = true;
            this.btn参照.Click += new System.EventHandler(this.btn参照_Click);
            // 
            // lblフォルダファイル
            // 
            this.lblフォルダファイル.AutoSize = true;
            this.lblフォルダファイル.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblフォルダファイル.Location = new System.Drawing.Point(12, 34);
            this.lblフォルダファイル.Name = "lblフォルダファイル";
            this.lblフォルダファイル.Size = new System.Drawing.Size(52, 12);
            this.lblフォルダファイル.TabIndex = 7;
            this.lblフォルダファイル.Text = "フォルダ名";
            // 
            // txbフォルダファイル
            // 
            this.txbフォルダファイル.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.txbフォルダファイル.Location = new System.Drawing.Point(68, 31);
            this.txbフォルダファイル.MaxLength = 50;
            this.txbフォルダファイル.Name = "txbフォルダファイル";
            this.txbフォルダファイル.Size = new System.Drawing.Size(531, 19);
            this.txbフォルダファイル.TabIndex = 0;
            this.txbフォルダファイル.TextChanged += new System.EventHandler(this.txbフォルダファイル_TextChanged);
            // 
            // btn処理
            // 
            this.btn処理.Enabled = false;
            this.btn処理.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn処理.Location = new System.Drawing.Point(524, 60);
            this.btn処理.Name = "btn処理";
            this.btn処理.Size = new System.Drawing.Size(75, 23);
            this.btn処理.TabIndex = 2;
            this.btn処理.Text = "処理";
            this.btn処理.UseVisualStyleBackColor = true;
            this.btn処理.Click += new System.EventHandler(this.btn処理_Click);
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(605, 60);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 3;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // FormBackupFukugen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 95);
            this.ControlBox = false;
            this.Controls.Add(this.lblフォルダファイル);
            this.Controls.Add(this.txbフォルダファイル);
            this.Controls.Add(this.lbl保存復元);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.btn処理);
            this.Controls.Add(this.btn参照);
            this.Controls.Add(this.txb保存復元);
            this.Name = "FormBackupFukugen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バックアップ/復元";
            this.Load += new System.EventHandler(this.FormJigyosho_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txb保存復元;
        private System.Windows.Forms.Label lbl保存復元;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btn参照;
        private System.Windows.Forms.Label lblフォルダファイル;
        private System.Windows.Forms.TextBox txbフォルダファイル;
        private System.Windows.Forms.Button btn閉じる;
        private System.Windows.Forms.Button btn処理;
    }
}
