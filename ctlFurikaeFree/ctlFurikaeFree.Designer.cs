namespace ctlFurikaeFree
{
    partial class ctlFurikaeFree
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCSV関連付け名称;
        private System.Windows.Forms.ComboBox cmbCSV関連付け名称;
        private System.Windows.Forms.Button btnCSV関連付け;
        private System.Windows.Forms.Button btnデータ読込;
        private System.Windows.Forms.DataGridView dgv振替仕訳;
        private System.Windows.Forms.Button btnクリア;
        private System.Windows.Forms.Button btn仕訳;
        private System.Windows.Forms.Button btnヘルプ;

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
            this.label1 = new System.Windows.Forms.Label();
            this.lblCSV関連付け名称 = new System.Windows.Forms.Label();
            this.cmbCSV関連付け名称 = new System.Windows.Forms.ComboBox();
            this.btnCSV関連付け = new System.Windows.Forms.Button();
            this.btnデータ読込 = new System.Windows.Forms.Button();
            this.dgv振替仕訳 = new System.Windows.Forms.DataGridView();
            this.btnクリア = new System.Windows.Forms.Button();
            this.btn仕訳 = new System.Windows.Forms.Button();
            this.btnヘルプ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv振替仕訳)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Text = "振分仕訳（フリー）";
            // 
            // lblCSV関連付け名称 / cmbCSV関連付け名称
            // 
            this.lblCSV関連付け名称.AutoSize = true;
            this.lblCSV関連付け名称.Location = new System.Drawing.Point(5, 36);
            this.lblCSV関連付け名称.Name = "lblCSV関連付け名称";
            this.lblCSV関連付け名称.Text = "CSV関連付け名称";
            this.cmbCSV関連付け名称.Location = new System.Drawing.Point(100, 33);
            this.cmbCSV関連付け名称.Name = "cmbCSV関連付け名称";
            this.cmbCSV関連付け名称.Size = new System.Drawing.Size(150, 20);
            this.cmbCSV関連付け名称.TabIndex = 0;
            this.cmbCSV関連付け名称.SelectedIndexChanged += new System.EventHandler(this.cmbCSV関連付け名称_SelectedIndexChanged);
            // 
            // 
            // 
            // 
            // 
            // btnCSV関連付け
            // 
            this.btnCSV関連付け.AutoSize = true;
            this.btnCSV関連付け.Location = new System.Drawing.Point(260, 31);
            this.btnCSV関連付け.Name = "btnCSV関連付け";
            this.btnCSV関連付け.Size = new System.Drawing.Size(89, 23);
            this.btnCSV関連付け.TabIndex = 3;
            this.btnCSV関連付け.Text = "データ関連付け";
            this.btnCSV関連付け.Click += new System.EventHandler(this.btnCSV関連付け_Click);
            // 
            // btnデータ読込
            // 
            this.btnデータ読込.AutoSize = true;
            this.btnデータ読込.Location = new System.Drawing.Point(355, 31);
            this.btnデータ読込.Name = "btnデータ読込";
            this.btnデータ読込.Size = new System.Drawing.Size(89, 23);
            this.btnデータ読込.TabIndex = 4;
            this.btnデータ読込.Text = "データ読込み";
            this.btnデータ読込.Click += new System.EventHandler(this.btnデータ読込_Click);
            // 
            // 
            // 
            // dgv振替仕訳
            // 
            this.dgv振替仕訳.AllowUserToAddRows = false;
            this.dgv振替仕訳.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv振替仕訳.Location = new System.Drawing.Point(5, 60);
            this.dgv振替仕訳.Name = "dgv振替仕訳";
            this.dgv振替仕訳.RowHeadersWidth = 30;
            this.dgv振替仕訳.RowTemplate.Height = 21;
            this.dgv振替仕訳.Size = new System.Drawing.Size(964, 225);
            this.dgv振替仕訳.TabIndex = 6;
            this.dgv振替仕訳.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv振替仕訳_DataError);
            // 
            // btnクリア
            // 
            this.btnクリア.Location = new System.Drawing.Point(5, 291);
            this.btnクリア.Name = "btnクリア";
            this.btnクリア.Size = new System.Drawing.Size(75, 23);
            this.btnクリア.TabIndex = 7;
            this.btnクリア.Text = "クリア";
            this.btnクリア.Click += new System.EventHandler(this.btnクリア_Click);
            // 
            // btn仕訳
            // 
            this.btn仕訳.AutoSize = true;
            this.btn仕訳.Location = new System.Drawing.Point(790, 291);
            this.btn仕訳.Name = "btn仕訳";
            this.btn仕訳.Size = new System.Drawing.Size(120, 23);
            this.btn仕訳.TabIndex = 8;
            this.btn仕訳.Text = "仕訳エクスポート";
            this.btn仕訳.Click += new System.EventHandler(this.btn仕訳_Click);
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(948, 291);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 9;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // ctlFurikae
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.lblCSV関連付け名称, this.cmbCSV関連付け名称, this.btnCSV関連付け,
                this.btnデータ読込, this.dgv振替仕訳, this.btnクリア, this.btn仕訳, this.btnヘルプ });
            this.Name = "ctlFurikaeFree";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv振替仕訳)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
