namespace FormLabel
{
    partial class FormEditLabelTemplate
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txb件名;

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox rtb本文;

        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.Button btnキャンセル;

        private System.Windows.Forms.ErrorProvider errorProvider1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.txb件名 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rtb本文 = new System.Windows.Forms.RichTextBox();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "件名";
            // 
            // txb件名
            // 
            this.txb件名.Location = new System.Drawing.Point(80, 10);
            this.txb件名.Name = "txb件名";
            this.txb件名.Size = new System.Drawing.Size(515, 19);
            this.txb件名.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "本文";
            // 
            // rtb本文
            // 
            this.rtb本文.Location = new System.Drawing.Point(80, 35);
            this.rtb本文.Name = "rtb本文";
            this.rtb本文.Size = new System.Drawing.Size(515, 350);
            this.rtb本文.TabIndex = 12;
            this.rtb本文.Text = "";
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(438, 391);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 13;
            this.btn登録.Text = "登 録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(519, 391);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 14;
            this.btnキャンセル.Text = "キャンセル";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormEditLabelTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 423);
            this.ControlBox = false;
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.rtb本文);
            this.Controls.Add(this.txb件名);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Name = "FormEditLabelTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ラベル定型文 編集";
            this.Shown += new System.EventHandler(this.FormEditLabelTemplate_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
