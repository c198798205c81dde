/*
 * Builds the list of customers who still owe money, for payment entry. The second constructor
 * walks schedule rows grouped by ユニーク名称, keeps those whose normalized kana name starts with the
 * search text, and sums amounts before and within the date range. At each group's end it adds the
 * customer's prior-year arrears and subtracts the prior-year overpayment from dt顧客. It then adds
 * one row when the balance is positive, with 摘要 looked up by 業態区分 through get入金処理摘要.
 */
using System;
using System.Data;
using System.Globalization;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace Utility
{
    public class DtNyukinShori : DataTable
    {
        public DtNyukinShori()
        {
            try
            {
                DataColumn[] columns = 
                    {
                    new DataColumn(" ", typeof(bool)),
                    new DataColumn("ユニーク名称",typeof(string)),
                    new DataColumn("管理番号", typeof(string)),
                    new DataColumn("顧客表示名", typeof(string)),
                    new DataColumn("顧客表示名カナ", typeof(string)),
                    new DataColumn("入金実績日", typeof(string)),
                    new DataColumn("未納金合計", typeof(string)),
                    new DataColumn("業態区分", typeof(string)),
                    new DataColumn("摘要", typeof(string))
                };

                foreach (DataColumn col in columns)
                {
                    this.Columns.Add(col);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rows of dt入金予定 sharing a ユニーク名称 must be adjacent, since a group closes when the next
        /// name differs. dt入金実績 is read at the same index i as dt入金予定.
        /// </summary>
        public DtNyukinShori(DtKokyaku dt顧客, DtNyukinYotei dt入金予定, DtNyukinJisseki dt入金実績, string fromDate, string toDate, string str検索顧客表示名カナ, string strdtp入金日) : this()
        {
            try
            {
                bool flg = false;
                string strDate = "";
                int intnyukinyotei = 0;
                int intnyukinyotei2 = 0;
                int intnyukinjisseki = 0;
                int intkagonou = 0;
                string strCul = "";
                string str入金予定業態区分 = "";
                int intMikingokei = 0;
                string str検索条件 = "";
                // The search text gets the same normalization as each row's kana name: lowercase,
                // Katakana, then half-width. Empty search text stays empty, and IsPrefix treats an
                // empty prefix as matching every name.
                if (!string.IsNullOrEmpty(str検索顧客表示名カナ))
                {
                    str検索条件 = str検索顧客表示名カナ.ToLower();
                    str検索条件 = Microsoft.VisualBasic.Strings.StrConv(str検索条件, VbStrConv.Katakana, 0);
                    str検索条件 = Microsoft.VisualBasic.Strings.StrConv(str検索条件, VbStrConv.Narrow, 0);
                }
                for (int i = 0; i < dt入金予定.Rows.Count; i++)
                {

                    strCul = dt入金予定.Rows[i]["顧客表示名カナ"].ToString().ToLower();
                    strCul = Microsoft.VisualBasic.Strings.StrConv(strCul, VbStrConv.Katakana, 0);
                    strCul = Microsoft.VisualBasic.Strings.StrConv(strCul, VbStrConv.Narrow, 0);

                    System.Globalization.CompareInfo cm = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
                    if (cm.IsPrefix(strCul, str検索条件, CompareOptions.IgnoreWidth))
                    {
                        strDate = dt入金予定.Rows[i]["入金予定年月日"].ToString();
                        // Dates compare as text with slashes removed, so fromDate and toDate must
                        // be in the same digit form. Rows before fromDate go to the else branch as
                        // carried-over arrears, and rows after toDate add nothing.
                        if (String.Compare(strDate.Replace(@"/", ""), fromDate) >= 0)
                        {
                            if (String.Compare(strDate.Replace(@"/", ""), toDate) <= 0)
                            {
                                // 対象
                                flg = true;

                                // 入金予定-満了日なし()
                                intnyukinyotei2 += Convert.ToInt32(chkData(dt入金予定.Rows[i]["入金予定金額"].ToString()));

                                // 当該年分入金実績合計
                                intnyukinjisseki += Convert.ToInt32(chkData(dt入金実績.Rows[i]["入金額"]));

                                // 入金予定-業態区分
                                str入金予定業態区分 = dt入金予定.Rows[i]["入金予定業態区分"].ToString();

                                // 入金予定-摘要
                                string str入金予定仕訳摘要 = dt入金予定.Rows[i]["入金予定仕訳摘要"].ToString();
                            }
                        }
                        else
                        {
                            // 入金予定-満了日
                            intnyukinyotei += Convert.ToInt32(chkData(dt入金予定.Rows[i]["入金予定金額"].ToString()));

                            // 入金実績
                            intnyukinyotei -= Convert.ToInt32(chkData(dt入金実績.Rows[i]["入金額"].ToString()));
                        }

                        // Closes the group on the last row or when the next ユニーク名称 differs. The ||
                        // short-circuits, so Rows[i + 1] is not read on the last row.
                        if (i == dt入金予定.Rows.Count - 1 || dt入金予定.Rows[i]["ユニーク名称"].ToString() != dt入金予定.Rows[i + 1]["ユニーク名称"].ToString())
                        {
                            if (flg == true)
                            {
                                // 顧客
                                int intKokyaku = 0;
                                // Finds the matching customer by linear search. A match must
                                // exist, or the index runs past the end of dt顧客.
                                while (dt入金予定.Rows[i]["ユニーク名称"].ToString() != dt顧客.Rows[intKokyaku]["ユニーク名称"].ToString())
                                {
                                    intKokyaku++;
                                }
                                intnyukinyotei += Convert.ToInt32(chkData(dt顧客.Rows[intKokyaku]["前年未納金額"].ToString()));

                                // 過入金
                                intkagonou = Convert.ToInt32(chkData(dt顧客.Rows[intKokyaku]["前年過誤納金額"].ToString()));

                                // 未納金合計
                                intMikingokei = intnyukinyotei + intnyukinyotei2 - intnyukinjisseki - intkagonou;

                                // Balance = carried arrears (pre-range schedule minus payments,
                                // plus 前年未納金額) + in-range schedule − in-range payments − 前年過誤納金額.
                                // For example, 5000 − 2000 + 1000 = 4000, plus 10000, minus 6000,
                                // minus 500 gives 7500, so a row is added. A balance of zero or
                                // less adds none.
                                if (intMikingokei > 0)
                                {
                                    DataRow dr = this.NewRow();
                                    dr[" "] = false;
                                    dr["ユニーク名称"] = dt入金予定.Rows[i]["ユニーク名称"];
                                    dr["管理番号"] = dt顧客.Rows[intKokyaku]["管理番号"];
                                    dr["顧客表示名"] = dt入金予定.Rows[i]["顧客表示名"];
                                    dr["顧客表示名カナ"] = dt入金予定.Rows[i]["顧客表示名カナ"];
                                    dr["入金実績日"] = strdtp入金日;
                                    dr["未納金合計"] = intMikingokei;
                                    dr["業態区分"] = str入金予定業態区分;
                                    dr["摘要"] = get入金処理摘要(str入金予定業態区分);
                                    this.Rows.Add(dr);
                                }
                            }

                            // 初期化
                            intnyukinyotei = 0;
                            // Totals and flg reset at each group end, even when no row was added.
                            // Because flg is set only alongside 業態区分, a true flg means 業態区分 came
                            // from this group.
                            intnyukinyotei2 = 0;
                            intnyukinjisseki = 0;
                            intkagonou = 0;
                            flg = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reloads the table from ShiwakeNyukinshoriParser.入金処理読込 on every call and returns the
        /// first matching 摘要, or an empty string if none matches.
        /// </summary>
        private string get入金処理摘要(string str入金予定業態区分)
        {
            string ret = "";
            DtShiwakeNyukinshori dt仕訳入金処理 = ShiwakeNyukinshoriParser.入金処理読込();
            for (int i = 0; i < dt仕訳入金処理.Rows.Count; i++)
            {
                if (str入金予定業態区分 == dt仕訳入金処理.Rows[i]["業態区分"].ToString())
                {
                    ret = dt仕訳入金処理.Rows[i]["摘要"].ToString();
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the last matching 名称, since the loop does not break on a hit, or an empty string
        /// if none matches.
        /// </summary>
        private string get業態名称(string str業態区分)
        {
            string ret = "";
            DtGyotai dtGyotai = GyotaiParser.業態読込();
            for (int i = 0; i < dtGyotai.Rows.Count; i++)
            {
                if (str業態区分 == dtGyotai.Rows[i]["区分"].ToString())
                {
                    ret = dtGyotai.Rows[i]["名称"].ToString();
                }
            }
            return ret;
        }

        /// <summary>
        /// Passes the text through only when it parses as an int, otherwise returns "0". Blank,
        /// DBNull, non-numeric or out-of-range values therefore count as zero.
        /// </summary>
        private string chkData(object obj)
        {
            int n;

            if (int.TryParse(obj.ToString(), out n))
            {
                return obj.ToString();
            }
            return "0";
        }
    }
}
