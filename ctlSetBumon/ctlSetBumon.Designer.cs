namespace ctlSetBumon 
{
    partial class ctlSetBumon
    {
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn登録 = new System.Windows.Forms.Button();
            this.txb部門 = new System.Windows.Forms.TextBox();
            this.lbl部門 = new System.Windows.Forms.Label();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(205, 57);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(55, 23);
            this.btn登録.TabIndex = 2;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // txb部門
            // 
            this.txb部門.Location = new System.Drawing.Point(38, 61);
            this.txb部門.Name = "txb部門";
            this.txb部門.Size = new System.Drawing.Size(100, 19);
            this.txb部門.TabIndex = 24;
            this.txb部門.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // lbl部門
            // 
            this.lbl部門.AutoSize = true;
            this.lbl部門.Location = new System.Drawing.Point(3, 64);
            this.lbl部門.Name = "lbl部門";
            this.lbl部門.Size = new System.Drawing.Size(29, 12);
            this.lbl部門.TabIndex = 25;
            this.lbl部門.Text = "部門";
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(144, 57);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(55, 23);
            this.btn編集.TabIndex = 30;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(266, 57);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(55, 23);
            this.btnキャンセル.TabIndex = 31;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "部門リスト";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(227, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "仕訳を作成する際に、部門情報を付加します。";
            // 
            // ctlSetBumon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.lbl部門);
            this.Controls.Add(this.txb部門);
            this.Controls.Add(this.btn登録);
            this.Name = "ctlSetBumon";
            this.Size = new System.Drawing.Size(979, 326);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.TextBox txb部門;
        private System.Windows.Forms.Label lbl部門;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btnキャンセル;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
