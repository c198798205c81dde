using System.Windows.Forms;

namespace ctlAtenaInsatsu
{
    partial class ctlAtenaInsatsu : UserControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txb宛名ラベル顧客名カナ = new System.Windows.Forms.TextBox();
            this.btn検索 = new System.Windows.Forms.Button();
            this.btn全選択 = new System.Windows.Forms.Button();
            this.btn全解除 = new System.Windows.Forms.Button();
            this.lbl宛名印刷 = new System.Windows.Forms.Label();
            this.ckb宛名ラベル入金予定日 = new System.Windows.Forms.CheckBox();
            this.lbl宛名ラベル入金予定日範囲 = new System.Windows.Forms.Label();
            this.btn印刷 = new System.Windows.Forms.Button();
            this.pnl宛名印刷 = new System.Windows.Forms.Panel();
            this.rbt宛名ラベル = new System.Windows.Forms.RadioButton();
            this.rbt督促ラベル = new System.Windows.Forms.RadioButton();
            this.txb宛名ラベル顧客管理番号 = new System.Windows.Forms.TextBox();
            this.lbl宛名ラベル入金日範囲 = new System.Windows.Forms.Label();
            this.pnl宛名ラベル = new System.Windows.Forms.Panel();
            this.dtp宛名ラベル入会日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp宛名ラベル入会日FROM = new System.Windows.Forms.DateTimePicker();
            this.ckb宛名ラベル入会日 = new System.Windows.Forms.CheckBox();
            this.lbl宛名ラベル入会日範囲 = new System.Windows.Forms.Label();
            this.dtp宛名ラベル入金日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp宛名ラベル入金日FROM = new System.Windows.Forms.DateTimePicker();
            this.ckb宛名ラベル入金日 = new System.Windows.Forms.CheckBox();
            this.ckb宛名ラベル顧客管理番号 = new System.Windows.Forms.CheckBox();
            this.ckb宛名ラベル顧客名カナ = new System.Windows.Forms.CheckBox();
            this.dtp宛名ラベル入金予定日TO = new System.Windows.Forms.DateTimePicker();
            this.dtp宛名ラベル入金予定日FROM = new System.Windows.Forms.DateTimePicker();
            this.pnl督促ラベル = new System.Windows.Forms.Panel();
            this.dtp督促ラベル入金予定日TO = new System.Windows.Forms.DateTimePicker();
            this.txb督促ラベル顧客名カナ = new System.Windows.Forms.TextBox();
            this.cmb督促ラベル延滞 = new System.Windows.Forms.ComboBox();
            this.ckb督促ラベル顧客管理番号 = new System.Windows.Forms.CheckBox();
            this.txb督促ラベル顧客管理番号 = new System.Windows.Forms.TextBox();
            this.ckb督促ラベル顧客名カナ = new System.Windows.Forms.CheckBox();
            this.lbl督促ラベル入金予定日範囲 = new System.Windows.Forms.Label();
            this.ckb督促ラベル延滞 = new System.Windows.Forms.CheckBox();
            this.ckb督促ラベル入金予定日 = new System.Windows.Forms.CheckBox();
            this.dtp督促ラベル入金予定日FROM = new System.Windows.Forms.DateTimePicker();
            this.dgv宛名印刷 = new Utility.DataGridViewAtenaInsatsu();
            this.pnl宛名印刷.SuspendLayout();
            this.pnl宛名ラベル.SuspendLayout();
            this.pnl督促ラベル.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv宛名印刷)).BeginInit();
            this.SuspendLayout();
            // 
            // txb宛名ラベル顧客名カナ
            // 
            this.txb宛名ラベル顧客名カナ.Enabled = false;
            this.txb宛名ラベル顧客名カナ.Location = new System.Drawing.Point(102, 51);
            this.txb宛名ラベル顧客名カナ.Name = "txb宛名ラベル顧客名カナ";
            this.txb宛名ラベル顧客名カナ.Size = new System.Drawing.Size(100, 19);
            this.txb宛名ラベル顧客名カナ.TabIndex = 2;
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
            // lbl宛名印刷
            // 
            this.lbl宛名印刷.AutoSize = true;
            this.lbl宛名印刷.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl宛名印刷.Location = new System.Drawing.Point(3, 11);
            this.lbl宛名印刷.Name = "lbl宛名印刷";
            this.lbl宛名印刷.Size = new System.Drawing.Size(57, 12);
            this.lbl宛名印刷.TabIndex = 29;
            this.lbl宛名印刷.Text = strエラータイトル;
            // 
            // ckb宛名ラベル入金予定日
            // 
            this.ckb宛名ラベル入金予定日.AutoSize = true;
            this.ckb宛名ラベル入金予定日.Location = new System.Drawing.Point(5, 5);
            this.ckb宛名ラベル入金予定日.Name = "ckb宛名ラベル入金予定日";
            this.ckb宛名ラベル入金予定日.Size = new System.Drawing.Size(84, 16);
            this.ckb宛名ラベル入金予定日.TabIndex = 36;
            this.ckb宛名ラベル入金予定日.Text = "入金予定日";
            this.ckb宛名ラベル入金予定日.UseVisualStyleBackColor = true;
            this.ckb宛名ラベル入金予定日.CheckedChanged += new System.EventHandler(this.ckb宛名ラベル入金予定日_CheckedChanged);
            // 
            // lbl宛名ラベル入金予定日範囲
            // 
            this.lbl宛名ラベル入金予定日範囲.AutoSize = true;
            this.lbl宛名ラベル入金予定日範囲.Location = new System.Drawing.Point(218, 7);
            this.lbl宛名ラベル入金予定日範囲.Name = "lbl宛名ラベル入金予定日範囲";
            this.lbl宛名ラベル入金予定日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl宛名ラベル入金予定日範囲.TabIndex = 35;
            this.lbl宛名ラベル入金予定日範囲.Text = "～";
            // 
            // btn印刷
            // 
            this.btn印刷.Location = new System.Drawing.Point(625, 291);
            this.btn印刷.Name = "btn印刷";
            this.btn印刷.Size = new System.Drawing.Size(75, 23);
            this.btn印刷.TabIndex = 39;
            this.btn印刷.Text = "印刷";
            this.btn印刷.UseVisualStyleBackColor = true;
            this.btn印刷.Click += new System.EventHandler(this.btn印刷_Click);
            // 
            // pnl宛名印刷
            // 
            this.pnl宛名印刷.Controls.Add(this.rbt宛名ラベル);
            this.pnl宛名印刷.Controls.Add(this.rbt督促ラベル);
            this.pnl宛名印刷.Location = new System.Drawing.Point(67, 6);
            this.pnl宛名印刷.Name = "pnl宛名印刷";
            this.pnl宛名印刷.Size = new System.Drawing.Size(162, 22);
            this.pnl宛名印刷.TabIndex = 40;
            // 
            // rbt宛名ラベル
            // 
            this.rbt宛名ラベル.AutoSize = true;
            this.rbt宛名ラベル.BackColor = System.Drawing.SystemColors.Control;
            this.rbt宛名ラベル.Checked = true;
            this.rbt宛名ラベル.Location = new System.Drawing.Point(3, 3);
            this.rbt宛名ラベル.Name = "rbt宛名ラベル";
            this.rbt宛名ラベル.Size = new System.Drawing.Size(75, 16);
            this.rbt宛名ラベル.TabIndex = 2;
            this.rbt宛名ラベル.TabStop = true;
            this.rbt宛名ラベル.Text = "宛名ラベル";
            this.rbt宛名ラベル.UseVisualStyleBackColor = false;
            this.rbt宛名ラベル.CheckedChanged += new System.EventHandler(this.rbt宛名ラベル_CheckedChanged);
            // 
            // rbt督促ラベル
            // 
            this.rbt督促ラベル.AutoSize = true;
            this.rbt督促ラベル.BackColor = System.Drawing.SystemColors.Control;
            this.rbt督促ラベル.Location = new System.Drawing.Point(84, 3);
            this.rbt督促ラベル.Name = "rbt督促ラベル";
            this.rbt督促ラベル.Size = new System.Drawing.Size(75, 16);
            this.rbt督促ラベル.TabIndex = 3;
            this.rbt督促ラベル.TabStop = true;
            this.rbt督促ラベル.Text = "督促ラベル";
            this.rbt督促ラベル.UseVisualStyleBackColor = false;
            // 
            // txb宛名ラベル顧客管理番号
            // 
            this.txb宛名ラベル顧客管理番号.Enabled = false;
            this.txb宛名ラベル顧客管理番号.Location = new System.Drawing.Point(102, 75);
            this.txb宛名ラベル顧客管理番号.Name = "txb宛名ラベル顧客管理番号";
            this.txb宛名ラベル顧客管理番号.Size = new System.Drawing.Size(100, 19);
            this.txb宛名ラベル顧客管理番号.TabIndex = 42;
            // 
            // lbl宛名ラベル入金日範囲
            // 
            this.lbl宛名ラベル入金日範囲.AutoSize = true;
            this.lbl宛名ラベル入金日範囲.Location = new System.Drawing.Point(218, 151);
            this.lbl宛名ラベル入金日範囲.Name = "lbl宛名ラベル入金日範囲";
            this.lbl宛名ラベル入金日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl宛名ラベル入金日範囲.TabIndex = 46;
            this.lbl宛名ラベル入金日範囲.Text = "～";
            // 
            // pnl宛名ラベル
            // 
            this.pnl宛名ラベル.Controls.Add(this.dtp宛名ラベル入会日TO);
            this.pnl宛名ラベル.Controls.Add(this.dtp宛名ラベル入会日FROM);
            this.pnl宛名ラベル.Controls.Add(this.ckb宛名ラベル入会日);
            this.pnl宛名ラベル.Controls.Add(this.lbl宛名ラベル入会日範囲);
            this.pnl宛名ラベル.Controls.Add(this.dtp宛名ラベル入金日TO);
            this.pnl宛名ラベル.Controls.Add(this.dtp宛名ラベル入金日FROM);
            this.pnl宛名ラベル.Controls.Add(this.ckb宛名ラベル入金日);
            this.pnl宛名ラベル.Controls.Add(this.ckb宛名ラベル顧客管理番号);
            this.pnl宛名ラベル.Controls.Add(this.ckb宛名ラベル顧客名カナ);
            this.pnl宛名ラベル.Controls.Add(this.dtp宛名ラベル入金予定日TO);
            this.pnl宛名ラベル.Controls.Add(this.dtp宛名ラベル入金予定日FROM);
            this.pnl宛名ラベル.Controls.Add(this.ckb宛名ラベル入金予定日);
            this.pnl宛名ラベル.Controls.Add(this.lbl宛名ラベル入金日範囲);
            this.pnl宛名ラベル.Controls.Add(this.lbl宛名ラベル入金予定日範囲);
            this.pnl宛名ラベル.Controls.Add(this.txb宛名ラベル顧客管理番号);
            this.pnl宛名ラベル.Controls.Add(this.txb宛名ラベル顧客名カナ);
            this.pnl宛名ラベル.Location = new System.Drawing.Point(718, 35);
            this.pnl宛名ラベル.Name = "pnl宛名ラベル";
            this.pnl宛名ラベル.Size = new System.Drawing.Size(247, 250);
            this.pnl宛名ラベル.TabIndex = 52;
            this.pnl宛名ラベル.Visible = false;
            // 
            // dtp宛名ラベル入会日TO
            // 
            this.dtp宛名ラベル入会日TO.Enabled = false;
            this.dtp宛名ラベル入会日TO.Location = new System.Drawing.Point(102, 123);
            this.dtp宛名ラベル入会日TO.Name = "dtp宛名ラベル入会日TO";
            this.dtp宛名ラベル入会日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp宛名ラベル入会日TO.TabIndex = 63;
            // 
            // dtp宛名ラベル入会日FROM
            // 
            this.dtp宛名ラベル入会日FROM.Enabled = false;
            this.dtp宛名ラベル入会日FROM.Location = new System.Drawing.Point(102, 99);
            this.dtp宛名ラベル入会日FROM.Name = "dtp宛名ラベル入会日FROM";
            this.dtp宛名ラベル入会日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp宛名ラベル入会日FROM.TabIndex = 62;
            // 
            // ckb宛名ラベル入会日
            // 
            this.ckb宛名ラベル入会日.AutoSize = true;
            this.ckb宛名ラベル入会日.Location = new System.Drawing.Point(5, 101);
            this.ckb宛名ラベル入会日.Name = "ckb宛名ラベル入会日";
            this.ckb宛名ラベル入会日.Size = new System.Drawing.Size(60, 16);
            this.ckb宛名ラベル入会日.TabIndex = 61;
            this.ckb宛名ラベル入会日.Text = "入会日";
            this.ckb宛名ラベル入会日.UseVisualStyleBackColor = true;
            this.ckb宛名ラベル入会日.CheckedChanged += new System.EventHandler(this.ckb宛名ラベル入会日_CheckedChanged);
            // 
            // lbl宛名ラベル入会日範囲
            // 
            this.lbl宛名ラベル入会日範囲.AutoSize = true;
            this.lbl宛名ラベル入会日範囲.Location = new System.Drawing.Point(218, 103);
            this.lbl宛名ラベル入会日範囲.Name = "lbl宛名ラベル入会日範囲";
            this.lbl宛名ラベル入会日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl宛名ラベル入会日範囲.TabIndex = 60;
            this.lbl宛名ラベル入会日範囲.Text = "～";
            // 
            // dtp宛名ラベル入金日TO
            // 
            this.dtp宛名ラベル入金日TO.Enabled = false;
            this.dtp宛名ラベル入金日TO.Location = new System.Drawing.Point(102, 171);
            this.dtp宛名ラベル入金日TO.Name = "dtp宛名ラベル入金日TO";
            this.dtp宛名ラベル入金日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp宛名ラベル入金日TO.TabIndex = 59;
            // 
            // dtp宛名ラベル入金日FROM
            // 
            this.dtp宛名ラベル入金日FROM.Enabled = false;
            this.dtp宛名ラベル入金日FROM.Location = new System.Drawing.Point(102, 147);
            this.dtp宛名ラベル入金日FROM.Name = "dtp宛名ラベル入金日FROM";
            this.dtp宛名ラベル入金日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp宛名ラベル入金日FROM.TabIndex = 58;
            // 
            // ckb宛名ラベル入金日
            // 
            this.ckb宛名ラベル入金日.AutoSize = true;
            this.ckb宛名ラベル入金日.Location = new System.Drawing.Point(5, 149);
            this.ckb宛名ラベル入金日.Name = "ckb宛名ラベル入金日";
            this.ckb宛名ラベル入金日.Size = new System.Drawing.Size(60, 16);
            this.ckb宛名ラベル入金日.TabIndex = 57;
            this.ckb宛名ラベル入金日.Text = "入金日";
            this.ckb宛名ラベル入金日.UseVisualStyleBackColor = true;
            this.ckb宛名ラベル入金日.CheckedChanged += new System.EventHandler(this.ckb宛名ラベル入金日_CheckedChanged);
            // 
            // ckb宛名ラベル顧客管理番号
            // 
            this.ckb宛名ラベル顧客管理番号.AutoSize = true;
            this.ckb宛名ラベル顧客管理番号.Location = new System.Drawing.Point(5, 77);
            this.ckb宛名ラベル顧客管理番号.Name = "ckb宛名ラベル顧客管理番号";
            this.ckb宛名ラベル顧客管理番号.Size = new System.Drawing.Size(96, 16);
            this.ckb宛名ラベル顧客管理番号.TabIndex = 56;
            this.ckb宛名ラベル顧客管理番号.Text = "顧客管理番号";
            this.ckb宛名ラベル顧客管理番号.UseVisualStyleBackColor = true;
            this.ckb宛名ラベル顧客管理番号.CheckedChanged += new System.EventHandler(this.ckb宛名ラベル顧客管理番号_CheckedChanged);
            // 
            // ckb宛名ラベル顧客名カナ
            // 
            this.ckb宛名ラベル顧客名カナ.AutoSize = true;
            this.ckb宛名ラベル顧客名カナ.Location = new System.Drawing.Point(5, 53);
            this.ckb宛名ラベル顧客名カナ.Name = "ckb宛名ラベル顧客名カナ";
            this.ckb宛名ラベル顧客名カナ.Size = new System.Drawing.Size(87, 16);
            this.ckb宛名ラベル顧客名カナ.TabIndex = 55;
            this.ckb宛名ラベル顧客名カナ.Text = "顧客名(カナ)";
            this.ckb宛名ラベル顧客名カナ.UseVisualStyleBackColor = true;
            this.ckb宛名ラベル顧客名カナ.CheckedChanged += new System.EventHandler(this.ckb宛名ラベル顧客名カナ_CheckedChanged);
            // 
            // dtp宛名ラベル入金予定日TO
            // 
            this.dtp宛名ラベル入金予定日TO.Enabled = false;
            this.dtp宛名ラベル入金予定日TO.Location = new System.Drawing.Point(102, 27);
            this.dtp宛名ラベル入金予定日TO.Name = "dtp宛名ラベル入金予定日TO";
            this.dtp宛名ラベル入金予定日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp宛名ラベル入金予定日TO.TabIndex = 53;
            // 
            // dtp宛名ラベル入金予定日FROM
            // 
            this.dtp宛名ラベル入金予定日FROM.Enabled = false;
            this.dtp宛名ラベル入金予定日FROM.Location = new System.Drawing.Point(102, 3);
            this.dtp宛名ラベル入金予定日FROM.Name = "dtp宛名ラベル入金予定日FROM";
            this.dtp宛名ラベル入金予定日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp宛名ラベル入金予定日FROM.TabIndex = 52;
            // 
            // pnl督促ラベル
            // 
            this.pnl督促ラベル.Controls.Add(this.dtp督促ラベル入金予定日TO);
            this.pnl督促ラベル.Controls.Add(this.txb督促ラベル顧客名カナ);
            this.pnl督促ラベル.Controls.Add(this.cmb督促ラベル延滞);
            this.pnl督促ラベル.Controls.Add(this.ckb督促ラベル顧客管理番号);
            this.pnl督促ラベル.Controls.Add(this.txb督促ラベル顧客管理番号);
            this.pnl督促ラベル.Controls.Add(this.ckb督促ラベル顧客名カナ);
            this.pnl督促ラベル.Controls.Add(this.lbl督促ラベル入金予定日範囲);
            this.pnl督促ラベル.Controls.Add(this.ckb督促ラベル延滞);
            this.pnl督促ラベル.Controls.Add(this.ckb督促ラベル入金予定日);
            this.pnl督促ラベル.Controls.Add(this.dtp督促ラベル入金予定日FROM);
            this.pnl督促ラベル.Location = new System.Drawing.Point(718, 35);
            this.pnl督促ラベル.Name = "pnl督促ラベル";
            this.pnl督促ラベル.Size = new System.Drawing.Size(247, 250);
            this.pnl督促ラベル.TabIndex = 53;
            // 
            // dtp督促ラベル入金予定日TO
            // 
            this.dtp督促ラベル入金予定日TO.Enabled = false;
            this.dtp督促ラベル入金予定日TO.Location = new System.Drawing.Point(102, 27);
            this.dtp督促ラベル入金予定日TO.Name = "dtp督促ラベル入金予定日TO";
            this.dtp督促ラベル入金予定日TO.Size = new System.Drawing.Size(110, 19);
            this.dtp督促ラベル入金予定日TO.TabIndex = 53;
            // 
            // txb督促ラベル顧客名カナ
            // 
            this.txb督促ラベル顧客名カナ.Enabled = false;
            this.txb督促ラベル顧客名カナ.Location = new System.Drawing.Point(102, 76);
            this.txb督促ラベル顧客名カナ.Name = "txb督促ラベル顧客名カナ";
            this.txb督促ラベル顧客名カナ.Size = new System.Drawing.Size(100, 19);
            this.txb督促ラベル顧客名カナ.TabIndex = 2;
            // 
            // cmb督促ラベル延滞
            // 
            this.cmb督促ラベル延滞.Enabled = false;
            this.cmb督促ラベル延滞.FormattingEnabled = true;
            this.cmb督促ラベル延滞.Location = new System.Drawing.Point(102, 51);
            this.cmb督促ラベル延滞.Name = "cmb督促ラベル延滞";
            this.cmb督促ラベル延滞.Size = new System.Drawing.Size(128, 20);
            this.cmb督促ラベル延滞.TabIndex = 38;
            // 
            // ckb督促ラベル顧客管理番号
            // 
            this.ckb督促ラベル顧客管理番号.AutoSize = true;
            this.ckb督促ラベル顧客管理番号.Location = new System.Drawing.Point(5, 102);
            this.ckb督促ラベル顧客管理番号.Name = "ckb督促ラベル顧客管理番号";
            this.ckb督促ラベル顧客管理番号.Size = new System.Drawing.Size(96, 16);
            this.ckb督促ラベル顧客管理番号.TabIndex = 56;
            this.ckb督促ラベル顧客管理番号.Text = "顧客管理番号";
            this.ckb督促ラベル顧客管理番号.UseVisualStyleBackColor = true;
            this.ckb督促ラベル顧客管理番号.CheckedChanged += new System.EventHandler(this.ckb督促ラベル顧客管理番号_CheckedChanged);
            // 
            // txb督促ラベル顧客管理番号
            // 
            this.txb督促ラベル顧客管理番号.Enabled = false;
            this.txb督促ラベル顧客管理番号.Location = new System.Drawing.Point(102, 100);
            this.txb督促ラベル顧客管理番号.Name = "txb督促ラベル顧客管理番号";
            this.txb督促ラベル顧客管理番号.Size = new System.Drawing.Size(100, 19);
            this.txb督促ラベル顧客管理番号.TabIndex = 42;
            // 
            // ckb督促ラベル顧客名カナ
            // 
            this.ckb督促ラベル顧客名カナ.AutoSize = true;
            this.ckb督促ラベル顧客名カナ.Location = new System.Drawing.Point(5, 78);
            this.ckb督促ラベル顧客名カナ.Name = "ckb督促ラベル顧客名カナ";
            this.ckb督促ラベル顧客名カナ.Size = new System.Drawing.Size(87, 16);
            this.ckb督促ラベル顧客名カナ.TabIndex = 55;
            this.ckb督促ラベル顧客名カナ.Text = "顧客名(カナ)";
            this.ckb督促ラベル顧客名カナ.UseVisualStyleBackColor = true;
            this.ckb督促ラベル顧客名カナ.CheckedChanged += new System.EventHandler(this.ckb督促ラベル顧客名カナ_CheckedChanged);
            // 
            // lbl督促ラベル入金予定日範囲
            // 
            this.lbl督促ラベル入金予定日範囲.AutoSize = true;
            this.lbl督促ラベル入金予定日範囲.Location = new System.Drawing.Point(218, 7);
            this.lbl督促ラベル入金予定日範囲.Name = "lbl督促ラベル入金予定日範囲";
            this.lbl督促ラベル入金予定日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl督促ラベル入金予定日範囲.TabIndex = 35;
            this.lbl督促ラベル入金予定日範囲.Text = "～";
            // 
            // ckb督促ラベル延滞
            // 
            this.ckb督促ラベル延滞.AutoSize = true;
            this.ckb督促ラベル延滞.Location = new System.Drawing.Point(5, 53);
            this.ckb督促ラベル延滞.Name = "ckb督促ラベル延滞";
            this.ckb督促ラベル延滞.Size = new System.Drawing.Size(48, 16);
            this.ckb督促ラベル延滞.TabIndex = 54;
            this.ckb督促ラベル延滞.Text = "延滞";
            this.ckb督促ラベル延滞.UseVisualStyleBackColor = true;
            this.ckb督促ラベル延滞.CheckedChanged += new System.EventHandler(this.ckb督促ラベル延滞_CheckedChanged);
            // 
            // ckb督促ラベル入金予定日
            // 
            this.ckb督促ラベル入金予定日.AutoSize = true;
            this.ckb督促ラベル入金予定日.Location = new System.Drawing.Point(5, 5);
            this.ckb督促ラベル入金予定日.Name = "ckb督促ラベル入金予定日";
            this.ckb督促ラベル入金予定日.Size = new System.Drawing.Size(84, 16);
            this.ckb督促ラベル入金予定日.TabIndex = 36;
            this.ckb督促ラベル入金予定日.Text = "入金予定日";
            this.ckb督促ラベル入金予定日.UseVisualStyleBackColor = true;
            this.ckb督促ラベル入金予定日.CheckedChanged += new System.EventHandler(this.ckb督促ラベル入金予定日_CheckedChanged);
            // 
            // dtp督促ラベル入金予定日FROM
            // 
            this.dtp督促ラベル入金予定日FROM.Enabled = false;
            this.dtp督促ラベル入金予定日FROM.Location = new System.Drawing.Point(102, 3);
            this.dtp督促ラベル入金予定日FROM.Name = "dtp督促ラベル入金予定日FROM";
            this.dtp督促ラベル入金予定日FROM.Size = new System.Drawing.Size(110, 19);
            this.dtp督促ラベル入金予定日FROM.TabIndex = 52;
            // 
            // dgv宛名印刷
            // 
            this.dgv宛名印刷.AllowUserToAddRows = false;
            this.dgv宛名印刷.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv宛名印刷.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv宛名印刷.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv宛名印刷.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv宛名印刷.Location = new System.Drawing.Point(5, 35);
            this.dgv宛名印刷.MultiSelect = false;
            this.dgv宛名印刷.Name = "dgv宛名印刷";
            this.dgv宛名印刷.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv宛名印刷.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv宛名印刷.RowTemplate.Height = 21;
            this.dgv宛名印刷.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv宛名印刷.Size = new System.Drawing.Size(695, 250);
            this.dgv宛名印刷.TabIndex = 23;
            // 
            // ctlAtenaInsatsu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl宛名印刷);
            this.Controls.Add(this.btn印刷);
            this.Controls.Add(this.lbl宛名印刷);
            this.Controls.Add(this.dgv宛名印刷);
            this.Controls.Add(this.btn全解除);
            this.Controls.Add(this.btn全選択);
            this.Controls.Add(this.btn検索);
            this.Controls.Add(this.pnl督促ラベル);
            this.Controls.Add(this.pnl宛名ラベル);
            this.Name = "ctlAtenaInsatsu";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlAtenaInsatsu_Load);
            this.pnl宛名印刷.ResumeLayout(false);
            this.pnl宛名印刷.PerformLayout();
            this.pnl宛名ラベル.ResumeLayout(false);
            this.pnl宛名ラベル.PerformLayout();
            this.pnl督促ラベル.ResumeLayout(false);
            this.pnl督促ラベル.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv宛名印刷)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txb宛名ラベル顧客名カナ;
        private System.Windows.Forms.Button btn検索;
        private System.Windows.Forms.Button btn全選択;
        private System.Windows.Forms.Button btn全解除;
        private Utility.DataGridViewAtenaInsatsu dgv宛名印刷;
        private System.Windows.Forms.Label lbl宛名印刷;
        private System.Windows.Forms.CheckBox ckb宛名ラベル入金予定日;
        private System.Windows.Forms.Label lbl宛名ラベル入金予定日範囲;
        private System.Windows.Forms.Button btn印刷;
        private System.Windows.Forms.Panel pnl宛名印刷;
        private System.Windows.Forms.RadioButton rbt宛名ラベル;
        private System.Windows.Forms.RadioButton rbt督促ラベル;
        private System.Windows.Forms.TextBox txb宛名ラベル顧客管理番号;
        private Label lbl宛名ラベル入金日範囲;
        private Panel pnl宛名ラベル;
        private DateTimePicker dtp宛名ラベル入金予定日FROM;
        private DateTimePicker dtp宛名ラベル入金予定日TO;
        private CheckBox ckb宛名ラベル顧客名カナ;
        private CheckBox ckb宛名ラベル顧客管理番号;
        private CheckBox ckb宛名ラベル入金日;
        private DateTimePicker dtp宛名ラベル入金日FROM;
        private DateTimePicker dtp宛名ラベル入金日TO;
        private Panel pnl督促ラベル;
        private DateTimePicker dtp督促ラベル入金予定日TO;
        private TextBox txb督促ラベル顧客名カナ;
        private ComboBox cmb督促ラベル延滞;
        private CheckBox ckb督促ラベル顧客管理番号;
        private TextBox txb督促ラベル顧客管理番号;
        private CheckBox ckb督促ラベル顧客名カナ;
        private Label lbl督促ラベル入金予定日範囲;
        private CheckBox ckb督促ラベル延滞;
        private CheckBox ckb督促ラベル入金予定日;
        private DateTimePicker dtp督促ラベル入金予定日FROM;
        private DateTimePicker dtp宛名ラベル入会日TO;
        private DateTimePicker dtp宛名ラベル入会日FROM;
        private CheckBox ckb宛名ラベル入会日;
        private Label lbl宛名ラベル入会日範囲;
    }
}
