/*
 * Date entry text box that accepts only digits, up to eight, and shows a complete yyyyMMdd entry
 * as yyyy年MM月dd日. Window messages for typed characters and pastes are intercepted and filtered
 * against the permitted character set before the base control handles them. Entering the control
 * strips the 年, 月 and 日 markers so the raw digits can be edited, and validation reformats an
 * eight-character entry. A shared flag makes the next Text assignment skip the setter's own
 * formatting, and the setter clears it after each assignment.
 */
using System;
using System.Windows.Forms;

namespace ctlDateTextBox
{
    public class ctlDateTextBox : System.Windows.Forms.TextBox 
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// When true, the next Text assignment is stored as given without date formatting; OnEnter
        /// and OnValidated set it and every Text set clears it.
        /// </summary>
        bool bolEnterValidatedFlag;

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
        /// <summary>
        /// 初期化を行います
        /// </summary>
        public ctlDateTextBox()
            : base()
        {
            InitializeComponent();
            // Eight characters fit a yyyyMMdd entry; the 11-character formatted text is assigned
            // in code, which MaxLength does not limit.
            this.MaxLength = 8;
            _PermitChars = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
        }

        #region 入力制御の実装

        // 入力許可文字
        private char[] _PermitChars;

        private char[] PermitChars
        {
            get { return this._PermitChars; }
        }

        // キー押下時と貼り付け時の処理を行います。
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // 258 and 770 are WM_CHAR and WM_PASTE; filtering runs only while a non-empty
            // permitted set exists, otherwise messages fall through to the base handler.
            switch (m.Msg)
            {
                case 258:	// WM_CHAR
                    if ((PermitChars != null) && (PermitChars.Length > 0))
                    {
                        KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());
                        this.OnChar(e);
                        // A rejected character returns here, so the base control never inserts it.
                        if (e.Handled) // 処理済みの場合は
                            return;			// 既定の処理を行わない
                    }
                    break;
                case 770:	// WM_PASTE
                    if ((PermitChars != null) && (PermitChars.Length > 0))
                    {
                        this.OnPaste(new System.EventArgs());
                        // OnPaste has already inserted the filtered text, so the default paste
                        // must not run as well.
                        return;			// 既定の処理を行わない
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        // 文字が入力されたときの処理を行います。
        protected virtual void OnChar(KeyPressEventArgs e)
        {
            // Control characters such as Backspace stay unhandled so editing keys keep working.
            if (char.IsControl(e.KeyChar)) // 入力された文字がコントロール文字の場合
                return;				// 既定の処理を行います
            // 入力された文字が入力可能文字かどうかを判断します
            if (HasPermitChars(e.KeyChar, this.PermitChars) == false)
            {
                e.Handled = true;	// 処理済みにして制御文字やBackキーのみ処理して終了します
            }
        }

        // 文字列がペーストされたときの処理を行います。
        protected virtual void OnPaste(System.EventArgs e)
        {
            object objData = System.Windows.Forms.Clipboard.GetDataObject().GetData(
                System.Windows.Forms.DataFormats.Text);
            string stText = (objData != null) ? objData.ToString() : null;
            // With no text on the clipboard nothing changes; otherwise non-digits are dropped and
            // the rest replace the selection, so an all-rejected paste inserts an empty string and
            // deletes the selection.
            if (stText != null)
            {
                // クリップボードに文字がある場合はその文字を入力する
                this.SelectedText = GetPermitedString(stText, this.PermitChars);
            }
        }

        // 指定された文字が入力可能文字かどうかを返します。
        private static bool HasPermitChars(char chTarget, char[] chPermits)
        {
            foreach (char ch in chPermits)
            {
                if (chTarget == ch)
                    return true;
            }
            return false;
        }

        // 入力文字に含まれる入力可能文字のみを返します。
        private static string GetPermitedString(string stTarget, char[] chPermits)
        {
            // Appends each permitted character in order, e.g. "12-34ab" yields "1234".
            string stPermited = string.Empty;
            foreach (char ch in stTarget)
            {
                if (HasPermitChars(ch, chPermits))
                {
                    stPermited += ch;
                }
            }
            return stPermited;
        }	
        
        #endregion

        #region ReadOnlyChangedイベントオーバーライド
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
        }
#endregion

        #region Enterイベントオーバーライド

        // Enterイベントを発生させる
        protected override void OnEnter(EventArgs e)
        {
            // Set before assigning Text so the stripped digits are stored raw instead of being
            // reformatted by the setter.
            this.bolEnterValidatedFlag = true;

            string stValue = this.Text;
            stValue = stValue.Replace("年", "");
            stValue = stValue.Replace("月", "");
            stValue = stValue.Replace("日", "");
            this.Text = stValue;
            // Selecting everything lets typing replace the whole entry.
            this.SelectAll();
            
            base.OnEnter(e);
        }
        #endregion

        #region Validatedイベントオーバーライド

        // Validatedイベントを発生させる
        protected override void OnValidated(EventArgs e)
        {
            // The raw assignment below consumes this flag, so the formatted assignment after it
            // runs with the flag clear.
            this.bolEnterValidatedFlag = true;

            // The formatted form is 11 characters, so validating an already formatted value skips
            // this block.
            if (this.Text.Length == 8)
            {
                string stValue = this.Text;
                stValue = stValue.Replace("年", "");
                stValue = stValue.Replace("月", "");
                stValue = stValue.Replace("日", "");
                this.Text = stValue;
                try
                {
                    // Parsing uses the current culture; the 11-character result passes the
                    // setter's length check unchanged.
                    this.Text = DateTime.ParseExact(this.Text, "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                }
                catch (FormatException)
                {
                    // For invalid input such as 12345678 this runs with the flag clear, so the
                    // setter retries the parse, fails again and stores the digits as given.
                    this.Text = stValue;
                }
            }
            base.OnValidated(e);
        }
        #endregion
        #region 表示用ゲッター

        /// <summary>
        /// Returns the text without the 年, 月 and 日 markers, giving the yyyyMMdd digits of a
        /// formatted date.
        /// </summary>
        public string GetNoFormatText()
        {
            string stValue = this.Text;

            stValue = stValue.Replace("年", "");
            stValue = stValue.Replace("月", "");
            stValue = stValue.Replace("日", "");
            return stValue;
        }
        #endregion
        #region TextプロパティOverride

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // A failed TryParse sets this to 0, which ParseExact rejects, so the raw value is
                // kept.
                int intDate = 99999999;
                // Null is stored as an empty string.
                value = value ?? string.Empty;

                string stValue = value.Replace("月", "");
                stValue = value.Replace("年", "");
                stValue = value.Replace("日", "");
                // Values not exactly eight characters long, and any value while the flag is set,
                // are stored unchanged.
                if (value.Length != 8 || this.bolEnterValidatedFlag)
                {
                    base.Text = value;
                }
                else
                {
                    int.TryParse(stValue, out intDate);
                    try
                    {
                        // Converting through int drops leading zeros: 01234567 becomes 1234567,
                        // whose seven digits fail yyyyMMdd and reach the catch.
                        base.Text = DateTime.ParseExact(intDate.ToString(), "yyyyMMdd", null).ToString("yyyy年MM月dd日");
                    }
                    catch(FormatException)
                    {
                        base.Text = value;
                    }
                        
                }
                // Cleared after every assignment so a bypass covers one set only.
                this.bolEnterValidatedFlag = false;
            }
        }
        #endregion
    }
}
