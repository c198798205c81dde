namespace ctlExpKagonou
{
    partial class ctlExpKagonou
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
            this.btn検索 = new System.Windows.Forms.Button();
            this.btnエクスポート = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgv過誤納リスト = new Utility.DataGridViewExpKagonou();
            this.ckb検索入金日 = new System.Windows.Forms.CheckBox();
            this.lbl検索入金年月日範囲 = new System.Windows.Forms.Label();
            this.dtp入金日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp入金日FROM = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgv過誤納リスト)).BeginInit();
            this.SuspendLayout();
            // 
            // btn検索
            // 
            this.btn検索.Location = new System.Drawing.Point(680, 7);
            this.btn検索.Name = "btn検索";
            this.btn検索.Size = new System.Drawing.Size(75, 23);
            this.btn検索.TabIndex = 13;
            this.btn検索.Text = "検索";
            this.btn検索.UseVisualStyleBackColor = true;
            this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
            // 
            // btnエクスポート
            // 
            this.btnエクスポート.Location = new System.Drawing.Point(780, 6);
            this.btnエクスポート.Name = "btnエクスポート";
            this.btnエクスポート.Size = new System.Drawing.Size(75, 23);
            this.btnエクスポート.TabIndex = 14;
            this.btnエクスポート.Text = "エクスポート";
            this.btnエクスポート.UseVisualStyleBackColor = true;
            this.btnエクスポート.Click += new System.EventHandler(this.btnエクスポート_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "過誤納リスト";
            // 
            // dgv過誤納リスト
            // 
            this.dgv過誤納リスト.AllowUserToAddRows = false;
            this.dgv過誤納リスト.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv過誤納リスト.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv過誤納リスト.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv過誤納リスト.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv過誤納リスト.Location = new System.Drawing.Point(5, 37);
            this.dgv過誤納リスト.Name = "dgv過誤納リスト";
            this.dgv過誤納リスト.ReadOnly = true;
            this.dgv過誤納リスト.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv過誤納リスト.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv過誤納リスト.RowTemplate.Height = 21;
            this.dgv過誤納リスト.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv過誤納リスト.Size = new System.Drawing.Size(850, 275);
            this.dgv過誤納リスト.TabIndex = 7;
            // 
            // ckb検索入金日
            // 
            this.ckb検索入金日.AutoSize = true;
            this.ckb検索入金日.Location = new System.Drawing.Point(80, 11);
            this.ckb検索入金日.Name = "ckb検索入金日";
            this.ckb検索入金日.Size = new System.Drawing.Size(112, 16);
            this.ckb検索入金日.TabIndex = 32;
            this.ckb検索入金日.Text = "入金日で絞り込む";
            this.ckb検索入金日.UseVisualStyleBackColor = true;
            this.ckb検索入金日.CheckedChanged += new System.EventHandler(this.ckb検索入金日_CheckedChanged);
            // 
            // lbl検索入金年月日範囲
            // 
            this.lbl検索入金年月日範囲.AutoSize = true;
            this.lbl検索入金年月日範囲.Location = new System.Drawing.Point(329, 12);
            this.lbl検索入金年月日範囲.Name = "lbl検索入金年月日範囲";
            this.lbl検索入金年月日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl検索入金年月日範囲.TabIndex = 31;
            this.lbl検索入金年月日範囲.Text = "～";
            // 
            // dtp入金日TO
            // 
            this.dtp入金日TO.Location = new System.Drawing.Point(352, 8);
            this.dtp入金日TO.Name = "dtp入金日TO";
            this.dtp入金日TO.Size = new System.Drawing.Size(125, 19);
            this.dtp入金日TO.TabIndex = 30;
            // 
            // dtp入金日FROM
            // 
            this.dtp入金日FROM.Location = new System.Drawing.Point(198, 8);
            this.dtp入金日FROM.Name = "dtp入金日FROM";
            this.dtp入金日FROM.Size = new System.Drawing.Size(125, 19);
            this.dtp入金日FROM.TabIndex = 29;
            // 
            // ctlExpKagonou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckb検索入金日);
            this.Controls.Add(this.lbl検索入金年月日範囲);
            this.Controls.Add(this.dtp入金日TO);
            this.Controls.Add(this.dtp入金日FROM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnエクスポート);
            this.Controls.Add(this.dgv過誤納リスト);
            this.Controls.Add(this.btn検索);
            this.Name = "ctlExpKagonou";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlExpKagonou_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv過誤納リスト)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn検索;
        private Utility.DataGridViewExpKagonou dgv過誤納リスト;
        private System.Windows.Forms.Button btnエクスポート;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckb検索入金日;
        private System.Windows.Forms.Label lbl検索入金年月日範囲;
        private System.Windows.Forms.DateTimePicker dtp入金日TO;
        private System.Windows.Forms.DateTimePicker dtp入金日FROM;
    }
}
