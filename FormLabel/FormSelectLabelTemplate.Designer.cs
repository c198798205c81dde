namespace FormLabel
{
    partial class FormSelectLabelTemplate
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvラベル定型文 = new System.Windows.Forms.DataGridView();
            this.btn新規 = new System.Windows.Forms.Button();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.btnラベル印刷 = new System.Windows.Forms.Button();
            this.dtMailTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvラベル定型文)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMailTemplateBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvラベル定型文
            // 
            this.dgvラベル定型文.AllowUserToAddRows = false;
            this.dgvラベル定型文.AllowUserToDeleteRows = false;
            this.dgvラベル定型文.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvラベル定型文.Location = new System.Drawing.Point(12, 35);
            this.dgvラベル定型文.Name = "dgvラベル定型文";
            this.dgvラベル定型文.RowTemplate.Height = 21;
            this.dgvラベル定型文.Size = new System.Drawing.Size(670, 249);
            this.dgvラベル定型文.TabIndex = 4;
            this.dgvラベル定型文.SelectionChanged += new System.EventHandler(this.dgvラベル定型文_SelectionChanged);
            // 
            // btn新規
            // 
            this.btn新規.Location = new System.Drawing.Point(12, 290);
            this.btn新規.Name = "btn新規";
            this.btn新規.Size = new System.Drawing.Size(75, 23);
            this.btn新規.TabIndex = 5;
            this.btn新規.Text = "新 規";
            this.btn新規.UseVisualStyleBackColor = true;
            this.btn新規.Click += new System.EventHandler(this.btn新規_Click);
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(93, 290);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 6;
            this.btn編集.Text = "編 集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(607, 290);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 8;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // btn削除
            // 
            this.btn削除.Location = new System.Drawing.Point(175, 290);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(75, 23);
            this.btn削除.TabIndex = 7;
            this.btn削除.Text = "削 除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // btnラベル印刷
            // 
            this.btnラベル印刷.Location = new System.Drawing.Point(12, 5);
            this.btnラベル印刷.Name = "btnラベル印刷";
            this.btnラベル印刷.Size = new System.Drawing.Size(85, 23);
            this.btnラベル印刷.TabIndex = 9;
            this.btnラベル印刷.Text = "ラベル印刷";
            this.btnラベル印刷.UseVisualStyleBackColor = true;
            this.btnラベル印刷.Click += new System.EventHandler(this.btnラベル印刷_Click);
            // 
            // dtMailTemplateBindingSource
            // 
            this.dtMailTemplateBindingSource.DataSource = typeof(Utility.DtMailTemplate);
            // 
            // FormSelectLabelTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 323);
            this.ControlBox = false;
            this.Controls.Add(this.btnラベル印刷);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btn新規);
            this.Controls.Add(this.dgvラベル定型文);
            this.Name = "FormSelectLabelTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "印刷メッセージ 選択";
            ((System.ComponentModel.ISupportInitialize)(this.dgvラベル定型文)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMailTemplateBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvラベル定型文;
        private System.Windows.Forms.Button btn新規;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btn閉じる;
        private System.Windows.Forms.Button btn削除;
        private System.Windows.Forms.BindingSource dtMailTemplateBindingSource;
        private System.Windows.Forms.Button btnラベル印刷;
    }
}
