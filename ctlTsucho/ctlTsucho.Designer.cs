namespace ctlTsucho
{
    partial class ctlTsucho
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

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb入金口座 = new System.Windows.Forms.ComboBox();
            this.btn通帳情報 = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.btn挿入 = new System.Windows.Forms.Button();
            this.btn入金実績取込 = new System.Windows.Forms.Button();
            this.btnファイルに保存 = new System.Windows.Forms.Button();
            this.btn仕訳 = new System.Windows.Forms.Button();
            this.btnファイルを開く = new System.Windows.Forms.Button();
            this.btnクリア = new System.Windows.Forms.Button();
            this.lbl開始頁 = new System.Windows.Forms.Label();
            this.txb開始頁 = new System.Windows.Forms.TextBox();
            this.txb開始行 = new System.Windows.Forms.TextBox();
            this.lbl開始行 = new System.Windows.Forms.Label();
            this.txb頁内行数 = new System.Windows.Forms.TextBox();
            this.lbl頁内行数 = new System.Windows.Forms.Label();
            this.lbl繰越残高 = new System.Windows.Forms.Label();
            this.lbl入力モード = new System.Windows.Forms.Label();
            this.ckb入出金日 = new System.Windows.Forms.CheckBox();
            this.ckb入金 = new System.Windows.Forms.CheckBox();
            this.ckb出金 = new System.Windows.Forms.CheckBox();
            this.lbl入金実績日 = new System.Windows.Forms.Label();
            this.dtp検索入金実績年月日 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txb繰越残高 = new ctlKingakuText.ctlKingakuTextBox();
            this.btnCSV関連付け = new System.Windows.Forms.Button();
            this.btn銀行CSV読込 = new System.Windows.Forms.Button();
            this.btnヘルプ = new System.Windows.Forms.Button();
            this.lbl部門 = new System.Windows.Forms.Label();
            this.cmb部門 = new System.Windows.Forms.ComboBox();
            this.dgv通帳 = new Utility.DataGridViewTsucho();
            this.btn事前準備 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv通帳)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "現預金口座";
            // 
            // cmb入金口座
            // 
            this.cmb入金口座.FormattingEnabled = true;
            this.cmb入金口座.Location = new System.Drawing.Point(171, 6);
            this.cmb入金口座.Name = "cmb入金口座";
            this.cmb入金口座.Size = new System.Drawing.Size(307, 20);
            this.cmb入金口座.TabIndex = 0;
            this.cmb入金口座.SelectedIndexChanged += new System.EventHandler(this.cmb入金口座_SelectedIndexChanged);
            // 
            // btn通帳情報
            // 
            this.btn通帳情報.Location = new System.Drawing.Point(894, 28);
            this.btn通帳情報.Name = "btn通帳情報";
            this.btn通帳情報.Size = new System.Drawing.Size(75, 23);
            this.btn通帳情報.TabIndex = 18;
            this.btn通帳情報.Text = "残高表示";
            this.btn通帳情報.UseVisualStyleBackColor = true;
            this.btn通帳情報.Click += new System.EventHandler(this.btn通帳情報_Click);
            // 
            // btn削除
            // 
            this.btn削除.Location = new System.Drawing.Point(5, 295);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(113, 23);
            this.btn削除.TabIndex = 8;
            this.btn削除.Text = "選択行を削除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // btn挿入
            // 
            this.btn挿入.Location = new System.Drawing.Point(124, 295);
            this.btn挿入.Name = "btn挿入";
            this.btn挿入.Size = new System.Drawing.Size(110, 23);
            this.btn挿入.TabIndex = 9;
            this.btn挿入.Text = "選択行の上に挿入";
            this.btn挿入.UseVisualStyleBackColor = true;
            this.btn挿入.Click += new System.EventHandler(this.btn挿入_Click);
            // 
            // btn入金実績取込
            // 
            this.btn入金実績取込.Location = new System.Drawing.Point(748, 295);
            this.btn入金実績取込.Name = "btn入金実績取込";
            this.btn入金実績取込.Size = new System.Drawing.Size(85, 23);
            this.btn入金実績取込.TabIndex = 14;
            this.btn入金実績取込.Text = "入金実績取込";
            this.btn入金実績取込.UseVisualStyleBackColor = true;
            this.btn入金実績取込.Visible = false;
            this.btn入金実績取込.Click += new System.EventHandler(this.btn入金実績取込_Click);
            // 
            // btnファイルに保存
            // 
            this.btnファイルに保存.Location = new System.Drawing.Point(342, 295);
            this.btnファイルに保存.Name = "btnファイルに保存";
            this.btnファイルに保存.Size = new System.Drawing.Size(75, 23);
            this.btnファイルに保存.TabIndex = 11;
            this.btnファイルに保存.Text = "ﾌｧｲﾙに保存";
            this.btnファイルに保存.UseVisualStyleBackColor = true;
            this.btnファイルに保存.Click += new System.EventHandler(this.btnファイルに保存_Click);
            // 
            // btn仕訳
            // 
            this.btn仕訳.Location = new System.Drawing.Point(442, 295);
            this.btn仕訳.Name = "btn仕訳";
            this.btn仕訳.Size = new System.Drawing.Size(75, 23);
            this.btn仕訳.TabIndex = 12;
            this.btn仕訳.Text = "仕訳";
            this.btn仕訳.UseVisualStyleBackColor = true;
            this.btn仕訳.Click += new System.EventHandler(this.btn仕訳_Click);
            // 
            // btnファイルを開く
            // 
            this.btnファイルを開く.Location = new System.Drawing.Point(261, 295);
            this.btnファイルを開く.Name = "btnファイルを開く";
            this.btnファイルを開く.Size = new System.Drawing.Size(75, 23);
            this.btnファイルを開く.TabIndex = 10;
            this.btnファイルを開く.Text = "ﾌｧｲﾙを開く";
            this.btnファイルを開く.UseVisualStyleBackColor = true;
            this.btnファイルを開く.Click += new System.EventHandler(this.btnファイルを開く_Click);
            // 
            // btnクリア
            // 
            this.btnクリア.Location = new System.Drawing.Point(858, 293);
            this.btnクリア.Name = "btnクリア";
            this.btnクリア.Size = new System.Drawing.Size(75, 23);
            this.btnクリア.TabIndex = 15;
            this.btnクリア.Text = "クリア";
            this.btnクリア.UseVisualStyleBackColor = true;
            this.btnクリア.Click += new System.EventHandler(this.btnクリア_Click);
            // 
            // lbl開始頁
            // 
            this.lbl開始頁.AutoSize = true;
            this.lbl開始頁.Location = new System.Drawing.Point(476, 33);
            this.lbl開始頁.Name = "lbl開始頁";
            this.lbl開始頁.Size = new System.Drawing.Size(41, 12);
            this.lbl開始頁.TabIndex = 16;
            this.lbl開始頁.Text = "開始頁";
            // 
            // txb開始頁
            // 
            this.txb開始頁.Location = new System.Drawing.Point(523, 30);
            this.txb開始頁.MaxLength = 2;
            this.txb開始頁.Name = "txb開始頁";
            this.txb開始頁.Size = new System.Drawing.Size(30, 19);
            this.txb開始頁.TabIndex = 4;
            this.txb開始頁.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb開始頁.TextChanged += new System.EventHandler(this.txb開始頁_TextChanged);
            this.txb開始頁.Leave += new System.EventHandler(this.txb開始頁_Leave);
            this.txb開始頁.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txb開始頁_KeyPress);
            // 
            // txb開始行
            // 
            this.txb開始行.Location = new System.Drawing.Point(614, 30);
            this.txb開始行.MaxLength = 2;
            this.txb開始行.Name = "txb開始行";
            this.txb開始行.Size = new System.Drawing.Size(30, 19);
            this.txb開始行.TabIndex = 5;
            this.txb開始行.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb開始行.TextChanged += new System.EventHandler(this.txb開始行_TextChanged);
            this.txb開始行.Leave += new System.EventHandler(this.txb開始行_Leave);
            this.txb開始行.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txb開始行_KeyPress);
            // 
            // lbl開始行
            // 
            this.lbl開始行.AutoSize = true;
            this.lbl開始行.Location = new System.Drawing.Point(567, 33);
            this.lbl開始行.Name = "lbl開始行";
            this.lbl開始行.Size = new System.Drawing.Size(41, 12);
            this.lbl開始行.TabIndex = 18;
            this.lbl開始行.Text = "開始行";
            // 
            // txb頁内行数
            // 
            this.txb頁内行数.Location = new System.Drawing.Point(715, 30);
            this.txb頁内行数.MaxLength = 2;
            this.txb頁内行数.Name = "txb頁内行数";
            this.txb頁内行数.Size = new System.Drawing.Size(30, 19);
            this.txb頁内行数.TabIndex = 6;
            this.txb頁内行数.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb頁内行数.TextChanged += new System.EventHandler(this.txb頁内行数_TextChanged);
            this.txb頁内行数.Leave += new System.EventHandler(this.txb頁内行数_Leave);
            this.txb頁内行数.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txb頁内行数_KeyPress);
            // 
            // lbl頁内行数
            // 
            this.lbl頁内行数.AutoSize = true;
            this.lbl頁内行数.Location = new System.Drawing.Point(656, 33);
            this.lbl頁内行数.Name = "lbl頁内行数";
            this.lbl頁内行数.Size = new System.Drawing.Size(53, 12);
            this.lbl頁内行数.TabIndex = 20;
            this.lbl頁内行数.Text = "頁内行数";
            // 
            // lbl繰越残高
            // 
            this.lbl繰越残高.AutoSize = true;
            this.lbl繰越残高.Location = new System.Drawing.Point(756, 33);
            this.lbl繰越残高.Name = "lbl繰越残高";
            this.lbl繰越残高.Size = new System.Drawing.Size(53, 12);
            this.lbl繰越残高.TabIndex = 22;
            this.lbl繰越残高.Text = "繰越残高";
            // 
            // lbl入力モード
            // 
            this.lbl入力モード.AutoSize = true;
            this.lbl入力モード.Location = new System.Drawing.Point(95, 33);
            this.lbl入力モード.Name = "lbl入力モード";
            this.lbl入力モード.Size = new System.Drawing.Size(152, 12);
            this.lbl入力モード.TabIndex = 24;
            this.lbl入力モード.Text = "入力モード(前と同じ値をセット)";
            // 
            // ckb入出金日
            // 
            this.ckb入出金日.AutoSize = true;
            this.ckb入出金日.Location = new System.Drawing.Point(253, 32);
            this.ckb入出金日.Name = "ckb入出金日";
            this.ckb入出金日.Size = new System.Drawing.Size(72, 16);
            this.ckb入出金日.TabIndex = 1;
            this.ckb入出金日.Text = "入出金日";
            this.ckb入出金日.UseVisualStyleBackColor = true;
            // 
            // ckb入金
            // 
            this.ckb入金.AutoSize = true;
            this.ckb入金.Location = new System.Drawing.Point(331, 32);
            this.ckb入金.Name = "ckb入金";
            this.ckb入金.Size = new System.Drawing.Size(48, 16);
            this.ckb入金.TabIndex = 2;
            this.ckb入金.Text = "入金";
            this.ckb入金.UseVisualStyleBackColor = true;
            // 
            // ckb出金
            // 
            this.ckb出金.AutoSize = true;
            this.ckb出金.Location = new System.Drawing.Point(385, 32);
            this.ckb出金.Name = "ckb出金";
            this.ckb出金.Size = new System.Drawing.Size(48, 16);
            this.ckb出金.TabIndex = 3;
            this.ckb出金.Text = "出金";
            this.ckb出金.UseVisualStyleBackColor = true;
            // 
            // lbl入金実績日
            // 
            this.lbl入金実績日.AutoSize = true;
            this.lbl入金実績日.Location = new System.Drawing.Point(546, 300);
            this.lbl入金実績日.Name = "lbl入金実績日";
            this.lbl入金実績日.Size = new System.Drawing.Size(65, 12);
            this.lbl入金実績日.TabIndex = 25;
            this.lbl入金実績日.Text = "入金実績日";
            this.lbl入金実績日.Visible = false;
            // 
            // dtp検索入金実績年月日
            // 
            this.dtp検索入金実績年月日.Location = new System.Drawing.Point(617, 297);
            this.dtp検索入金実績年月日.Name = "dtp検索入金実績年月日";
            this.dtp検索入金実績年月日.Size = new System.Drawing.Size(125, 19);
            this.dtp検索入金実績年月日.TabIndex = 13;
            this.dtp検索入金実績年月日.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(5, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "通帳入力";
            // 
            // txb繰越残高
            // 
            this.txb繰越残高.Location = new System.Drawing.Point(815, 30);
            this.txb繰越残高.MaxLength = 9;
            this.txb繰越残高.Name = "txb繰越残高";
            this.txb繰越残高.Size = new System.Drawing.Size(73, 19);
            this.txb繰越残高.TabIndex = 7;
            this.txb繰越残高.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb繰越残高.TextChanged += new System.EventHandler(this.txb繰越残高_TextChanged);
            this.txb繰越残高.Leave += new System.EventHandler(this.txb繰越残高_Leave);
            // 
            // btnCSV関連付け
            // 
            this.btnCSV関連付け.Location = new System.Drawing.Point(815, 4);
            this.btnCSV関連付け.Name = "btnCSV関連付け";
            this.btnCSV関連付け.Size = new System.Drawing.Size(95, 23);
            this.btnCSV関連付け.TabIndex = 27;
            this.btnCSV関連付け.Text = "データ関連付け";
            this.btnCSV関連付け.UseVisualStyleBackColor = true;
            this.btnCSV関連付け.Click += new System.EventHandler(this.btnCSV関連付け_Click);
            // 
            // btn銀行CSV読込
            // 
            this.btn銀行CSV読込.Location = new System.Drawing.Point(714, 4);
            this.btn銀行CSV読込.Name = "btn銀行CSV読込";
            this.btn銀行CSV読込.Size = new System.Drawing.Size(95, 23);
            this.btn銀行CSV読込.TabIndex = 28;
            this.btn銀行CSV読込.Text = "データ読込";
            this.btn銀行CSV読込.UseVisualStyleBackColor = true;
            this.btn銀行CSV読込.Click += new System.EventHandler(this.btn銀行CSV読込_Click);
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.AutoSize = true;
            this.btnヘルプ.BackColor = System.Drawing.SystemColors.Control;
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(948, 293);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 29;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.UseVisualStyleBackColor = false;
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // lbl部門
            // 
            this.lbl部門.AutoSize = true;
            this.lbl部門.Location = new System.Drawing.Point(553, 12);
            this.lbl部門.Name = "lbl部門";
            this.lbl部門.Size = new System.Drawing.Size(29, 12);
            this.lbl部門.TabIndex = 30;
            this.lbl部門.Text = "部門";
            // 
            // cmb部門
            // 
            this.cmb部門.FormattingEnabled = true;
            this.cmb部門.Location = new System.Drawing.Point(588, 6);
            this.cmb部門.Name = "cmb部門";
            this.cmb部門.Size = new System.Drawing.Size(117, 20);
            this.cmb部門.TabIndex = 31;
            // 
            // dgv通帳
            // 
            this.dgv通帳.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv通帳.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv通帳.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv通帳.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv通帳.Location = new System.Drawing.Point(5, 55);
            this.dgv通帳.MultiSelect = false;
            this.dgv通帳.Name = "dgv通帳";
            this.dgv通帳.RowHeadersWidth = 22;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv通帳.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv通帳.RowTemplate.Height = 21;
            this.dgv通帳.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv通帳.Size = new System.Drawing.Size(964, 235);
            this.dgv通帳.TabIndex = 16;
            this.dgv通帳.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv通帳_CellValidated);
            this.dgv通帳.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv通帳_RowLeave);
            this.dgv通帳.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgv通帳_RowsAdded);
            this.dgv通帳.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv通帳_CellEndEdit);
            this.dgv通帳.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv通帳_CellClick);
            this.dgv通帳.CellErrorTextNeeded += new System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler(this.dgv通帳_CellErrorTextNeeded);
            this.dgv通帳.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv通帳_EditingControlShowing);
            this.dgv通帳.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv通帳_DataError);
            this.dgv通帳.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv通帳_CellEnter);
            this.dgv通帳.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv通帳_RowsRemoved);
            this.dgv通帳.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv通帳_KeyUp);
            // 
            // btn事前準備
            // 
            this.btn事前準備.AutoSize = true;
            this.btn事前準備.Location = new System.Drawing.Point(484, 4);
            this.btn事前準備.Name = "btn事前準備";
            this.btn事前準備.Size = new System.Drawing.Size(63, 23);
            this.btn事前準備.TabIndex = 32;
            this.btn事前準備.Text = "事前準備";
            this.btn事前準備.UseVisualStyleBackColor = true;
            this.btn事前準備.Click += new System.EventHandler(this.btn事前準備_Click);
            // 
            // ctlTsucho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn事前準備);
            this.Controls.Add(this.cmb部門);
            this.Controls.Add(this.lbl部門);
            this.Controls.Add(this.btnヘルプ);
            this.Controls.Add(this.btn銀行CSV読込);
            this.Controls.Add(this.btnCSV関連付け);
            this.Controls.Add(this.txb繰越残高);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp検索入金実績年月日);
            this.Controls.Add(this.lbl入金実績日);
            this.Controls.Add(this.ckb出金);
            this.Controls.Add(this.ckb入金);
            this.Controls.Add(this.ckb入出金日);
            this.Controls.Add(this.lbl入力モード);
            this.Controls.Add(this.lbl繰越残高);
            this.Controls.Add(this.txb頁内行数);
            this.Controls.Add(this.lbl頁内行数);
            this.Controls.Add(this.txb開始行);
            this.Controls.Add(this.lbl開始行);
            this.Controls.Add(this.txb開始頁);
            this.Controls.Add(this.lbl開始頁);
            this.Controls.Add(this.btnクリア);
            this.Controls.Add(this.btn仕訳);
            this.Controls.Add(this.btnファイルに保存);
            this.Controls.Add(this.btn入金実績取込);
            this.Controls.Add(this.btnファイルを開く);
            this.Controls.Add(this.btn挿入);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.dgv通帳);
            this.Controls.Add(this.btn通帳情報);
            this.Controls.Add(this.cmb入金口座);
            this.Controls.Add(this.label1);
            this.Name = "ctlTsucho";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv通帳)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb入金口座;
        private System.Windows.Forms.Button btn通帳情報;
        private Utility.DataGridViewTsucho dgv通帳;
        private System.Windows.Forms.Button btn削除;
        private System.Windows.Forms.Button btn挿入;
        private System.Windows.Forms.Button btn入金実績取込;
        private System.Windows.Forms.Button btnファイルに保存;
        private System.Windows.Forms.Button btn仕訳;
        private System.Windows.Forms.Button btnファイルを開く;
        private System.Windows.Forms.Button btnクリア;
        private System.Windows.Forms.Label lbl開始頁;
        private System.Windows.Forms.TextBox txb開始頁;
        private System.Windows.Forms.TextBox txb開始行;
        private System.Windows.Forms.Label lbl開始行;
        private System.Windows.Forms.TextBox txb頁内行数;
        private System.Windows.Forms.Label lbl頁内行数;
        private System.Windows.Forms.Label lbl繰越残高;
        private System.Windows.Forms.Label lbl入力モード;
        private System.Windows.Forms.CheckBox ckb入出金日;
        private System.Windows.Forms.CheckBox ckb入金;
        private System.Windows.Forms.CheckBox ckb出金;
        private System.Windows.Forms.Label lbl入金実績日;
        private System.Windows.Forms.DateTimePicker dtp検索入金実績年月日;
        private System.Windows.Forms.Label label2;
        private ctlKingakuText.ctlKingakuTextBox txb繰越残高;
        private System.Windows.Forms.Button btnCSV関連付け;
        private System.Windows.Forms.Button btn銀行CSV読込;
        private System.Windows.Forms.Button btnヘルプ;
        private System.Windows.Forms.Label lbl部門;
        private System.Windows.Forms.ComboBox cmb部門;
        private System.Windows.Forms.Button btn事前準備;
    }
}
