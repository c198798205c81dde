namespace ctlFurikae
{
    partial class ctlFurikae
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl振替元;
        private System.Windows.Forms.ComboBox cmb振替元;
        private System.Windows.Forms.Label lbl振替先;
        private System.Windows.Forms.ComboBox cmb振替先;
        private System.Windows.Forms.Label lbl部門;
        private System.Windows.Forms.ComboBox cmb部門;
        private System.Windows.Forms.Button btnCSV関連付け;
        private System.Windows.Forms.Button btnデータ読込;
        private System.Windows.Forms.Button btn事前準備;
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
            this.lbl振替元 = new System.Windows.Forms.Label();
            this.cmb振替元 = new System.Windows.Forms.ComboBox();
            this.lbl振替先 = new System.Windows.Forms.Label();
            this.cmb振替先 = new System.Windows.Forms.ComboBox();
            this.lbl部門 = new System.Windows.Forms.Label();
            this.cmb部門 = new System.Windows.Forms.ComboBox();
            this.btnCSV関連付け = new System.Windows.Forms.Button();
            this.btnデータ読込 = new System.Windows.Forms.Button();
            this.btn事前準備 = new System.Windows.Forms.Button();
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
            this.label1.Text = "振替仕訳（定型）";
            // 
            // lbl振替元 / cmb振替元
            // 
            this.lbl振替元.AutoSize = true;
            this.lbl振替元.Location = new System.Drawing.Point(5, 36);
            this.lbl振替元.Name = "lbl振替元";
            this.lbl振替元.Text = "振替元";
            this.cmb振替元.Location = new System.Drawing.Point(50, 33);
            this.cmb振替元.Name = "cmb振替元";
            this.cmb振替元.Size = new System.Drawing.Size(150, 20);
            this.cmb振替元.TabIndex = 0;
            this.cmb振替元.SelectedIndexChanged += new System.EventHandler(this.cmb振替元_SelectedIndexChanged);
            // 
            // lbl振替先 / cmb振替先
            // 
            this.lbl振替先.AutoSize = true;
            this.lbl振替先.Location = new System.Drawing.Point(210, 36);
            this.lbl振替先.Name = "lbl振替先";
            this.lbl振替先.Text = "振替先";
            this.cmb振替先.Location = new System.Drawing.Point(255, 33);
            this.cmb振替先.Name = "cmb振替先";
            this.cmb振替先.Size = new System.Drawing.Size(150, 20);
            this.cmb振替先.TabIndex = 1;
            // 
            // lbl部門 / cmb部門
            // 
            this.lbl部門.AutoSize = true;
            this.lbl部門.Location = new System.Drawing.Point(415, 36);
            this.lbl部門.Name = "lbl部門";
            this.lbl部門.Text = "部門";
            this.cmb部門.Location = new System.Drawing.Point(450, 33);
            this.cmb部門.Name = "cmb部門";
            this.cmb部門.Size = new System.Drawing.Size(120, 20);
            this.cmb部門.TabIndex = 2;
            // 
            // btnCSV関連付け
            // 
            this.btnCSV関連付け.AutoSize = true;
            this.btnCSV関連付け.Location = new System.Drawing.Point(580, 31);
            this.btnCSV関連付け.Name = "btnCSV関連付け";
            this.btnCSV関連付け.Size = new System.Drawing.Size(89, 23);
            this.btnCSV関連付け.TabIndex = 3;
            this.btnCSV関連付け.Text = "データ関連付け";
            this.btnCSV関連付け.Click += new System.EventHandler(this.btnCSV関連付け_Click);
            // 
            // btnデータ読込
            // 
            this.btnデータ読込.AutoSize = true;
            this.btnデータ読込.Location = new System.Drawing.Point(675, 31);
            this.btnデータ読込.Name = "btnデータ読込";
            this.btnデータ読込.Size = new System.Drawing.Size(89, 23);
            this.btnデータ読込.TabIndex = 4;
            this.btnデータ読込.Text = "データ読込み";
            this.btnデータ読込.Click += new System.EventHandler(this.btnデータ読込_Click);
            // 
            // btn事前準備
            // 
            this.btn事前準備.Location = new System.Drawing.Point(894, 31);
            this.btn事前準備.Name = "btn事前準備";
            this.btn事前準備.Size = new System.Drawing.Size(75, 23);
            this.btn事前準備.TabIndex = 5;
            this.btn事前準備.Text = "事前準備";
            this.btn事前準備.Click += new System.EventHandler(this.btn事前準備_Click);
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
                this.label1, this.lbl振替元, this.cmb振替元, this.lbl振替先, this.cmb振替先, this.lbl部門,
                this.cmb部門, this.btnCSV関連付け, this.btnデータ読込, this.btn事前準備, this.dgv振替仕訳,
                this.btnクリア, this.btn仕訳, this.btnヘルプ });
            this.Name = "ctlFurikae";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv振替仕訳)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
