namespace ctlImpBanking
{
    partial class formSetKanriNo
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.dgvCSV関連付け = new Utility.DataGridViewCommon();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btn照合 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSV関連付け)).BeginInit();
            this.SuspendLayout();
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(442, 345);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 7;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // dgvCSV関連付け
            // 
            this.dgvCSV関連付け.AllowUserToAddRows = false;
            this.dgvCSV関連付け.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvCSV関連付け.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCSV関連付け.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCSV関連付け.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCSV関連付け.Location = new System.Drawing.Point(12, 58);
            this.dgvCSV関連付け.MultiSelect = false;
            this.dgvCSV関連付け.Name = "dgvCSV関連付け";
            this.dgvCSV関連付け.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvCSV関連付け.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCSV関連付け.RowTemplate.Height = 21;
            this.dgvCSV関連付け.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCSV関連付け.Size = new System.Drawing.Size(505, 281);
            this.dgvCSV関連付け.TabIndex = 0;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(365, 40);
            this.richTextBox1.TabIndex = 33;
            this.richTextBox1.Text = "入力された管理番号に一致するユニーク名称は、複数存在します。\n該当するユニーク名称行のチェックボックスに、チェックをつけてください。";
            // 
            // btn照合
            // 
            this.btn照合.Location = new System.Drawing.Point(12, 345);
            this.btn照合.Name = "btn照合";
            this.btn照合.Size = new System.Drawing.Size(75, 23);
            this.btn照合.TabIndex = 34;
            this.btn照合.Text = "照合";
            this.btn照合.UseVisualStyleBackColor = true;
            this.btn照合.Click += new System.EventHandler(this.btn照合_Click);
            // 
            // formSetKanriNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 380);
            this.ControlBox = false;
            this.Controls.Add(this.btn照合);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.dgvCSV関連付け);
            this.Name = "formSetKanriNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ユニーク名称選択";
            this.Load += new System.EventHandler(this.formSetKanriNo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSV関連付け)).EndInit();
            this.ResumeLayout(false);

        }

        private Utility.DataGridViewCommon dgvCSV関連付け;
        private System.Windows.Forms.Button btn閉じる;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button btn照合;
    }
}
