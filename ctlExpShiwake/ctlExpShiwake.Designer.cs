namespace ctlExpShiwake
{
    partial class ctlExpShiwake
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false です。</param>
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
            this.cmb対象月 = new System.Windows.Forms.ComboBox();
            this.cmb仕訳別 = new System.Windows.Forms.ComboBox();
            this.ctl検索 = new System.Windows.Forms.Button();
            this.lbl仕訳の別 = new System.Windows.Forms.Label();
            this.lbl対象月 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb弥生会計バージョン = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnエクスポート = new System.Windows.Forms.Button();
            this.dgv仕訳エクスポート = new Utility.DataGridViewExpShiwake();
            this.label3 = new System.Windows.Forms.Label();
            this.btnヘルプ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv仕訳エクスポート)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb対象月
            // 
            this.cmb対象月.FormattingEnabled = true;
            this.cmb対象月.Location = new System.Drawing.Point(374, 7);
            this.cmb対象月.Name = "cmb対象月";
            this.cmb対象月.Size = new System.Drawing.Size(46, 20);
            this.cmb対象月.TabIndex = 2;
            // 
            // cmb仕訳別
            // 
            this.cmb仕訳別.FormattingEnabled = true;
            this.cmb仕訳別.Location = new System.Drawing.Point(216, 7);
            this.cmb仕訳別.Name = "cmb仕訳別";
            this.cmb仕訳別.Size = new System.Drawing.Size(111, 20);
            this.cmb仕訳別.TabIndex = 1;
            // 
            // ctl検索
            // 
            this.ctl検索.Location = new System.Drawing.Point(443, 6);
            this.ctl検索.Name = "ctl検索";
            this.ctl検索.Size = new System.Drawing.Size(75, 23);
            this.ctl検索.TabIndex = 4;
            this.ctl検索.Text = "検索";
            this.ctl検索.UseVisualStyleBackColor = true;
            this.ctl検索.Click += new System.EventHandler(this.ctl検索_Click);
            // 
            // lbl仕訳の別
            // 
            this.lbl仕訳の別.AutoSize = true;
            this.lbl仕訳の別.Location = new System.Drawing.Point(160, 11);
            this.lbl仕訳の別.Name = "lbl仕訳の別";
            this.lbl仕訳の別.Size = new System.Drawing.Size(53, 12);
            this.lbl仕訳の別.TabIndex = 5;
            this.lbl仕訳の別.Text = "作成仕訳";
            // 
            // lbl対象月
            // 
            this.lbl対象月.AutoSize = true;
            this.lbl対象月.Location = new System.Drawing.Point(333, 11);
            this.lbl対象月.Name = "lbl対象月";
            this.lbl対象月.Size = new System.Drawing.Size(41, 12);
            this.lbl対象月.TabIndex = 6;
            this.lbl対象月.Text = "対象月";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(420, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "月";
            // 
            // cmb弥生会計バージョン
            // 
            this.cmb弥生会計バージョン.FormattingEnabled = true;
            this.cmb弥生会計バージョン.Location = new System.Drawing.Point(758, 7);
            this.cmb弥生会計バージョン.Name = "cmb弥生会計バージョン";
            this.cmb弥生会計バージョン.Size = new System.Drawing.Size(121, 20);
            this.cmb弥生会計バージョン.TabIndex = 3;
            this.cmb弥生会計バージョン.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(660, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "弥生会計バージョン";
            this.label2.Visible = false;
            // 
            // btnエクスポート
            // 
            this.btnエクスポート.Location = new System.Drawing.Point(884, 6);
            this.btnエクスポート.Name = "btnエクスポート";
            this.btnエクスポート.Size = new System.Drawing.Size(75, 23);
            this.btnエクスポート.TabIndex = 5;
            this.btnエクスポート.Text = "エクスポート";
            this.btnエクスポート.UseVisualStyleBackColor = true;
            this.btnエクスポート.Click += new System.EventHandler(this.btnエクスポート_Click);
            // 
            // dgv仕訳エクスポート
            // 
            this.dgv仕訳エクスポート.AllowUserToAddRows = false;
            this.dgv仕訳エクスポート.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv仕訳エクスポート.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv仕訳エクスポート.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv仕訳エクスポート.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv仕訳エクスポート.Location = new System.Drawing.Point(5, 35);
            this.dgv仕訳エクスポート.Name = "dgv仕訳エクスポート";
            this.dgv仕訳エクスポート.ReadOnly = true;
            this.dgv仕訳エクスポート.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv仕訳エクスポート.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv仕訳エクスポート.RowTemplate.Height = 21;
            this.dgv仕訳エクスポート.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv仕訳エクスポート.Size = new System.Drawing.Size(954, 257);
            this.dgv仕訳エクスポート.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(3, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "仕訳エクスポート";
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.AutoSize = true;
            this.btnヘルプ.BackColor = System.Drawing.SystemColors.Control;
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(948, 293);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 30;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.UseVisualStyleBackColor = false;
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // ctlExpShiwake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnヘルプ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnエクスポート);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb弥生会計バージョン);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl対象月);
            this.Controls.Add(this.lbl仕訳の別);
            this.Controls.Add(this.ctl検索);
            this.Controls.Add(this.dgv仕訳エクスポート);
            this.Controls.Add(this.cmb仕訳別);
            this.Controls.Add(this.cmb対象月);
            this.Name = "ctlExpShiwake";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlExpShiwake_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv仕訳エクスポート)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmb対象月;
        private System.Windows.Forms.ComboBox cmb仕訳別;
        private Utility.DataGridViewExpShiwake dgv仕訳エクスポート;
        private System.Windows.Forms.Button ctl検索;
        private System.Windows.Forms.Label lbl仕訳の別;
        private System.Windows.Forms.Label lbl対象月;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb弥生会計バージョン;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnエクスポート;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnヘルプ;

    }
}
