namespace ctlExpNyukinYotei
{
    partial class ctlExpNyukinYotei
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn検索 = new System.Windows.Forms.Button();
            this.btnエクスポート = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ckb検索入金予定日 = new System.Windows.Forms.CheckBox();
            this.lbl検索入金予定年月日範囲 = new System.Windows.Forms.Label();
            this.dtp入金予定日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp入金予定日FROM = new System.Windows.Forms.DateTimePicker();
            this.dgv入金予定リスト = new Utility.DataGridViewExpNyukinYotei();
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金予定リスト)).BeginInit();
            this.SuspendLayout();
            // 
            // btn検索
            // 
            this.btn検索.Location = new System.Drawing.Point(610, 7);
            this.btn検索.Name = "btn検索";
            this.btn検索.Size = new System.Drawing.Size(75, 23);
            this.btn検索.TabIndex = 13;
            this.btn検索.Text = "検索";
            this.btn検索.UseVisualStyleBackColor = true;
            this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
            // 
            // btnエクスポート
            // 
            this.btnエクスポート.Location = new System.Drawing.Point(691, 7);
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
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "入金予定リスト";
            // 
            // ckb検索入金予定日
            // 
            this.ckb検索入金予定日.AutoSize = true;
            this.ckb検索入金予定日.Location = new System.Drawing.Point(93, 11);
            this.ckb検索入金予定日.Name = "ckb検索入金予定日";
            this.ckb検索入金予定日.Size = new System.Drawing.Size(136, 16);
            this.ckb検索入金予定日.TabIndex = 32;
            this.ckb検索入金予定日.Text = "入金予定日で絞り込む";
            this.ckb検索入金予定日.UseVisualStyleBackColor = true;
            this.ckb検索入金予定日.CheckedChanged += new System.EventHandler(this.ckb検索入金予定日_CheckedChanged);
            // 
            // lbl検索入金予定年月日範囲
            // 
            this.lbl検索入金予定年月日範囲.AutoSize = true;
            this.lbl検索入金予定年月日範囲.Location = new System.Drawing.Point(366, 12);
            this.lbl検索入金予定年月日範囲.Name = "lbl検索入金予定年月日範囲";
            this.lbl検索入金予定年月日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl検索入金予定年月日範囲.TabIndex = 31;
            this.lbl検索入金予定年月日範囲.Text = "～";
            // 
            // dtp入金予定日TO
            // 
            this.dtp入金予定日TO.Location = new System.Drawing.Point(389, 8);
            this.dtp入金予定日TO.Name = "dtp入金予定日TO";
            this.dtp入金予定日TO.Size = new System.Drawing.Size(125, 19);
            this.dtp入金予定日TO.TabIndex = 30;
            // 
            // dtp入金予定日FROM
            // 
            this.dtp入金予定日FROM.Location = new System.Drawing.Point(235, 8);
            this.dtp入金予定日FROM.Name = "dtp入金予定日FROM";
            this.dtp入金予定日FROM.Size = new System.Drawing.Size(125, 19);
            this.dtp入金予定日FROM.TabIndex = 29;
            // 
            // dgv入金予定リスト
            // 
            this.dgv入金予定リスト.AllowUserToAddRows = false;
            this.dgv入金予定リスト.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv入金予定リスト.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv入金予定リスト.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv入金予定リスト.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv入金予定リスト.Location = new System.Drawing.Point(5, 37);
            this.dgv入金予定リスト.Name = "dgv入金予定リスト";
            this.dgv入金予定リスト.ReadOnly = true;
            this.dgv入金予定リスト.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv入金予定リスト.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv入金予定リスト.RowTemplate.Height = 21;
            this.dgv入金予定リスト.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv入金予定リスト.Size = new System.Drawing.Size(761, 275);
            this.dgv入金予定リスト.TabIndex = 7;
            // 
            // ctlExpNyukinYotei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckb検索入金予定日);
            this.Controls.Add(this.lbl検索入金予定年月日範囲);
            this.Controls.Add(this.dtp入金予定日TO);
            this.Controls.Add(this.dtp入金予定日FROM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnエクスポート);
            this.Controls.Add(this.dgv入金予定リスト);
            this.Controls.Add(this.btn検索);
            this.Name = "ctlExpNyukinYotei";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlExpNyukinYotei_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金予定リスト)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn検索;
        private Utility.DataGridViewExpNyukinYotei dgv入金予定リスト;
        private System.Windows.Forms.Button btnエクスポート;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckb検索入金予定日;
        private System.Windows.Forms.Label lbl検索入金予定年月日範囲;
        private System.Windows.Forms.DateTimePicker dtp入金予定日TO;
        private System.Windows.Forms.DateTimePicker dtp入金予定日FROM;
    }
}
