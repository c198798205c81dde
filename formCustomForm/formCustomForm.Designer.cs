namespace formCustomForm
{
    partial class formCustomForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private const uint SC_CLOSE = 0xf060;
        private const uint MF_BYCOMMAND = 0x00000000;

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern System.IntPtr GetSystemMenu(System.IntPtr hWnd, uint bRevert);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern uint RemoveMenu(System.IntPtr hMenu, uint nPosition, uint wFlags);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // formCustomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "formCustomForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "formCustomForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCustomForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
        public formCustomForm()
        {
            InitializeComponent();
            System.IntPtr hMenu = GetSystemMenu(this.Handle, 0);
            RemoveMenu(hMenu, SC_CLOSE, MF_BYCOMMAND);
        }
    }
}
