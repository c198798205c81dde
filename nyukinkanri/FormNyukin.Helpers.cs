/*
 * Holds helper methods for the payment form. One sets every date picker placed directly in the
 * member, receivables and payment-history panels to day 01 of the processing month. Three
 * validation handlers clear the journal summary and sales date of scheduled payment 01, 02 or 03
 * once both that row's date and amount are blank. Two converters turn loosely typed values into an
 * int or a yyyyMMdd string, falling back to 0 or an empty string. A button handler opens the help
 * window.
 */
#region Uusing
using System;
using System.Windows.Forms;

using Utility;
using formHelp;
using ctlKingakuText;

#endregion


namespace nyukinkanri{
    /// <summary>
    /// 入金処理クラス
    /// </summary>
    public partial class FormNyukin{
        /// <summary>
        /// 入金の型にDateTimePicker2を使用したコントロールの初期処理を行います。
        /// </summary>
        /// <param name="i処理年月">取込処理の処理年月</param>
        private void 初期化DateTimePicker2(string i処理年月)
        {
            //会員情報に該当する入金の日付を初期化する
            foreach (Control con in pnl会員.Controls)
            {
                // Only the panel's direct children are visited, so a picker nested inside another
                // container in the panel is left unchanged.
                if (con is ctlDateTimePicker2.ctlDateTimePicker2)
                {
                    ctlDateTimePicker2.ctlDateTimePicker2 dateTimePicker2 = (ctlDateTimePicker2.ctlDateTimePicker2)con;
                    // If the argument is a six-character yyyyMM value, appending "01" gives an
                    // eight-character yyyyMMdd string for the first day of that month.
                    dateTimePicker2.Text2 = i処理年月 + "01";
                }
            }

            //売掛情報に対応する日付を初期化する
            foreach (Control con in pnl売掛.Controls)
            {
                if (con is ctlDateTimePicker2.ctlDateTimePicker2)
                {
                    ctlDateTimePicker2.ctlDateTimePicker2 dateTimePicker2 = (ctlDateTimePicker2.ctlDateTimePicker2)con;
                    dateTimePicker2.Text2 = i処理年月 + "01";
                }
            }
            
            // The payment-history panel gets the same first-of-month default as the two panels
            // above.
            foreach (Control con in pnl入金実績.Controls)
            {
                if (con is ctlDateTimePicker2.ctlDateTimePicker2)
                {
                    ctlDateTimePicker2.ctlDateTimePicker2 dateTimePicker2 = (ctlDateTimePicker2.ctlDateTimePicker2)con;
                    dateTimePicker2.Text2 = i処理年月 + "01";
                }
            }
        }

        /// <summary>
        /// 入金予定０１のDateTimePicker2モジュールのValidatedイベント処理
        /// 入金予定日０１が未設定・入金予定金額０１が未設定の場合は摘要、売上日もクリアする
        /// </summary>
        /// <param name="sender">呼出コントロール</param>
        /// <param name="e">イベントオブジェクト</param>
        private void dtp入金予定０１_Validated(object sender, EventArgs e)
        {
            // The date and the amount must both be blank after trimming; if either still holds a
            // value, the summary and sales date are kept.
            if( dtp入金予定日０１.GetNoFormatText().Trim().Equals( String.Empty) 
                && txb入金予定金額０１.GetCommaNoneText().Trim().Equals(String.Empty))
            {
                // This keeps a summary and sales date from staying on a scheduled-payment row that
                // no longer has a date or an amount.
                txb仕訳摘要０１.Text = String.Empty;
                dtp売上日０１.Text2 = String.Empty;
            }
        }
        /// <summary>
        /// 入金予定０２のDateTimePicker2モジュールのValidatedイベント処理
        /// 入金予定日０２が未設定・入金予定金額０２が未設定の場合は摘要、売上日もクリアする
        /// </summary>
        /// <param name="sender">呼出コントロール</param>
        /// <param name="e">イベントオブジェクト</param>
        private void dtp入金予定０２_Validated(object sender, EventArgs e)
        {
            // Same rule as row 01, applied to scheduled payment 02.
            if (dtp入金予定日０２.GetNoFormatText().Trim().Equals(String.Empty)
                && txb入金予定金額０２.GetCommaNoneText().Trim().Equals(String.Empty))
            {
                txb仕訳摘要０２.Text = String.Empty;
                dtp売上日０２.Text2 = String.Empty;
            }
        }
        /// <summary>
        /// 入金予定０３のDateTimePicker2モジュールのValidatedイベント処理
        /// 入金予定日０３が未設定・入金予定金額０３が未設定の場合は摘要、売上日もクリアする
        /// </summary>
        /// <param name="sender">呼出コントロール</param>
        /// <param name="e">イベントオブジェクト</param>
        private void dtp入金予定０３_Validated(object sender, EventArgs e)
        {
            // Same rule as row 01, applied to scheduled payment 03.
            if (dtp入金予定日０３.GetNoFormatText().Trim().Equals(String.Empty)
                && txb入金予定金額０３.GetCommaNoneText().Trim().Equals(String.Empty))
            {
                txb仕訳摘要０３.Text = String.Empty;
                dtp売上日０３.Text2 = String.Empty;
            }
        }

