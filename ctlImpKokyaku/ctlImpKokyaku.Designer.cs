namespace ctlImpKokyaku
{
    partial class ctlImpKokyaku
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

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCSV = new System.Windows.Forms.Button();
            this.btn登録 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ckb見出し付き = new System.Windows.Forms.CheckBox();
            this.dgv顧客インポート = new Utility.DataGridViewKokyaku();
            this.label3 = new System.Windows.Forms.Label();
            this.btnヘルプ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv顧客インポート)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCSV
            // 
            this.btnCSV.Location = new System.Drawing.Point(233, 32);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(75, 23);
            this.btnCSV.TabIndex = 0;
            this.btnCSV.Text = "CSVを開く";
            this.btnCSV.UseVisualStyleBackColor = true;
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(3, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 2;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "顧客インポート";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(249, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "顧客情報をCSVファイルから一括して取り込みます。";
            // 
            // ckb見出し付き
            // 
            this.ckb見出し付き.AutoSize = true;
            this.ckb見出し付き.Location = new System.Drawing.Point(5, 36);
            this.ckb見出し付き.Name = "ckb見出し付き";
            this.ckb見出し付き.Size = new System.Drawing.Size(222, 16);
            this.ckb見出し付き.TabIndex = 6;
            this.ckb見出し付き.Text = "１行目はタイトル行なので取り込み対象外";
            this.ckb見出し付き.UseVisualStyleBackColor = true;
            // 
            // dgv顧客インポート
            // 
            this.dgv顧客インポート.AllowUserToAddRows = false;
            this.dgv顧客インポート.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv顧客インポート.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv顧客インポート.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv顧客インポート.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv顧客インポート.Location = new System.Drawing.Point(3, 61);
            this.dgv顧客インポート.Name = "dgv顧客インポート";
            this.dgv顧客インポート.ReadOnly = true;
            this.dgv顧客インポート.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv顧客インポート.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv顧客インポート.RowTemplate.Height = 21;
            this.dgv顧客インポート.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv顧客インポート.Size = new System.Drawing.Size(954, 224);
            this.dgv顧客インポート.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(95, 296);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(756, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "登録ボタンを押すと、表示されている内容を顧客データとして取り込みます。　現在の顧客情報・入金予定・入金実績はすべて消去されますので、ご注意ください。";
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.AutoSize = true;
            this.btnヘルプ.BackColor = System.Drawing.SystemColors.Control;
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(948, 293);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 83;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.UseVisualStyleBackColor = false;
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // ctlImpKokyaku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnヘルプ);
            this.Controls.Add(this.ckb見出し付き);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv顧客インポート);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.btnCSV);
            this.Name = "ctlImpKokyaku";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv顧客インポート)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCSV;
        private System.Windows.Forms.Button btn登録;
        private Utility.DataGridViewKokyaku dgv顧客インポート;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckb見出し付き;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnヘルプ;
    }
}
