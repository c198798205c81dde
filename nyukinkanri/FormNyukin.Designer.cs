using System;
#pragma warning disable 168
#pragma warning disable 219

namespace nyukinkanri {
    using System.Windows.Forms;

    public partial class FormNyukin : System.Windows.Forms.Form {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.tbc入金情報 = new System.Windows.Forms.TabControl();
            this.tab１月 = new System.Windows.Forms.TabPage();
            this.tab２月 = new System.Windows.Forms.TabPage();
            this.tab３月 = new System.Windows.Forms.TabPage();
            this.tab４月 = new System.Windows.Forms.TabPage();
            this.tab５月 = new System.Windows.Forms.TabPage();
            this.tab６月 = new System.Windows.Forms.TabPage();
            this.tab７月 = new System.Windows.Forms.TabPage();
            this.tab８月 = new System.Windows.Forms.TabPage();
            this.tab９月 = new System.Windows.Forms.TabPage();
            this.tab１０月 = new System.Windows.Forms.TabPage();
            this.tab１１月 = new System.Windows.Forms.TabPage();
            this.tab１２月 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txb仕訳摘要０１ = new System.Windows.Forms.TextBox();
            this.txb仕訳摘要０２ = new System.Windows.Forms.TextBox();
            this.txb仕訳摘要０３ = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl入金実績業態 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.pnl入金予定 = new System.Windows.Forms.Panel();
            this.btn臨時クリア = new System.Windows.Forms.Button();
            this.btn予定０３クリア = new System.Windows.Forms.Button();
            this.btn予定０２クリア = new System.Windows.Forms.Button();
            this.rbt業態売掛 = new System.Windows.Forms.RadioButton();
            this.btn予定０１クリア = new System.Windows.Forms.Button();
            this.rbt業態販売 = new System.Windows.Forms.RadioButton();
            this.rbt業態会員 = new System.Windows.Forms.RadioButton();
            this.pnl売掛 = new System.Windows.Forms.Panel();
            this.dtp売上日０３ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入金予定日０３ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp売上日０２ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入金予定日０２ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp売上日０１ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入金予定日０１ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.txb入金予定金額０３ = new ctlKingakuText.ctlKingakuTextBox();
            this.txb入金予定金額０２ = new ctlKingakuText.ctlKingakuTextBox();
            this.txb入金予定金額０１ = new ctlKingakuText.ctlKingakuTextBox();
            this.pnl会員 = new System.Windows.Forms.Panel();
            this.txb入金予定金額年会費 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb入金予定金額臨時 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb入金予定金額月会費 = new ctlKingakuText.ctlKingakuTextBox();
            this.dtp入金予定日臨時 = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入金予定日年会費 = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入金予定日月会費 = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.pnl入金実績 = new System.Windows.Forms.Panel();
            this.btn実績行３クリア = new System.Windows.Forms.Button();
            this.btn実績行２クリア = new System.Windows.Forms.Button();
            this.btn実績行１クリア = new System.Windows.Forms.Button();
            this.txb入金仕訳摘要０３ = new System.Windows.Forms.TextBox();
            this.txb入金仕訳摘要０２ = new System.Windows.Forms.TextBox();
            this.txb入金仕訳摘要０１ = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dtp入金日０３ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入金日０２ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入金日０１ = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.cmb入金口座０３ = new System.Windows.Forms.ComboBox();
            this.cmb入金口座０２ = new System.Windows.Forms.ComboBox();
            this.cmb入金口座０１ = new System.Windows.Forms.ComboBox();
            this.cmb入金実績業態０３ = new System.Windows.Forms.ComboBox();
            this.cmb入金実績業態０２ = new System.Windows.Forms.ComboBox();
            this.cmb入金実績業態０１ = new System.Windows.Forms.ComboBox();
            this.txb入金額０３ = new ctlKingakuText.ctlKingakuTextBox();
            this.txb入金額０２ = new ctlKingakuText.ctlKingakuTextBox();
            this.txb入金額０１ = new ctlKingakuText.ctlKingakuTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txb合計入金予定金額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb合計入金実績金額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb合計未納額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb合計過誤納額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb入金予定到来額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb当月誤過納額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb当月未納額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb当月入金実績金額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb当月入金予定金額 = new ctlKingakuText.ctlKingakuTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btn新規 = new System.Windows.Forms.Button();
            this.lblヘッダ情報 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnヘルプ = new System.Windows.Forms.Button();
            this.tbc入金情報.SuspendLayout();
            this.pnl入金予定.SuspendLayout();
            this.pnl売掛.SuspendLayout();
            this.pnl会員.SuspendLayout();
            this.pnl入金実績.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(863, 532);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 45;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // tbc入金情報
            // 
            this.tbc入金情報.Controls.Add(this.tab１月);
            this.tbc入金情報.Controls.Add(this.tab２月);
            this.tbc入金情報.Controls.Add(this.tab３月);
            this.tbc入金情報.Controls.Add(this.tab４月);
            this.tbc入金情報.Controls.Add(this.tab５月);
            this.tbc入金情報.Controls.Add(this.tab６月);
            this.tbc入金情報.Controls.Add(this.tab７月);
            this.tbc入金情報.Controls.Add(this.tab８月);
            this.tbc入金情報.Controls.Add(this.tab９月);
            this.tbc入金情報.Controls.Add(this.tab１０月);
            this.tbc入金情報.Controls.Add(this.tab１１月);
            this.tbc入金情報.Controls.Add(this.tab１２月);
            this.tbc入金情報.Location = new System.Drawing.Point(12, 36);
            this.tbc入金情報.Name = "tbc入金情報";
            this.tbc入金情報.SelectedIndex = 0;
            this.tbc入金情報.Size = new System.Drawing.Size(959, 490);
            this.tbc入金情報.TabIndex = 7;
            this.tbc入金情報.SelectedIndexChanged += new System.EventHandler(this.tbc入金情報_SelectedIndexChanged);
            // 
            // tab１月
            // 
            this.tab１月.Location = new System.Drawing.Point(4, 21);
            this.tab１月.Name = "tab１月";
            this.tab１月.Padding = new System.Windows.Forms.Padding(3);
            this.tab１月.Size = new System.Drawing.Size(951, 465);
            this.tab１月.TabIndex = 0;
            this.tab１月.Text = "１月";
            this.tab１月.UseVisualStyleBackColor = true;
            // 
            // tab２月
            // 
            this.tab２月.Location = new System.Drawing.Point(4, 21);
            this.tab２月.Name = "tab２月";
            this.tab２月.Padding = new System.Windows.Forms.Padding(3);
            this.tab２月.Size = new System.Drawing.Size(951, 465);
            this.tab２月.TabIndex = 1;
            this.tab２月.Text = "２月";
            this.tab２月.UseVisualStyleBackColor = true;
            // 
            // tab３月
            // 
            this.tab３月.Location = new System.Drawing.Point(4, 21);
            this.tab３月.Name = "tab３月";
            this.tab３月.Size = new System.Drawing.Size(951, 465);
            this.tab３月.TabIndex = 2;
            this.tab３月.Text = "３月";
            this.tab３月.UseVisualStyleBackColor = true;
            // 
            // tab４月
            // 
            this.tab４月.Location = new System.Drawing.Point(4, 21);
            this.tab４月.Name = "tab４月";
            this.tab４月.Size = new System.Drawing.Size(951, 465);
            this.tab４月.TabIndex = 3;
            this.tab４月.Text = "４月";
            this.tab４月.UseVisualStyleBackColor = true;
            // 
            // tab５月
            // 
            this.tab５月.Location = new System.Drawing.Point(4, 21);
            this.tab５月.Name = "tab５月";
            this.tab５月.Size = new System.Drawing.Size(951, 465);
            this.tab５月.TabIndex = 4;
            this.tab５月.Text = "５月";
            this.tab５月.UseVisualStyleBackColor = true;
            // 
            // tab６月
            // 
            this.tab６月.Location = new System.Drawing.Point(4, 21);
            this.tab６月.Name = "tab６月";
            this.tab６月.Size = new System.Drawing.Size(951, 465);
            this.tab６月.TabIndex = 5;
            this.tab６月.Text = "６月";
            this.tab６月.UseVisualStyleBackColor = true;
            // 
            // tab７月
            // 
            this.tab７月.Location = new System.Drawing.Point(4, 21);
            this.tab７月.Name = "tab７月";
            this.tab７月.Size = new System.Drawing.Size(951, 465);
            this.tab７月.TabIndex = 6;
            this.tab７月.Text = "７月";
            this.tab７月.UseVisualStyleBackColor = true;
            // 
            // tab８月
            // 
            this.tab８月.Location = new System.Drawing.Point(4, 21);
            this.tab８月.Name = "tab８月";
            this.tab８月.Size = new System.Drawing.Size(951, 465);
            this.tab８月.TabIndex = 7;
            this.tab８月.Text = "８月";
            this.tab８月.UseVisualStyleBackColor = true;
            // 
            // tab９月
            // 
            this.tab９月.Location = new System.Drawing.Point(4, 21);
            this.tab９月.Name = "tab９月";
            this.tab９月.Size = new System.Drawing.Size(951, 465);
            this.tab９月.TabIndex = 8;
            this.tab９月.Text = "９月";
            this.tab９月.UseVisualStyleBackColor = true;
            // 
            // tab１０月
            // 
            this.tab１０月.Location = new System.Drawing.Point(4, 21);
            this.tab１０月.Name = "tab１０月";
            this.tab１０月.Size = new System.Drawing.Size(951, 465);
            this.tab１０月.TabIndex = 9;
            this.tab１０月.Text = "１０月";
            this.tab１０月.UseVisualStyleBackColor = true;
            // 
            // tab１１月
            // 
            this.tab１１月.Location = new System.Drawing.Point(4, 21);
            this.tab１１月.Name = "tab１１月";
            this.tab１１月.Size = new System.Drawing.Size(951, 465);
            this.tab１１月.TabIndex = 10;
            this.tab１１月.Text = "１１月";
            this.tab１１月.UseVisualStyleBackColor = true;
            // 
            // tab１２月
            // 
            this.tab１２月.Location = new System.Drawing.Point(4, 21);
            this.tab１２月.Name = "tab１２月";
            this.tab１２月.Size = new System.Drawing.Size(951, 465);
            this.tab１２月.TabIndex = 11;
            this.tab１２月.Text = "１２月";
            this.tab１２月.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "入金実績";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "入金予定";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SkyBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(195, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "入金予定日";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SkyBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(137, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 19);
            this.label4.TabIndex = 5;
            this.label4.Text = "月会費";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.SkyBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(137, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 18);
            this.label5.TabIndex = 6;
            this.label5.Text = "年会費";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.SkyBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(137, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 19);
            this.label6.TabIndex = 7;
            this.label6.Text = "臨時";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.SkyBlue;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(192, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 18);
            this.label7.TabIndex = 10;
            this.label7.Text = "金額";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.SkyBlue;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(192, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 18);
            this.label8.TabIndex = 15;
            this.label8.Text = "金額";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.SkyBlue;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(195, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 18);
            this.label9.TabIndex = 14;
            this.label9.Text = "入金予定日";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.SkyBlue;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(137, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 17);
            this.label10.TabIndex = 24;
            this.label10.Text = "０３";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.SkyBlue;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(137, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 17);
            this.label11.TabIndex = 23;
            this.label11.Text = "０２";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.SkyBlue;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(137, 149);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 17);
            this.label12.TabIndex = 22;
            this.label12.Text = "０１";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.SkyBlue;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(293, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 18);
            this.label14.TabIndex = 26;
            this.label14.Text = "売上仕訳摘要";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.SkyBlue;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(412, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 18);
            this.label15.TabIndex = 27;
            this.label15.Text = "売上日";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txb仕訳摘要０１
            // 
            this.txb仕訳摘要０１.Location = new System.Drawing.Point(293, 31);
            this.txb仕訳摘要０１.Name = "txb仕訳摘要０１";
            this.txb仕訳摘要０１.Size = new System.Drawing.Size(112, 19);
            this.txb仕訳摘要０１.TabIndex = 13;
            this.txb仕訳摘要０１.Text = "摘要摘要摘要摘要";
            this.txb仕訳摘要０１.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb仕訳摘要０２
            // 
            this.txb仕訳摘要０２.Location = new System.Drawing.Point(293, 53);
            this.txb仕訳摘要０２.Name = "txb仕訳摘要０２";
            this.txb仕訳摘要０２.Size = new System.Drawing.Size(112, 19);
            this.txb仕訳摘要０２.TabIndex = 18;
            this.txb仕訳摘要０２.Text = "ＮＮＮＮ";
            this.txb仕訳摘要０２.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb仕訳摘要０３
            // 
            this.txb仕訳摘要０３.Location = new System.Drawing.Point(293, 76);
            this.txb仕訳摘要０３.Name = "txb仕訳摘要０３";
            this.txb仕訳摘要０３.Size = new System.Drawing.Size(112, 19);
            this.txb仕訳摘要０３.TabIndex = 19;
            this.txb仕訳摘要０３.Text = "ＮＮＮＮ";
            this.txb仕訳摘要０３.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.SkyBlue;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(195, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 19);
            this.label16.TabIndex = 34;
            this.label16.Text = "入金日";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.SkyBlue;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(316, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 19);
            this.label17.TabIndex = 35;
            this.label17.Text = "入金額";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl入金実績業態
            // 
            this.lbl入金実績業態.BackColor = System.Drawing.Color.SkyBlue;
            this.lbl入金実績業態.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl入金実績業態.Location = new System.Drawing.Point(584, 13);
            this.lbl入金実績業態.Name = "lbl入金実績業態";
            this.lbl入金実績業態.Size = new System.Drawing.Size(119, 19);
            this.lbl入金実績業態.TabIndex = 36;
            this.lbl入金実績業態.Text = "会員/会社/ネット";
            this.lbl入金実績業態.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.SkyBlue;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(417, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(161, 19);
            this.label19.TabIndex = 37;
            this.label19.Text = "現預金口座";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.SkyBlue;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(137, 83);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 19);
            this.label20.TabIndex = 40;
            this.label20.Text = "０３";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.SkyBlue;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(137, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 19);
            this.label21.TabIndex = 39;
            this.label21.Text = "０２";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.SkyBlue;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(137, 35);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 19);
            this.label22.TabIndex = 38;
            this.label22.Text = "０１";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl入金予定
            // 
            this.pnl入金予定.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl入金予定.Controls.Add(this.btn臨時クリア);
            this.pnl入金予定.Controls.Add(this.btn予定０３クリア);
            this.pnl入金予定.Controls.Add(this.btn予定０２クリア);
            this.pnl入金予定.Controls.Add(this.rbt業態売掛);
            this.pnl入金予定.Controls.Add(this.btn予定０１クリア);
            this.pnl入金予定.Controls.Add(this.rbt業態販売);
            this.pnl入金予定.Controls.Add(this.label10);
            this.pnl入金予定.Controls.Add(this.label11);
            this.pnl入金予定.Controls.Add(this.label12);
            this.pnl入金予定.Controls.Add(this.label9);
            this.pnl入金予定.Controls.Add(this.label6);
            this.pnl入金予定.Controls.Add(this.label5);
            this.pnl入金予定.Controls.Add(this.label4);
            this.pnl入金予定.Controls.Add(this.label3);
            this.pnl入金予定.Controls.Add(this.label1);
            this.pnl入金予定.Controls.Add(this.rbt業態会員);
            this.pnl入金予定.Controls.Add(this.pnl売掛);
            this.pnl入金予定.Controls.Add(this.pnl会員);
            this.pnl入金予定.Location = new System.Drawing.Point(12, 4);
            this.pnl入金予定.Name = "pnl入金予定";
            this.pnl入金予定.Size = new System.Drawing.Size(934, 224);
            this.pnl入金予定.TabIndex = 56;
            // 
            // btn臨時クリア
            // 
            this.btn臨時クリア.Location = new System.Drawing.Point(424, 89);
            this.btn臨時クリア.Name = "btn臨時クリア";
            this.btn臨時クリア.Size = new System.Drawing.Size(37, 21);
            this.btn臨時クリア.TabIndex = 10;
            this.btn臨時クリア.Text = "ｸﾘｱ";
            this.btn臨時クリア.UseVisualStyleBackColor = true;
            this.btn臨時クリア.Click += new System.EventHandler(this.btn臨時クリア_Click);
            // 
            // btn予定０３クリア
            // 
            this.btn予定０３クリア.Location = new System.Drawing.Point(665, 193);
            this.btn予定０３クリア.Name = "btn予定０３クリア";
            this.btn予定０３クリア.Size = new System.Drawing.Size(37, 21);
            this.btn予定０３クリア.TabIndex = 21;
            this.btn予定０３クリア.Text = "ｸﾘｱ";
            this.btn予定０３クリア.UseVisualStyleBackColor = true;
            this.btn予定０３クリア.Click += new System.EventHandler(this.btn予定０３クリア_Click);
            // 
            // btn予定０２クリア
            // 
            this.btn予定０２クリア.Location = new System.Drawing.Point(665, 169);
            this.btn予定０２クリア.Name = "btn予定０２クリア";
            this.btn予定０２クリア.Size = new System.Drawing.Size(37, 21);
            this.btn予定０２クリア.TabIndex = 20;
            this.btn予定０２クリア.Text = "ｸﾘｱ";
            this.btn予定０２クリア.UseVisualStyleBackColor = true;
            this.btn予定０２クリア.Click += new System.EventHandler(this.btn予定０２クリア_Click);
            // 
            // rbt業態売掛
            // 
            this.rbt業態売掛.BackColor = System.Drawing.Color.SkyBlue;
            this.rbt業態売掛.Location = new System.Drawing.Point(52, 152);
            this.rbt業態売掛.Name = "rbt業態売掛";
            this.rbt業態売掛.Size = new System.Drawing.Size(72, 22);
            this.rbt業態売掛.TabIndex = 3;
            this.rbt業態売掛.TabStop = true;
            this.rbt業態売掛.Text = "会社";
            this.rbt業態売掛.UseVisualStyleBackColor = false;
            this.rbt業態売掛.CheckedChanged += new System.EventHandler(this.rbt業態売掛_CheckedChanged);
            // 
            // btn予定０１クリア
            // 
            this.btn予定０１クリア.Location = new System.Drawing.Point(665, 145);
            this.btn予定０１クリア.Name = "btn予定０１クリア";
            this.btn予定０１クリア.Size = new System.Drawing.Size(37, 21);
            this.btn予定０１クリア.TabIndex = 15;
            this.btn予定０１クリア.Text = "ｸﾘｱ";
            this.btn予定０１クリア.UseVisualStyleBackColor = true;
            this.btn予定０１クリア.Click += new System.EventHandler(this.btn予定０１クリア_Click);
            // 
            // rbt業態販売
            // 
            this.rbt業態販売.BackColor = System.Drawing.Color.SkyBlue;
            this.rbt業態販売.Location = new System.Drawing.Point(52, 124);
            this.rbt業態販売.Name = "rbt業態販売";
            this.rbt業態販売.Size = new System.Drawing.Size(72, 22);
            this.rbt業態販売.TabIndex = 2;
            this.rbt業態販売.TabStop = true;
            this.rbt業態販売.Text = "ネット販売";
            this.rbt業態販売.UseVisualStyleBackColor = false;
            this.rbt業態販売.CheckedChanged += new System.EventHandler(this.rbt業態販売_CheckedChanged);
            // 
            // rbt業態会員
            // 
            this.rbt業態会員.BackColor = System.Drawing.Color.SkyBlue;
            this.rbt業態会員.Location = new System.Drawing.Point(52, 28);
            this.rbt業態会員.Name = "rbt業態会員";
            this.rbt業態会員.Size = new System.Drawing.Size(72, 22);
            this.rbt業態会員.TabIndex = 1;
            this.rbt業態会員.TabStop = true;
            this.rbt業態会員.Text = "会員";
            this.rbt業態会員.UseVisualStyleBackColor = false;
            this.rbt業態会員.CheckedChanged += new System.EventHandler(this.rbt業態会員_CheckedChanged);
            // 
            // pnl売掛
            // 
            this.pnl売掛.Controls.Add(this.dtp売上日０３);
            this.pnl売掛.Controls.Add(this.dtp入金予定日０３);
            this.pnl売掛.Controls.Add(this.dtp売上日０２);
            this.pnl売掛.Controls.Add(this.dtp入金予定日０２);
            this.pnl売掛.Controls.Add(this.dtp売上日０１);
            this.pnl売掛.Controls.Add(this.dtp入金予定日０１);
            this.pnl売掛.Controls.Add(this.label8);
            this.pnl売掛.Controls.Add(this.label14);
            this.pnl売掛.Controls.Add(this.label15);
            this.pnl売掛.Controls.Add(this.txb入金予定金額０３);
            this.pnl売掛.Controls.Add(this.txb仕訳摘要０１);
            this.pnl売掛.Controls.Add(this.txb入金予定金額０２);
            this.pnl売掛.Controls.Add(this.txb仕訳摘要０２);
            this.pnl売掛.Controls.Add(this.txb入金予定金額０１);
            this.pnl売掛.Controls.Add(this.txb仕訳摘要０３);
            this.pnl売掛.Location = new System.Drawing.Point(124, 117);
            this.pnl売掛.Name = "pnl売掛";
            this.pnl売掛.Size = new System.Drawing.Size(536, 103);
            this.pnl売掛.TabIndex = 61;
            // 
            // dtp売上日０３
            // 
            this.dtp売上日０３.AutoSize = true;
            this.dtp売上日０３.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp売上日０３.Location = new System.Drawing.Point(411, 77);
            this.dtp売上日０３.Name = "dtp売上日０３";
            this.dtp売上日０３.Size = new System.Drawing.Size(119, 22);
            this.dtp売上日０３.TabIndex = 20;
            this.dtp売上日０３.Text2 = "";
            this.dtp売上日０３.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp入金予定日０３
            // 
            this.dtp入金予定日０３.AutoSize = true;
            this.dtp入金予定日０３.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金予定日０３.Location = new System.Drawing.Point(71, 76);
            this.dtp入金予定日０３.Name = "dtp入金予定日０３";
            this.dtp入金予定日０３.Size = new System.Drawing.Size(119, 22);
            this.dtp入金予定日０３.TabIndex = 17;
            this.dtp入金予定日０３.Text2 = "";
            this.dtp入金予定日０３.Validated += new System.EventHandler(this.dtp入金予定０３_Validated);
            this.dtp入金予定日０３.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp売上日０２
            // 
            this.dtp売上日０２.AutoSize = true;
            this.dtp売上日０２.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp売上日０２.Location = new System.Drawing.Point(412, 54);
            this.dtp売上日０２.Name = "dtp売上日０２";
            this.dtp売上日０２.Size = new System.Drawing.Size(119, 22);
            this.dtp売上日０２.TabIndex = 19;
            this.dtp売上日０２.Text2 = "";
            this.dtp売上日０２.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp入金予定日０２
            // 
            this.dtp入金予定日０２.AutoSize = true;
            this.dtp入金予定日０２.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金予定日０２.Location = new System.Drawing.Point(71, 53);
            this.dtp入金予定日０２.Name = "dtp入金予定日０２";
            this.dtp入金予定日０２.Size = new System.Drawing.Size(119, 22);
            this.dtp入金予定日０２.TabIndex = 16;
            this.dtp入金予定日０２.Text2 = "";
            this.dtp入金予定日０２.Validated += new System.EventHandler(this.dtp入金予定０２_Validated);
            this.dtp入金予定日０２.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp売上日０１
            // 
            this.dtp売上日０１.AutoSize = true;
            this.dtp売上日０１.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp売上日０１.Location = new System.Drawing.Point(411, 31);
            this.dtp売上日０１.Name = "dtp売上日０１";
            this.dtp売上日０１.Size = new System.Drawing.Size(119, 22);
            this.dtp売上日０１.TabIndex = 14;
            this.dtp売上日０１.Text2 = "";
            this.dtp売上日０１.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp入金予定日０１
            // 
            this.dtp入金予定日０１.AutoSize = true;
            this.dtp入金予定日０１.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金予定日０１.Location = new System.Drawing.Point(71, 30);
            this.dtp入金予定日０１.Name = "dtp入金予定日０１";
            this.dtp入金予定日０１.Size = new System.Drawing.Size(119, 22);
            this.dtp入金予定日０１.TabIndex = 11;
            this.dtp入金予定日０１.Text2 = "";
            this.dtp入金予定日０１.Validated += new System.EventHandler(this.dtp入金予定０１_Validated);
            this.dtp入金予定日０１.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // txb入金予定金額０３
            // 
            this.txb入金予定金額０３.Location = new System.Drawing.Point(192, 76);
            this.txb入金予定金額０３.MaxLength = 8;
            this.txb入金予定金額０３.Name = "txb入金予定金額０３";
            this.txb入金予定金額０３.Size = new System.Drawing.Size(95, 19);
            this.txb入金予定金額０３.TabIndex = 18;
            this.txb入金予定金額０３.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金予定金額０３.Validated += new System.EventHandler(this.dtp入金予定０３_Validated);
            this.txb入金予定金額０３.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb入金予定金額０２
            // 
            this.txb入金予定金額０２.Location = new System.Drawing.Point(192, 53);
            this.txb入金予定金額０２.MaxLength = 8;
            this.txb入金予定金額０２.Name = "txb入金予定金額０２";
            this.txb入金予定金額０２.Size = new System.Drawing.Size(95, 19);
            this.txb入金予定金額０２.TabIndex = 17;
            this.txb入金予定金額０２.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金予定金額０２.Validated += new System.EventHandler(this.dtp入金予定０２_Validated);
            this.txb入金予定金額０２.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb入金予定金額０１
            // 
            this.txb入金予定金額０１.Location = new System.Drawing.Point(192, 30);
            this.txb入金予定金額０１.MaxLength = 8;
            this.txb入金予定金額０１.Name = "txb入金予定金額０１";
            this.txb入金予定金額０１.Size = new System.Drawing.Size(95, 19);
            this.txb入金予定金額０１.TabIndex = 12;
            this.txb入金予定金額０１.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金予定金額０１.Validated += new System.EventHandler(this.dtp入金予定０１_Validated);
            this.txb入金予定金額０１.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // pnl会員
            // 
            this.pnl会員.Controls.Add(this.txb入金予定金額年会費);
            this.pnl会員.Controls.Add(this.txb入金予定金額臨時);
            this.pnl会員.Controls.Add(this.txb入金予定金額月会費);
            this.pnl会員.Controls.Add(this.dtp入金予定日臨時);
            this.pnl会員.Controls.Add(this.dtp入金予定日年会費);
            this.pnl会員.Controls.Add(this.dtp入金予定日月会費);
            this.pnl会員.Controls.Add(this.label7);
            this.pnl会員.Location = new System.Drawing.Point(124, 18);
            this.pnl会員.Name = "pnl会員";
            this.pnl会員.Size = new System.Drawing.Size(294, 98);
            this.pnl会員.TabIndex = 62;
            // 
            // txb入金予定金額年会費
            // 
            this.txb入金予定金額年会費.Location = new System.Drawing.Point(191, 51);
            this.txb入金予定金額年会費.MaxLength = 8;
            this.txb入金予定金額年会費.Name = "txb入金予定金額年会費";
            this.txb入金予定金額年会費.Size = new System.Drawing.Size(95, 19);
            this.txb入金予定金額年会費.TabIndex = 7;
            this.txb入金予定金額年会費.TabStop = false;
            this.txb入金予定金額年会費.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金予定金額年会費.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb入金予定金額臨時
            // 
            this.txb入金予定金額臨時.Location = new System.Drawing.Point(191, 72);
            this.txb入金予定金額臨時.MaxLength = 8;
            this.txb入金予定金額臨時.Name = "txb入金予定金額臨時";
            this.txb入金予定金額臨時.Size = new System.Drawing.Size(95, 19);
            this.txb入金予定金額臨時.TabIndex = 9;
            this.txb入金予定金額臨時.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金予定金額臨時.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb入金予定金額月会費
            // 
            this.txb入金予定金額月会費.Location = new System.Drawing.Point(191, 29);
            this.txb入金予定金額月会費.MaxLength = 8;
            this.txb入金予定金額月会費.Name = "txb入金予定金額月会費";
            this.txb入金予定金額月会費.Size = new System.Drawing.Size(95, 19);
            this.txb入金予定金額月会費.TabIndex = 5;
            this.txb入金予定金額月会費.TabStop = false;
            this.txb入金予定金額月会費.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金予定金額月会費.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // dtp入金予定日臨時
            // 
            this.dtp入金予定日臨時.AutoSize = true;
            this.dtp入金予定日臨時.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金予定日臨時.Location = new System.Drawing.Point(71, 72);
            this.dtp入金予定日臨時.Name = "dtp入金予定日臨時";
            this.dtp入金予定日臨時.Size = new System.Drawing.Size(119, 22);
            this.dtp入金予定日臨時.TabIndex = 8;
            this.dtp入金予定日臨時.Text2 = "";
            this.dtp入金予定日臨時.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp入金予定日年会費
            // 
            this.dtp入金予定日年会費.AutoSize = true;
            this.dtp入金予定日年会費.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金予定日年会費.Location = new System.Drawing.Point(71, 50);
            this.dtp入金予定日年会費.Name = "dtp入金予定日年会費";
            this.dtp入金予定日年会費.Size = new System.Drawing.Size(119, 22);
            this.dtp入金予定日年会費.TabIndex = 6;
            this.dtp入金予定日年会費.Text2 = "";
            this.dtp入金予定日年会費.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp入金予定日月会費
            // 
            this.dtp入金予定日月会費.AutoSize = true;
            this.dtp入金予定日月会費.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金予定日月会費.Location = new System.Drawing.Point(71, 29);
            this.dtp入金予定日月会費.Name = "dtp入金予定日月会費";
            this.dtp入金予定日月会費.Size = new System.Drawing.Size(119, 22);
            this.dtp入金予定日月会費.TabIndex = 4;
            this.dtp入金予定日月会費.Text2 = "";
            this.dtp入金予定日月会費.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // pnl入金実績
            // 
            this.pnl入金実績.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl入金実績.Controls.Add(this.btn実績行３クリア);
            this.pnl入金実績.Controls.Add(this.btn実績行２クリア);
            this.pnl入金実績.Controls.Add(this.btn実績行１クリア);
            this.pnl入金実績.Controls.Add(this.txb入金仕訳摘要０３);
            this.pnl入金実績.Controls.Add(this.txb入金仕訳摘要０２);
            this.pnl入金実績.Controls.Add(this.txb入金仕訳摘要０１);
            this.pnl入金実績.Controls.Add(this.label13);
            this.pnl入金実績.Controls.Add(this.dtp入金日０３);
            this.pnl入金実績.Controls.Add(this.dtp入金日０２);
            this.pnl入金実績.Controls.Add(this.dtp入金日０１);
            this.pnl入金実績.Controls.Add(this.cmb入金口座０３);
            this.pnl入金実績.Controls.Add(this.cmb入金口座０２);
            this.pnl入金実績.Controls.Add(this.cmb入金口座０１);
            this.pnl入金実績.Controls.Add(this.cmb入金実績業態０３);
            this.pnl入金実績.Controls.Add(this.cmb入金実績業態０２);
            this.pnl入金実績.Controls.Add(this.cmb入金実績業態０１);
            this.pnl入金実績.Controls.Add(this.txb入金額０３);
            this.pnl入金実績.Controls.Add(this.txb入金額０２);
            this.pnl入金実績.Controls.Add(this.txb入金額０１);
            this.pnl入金実績.Controls.Add(this.label2);
            this.pnl入金実績.Controls.Add(this.label20);
            this.pnl入金実績.Controls.Add(this.label21);
            this.pnl入金実績.Controls.Add(this.label22);
            this.pnl入金実績.Controls.Add(this.label19);
            this.pnl入金実績.Controls.Add(this.lbl入金実績業態);
            this.pnl入金実績.Controls.Add(this.label17);
            this.pnl入金実績.Controls.Add(this.label16);
            this.pnl入金実績.Location = new System.Drawing.Point(12, 234);
            this.pnl入金実績.Name = "pnl入金実績";
            this.pnl入金実績.Size = new System.Drawing.Size(934, 112);
            this.pnl入金実績.TabIndex = 57;
            // 
            // btn実績行３クリア
            // 
            this.btn実績行３クリア.Location = new System.Drawing.Point(853, 79);
            this.btn実績行３クリア.Name = "btn実績行３クリア";
            this.btn実績行３クリア.Size = new System.Drawing.Size(37, 20);
            this.btn実績行３クリア.TabIndex = 39;
            this.btn実績行３クリア.Text = "ｸﾘｱ";
            this.btn実績行３クリア.UseVisualStyleBackColor = true;
            this.btn実績行３クリア.Click += new System.EventHandler(this.btn実績行３クリア_Click);
            // 
            // btn実績行２クリア
            // 
            this.btn実績行２クリア.Location = new System.Drawing.Point(853, 56);
            this.btn実績行２クリア.Name = "btn実績行２クリア";
            this.btn実績行２クリア.Size = new System.Drawing.Size(37, 20);
            this.btn実績行２クリア.TabIndex = 33;
            this.btn実績行２クリア.Text = "ｸﾘｱ";
            this.btn実績行２クリア.UseVisualStyleBackColor = true;
            this.btn実績行２クリア.Click += new System.EventHandler(this.btn実績行２クリア_Click);
            // 
            // btn実績行１クリア
            // 
            this.btn実績行１クリア.Location = new System.Drawing.Point(853, 32);
            this.btn実績行１クリア.Name = "btn実績行１クリア";
            this.btn実績行１クリア.Size = new System.Drawing.Size(37, 21);
            this.btn実績行１クリア.TabIndex = 27;
            this.btn実績行１クリア.Text = "ｸﾘｱ";
            this.btn実績行１クリア.UseVisualStyleBackColor = true;
            this.btn実績行１クリア.Click += new System.EventHandler(this.btn実績行１クリア_Click);
            // 
            // txb入金仕訳摘要０３
            // 
            this.txb入金仕訳摘要０３.Location = new System.Drawing.Point(709, 80);
            this.txb入金仕訳摘要０３.Name = "txb入金仕訳摘要０３";
            this.txb入金仕訳摘要０３.Size = new System.Drawing.Size(138, 19);
            this.txb入金仕訳摘要０３.TabIndex = 38;
            this.txb入金仕訳摘要０３.Text = "ＮＮＮＮＮＮＮＮ";
            this.txb入金仕訳摘要０３.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb入金仕訳摘要０２
            // 
            this.txb入金仕訳摘要０２.Location = new System.Drawing.Point(709, 57);
            this.txb入金仕訳摘要０２.Name = "txb入金仕訳摘要０２";
            this.txb入金仕訳摘要０２.Size = new System.Drawing.Size(138, 19);
            this.txb入金仕訳摘要０２.TabIndex = 32;
            this.txb入金仕訳摘要０２.Text = "ＮＮＮＮＮＮＮＮ";
            this.txb入金仕訳摘要０２.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb入金仕訳摘要０１
            // 
            this.txb入金仕訳摘要０１.Location = new System.Drawing.Point(709, 34);
            this.txb入金仕訳摘要０１.Name = "txb入金仕訳摘要０１";
            this.txb入金仕訳摘要０１.Size = new System.Drawing.Size(138, 19);
            this.txb入金仕訳摘要０１.TabIndex = 26;
            this.txb入金仕訳摘要０１.Text = "摘要摘要摘要摘要";
            this.txb入金仕訳摘要０１.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.SkyBlue;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(709, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(138, 18);
            this.label13.TabIndex = 41;
            this.label13.Text = "入金仕訳摘要";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp入金日０３
            // 
            this.dtp入金日０３.AutoSize = true;
            this.dtp入金日０３.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金日０３.Location = new System.Drawing.Point(194, 82);
            this.dtp入金日０３.Name = "dtp入金日０３";
            this.dtp入金日０３.Size = new System.Drawing.Size(119, 22);
            this.dtp入金日０３.TabIndex = 34;
            this.dtp入金日０３.Text2 = "";
            this.dtp入金日０３.Validated += new System.EventHandler(this.dtp入金日０３_Validated);
            this.dtp入金日０３.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp入金日０２
            // 
            this.dtp入金日０２.AutoSize = true;
            this.dtp入金日０２.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金日０２.Location = new System.Drawing.Point(194, 58);
            this.dtp入金日０２.Name = "dtp入金日０２";
            this.dtp入金日０２.Size = new System.Drawing.Size(119, 22);
            this.dtp入金日０２.TabIndex = 28;
            this.dtp入金日０２.Text2 = "";
            this.dtp入金日０２.Validated += new System.EventHandler(this.dtp入金日０２_Validated);
            this.dtp入金日０２.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp入金日０１
            // 
            this.dtp入金日０１.AutoSize = true;
            this.dtp入金日０１.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金日０１.Location = new System.Drawing.Point(194, 35);
            this.dtp入金日０１.Name = "dtp入金日０１";
            this.dtp入金日０１.Size = new System.Drawing.Size(119, 22);
            this.dtp入金日０１.TabIndex = 22;
            this.dtp入金日０１.Text2 = "";
            this.dtp入金日０１.Validated += new System.EventHandler(this.dtp入金日０１_Validated);
            this.dtp入金日０１.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // cmb入金口座０３
            // 
            this.cmb入金口座０３.FormattingEnabled = true;
            this.cmb入金口座０３.Location = new System.Drawing.Point(416, 81);
            this.cmb入金口座０３.Name = "cmb入金口座０３";
            this.cmb入金口座０３.Size = new System.Drawing.Size(162, 20);
            this.cmb入金口座０３.TabIndex = 36;
            this.cmb入金口座０３.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // cmb入金口座０２
            // 
            this.cmb入金口座０２.FormattingEnabled = true;
            this.cmb入金口座０２.Location = new System.Drawing.Point(416, 58);
            this.cmb入金口座０２.Name = "cmb入金口座０２";
            this.cmb入金口座０２.Size = new System.Drawing.Size(162, 20);
            this.cmb入金口座０２.TabIndex = 30;
            this.cmb入金口座０２.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // cmb入金口座０１
            // 
            this.cmb入金口座０１.FormattingEnabled = true;
            this.cmb入金口座０１.Location = new System.Drawing.Point(416, 34);
            this.cmb入金口座０１.Name = "cmb入金口座０１";
            this.cmb入金口座０１.Size = new System.Drawing.Size(162, 20);
            this.cmb入金口座０１.TabIndex = 24;
            this.cmb入金口座０１.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // cmb入金実績業態０３
            // 
            this.cmb入金実績業態０３.DisplayMember = "1";
            this.cmb入金実績業態０３.FormattingEnabled = true;
            this.cmb入金実績業態０３.Location = new System.Drawing.Point(584, 82);
            this.cmb入金実績業態０３.Name = "cmb入金実績業態０３";
            this.cmb入金実績業態０３.Size = new System.Drawing.Size(119, 20);
            this.cmb入金実績業態０３.TabIndex = 37;
            this.cmb入金実績業態０３.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.cmb入金実績業態０３.SelectedIndexChanged += new System.EventHandler(this.cmb入金実績業態０３_SelectedIndexChanged);
            // 
            // cmb入金実績業態０２
            // 
            this.cmb入金実績業態０２.FormattingEnabled = true;
            this.cmb入金実績業態０２.Location = new System.Drawing.Point(584, 58);
            this.cmb入金実績業態０２.Name = "cmb入金実績業態０２";
            this.cmb入金実績業態０２.Size = new System.Drawing.Size(119, 20);
            this.cmb入金実績業態０２.TabIndex = 31;
            this.cmb入金実績業態０２.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.cmb入金実績業態０２.SelectedIndexChanged += new System.EventHandler(this.cmb入金実績業態０２_SelectedIndexChanged);
            // 
            // cmb入金実績業態０１
            // 
            this.cmb入金実績業態０１.FormattingEnabled = true;
            this.cmb入金実績業態０１.Location = new System.Drawing.Point(584, 34);
            this.cmb入金実績業態０１.Name = "cmb入金実績業態０１";
            this.cmb入金実績業態０１.Size = new System.Drawing.Size(119, 20);
            this.cmb入金実績業態０１.TabIndex = 25;
            this.cmb入金実績業態０１.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.cmb入金実績業態０１.SelectedIndexChanged += new System.EventHandler(this.cmb入金実績業態０１_SelectedIndexChanged);
            // 
            // txb入金額０３
            // 
            this.txb入金額０３.Location = new System.Drawing.Point(315, 81);
            this.txb入金額０３.MaxLength = 8;
            this.txb入金額０３.Name = "txb入金額０３";
            this.txb入金額０３.Size = new System.Drawing.Size(95, 19);
            this.txb入金額０３.TabIndex = 35;
            this.txb入金額０３.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金額０３.Validated += new System.EventHandler(this.txb入金額０３_Validated);
            this.txb入金額０３.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb入金額０２
            // 
            this.txb入金額０２.Location = new System.Drawing.Point(316, 58);
            this.txb入金額０２.MaxLength = 8;
            this.txb入金額０２.Name = "txb入金額０２";
            this.txb入金額０２.Size = new System.Drawing.Size(95, 19);
            this.txb入金額０２.TabIndex = 29;
            this.txb入金額０２.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金額０２.Validated += new System.EventHandler(this.txb入金額０２_Validated);
            this.txb入金額０２.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb入金額０１
            // 
            this.txb入金額０１.Location = new System.Drawing.Point(316, 35);
            this.txb入金額０１.MaxLength = 8;
            this.txb入金額０１.Name = "txb入金額０１";
            this.txb入金額０１.Size = new System.Drawing.Size(95, 19);
            this.txb入金額０１.TabIndex = 23;
            this.txb入金額０１.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金額０１.Validated += new System.EventHandler(this.txb入金額０１_Validated);
            this.txb入金額０１.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Turquoise;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(207, 356);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(115, 18);
            this.label23.TabIndex = 35;
            this.label23.Text = "当月入金予定金額";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Turquoise;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new System.Drawing.Point(207, 378);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(115, 18);
            this.label24.TabIndex = 36;
            this.label24.Text = "当月入金実績金額";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Turquoise;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Location = new System.Drawing.Point(207, 400);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(115, 18);
            this.label25.TabIndex = 37;
            this.label25.Text = "当月未納額";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Turquoise;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(207, 422);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 18);
            this.label26.TabIndex = 38;
            this.label26.Text = "当月過誤納額";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.MediumAquamarine;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Location = new System.Drawing.Point(657, 400);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(115, 18);
            this.label27.TabIndex = 50;
            this.label27.Text = "うち入金予定到来分";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txb合計入金予定金額);
            this.panel1.Controls.Add(this.txb合計入金実績金額);
            this.panel1.Controls.Add(this.txb合計未納額);
            this.panel1.Controls.Add(this.txb合計過誤納額);
            this.panel1.Controls.Add(this.txb入金予定到来額);
            this.panel1.Controls.Add(this.txb当月誤過納額);
            this.panel1.Controls.Add(this.txb当月未納額);
            this.panel1.Controls.Add(this.txb当月入金実績金額);
            this.panel1.Controls.Add(this.txb当月入金予定金額);
            this.panel1.Controls.Add(this.pnl入金予定);
            this.panel1.Controls.Add(this.pnl入金実績);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Location = new System.Drawing.Point(15, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(952, 456);
            this.panel1.TabIndex = 62;
            // 
            // txb合計入金予定金額
            // 
            this.txb合計入金予定金額.Location = new System.Drawing.Point(551, 355);
            this.txb合計入金予定金額.Name = "txb合計入金予定金額";
            this.txb合計入金予定金額.Size = new System.Drawing.Size(100, 19);
            this.txb合計入金予定金額.TabIndex = 71;
            this.txb合計入金予定金額.TabStop = false;
            this.txb合計入金予定金額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb合計入金実績金額
            // 
            this.txb合計入金実績金額.Location = new System.Drawing.Point(551, 378);
            this.txb合計入金実績金額.Name = "txb合計入金実績金額";
            this.txb合計入金実績金額.Size = new System.Drawing.Size(100, 19);
            this.txb合計入金実績金額.TabIndex = 70;
            this.txb合計入金実績金額.TabStop = false;
            this.txb合計入金実績金額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb合計未納額
            // 
            this.txb合計未納額.Location = new System.Drawing.Point(551, 400);
            this.txb合計未納額.Name = "txb合計未納額";
            this.txb合計未納額.Size = new System.Drawing.Size(100, 19);
            this.txb合計未納額.TabIndex = 69;
            this.txb合計未納額.TabStop = false;
            this.txb合計未納額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb合計過誤納額
            // 
            this.txb合計過誤納額.Location = new System.Drawing.Point(551, 421);
            this.txb合計過誤納額.Name = "txb合計過誤納額";
            this.txb合計過誤納額.Size = new System.Drawing.Size(100, 19);
            this.txb合計過誤納額.TabIndex = 68;
            this.txb合計過誤納額.TabStop = false;
            this.txb合計過誤納額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb入金予定到来額
            // 
            this.txb入金予定到来額.Location = new System.Drawing.Point(778, 399);
            this.txb入金予定到来額.Name = "txb入金予定到来額";
            this.txb入金予定到来額.Size = new System.Drawing.Size(96, 19);
            this.txb入金予定到来額.TabIndex = 62;
            this.txb入金予定到来額.TabStop = false;
            this.txb入金予定到来額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb入金予定到来額.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb当月誤過納額
            // 
            this.txb当月誤過納額.Location = new System.Drawing.Point(328, 421);
            this.txb当月誤過納額.Name = "txb当月誤過納額";
            this.txb当月誤過納額.Size = new System.Drawing.Size(96, 19);
            this.txb当月誤過納額.TabIndex = 61;
            this.txb当月誤過納額.TabStop = false;
            this.txb当月誤過納額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb当月誤過納額.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb当月未納額
            // 
            this.txb当月未納額.Location = new System.Drawing.Point(328, 399);
            this.txb当月未納額.Name = "txb当月未納額";
            this.txb当月未納額.Size = new System.Drawing.Size(96, 19);
            this.txb当月未納額.TabIndex = 60;
            this.txb当月未納額.TabStop = false;
            this.txb当月未納額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb当月未納額.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb当月入金実績金額
            // 
            this.txb当月入金実績金額.Location = new System.Drawing.Point(328, 377);
            this.txb当月入金実績金額.Name = "txb当月入金実績金額";
            this.txb当月入金実績金額.Size = new System.Drawing.Size(96, 19);
            this.txb当月入金実績金額.TabIndex = 59;
            this.txb当月入金実績金額.TabStop = false;
            this.txb当月入金実績金額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb当月入金実績金額.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb当月入金予定金額
            // 
            this.txb当月入金予定金額.Location = new System.Drawing.Point(328, 355);
            this.txb当月入金予定金額.Name = "txb当月入金予定金額";
            this.txb当月入金予定金額.Size = new System.Drawing.Size(96, 19);
            this.txb当月入金予定金額.TabIndex = 58;
            this.txb当月入金予定金額.TabStop = false;
            this.txb当月入金予定金額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb当月入金予定金額.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.MediumAquamarine;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(430, 400);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(115, 18);
            this.label30.TabIndex = 37;
            this.label30.Text = "合計未納額";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.MediumAquamarine;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Location = new System.Drawing.Point(430, 422);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(115, 18);
            this.label29.TabIndex = 38;
            this.label29.Text = "合計過誤納額";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.MediumAquamarine;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(430, 378);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(115, 18);
            this.label28.TabIndex = 36;
            this.label28.Text = "合計入金実績金額";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.MediumAquamarine;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(430, 356);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(115, 18);
            this.label18.TabIndex = 35;
            this.label18.Text = "合計入金予定金額";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(108, 532);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 41;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btn削除
            // 
            this.btn削除.Location = new System.Drawing.Point(189, 532);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(75, 23);
            this.btn削除.TabIndex = 42;
            this.btn削除.Text = "クリア";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(763, 532);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 44;
            this.btnキャンセル.Text = "キャンセル";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(682, 532);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 43;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btn新規
            // 
            this.btn新規.Location = new System.Drawing.Point(27, 532);
            this.btn新規.Name = "btn新規";
            this.btn新規.Size = new System.Drawing.Size(75, 23);
            this.btn新規.TabIndex = 40;
            this.btn新規.Text = "新規";
            this.btn新規.UseVisualStyleBackColor = true;
            this.btn新規.Click += new System.EventHandler(this.btn新規_Click);
            // 
            // lblヘッダ情報
            // 
            this.lblヘッダ情報.AutoSize = true;
            this.lblヘッダ情報.Location = new System.Drawing.Point(14, 9);
            this.lblヘッダ情報.Name = "lblヘッダ情報";
            this.lblヘッダ情報.Size = new System.Drawing.Size(77, 12);
            this.lblヘッダ情報.TabIndex = 75;
            this.lblヘッダ情報.Text = "ABCDEFGHIJ";
            this.lblヘッダ情報.Click += new System.EventHandler(this.lblヘッダ情報_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.AutoSize = true;
            this.btnヘルプ.BackColor = System.Drawing.SystemColors.Control;
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(950, 532);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 76;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.UseVisualStyleBackColor = false;
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // FormNyukin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 562);
            this.ControlBox = false;
            this.Controls.Add(this.btnヘルプ);
            this.Controls.Add(this.lblヘッダ情報);
            this.Controls.Add(this.btn新規);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.tbc入金情報);
            this.Name = "FormNyukin";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入金情報";
            this.tbc入金情報.ResumeLayout(false);
            this.pnl入金予定.ResumeLayout(false);
            this.pnl入金予定.PerformLayout();
            this.pnl売掛.ResumeLayout(false);
            this.pnl売掛.PerformLayout();
            this.pnl会員.ResumeLayout(false);
            this.pnl会員.PerformLayout();
            this.pnl入金実績.ResumeLayout(false);
            this.pnl入金実績.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
