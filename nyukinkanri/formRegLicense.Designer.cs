namespace nyukinkanri
{
    partial class formRegLicense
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formRegLicense));
            this.txbPDK1 = new System.Windows.Forms.TextBox();
            this.txbPDK2 = new System.Windows.Forms.TextBox();
            this.txbPDK3 = new System.Windows.Forms.TextBox();
            this.txbPDK4 = new System.Windows.Forms.TextBox();
            this.txbPDK5 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txbPDK1
            // 
            this.txbPDK1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txbPDK1.Location = new System.Drawing.Point(40, 53);
            this.txbPDK1.Name = "txbPDK1";
            this.txbPDK1.Size = new System.Drawing.Size(54, 19);
            this.txbPDK1.TabIndex = 0;
            this.txbPDK1.TextChanged += new System.EventHandler(this.txbPDK_TextChanged);
            this.txbPDK1.Enter += new System.EventHandler(this.txbPDK_Enter);
            // 
            // txbPDK2
            // 
            this.txbPDK2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txbPDK2.Location = new System.Drawing.Point(117, 53);
            this.txbPDK2.Name = "txbPDK2";
            this.txbPDK2.Size = new System.Drawing.Size(54, 19);
            this.txbPDK2.TabIndex = 1;
            this.txbPDK2.TextChanged += new System.EventHandler(this.txbPDK_TextChanged);
            this.txbPDK2.Enter += new System.EventHandler(this.txbPDK_Enter);
            // 
            // txbPDK3
            // 
            this.txbPDK3.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txbPDK3.Location = new System.Drawing.Point(194, 53);
            this.txbPDK3.Name = "txbPDK3";
            this.txbPDK3.Size = new System.Drawing.Size(54, 19);
            this.txbPDK3.TabIndex = 2;
            this.txbPDK3.TextChanged += new System.EventHandler(this.txbPDK_TextChanged);
            this.txbPDK3.Enter += new System.EventHandler(this.txbPDK_Enter);
            // 
            // txbPDK4
            // 
            this.txbPDK4.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txbPDK4.Location = new System.Drawing.Point(270, 53);
            this.txbPDK4.Name = "txbPDK4";
            this.txbPDK4.Size = new System.Drawing.Size(54, 19);
            this.txbPDK4.TabIndex = 3;
            this.txbPDK4.TextChanged += new System.EventHandler(this.txbPDK_TextChanged);
            this.txbPDK4.Enter += new System.EventHandler(this.txbPDK_Enter);
            // 
            // txbPDK5
            // 
            this.txbPDK5.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txbPDK5.Location = new System.Drawing.Point(346, 53);
            this.txbPDK5.Name = "txbPDK5";
            this.txbPDK5.Size = new System.Drawing.Size(54, 19);
            this.txbPDK5.TabIndex = 4;
            this.txbPDK5.TextChanged += new System.EventHandler(this.txbPDK_TextChanged);
            this.txbPDK5.Enter += new System.EventHandler(this.txbPDK_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(329, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "-";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(144, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Location = new System.Drawing.Point(225, 98);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(75, 23);
            this.btnCANCEL.TabIndex = 10;
            this.btnCANCEL.Text = "キャンセル";
            this.btnCANCEL.UseVisualStyleBackColor = true;
            this.btnCANCEL.Click += new System.EventHandler(this.btnCANCEL_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(258, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "提供されたプロダクトキー（25文字)を入力してください。";
            // 
            // formRegLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 146);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txbPDK5);
            this.Controls.Add(this.txbPDK4);
            this.Controls.Add(this.txbPDK3);
            this.Controls.Add(this.txbPDK2);
            this.Controls.Add(this.txbPDK1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formRegLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ライセンス登録";
            this.Load += new System.EventHandler(this.formRegLicense_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txbPDK1;
        private System.Windows.Forms.TextBox txbPDK2;
        private System.Windows.Forms.TextBox txbPDK3;
        private System.Windows.Forms.TextBox txbPDK4;
        private System.Windows.Forms.TextBox txbPDK5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCANCEL;
        private System.Windows.Forms.Label label5;
    }
}
