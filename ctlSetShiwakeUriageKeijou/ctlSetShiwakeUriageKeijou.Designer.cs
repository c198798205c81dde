using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ctlSetShiwakeUriageKeijou
{
    partial class ctlSetShiwakeUriageKeijou
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn登録 = new System.Windows.Forms.Button();
            this.txb借方勘定科目 = new System.Windows.Forms.TextBox();
            this.txb借方補助科目 = new System.Windows.Forms.TextBox();
            this.txb貸方勘定科目 = new System.Windows.Forms.TextBox();
            this.txb摘要 = new System.Windows.Forms.TextBox();
            this.txb貸方補助科目 = new System.Windows.Forms.TextBox();
            this.lbl借方勘定科目 = new System.Windows.Forms.Label();
            this.lbl貸方勘定科目 = new System.Windows.Forms.Label();
            this.lbl貸方補助科目 = new System.Windows.Forms.Label();
            this.lbl借方補助科目 = new System.Windows.Forms.Label();
            this.lbl借方税区分 = new System.Windows.Forms.Label();
            this.lbl貸方税区分 = new System.Windows.Forms.Label();
            this.lbl摘要 = new System.Windows.Forms.Label();
            this.lbl貸方 = new System.Windows.Forms.Label();
            this.lbl借方 = new System.Windows.Forms.Label();
            this.cmb貸方補助科目区分 = new System.Windows.Forms.ComboBox();
            this.cmb借方補助科目区分 = new System.Windows.Forms.ComboBox();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.cmb借方税区分 = new System.Windows.Forms.ComboBox();
            this.cmb貸方税区分 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(86, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 10;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // txb借方勘定科目
            // 
            this.txb借方勘定科目.Location = new System.Drawing.Point(51, 92);
            this.txb借方勘定科目.Name = "txb借方勘定科目";
            this.txb借方勘定科目.Size = new System.Drawing.Size(110, 19);
            this.txb借方勘定科目.TabIndex = 0;
            this.txb借方勘定科目.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb借方補助科目
            // 
            this.txb借方補助科目.Location = new System.Drawing.Point(323, 92);
            this.txb借方補助科目.Name = "txb借方補助科目";
            this.txb借方補助科目.Size = new System.Drawing.Size(110, 19);
            this.txb借方補助科目.TabIndex = 2;
            this.txb借方補助科目.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb貸方勘定科目
            // 
            this.txb貸方勘定科目.Location = new System.Drawing.Point(51, 148);
            this.txb貸方勘定科目.Name = "txb貸方勘定科目";
            this.txb貸方勘定科目.Size = new System.Drawing.Size(110, 19);
            this.txb貸方勘定科目.TabIndex = 4;
            this.txb貸方勘定科目.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb摘要
            // 
            this.txb摘要.Location = new System.Drawing.Point(51, 202);
            this.txb摘要.Name = "txb摘要";
            this.txb摘要.Size = new System.Drawing.Size(154, 19);
            this.txb摘要.TabIndex = 8;
            this.txb摘要.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb貸方補助科目
            // 
            this.txb貸方補助科目.Location = new System.Drawing.Point(323, 148);
            this.txb貸方補助科目.Name = "txb貸方補助科目";
            this.txb貸方補助科目.Size = new System.Drawing.Size(110, 19);
            this.txb貸方補助科目.TabIndex = 6;
            this.txb貸方補助科目.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // lbl借方勘定科目
            // 
            this.lbl借方勘定科目.AutoSize = true;
            this.lbl借方勘定科目.Location = new System.Drawing.Point(49, 76);
            this.lbl借方勘定科目.Name = "lbl借方勘定科目";
            this.lbl借方勘定科目.Size = new System.Drawing.Size(53, 12);
            this.lbl借方勘定科目.TabIndex = 31;
            this.lbl借方勘定科目.Text = "勘定科目";
            // 
            // lbl貸方勘定科目
            // 
            this.lbl貸方勘定科目.AutoSize = true;
            this.lbl貸方勘定科目.Location = new System.Drawing.Point(49, 132);
            this.lbl貸方勘定科目.Name = "lbl貸方勘定科目";
            this.lbl貸方勘定科目.Size = new System.Drawing.Size(53, 12);
            this.lbl貸方勘定科目.TabIndex = 32;
            this.lbl貸方勘定科目.Text = "勘定科目";
            // 
            // lbl貸方補助科目
            // 
            this.lbl貸方補助科目.AutoSize = true;
            this.lbl貸方補助科目.Location = new System.Drawing.Point(165, 132);
            this.lbl貸方補助科目.Name = "lbl貸方補助科目";
            this.lbl貸方補助科目.Size = new System.Drawing.Size(53, 12);
            this.lbl貸方補助科目.TabIndex = 33;
            this.lbl貸方補助科目.Text = "補助科目";
            // 
            // lbl借方補助科目
            // 
            this.lbl借方補助科目.AutoSize = true;
            this.lbl借方補助科目.Location = new System.Drawing.Point(167, 76);
            this.lbl借方補助科目.Name = "lbl借方補助科目";
            this.lbl借方補助科目.Size = new System.Drawing.Size(53, 12);
            this.lbl借方補助科目.TabIndex = 34;
            this.lbl借方補助科目.Text = "補助科目";
            // 
            // lbl借方税区分
            // 
            this.lbl借方税区分.AutoSize = true;
            this.lbl借方税区分.Location = new System.Drawing.Point(437, 76);
            this.lbl借方税区分.Name = "lbl借方税区分";
            this.lbl借方税区分.Size = new System.Drawing.Size(41, 12);
            this.lbl借方税区分.TabIndex = 35;
            this.lbl借方税区分.Text = "税区分";
            // 
            // lbl貸方税区分
            // 
            this.lbl貸方税区分.AutoSize = true;
            this.lbl貸方税区分.Location = new System.Drawing.Point(437, 132);
            this.lbl貸方税区分.Name = "lbl貸方税区分";
            this.lbl貸方税区分.Size = new System.Drawing.Size(41, 12);
            this.lbl貸方税区分.TabIndex = 36;
            this.lbl貸方税区分.Text = "税区分";
            // 
            // lbl摘要
            // 
            this.lbl摘要.AutoSize = true;
            this.lbl摘要.Location = new System.Drawing.Point(3, 205);
            this.lbl摘要.Name = "lbl摘要";
            this.lbl摘要.Size = new System.Drawing.Size(29, 12);
            this.lbl摘要.TabIndex = 37;
            this.lbl摘要.Text = "摘要";
            // 
            // lbl貸方
            // 
            this.lbl貸方.AutoSize = true;
            this.lbl貸方.Location = new System.Drawing.Point(3, 132);
            this.lbl貸方.Name = "lbl貸方";
            this.lbl貸方.Size = new System.Drawing.Size(29, 12);
            this.lbl貸方.TabIndex = 38;
            this.lbl貸方.Text = "貸方";
            // 
            // lbl借方
            // 
            this.lbl借方.AutoSize = true;
            this.lbl借方.Location = new System.Drawing.Point(3, 76);
            this.lbl借方.Name = "lbl借方";
            this.lbl借方.Size = new System.Drawing.Size(29, 12);
            this.lbl借方.TabIndex = 39;
            this.lbl借方.Text = "借方";
            // 
            // cmb貸方補助科目区分
            // 
            this.cmb貸方補助科目区分.FormattingEnabled = true;
            this.cmb貸方補助科目区分.Location = new System.Drawing.Point(167, 148);
            this.cmb貸方補助科目区分.Name = "cmb貸方補助科目区分";
            this.cmb貸方補助科目区分.Size = new System.Drawing.Size(150, 20);
            this.cmb貸方補助科目区分.TabIndex = 5;
            this.cmb貸方補助科目区分.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.cmb貸方補助科目区分.SelectedIndexChanged += new System.EventHandler(this.cmb貸方補助科目区分_SelectedIndexChanged);
            // 
            // cmb借方補助科目区分
            // 
            this.cmb借方補助科目区分.FormattingEnabled = true;
            this.cmb借方補助科目区分.Location = new System.Drawing.Point(167, 92);
            this.cmb借方補助科目区分.Name = "cmb借方補助科目区分";
            this.cmb借方補助科目区分.Size = new System.Drawing.Size(150, 20);
            this.cmb借方補助科目区分.TabIndex = 1;
            this.cmb借方補助科目区分.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.cmb借方補助科目区分.SelectedIndexChanged += new System.EventHandler(this.cmb借方補助科目区分_SelectedIndexChanged);
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(5, 291);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 9;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(167, 291);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 11;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // cmb借方税区分
            // 
            this.cmb借方税区分.FormattingEnabled = true;
            this.cmb借方税区分.Location = new System.Drawing.Point(439, 92);
            this.cmb借方税区分.Name = "cmb借方税区分";
            this.cmb借方税区分.Size = new System.Drawing.Size(115, 20);
            this.cmb借方税区分.TabIndex = 3;
            this.cmb借方税区分.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // cmb貸方税区分
            // 
            this.cmb貸方税区分.FormattingEnabled = true;
            this.cmb貸方税区分.Location = new System.Drawing.Point(439, 148);
            this.cmb貸方税区分.Name = "cmb貸方税区分";
            this.cmb貸方税区分.Size = new System.Drawing.Size(115, 20);
            this.cmb貸方税区分.TabIndex = 7;
            this.cmb貸方税区分.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "売上計上リスト";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "売上仕訳の科目と税区分です。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(387, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "売上仕訳は、入金情報画面で“売上日”を登録したときに、作成可能となります。";
            // 
            // ctlSetShiwakeUriageKeijou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb貸方税区分);
            this.Controls.Add(this.cmb借方税区分);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.cmb借方補助科目区分);
            this.Controls.Add(this.cmb貸方補助科目区分);
            this.Controls.Add(this.lbl貸方);
            this.Controls.Add(this.lbl貸方勘定科目);
            this.Controls.Add(this.lbl摘要);
            this.Controls.Add(this.txb摘要);
            this.Controls.Add(this.lbl借方);
            this.Controls.Add(this.lbl貸方税区分);
            this.Controls.Add(this.lbl貸方補助科目);
            this.Controls.Add(this.lbl借方勘定科目);
            this.Controls.Add(this.txb貸方補助科目);
            this.Controls.Add(this.txb貸方勘定科目);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.txb借方勘定科目);
            this.Controls.Add(this.txb借方補助科目);
            this.Controls.Add(this.lbl借方補助科目);
            this.Controls.Add(this.lbl借方税区分);
            this.Name = "ctlSetShiwakeUriageKeijou";
            this.Size = new System.Drawing.Size(979, 326);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.TextBox txb借方勘定科目;
        private System.Windows.Forms.TextBox txb借方補助科目;
        private System.Windows.Forms.TextBox txb貸方勘定科目;
        private System.Windows.Forms.TextBox txb摘要;
        private System.Windows.Forms.TextBox txb貸方補助科目;
        private System.Windows.Forms.Label lbl借方勘定科目;
        private System.Windows.Forms.Label lbl貸方勘定科目;
        private System.Windows.Forms.Label lbl貸方補助科目;
        private System.Windows.Forms.Label lbl借方補助科目;
        private System.Windows.Forms.Label lbl借方税区分;
        private System.Windows.Forms.Label lbl貸方税区分;
        private System.Windows.Forms.Label lbl摘要;
        private System.Windows.Forms.Label lbl貸方;
        private System.Windows.Forms.Label lbl借方;
        private System.Windows.Forms.ComboBox cmb貸方補助科目区分;
        private System.Windows.Forms.ComboBox cmb借方補助科目区分;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btnキャンセル;
        private System.Windows.Forms.ComboBox cmb借方税区分;
        private System.Windows.Forms.ComboBox cmb貸方税区分;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
