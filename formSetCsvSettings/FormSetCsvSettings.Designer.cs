namespace formSetCsvSettings
{
	partial class FormSetCsvSettings
	{
		/// <summary>
		/// 必要なデザイナー変数です。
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

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnキャンセル = new System.Windows.Forms.Button();
			this.btn登録 = new System.Windows.Forms.Button();
			this.btn編集 = new System.Windows.Forms.Button();
			this.btn閉じる = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lbl開始頁 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnCSV参照 = new System.Windows.Forms.Button();
			this.dgvCSV関連付け = new Utility.DataGridViewCommon();
			this.nudFrom = new System.Windows.Forms.NumericUpDown();
			this.nudTo = new System.Windows.Forms.NumericUpDown();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.richTextBox2 = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCSV関連付け)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTo)).BeginInit();
			this.SuspendLayout();
			// 
			// btnキャンセル
			// 
			this.btnキャンセル.Location = new System.Drawing.Point(174, 373);
			this.btnキャンセル.Name = "btnキャンセル";
			this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
			this.btnキャンセル.TabIndex = 6;
			this.btnキャンセル.Text = "キャンセル";
			this.btnキャンセル.UseVisualStyleBackColor = true;
			this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
			// 
			// btn登録
			// 
			this.btn登録.Location = new System.Drawing.Point(93, 373);
			this.btn登録.Name = "btn登録";
			this.btn登録.Size = new System.Drawing.Size(75, 23);
			this.btn登録.TabIndex = 5;
			this.btn登録.Text = "登録";
			this.btn登録.UseVisualStyleBackColor = true;
			this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
			// 
			// btn編集
			// 
			this.btn編集.Location = new System.Drawing.Point(12, 373);
			this.btn編集.Name = "btn編集";
			this.btn編集.Size = new System.Drawing.Size(75, 23);
			this.btn編集.TabIndex = 4;
			this.btn編集.Text = "編集";
			this.btn編集.UseVisualStyleBackColor = true;
			this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
			// 
			// btn閉じる
			// 
			this.btn閉じる.Location = new System.Drawing.Point(326, 373);
			this.btn閉じる.Name = "btn閉じる";
			this.btn閉じる.Size = new System.Drawing.Size(75, 23);
			this.btn閉じる.TabIndex = 7;
			this.btn閉じる.Text = "閉じる";
			this.btn閉じる.UseVisualStyleBackColor = true;
			this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// lbl開始頁
			// 
			this.lbl開始頁.AutoSize = true;
			this.lbl開始頁.Location = new System.Drawing.Point(24, 350);
			this.lbl開始頁.Name = "lbl開始頁";
			this.lbl開始頁.Size = new System.Drawing.Size(29, 12);
			this.lbl開始頁.TabIndex = 26;
			this.lbl開始頁.Text = "開始";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(112, 350);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 12);
			this.label1.TabIndex = 27;
			this.label1.Text = "行、　末尾";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(228, 350);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 12);
			this.label2.TabIndex = 28;
			this.label2.Text = "行は取り込み対象外";
			// 
			// btnCSV参照
			// 
			this.btnCSV参照.Location = new System.Drawing.Point(326, 12);
			this.btnCSV参照.Name = "btnCSV参照";
			this.btnCSV参照.Size = new System.Drawing.Size(75, 23);
			this.btnCSV参照.TabIndex = 29;
			this.btnCSV参照.Text = "データ参照";
			this.btnCSV参照.UseVisualStyleBackColor = true;
			this.btnCSV参照.Click += new System.EventHandler(this.btnCSV参照_Click);
			// 
			// dgvCSV関連付け
			// 
			this.dgvCSV関連付け.AllowUserToAddRows = false;
			this.dgvCSV関連付け.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
			this.dgvCSV関連付け.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvCSV関連付け.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCSV関連付け.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvCSV関連付け.Location = new System.Drawing.Point(12, 12);
			this.dgvCSV関連付け.MultiSelect = false;
			this.dgvCSV関連付け.Name = "dgvCSV関連付け";
			this.dgvCSV関連付け.RowHeadersWidth = 25;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			this.dgvCSV関連付け.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvCSV関連付け.RowTemplate.Height = 21;
			this.dgvCSV関連付け.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCSV関連付け.Size = new System.Drawing.Size(300, 261);
			this.dgvCSV関連付け.TabIndex = 0;
			// 
			// nudFrom
			// 
			this.nudFrom.Location = new System.Drawing.Point(59, 348);
			this.nudFrom.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudFrom.Name = "nudFrom";
			this.nudFrom.Size = new System.Drawing.Size(47, 19);
			this.nudFrom.TabIndex = 30;
			this.nudFrom.TextChanged += new System.EventHandler(this.nudFrom_TextChanged);
			this.nudFrom.Validated += new System.EventHandler(this.nudFrom_Validated);
			// 
			// nudTo
			// 
			this.nudTo.Location = new System.Drawing.Point(175, 348);
			this.nudTo.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudTo.Name = "nudTo";
			this.nudTo.Size = new System.Drawing.Size(47, 19);
			this.nudTo.TabIndex = 31;
			this.nudTo.TextChanged += new System.EventHandler(this.nudTo_TextChanged);
			this.nudTo.Validated += new System.EventHandler(this.nudTo_Validated);
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.Location = new System.Drawing.Point(326, 41);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(75, 232);
			this.richTextBox1.TabIndex = 32;
			this.richTextBox1.Text = "";
			// 
			// richTextBox2
			// 
			this.richTextBox2.BackColor = System.Drawing.SystemColors.Control;
			this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox2.Location = new System.Drawing.Point(12, 279);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.ReadOnly = true;
			this.richTextBox2.Size = new System.Drawing.Size(389, 68);
			this.richTextBox2.TabIndex = 33;
			this.richTextBox2.Text = "右上の「データ参照」ボタンを押して取り込むデータファイルを指定し、データファイルの列を取り込み先の列（項目）に関連付けます。\n\n先頭行･末尾行が明細データでない場合は、対象外の行を設定できます。";
			// 
			// FormSetCsvSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(413, 408);
			this.ControlBox = false;
			this.Controls.Add(this.richTextBox2);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.nudTo);
			this.Controls.Add(this.nudFrom);
			this.Controls.Add(this.btnCSV参照);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbl開始頁);
			this.Controls.Add(this.btn閉じる);
			this.Controls.Add(this.btnキャンセル);
			this.Controls.Add(this.btn登録);
			this.Controls.Add(this.btn編集);
			this.Controls.Add(this.dgvCSV関連付け);
			this.Name = "FormSetCsvSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "データ関連付け";
			this.Load += new System.EventHandler(this.formSetImpBankingCsv_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCSV関連付け)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Utility.DataGridViewCommon dgvCSV関連付け;
		private System.Windows.Forms.Button btnキャンセル;
		private System.Windows.Forms.Button btn登録;
		private System.Windows.Forms.Button btn編集;
		private System.Windows.Forms.Button btn閉じる;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label lbl開始頁;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnCSV参照;
		private System.Windows.Forms.NumericUpDown nudFrom;
		private System.Windows.Forms.NumericUpDown nudTo;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.RichTextBox richTextBox2;
	}
}
