namespace nyukinkanri
{
    partial class FormJigyoshoSentaku
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn開く = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.dgv事業所選択 = new Utility.DataGridViewJigyoshoSentaku();
            this.btn削除 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv事業所選択)).BeginInit();
            this.SuspendLayout();
            // 
            // btn開く
            // 
            this.btn開く.Location = new System.Drawing.Point(12, 274);
            this.btn開く.Name = "btn開く";
            this.btn開く.Size = new System.Drawing.Size(75, 23);
            this.btn開く.TabIndex = 2;
            this.btn開く.Text = "開 く";
            this.btn開く.UseVisualStyleBackColor = true;
            this.btn開く.Click += new System.EventHandler(this.btn開く_Click);
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(389, 274);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 3;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // dgv事業所選択
            // 
            this.dgv事業所選択.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv事業所選択.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv事業所選択.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv事業所選択.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv事業所選択.Location = new System.Drawing.Point(12, 13);
            this.dgv事業所選択.MultiSelect = false;
            this.dgv事業所選択.Name = "dgv事業所選択";
            this.dgv事業所選択.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv事業所選択.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv事業所選択.RowTemplate.Height = 21;
            this.dgv事業所選択.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv事業所選択.Size = new System.Drawing.Size(452, 250);
            this.dgv事業所選択.TabIndex = 6;
            this.dgv事業所選択.SelectionChanged += new System.EventHandler(this.dgv事業所選択_SelectionChanged);
            // 
            // btn削除
            // 
            this.btn削除.Location = new System.Drawing.Point(93, 274);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(75, 23);
            this.btn削除.TabIndex = 7;
            this.btn削除.Text = "削 除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // FormJigyoshoSentaku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 309);
            this.ControlBox = false;
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.dgv事業所選択);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.btn開く);
            this.Name = "FormJigyoshoSentaku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "事業所選択";
            this.Load += new System.EventHandler(this.FormJigyosho_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv事業所選択)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn開く;
        private System.Windows.Forms.Button btn閉じる;
        private Utility.DataGridViewJigyoshoSentaku dgv事業所選択;
        private System.Windows.Forms.Button btn削除;
    }
}
