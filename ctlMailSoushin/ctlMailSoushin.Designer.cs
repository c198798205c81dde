namespace ctlMailSoushin
{
    partial class ctlMailSoushin
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.txb一般メール顧客名カナ = new System.Windows.Forms.TextBox();
            this.btn検索 = new System.Windows.Forms.Button();
            this.btn全選択 = new System.Windows.Forms.Button();
            this.btn全解除 = new System.Windows.Forms.Button();
            this.lblメール送信 = new System.Windows.Forms.Label();
            this.ckb一般メール入金予定日 = new System.Windows.Forms.CheckBox();
            this.lbl一般メール入金予定日範囲 = new System.Windows.Forms.Label();
            this.btnメール = new System.Windows.Forms.Button();
            this.pnlメール送信 = new System.Windows.Forms.Panel();
            this.rbt入金確認メール = new System.Windows.Forms.RadioButton();
            this.rbt過誤納メール = new System.Windows.Forms.RadioButton();
            this.rbt一般メール = new System.Windows.Forms.RadioButton();
            this.rbt督促メール = new System.Windows.Forms.RadioButton();
            this.txb一般メール顧客管理番号 = new System.Windows.Forms.TextBox();
            this.lbl一般メール入金日範囲 = new System.Windows.Forms.Label();
            this.pnl一般メール = new System.Windows.Forms.Panel();
            this.dtp一般メール入会日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp一般メール入会日FROM = new System.Windows.Forms.DateTimePicker();
            this.ckb一般メール入会日 = new System.Windows.Forms.CheckBox();
            this.lbl一般メール入会日範囲 = new System.Windows.Forms.Label();
            this.dtp一般メール入金日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp一般メール入金日FROM = new System.Windows.Forms.DateTimePicker();
            this.ckb一般メール入金日 = new System.Windows.Forms.CheckBox();
            this.ckb一般メール顧客管理番号 = new System.Windows.Forms.CheckBox();
            this.ckb一般メール顧客名カナ = new System.Windows.Forms.CheckBox();
            this.dtp一般メール入金予定日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp一般メール入金予定日FROM = new System.Windows.Forms.DateTimePicker();
            this.pnl督促メール = new System.Windows.Forms.Panel();
            this.dtp督促メール入金予定日TO = new System.Windows.Forms.DateTimePicker();
            this.txb督促メール顧客名カナ = new System.Windows.Forms.TextBox();
            this.cmb督促メール延滞 = new System.Windows.Forms.ComboBox();
            this.ckb督促メール顧客管理番号 = new System.Windows.Forms.CheckBox();
            this.txb督促メール顧客管理番号 = new System.Windows.Forms.TextBox();
            this.ckb督促メール顧客名カナ = new System.Windows.Forms.CheckBox();
            this.lbl督促メール入金予定日範囲 = new System.Windows.Forms.Label();
            this.ckb督促メール延滞 = new System.Windows.Forms.CheckBox();
            this.ckb督促メール入金予定日 = new System.Windows.Forms.CheckBox();
            this.dtp督促メール入金予定日FROM = new System.Windows.Forms.DateTimePicker();
            this.dtp過誤納メール入金日TO = new System.Windows.Forms.DateTimePicker();
            this.txb過誤納メール顧客名カナ = new System.Windows.Forms.TextBox();
            this.ckb過誤納メール顧客管理番号 = new System.Windows.Forms.CheckBox();
            this.txb過誤納メール顧客管理番号 = new System.Windows.Forms.TextBox();
            this.ckb過誤納メール顧客名カナ = new System.Windows.Forms.CheckBox();
            this.pnl過誤納メール = new System.Windows.Forms.Panel();
            this.lbl過誤納メール入金日範囲 = new System.Windows.Forms.Label();
            this.ckb過誤納メール入金日 = new System.Windows.Forms.CheckBox();
            this.dtp過誤納メール入金日FROM = new System.Windows.Forms.DateTimePicker();
            this.dtp入金確認メール入金日TO = new System.Windows.Forms.DateTimePicker();
            this.txb入金確認メール顧客名カナ = new System.Windows.Forms.TextBox();
            this.ckb入金確認メール顧客管理番号 = new System.Windows.Forms.CheckBox();
            this.txb入金確認メール顧客管理番号 = new System.Windows.Forms.TextBox();
            this.ckb入金確認メール顧客名カナ = new System.Windows.Forms.CheckBox();
            this.pnl入金確認メール = new System.Windows.Forms.Panel();
            this.lbl入金確認メール入金日範囲 = new System.Windows.Forms.Label();
            this.ckb入金確認メール入金日 = new System.Windows.Forms.CheckBox();
            this.dtp入金確認メール入金日FROM = new System.Windows.Forms.DateTimePicker();
            this.dgvメール送信 = new Utility.DataGridViewMailSoushin();
            this.nudメール送信数 = new System.Windows.Forms.NumericUpDown();
            this.lblメール送信件数 = new System.Windows.Forms.Label();
            this.btn作成済リセット = new System.Windows.Forms.Button();
            this.lblコメント = new System.Windows.Forms.Label();
            this.pnlメール送信.SuspendLayout();
            this.pnl一般メール.SuspendLayout();
            this.pnl督促メール.SuspendLayout();
            this.pnl過誤納メール.SuspendLayout();
            this.pnl入金確認メール.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvメール送信)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudメール送信数)).BeginInit();
            this.SuspendLayout();
            // 
            // txb一般メール顧客名カナ
            // 
            this.txb一般メール顧客名カナ.Enabled = false;
            this.txb一般メール顧客名カナ.Location = new System.Drawing.Point(102, 51);
            this.txb一般メール顧客名カナ.Name = "txb一般メール顧客名カナ";
            this.txb一般メール顧客名カナ.Size = new System.Drawing.Size(100, 19);
            this.txb一般メール顧客名カナ.TabIndex = 2;
            this.txb一般メール顧客名カナ.Visible = false;
            // 
            // btn検索
            // 
            this.btn検索.Location = new System.Drawing.Point(625, 6);
            this.btn検索.Name = "btn検索";
            this.btn検索.Size = new System.Drawing.Size(75, 23);
            this.btn検索.TabIndex = 3;
            this.btn検索.Text = "検索";
            this.btn検索.UseVisualStyleBackColor = true;
            this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
            // 
            // btn全選択
            // 
            this.btn全選択.AutoSize = true;
            this.btn全選択.Location = new System.Drawing.Point(5, 291);
            this.btn全選択.Name = "btn全選択";
            this.btn全選択.Size = new System.Drawing.Size(75, 23);
            this.btn全選択.TabIndex = 6;
            this.btn全選択.Text = "全選択";
            this.btn全選択.UseVisualStyleBackColor = true;
            this.btn全選択.Click += new System.EventHandler(this.btn全選択_Click);
            // 
            // btn全解除
            // 
            this.btn全解除.Location = new System.Drawing.Point(86, 291);
            this.btn全解除.Name = "btn全解除";
            this.btn全解除.Size = new System.Drawing.Size(75, 23);
            this.btn全解除.TabIndex = 7;
            this.btn全解除.Text = "全解除";
            this.btn全解除.UseVisualStyleBackColor = true;
            this.btn全解除.Click += new System.EventHandler(this.btn全解除_Click);
            // 
            // lblメール送信
            // 
            this.lblメール送信.AutoSize = true;
            this.lblメール送信.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblメール送信.Location = new System.Drawing.Point(3, 11);
            this.lblメール送信.Name = "lblメール送信";
            this.lblメール送信.Size = new System.Drawing.Size(62, 12);
            this.lblメール送信.TabIndex = 29;
            this.lblメール送信.Text = strエラータイトル;
            // 
            // ckb一般メール入金予定日
            // 
            this.ckb一般メール入金予定日.AutoSize = true;
            this.ckb一般メール入金予定日.Location = new System.Drawing.Point(5, 5);
            this.ckb一般メール入金予定日.Name = "ckb一般メール入金予定日";
            this.ckb一般メール入金予定日.Size = new System.Drawing.Size(84, 16);
            this.ckb一般メール入金予定日.TabIndex = 36;
            this.ckb一般メール入金予定日.Text = "入金予定日";
            this.ckb一般メール入金予定日.UseVisualStyleBackColor = true;
            this.ckb一般メール入金予定日.Visible = false;
            this.ckb一般メール入金予定日.CheckedChanged += new System.EventHandler(this.ckb一般メール入金予定日_CheckedChanged);
            // 
            // lbl一般メール入金予定日範囲
            // 
            this.lbl一般メール入金予定日範囲.AutoSize = true;
            this.lbl一般メール入金予定日範囲.Location = new System.Drawing.Point(218, 7);
            this.lbl一般メール入金予定日範囲.Name = "lbl一般メール入金予定日範囲";
            this.lbl一般メール入金予定日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl一般メール入金予定日範囲.TabIndex = 35;
            this.lbl一般メール入金予定日範囲.Text = "～";
            this.lbl一般メール入金予定日範囲.Visible = false;
            // 
            // btnメール
            // 
            this.btnメール.Location = new System.Drawing.Point(536, 291);
            this.btnメール.Name = "btnメール";
            this.btnメール.Size = new System.Drawing.Size(75, 23);
            this.btnメール.TabIndex = 39;
            this.btnメール.Text = "メール作成";
            this.btnメール.UseVisualStyleBackColor = true;
            this.btnメール.Click += new System.EventHandler(this.btnメール_Click);
            // 
            // pnlメール送信
            // 
            this.pnlメール送信.Controls.Add(this.rbt入金確認メール);
            this.pnlメール送信.Controls.Add(this.rbt過誤納メール);
            this.pnlメール送信.Controls.Add(this.rbt一般メール);
            this.pnlメール送信.Controls.Add(this.rbt督促メール);
            this.pnlメール送信.Location = new System.Drawing.Point(71, 6);
            this.pnlメール送信.Name = "pnlメール送信";
            this.pnlメール送信.Size = new System.Drawing.Size(360, 22);
            this.pnlメール送信.TabIndex = 40;
            // 
            // rbt入金確認メール
            // 
            this.rbt入金確認メール.AutoSize = true;
            this.rbt入金確認メール.BackColor = System.Drawing.SystemColors.Control;
            this.rbt入金確認メール.Location = new System.Drawing.Point(177, 3);
            this.rbt入金確認メール.Name = "rbt入金確認メール";
            this.rbt入金確認メール.Size = new System.Drawing.Size(99, 16);
            this.rbt入金確認メール.TabIndex = 5;
            this.rbt入金確認メール.Text = "入金確認メール";
            this.rbt入金確認メール.UseVisualStyleBackColor = false;
            this.rbt入金確認メール.CheckedChanged += new System.EventHandler(this.rbt入金確認メール_CheckedChanged);
            // 
            // rbt過誤納メール
            // 
            this.rbt過誤納メール.AutoSize = true;
            this.rbt過誤納メール.BackColor = System.Drawing.SystemColors.Control;
            this.rbt過誤納メール.Location = new System.Drawing.Point(84, 3);
            this.rbt過誤納メール.Name = "rbt過誤納メール";
            this.rbt過誤納メール.Size = new System.Drawing.Size(87, 16);
            this.rbt過誤納メール.TabIndex = 4;
            this.rbt過誤納メール.Text = "過誤納メール";
            this.rbt過誤納メール.UseVisualStyleBackColor = false;
            this.rbt過誤納メール.CheckedChanged += new System.EventHandler(this.rbt過誤納メール_CheckedChanged);
            // 
            // rbt一般メール
            // 
            this.rbt一般メール.AutoSize = true;
            this.rbt一般メール.BackColor = System.Drawing.SystemColors.Control;
            this.rbt一般メール.Location = new System.Drawing.Point(282, 3);
            this.rbt一般メール.Name = "rbt一般メール";
            this.rbt一般メール.Size = new System.Drawing.Size(75, 16);
            this.rbt一般メール.TabIndex = 2;
            this.rbt一般メール.Text = "一般メール";
            this.rbt一般メール.UseVisualStyleBackColor = false;
            this.rbt一般メール.Visible = false;
            this.rbt一般メール.CheckedChanged += new System.EventHandler(this.rbt一般メール_CheckedChanged);
            // 
            // rbt督促メール
            // 
            this.rbt督促メール.AutoSize = true;
            this.rbt督促メール.BackColor = System.Drawing.SystemColors.Control;
            this.rbt督促メール.Checked = true;
            this.rbt督促メール.Location = new System.Drawing.Point(3, 3);
            this.rbt督促メール.Name = "rbt督促メール";
            this.rbt督促メール.Size = new System.Drawing.Size(75, 16);
            this.rbt督促メール.TabIndex = 3;
            this.rbt督促メール.TabStop = true;
            this.rbt督促メール.Text = "督促メール";
            this.rbt督促メール.UseVisualStyleBackColor = false;
            this.rbt督促メール.CheckedChanged += new System.EventHandler(this.rbt督促メール_CheckedChanged);
            // 
            // txb一般メール顧客管理番号
            // 
            this.txb一般メール顧客管理番号.Enabled = false;
            this.txb一般メール顧客管理番号.Location = new System.Drawing.Point(102, 75);
            this.txb一般メール顧客管理番号.Name = "txb一般メール顧客管理番号";
            this.txb一般メール顧客管理番号.Size = new System.Drawing.Size(100, 19);
            this.txb一般メール顧客管理番号.TabIndex = 42;
            this.txb一般メール顧客管理番号.Visible = false;
            // 
            // lbl一般メール入金日範囲
            // 
            this.lbl一般メール入金日範囲.AutoSize = true;
            this.lbl一般メール入金日範囲.Location = new System.Drawing.Point(218, 151);
            this.lbl一般メール入金日範囲.Name = "lbl一般メール入金日範囲";
            this.lbl一般メール入金日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl一般メール入金日範囲.TabIndex = 46;
            this.lbl一般メール入金日範囲.Text = "～";
            this.lbl一般メール入金日範囲.Visible = false;
            // 
            // pnl一般メール
            // 
            this.pnl一般メール.Controls.Add(this.dtp一般メール入会日TO);
            this.pnl一般メール.Controls.Add(this.dtp一般メール入会日FROM);
            this.pnl一般メール.Controls.Add(this.ckb一般メール入会日);
            this.pnl一般メール.Controls.Add(this.lbl一般メール入会日範囲);
            this.pnl一般メール.Controls.Add(this.dtp一般メール入金日TO);
            this.pnl一般メール.Controls.Add(this.dtp一般メール入金日FROM);
            this.pnl一般メール.Controls.Add(this.ckb一般メール入金日);
            this.pnl一般メール.Controls.Add(this.ckb一般メール顧客管理番号);
            this.pnl一般メール.Controls.Add(this.ckb一般メール顧客名カナ);
            this.pnl一般メール.Controls.Add(this.dtp一般メール入金予定日TO);
            this.pnl一般メール.Controls.Add(this.dtp一般メール入金予定日FROM);
            this.pnl一般メール.Controls.Add(this.ckb一般メール入金予定日);
            this.pnl一般メール.Controls.Add(this.lbl一般メール入金日範囲);
            this.pnl一般メール.Controls.Add(this.lbl一般メール入金予定日範囲);
            this.pnl一般メール.Controls.Add(this.txb一般メール顧客管理番号);
            this.pnl一般メール.Controls.Add(this.txb一般メール顧客名カナ);
            this.pnl一般メール.Location = new System.Drawing.Point(718, 35);
            this.pnl一般メール.Name = "pnl一般メール";
            this.pnl一般メール.Size = new System.Drawing.Size(247, 250);
            this.pnl一般メール.TabIndex = 52;
            this.pnl一般メール.Visible = false;
            // 
            // dtp一般メール入会日TO
            // 
            this.dtp一般メール入会日TO.Enabled = false;
            this.dtp一般メール入会日TO.Location = new System.Drawing.Point(102, 123);
            this.dtp一般メール入会日TO.Name = "dtp一般メール入会日TO";
            this.dtp一般メール入会日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp一般メール入会日TO.TabIndex = 63;
            this.dtp一般メール入会日TO.Visible = false;
            // 
            // dtp一般メール入会日FROM
            // 
            this.dtp一般メール入会日FROM.Enabled = false;
            this.dtp一般メール入会日FROM.Location = new System.Drawing.Point(102, 99);
            this.dtp一般メール入会日FROM.Name = "dtp一般メール入会日FROM";
            this.dtp一般メール入会日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp一般メール入会日FROM.TabIndex = 62;
            this.dtp一般メール入会日FROM.Visible = false;
            // 
            // ckb一般メール入会日
            // 
            this.ckb一般メール入会日.AutoSize = true;
            this.ckb一般メール入会日.Location = new System.Drawing.Point(5, 101);
            this.ckb一般メール入会日.Name = "ckb一般メール入会日";
            this.ckb一般メール入会日.Size = new System.Drawing.Size(60, 16);
            this.ckb一般メール入会日.TabIndex = 61;
            this.ckb一般メール入会日.Text = "入会日";
            this.ckb一般メール入会日.UseVisualStyleBackColor = true;
            this.ckb一般メール入会日.Visible = false;
            this.ckb一般メール入会日.CheckedChanged += new System.EventHandler(this.ckb一般メール入会日_CheckedChanged);
            // 
            // lbl一般メール入会日範囲
            // 
            this.lbl一般メール入会日範囲.AutoSize = true;
            this.lbl一般メール入会日範囲.Location = new System.Drawing.Point(218, 103);
            this.lbl一般メール入会日範囲.Name = "lbl一般メール入会日範囲";
            this.lbl一般メール入会日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl一般メール入会日範囲.TabIndex = 60;
            this.lbl一般メール入会日範囲.Text = "～";
            this.lbl一般メール入会日範囲.Visible = false;
            // 
            // dtp一般メール入金日TO
            // 
            this.dtp一般メール入金日TO.Enabled = false;
            this.dtp一般メール入金日TO.Location = new System.Drawing.Point(102, 171);
            this.dtp一般メール入金日TO.Name = "dtp一般メール入金日TO";
            this.dtp一般メール入金日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp一般メール入金日TO.TabIndex = 59;
            this.dtp一般メール入金日TO.Visible = false;
            // 
            // dtp一般メール入金日FROM
            // 
            this.dtp一般メール入金日FROM.Enabled = false;
            this.dtp一般メール入金日FROM.Location = new System.Drawing.Point(102, 147);
            this.dtp一般メール入金日FROM.Name = "dtp一般メール入金日FROM";
            this.dtp一般メール入金日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp一般メール入金日FROM.TabIndex = 58;
            this.dtp一般メール入金日FROM.Visible = false;
            // 
            // ckb一般メール入金日
            // 
            this.ckb一般メール入金日.AutoSize = true;
            this.ckb一般メール入金日.Location = new System.Drawing.Point(5, 149);
            this.ckb一般メール入金日.Name = "ckb一般メール入金日";
            this.ckb一般メール入金日.Size = new System.Drawing.Size(60, 16);
            this.ckb一般メール入金日.TabIndex = 57;
            this.ckb一般メール入金日.Text = "入金日";
            this.ckb一般メール入金日.UseVisualStyleBackColor = true;
            this.ckb一般メール入金日.Visible = false;
            this.ckb一般メール入金日.CheckedChanged += new System.EventHandler(this.ckb一般メール入金日_CheckedChanged);
            // 
            // ckb一般メール顧客管理番号
            // 
            this.ckb一般メール顧客管理番号.AutoSize = true;
            this.ckb一般メール顧客管理番号.Location = new System.Drawing.Point(5, 77);
            this.ckb一般メール顧客管理番号.Name = "ckb一般メール顧客管理番号";
            this.ckb一般メール顧客管理番号.Size = new System.Drawing.Size(96, 16);
            this.ckb一般メール顧客管理番号.TabIndex = 56;
            this.ckb一般メール顧客管理番号.Text = "顧客管理番号";
            this.ckb一般メール顧客管理番号.UseVisualStyleBackColor = true;
            this.ckb一般メール顧客管理番号.Visible = false;
            this.ckb一般メール顧客管理番号.CheckedChanged += new System.EventHandler(this.ckb一般メール顧客管理番号_CheckedChanged);
            // 
            // ckb一般メール顧客名カナ
            // 
            this.ckb一般メール顧客名カナ.AutoSize = true;
            this.ckb一般メール顧客名カナ.Location = new System.Drawing.Point(5, 53);
            this.ckb一般メール顧客名カナ.Name = "ckb一般メール顧客名カナ";
            this.ckb一般メール顧客名カナ.Size = new System.Drawing.Size(87, 16);
            this.ckb一般メール顧客名カナ.TabIndex = 55;
            this.ckb一般メール顧客名カナ.Text = "顧客名(カナ)";
            this.ckb一般メール顧客名カナ.UseVisualStyleBackColor = true;
            this.ckb一般メール顧客名カナ.Visible = false;
            this.ckb一般メール顧客名カナ.CheckedChanged += new System.EventHandler(this.ckb一般メール顧客名カナ_CheckedChanged);
            // 
            // dtp一般メール入金予定日TO
            // 
            this.dtp一般メール入金予定日TO.Enabled = false;
            this.dtp一般メール入金予定日TO.Location = new System.Drawing.Point(102, 27);
            this.dtp一般メール入金予定日TO.Name = "dtp一般メール入金予定日TO";
            this.dtp一般メール入金予定日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp一般メール入金予定日TO.TabIndex = 53;
            this.dtp一般メール入金予定日TO.Visible = false;
            // 
            // dtp一般メール入金予定日FROM
            // 
            this.dtp一般メール入金予定日FROM.Enabled = false;
            this.dtp一般メール入金予定日FROM.Location = new System.Drawing.Point(102, 3);
            this.dtp一般メール入金予定日FROM.Name = "dtp一般メール入金予定日FROM";
            this.dtp一般メール入金予定日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp一般メール入金予定日FROM.TabIndex = 52;
            this.dtp一般メール入金予定日FROM.Visible = false;
            // 
            // pnl督促メール
            // 
            this.pnl督促メール.Controls.Add(this.dtp督促メール入金予定日TO);
            this.pnl督促メール.Controls.Add(this.txb督促メール顧客名カナ);
            this.pnl督促メール.Controls.Add(this.cmb督促メール延滞);
            this.pnl督促メール.Controls.Add(this.ckb督促メール顧客管理番号);
            this.pnl督促メール.Controls.Add(this.txb督促メール顧客管理番号);
            this.pnl督促メール.Controls.Add(this.ckb督促メール顧客名カナ);
            this.pnl督促メール.Controls.Add(this.lbl督促メール入金予定日範囲);
            this.pnl督促メール.Controls.Add(this.ckb督促メール延滞);
            this.pnl督促メール.Controls.Add(this.ckb督促メール入金予定日);
            this.pnl督促メール.Controls.Add(this.dtp督促メール入金予定日FROM);
            this.pnl督促メール.Location = new System.Drawing.Point(718, 35);
            this.pnl督促メール.Name = "pnl督促メール";
            this.pnl督促メール.Size = new System.Drawing.Size(247, 250);
            this.pnl督促メール.TabIndex = 53;
            // 
            // dtp督促メール入金予定日TO
            // 
            this.dtp督促メール入金予定日TO.Enabled = false;
            this.dtp督促メール入金予定日TO.Location = new System.Drawing.Point(102, 27);
            this.dtp督促メール入金予定日TO.Name = "dtp督促メール入金予定日TO";
            this.dtp督促メール入金予定日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp督促メール入金予定日TO.TabIndex = 53;
            // 
            // txb督促メール顧客名カナ
            // 
            this.txb督促メール顧客名カナ.Enabled = false;
            this.txb督促メール顧客名カナ.Location = new System.Drawing.Point(102, 76);
            this.txb督促メール顧客名カナ.Name = "txb督促メール顧客名カナ";
            this.txb督促メール顧客名カナ.Size = new System.Drawing.Size(100, 19);
            this.txb督促メール顧客名カナ.TabIndex = 2;
            // 
            // cmb督促メール延滞
            // 
            this.cmb督促メール延滞.Enabled = false;
            this.cmb督促メール延滞.FormattingEnabled = true;
            this.cmb督促メール延滞.Location = new System.Drawing.Point(102, 51);
            this.cmb督促メール延滞.Name = "cmb督促メール延滞";
            this.cmb督促メール延滞.Size = new System.Drawing.Size(128, 20);
            this.cmb督促メール延滞.TabIndex = 38;
            // 
            // ckb督促メール顧客管理番号
            // 
            this.ckb督促メール顧客管理番号.AutoSize = true;
            this.ckb督促メール顧客管理番号.Location = new System.Drawing.Point(5, 102);
            this.ckb督促メール顧客管理番号.Name = "ckb督促メール顧客管理番号";
            this.ckb督促メール顧客管理番号.Size = new System.Drawing.Size(96, 16);
            this.ckb督促メール顧客管理番号.TabIndex = 56;
            this.ckb督促メール顧客管理番号.Text = "顧客管理番号";
            this.ckb督促メール顧客管理番号.UseVisualStyleBackColor = true;
            this.ckb督促メール顧客管理番号.CheckedChanged += new System.EventHandler(this.ckb督促メール顧客管理番号_CheckedChanged);
            // 
            // txb督促メール顧客管理番号
            // 
            this.txb督促メール顧客管理番号.Enabled = false;
            this.txb督促メール顧客管理番号.Location = new System.Drawing.Point(102, 100);
            this.txb督促メール顧客管理番号.Name = "txb督促メール顧客管理番号";
            this.txb督促メール顧客管理番号.Size = new System.Drawing.Size(100, 19);
            this.txb督促メール顧客管理番号.TabIndex = 42;
            // 
            // ckb督促メール顧客名カナ
            // 
            this.ckb督促メール顧客名カナ.AutoSize = true;
            this.ckb督促メール顧客名カナ.Location = new System.Drawing.Point(5, 78);
            this.ckb督促メール顧客名カナ.Name = "ckb督促メール顧客名カナ";
            this.ckb督促メール顧客名カナ.Size = new System.Drawing.Size(87, 16);
            this.ckb督促メール顧客名カナ.TabIndex = 55;
            this.ckb督促メール顧客名カナ.Text = "顧客名(カナ)";
            this.ckb督促メール顧客名カナ.UseVisualStyleBackColor = true;
            this.ckb督促メール顧客名カナ.CheckedChanged += new System.EventHandler(this.ckb督促メール顧客名カナ_CheckedChanged);
            // 
            // lbl督促メール入金予定日範囲
            // 
            this.lbl督促メール入金予定日範囲.AutoSize = true;
            this.lbl督促メール入金予定日範囲.Location = new System.Drawing.Point(218, 7);
            this.lbl督促メール入金予定日範囲.Name = "lbl督促メール入金予定日範囲";
            this.lbl督促メール入金予定日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl督促メール入金予定日範囲.TabIndex = 35;
            this.lbl督促メール入金予定日範囲.Text = "～";
            // 
            // ckb督促メール延滞
            // 
            this.ckb督促メール延滞.AutoSize = true;
            this.ckb督促メール延滞.Location = new System.Drawing.Point(5, 53);
            this.ckb督促メール延滞.Name = "ckb督促メール延滞";
            this.ckb督促メール延滞.Size = new System.Drawing.Size(48, 16);
            this.ckb督促メール延滞.TabIndex = 54;
            this.ckb督促メール延滞.Text = "延滞";
            this.ckb督促メール延滞.UseVisualStyleBackColor = true;
            this.ckb督促メール延滞.CheckedChanged += new System.EventHandler(this.ckb督促メール延滞_CheckedChanged);
            // 
            // ckb督促メール入金予定日
            // 
            this.ckb督促メール入金予定日.AutoSize = true;
            this.ckb督促メール入金予定日.Location = new System.Drawing.Point(5, 5);
            this.ckb督促メール入金予定日.Name = "ckb督促メール入金予定日";
            this.ckb督促メール入金予定日.Size = new System.Drawing.Size(84, 16);
            this.ckb督促メール入金予定日.TabIndex = 36;
            this.ckb督促メール入金予定日.Text = "入金予定日";
            this.ckb督促メール入金予定日.UseVisualStyleBackColor = true;
            this.ckb督促メール入金予定日.CheckedChanged += new System.EventHandler(this.ckb督促メール入金予定日_CheckedChanged);
            // 
            // dtp督促メール入金予定日FROM
            // 
            this.dtp督促メール入金予定日FROM.Enabled = false;
            this.dtp督促メール入金予定日FROM.Location = new System.Drawing.Point(102, 3);
            this.dtp督促メール入金予定日FROM.Name = "dtp督促メール入金予定日FROM";
            this.dtp督促メール入金予定日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp督促メール入金予定日FROM.TabIndex = 52;
            // 
            // dtp過誤納メール入金日TO
            // 
            this.dtp過誤納メール入金日TO.Enabled = false;
            this.dtp過誤納メール入金日TO.Location = new System.Drawing.Point(102, 27);
            this.dtp過誤納メール入金日TO.Name = "dtp過誤納メール入金日TO";
            this.dtp過誤納メール入金日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp過誤納メール入金日TO.TabIndex = 53;
            // 
            // txb過誤納メール顧客名カナ
            // 
            this.txb過誤納メール顧客名カナ.Enabled = false;
            this.txb過誤納メール顧客名カナ.Location = new System.Drawing.Point(102, 51);
            this.txb過誤納メール顧客名カナ.Name = "txb過誤納メール顧客名カナ";
            this.txb過誤納メール顧客名カナ.Size = new System.Drawing.Size(100, 19);
            this.txb過誤納メール顧客名カナ.TabIndex = 2;
            // 
            // ckb過誤納メール顧客管理番号
            // 
            this.ckb過誤納メール顧客管理番号.AutoSize = true;
            this.ckb過誤納メール顧客管理番号.Location = new System.Drawing.Point(5, 77);
            this.ckb過誤納メール顧客管理番号.Name = "ckb過誤納メール顧客管理番号";
            this.ckb過誤納メール顧客管理番号.Size = new System.Drawing.Size(96, 16);
            this.ckb過誤納メール顧客管理番号.TabIndex = 56;
            this.ckb過誤納メール顧客管理番号.Text = "顧客管理番号";
            this.ckb過誤納メール顧客管理番号.UseVisualStyleBackColor = true;
            this.ckb過誤納メール顧客管理番号.CheckedChanged += new System.EventHandler(this.ckb過誤納メール顧客管理番号_CheckedChanged);
            // 
            // txb過誤納メール顧客管理番号
            // 
            this.txb過誤納メール顧客管理番号.Enabled = false;
            this.txb過誤納メール顧客管理番号.Location = new System.Drawing.Point(102, 75);
            this.txb過誤納メール顧客管理番号.Name = "txb過誤納メール顧客管理番号";
            this.txb過誤納メール顧客管理番号.Size = new System.Drawing.Size(100, 19);
            this.txb過誤納メール顧客管理番号.TabIndex = 42;
            // 
            // ckb過誤納メール顧客名カナ
            // 
            this.ckb過誤納メール顧客名カナ.AutoSize = true;
            this.ckb過誤納メール顧客名カナ.Location = new System.Drawing.Point(5, 53);
            this.ckb過誤納メール顧客名カナ.Name = "ckb過誤納メール顧客名カナ";
            this.ckb過誤納メール顧客名カナ.Size = new System.Drawing.Size(87, 16);
            this.ckb過誤納メール顧客名カナ.TabIndex = 55;
            this.ckb過誤納メール顧客名カナ.Text = "顧客名(カナ)";
            this.ckb過誤納メール顧客名カナ.UseVisualStyleBackColor = true;
            this.ckb過誤納メール顧客名カナ.CheckedChanged += new System.EventHandler(this.ckb過誤納メール顧客名カナ_CheckedChanged);
            // 
            // pnl過誤納メール
            // 
            this.pnl過誤納メール.Controls.Add(this.dtp過誤納メール入金日TO);
            this.pnl過誤納メール.Controls.Add(this.txb過誤納メール顧客名カナ);
            this.pnl過誤納メール.Controls.Add(this.ckb過誤納メール顧客管理番号);
            this.pnl過誤納メール.Controls.Add(this.txb過誤納メール顧客管理番号);
            this.pnl過誤納メール.Controls.Add(this.ckb過誤納メール顧客名カナ);
            this.pnl過誤納メール.Controls.Add(this.lbl過誤納メール入金日範囲);
            this.pnl過誤納メール.Controls.Add(this.ckb過誤納メール入金日);
            this.pnl過誤納メール.Controls.Add(this.dtp過誤納メール入金日FROM);
            this.pnl過誤納メール.Location = new System.Drawing.Point(718, 35);
            this.pnl過誤納メール.Name = "pnl過誤納メール";
            this.pnl過誤納メール.Size = new System.Drawing.Size(247, 250);
            this.pnl過誤納メール.TabIndex = 57;
            // 
            // lbl過誤納メール入金日範囲
            // 
            this.lbl過誤納メール入金日範囲.AutoSize = true;
            this.lbl過誤納メール入金日範囲.Location = new System.Drawing.Point(218, 7);
            this.lbl過誤納メール入金日範囲.Name = "lbl過誤納メール入金日範囲";
            this.lbl過誤納メール入金日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl過誤納メール入金日範囲.TabIndex = 35;
            this.lbl過誤納メール入金日範囲.Text = "～";
            // 
            // ckb過誤納メール入金日
            // 
            this.ckb過誤納メール入金日.AutoSize = true;
            this.ckb過誤納メール入金日.Location = new System.Drawing.Point(5, 5);
            this.ckb過誤納メール入金日.Name = "ckb過誤納メール入金日";
            this.ckb過誤納メール入金日.Size = new System.Drawing.Size(60, 16);
            this.ckb過誤納メール入金日.TabIndex = 36;
            this.ckb過誤納メール入金日.Text = "入金日";
            this.ckb過誤納メール入金日.UseVisualStyleBackColor = true;
            this.ckb過誤納メール入金日.CheckedChanged += new System.EventHandler(this.ckb過誤納メール入金日_CheckedChanged);
            // 
            // dtp過誤納メール入金日FROM
            // 
            this.dtp過誤納メール入金日FROM.Enabled = false;
            this.dtp過誤納メール入金日FROM.Location = new System.Drawing.Point(102, 3);
            this.dtp過誤納メール入金日FROM.Name = "dtp過誤納メール入金日FROM";
            this.dtp過誤納メール入金日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp過誤納メール入金日FROM.TabIndex = 52;
            // 
            // dtp入金確認メール入金日TO
            // 
            this.dtp入金確認メール入金日TO.Enabled = false;
            this.dtp入金確認メール入金日TO.Location = new System.Drawing.Point(102, 27);
            this.dtp入金確認メール入金日TO.Name = "dtp入金確認メール入金日TO";
            this.dtp入金確認メール入金日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp入金確認メール入金日TO.TabIndex = 53;
            // 
            // txb入金確認メール顧客名カナ
            // 
            this.txb入金確認メール顧客名カナ.Enabled = false;
            this.txb入金確認メール顧客名カナ.Location = new System.Drawing.Point(102, 51);
            this.txb入金確認メール顧客名カナ.Name = "txb入金確認メール顧客名カナ";
            this.txb入金確認メール顧客名カナ.Size = new System.Drawing.Size(100, 19);
            this.txb入金確認メール顧客名カナ.TabIndex = 2;
            // 
            // ckb入金確認メール顧客管理番号
            // 
            this.ckb入金確認メール顧客管理番号.AutoSize = true;
            this.ckb入金確認メール顧客管理番号.Location = new System.Drawing.Point(5, 77);
            this.ckb入金確認メール顧客管理番号.Name = "ckb入金確認メール顧客管理番号";
            this.ckb入金確認メール顧客管理番号.Size = new System.Drawing.Size(96, 16);
            this.ckb入金確認メール顧客管理番号.TabIndex = 56;
            this.ckb入金確認メール顧客管理番号.Text = "顧客管理番号";
            this.ckb入金確認メール顧客管理番号.UseVisualStyleBackColor = true;
            this.ckb入金確認メール顧客管理番号.CheckedChanged += new System.EventHandler(this.ckb入金確認メール顧客管理番号_CheckedChanged);
            // 
            // txb入金確認メール顧客管理番号
            // 
            this.txb入金確認メール顧客管理番号.Enabled = false;
            this.txb入金確認メール顧客管理番号.Location = new System.Drawing.Point(102, 75);
            this.txb入金確認メール顧客管理番号.Name = "txb入金確認メール顧客管理番号";
            this.txb入金確認メール顧客管理番号.Size = new System.Drawing.Size(100, 19);
            this.txb入金確認メール顧客管理番号.TabIndex = 42;
            // 
            // ckb入金確認メール顧客名カナ
            // 
            this.ckb入金確認メール顧客名カナ.AutoSize = true;
            this.ckb入金確認メール顧客名カナ.Location = new System.Drawing.Point(5, 53);
            this.ckb入金確認メール顧客名カナ.Name = "ckb入金確認メール顧客名カナ";
            this.ckb入金確認メール顧客名カナ.Size = new System.Drawing.Size(87, 16);
            this.ckb入金確認メール顧客名カナ.TabIndex = 55;
            this.ckb入金確認メール顧客名カナ.Text = "顧客名(カナ)";
            this.ckb入金確認メール顧客名カナ.UseVisualStyleBackColor = true;
            this.ckb入金確認メール顧客名カナ.CheckedChanged += new System.EventHandler(this.ckb入金確認メール顧客名カナ_CheckedChanged);
            // 
            // pnl入金確認メール
            // 
            this.pnl入金確認メール.Controls.Add(this.dtp入金確認メール入金日TO);
            this.pnl入金確認メール.Controls.Add(this.txb入金確認メール顧客名カナ);
            this.pnl入金確認メール.Controls.Add(this.ckb入金確認メール顧客管理番号);
            this.pnl入金確認メール.Controls.Add(this.txb入金確認メール顧客管理番号);
            this.pnl入金確認メール.Controls.Add(this.ckb入金確認メール顧客名カナ);
            this.pnl入金確認メール.Controls.Add(this.lbl入金確認メール入金日範囲);
            this.pnl入金確認メール.Controls.Add(this.ckb入金確認メール入金日);
            this.pnl入金確認メール.Controls.Add(this.dtp入金確認メール入金日FROM);
            this.pnl入金確認メール.Location = new System.Drawing.Point(718, 35);
            this.pnl入金確認メール.Name = "pnl入金確認メール";
            this.pnl入金確認メール.Size = new System.Drawing.Size(247, 250);
            this.pnl入金確認メール.TabIndex = 57;
            // 
            // lbl入金確認メール入金日範囲
            // 
            this.lbl入金確認メール入金日範囲.AutoSize = true;
            this.lbl入金確認メール入金日範囲.Location = new System.Drawing.Point(218, 7);
            this.lbl入金確認メール入金日範囲.Name = "lbl入金確認メール入金日範囲";
            this.lbl入金確認メール入金日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl入金確認メール入金日範囲.TabIndex = 35;
            this.lbl入金確認メール入金日範囲.Text = "～";
            // 
            // ckb入金確認メール入金日
            // 
            this.ckb入金確認メール入金日.AutoSize = true;
            this.ckb入金確認メール入金日.Location = new System.Drawing.Point(5, 5);
            this.ckb入金確認メール入金日.Name = "ckb入金確認メール入金日";
            this.ckb入金確認メール入金日.Size = new System.Drawing.Size(60, 16);
            this.ckb入金確認メール入金日.TabIndex = 36;
            this.ckb入金確認メール入金日.Text = "入金日";
            this.ckb入金確認メール入金日.UseVisualStyleBackColor = true;
            this.ckb入金確認メール入金日.CheckedChanged += new System.EventHandler(this.ckb入金確認メール入金日_CheckedChanged);
            // 
            // dtp入金確認メール入金日FROM
            // 
            this.dtp入金確認メール入金日FROM.Enabled = false;
            this.dtp入金確認メール入金日FROM.Location = new System.Drawing.Point(102, 3);
            this.dtp入金確認メール入金日FROM.Name = "dtp入金確認メール入金日FROM";
            this.dtp入金確認メール入金日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp入金確認メール入金日FROM.TabIndex = 52;
            // 
            // dgvメール送信
            // 
            this.dgvメール送信.AllowUserToAddRows = false;
            this.dgvメール送信.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvメール送信.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvメール送信.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvメール送信.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvメール送信.Location = new System.Drawing.Point(5, 35);
            this.dgvメール送信.MultiSelect = false;
            this.dgvメール送信.Name = "dgvメール送信";
            this.dgvメール送信.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvメール送信.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvメール送信.RowTemplate.Height = 21;
            this.dgvメール送信.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvメール送信.Size = new System.Drawing.Size(695, 250);
            this.dgvメール送信.TabIndex = 23;
            // 
            // nudメール送信数
            // 
            this.nudメール送信数.Location = new System.Drawing.Point(579, 9);
            this.nudメール送信数.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudメール送信数.Name = "nudメール送信数";
            this.nudメール送信数.Size = new System.Drawing.Size(40, 19);
            this.nudメール送信数.TabIndex = 58;
            this.nudメール送信数.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudメール送信数.Visible = false;
            // 
            // lblメール送信件数
            // 
            this.lblメール送信件数.AutoSize = true;
            this.lblメール送信件数.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblメール送信件数.Location = new System.Drawing.Point(177, 293);
            this.lblメール送信件数.Name = "lblメール送信件数";
            this.lblメール送信件数.Size = new System.Drawing.Size(202, 12);
            this.lblメール送信件数.TabIndex = 59;
            this.lblメール送信件数.Text = "一度に送信できるメールの数は{0}件です。";
            // 
            // btn作成済リセット
            // 
            this.btn作成済リセット.Location = new System.Drawing.Point(617, 291);
            this.btn作成済リセット.Name = "btn作成済リセット";
            this.btn作成済リセット.Size = new System.Drawing.Size(83, 23);
            this.btn作成済リセット.TabIndex = 60;
            this.btn作成済リセット.Text = "作成済リセット";
            this.btn作成済リセット.UseVisualStyleBackColor = true;
            this.btn作成済リセット.Click += new System.EventHandler(this.btn作成済リセット_Click);
            // 
            // lblコメント
            // 
            this.lblコメント.AutoSize = true;
            this.lblコメント.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblコメント.Location = new System.Drawing.Point(177, 311);
            this.lblコメント.Name = "lblコメント";
            this.lblコメント.Size = new System.Drawing.Size(327, 12);
            this.lblコメント.TabIndex = 59;
            this.lblコメント.Text = "今回すでにメール作成済の顧客は、選択・解除の対象外となります。";
            // 
            // ctlMailSoushin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn作成済リセット);
            this.Controls.Add(this.lblコメント);
            this.Controls.Add(this.lblメール送信件数);
            this.Controls.Add(this.nudメール送信数);
            this.Controls.Add(this.pnlメール送信);
            this.Controls.Add(this.btnメール);
            this.Controls.Add(this.lblメール送信);
            this.Controls.Add(this.dgvメール送信);
            this.Controls.Add(this.btn全解除);
            this.Controls.Add(this.btn全選択);
            this.Controls.Add(this.btn検索);
            this.Controls.Add(this.pnl督促メール);
            this.Controls.Add(this.pnl一般メール);
            this.Controls.Add(this.pnl入金確認メール);
            this.Controls.Add(this.pnl過誤納メール);
            this.Name = "ctlMailSoushin";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlMailSoushin_Load);
            this.pnlメール送信.ResumeLayout(false);
            this.pnlメール送信.PerformLayout();
            this.pnl一般メール.ResumeLayout(false);
            this.pnl一般メール.PerformLayout();
            this.pnl督促メール.ResumeLayout(false);
            this.pnl督促メール.PerformLayout();
            this.pnl過誤納メール.ResumeLayout(false);
            this.pnl過誤納メール.PerformLayout();
            this.pnl入金確認メール.ResumeLayout(false);
            this.pnl入金確認メール.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvメール送信)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudメール送信数)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txb一般メール顧客名カナ;
        private System.Windows.Forms.Button btn検索;
        private System.Windows.Forms.Button btn全選択;
        private System.Windows.Forms.Button btn全解除;
        private Utility.DataGridViewMailSoushin dgvメール送信;
        private System.Windows.Forms.Label lblメール送信;
        private System.Windows.Forms.CheckBox ckb一般メール入金予定日;
        private System.Windows.Forms.Label lbl一般メール入金予定日範囲;
        private System.Windows.Forms.Button btnメール;
        private System.Windows.Forms.Panel pnlメール送信;
        private System.Windows.Forms.RadioButton rbt督促メール;
        private System.Windows.Forms.RadioButton rbt過誤納メール;
        private System.Windows.Forms.RadioButton rbt入金確認メール;
        private System.Windows.Forms.RadioButton rbt一般メール;
        private System.Windows.Forms.TextBox txb一般メール顧客管理番号;
        private System.Windows.Forms.Label lbl一般メール入金日範囲;
        private System.Windows.Forms.Panel pnl一般メール;
        private System.Windows.Forms.DateTimePicker dtp一般メール入金予定日FROM;
        private System.Windows.Forms.DateTimePicker dtp一般メール入金予定日TO;
        private System.Windows.Forms.CheckBox ckb一般メール顧客名カナ;
        private System.Windows.Forms.CheckBox ckb一般メール顧客管理番号;
        private System.Windows.Forms.CheckBox ckb一般メール入金日;
        private System.Windows.Forms.DateTimePicker dtp一般メール入金日FROM;
        private System.Windows.Forms.DateTimePicker dtp一般メール入金日TO;
        private System.Windows.Forms.Panel pnl督促メール;
        private System.Windows.Forms.DateTimePicker dtp督促メール入金予定日TO;
        private System.Windows.Forms.TextBox txb督促メール顧客名カナ;
        private System.Windows.Forms.ComboBox cmb督促メール延滞;
        private System.Windows.Forms.CheckBox ckb督促メール顧客管理番号;
        private System.Windows.Forms.TextBox txb督促メール顧客管理番号;
        private System.Windows.Forms.CheckBox ckb督促メール顧客名カナ;
        private System.Windows.Forms.Label lbl督促メール入金予定日範囲;
        private System.Windows.Forms.CheckBox ckb督促メール延滞;
        private System.Windows.Forms.CheckBox ckb督促メール入金予定日;
        private System.Windows.Forms.DateTimePicker dtp督促メール入金予定日FROM;
        private System.Windows.Forms.DateTimePicker dtp一般メール入会日TO;
        private System.Windows.Forms.DateTimePicker dtp一般メール入会日FROM;
        private System.Windows.Forms.CheckBox ckb一般メール入会日;
        private System.Windows.Forms.Label lbl一般メール入会日範囲;
        private System.Windows.Forms.Panel pnl過誤納メール;
        private System.Windows.Forms.Panel pnl入金確認メール;
        private System.Windows.Forms.DateTimePicker dtp過誤納メール入金日TO;
        private System.Windows.Forms.TextBox txb過誤納メール顧客名カナ;
        private System.Windows.Forms.CheckBox ckb過誤納メール顧客管理番号;
        private System.Windows.Forms.TextBox txb過誤納メール顧客管理番号;
        private System.Windows.Forms.CheckBox ckb過誤納メール顧客名カナ;
        private System.Windows.Forms.Label lbl過誤納メール入金日範囲;
        private System.Windows.Forms.CheckBox ckb過誤納メール入金日;
        private System.Windows.Forms.DateTimePicker dtp過誤納メール入金日FROM;
        private System.Windows.Forms.DateTimePicker dtp入金確認メール入金日TO;
        private System.Windows.Forms.TextBox txb入金確認メール顧客名カナ;
        private System.Windows.Forms.CheckBox ckb入金確認メール顧客管理番号;
        private System.Windows.Forms.TextBox txb入金確認メール顧客管理番号;
        private System.Windows.Forms.CheckBox ckb入金確認メール顧客名カナ;
        private System.Windows.Forms.Label lbl入金確認メール入金日範囲;
        private System.Windows.Forms.CheckBox ckb入金確認メール入金日;
        private System.Windows.Forms.DateTimePicker dtp入金確認メール入金日FROM;
        private System.Windows.Forms.NumericUpDown nudメール送信数;
        private System.Windows.Forms.Label lblメール送信件数;
        private System.Windows.Forms.Button btn作成済リセット;
        private System.Windows.Forms.Label lblコメント;
    }
}
