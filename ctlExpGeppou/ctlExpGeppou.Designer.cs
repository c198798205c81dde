namespace ctlExpGeppou
{
    partial class ctlExpGeppou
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl入金予定日記号 = new System.Windows.Forms.Label();
            this.lbl入金日 = new System.Windows.Forms.Label();
            this.btn検索 = new System.Windows.Forms.Button();
            this.btnエクスポート = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv月報 = new Utility.DataGridViewExpGeppou();
            this.cmb入金月From = new System.Windows.Forms.ComboBox();
            this.cmb入金月To = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv月報)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl入金予定日記号
            // 
            this.lbl入金予定日記号.AutoSize = true;
            this.lbl入金予定日記号.Location = new System.Drawing.Point(212, 10);
            this.lbl入金予定日記号.Name = "lbl入金予定日記号";
            this.lbl入金予定日記号.Size = new System.Drawing.Size(17, 12);
            this.lbl入金予定日記号.TabIndex = 6;
            this.lbl入金予定日記号.Text = "～";
            // 
            // lbl入金日
            // 
            this.lbl入金日.AutoSize = true;
            this.lbl入金日.Location = new System.Drawing.Point(90, 10);
            this.lbl入金日.Name = "lbl入金日";
            this.lbl入金日.Size = new System.Drawing.Size(41, 12);
            this.lbl入金日.TabIndex = 5;
            this.lbl入金日.Text = "入金月";
            // 
            // btn検索
            // 
            this.btn検索.Location = new System.Drawing.Point(609, 5);
            this.btn検索.Name = "btn検索";
            this.btn検索.Size = new System.Drawing.Size(75, 23);
            this.btn検索.TabIndex = 10;
            this.btn検索.Text = "検索";
            this.btn検索.UseVisualStyleBackColor = true;
            this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
            // 
            // btnエクスポート
            // 
            this.btnエクスポート.Location = new System.Drawing.Point(690, 5);
            this.btnエクスポート.Name = "btnエクスポート";
            this.btnエクスポート.Size = new System.Drawing.Size(75, 23);
            this.btnエクスポート.TabIndex = 11;
            this.btnエクスポート.Text = "エクスポート";
            this.btnエクスポート.UseVisualStyleBackColor = true;
            this.btnエクスポート.Click += new System.EventHandler(this.btnエクスポート_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "月報";
            // 
            // dgv月報
            // 
            this.dgv月報.AllowUserToAddRows = false;
            this.dgv月報.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv月報.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv月報.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv月報.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv月報.Location = new System.Drawing.Point(4, 34);
            this.dgv月報.Name = "dgv月報";
            this.dgv月報.ReadOnly = true;
            this.dgv月報.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv月報.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv月報.RowTemplate.Height = 21;
            this.dgv月報.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv月報.Size = new System.Drawing.Size(761, 276);
            this.dgv月報.TabIndex = 9;
            // 
            // cmb入金月From
            // 
            this.cmb入金月From.FormattingEnabled = true;
            this.cmb入金月From.Location = new System.Drawing.Point(137, 7);
            this.cmb入金月From.Name = "cmb入金月From";
            this.cmb入金月From.Size = new System.Drawing.Size(46, 20);
            this.cmb入金月From.TabIndex = 13;
            // 
            // cmb入金月To
            // 
            this.cmb入金月To.FormattingEnabled = true;
            this.cmb入金月To.Location = new System.Drawing.Point(235, 7);
            this.cmb入金月To.Name = "cmb入金月To";
            this.cmb入金月To.Size = new System.Drawing.Size(46, 20);
            this.cmb入金月To.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(287, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "月";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(189, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "月";
            // 
            // ctlExpGeppou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb入金月To);
            this.Controls.Add(this.cmb入金月From);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnエクスポート);
            this.Controls.Add(this.btn検索);
            this.Controls.Add(this.dgv月報);
            this.Controls.Add(this.lbl入金予定日記号);
            this.Controls.Add(this.lbl入金日);
            this.Name = "ctlExpGeppou";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlExpGeppou_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv月報)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl入金予定日記号;
        private System.Windows.Forms.Label lbl入金日;
        private Utility.DataGridViewExpGeppou dgv月報;
        private System.Windows.Forms.Button btn検索;
        private System.Windows.Forms.Button btnエクスポート;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb入金月From;
        private System.Windows.Forms.ComboBox cmb入金月To;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
