namespace FormMailTemplate
{
    partial class FormSelectMailTemplate
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dgvメール定型文 = new System.Windows.Forms.DataGridView();
            this.btn新規 = new System.Windows.Forms.Button();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.btnメーラー起動 = new System.Windows.Forms.Button();
            this.dtMailTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ckb定型文 = new System.Windows.Forms.CheckBox();
            this.btnヘルプ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvメール定型文)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMailTemplateBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvメール定型文
            // 
            this.dgvメール定型文.AllowUserToAddRows = false;
            this.dgvメール定型文.AllowUserToDeleteRows = false;
            this.dgvメール定型文.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvメール定型文.Location = new System.Drawing.Point(12, 35);
            this.dgvメール定型文.Name = "dgvメール定型文";
            this.dgvメール定型文.RowTemplate.Height = 21;
            this.dgvメール定型文.Size = new System.Drawing.Size(670, 249);
            this.dgvメール定型文.TabIndex = 4;
            this.dgvメール定型文.SelectionChanged += new System.EventHandler(this.dgvメール定型文_SelectionChanged);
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
            // btnメーラー起動
            // 
            this.btnメーラー起動.Location = new System.Drawing.Point(12, 5);
            this.btnメーラー起動.Name = "btnメーラー起動";
            this.btnメーラー起動.Size = new System.Drawing.Size(85, 23);
            this.btnメーラー起動.TabIndex = 9;
            this.btnメーラー起動.Text = "メーラー起動";
            this.btnメーラー起動.UseVisualStyleBackColor = true;
            this.btnメーラー起動.Click += new System.EventHandler(this.btnメーラー起動_Click);
            // 
            // dtMailTemplateBindingSource
            // 
            this.dtMailTemplateBindingSource.DataSource = typeof(Utility.DtMailTemplate);
            // 
            // ckb定型文
            // 
            this.ckb定型文.AutoSize = true;
            this.ckb定型文.Location = new System.Drawing.Point(103, 9);
            this.ckb定型文.Name = "ckb定型文";
            this.ckb定型文.Size = new System.Drawing.Size(111, 16);
            this.ckb定型文.TabIndex = 10;
            this.ckb定型文.Text = "定型文を使わない";
            this.ckb定型文.UseVisualStyleBackColor = true;
            this.ckb定型文.CheckedChanged += new System.EventHandler(this.ckb定型文_CheckedChanged);
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.AutoSize = true;
            this.btnヘルプ.BackColor = System.Drawing.SystemColors.Control;
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(661, 5);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 83;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.UseVisualStyleBackColor = false;
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // FormSelectMailTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 323);
            this.ControlBox = false;
            this.Controls.Add(this.btnヘルプ);
            this.Controls.Add(this.ckb定型文);
            this.Controls.Add(this.btnメーラー起動);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btn新規);
            this.Controls.Add(this.dgvメール定型文);
            this.Name = "FormSelectMailTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "メール定型文 選択";
            ((System.ComponentModel.ISupportInitialize)(this.dgvメール定型文)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMailTemplateBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView dgvメール定型文;
        private System.Windows.Forms.Button btn新規;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btn閉じる;
        private System.Windows.Forms.Button btn削除;
        private System.Windows.Forms.BindingSource dtMailTemplateBindingSource;
        private System.Windows.Forms.Button btnメーラー起動;
        private System.Windows.Forms.CheckBox ckb定型文;
        private System.Windows.Forms.Button btnヘルプ;
    }
}
