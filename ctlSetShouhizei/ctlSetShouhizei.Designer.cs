namespace ctlSetShouhizei
{
    partial class ctlSetShouhizei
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn挿入 = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.dgv消費税率 = new Utility.DataGridViewNyukinshori();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv消費税率)).BeginInit();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(311, 220);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 8;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(230, 220);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 7;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(392, 220);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 9;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "消費税率";
            // 
            // btn挿入
            // 
            this.btn挿入.AutoSize = true;
            this.btn挿入.Location = new System.Drawing.Point(95, 220);
            this.btn挿入.Name = "btn挿入";
            this.btn挿入.Size = new System.Drawing.Size(106, 22);
            this.btn挿入.TabIndex = 25;
            this.btn挿入.Text = "選択行の上に挿入";
            this.btn挿入.UseVisualStyleBackColor = true;
            this.btn挿入.Click += new System.EventHandler(this.btn挿入_Click);
            // 
            // btn削除
            // 
            this.btn削除.AutoSize = true;
            this.btn削除.Location = new System.Drawing.Point(5, 220);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(84, 22);
            this.btn削除.TabIndex = 24;
            this.btn削除.Text = "選択行を削除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // dgv消費税率
            // 
            this.dgv消費税率.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv消費税率.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv消費税率.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv消費税率.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv消費税率.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv消費税率.Location = new System.Drawing.Point(5, 95);
            this.dgv消費税率.MultiSelect = false;
            this.dgv消費税率.Name = "dgv消費税率";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv消費税率.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv消費税率.RowHeadersWidth = 25;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgv消費税率.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv消費税率.RowTemplate.Height = 21;
            this.dgv消費税率.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv消費税率.Size = new System.Drawing.Size(208, 106);
            this.dgv消費税率.TabIndex = 26;
            this.dgv消費税率.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv消費税率_CellValidated);
            this.dgv消費税率.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv消費税率_RowLeave);
            this.dgv消費税率.CellErrorTextNeeded += new System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler(this.dgv消費税率_CellErrorTextNeeded);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(357, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "税金額は金額×(税率／(100＋税率))で計算し、端数は切捨てられます。";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(621, 12);
            this.label3.TabIndex = 34;
            this.label3.Text = "弥生会計の仕訳インポートデータを作成するときに消費税金額を自動計算するための、消費税率と適用開始年月日を設定します。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(436, 12);
            this.label4.TabIndex = 36;
            this.label4.Text = "弥生会計の仕訳インポートデータ作成機能を使用しない場合は、設定の必要はありません。";
            // 
            // ctlSetShouhizei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn挿入);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.dgv消費税率);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.btn登録);
            this.Name = "ctlSetShouhizei";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlSetShouhizei_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv消費税率)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btnキャンセル;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn挿入;
        private System.Windows.Forms.Button btn削除;
        private Utility.DataGridViewNyukinshori dgv消費税率;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
