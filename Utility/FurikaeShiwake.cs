/*
 * Shared by the transfer journal screens: it finds a data link setting, reads a data file into
 * named item columns, checks the grid, and builds import journal rows. The usual order is get関連付け,
 * then 読込 with the row it returns, then chk入力 on the grid, then new仕訳行 once per grid row. The
 * static methods keep no state. An instance holds only the office and tax rate tables, which are
 * used solely to work out tax amounts.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// 振替仕訳（定型・フリー）共通
    /// データ関連付け（mcsvsettings.ssv）に従ったデータファイルの読込みと、
    /// 会計ソフトのインポート用仕訳行（DtShiwakeCsv）の作成を行います。
    /// </summary>
    public class FurikaeShiwake
    {
        /// <summary>
        /// If this is null or empty, get税額 returns an empty tax amount for every row.
        /// </summary>
        private readonly DtJigyosho dt事業所;
        /// <summary>
        /// If this is null, get消費税率 returns a rate of 0.
        /// </summary>
        private readonly DtShouhizei dt消費税率;

        public FurikaeShiwake(DtJigyosho dt事業所, DtShouhizei dt消費税率)
        {
            this.dt事業所 = dt事業所;
            this.dt消費税率 = dt消費税率;
        }

        /// <summary>
        /// 種別（振替、振替フリー）とCSV入力フォーマットIDが一致する関連付けを返します。なければnull
        /// </summary>
        public static DataRow get関連付け(string str種別, string strID)
        {
            // The settings are reloaded on every call. The first match in file order wins, and an
            // empty strID never matches, so it returns null.
            DtCsvSettings dt = CsvSettingsParser.CSV関連付け読み込み();
            foreach (DataRow dr in dt.Rows)
            {
                if (!string.IsNullOrEmpty(strID) && dr["CSV入力フォーマット種別"].ToString() == str種別 && dr["CSV入力フォーマットID"].ToString() == strID)
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// ファイルを選んで読み込み、関連付けの項目（str項目: mcsvsettings.ssvの列名）を列に持つ表を返します。
        /// 関連付けのない項目は空文字。取消し、有効行なし、関連付けた列がファイルにないときはnull
        /// </summary>
        public static DataTable 読込(DataRow drCsv設定, string[] str項目, int int画面, string strタイトル, string str列不足メッセージ, string str有効行なしメッセージ)
        {
            int int先頭 = 0;
            int int末尾 = 0;
            // A blank or non-numeric exclusion count stays 0, because TryParse sets the out value
            // to 0 when it fails.
            int.TryParse(drCsv設定["除外行数先頭"].ToString(), out int先頭);
            int.TryParse(drCsv設定["除外行数末尾"].ToString(), out int末尾);

            int[] int列 = new int[str項目.Length];
            int int最大列 = 0;
            for (int j = 0; j < str項目.Length; j++)
            {
                // A blank or non-numeric column setting marks the item as unmapped (-1), and that
                // item's output is always an empty string. int最大列 keeps the highest mapped column.
                if (!int.TryParse(drCsv設定[str項目[j]].ToString(), out int列[j]))
                {
                    int列[j] = -1;
                }
                int最大列 = Math.Max(int最大列, int列[j]);
            }

            DataTable dt = CsvSettingsParser.入力CSVデータ読込(int先頭, int末尾, int最大列, int画面);
            // null from the reader is returned without a message, so the caller treats it as
            // cancelled.
            if (dt == null)
            {
                return null;
            }
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(str有効行なしメッセージ, strタイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            // Columns are zero-based. With int最大列 5 the file needs at least 6 columns; a file with
            // 5 gives 5 > 4 and is rejected.
            if (int最大列 > dt.Columns.Count - 1)
            {
                MessageBox.Show(str列不足メッセージ, strタイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            DataTable dt出力 = new DataTable();
            foreach (string str in str項目)
            {
                dt出力.Columns.Add(str, typeof(string));
            }
            foreach (DataRow dr in dt.Rows)
            {
                DataRow drNew = dt出力.NewRow();
                for (int j = 0; j < str項目.Length; j++)
                {
                    // Output columns follow the order of str項目, so callers index the result by
                    // those item names.
                    drNew[j] = int列[j] < 0 ? "" : dr[int列[j]].ToString().Trim();
                }
                dt出力.Rows.Add(drNew);
            }
            return dt出力;
        }

        /// <summary>
        /// 計上日（日付）と金額（9桁以内の数値）のチェック。エラーはセルに表示する
        /// </summary>
        public static bool chk入力(DataGridView dgv振替仕訳)
        {
            // Every row is checked even after a failure, so every bad cell gets its error text in
            // one pass.
            bool blnOK = true;
            string strMsg;
            foreach (DataGridViewRow r in dgv振替仕訳.Rows)
            {
                if (r.IsNewRow) continue;
                bool bln日付 = NyuryokuCheck.InputCheck_dgv("計上日", Convert.ToString(r.Cells["計上日"].Value), true, NyuryokuCheck.InputCheckedKind.DateYYYYMMDD_kugiri, 10, out strMsg);
                r.Cells["計上日"].ErrorText = bln日付 ? "" : strMsg;
                // マイナスの金額は貸借を逆にする（FormSetCsvSettingsの補足 *1）
                string str金額 = Convert.ToString(r.Cells["金額"].Value).Replace(",", "");
                // A leading minus is removed before the 9-digit numeric check, so "-1,234" is
                // checked as "1234"; new仕訳行 handles the sign.
                bool bln金額 = NyuryokuCheck.InputCheck_dgv("金額", str金額.StartsWith("-") ? str金額.Substring(1) : str金額, true, NyuryokuCheck.InputCheckedKind.Numeric, 9, out strMsg);
                r.Cells["金額"].ErrorText = bln金額 ? "" : strMsg;
                blnOK &= bln日付 && bln金額;
            }
            return blnOK;
        }

        /// <summary>
        /// 仕訳行を作成します。借方・貸方は { 勘定科目, 補助科目, 部門, 税区分 }。
        /// 税抜の事業所では、課税（税区分が「課」で始まる）側に計上日の消費税率で内税額を付けます。
        /// 金額がマイナスのときは貸借を逆にし、金額はその絶対値にします。
        /// </summary>
        public DataRow new仕訳行(DtShiwakeCsv dt仕訳, string str計上日, string str金額, object obj摘要, string[] str借方, string[] str貸方)
        {
            DataRow dr = dt仕訳.NewRow();
            // Parse throws on text that is not a date or a number, so chk入力 should pass before
            // this is called.
            DateTime dt計上日 = DateTime.Parse(str計上日);
            long lng金額 = long.Parse(str金額.Replace(",", ""));
            // With amount -5000, 借方 A and 貸方 B, the sides swap to 借方 B and 貸方 A, and both amounts
            // become 5000.
            if (lng金額 < 0)
            {
                string[] str逆 = str借方;
                str借方 = str貸方;
                str貸方 = str逆;
            }
            string str金額なし = Math.Abs(lng金額).ToString();
            dr["識別フラグ"] = "2000";
            dr["伝票Ｎｏ"] = "";
            dr["決算"] = "";
            dr["取引日付"] = dt計上日.ToString("yyyyMMdd");
            dr["借方勘定科目"] = str借方[0];
            dr["借方補助科目"] = str借方[1];
            dr["借方部門"] = str借方[2];
            dr["借方税区分"] = str借方[3];
            dr["借方金額"] = str金額なし;
            dr["借方税金額"] = get税額(str借方[3], str金額なし, dt計上日);
            dr["貸方勘定科目"] = str貸方[0];
            dr["貸方補助科目"] = str貸方[1];
            dr["貸方部門"] = str貸方[2];
            dr["貸方税区分"] = str貸方[3];
            dr["貸方金額"] = str金額なし;
            dr["貸方税金額"] = get税額(str貸方[3], str金額なし, dt計上日);
            dr["摘要"] = NyuryokuCheck.getmShiteiMojiretsu(obj摘要, 64);
            dr["番号"] = "";
            dr["期日"] = "";
            dr["タイプ"] = "0";
            dr["生成元"] = "";
            dr["仕訳メモ"] = "";
            dr["付箋１"] = "";
            dr["付箋２"] = "";
            dr["調整"] = "";
            return dr;
        }

        private string get税額(string str税区分, string str金額, DateTime dt計上日)
        {
            // Tax is filled in only when the office's first row says 税抜 and the tax class starts
            // with 課; otherwise it returns an empty string.
            if (dt事業所 == null || dt事業所.Rows.Count == 0 || dt事業所.Rows[0]["税処理方式"].ToString() != "税抜" || !str税区分.StartsWith("課"))
            {
                return "";
            }
            double dbl税率 = get消費税率(dt計上日);
            // The tax is taken out of a tax-inclusive amount and rounded down: 11000 at 10 gives
            // floor(11000*10/110) = 1000, and 10800 at 8 gives 800.
            return Math.Floor(Convert.ToInt64(str金額) * dbl税率 / (100 + dbl税率)).ToString();
        }

        /// <summary>
        /// 計上日に適用される消費税率（適用開始年月日が計上日以前で最も新しいもの）
        /// </summary>
        private double get消費税率(DateTime dt計上日)
        {
            // If no row starts on or before the date, the rate is 0. Rows with equal start dates
            // resolve to the later row, because the test is >=.
            double dbl税率 = 0;
            DateTime dt適用開始 = DateTime.MinValue;
            if (dt消費税率 == null) return 0;
            foreach (DataRow dr in dt消費税率.Rows)
            {
                // Parse throws if a start date cannot be read.
                DateTime dt開始 = DateTime.Parse(dr["適用開始年月日"].ToString());
                if (dt開始 <= dt計上日 && dt開始 >= dt適用開始)
                {
                    dbl税率 = double.Parse(dr["消費税率"].ToString());
                    dt適用開始 = dt開始;
                }
            }
            return dbl税率;
        }
    }
}
