namespace nyukinkanri
{
    partial class FormShoriNengetsu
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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.btn編集 = new System.Windows.Forms.Button();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.dtp開始年 = new System.Windows.Forms.DateTimePicker();
            this.lblタイトル = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp開始月 = new System.Windows.Forms.DateTimePicker();
            this.lblEndWorkYear = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblEndWorkMonth = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lbl初回コメント1 = new System.Windows.Forms.Label();
            this.lbl初回コメント2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(21, 152);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 0;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(102, 152);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 1;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(183, 152);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 2;
            this.btnキャンセル.Text = "キャンセル";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(350, 152);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 3;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // dtp開始年
            // 
            this.dtp開始年.Location = new System.Drawing.Point(93, 51);
            this.dtp開始年.Name = "dtp開始年";
            this.dtp開始年.Size = new System.Drawing.Size(61, 19);
            this.dtp開始年.TabIndex = 4;
            this.dtp開始年.ValueChanged += new System.EventHandler(this.dtp開始年_ValueChanged);
            this.dtp開始年.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // lblタイトル
            // 
            this.lblタイトル.AutoSize = true;
            this.lblタイトル.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル.Location = new System.Drawing.Point(19, 25);
            this.lblタイトル.Name = "lblタイトル";
            this.lblタイトル.Size = new System.Drawing.Size(83, 12);
            this.lblタイトル.TabIndex = 6;
            this.lblタイトル.Text = "作業有効期間";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "開始年月";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "終了年月";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(228, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "～";
            // 
            // dtp開始月
            // 
            this.dtp開始月.Location = new System.Drawing.Point(160, 51);
            this.dtp開始月.Name = "dtp開始月";
            this.dtp開始月.Size = new System.Drawing.Size(46, 19);
            this.dtp開始月.TabIndex = 11;
            this.dtp開始月.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // lblEndWorkYear
            // 
            this.lblEndWorkYear.AutoSize = true;
            this.lblEndWorkYear.Location = new System.Drawing.Point(322, 54);
            this.lblEndWorkYear.Name = "lblEndWorkYear";
            this.lblEndWorkYear.Size = new System.Drawing.Size(29, 12);
            this.lblEndWorkYear.TabIndex = 14;
            this.lblEndWorkYear.Text = "2009";
            this.lblEndWorkYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(349, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "年";
            // 
            // lblEndWorkMonth
            // 
            this.lblEndWorkMonth.AutoSize = true;
            this.lblEndWorkMonth.Location = new System.Drawing.Point(372, 54);
            this.lblEndWorkMonth.Name = "lblEndWorkMonth";
            this.lblEndWorkMonth.Size = new System.Drawing.Size(17, 12);
            this.lblEndWorkMonth.TabIndex = 16;
            this.lblEndWorkMonth.Text = "12";
            this.lblEndWorkMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(386, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "月";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(21, 82);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(404, 64);
            this.richTextBox1.TabIndex = 18;
            this.richTextBox1.Text = "会計における会計年度（処理年度）と同じです。\n本ソフトでは1月～12月が有効期間となり、この期間内の入力を行うことができます。\n繰越処理を行うと当年分の入力を締め切り、翌年分の入力が可能になります。";
            // 
            // lbl初回コメント1
            // 
            this.lbl初回コメント1.AutoSize = true;
            this.lbl初回コメント1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbl初回コメント1.Location = new System.Drawing.Point(158, 9);
            this.lbl初回コメント1.Name = "lbl初回コメント1";
            this.lbl初回コメント1.Size = new System.Drawing.Size(160, 12);
            this.lbl初回コメント1.TabIndex = 19;
            this.lbl初回コメント1.Text = "※あとで変更することができます。";
            // 
            // lbl初回コメント2
            // 
            this.lbl初回コメント2.AutoSize = true;
            this.lbl初回コメント2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbl初回コメント2.Location = new System.Drawing.Point(158, 25);
            this.lbl初回コメント2.Name = "lbl初回コメント2";
            this.lbl初回コメント2.Size = new System.Drawing.Size(278, 12);
            this.lbl初回コメント2.TabIndex = 19;
            this.lbl初回コメント2.Text = "\u3000（入出金データを登録すると、その後は変更できません。）";
            // 
            // FormShoriNengetsu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 192);
            this.ControlBox = false;
            this.Controls.Add(this.lbl初回コメント2);
            this.Controls.Add(this.lbl初回コメント1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblEndWorkMonth);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblEndWorkYear);
            this.Controls.Add(this.dtp開始月);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblタイトル);
            this.Controls.Add(this.dtp開始年);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.btn編集);
            this.Name = "FormShoriNengetsu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "作業有効期間";
            this.Load += new System.EventHandler(this.FormShoriNengetsu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.Button btnキャンセル;
        private System.Windows.Forms.Button btn閉じる;
        private System.Windows.Forms.DateTimePicker dtp開始年;
        private System.Windows.Forms.Label lblタイトル;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp開始月;
        private System.Windows.Forms.Label lblEndWorkYear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblEndWorkMonth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label lbl初回コメント1;
        private System.Windows.Forms.Label lbl初回コメント2;
    }
}
