/*
 * Takes a 25-character product key typed into five 5-character boxes and checks it. Typing moves
 * focus forward automatically once a box is full, and OK stays disabled until every box holds
 * exactly five characters. OK joins the parts with hyphens and passes them to
 * Utility.AppSettings.ValidateProductKey. The form closes only on a valid key or on cancel. A
 * rejected key keeps the form open and returns focus to the first box.
 */
using System;
using System.Windows.Forms;
using formHelp;
using System.Security;
namespace nyukinkanri
{
    public partial class formRegLicense : Form
    {
        /// <summary>
        /// ボタン制御で使用
        /// </summary>
        private const int MAX_LENGTH = 5;

        #region コンストラクタ
        /// <summary>
        /// プロダクトキー登録クラスのデフォルトコンストラクタ
        /// </summary>
        public formRegLicense()
        {
            InitializeComponent();
        }
        #endregion

        #region イベントメソッド

        /// <summary>
        /// プロダクトキー登録フォームのロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formRegLicense_Load(object sender, EventArgs e)
        {
            // フォーム制御
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            // プロダクトキーのImeMode制限
            this.txbPDK1.ImeMode = ImeMode.Off;
            // The IME is turned off in every box at load, whatever mode the designer gave it, so
            // that key characters are typed directly.
            this.txbPDK2.ImeMode = ImeMode.Off;
            this.txbPDK3.ImeMode = ImeMode.Off;
            this.txbPDK4.ImeMode = ImeMode.Off;
            this.txbPDK5.ImeMode = ImeMode.Off;

            // Limits each box to five characters, which the TextChanged handler relies on when it
            // enables OK and moves focus.
            this.txbPDK1.MaxLength = MAX_LENGTH;
            this.txbPDK2.MaxLength = MAX_LENGTH;
            this.txbPDK3.MaxLength = MAX_LENGTH;
            this.txbPDK4.MaxLength = MAX_LENGTH;
            this.txbPDK5.MaxLength = MAX_LENGTH;

            // OK starts disabled because all boxes are empty.
            this.btnOK.Enabled = false;
        }

        /// <summary>
        /// プロダクトキー入力TextBoxのEnterイベント
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">EventArg</param>
        private void txbPDK_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) { return; }

            TextBox tb = (TextBox)sender;
            // Selecting everything on entry lets a new key part replace the old one when typed.
            tb.SelectAll();
        }

        /// <summary>
        /// プロダクトキー入力TextBoxのTextChangedイベント
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">EventArg</param>
        private void txbPDK_TextChanged(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) { return; }

            TextBox tb = (TextBox)sender;

            // すべての入力が５文字以上であれば登録を有効にする
            if (txbPDK1.Text.Length == MAX_LENGTH && txbPDK2.Text.Length == MAX_LENGTH
                && txbPDK3.Text.Length == MAX_LENGTH && txbPDK4.Text.Length == MAX_LENGTH
                && txbPDK5.Text.Length == MAX_LENGTH)
            {
                // Enabled only when all five boxes are exactly five characters long; any shorter
                // box disables OK again.
                this.btnOK.Enabled = true;
            }
            else
            {
                this.btnOK.Enabled = false;
            }

            if (tb.Text.Length >= MAX_LENGTH)
            {
                // A full box moves focus to the next control in tab order, so the key can be typed
                // without leaving the keyboard.
                this.ProcessTabKey(true);
            }

        }

        /// <summary>
        /// プロダクトキー登録フォームのキャンセルボタンクリックイベント
        /// </summary>
        /// <param name="sender">キャンセルボタン</param>
        /// <param name="e">EventArg</param>
        private void btnCANCEL_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// プロダクトキー登録フォームのＯＫボタンクリックイベント
        /// </summary>
        /// <param name="sender">ＯＫボタン</param>
        /// <param name="e">EventArg</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An invalid key keeps the form open and returns focus to the first box.
            if (!プロダクトキーチェック().Equals(true))
            {
                MessageBox.Show("入力されたプロダクトキーは正しくありません。\n再度入力してください。\n\n※数字の\"0\"と英文字\"O\"が違う場合がありますので\n気を付けてください。", "プロダクトキー登録", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txbPDK1.Focus();
                return;
            }

            this.Close();
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 入力されたプロダクトキーのチェック
        /// </summary>
        /// <returns>プロダクトキー正誤判定(true=正、flase=誤)</returns>
        private bool プロダクトキーチェック()
        {
            string pdk = "";
            bool kekka = false;

            // Builds a key such as "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY" from the five trimmed parts.
            pdk = this.txbPDK1.Text.Trim() + "-" + this.txbPDK2.Text.Trim() + "-" + this.txbPDK3.Text.Trim() + "-" + this.txbPDK4.Text.Trim() + "-" + this.txbPDK5.Text.Trim();

            kekka = Utility.AppSettings.ValidateProductKey(pdk);

            return kekka;
        }

        #endregion

        
    }
}
