/*
 * Implements a money-entry text box that accepts only digits and the minus sign, and shows the
 * value with thousands separators while it is not being edited. WndProc intercepts typed
 * characters and paste messages and filters them against the permitted set. Entering the control
 * strips the commas so the raw digits can be edited. Validating it reformats the value with
 * commas. The Text setter also adds commas, unless the private flag set by OnEnter or OnValidated
 * tells it to store the given string unchanged.
 */
using System;
using System.Windows.Forms;

namespace ctlKingakuText
{
    public class ctlKingakuTextBox : TextBox
    {
        /// <summary>
        /// When true, the next Text assignment stores its value as given instead of reformatting
        /// it; the setter clears this flag after every assignment.
        /// </summary>
        private bool bolEnterValidatedFlag;

        private char[] _PermitChars;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ctlKingakuTextBox()
            : base()
        {
            InitializeComponent();

            // Right alignment, as usual for amounts.
            this.TextAlign = HorizontalAlignment.Right;

            // Only these characters can be typed or pasted; control characters such as backspace
            // are let through separately in OnChar.
            _PermitChars = new char[]{
                    '0', '1', '2', '3', '4', '5', '6', '7', '8', '9','-'
                };

        }

        private char[] PermitChars
        {
            get
            {
                return _PermitChars;
            }
        }

        /// <summary>
        /// 入力フィルタ処理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0102:    // WM_CHAR 
                    // A character that OnChar marks as handled is dropped by returning before the
                    // base window procedure sees it.
                    if (PermitChars != null && PermitChars.Length > 0)
                    {
                        KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());
                        this.OnChar(e);

                        if (e.Handled)
                            return;//処理おわり
                    }
                    break;
                case 0x0302:    // WM_PASTE 
                    if (this.PermitChars != null && this.PermitChars.Length > 0)
                    {
                        // The filtered paste replaces the default paste entirely, so base.WndProc
                        // must not run afterwards.
                        this.OnPaste(new EventArgs());
                        return;//処理おわり
                    }
                    break;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// 文字が入力された時の処理
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnChar(KeyPressEventArgs e)
        {
            // Control characters pass so that backspace and similar editing keys keep working.
            if (char.IsControl(e.KeyChar))
                return;
            if (!HasPermitChars(e.KeyChar, this.PermitChars))
                e.Handled = true;
        }

        /// <summary>
        /// 貼り付けがあった時の処理
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPaste(EventArgs e)
        {
            // Only text clipboard content is used; any other format gives null and the paste does
            // nothing.
            string stPasteString = Clipboard.GetDataObject()
                .GetData(DataFormats.Text) as string;
            if (stPasteString != null)
            {
                // Disallowed characters are removed rather than rejecting the whole paste, e.g.
                // "1,234円" pastes as "1234".
                this.SelectedText = GetPermitedString(
                    stPasteString, this.PermitChars);
            }
        }

        /// <summary>
        /// 入力可能な文字かどうか調べるメソッド
        /// </summary>
        /// <param name="chTarget"></param>
        /// <param name="chPermits"></param>
        /// <returns></returns>
        private static bool HasPermitChars(char chTarget, char[] chPermits)
        {
            foreach (char ch in chPermits)
            {
                if (chTarget == ch)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 入力可能な文字を返す
        /// </summary>
        private static string GetPermitedString(
            string stTarget, char[] chPermits)
        {
            // Builds the result one permitted character at a time, keeping their original order.
            string rtn = string.Empty;
            foreach (char ch in stTarget)
            {
                if (HasPermitChars(ch, chPermits))
                    rtn += ch;
            }
            return rtn;
        }

        /// <summary>
        /// カンマを除いた値に対し、フィルタリングをかける
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            // The flag makes the Text setter below store the comma-free string as is, so "1,234"
            // becomes "1234" for editing.
            this.bolEnterValidatedFlag = true;//プロパティチェックをスルーさせる
            this.Text = this.Text.Replace(",", "");//カンマ表示への修正
            this.SelectAll();//処理エリア全選択

            base.OnEnter(e);
        }


        /// <summary>
        /// 知りたい情報 二つ
        /// 知りたい情報 バリデイトされた事
        /// 知りたい情報 バリデイテッド時はカンマを付加する必要があります。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidated(EventArgs e)
        {
            // Sets the flag so the formatted string assigned below is stored without being parsed
            // and formatted a second time.
            this.bolEnterValidatedFlag = true;//プロパティチェックをスルーさせる

            //Validatedイベント時の修正はここに記述
            if (this.Text.Length > 0)
            {
                try
                {
                    // For example, "-1234" becomes "-1,234" and "0" stays "0". Input such as "1-2"
                    // throws FormatException and is left as typed.
                    this.Text = Convert.ToInt32(this.Text).ToString("#,###,##0");
                }
                catch (System.FormatException)
                {
                    //当該ステップで処理できないので、外でエラー判定してください
                }
                catch (System.OverflowException)
                {
                    //当該ステップで処理できないので、外でエラー判定してください
                }
            }

            //もともとの実装内容　入れないと動作がおかしくなるので入れてください。
            base.OnValidated(e);
        }

        /// <summary>
        /// カンマがない状態の文字列を返します。
        /// </summary>
        /// <returns></returns>
        public string GetCommaNoneText()
        {
            return this.Text.Replace(",", "");
        }

        /// <summary>
        /// ３桁おきにカンマを埋める
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                int temp = 0;
                // The commas are stripped before parsing, so already formatted text such as
                // "12,345" parses as 12345.
                string str = value.Replace(",", "");
                if (value == "" | this.bolEnterValidatedFlag == true)
                {
                    base.Text = value;
                }
                else
                {
                    // If parsing fails, temp is 0, so non-numeric text is shown as "0"; for
                    // example, "1234567" is shown as "1,234,567".
                    int.TryParse(str, out temp);
                    try
                    {
                        base.Text = temp.ToString("#,###,##0");
                    }
                    catch (FormatException)
                    {
                        base.Text = value;
                    }
                }
                // The flag is cleared here, so the bypass applies to only one assignment.
                this.bolEnterValidatedFlag = false;//処理の終わりにフラグ解除
            }
        }

        /// <summary>
        /// intに数値化して返します。
        /// </summary>
        /// <returns></returns>
        public int GetValue()
        {
            int temp = 0;
            string str = this.Text.Replace(",", "");
            // Returns 0 both for empty text and for text that does not parse as an int, so callers
            // cannot tell these cases from a real zero.
            if (int.TryParse(str, out temp))
            {
                return temp;
            }
            return 0;
        }

        /// <summary>
        /// 使用しているリソースをすべてクリーンアップします。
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

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