        /// <summary>
        /// コントロールのEnabled変更時のイベント処理（処理なし）
        /// </summary>
        /// <param name="sender">呼出コントロール</param>
        /// <param name="e">イベントオブジェクト</param>
        private void Control_EnabledChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// DateTimePicker2のEnabled変更時のイベント処理（処理なし）
        /// </summary>
        /// <param name="sender">呼出コントロール</param>
        /// <param name="e">イベントオブジェクト</param>
        private void DateTimePicker2_EnabledChanged(object sender, EventArgs e)
        {
 
        }    
        /// <summary>
        /// オブジェクトの値からIntに変換
        /// </summary>
        /// <param name="obj">引数パラメータの都合でオブジェクトで受け渡し</param>
        /// <returns>Int値</returns>
        private int checkIntValue(Object obj)
        {
            // Null, non-numeric and out-of-range input all give 0, so a return of 0 cannot be told
            // apart from a parsed "0". For example "12" gives 12, while "1.5" and "99999999999"
            // give 0.
            int intOut = 0;
            string str値 = "";
            if (obj != null)
            {
                str値 = obj.ToString();
                // int.TryParse with the default style rejects decimal points and values beyond
                // Int32, and the method then falls through to 0.
                if (int.TryParse(str値, out intOut))
                {
                    return intOut;
                }
            }
            return 0;

        }
        /// <summary>
        /// オブジェクトの値から日付文字列に変換
        /// </summary>
        /// <param name="obj">引数パラメータの都合でオブジェクトで受け渡し</param>
        /// <returns>yyyyMMdd形式の文字列</returns>
        private string checkDateTimeValue(Object obj)
        {
            // Only an eight-character string is tried. A DateTime object whose ToString output is
            // not eight characters long therefore returns "".
            string str日付 = "";

            if (obj != null)
            {
                str日付 = obj.ToString();
                if (str日付.Length == 8)
                {
                    try
                    {
                        // ParseExact rejects non-digit text and impossible days, such as a 31st in
                        // a 30-day month, with a FormatException. The parse-and-format round trip
                        // returns only text that names a real date.
                        str日付 = DateTime.ParseExact(str日付, "yyyyMMdd", null).ToString("yyyyMMdd");
                            return str日付;
                    }
                    catch (FormatException)
                    {
                        return "";
                    }
                }
            }

            return "";

        }

        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            FormHelp frmヘルプ = new FormHelp();

            // The caller kind is set before Show so the help form can tell which screen opened it.
            // Each click creates a separate non-modal window.
            frmヘルプ.dialogCallStatus = Convert.ToInt32(FormHelp.CallKind.formNyukin);


            frmヘルプ.Show();
        }
    }
}
