namespace ctlKurikoshi
{
    partial class ctlKurikoshi
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl処理年;
        private System.Windows.Forms.Label lbl繰越後処理年;
        private System.Windows.Forms.Button btn繰越;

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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl処理年 = new System.Windows.Forms.Label();
            this.lbl繰越後処理年 = new System.Windows.Forms.Label();
            this.btn繰越 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Text = "繰越処理";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 40);
            this.label2.Name = "label2";
            this.label2.Text = "処理年の未納額、過誤納額を集計し、顧客情報の前年繰越（未納額、過誤納額）として翌年に繰り越します。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 75);
            this.label3.Name = "label3";
            this.label3.Text = "現在の処理年";
            // 
            // lbl処理年
            // 
            this.lbl処理年.AutoSize = true;
            this.lbl処理年.Location = new System.Drawing.Point(120, 75);
            this.lbl処理年.Name = "lbl処理年";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 100);
            this.label4.Name = "label4";
            this.label4.Text = "繰越後の処理年";
            // 
            // lbl繰越後処理年
            // 
            this.lbl繰越後処理年.AutoSize = true;
            this.lbl繰越後処理年.Location = new System.Drawing.Point(120, 100);
            this.lbl繰越後処理年.Name = "lbl繰越後処理年";
            // 
            // btn繰越
            // 
            this.btn繰越.Location = new System.Drawing.Point(17, 135);
            this.btn繰越.Name = "btn繰越";
            this.btn繰越.Size = new System.Drawing.Size(100, 23);
            this.btn繰越.TabIndex = 0;
            this.btn繰越.Text = "繰越実行";
            this.btn繰越.UseVisualStyleBackColor = true;
            this.btn繰越.Click += new System.EventHandler(this.btn繰越_Click);
            // 
            // ctlKurikoshi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl処理年);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl繰越後処理年);
            this.Controls.Add(this.btn繰越);
            this.Name = "ctlKurikoshi";
            this.Size = new System.Drawing.Size(979, 326);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
