namespace ctlGuidanceTsucho
{
    partial class ctlGuidanceTsucho
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl入金口座;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btn現預金口座登録;
        private System.Windows.Forms.Button btn部門登録;
        private System.Windows.Forms.ComboBox cmb入金口座;
        private System.Windows.Forms.Button btnCSV関連付け;
        private System.Windows.Forms.Button btn戻る;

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

        private System.Windows.Forms.Label newLabel(string name, string text, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Text = text;
            return label;
        }

        private System.Windows.Forms.Button newButton(string name, string text, int x, int y, int tabIndex, System.EventHandler click)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.AutoSize = true;
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(55, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            return button;
        }

        private void InitializeComponent()
        {
            this.label1 = newLabel("label1", "通帳入力の事前準備ガイダンス画面", 3, 12);
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2 = newLabel("label2", "１．現預金口座の登録", 15, 35);
            this.label6 = newLabel("label6", "入金、出金の対象となる現預金口座（勘定科目／補助科目）を登録します。", 381, 35);
            this.btn現預金口座登録 = newButton("btn現預金口座登録", "登録", 35, 50, 0, new System.EventHandler(this.btn現預金口座登録_Click));
            this.label3 = newLabel("label3", "２．部門コードの登録", 15, 94);
            this.label7 = newLabel("label7", "部門コードを登録します。全社であれば空白でＯＫです。", 381, 94);
            this.btn部門登録 = newButton("btn部門登録", "登録", 35, 109, 1, new System.EventHandler(this.btn部門登録_Click));
            this.label4 = newLabel("label4", "３．データ関連付け", 15, 150);
            this.label8 = newLabel("label8", "現預金口座ごとに、データファイル上の入出金日、金額、摘要などの読込み位置(列)を指定します。", 381, 150);
            this.lbl入金口座 = newLabel("lbl入金口座", "現預金口座", 33, 168);
            this.cmb入金口座 = new System.Windows.Forms.ComboBox();
            this.cmb入金口座.Location = new System.Drawing.Point(105, 165);
            this.cmb入金口座.Name = "cmb入金口座";
            this.cmb入金口座.Size = new System.Drawing.Size(240, 20);
            this.cmb入金口座.TabIndex = 2;
            this.btnCSV関連付け = newButton("btnCSV関連付け", "データ関連付け", 35, 191, 3, new System.EventHandler(this.btnCSV関連付け_Click));
            this.label5 = newLabel("label5", "４．通帳入力画面に戻る", 15, 235);
            this.btn戻る = newButton("btn戻る", "戻る", 35, 250, 4, new System.EventHandler(this.btn戻る_Click));
            this.SuspendLayout();
            // 
            // ctlGuidanceTsucho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.label2, this.label6, this.btn現預金口座登録, this.label3, this.label7,
                this.btn部門登録, this.label4, this.label8, this.lbl入金口座, this.cmb入金口座,
                this.btnCSV関連付け, this.label5, this.btn戻る });
            this.Name = "ctlGuidanceTsucho";
            this.Size = new System.Drawing.Size(979, 326);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
