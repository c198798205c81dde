namespace ctlImpBanking
{
    partial class ctlImpBanking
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
            this.label2 = new System.Windows.Forms.Label();
            this.cmb入金口座 = new System.Windows.Forms.ComboBox();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btnクリア = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btn銀行CSV読込 = new System.Windows.Forms.Button();
            this.btnCSV関連付け = new System.Windows.Forms.Button();
            this.btn照合 = new System.Windows.Forms.Button();
            this.btn照合入金先 = new System.Windows.Forms.Button();
            this.dgvNETバンキング = new Utility.DataGridViewImpBanking();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnヘルプ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNETバンキング)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "現預金口座";
            // 
            // cmb入金口座
            // 
            this.cmb入金口座.FormattingEnabled = true;
            this.cmb入金口座.Location = new System.Drawing.Point(76, 32);
            this.cmb入金口座.Name = "cmb入金口座";
            this.cmb入金口座.Size = new System.Drawing.Size(229, 20);
            this.cmb入金口座.TabIndex = 4;
            this.cmb入金口座.SelectedIndexChanged += new System.EventHandler(this.cmb入金口座_SelectedIndexChanged);
            // 
            // btn登録
            // 
            this.btn登録.AutoSize = true;
            this.btn登録.Location = new System.Drawing.Point(5, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(85, 23);
            this.btn登録.TabIndex = 6;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btnクリア
            // 
            this.btnクリア.Location = new System.Drawing.Point(96, 291);
            this.btnクリア.Name = "btnクリア";
            this.btnクリア.Size = new System.Drawing.Size(75, 23);
            this.btnクリア.TabIndex = 7;
            this.btnクリア.Text = "クリア";
            this.btnクリア.UseVisualStyleBackColor = true;
            this.btnクリア.Click += new System.EventHandler(this.btnクリア_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(3, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "NETバンキング入金";
            // 
            // btn銀行CSV読込
            // 
            this.btn銀行CSV読込.Location = new System.Drawing.Point(311, 30);
            this.btn銀行CSV読込.Name = "btn銀行CSV読込";
            this.btn銀行CSV読込.Size = new System.Drawing.Size(85, 23);
            this.btn銀行CSV読込.TabIndex = 32;
            this.btn銀行CSV読込.Text = "データ読込";
            this.btn銀行CSV読込.UseVisualStyleBackColor = true;
            this.btn銀行CSV読込.Click += new System.EventHandler(this.btn銀行CSV読込_Click);
            // 
            // btnCSV関連付け
            // 
            this.btnCSV関連付け.Location = new System.Drawing.Point(402, 30);
            this.btnCSV関連付け.Name = "btnCSV関連付け";
            this.btnCSV関連付け.Size = new System.Drawing.Size(91, 23);
            this.btnCSV関連付け.TabIndex = 31;
            this.btnCSV関連付け.Text = "データ関連付け";
            this.btnCSV関連付け.UseVisualStyleBackColor = true;
            this.btnCSV関連付け.Click += new System.EventHandler(this.btnCSV関連付け_Click);
            // 
            // btn照合
            // 
            this.btn照合.AutoSize = true;
            this.btn照合.Location = new System.Drawing.Point(838, 30);
            this.btn照合.Name = "btn照合";
            this.btn照合.Size = new System.Drawing.Size(121, 23);
            this.btn照合.TabIndex = 34;
            this.btn照合.Text = "顧客管理番号で照合";
            this.btn照合.UseVisualStyleBackColor = true;
            this.btn照合.Click += new System.EventHandler(this.btn照合_Click);
            // 
            // btn照合入金先
            // 
            this.btn照合入金先.AutoSize = true;
            this.btn照合入金先.Location = new System.Drawing.Point(711, 30);
            this.btn照合入金先.Name = "btn照合入金先";
            this.btn照合入金先.Size = new System.Drawing.Size(121, 23);
            this.btn照合入金先.TabIndex = 35;
            this.btn照合入金先.Text = "入金先で照合";
            this.btn照合入金先.UseVisualStyleBackColor = true;
            this.btn照合入金先.Click += new System.EventHandler(this.btn照合入金先_Click);
            // 
            // dgvNETバンキング
            // 
            this.dgvNETバンキング.AllowUserToAddRows = false;
            this.dgvNETバンキング.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvNETバンキング.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNETバンキング.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNETバンキング.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNETバンキング.Location = new System.Drawing.Point(5, 59);
            this.dgvNETバンキング.MultiSelect = false;
            this.dgvNETバンキング.Name = "dgvNETバンキング";
            this.dgvNETバンキング.RowHeadersWidth = 30;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvNETバンキング.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNETバンキング.RowTemplate.Height = 21;
            this.dgvNETバンキング.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNETバンキング.Size = new System.Drawing.Size(954, 226);
            this.dgvNETバンキング.TabIndex = 23;
            this.dgvNETバンキング.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvNETバンキング_CellPainting);
            this.dgvNETバンキング.CellErrorTextNeeded += new System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler(this.dgvNETバンキング_CellErrorTextNeeded);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(499, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(197, 50);
            this.richTextBox1.TabIndex = 36;
            this.richTextBox1.Text = "ユニーク名称が表示されていない場合は、表示させたい行を選択して\n“入金先で照合”ボタンを押して選択してください。\n入金先の名称でユニークにならない場合は、顧客管理番号を入力して\n“顧客管理番号で照合”ボタンを押して選択してください。";
            this.richTextBox1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(317, 296);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(565, 12);
            this.label4.TabIndex = 81;
            this.label4.Text = "データ読込みで入金日や入金額にエラーが表示された場合は、元のデータを修正してから再度データを読込んでください。";
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.AutoSize = true;
            this.btnヘルプ.BackColor = System.Drawing.SystemColors.Control;
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(948, 293);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 82;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.UseVisualStyleBackColor = false;
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // ctlImpBanking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnヘルプ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btn照合入金先);
            this.Controls.Add(this.btn照合);
            this.Controls.Add(this.dgvNETバンキング);
            this.Controls.Add(this.btn銀行CSV読込);
            this.Controls.Add(this.btnCSV関連付け);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnクリア);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.cmb入金口座);
            this.Controls.Add(this.label2);
            this.Name = "ctlImpBanking";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNETバンキング)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb入金口座;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.Button btnクリア;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn銀行CSV読込;
        private System.Windows.Forms.Button btnCSV関連付け;
        private Utility.DataGridViewImpBanking dgvNETバンキング;
        private System.Windows.Forms.Button btn照合;
        private System.Windows.Forms.Button btn照合入金先;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnヘルプ;
    }
}
