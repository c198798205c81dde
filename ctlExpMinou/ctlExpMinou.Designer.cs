namespace ctlExpMinou
{
    partial class ctlExpMinou
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn検索 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb延滞 = new System.Windows.Forms.ComboBox();
            this.btnエクスポート = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ckb検索入金予定日 = new System.Windows.Forms.CheckBox();
            this.lbl検索入金予定年月日範囲 = new System.Windows.Forms.Label();
            this.dtp入金予定日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp入金予定日FROM = new System.Windows.Forms.DateTimePicker();
            this.dgv未納リスト = new Utility.DataGridViewExpMinou();
            ((System.ComponentModel.ISupportInitialize)(this.dgv未納リスト)).BeginInit();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(494, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "延滞";
            // 
            // cmb延滞
            // 
            this.cmb延滞.FormattingEnabled = true;
            this.cmb延滞.Location = new System.Drawing.Point(529, 8);
            this.cmb延滞.Name = "cmb延滞";
            this.cmb延滞.Size = new System.Drawing.Size(128, 20);
            this.cmb延滞.TabIndex = 12;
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
            this.label2.Size = new System.Drawing.Size(58, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "未納リスト";
            // 
            // ckb検索入金予定日
            // 
            this.ckb検索入金予定日.AutoSize = true;
            this.ckb検索入金予定日.Location = new System.Drawing.Point(67, 11);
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
            this.lbl検索入金予定年月日範囲.Location = new System.Drawing.Point(340, 12);
            this.lbl検索入金予定年月日範囲.Name = "lbl検索入金予定年月日範囲";
            this.lbl検索入金予定年月日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl検索入金予定年月日範囲.TabIndex = 31;
            this.lbl検索入金予定年月日範囲.Text = "～";
            // 
            // dtp入金予定日TO
            // 
            this.dtp入金予定日TO.Location = new System.Drawing.Point(363, 8);
            this.dtp入金予定日TO.Name = "dtp入金予定日TO";
            this.dtp入金予定日TO.Size = new System.Drawing.Size(125, 19);
            this.dtp入金予定日TO.TabIndex = 30;
            // 
            // dtp入金予定日FROM
            // 
            this.dtp入金予定日FROM.Location = new System.Drawing.Point(209, 8);
            this.dtp入金予定日FROM.Name = "dtp入金予定日FROM";
            this.dtp入金予定日FROM.Size = new System.Drawing.Size(125, 19);
            this.dtp入金予定日FROM.TabIndex = 29;
            // 
            // dgv未納リスト
            // 
            this.dgv未納リスト.AllowUserToAddRows = false;
            this.dgv未納リスト.AllowUserToDeleteRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv未納リスト.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgv未納リスト.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            defaultCellStyle.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv未納リスト.DefaultCellStyle = defaultCellStyle;
            this.dgv未納リスト.Location = new System.Drawing.Point(5, 37);
            this.dgv未納リスト.Name = "dgv未納リスト";
            this.dgv未納リスト.ReadOnly = true;
            this.dgv未納リスト.RowHeadersWidth = 25;
            rowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgv未納リスト.RowsDefaultCellStyle = rowsDefaultCellStyle;
            this.dgv未納リスト.RowTemplate.Height = 21;
            this.dgv未納リスト.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv未納リスト.Size = new System.Drawing.Size(850, 275);
            this.dgv未納リスト.TabIndex = 7;
            // 
            // ctlExpMinou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckb検索入金予定日);
            this.Controls.Add(this.lbl検索入金予定年月日範囲);
            this.Controls.Add(this.dtp入金予定日TO);
            this.Controls.Add(this.dtp入金予定日FROM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnエクスポート);
            this.Controls.Add(this.dgv未納リスト);
            this.Controls.Add(this.cmb延滞);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn検索);
            this.Name = "ctlExpMinou";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlExpMinou_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv未納リスト)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn検索;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb延滞;
        private Utility.DataGridViewExpMinou dgv未納リスト;
        private System.Windows.Forms.Button btnエクスポート;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckb検索入金予定日;
        private System.Windows.Forms.Label lbl検索入金予定年月日範囲;
        private System.Windows.Forms.DateTimePicker dtp入金予定日TO;
        private System.Windows.Forms.DateTimePicker dtp入金予定日FROM;
    }
}
