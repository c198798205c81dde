using ctlSetZei;

namespace ctlSetZei
{
    partial class ctlSetZei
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
        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btn挿入 = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.lbl弥生会計バージョン = new System.Windows.Forms.Label();
            this.cmb弥生会計バージョン = new System.Windows.Forms.ComboBox();
            this.dgv税 = new Utility.DataGridViewNyukinshori();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btn戻る = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv税)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(327, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 2;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btn挿入
            // 
            this.btn挿入.AutoSize = true;
            this.btn挿入.Location = new System.Drawing.Point(95, 291);
            this.btn挿入.Name = "btn挿入";
            this.btn挿入.Size = new System.Drawing.Size(106, 23);
            this.btn挿入.TabIndex = 1;
            this.btn挿入.Text = "選択行の上に挿入";
            this.btn挿入.UseVisualStyleBackColor = true;
            this.btn挿入.Click += new System.EventHandler(this.btn挿入_Click);
            // 
            // btn削除
            // 
            this.btn削除.AutoSize = true;
            this.btn削除.Location = new System.Drawing.Point(5, 291);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(84, 23);
            this.btn削除.TabIndex = 0;
            this.btn削除.Text = "選択行を削除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // lbl弥生会計バージョン
            // 
            this.lbl弥生会計バージョン.AutoSize = true;
            this.lbl弥生会計バージョン.Location = new System.Drawing.Point(5, 36);
            this.lbl弥生会計バージョン.Name = "lbl弥生会計バージョン";
            this.lbl弥生会計バージョン.Size = new System.Drawing.Size(98, 12);
            this.lbl弥生会計バージョン.TabIndex = 26;
            this.lbl弥生会計バージョン.Text = "弥生会計バージョン";
            // 
            // cmb弥生会計バージョン
            // 
            this.cmb弥生会計バージョン.FormattingEnabled = true;
            this.cmb弥生会計バージョン.Location = new System.Drawing.Point(109, 33);
            this.cmb弥生会計バージョン.Name = "cmb弥生会計バージョン";
            this.cmb弥生会計バージョン.Size = new System.Drawing.Size(100, 20);
            this.cmb弥生会計バージョン.TabIndex = 27;
            this.cmb弥生会計バージョン.SelectedIndexChanged += new System.EventHandler(this.cmb弥生会計バージョン_SelectedIndexChanged);
            this.cmb弥生会計バージョン.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // dgv税
            // 
            this.dgv税.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv税.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv税.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv税.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv税.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv税.Location = new System.Drawing.Point(5, 63);
            this.dgv税.MultiSelect = false;
            this.dgv税.Name = "dgv税";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv税.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv税.RowHeadersWidth = 25;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgv税.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv税.RowTemplate.Height = 21;
            this.dgv税.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv税.Size = new System.Drawing.Size(245, 222);
            this.dgv税.TabIndex = 23;
            this.dgv税.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv税_CellEndEdit);
            this.dgv税.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv入金口座_RowLeave);
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(246, 291);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 28;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(408, 291);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 29;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "弥生会計バージョン別 税区分リスト";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(275, 63);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(410, 188);
            this.richTextBox1.TabIndex = 31;
            this.richTextBox1.Text = "左側の税区分は、このプログラム内での表示に使用されます。\n右側の弥生税区分は、仕訳エクスポー" +
                "トで使用されます。\n\n外税方式や簡易課税を採用している事業所は、\n“弥生税区分”を変更する必要があります。" +
                "\n\nすでに登録されている内容を変更するときは、\n“弥生税区分”だけを変更し、“税区分”は変更しないで下" +
                "さい。";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btn戻る
            // 
            this.btn戻る.Enabled = false;
            this.btn戻る.Location = new System.Drawing.Point(901, 291);
            this.btn戻る.Name = "btn戻る";
            this.btn戻る.Size = new System.Drawing.Size(75, 23);
            this.btn戻る.TabIndex = 32;
            this.btn戻る.Text = "戻る";
            this.btn戻る.UseVisualStyleBackColor = true;
            this.btn戻る.Click += new System.EventHandler(this.btn戻る_Click);
            // 
            // ctlSetZei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn戻る);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.cmb弥生会計バージョン);
            this.Controls.Add(this.lbl弥生会計バージョン);
            this.Controls.Add(this.btn挿入);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.dgv税);
            this.Controls.Add(this.btn登録);
            this.Name = "ctlSetZei";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlSetZei_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv税)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btn登録;
        private Utility.DataGridViewNyukinshori dgv税;
        private System.Windows.Forms.Button btn挿入;
        private System.Windows.Forms.Button btn削除;
        private System.Windows.Forms.Label lbl弥生会計バージョン;
        private System.Windows.Forms.ComboBox cmb弥生会計バージョン;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btnキャンセル;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btn戻る;
    }
}
