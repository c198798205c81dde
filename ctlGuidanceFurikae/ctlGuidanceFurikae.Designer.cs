namespace ctlGuidanceFurikae {
    partial class ctlGuidanceFurikae {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.btn部門登録 = new System.Windows.Forms.Button();
            this.btn税区分登録 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnCSV関連付け = new System.Windows.Forms.Button();
            this.btn戻る = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn振替仕訳定型登録 = new System.Windows.Forms.Button();
            this.cmb振替元 = new System.Windows.Forms.ComboBox();
            this.lbl振替元 = new System.Windows.Forms.Label();
            this.btn振替仕訳定型振替先登録 = new System.Windows.Forms.Button();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // btn部門登録
            // 
            this.btn部門登録.Location = new System.Drawing.Point(35, 109);
            this.btn部門登録.Name = "btn部門登録";
            this.btn部門登録.Size = new System.Drawing.Size(55, 23);
            this.btn部門登録.TabIndex = 2;
            this.btn部門登録.Text = "登録";
            this.btn部門登録.UseVisualStyleBackColor = true;
            this.btn部門登録.Click += new System.EventHandler(this.btn部門登録_Click);
            // 
            // btn税区分登録
            // 
            this.btn税区分登録.Location = new System.Drawing.Point(35, 50);
            this.btn税区分登録.Name = "btn税区分登録";
            this.btn税区分登録.Size = new System.Drawing.Size(55, 23);
            this.btn税区分登録.TabIndex = 30;
            this.btn税区分登録.Text = "登録";
            this.btn税区分登録.UseVisualStyleBackColor = true;
            this.btn税区分登録.Click += new System.EventHandler(this.btn税区分登録_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "振替仕訳(定型)の事前準備ガイダンス画面";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "１．税区分の登録";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 12);
            this.label3.TabIndex = 46;
            this.label3.Text = "２．部門コードの登録";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 194);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 48;
            this.label5.Text = "４．データ関連付け";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(381, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(271, 12);
            this.label6.TabIndex = 49;
            this.label6.Text = "部門コードを登録します。全社であれば空白でＯＫです。";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(383, 194);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(518, 107);
            this.richTextBox1.TabIndex = 50;
            this.richTextBox1.Text = "振替元科目の相手科目および年月日、金額のデータファイル上の読込み位置(列)を指定します。\n科目(勘定科目／補助科目／税区分)の関連付けを省略したときは、科目は“未確定勘定”となります。\n①．対象の振替元科目を選択します。\n②．データファイルの列の位置を指定します。\n※：データファイルの税区分は、税処理方式にあわせて正しく設定して下さい。\n参考：課税売上込/課税売上内、課対仕入込/課対仕入内";
            // 
            // btnCSV関連付け
            // 
            this.btnCSV関連付け.AutoSize = true;
            this.btnCSV関連付け.Location = new System.Drawing.Point(35, 235);
            this.btnCSV関連付け.Name = "btnCSV関連付け";
            this.btnCSV関連付け.Size = new System.Drawing.Size(89, 23);
            this.btnCSV関連付け.TabIndex = 54;
            this.btnCSV関連付け.Text = "データ関連付け";
            this.btnCSV関連付け.UseVisualStyleBackColor = true;
            this.btnCSV関連付け.Click += new System.EventHandler(this.btnCSV関連付け_Click);
            // 
            // btn戻る
            // 
            this.btn戻る.Location = new System.Drawing.Point(35, 300);
            this.btn戻る.Name = "btn戻る";
            this.btn戻る.Size = new System.Drawing.Size(55, 23);
            this.btn戻る.TabIndex = 55;
            this.btn戻る.Text = "戻る";
            this.btn戻る.UseVisualStyleBackColor = true;
            this.btn戻る.Click += new System.EventHandler(this.btn戻る_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 285);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(155, 12);
            this.label8.TabIndex = 56;
            this.label8.Text = "５．振替仕訳(定型)画面に戻る";
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Location = new System.Drawing.Point(383, 35);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(494, 49);
            this.richTextBox2.TabIndex = 57;
            this.richTextBox2.Text = "振替元勘定科目の税区分を登録します。\nデフォルトで登録してある税区分は以下のとおりです。\n課税売上／非課税売上／課税仕入／非課税仕入／対象外。左記以外であれば登録が必要です。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(229, 12);
            this.label4.TabIndex = 58;
            this.label4.Text = "３．振替元科目の登録 ／ 振替先科目の登録";
            // 
            // btn振替仕訳定型登録
            // 
            this.btn振替仕訳定型登録.Location = new System.Drawing.Point(35, 159);
            this.btn振替仕訳定型登録.Name = "btn振替仕訳定型登録";
            this.btn振替仕訳定型登録.Size = new System.Drawing.Size(55, 23);
            this.btn振替仕訳定型登録.TabIndex = 59;
            this.btn振替仕訳定型登録.Text = "登録";
            this.btn振替仕訳定型登録.UseVisualStyleBackColor = true;
            this.btn振替仕訳定型登録.Click += new System.EventHandler(this.btn振替仕訳定型登録_Click);
            // 
            // cmb振替元
            // 
            this.cmb振替元.FormattingEnabled = true;
            this.cmb振替元.Location = new System.Drawing.Point(80, 209);
            this.cmb振替元.Name = "cmb振替元";
            this.cmb振替元.Size = new System.Drawing.Size(138, 20);
            this.cmb振替元.TabIndex = 62;
            this.cmb振替元.SelectedIndexChanged += new System.EventHandler(this.cmb振替元_SelectedIndexChanged);
            // 
            // lbl振替元
            // 
            this.lbl振替元.AutoSize = true;
            this.lbl振替元.Location = new System.Drawing.Point(33, 212);
            this.lbl振替元.Name = "lbl振替元";
            this.lbl振替元.Size = new System.Drawing.Size(41, 12);
            this.lbl振替元.TabIndex = 61;
            this.lbl振替元.Text = "振替元";
            // 
            // btn振替仕訳定型振替先登録
            // 
            this.btn振替仕訳定型振替先登録.Location = new System.Drawing.Point(144, 159);
            this.btn振替仕訳定型振替先登録.Name = "btn振替仕訳定型振替先登録";
            this.btn振替仕訳定型振替先登録.Size = new System.Drawing.Size(55, 23);
            this.btn振替仕訳定型振替先登録.TabIndex = 63;
            this.btn振替仕訳定型振替先登録.Text = "登録";
            this.btn振替仕訳定型振替先登録.UseVisualStyleBackColor = true;
            this.btn振替仕訳定型振替先登録.Click += new System.EventHandler(this.btn振替仕訳定型振替先登録_Click);
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Location = new System.Drawing.Point(381, 144);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(494, 38);
            this.richTextBox3.TabIndex = 64;
            this.richTextBox3.Text = "振替元の勘定科目／補助科目／税区分／摘要を登録します。\n振替先の勘定科目／補助科目／税区分／部門／摘要を登録します。";
            // 
            // ctlGuidanceFurikae
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox3);
            this.Controls.Add(this.btn振替仕訳定型振替先登録);
            this.Controls.Add(this.cmb振替元);
            this.Controls.Add(this.lbl振替元);
            this.Controls.Add(this.btn振替仕訳定型登録);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btn戻る);
            this.Controls.Add(this.btnCSV関連付け);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn税区分登録);
            this.Controls.Add(this.btn部門登録);
            this.Name = "ctlGuidanceFurikae";
            this.Size = new System.Drawing.Size(979, 326);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn部門登録;
        private System.Windows.Forms.Button btn税区分登録;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button btnCSV関連付け;
        private System.Windows.Forms.Button btn戻る;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn振替仕訳定型登録;
        private System.Windows.Forms.ComboBox cmb振替元;
        private System.Windows.Forms.Label lbl振替元;
        private System.Windows.Forms.Button btn振替仕訳定型振替先登録;
        private System.Windows.Forms.RichTextBox richTextBox3;
    }
}
