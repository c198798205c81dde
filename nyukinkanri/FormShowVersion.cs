/*
 * Shows an about dialog with product, version and license state. On load, and again after the
 * license registration dialog closes, it calls AppSettings.IsLicensed. A result of 9 shows a
 * registry-error message and closes the dialog. A result of -1 shows the registration button and
 * the remaining trial days. Any other value shows the registered message and turns the button off.
 */
#region Using

using System;
using System.Windows.Forms;

using Utility;

#endregion


namespace nyukinkanri
{
    public class FormShowVersion : Form
    {
        /// <summary>
        /// Used for the registered state and also as the label's initial designer text.
        /// </summary>
        private const string CONST_登録メッセージ = "　　ライセンス登録済" ;
        private const string CONST_未登録メッセージ = "ライセンス未登録";

        public FormShowVersion()
        {
            InitializeComponent();
        }
		private void FormShowVersion_Load(object sender, EventArgs e)
		{
			lblProductName.Text = "JAIM入金管理10";
			lblVersion.Text = "Version 1.1.0";

			//ユーザライセンス情報表示
            int iRet = 0;
			// The label is cleared before the check so no stale text remains if the dialog closes
			// on the error path.
			lblLicence状態.Text = "";

			//枠が変わるためサイズ固定
			this.FormBorderStyle = FormBorderStyle.FixedSingle;

            iRet = AppSettings.IsLicensed();
			// Result 9 ends the dialog immediately after the message, so the label and button are
			// not updated.
			if ( iRet == 9 ){
                MessageBox.Show("レジストリ値の異常のため、処理を終了します。",
                                   "レジストリ値異常",
                                   MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
                Close();
                return;
			}
			// Result -1 shows and enables the registration button and puts the remaining trial
			// days in the label.
			if ( iRet == -1 ){
				btnLicence.Visible = true;
                btnLicence.Enabled = true;
                lblLicence状態.Text = "ライセンス未登録 " +
                                        "(試用期間はあと" +
                                        AppSettings.GetTrialDaysLeft() +
                                        "日です)";
			}
			else{
				btnLicence.Visible = false;
                btnLicence.Enabled = false;
                lblLicence状態.Text = CONST_登録メッセージ;
			}
		}
		private void btnLicence_Click(object sender, EventArgs e)
		{
            int iRet = 0;
			// Registration runs modally, and the license state is read again once it closes
			// because registration may have changed it.
			formRegLicense frmLicence = new formRegLicense();
			frmLicence.ShowDialog();
			frmLicence.Dispose();
            iRet = AppSettings.IsLicensed();
			if ( iRet == 9 ){
                MessageBox.Show("レジストリ値の異常のため、処理を終了します。",
                                   "レジストリ値異常",
                                   MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
                Close();
                return;
			}

			if ( iRet == -1 ){
				btnLicence.Enabled = true;
                lblLicence状態.Text = "ライセンス未登録 " +
                                        "(試用期間はあと" +
                                        AppSettings.GetTrialDaysLeft() +
                                        "日です)";
			}
			else{
				// After a successful registration the button is disabled but stays visible until
				// the dialog is reopened.
				btnLicence.Enabled = false;
                lblLicence状態.Text = CONST_登録メッセージ;
			}
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			Close();
		}

        private System.ComponentModel.IContainer components = null;
        private Button btnLicence;
        private Label lblLicence状態;
        private Label lblProductName;
        private Label lblVersion;
        private Button btnOK;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The product, version and license label texts set here are overwritten in
        /// FormShowVersion_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLicence = new System.Windows.Forms.Button();
            this.lblLicence状態 = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnLicence
            // 
            this.btnLicence.Location = new System.Drawing.Point(12, 131);
            this.btnLicence.Name = "btnLicence";
            this.btnLicence.Size = new System.Drawing.Size(84, 23);
            this.btnLicence.TabIndex = 0;
            this.btnLicence.Text = "ライセンス登録";
            this.btnLicence.UseVisualStyleBackColor = true;
            this.btnLicence.Click += new System.EventHandler(this.btnLicence_Click);
            // 
            // lblLicence状態
            // 
            this.lblLicence状態.AutoSize = true;
            this.lblLicence状態.Location = new System.Drawing.Point(104, 136);
            this.lblLicence状態.Name = "lblLicence状態";
            this.lblLicence状態.Size = new System.Drawing.Size(102, 12);
            this.lblLicence状態.TabIndex = 1;
            this.lblLicence状態.Text = CONST_登録メッセージ;
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(118, 13);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(96, 12);
            this.lblProductName.TabIndex = 2;
            this.lblProductName.Text = "JAIM入金管理 09";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(116, 32);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(108, 12);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "Version. 1.0.0 (一次)";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(126, 91);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(74, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "copyright(c) 2010 株式会社ジェイム";
            // 
            // FormShowVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 162);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblLicence状態);
            this.Controls.Add(this.btnLicence);
            this.Name = "FormShowVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入金管理バージョン情報";
            this.Load += new System.EventHandler(this.FormShowVersion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
