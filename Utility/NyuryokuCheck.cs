/*
 * Validates text typed into forms and DataGridView cells and normalizes numeric and date values.
 * Results come back as a bool plus a Japanese message built from the constants below. InputCheck
 * and InputCheck_dgv first apply the required flag. They then either send numeric kinds to a
 * parse-based helper or match the value against the regex array entry at the InputCheckedKind's
 * numeric value, and finish with a kind-specific date or length check. checkDataGridViewData
 * chooses helpers by column name. The remaining static methods convert comma-grouped amounts,
 * clean cell values, rewrite Gregorian and Japanese-era dates to yyyy/MM/dd and cut text to a
 * Shift_JIS byte budget.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Every member is static, so callers use the type directly. The only shared state is the
    /// message constants and the regex array, which the methods read but never reassign.
    /// </summary>
    public class NyuryokuCheck
    {
        /// <summary>
        /// 入力チェック系
        /// </summary>
        ///<param name="チェック文字列表示名">チェック対象入力文言</param>
        ///<param name="intchk種別">チェック種別</param>
        ///<param name="chk必須">入力必須</param>
        #region "入力チェック系"
        private const string str必須入力チェック = "を入力してください。";
        private const string str入力文字チェック_数値 = "数値のみ入力してください。";
        private const string str入力桁数メッセージ = "桁以内で0以上の数値を半角数字で入力してください。";
        private const string str入力桁数メッセージ_マイナス有 = "桁以内の数値を半角数字で入力してください。";
        private const string str上限範囲メッセージ = "以下の数値を半角数字で入力してください";
        private const string str上限範囲メッセージ_マイナス有 = "以内（プラス・マイナス）の数値を半角数字で入力してください";
        /// <summary>
        /// These two part-name fragments go in front of the limit, as in 整数部が + 5 + str入力桁数メッセージ,
        /// so the message says which part of a decimal number broke the limit.
        /// </summary>
        private const string str入力整数部桁数メッセージ = "整数部が";
        private const string str入力小数部桁数メッセージ = "小数点以下";
        private const string str入力文字列長メッセージ = "文字以内で入力してください。";
        private const string str入力文字数チェック = "文字以内で入力してください";
        private const string str日付チェック = "YYYY/MM/DD、YYYY.MM.DD または YYYYMMDD 形式で、半角英数字で入力してください。";
        private const string str日付YYYYMMDDチェック = "YYYYMMDD 形式ではありません。";
        private const string str文字種別チェック = "に入力された文字種別が正しくありません。";
        private const string strdgv入力チェック_数値 = "桁以内の数値を半角数字で入力してください。";
        private const string str入出金メッセージ_前 = "入金または出金のどちらかに";
        private const string str入出金メッセージ_後 = "桁以内で0以上の数値を半角数字で入力してください。";

        private const string str入力文字種別_カナ英数 = "カナと半角英数で入力してください。";
        private const string str入力文字種別_メール = "メール形式（xxxx@xxx.co.jpなど）で入力してください。";
        private const string str振替元必須メッセージ = "借方振替元または貸方振替元のどちらかにyesを入力してください。";

        #endregion

        //入力チェック種類ごとの正規表現（InputCheckedKindの値で参照）
        private static Regex[] regex = new Regex[]
        {
            new Regex("^[0-9]+$"),
            new Regex("^[ァ-ヴ!ー]+$"),
            new Regex("^[｡-ﾟ]+$"),
            new Regex("^[ぁ-ん!ー]+$"),
            new Regex("^[0-9]{3}[-][0-9]{4}$"),
            new Regex("^[0-9]{2,5}-[0-9]{1,4}-[0-9]{4}$"),
            new Regex("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$"),
            new Regex("^[0-9]+$"),
            new Regex("^[0-9]{4}[/][0-9]{2}[/][0-9]{2}$"),
            new Regex("^[a-zA-Z0-9]+$"),
            new Regex("^[｡-ﾟa-zA-Z0-9]+$"),
            new Regex("^[ァ-ヴ!ー｡-ﾟa-zA-Z0-9]+$"),
            new Regex("^[0-9!-]+$"),
            new Regex("^(0|([1-9][0-9]{0,2}(,[0-9]{3})*?))$"),
            new Regex(""),
            new Regex(""),
            new Regex(""),
            new Regex(""),
            new Regex(""),
            new Regex(""),
            new Regex(""),
            new Regex(""),
            new Regex("")
        };

        #region "正規表示系入力文字列チェック"
        /// <summary>
        /// 入力文字列の書式チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="int種別">入力チェック種類</param>
        /// <param name="cnt">桁数</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>入力データの入力制限における書式チェックを行います。</para>
        /// </remarks>
        public static bool InputCheck(string strチェック文字列表示名, string strチェック文字列値, bool chk必須, InputCheckedKind intchk種別, int cnt, out string errorMessage)
        {
            // Returns at the first decisive step. An empty value fails only when chk必須 is set;
            // otherwise it passes with no further checks, so a blank optional field never reaches
            // the kind tests. Integer, Numeric and the six Single kinds each go to one helper and
            // return at once, with the display name and "は" in front of the helper's message.
            // Every other kind falls through to the pattern test and then to exactly one of the
            // special checks below.
            string strMessage = string.Empty;
            errorMessage = string.Empty;
            bool result = true;

            //必須チェック
            if (chk必須 && string.IsNullOrEmpty(strチェック文字列値))
            {
                errorMessage = strチェック文字列表示名 + str必須入力チェック;
                result = false;
                return result;
            }
            else if (string.IsNullOrEmpty(strチェック文字列値)) //未入力
            {
                return result;
            }

            //Int、またはNumeric
            if (intchk種別 == InputCheckedKind.Integer || intchk種別 == InputCheckedKind.Numeric)
            {
                // Both kinds are parsed as int. Digits are counted on the parsed value, and only
                // Numeric also rejects negatives.
                if (!InputCheck_数値桁数(strチェック文字列値, intchk種別, cnt, out strMessage))
                {
                    result = false;
                    errorMessage = strチェック文字列表示名 + "は" + strMessage;
                }
                return result;

            }
            else if (intchk種別 == InputCheckedKind.SingleCeiling || intchk種別 == InputCheckedKind.SingleCeilingPlus)
            {
                // Here cnt is a value ceiling, not a digit count. SingleCeiling with cnt 100
                // accepts 0 through 100, fractions such as 99.5 included.
                if (!InputCheck_小数点付き数値上限範囲(strチェック文字列値, intchk種別, cnt, out strMessage))
                {
                    result = false;
                    errorMessage = strチェック文字列表示名 + "は" + strMessage;
                }
                return result;
            }
            else if (intchk種別 == InputCheckedKind.SingleIntPlus || intchk種別 == InputCheckedKind.SingleInt)
            {
                // Here cnt limits only the digits of the integer part; the fraction is dropped or
                // rounded away before counting.
                if (!InputCheck_小数点付き数値整数桁数(strチェック文字列値, intchk種別, cnt, out strMessage))
                {
                    result = false;
                    errorMessage = strチェック文字列表示名 + "は" + strMessage;
                }
                return result;
            }
            else if (intchk種別 == InputCheckedKind.SingleDecPlus || intchk種別 == InputCheckedKind.SingleDec)
            {
                // Here cnt limits the digits after the decimal point; the integer part may be as
                // long as the double parse allows.
                if (!InputCheck_小数点付き数値小数桁数(strチェック文字列値, intchk種別, cnt, out strMessage))
                {
                    result = false;
                    errorMessage = strチェック文字列表示名 + "は" + strMessage;
                }
                return result;
            }
            else
            {
                // The remaining kinds get the regex test first. result only records its outcome,
                // and the special check below decides the message, reusing strMessage, which holds
                // the pattern message when the test failed.
                if (!InputCheck_種別(strチェック文字列値, intchk種別, out strMessage))
                {
                    result = false;
                }
            }

            //特殊チェック
            if (intchk種別 == InputCheckedKind.DateYYYYMMDD)
            {
                // The or-chain stops at !result. So when the digits pattern fails, the date call
                // is skipped, strMessage keeps the text from InputCheck_種別, and the reported
                // message carries no display name. Only a value that matches the pattern is split
                // and parsed as a date, and the date check's own message is then used.
                if (str文字種別チェック.Length > 0 && (!result || !InputCheck_日付YYYYMMDD(strチェック文字列値, out strMessage)))
                {
                    result = false;
                    errorMessage = errorMessage + strMessage;
                }
            }
            else if (intchk種別 == InputCheckedKind.Email)
            {
                // E-mail has no extra check. Its outcome is the pattern result alone, reported
                // with the mail-format hint.
                if (!result)
                {
                    result = false;
                    errorMessage = errorMessage + strチェック文字列表示名 + "は" + str入力文字種別_メール;
                }
            }
            else if (intchk種別 == InputCheckedKind.StringLength)
            {
                // This length counts string characters, not bytes, so a full-width character
                // counts as one. With cnt 10, ten full-width characters pass here, although they
                // would fail the Shift_JIS byte check used for the other kinds.
                if (!result || strチェック文字列値.Length > cnt)
                {
                    result = false;
                    errorMessage = errorMessage + strチェック文字列表示名 + "は" + cnt + str入力文字数チェック;
                }
            }
            else
            {
                // All other kinds, the slash date kind included, end with the Shift_JIS byte
                // limit. If the pattern already failed, the byte count is skipped and strMessage
                // still holds the pattern message from InputCheck_種別.
                if (!result || !InputCheck_文字列(strチェック文字列値, cnt, out strMessage))
                {
                    result = false;
                    errorMessage = errorMessage + strチェック文字列表示名 + "は" + strMessage;
                }
            }

            return result;
        }

        /// <summary>
        /// 入力文字列の書式チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="int種別">入力チェック種類</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>入力データの入力制限における書式チェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_種別(string str文字列, InputCheckedKind int種別, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            bool result = true;

            //判定

            int intHantei = 0;
            // Converting the enum to int yields its declared position: Numeric is 0, Email is 6
            // and None is 21. That number indexes the regex array, so inserting or reordering a
            // kind without moving its pattern makes every later kind test against the wrong
            // expression.
            intHantei = Convert.ToInt32(int種別);


            // Each non-empty pattern is anchored with ^ and $, so the whole value must fit, not
            // just a part of it. InputCheck routes the numeric kinds away before calling this
            // method, but InputCheck_dgv calls it for every kind.
            if (regex[intHantei].IsMatch(str文字列) == false)
            {
                errorMessage = str文字種別チェック;
                result = false;
            }

            //戻り値
            return result;
        }

        /// <summary>
        /// 入力文字列長チェック（Shift_JIS版）
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>指定された長さのチェックを行います。</para>
        /// </remarks>
        private static bool InputCheck_文字列(string str文字列, int cnt, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            // Measures the value in Shift_JIS bytes, where half-width letters, digits and
            // half-width katakana take one byte and full-width characters take two. With cnt 10,
            // "あいう" (6 bytes) or ten ASCII characters pass, but six full-width characters (12
            // bytes) fail.
            bool result = true;

            //指定されたSJISのバイト数と入力文字列のバイト数が合致するかどうかのチェック
            System.Text.Encoding shiftJis = System.Text.Encoding.GetEncoding("Shift_JIS");
            int lengthInStr = shiftJis.GetByteCount(str文字列);

            if (lengthInStr > cnt)
            {
                // The full-width figure is cnt halved by integer division, so cnt 11 reports 5
                // full-width or 11 half-width characters.
                errorMessage = "全角" + cnt / 2 + "文字以内、半角" + cnt + str入力文字列長メッセージ;
                result = false;
            }

            //戻り値
            return result;
        }
        #endregion

        #region "入力チェック"
        /// <summary>
        /// Passes only when the text parses as an int and the raw string is at most cnt characters
        /// long. The length is taken from the text, not the number, so a sign, leading zeros or
        /// surrounding spaces count: "-12" or "012" fails with cnt 2. InputCheck_dgv uses this for
        /// the Numeric kind.
        /// </summary>
        public static bool InputCheck_桁数(string str文字列, int cnt, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            bool result = true;

            int intLenght = 0;
            result = int.TryParse(str文字列, out intLenght);
            if (!result || (str文字列.Length > cnt))
            {
                errorMessage = cnt + str入力桁数メッセージ;
                result = false;
            }

            //戻り値
            return result;
        }

        /// <summary>
        /// 入力数値桁数チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="cnt">桁数</param>
        /// <param name="blntype">true=マイナス有 false=マイナス無</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>指定された長さのチェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_数値桁数(string str文字列, InputCheckedKind int種別, int cnt, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            // Digits are counted on the parsed value, so leading zeros and the sign drop out:
            // "-0012" parses to -12 and counts 2 digits. For Integer the absolute value is
            // measured and negatives are allowed. Any other kind, which InputCheck only sends as
            // Numeric, fails on a negative value.
            bool result = true;

            int intLenght = 0;
            result = int.TryParse(str文字列, out intLenght);
            if (result)
            {
                if (int種別 == InputCheckedKind.Integer)
                {
                    intLenght = Math.Abs(intLenght);
                    if (intLenght.ToString().Length > cnt)
                    {
                        result = false;
                        errorMessage = cnt + str入力桁数メッセージ_マイナス有;
                    }
                }
                else
                {
                    if (intLenght < 0 || intLenght.ToString().Length > cnt)
                    {
                        result = false;
                        errorMessage = cnt + str入力桁数メッセージ;
                    }
                }
            }
            else
            {
                // Text that int.TryParse rejects fails here with the same digit-limit message as
                // an over-long value. That includes letters, decimals, commas and numbers outside
                // the int range.
                if (int種別 == InputCheckedKind.Integer)
                {
                    result = false;
                    errorMessage = cnt + str入力桁数メッセージ_マイナス有;
                }
                else
                {
                    result = false;
                    errorMessage = cnt + str入力桁数メッセージ;
                }
            }

            //戻り値
            return result;
        }

        /// <summary>
        /// 入力数値桁数チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="cnt">桁数</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>指定された長さのチェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_小数点付き数値上限範囲(string str文字列, InputCheckedKind int種別, int cnt, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            // Compares the number itself against cnt. SingleCeilingPlus tests the absolute value,
            // so with cnt 50 both -50 and 49.9 pass while -50.1 fails. Any other kind also rejects
            // negatives.
            bool result = true;

            double dblLenght = 0;
            // The default double parse accepts the culture's group separator and exponent
            // notation, so "1,000" and "1e2" are read as 1000 and 100 before the range test.
            result = double.TryParse(str文字列, out dblLenght);
            if (result)
            {
                if (int種別 == InputCheckedKind.SingleCeilingPlus)
                {
                    dblLenght = Math.Abs(dblLenght);
                    if (dblLenght > cnt)
                    {
                        result = false;
                        errorMessage = cnt + str上限範囲メッセージ_マイナス有;
                    }
                }
                else
                {
                    if (dblLenght < 0 || dblLenght > cnt)
                    {
                        result = false;
                        errorMessage = cnt + str上限範囲メッセージ;
                    }
                }
            }
            else
            {
                if (int種別 == InputCheckedKind.SingleCeilingPlus)
                {
                    result = false;
                    errorMessage = cnt + str上限範囲メッセージ_マイナス有;
                }
                else
                {
                    result = false;
                    errorMessage = cnt + str上限範囲メッセージ;
                }
            }

            //戻り値
            return result;
        }
        /// <summary>
        /// 小数点付数値整数部桁数チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="cnt">桁数</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>指定された長さのチェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_小数点付き数値整数桁数(string str文字列, InputCheckedKind int種別, int cnt, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            // SingleIntPlus truncates toward zero and drops the sign before counting, so -123.9
            // becomes 123, three digits. Any other kind rejects negatives and counts the digits of
            // Math.Ceiling of the value. With cnt 2, 99.5 is counted as 100 and fails, while 99.0
            // passes.
            bool result = true;

            double dblLenght = 0;
            result = double.TryParse(str文字列, out dblLenght);
            if (result)
            {
                if (int種別 == InputCheckedKind.SingleIntPlus)
                {
                    dblLenght = Math.Truncate(dblLenght);
                    dblLenght = Math.Abs(dblLenght);
                    if (dblLenght.ToString().Length > cnt)
                    {
                        result = false;
                        errorMessage = str入力整数部桁数メッセージ + cnt + str入力桁数メッセージ_マイナス有;
                    }
                }
                else
                {
                    if (dblLenght < 0 || Math.Ceiling(dblLenght).ToString().Length > cnt)
                    {
                        result = false;
                        errorMessage = str入力整数部桁数メッセージ + cnt + str入力桁数メッセージ;
                    }
                }
            }
            else
            {
                if (int種別 == InputCheckedKind.SingleIntPlus)
                {
                    result = false;
                    errorMessage = str入力整数部桁数メッセージ + cnt + str入力桁数メッセージ_マイナス有;
                }
                else
                {
                    result = false;
                    errorMessage = str入力整数部桁数メッセージ + cnt + str入力桁数メッセージ;
                }
            }

            //戻り値
            return result;
        }

        /// <summary>
        /// 入力文字数値小数桁数チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="cnt">桁数</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>指定された長さのチェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_小数点付き数値小数桁数(string str文字列, InputCheckedKind int種別, int cnt, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            // Counts fraction digits in the parsed double's ToString, not in the typed text, so
            // trailing zeros vanish: "1.2500" becomes 1.25 and counts 2. A whole number has no
            // point and counts 0. SingleDecPlus allows negatives; other kinds reject them.
            bool result = true;

            double dblLenght = 0;
            string strKeta = "";

            result = double.TryParse(str文字列, out dblLenght);
            if (result)
            {
                if (dblLenght.ToString().IndexOf(".") > 0)
                {
                    strKeta = dblLenght.ToString().Substring(dblLenght.ToString().IndexOf(".") + 1);
                }

                if (int種別 == InputCheckedKind.SingleDecPlus)
                {
                    if (strKeta.Length > cnt)
                    {
                        result = false;
                        errorMessage = str入力小数部桁数メッセージ + cnt + str入力桁数メッセージ_マイナス有;
                    }
                }
                else
                {
                    if (dblLenght < 0 || strKeta.Length > cnt)
                    {
                        result = false;
                        errorMessage = str入力小数部桁数メッセージ + cnt + str入力桁数メッセージ;
                    }
                }
            }
            else
            {
                if (int種別 == InputCheckedKind.SingleDecPlus)
                {
                    result = false;
                    errorMessage = str入力小数部桁数メッセージ + cnt + str入力桁数メッセージ_マイナス有;
                }
                else
                {
                    result = false;
                    errorMessage = str入力小数部桁数メッセージ + cnt + str入力桁数メッセージ;
                }
            }

            //戻り値
            return result;
        }
        #endregion

        //DataGridView用
        #region "DataGridView用"
        /// <summary>
        /// 入力数値桁数チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="cnt">桁数</param>
        /// <param name="blntype">true=マイナス有 false=マイナス無</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>指定された長さのチェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_dgv桁数(string str文字列, InputCheckedKind int種別, bool blnマイナス有, int cnt, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            // Two routes lead to the digit test. Text that int.TryParse accepts, such as signed
            // digits without commas, is measured at once. Text it rejects has its sign characters
            // removed, must match the regex for int種別, and is reparsed with the commas taken out.
            // With blnマイナス有 true and cnt 9, "-1,234,567" fails the direct parse, becomes
            // "1,234,567", matches the Kingaku pattern and counts 7 digits.
            bool result = true;

            int type1 = 0;
            int intLenght = 0;
            string strKingaku = "";
            type1 = Convert.ToInt32(int種別);

            result = int.TryParse(str文字列, out intLenght);
            
            if (blnマイナス有)
            {
                // Substring(0,1) needs at least one character, so callers must pass non-empty
                // text. checkDataGridViewData only calls this method for cells whose text is
                // non-empty.
                if (str文字列.Substring(0,1) == "-")
                {
                    str文字列 = str文字列.Replace("-", "");
                }
                else if(str文字列.Substring(0,1) == "+"){
                    str文字列 = str文字列.Replace("+", "");
                }

                if (result)
                {
                    intLenght = Math.Abs(intLenght);
                    if (intLenght.ToString().Length > cnt)
                    {
                        result = false;
                        errorMessage = "   " + cnt + str入力桁数メッセージ_マイナス有;
                    }
                }
                else
                {
                    if (regex[type1].IsMatch(str文字列) == true)
                    {
                        // After the pattern matches, the commas are removed and the digits are
                        // converted. The pattern is not bounded in length, so a digit run beyond
                        // the int range fails the conversion and gets the digit-limit message.
                        strKingaku = str文字列.Replace(",", "");
                        result = int.TryParse(strKingaku, out intLenght);
                        intLenght = Math.Abs(intLenght);

                        if (!result || intLenght.ToString().Length > cnt)
                        {
                            result = false;
                            errorMessage = "   " + cnt + str入力桁数メッセージ_マイナス有;
                        }
                    }
                    else
                    {
                        // result is already false from the failed direct parse, so only the
                        // message needs setting here.
                        errorMessage = "   " + cnt + str入力桁数メッセージ_マイナス有;
                    }
                }
            }
            else
            { 
                // Without blnマイナス有 only '+' is removed. A leading '-' stays, so "-1,000" fails the
                // Kingaku pattern, and "-5" parses directly but then fails the negative test.
                if (str文字列.Substring(0, 1) == "+")
                {
                    str文字列 = str文字列.Replace("+", "");
                }

                if (result)
                {
                    if (intLenght < 0 || intLenght.ToString().Length > cnt)
                    {
                        result = false;
                        errorMessage = "   " + cnt + str入力桁数メッセージ;
                    }
                }
                else
                {
                    if (regex[type1].IsMatch(str文字列) == true)
                    {
                        strKingaku = str文字列.Replace(",", "");
                        result = int.TryParse(strKingaku, out intLenght);
                        if (!result || intLenght < 0 || intLenght.ToString().Length > cnt)
                        {
                            result = false;
                            errorMessage = "   " + cnt + str入力桁数メッセージ;
                        }
                    }
                    else
                    {
                        errorMessage = "   " + cnt + str入力桁数メッセージ;
                    }
                }
            }

            //戻り値
            return result;
        }

        /// <summary>
        /// 入力数値桁数チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="cnt">桁数</param>
        /// <param name="blntype">true=マイナス有 false=マイナス無</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>指定された長さのチェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_dgv桁数long(string str文字列, InputCheckedKind int種別, bool blnマイナス有, int cnt, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            // Follows the same routes as InputCheck_dgv桁数 but parses as long, so values up to the
            // long range are accepted directly. After a pattern match the digits go through
            // Convert.ToInt64. result is set back to true there because the failed direct parse
            // had cleared it.
            bool result = true;

            int type1 = 0;
            long intLenght = 0;
            string strKingaku = "";
            type1 = Convert.ToInt32(int種別);

            result = long.TryParse(str文字列, out intLenght);

            if (blnマイナス有)
            {
                if (str文字列.Substring(0, 1) == "-")
                {
                    str文字列 = str文字列.Replace("-", "");
                }
                else if (str文字列.Substring(0, 1) == "+")
                {
                    str文字列 = str文字列.Replace("+", "");
                }

                if (result)
                {
                    intLenght = Math.Abs(intLenght);
                    if (intLenght.ToString().Length > cnt)
                    {
                        result = false;
                        errorMessage = "   " + cnt + str入力桁数メッセージ_マイナス有;
                    }
                }
                else
                {
                    if (regex[type1].IsMatch(str文字列) == true)
                    {
                        result = true;
                        strKingaku = str文字列.Replace(",", "");
                        intLenght = Convert.ToInt64(strKingaku);
                        intLenght = Math.Abs(intLenght);

                        if (intLenght.ToString().Length > cnt)
                        {
                            result = false;
                            errorMessage = "   " + cnt + str入力桁数メッセージ_マイナス有;
                        }
                    }
                    else
                    {
                        errorMessage = "   " + cnt + str入力桁数メッセージ_マイナス有;
                    }
                }
            }
            else
            { 
                if (str文字列.Substring(0, 1) == "+")
                {
                    str文字列 = str文字列.Replace("+", "");
                }

                if (result)
                {
                    if (intLenght < 0 || intLenght.ToString().Length > cnt)
                    {
                        result = false;
                        errorMessage = "   " + cnt + str入力桁数メッセージ;
                    }
                }
                else
                {
                    if (regex[type1].IsMatch(str文字列) == true)
                    {
                        result = true;
                        strKingaku = str文字列.Replace(",", "");
                        intLenght = Convert.ToInt64(strKingaku);
                        if (intLenght < 0 || intLenght.ToString().Length > cnt)
                        {
                            result = false;
                            errorMessage = "   " + cnt + str入力桁数メッセージ;
                        }
                    }
                    else
                    {
                        errorMessage = "   " + cnt + str入力桁数メッセージ;
                    }
                }
            }

            //戻り値
            return result;
        }

        /// <summary>
        /// 入力文字列の日付チェック（yyyy/MM/dd）
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>日付文字列のチェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_日付(string str文字列, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            // Validity is whatever DateTime.TryParse accepts under the thread's current culture,
            // so the accepted layouts and separators follow that culture. checkDataGridViewData
            // uses this for its three date columns.
            bool result = true;

            //日付文字列かどうかのチェック
            DateTime dtmTime;
            result = DateTime.TryParse(str文字列, out dtmTime);
            if (!result)
            {
                errorMessage = str日付チェック;
            }

            //戻り値
            return result;
        }

        /// <summary>
        /// 入力文字列の日付チェック (yyyyMMdd)
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>日付文字列のチェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_日付YYYYMMDD(string str文字列, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            bool result = true;

            // The length test must come first, because the Substring calls need eight characters
            // and throw on shorter text. The value is then cut 4-2-2 with slashes between the
            // parts, so a month of 13 or a day past the month's end makes TryParse fail.
            if (str文字列.Length != 8)
            {
                errorMessage = str日付YYYYMMDDチェック;
                result = false;
                return result;
            }

            string strWork = str文字列.Substring(0, 4) + "/" + str文字列.Substring(4, 2) + "/" + str文字列.Substring(6, 2);
            DateTime dtmTime;

            //日付文字列かどうかのチェック
            result = DateTime.TryParse(strWork, out dtmTime);
            if (!result)
            {
                errorMessage = str日付YYYYMMDDチェック;
            }

            //戻り値
            return result;
        }

        /// <summary>
        /// Takes the pattern index as a plain int and indexes the regex array with it, so any
        /// kind's pattern can be applied. The index must lie within the array;
        /// (int)InputCheckedKind.Email selects the e-mail pattern.
        /// </summary>
        public static bool IInputCheck_Email(string str文字列, int int種別, out string errorMessage)
        {
            //インスタンスの作成
            errorMessage = string.Empty;
            bool result = true;

            //判定
            if (regex[int種別].IsMatch(str文字列) == false)
            {
                errorMessage = str文字種別チェック;
                result = false;
            }

            //戻り値
            return result;
        }
        #endregion

        //DataGridView用
        /// <summary>
        /// 入力チェック系
        /// </summary>
        ///<param name="チェック文字列表示名">チェック対象入力文言</param>
        ///<param name="intchk種別">チェック種別</param>
        ///<param name="chk必須">入力必須</param>
        #region "入力チェック系"

        /// <summary>
        /// 入力文字列の書式チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="int種別">入力チェック種類</param>
        /// <param name="cnt">桁数</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>入力データの入力制限における書式チェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_dgv(string strチェック文字列表示名, string strチェック文字列値, bool chk必須, InputCheckedKind intchk種別, int cnt, out string errorMessage)
        {
            // Grid variant of InputCheck. Messages start with three spaces, and only the required
            // message includes the display name. There is no early return for an empty optional
            // value or for numeric kinds, so every value goes through InputCheck_種別 and then one
            // special check. When only the pattern fails, result is false but no text is added.
            string strMessage = string.Empty;
            errorMessage = string.Empty;
            bool result = true;

            //必須
            if (chk必須 && string.IsNullOrEmpty(strチェック文字列値))
            {
                errorMessage = "   " + strチェック文字列表示名 + str必須入力チェック;
                return false;
            }

            result = InputCheck_種別(strチェック文字列値, intchk種別, out strMessage);

            //特殊チェック
            if (intchk種別 == InputCheckedKind.Numeric)
            {
                // Numeric is limited by raw text length through InputCheck_桁数, so a sign or
                // leading zero uses up one of the cnt characters.
                if (!InputCheck_桁数(strチェック文字列値, cnt, out strMessage))
                {
                    result = false;
                    errorMessage = errorMessage + "   " + cnt + "桁以内の数値を半角数字で入力してください。";
                }
            }
            else if (intchk種別 == InputCheckedKind.DateYYYYMMDD)
            {
                if (str文字種別チェック.Length > 0 && !InputCheck_日付YYYYMMDD(strチェック文字列値, out strMessage))
                {
                    result = false;
                    errorMessage = errorMessage + "   " + strMessage;
                }
            }
            else if (intchk種別 == InputCheckedKind.DateYYYYMMDD_kugiri)
            {
                if (str文字種別チェック.Length > 0 && !InputCheck_日付(strチェック文字列値, out strMessage))
                {
                    result = false;
                    errorMessage = errorMessage + "   " + strMessage;
                }
            }
            else if (intchk種別 == InputCheckedKind.StringLength)
            {
                // The StringLength limit counts characters here as well, not Shift_JIS bytes.
                if (strチェック文字列値.Length > cnt)
                {
                    result = false;
                    errorMessage = errorMessage + "   " + cnt + str入力文字数チェック;
                }
            }
            else
            {
                if (!InputCheck_文字列(strチェック文字列値, cnt, out strMessage))
                {
                    result = false;
                    errorMessage = errorMessage + "   " + strMessage;
                }
            }

            return result;
        }
        #endregion

        //入出金専用
        #region "入出金専用"
        /// <summary>
        /// 入力文字列の書式チェック
        /// </summary>
        /// <param name="str文字列">入力文字列</param>
        /// <param name="int種別">入力チェック種類</param>
        /// <param name="cnt">桁数</param>
        /// <param name="errorMessage">Out エラーメッセージ</param>
        /// <returns>入力チェック結果 (True:エラーなし False:エラーあり)</returns>
        /// <remarks>
        /// <para>入力データの入力制限における書式チェックを行います。</para>
        /// </remarks>
        public static bool InputCheck_入出金(object obj入金, object obj出金, int cnt, out string strErrMsg)
        {
            try
            {
                // Rejects only the case where both amounts are present. Two non-empty values fail,
                // while one or none passes, and cnt appears only in the message text. ToString is
                // called on both objects, so a null raises NullReferenceException, which the catch
                // passes on.
                bool blnRtn = true;
                strErrMsg = "";
                if (obj入金.ToString() != "" && obj出金.ToString() != "")
                {
                    strErrMsg = "   " + str入出金メッセージ_前 + cnt + str入出金メッセージ_後;
                    blnRtn = false;
                }
                return blnRtn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the int value of obj's text, or 0 when the text is neither a plain int nor a
        /// comma-grouped number matching the pattern. Every exception is caught and also yields 0,
        /// whether from a null obj or from a grouped value beyond the int range, so a returned 0
        /// may also mean a failed conversion.
        /// </summary>
        public static int castToint(object obj文字,bool blnマイナス許可)
        {
            try
            {
                string strMoji = "";
                int intRtn = 0;

                Regex strRegex;
                if (blnマイナス許可)
                {
                    // Both patterns accept 0, or one to three digits without a leading zero
                    // followed by ",ddd" groups. The first pattern allows a '+' or '-' sign, the
                    // second only '-'. "12,345" and "-1,000" match; "12,34" and "01,000" do not.
                    strRegex = new Regex("^(0|(([-]|[+])?[1-9][0-9]{0,2}(,[0-9]{3})*?))$");
                }
                else
                {
                    strRegex = new Regex("^(0|([-]?[1-9][0-9]{0,2}(,[0-9]{3})*?))$");
                }

                strMoji = obj文字.ToString();
                // The pattern is consulted only after the direct parse fails. Plain text like "-5"
                // is therefore returned by TryParse whatever blnマイナス許可 says, and the flag only
                // affects comma-grouped input.
                if (int.TryParse(strMoji, out intRtn) == false && strRegex.IsMatch(strMoji))
                {
                    strMoji = strMoji.Replace(",", "");
                    intRtn = Convert.ToInt32(strMoji);
                }
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Uses the same acceptance rules as castToint but reports success as the return value and
        /// lets exceptions reach the caller. A grouped value beyond the int range matches the
        /// pattern, and Convert.ToInt32 then throws OverflowException. When false is returned,
        /// int変換値 is 0 from the failed TryParse.
        /// </summary>
        public static bool chk金額情報(string str文字列, bool blnマイナス許可, out int int変換値)
        {
            try
            {
                bool _Return = false;
                Regex strRegex;
                if (blnマイナス許可)
                {
                    strRegex = new Regex("^(0|(([-]|[+])?[1-9][0-9]{0,2}(,[0-9]{3})*?))$");
                }
                else
                {
                    strRegex = new Regex("^(0|([-]?[1-9][0-9]{0,2}(,[0-9]{3})*?))$");
                }

                if (int.TryParse(str文字列, out int変換値))
                {
                    _Return = true;
                }
                else if (strRegex.IsMatch(str文字列))
                {
                    str文字列 = str文字列.Replace(",", "");
                    int変換値 = Convert.ToInt32(str文字列);
                    _Return = true;
                }
                else
                {
                    _Return = false;
                }

                return _Return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        

        /// <summary>
        /// long counterpart of castToint, with the same patterns and the same fallback to 0 but the
        /// wider range. "12,345,678,901" exceeds int yet converts here.
        /// </summary>
        public static long castTolong(object obj文字, bool blnマイナス許可)
        {
            try
            {
                string strMoji = "";
                long intRtn = 0;

                Regex strRegex;
                if (blnマイナス許可)
                {
                    strRegex = new Regex("^(0|(([-]|[+])?[1-9][0-9]{0,2}(,[0-9]{3})*?))$");
                }
                else
                {
                    strRegex = new Regex("^(0|([-]?[1-9][0-9]{0,2}(,[0-9]{3})*?))$");
                }

                strMoji = obj文字.ToString();
                if (long.TryParse(strMoji, out intRtn) == false && strRegex.IsMatch(strMoji))
                {
                    strMoji = strMoji.Replace(",", "");
                    intRtn = Convert.ToInt64(strMoji);
                }
                return intRtn;
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// This overload is chosen by the out parameter's type. Otherwise it follows the int
        /// version, including passing conversion errors and the ArgumentNullException from IsMatch
        /// on null text to the caller.
        /// </summary>
        public static bool chk金額情報(string str文字列, bool blnマイナス許可, out long lng変換値)
        {
            try
            {
                bool _Return = false;
                Regex strRegex;
                if (blnマイナス許可)
                {
                    strRegex = new Regex("^(0|(([-]|[+])?[1-9][0-9]{0,2}(,[0-9]{3})*?))$");
                }
                else
                {
                    strRegex = new Regex("^(0|([-]?[1-9][0-9]{0,2}(,[0-9]{3})*?))$");
                }

                if (long.TryParse(str文字列, out lng変換値))
                {
                    _Return = true;
                }
                else if (strRegex.IsMatch(str文字列))
                {
                    str文字列 = str文字列.Replace(",", "");
                    lng変換値 = Convert.ToInt64(str文字列);
                    _Return = true;
                }
                else
                {
                    _Return = false;
                }

                return _Return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The declared order is the lookup key into the regex array. Each member's implicit value,
        /// 0 to 21, is the index of its pattern, so a new kind must be placed where its pattern
        /// sits at the same position.
        /// </summary>
        public enum InputCheckedKind
        {
            Numeric,
            FullSizeKatakana,
            HalfSizeKatakana,
            Hiragana,
            ZipCode,
            Tel,
            Email,
            DateYYYYMMDD,
            DateYYYYMMDD_kugiri,
            HalfSizeEisu,
            HalfSizeEisuKana,
            KanaHalfSizeEisu,
            Integer,
            Kingaku,
            SingleCeilingPlus,          // 上限=小数点付数値=プラス・マイナス
            SingleCeiling,              // 上限=小数点付数値=プラスのみ
            SingleIntPlus,              // 整数部桁数=小数点付数値=プラス・マイナス
            SingleInt,                  // 整数部桁数=小数点付数値=プラスのみ
            SingleDecPlus,              // 小数点以下の桁数=小数点付数値=プラス・マイナス
            SingleDec,                  // 小数点以下の桁数=小数点付数値=プラスのみ
            StringLength,               // 半角の桁数=文字列
            None
        }
        #endregion

        #region "データグリッドビュー"
        /// <summary>
        /// Takes the arguments of a CellErrorTextNeeded event and reads the cell at e.ColumnIndex
        /// and e.RowIndex of the sending grid. It returns false with a message when the value fails
        /// the check tied to its column name. Columns listed without a call, and names not listed
        /// at all, pass.
        /// </summary>
        public static bool checkDataGridViewData(object sender,DataGridViewCellErrorTextNeededEventArgs e,out string strErrorMsg )
        {
            DataGridView dgv = (DataGridView)sender;
            string strColumnName = dgv.Columns[e.ColumnIndex].Name ;
            bool blnRtn = true;
            strErrorMsg = "";



            if (dgv != null && dgv.Rows.Count > 0)
            {
            // Only a cell with non-empty text is checked by value. A null or empty cell goes to
            // the else branch, where only the 振替元 column is handled.
            if (dgv[e.ColumnIndex,e.RowIndex].Value != null && dgv[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    switch (strColumnName)
                    {
                        case "頁":

                            break;
                        case "行":

                            break;
                        case "通帳摘要":

                            break;
                        case "入金仕訳、出金仕訳":

                            break;
                        case "口座勘定科目":

                            break;
                        case "口座補助科目":

                            break;
                        case "相手勘定科目":

                            break;
                        case "相手補助科目":

                            break;
                        case "税区分":

                            break;
                        case "摘要":

                            break;
                        case "残高":

                            break;
                        case "入出金日":
                            blnRtn = InputCheck_日付(dgv.Rows[e.RowIndex].Cells["入出金日"].Value.ToString(), out strErrorMsg);
                            break;
                        case "計上日":
                            blnRtn = InputCheck_日付(dgv.Rows[e.RowIndex].Cells["計上日"].Value.ToString(), out strErrorMsg);
                            break;
                        case "入金実績日":
                            blnRtn = InputCheck_日付(dgv.Rows[e.RowIndex].Cells["入金実績日"].Value.ToString(), out strErrorMsg);
                            break;
                        case "入金":                            
                        case "出金":
                            // Editing either amount column checks both cells of the row, so a row
                            // holding both 入金 and 出金 fails whichever cell raised the event. Only
                            // when one side is empty is the edited value checked as a non-negative
                            // long of at most 9 digits. Both cells must hold non-null values, or
                            // InputCheck_入出金 throws.
                            blnRtn = InputCheck_入出金(dgv.Rows[e.RowIndex].Cells["入金"].Value, dgv.Rows[e.RowIndex].Cells["出金"].Value, 9, out strErrorMsg);
                            if (blnRtn)
                            {
                                blnRtn = InputCheck_dgv桁数long(dgv[e.ColumnIndex, e.RowIndex].Value.ToString(), InputCheckedKind.Kingaku, false, 9, out strErrorMsg);
                            }

                            break;

                        case "金額":
                            // 金額 allows a sign and uses int parsing with a 9-digit cap. 未納金合計
                            // follows the same rule with 7 digits.
                            blnRtn = InputCheck_dgv桁数(dgv[e.ColumnIndex, e.RowIndex].Value.ToString(), InputCheckedKind.Kingaku, true, 9, out strErrorMsg);
                            break;
                        case "未納金合計":
                            blnRtn = InputCheck_dgv桁数(dgv[e.ColumnIndex, e.RowIndex].Value.ToString(), InputCheckedKind.Kingaku, true, 7, out strErrorMsg);
                            break;
                    }
                }
            else
            {
                    if (dgv[e.ColumnIndex, e.RowIndex].Value != null )
                    {
                        switch (strColumnName)
                        {
                            case "振替元":
                                // This branch is reached only for a null or empty cell, and null
                                // is excluded just above, so the value passed is always empty
                                // text. With the required flag set, InputCheck_dgv always returns
                                // false with "   振替元を入力してください。".
                                blnRtn = InputCheck_dgv(strColumnName, dgv[e.ColumnIndex, e.RowIndex].Value.ToString(), true, InputCheckedKind.None, 8, out strErrorMsg);
                                break;
                        }
                    }
                    
                }
            }

            return blnRtn;

        }
        #endregion


        #region "数値項目の値取得処理"
        /// <summary>
        /// Returns obj's text with commas removed unless it parses as zero. "1,200" gives "1200";
        /// "0" or "000" gives ""; text that is not an int, such as "abc" or "1.5", comes back
        /// comma-stripped but otherwise unchanged. Null also gives "".
        /// </summary>
        public static string checkIntValue_notZero(object obj)
        {
            int strValue = 0;
            string str_return = "";
            if (obj != null)
            {
                str_return = obj.ToString();
                //カンマ削除
                str_return = str_return.Replace(",", "");
                if (int.TryParse(str_return, out strValue))
                {
                    if (strValue != 0)
                    {
                        return str_return;
                    }
                }
                else
                {
                    return str_return;
                }
            }
            return "";
        }

        /// <summary>
        /// Same as checkIntValue_notZero, except that zero and null give "0" instead of "". So
        /// "0,000" gives "0" and "abc" gives "abc".
        /// </summary>
        public static string checkIntValue_withZero(object obj)
        {
            int strValue = 0;
            string str_return = "";
            if (obj != null)
            {
                str_return = obj.ToString();
                //カンマ削除
                str_return = str_return.Replace(",", "");
                if (int.TryParse(str_return, out strValue))
                {
                    if (strValue != 0)
                    {
                        return str_return;
                    }
                }
                else
                {
                    return str_return;
                }
            }
            return "0";
        }

        /// <summary>
        /// Parses obj's text after removing commas and returns 0 for null or unparseable text.
        /// "1,200" gives 1200 and "1.5" gives 0.
        /// </summary>
        public static int checkIntValue(object obj)
        {
            int strValue = 0;
            string str_return = "";
            if (obj != null)
            {
                str_return = obj.ToString();
                //カンマ削除
                str_return = str_return.Replace(",", "");
                if (int.TryParse(str_return, out strValue))
                {
                    return strValue;
                }
            }
            return 0;
        }

        /// <summary>
        /// long variant that differs from checkIntValue_notZero in one case: text that does not
        /// parse, such as "abc", gives "" instead of being passed through.
        /// </summary>
        public static string checkLongValue_notZero(object obj)
        {
            long strValue = 0;
            string str_return = "";
            if (obj != null)
            {
                str_return = obj.ToString();
                //カンマ削除
                str_return = str_return.Replace(",", "");
                if (long.TryParse(str_return, out strValue))
                {
                    if (strValue != 0)
                    {
                        return str_return;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// long counterpart of checkIntValue: a comma-stripped parse that returns 0 for null or
        /// unparseable text.
        /// </summary>
        public static long checkLongValue(object obj)
        {
            long strValue = 0;
            string str_return = "";
            if (obj != null)
            {
                str_return = obj.ToString();
                //カンマ削除
                str_return = str_return.Replace(",", "");
                if (long.TryParse(str_return, out strValue))
                {
                    return strValue;
                }
            }
            return 0;
        }


        #endregion

        #region "データ加工"
        /// <summary>
        /// 日付クレンジング処理
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string checkDateTimeValue(object obj)
        {
            // Normalizes a date, written either as a Japanese era date or as Gregorian digits, to
            // yyyy/MM/dd. It returns "" for null, for text shorter than six characters and for
            // anything ParseExact rejects with FormatException. Whether the first character parses
            // as a digit decides the route. The six-character minimum also keeps both prefix
            // Substring calls in range.
            string strTarget = "";
            string strStop = "";
            string strStop2 = "";
            string[] strGengo = { "明治", "大正", "昭和", "平成", "令和" };
            string[] strGengos = { "M", "T", "S", "H", "R" };
            int intWork = 0;
            bool blnDate = false;
            int n;
            int g;
            string[] wk;
            System.Globalization.CultureInfo culture;

            if (obj != null)
            {
                strTarget = obj.ToString();
                if (strTarget.Length < 6)
                {
                    return "";
                }
                strStop = strTarget.Substring(0, 1);
                strStop2 = strTarget.Substring(0, 2);

                // A leading era letter M, T, S, H or R, in either case, is replaced by its era
                // name, and text already starting with one of the five era names is kept. On both
                // paths dots become slashes, and three or more slash parts are rebuilt as era-year
                // 年, month 月, day 日, dropping parts past the third. "Hy.m.d" therefore becomes
                // "平成y年m月d日". Text taking neither path reaches ParseExact unchanged.
                if (!int.TryParse(strStop, out intWork))
                {
                    for (n = 0; n < strGengos.Length; n++)
                    {
                        if (strStop.ToUpper() == strGengos[n])
                        {
                            strTarget = strTarget.Remove(0, 1);
                            strTarget = strGengo[n] + strTarget;
                            blnDate = true;
                            break;
                        }
                    }
                    for (g = 0; g < strGengo.Length; g++)
                    {
                        if (strStop2 == strGengo[g])
                        {
                            blnDate = true;

                            break;
                        }
                    }
                    if (blnDate == true)
                    {
                        strTarget = strTarget.Replace(".", "/");
                        wk = strTarget.Split('/');

                        if (wk.Length >= 3)
                        {
                            strTarget = wk[0] + "年" + wk[1] + "月" + wk[2] + "日";
                        }
                    }

                    try
                    {
                        // 元年 names an era's first year, and turning it into 1年 lets the numeric yy
                        // field read it. The ja-JP culture with JapaneseCalendar lets gg match an
                        // era name and yy a year inside that era.
                        strTarget = strTarget.Replace("元年", "1年");
                        culture = new System.Globalization.CultureInfo("ja-JP", true);
                        culture.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
                        DateTime dt = DateTime.ParseExact(strTarget, "ggyy年M月d日", culture);

                        // The output is formatted with the thread's current culture, not the era
                        // culture, and in a format string '/' stands for that culture's date
                        // separator.
                        strTarget = dt.ToString("yyyy/MM/dd");
                        return strTarget;
                    }
                    catch (FormatException)
                    {
                        return "";
                    }


                }
                else
                {
                    try
                    {
                        // Slashes become dots because in a .NET format string '/' is replaced by
                        // the culture's date separator while '.' is matched literally. The dotted
                        // formats below therefore parse the same under any culture.
                        strTarget = strTarget.Replace("/", ".");

                        // With a separator present, the layout is chosen by shape. Length 10 means
                        // yyyy.MM.dd. Otherwise a first dot at index 4 means a four-digit year
                        // with one- or two-digit month and day, length 8 means yy.MM.dd, and
                        // anything else is tried as yy.M.d. Two-digit years are expanded by the
                        // calendar's two-digit-year rule.
                        if (strTarget.IndexOf(".") > 0)
                        {
                            if (strTarget.Length == 10)
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yyyy.MM.dd", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }
                            if (strTarget.IndexOf(".") == 4)
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yyyy.M.d", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }
                            if (strTarget.Length == 8)
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yy.MM.dd", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }
                            else
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yy.M.d", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }



                        }
                        else
                        {
                            // Without a separator only eight digits (yyyyMMdd) or six (yyMMdd) are
                            // tried. Other lengths skip both and fall through to the final return
                            // of "".
                            if (strTarget.Length == 8)
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yyyyMMdd", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }
                            if (strTarget.Length == 6)
                            {
                                //日付型に変換
                                strTarget = DateTime.ParseExact(strTarget, "yyMMdd", null).ToString("yyyy/MM/dd");

                                return strTarget;
                            }
                        }
                    }
                    catch (FormatException)
                    {
                        return "";
                    }

                }
            }
            return "";
        }

        /// <summary>
        /// Follows the same routes as checkDateTimeValue but knows only the four eras up to 平成,
        /// with no R or 令和. It returns "" only for null or empty input. A value that is too short,
        /// unrecognized or unparseable comes back as the working text, which may already be
        /// rewritten: "12/34/56" returns as "12.34.56".
        /// </summary>
        public static string checkDateTimeValue2(object obj)
        {
            string strTarget = "";
            string strStop = "";
            string strStop2 = "";
            string[] strGengo = { "明治", "大正", "昭和", "平成" };
            string[] strGengos = { "M", "T", "S", "H" };
            int intWork = 0;
            bool blnDate = false;
            int n;
            int g;
            string[] wk;
            System.Globalization.CultureInfo culture;

            if (obj != null)
            {
                strTarget = obj.ToString();
                if (strTarget.Length < 6)
                {
                    return strTarget;
                }
                strStop = strTarget.Substring(0, 1);
                strStop2 = strTarget.Substring(0, 2);

                if (!int.TryParse(strStop, out intWork))
                {
                    for (n = 0; n < strGengos.Length; n++)
                    {
                        if (strStop.ToUpper() == strGengos[n])
                        {
                            strTarget = strTarget.Remove(0, 1);
                            strTarget = strGengo[n] + strTarget;
                            blnDate = true;
                            break;
                        }
                    }
                    for (g = 0; g < strGengo.Length; g++)
                    {
                        if (strStop2 == strGengo[g])
                        {

                            blnDate = true;

                            break;
                        }
                    }
                    if (blnDate == true)
                    {
                        strTarget = strTarget.Replace(".", "/");
                        wk = strTarget.Split('/');

                        if (wk.Length >= 3)
                        {
                            strTarget = wk[0] + "年" + wk[1] + "月" + wk[2] + "日";
                        }
                    }

                    try
                    {
                        strTarget = strTarget.Replace("元年", "1年");
                        culture = new System.Globalization.CultureInfo("ja-JP", true);
                        culture.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
                        DateTime dt = DateTime.ParseExact(strTarget, "ggyy年M月d日", culture);

                        strTarget = dt.ToString("yyyy/MM/dd");
                        return strTarget;
                    }
                    catch (FormatException)
                    {
                        // The text returned here is the era-expanded form, such as "平成y年m月d日", not
                        // what the caller passed in.
                        return strTarget;
                    }


                }
                else
                {
                    try
                    {
                        strTarget = strTarget.Replace("/", ".");

                        if (strTarget.IndexOf(".") > 0)
                        {
                            if (strTarget.Length == 10)
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yyyy.MM.dd", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }
                            if (strTarget.IndexOf(".") == 4)
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yyyy.M.d", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }
                            if (strTarget.Length == 8)
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yy.MM.dd", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }
                            else
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yy.M.d", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }



                        }
                        else
                        {
                            if (strTarget.Length == 8)
                            {
                                //日付型に変換
                                DateTime dt = DateTime.ParseExact(strTarget, "yyyyMMdd", null);
                                strTarget = dt.ToString("yyyy/MM/dd");
                                return strTarget;
                            }
                            if (strTarget.Length == 6)
                            {
                                //日付型に変換
                                strTarget = DateTime.ParseExact(strTarget, "yyMMdd", null).ToString("yyyy/MM/dd");

                                return strTarget;
                            }
                        }
                    }
                    catch (FormatException)
                    {
                        return strTarget;
                    }

                }
            }
            return strTarget;
        }

        /// <summary>
        /// Cuts obj's text to at most iByteSize * 2 Shift_JIS bytes and decodes the kept bytes.
        /// With iByteSize 3 the cap is 6 bytes, so "あいうえ" (8 bytes) becomes "あいう" and "abcdefgh"
        /// becomes "abcdef". Null gives "", and empty text is returned as is.
        /// </summary>
        public static string getmShiteiMojiretsu(object obj, int iByteSize)
        {
            string strMoji = "";
            int intLenght = 0;

            if (obj != null)
            {
                strMoji = obj.ToString();
                if (string.IsNullOrEmpty(strMoji))
                {
                    return strMoji;
                }

                System.Text.Encoding s = System.Text.Encoding.GetEncoding("Shift_JIS");
                byte[] bytMoji = s.GetBytes(strMoji);


                // Text within the cap keeps all its bytes and is decoded back whole; only longer
                // text is cut at the doubled byte count.
                if (bytMoji.Length > (iByteSize * 2))
                {
                    intLenght = iByteSize * 2;// iByteSizeに2倍の値に代入します
                }
                else
                {
                    intLenght = bytMoji.Length;
                }


                strMoji = s.GetString(bytMoji, 0, intLenght);
            }
            return strMoji;
        }


        #endregion
    }
}
