/*
 * Moves customer master data between DtKokyaku and files and merges payment data into it. 顧客読込 and
 * 顧客保存 read and rewrite mkokyaku.ssv under AppSettings.BaseDir, where each line holds a row's
 * plain fields, then its nested DtKokyakuTsukiNyukin flattened month by month, then two date
 * fields. 顧客CSV読込 lets the user pick a CSV, checks it field by field and for duplicate ユニーク名称, and
 * records problems in a DtKokyakuCsvError while still returning every row; it also stores the
 * chosen path in a static field that 顧客ＣＳＶパス取得 reads. The two 同期 methods overwrite matched
 * customers' nested tables from records sorted by name and 処理年月.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// 顧客情報CSVデータパースクラス
    /// </summary>
    public class KokyakuParser
    {
        /// <summary>
        /// Shared by all callers; 顧客CSV読込 sets it when the user confirms a file, and a cancelled
        /// dialog leaves the previous path in place.
        /// </summary>
        private static string OpenCsvFilePath="";

    
        /// <summary>
        /// 顧客CSV読込
        /// </summary>
        /// <returns>顧客情報データテーブル</returns>
        public static DtKokyaku 顧客読込()
        {
            try
            {
                DtKokyaku dt出力 = new DtKokyaku();

                // ユーザ設定フォルダ＋デフォルトファイル名
                string 格納元ファイル = AppSettings.BaseDir + @"\mkokyaku.ssv";

                // The layout is fixed by position. With C columns in DtKokyaku and M in
                // DtKokyakuTsukiNyukin, a record needs C + 12M - 2 fields: C - 4 plain fields, 12
                // blocks of M, then the two dates. A shorter record makes an index throw, and the
                // whole load is abandoned.
                using (Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(格納元ファイル, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    tfp.SetDelimiters(",");

                    // 一行読込
                    while (!tfp.EndOfData)
                    {
                        string[] items = tfp.ReadFields();
                        // Column 0 is a checkbox with no field in the file, so file field k goes
                        // into column k + 1.
                        DataRow newRow = dt出力.NewRow();
                        // チェックボックスは常にfalse
                        newRow[0] = Convert.ToBoolean("false");

                        // This loop fills columns 1 to C - 4 from fields 0 to C - 5; the last
                        // three columns, the nested table and the two dates, are set after the
                        // month blocks.
                        for (int i = 1; i < dt出力.Columns.Count - 3; i++)
                        {
                            newRow[i] = items[i - 1].ToString();
                        }

                        // 月別入金情報
                        DtKokyakuTsukiNyukin dt月別入金情報 = new DtKokyakuTsukiNyukin();
                        for(int i=0; i<12; i++)
                        {
                            // Month blocks start right after the plain fields: month 0 begins at
                            // field C - 4 and month i at C - 4 + iM, so with M = 10, month 2
                            // starts 20 fields after month 0.
                            int pos = dt出力.Columns.Count + (i * dt月別入金情報.Columns.Count) - 4;
                            DataRow newRow入金情報 = dt月別入金情報.NewRow();
                            for (int j = 0; j < dt月別入金情報.Columns.Count; j++)
                            {
                                newRow入金情報[j] = items[pos + j].ToString();
                            }
                            // Exactly 12 month rows are added per customer, matching the 12 blocks
                            // that 顧客保存 writes for a 12-row nested table.
                            dt月別入金情報.Rows.Add(newRow入金情報);
                        }
                        // The nested table itself becomes the cell value in column C - 3, and
                        // later code reads it back by casting the cell.
                        newRow[dt出力.Columns.Count - 3] = dt月別入金情報;
                        // The last month block ends at field C - 4 + 12M - 1, so C + 12M - 4 is
                        // the first field after it.
                        newRow[dt出力.Columns.Count - 2] = items[dt出力.Columns.Count + (dt月別入金情報.Columns.Count * 12) - 4].ToString();    // 作成年月日
                        newRow[dt出力.Columns.Count - 1] = items[dt出力.Columns.Count + (dt月別入金情報.Columns.Count * 12) - 3].ToString();    // 更新年月日

                        dt出力.Rows.Add(newRow);
                    }
                }

                return dt出力;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 顧客情報のデータをCSVファイルに保存
        /// </summary>
        /// <param name="dt顧客">顧客情報データテーブル</param>
        public static void 顧客保存(DtKokyaku dt顧客)
        {
            // Like 顧客読込, this always targets mkokyaku.ssv under AppSettings.BaseDir, and the whole
            // file is replaced.
            try
            {
                // ユーザ設定フォルダ＋デフォルトファイル名
                string 格納元ファイル = AppSettings.BaseDir + @"\mkokyaku.ssv";

                // 取込ファイルの一行分のデータを入れるStringBuilder
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Writing starts at column 1 and skips the checkbox column, which matches 顧客読込
                // putting field 0 into column 1.
                for (int r = 0; r < dt顧客.Rows.Count; r++)
                {
                    for (int i = 1; i < dt顧客.Columns.Count; i++)
                    {
                        // データテーブルの場合
                        if ((dt顧客.Rows[r][i]).GetType() == Type.GetType("Utility.DtKokyakuTsukiNyukin"))
                        {
                            DtKokyakuTsukiNyukin dt月別入金情報 = (DtKokyakuTsukiNyukin)dt顧客.Rows[r][i];
                            for (int r月 = 0; r月 < dt月別入金情報.Rows.Count; r月++)
                            {
                                for (int ii = 0; ii < dt月別入金情報.Columns.Count; ii++)
                                {
                                    // The comma test uses i, the outer column, so unless the
                                    // nested table sits in column 1, every nested field gets a
                                    // leading comma.
                                    if (i != 1)
                                    {
                                        sb.Append(",");
                                    }
                                    //ダブルクォーテーションも2つ重ねる
                                    sb.Append(string.Format("\"{0}\"", dt月別入金情報.Rows[r月][ii].ToString().Replace("\"", "\"\"")));
                                }
                            }
                            dt月別入金情報.Dispose();
                            dt月別入金情報 = null;
                        }
                        else
                        {
                            // Cells that are not nested tables, DBNull ones included, are written
                            // as quoted text, and DBNull becomes an empty quoted field.
                            if (i != 1)
                            {
                                sb.Append(",");     // １カラム目の前は区切り文字（カンマ）を入れない
                            }
                            //ダブルクォーテーションも2つ重ねる
                            sb.Append(string.Format("\"{0}\"", dt顧客.Rows[r][i].ToString().Replace("\"", "\"\"")));
                        }
                    }
                    // A nested table with a number of rows other than 12 changes the field count,
                    // and 顧客読込 would then take the later fields from the wrong positions.
                    sb.Append(System.Environment.NewLine);

                }

                // ファイルを新規作成し上書きで書き込む
                System.IO.File.WriteAllText(格納元ファイル, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));

            }
            catch (Exception ex)
            {
                throw ex;
            }// try - catch
        }

        /// <summary>
        /// 顧客CSV読込
        /// </summary>
        /// <param name="dt顧客ＣＳＶエラー">顧客CSVエラーデータテーブル</param>
        /// <param name="bol見出し付き">見出し付きかどうか</param>
        /// <returns>顧客情報データテーブル</returns>
        public static DtKokyaku 顧客CSV読込(DtKokyakuCsvError dt顧客ＣＳＶエラー, bool bol見出し付き)
        {
            try
            {
                DtKokyaku dt出力 = new DtKokyaku();

                bool inputcheck_result = true;

                // 行数 counts records returned by ReadFields, a skipped header included, so error
                // rows give the record number counted from the start of the file.
                int 行数 = 0;

                // カラムの定義数を取得
                int col_max = 28; // 26+1(チェックボックス)+月別入金情報(1項目)

                // OpenFileDialogクラスのインスタンスを作成
                OpenFileDialog ofd = new OpenFileDialog();

                //はじめのファイル名を指定する
                ofd.InitialDirectory = AppSettings.DataDir;

                //ファイルの種類を指定する
                ofd.AddExtension = true;
                ofd.Filter = "顧客CSVファイル(*.csv)|*.csv";
                ofd.DefaultExt = "csv";
                ofd.Title = "顧客CSVファイルを開く";

                //ダイアログを表示する
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // Parsing happens only after the user confirms a file; a cancel skips all of
                    // it and the method returns null.
                    using (Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(ofd.FileName, System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
                        // The path is stored before any record is read, so it names this file even
                        // if parsing later throws.
                        OpenCsvFilePath = ofd.FileName;
                        tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                        tfp.SetDelimiters(",");

                        // 一行読込
                        while (!tfp.EndOfData)
                        {
                            // The header is skipped only when bol見出し付き is true and this is the
                            // first record; with false, the first record is checked like data and
                            // can add errors.
                            行数 = 行数 + 1;
                            string[] items = tfp.ReadFields();

                            // 最初の１行目かつ見出し付きにチェックがついていたら、無視する
                            if (!(行数 == 1 && bol見出し付き.Equals(true)))
                            {

                                // 読み込んだcsvの値が異常(列数が多い）場合、カラム数異常とする
                                if (items.Length >= col_max)
                                {
                                    // Too many fields only logs a カラム数異常 error at position 0; the
                                    // row is still built from the leading fields, and the extra
                                    // fields are ignored. Too few fields is not reported here, and
                                    // columns whose field is missing are left unset.
                                    if (items.Length > col_max)
                                    {
                                        顧客ＣＳＶエラー設定(dt顧客ＣＳＶエラー, 行数.ToString(), "0", "行読込", "カラム数異常", 行数 + "行目の項目数が多いです。(正常な項目数：" + col_max + " この行の項目数:" + items.Length + ")");
                                    }
                                }

                                // Every record except a skipped header becomes a row, whether or
                                // not it has errors, so the returned table and the error table
                                // must be read together.
                                DataRow newRow = dt出力.NewRow();
                                // チェックボックスは常にfalse
                                newRow[0] = Convert.ToBoolean("false");

                                // Column i takes file field i - 1, and each case checks
                                // items.Length first so that a short line does not throw.
                                for (int i = 1; i < newRow.ItemArray.Length; i++)
                                {
                                    switch (i)
                                    {
                                        case 1:
                                            if (items.Length > (i - 1))
                                            {
                                                // A value counts as blank after Trim, so a field of
                                                // only spaces is reported, yet its untrimmed text is
                                                // still stored.
                                                if (items[i - 1].ToString().Trim().Equals(""))
                                                {
                                                    顧客ＣＳＶエラー設定(dt顧客ＣＳＶエラー, 行数.ToString(), i.ToString(), dt出力.Columns[i].ColumnName, "値異常", "ユニーク名称は必須入力です。");
                                                }
                                                newRow[i] = items[i - 1].ToString();
                                            }
                                            break;

                                        case 2:
                                            if (items.Length > (i - 1))
                                            {
                                                newRow[i] = items[i - 1].ToString();
                                            }
                                            break;

                                        case 3:
                                            if (items.Length > (i - 1))
                                            {
                                                if (items[i - 1].ToString().Trim().Equals(""))
                                                {
                                                    顧客ＣＳＶエラー設定(dt顧客ＣＳＶエラー, 行数.ToString(), i.ToString(), dt出力.Columns[i].ColumnName, "値異常", "顧客名は必須入力です。");
                                                }
                                                newRow[i] = items[i - 1].ToString();
                                            }
                                            break;

                                        case 4:
                                            if (items.Length > (i - 1))
                                            {
                                                if (items[i - 1].ToString().Trim().Equals(""))
                                                {
                                                    顧客ＣＳＶエラー設定(dt顧客ＣＳＶエラー, 行数.ToString(), i.ToString(), dt出力.Columns[i].ColumnName, "値異常", "顧客名（カナ）は必須入力です。");
                                                }
                                                newRow[i] = items[i - 1].ToString();
                                            }
                                            break;

                                        // Date columns accept either form: InputCheck with
                                        // DateYYYYMMDD and 8 is tried first, and only if it fails
                                        // is InputCheck_日付 tried, whose message then replaces the
                                        // first one in error内容.
                                        case 16:
                                        case 17:
                                        case 18:
                                        case 19:
                                        case 26:
                                            if (items.Length > (i - 1))
                                            {
                                                inputcheck_result = NyuryokuCheck.InputCheck(dt出力.Columns[i].ColumnName, items[i - 1].ToString(),
                                                    false, NyuryokuCheck.InputCheckedKind.DateYYYYMMDD, 8, out string error内容);
                                                if (!inputcheck_result)
                                                {
                                                    inputcheck_result = NyuryokuCheck.InputCheck_日付(items[i - 1].ToString(), out error内容);
                                                }
                                                // An error is logged only when both checks fail, and
                                                // the raw text is stored either way.
                                                if (inputcheck_result.Equals(false))
                                                {
                                                    顧客ＣＳＶエラー設定(dt顧客ＣＳＶエラー, 行数.ToString(), i.ToString(), dt出力.Columns[i].ColumnName, "値異常", error内容);
                                                }
                                                newRow[i] = items[i - 1].ToString();
                                            }
                                            break;

                                        // These columns go through the Integer check with 7; a
                                        // failure logs the NyuryokuCheck message but the value is
                                        // kept.
                                        case 20:
                                        case 22:
                                        case 25:
                                            if (items.Length > (i - 1))
                                            {
                                                inputcheck_result = NyuryokuCheck.InputCheck(dt出力.Columns[i].ColumnName, items[i - 1].ToString(),
                                                    false, NyuryokuCheck.InputCheckedKind.Integer, 7, out string error内容);
                                                if (inputcheck_result.Equals(false))
                                                {
                                                    顧客ＣＳＶエラー設定(dt顧客ＣＳＶエラー, 行数.ToString(), i.ToString(), dt出力.Columns[i].ColumnName, "値異常", error内容);
                                                }
                                                newRow[i] = items[i - 1].ToString();
                                            }
                                            break;
                                        // These use the Numeric check with 8; with col_max at 28,
                                        // fields 0 to 27 map to columns 1 to 28, so 28 is the last
                                        // column a well-formed line can fill.
                                        case 27:
                                        case 28:
                                            if (items.Length > (i - 1))
                                            {
                                                inputcheck_result = NyuryokuCheck.InputCheck(dt出力.Columns[i].ColumnName, items[i - 1].ToString(),
                                                    false, NyuryokuCheck.InputCheckedKind.Numeric, 8, out string error内容);
                                                if (inputcheck_result.Equals(false))
                                                {
                                                    顧客ＣＳＶエラー設定(dt顧客ＣＳＶエラー, 行数.ToString(), i.ToString(), dt出力.Columns[i].ColumnName, "値異常", error内容);
                                                }
                                                newRow[i] = items[i - 1].ToString();
                                            }
                                            break;

                                        // Columns 29 to 31 never read the file: the nested table
                                        // is built from the current year as a string and "1".
                                        case 29:
                                            // 月別入金情報は、DtKokyakuTsukiNyukinを作る
                                            DtKokyakuTsukiNyukin dt月別入金情報 = new DtKokyakuTsukiNyukin(DateTime.Now.ToString("yyyy"), "1");
                                            newRow[i] = dt月別入金情報;
                                            break;
                                        // Both dates get DateTime.Now.ToString(), so their text
                                        // follows the current culture's default date and time
                                        // format.
                                        case 30:
                                            newRow[i] = DateTime.Now.ToString();
                                            break;
                                        case 31:
                                            newRow[i] = DateTime.Now.ToString();
                                            break;
                                        // Columns without a check are copied as text when their
                                        // field exists.
                                        default:
                                            if (items.Length > (i - 1))
                                            {
                                                newRow[i] = items[i - 1].ToString();
                                            }
                                            break;
                                    }
                                }

                                // The row is added even when errors were logged for it.
                                dt出力.Rows.Add(newRow);
                            }
                        }

                        // 名称重複チェック
                        DtKokyaku dt顧客重複 = (DtKokyaku)dt出力.Copy();
                        // The duplicate check runs on a copy so that removing rows does not touch
                        // dt出力. Each pass takes the first remaining row, finds every row with its
                        // ユニーク名称, logs one 名称重複 error if there are several, and removes them. For
                        // names A, B, A, C, pass 1 logs A and removes two rows, pass 2 removes B,
                        // and pass 3 removes C. 読込行数 counts passes and is the value reported as
                        // 行数.
                        int 読込行数 = 1;
                        while (dt顧客重複.Rows.Count != 0)
                        {
                            // Single quotes are doubled so that a name like a'b stays one string
                            // literal in the Select expression; the match follows the copy's
                            // CaseSensitive setting.
                            DataRow[] drows = dt顧客重複.Select("ユニーク名称 = '" + dt顧客重複.Rows[0]["ユニーク名称"].ToString().Replace("'", "''") + "'");
                            if (drows.Length > 1)
                            {
                                顧客ＣＳＶエラー設定(dt顧客ＣＳＶエラー, 読込行数.ToString(), "1", dt顧客重複.Columns["ユニーク名称"].ColumnName, "名称重複",
                                    "ユニーク名称に指定されている「" + dt顧客重複.Rows[0]["ユニーク名称"].ToString() + "」は重複しています。");
                                for (int i = 0; i < drows.Length; i++)
                                {
                                    dt顧客重複.Rows.Remove(drows[i]);
                                }
                            }
                            else if (drows.Length == 1)
                            {
                                dt顧客重複.Rows.Remove(drows[0]);
                            }
                            読込行数++;

                        }

                    }// using - tfp
                }
                else
                {
                    // A cancelled dialog gives null rather than an empty table.
                    dt出力 = null;
                }// end if

                return dt出力;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        


        /// <summary>
        /// 前回CSV読込したファイルパス取得
        /// </summary>
        /// <returns>前回CSV読込したファイルパス</returns>
        public static string 顧客ＣＳＶパス取得()
        {
            // Returns the path stored by the last confirmed dialog in 顧客CSV読込, or the field's
            // initial value if there has been none.
            return OpenCsvFilePath;
        }





        /// <summary>
        /// 顧客情報ファイル入力チェックエラー追加（以前に登録されているデータは残す）
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="str行数"></param>
        /// <param name="str位置"></param>
        /// <param name="strカラム名"></param>
        /// <param name="str内容"></param>
        /// <param name="str詳細"></param>
        private static void 顧客ＣＳＶエラー設定(DtKokyakuCsvError dt, string str行数, string str位置, string strカラム名, string str内容, string str詳細)
        {
            // Each call appends one row and keeps earlier rows. The text gets display suffixes, so
            // ("3", "1", "ユニーク名称", "値異常", …) is stored as "3行目,", "1列目,", "ユニーク名称：" and "値異常,".
            DataRow drow = dt.NewRow();
            drow["行数"] = str行数 + "行目,";
            drow["位置"] = str位置 + "列目,";
            drow["カラム名"] = strカラム名 + "：";
            drow["エラー内容"] = str内容 + ",";
            drow["エラー詳細"] = str詳細;
            dt.Rows.Add(drow);

        }
        /// <summary>
        /// 顧客情報ファイル入力チェックエラーヘッダ追加
        /// </summary>
        /// <param name="dt"></param>
        private static void 顧客ＣＳＶエラーヘッダ設定(DtKokyakuCsvError dt)
        {
            // 項目ヘッダ
            DataRow drow = dt.NewRow();
            // Adds one label row; the カラム名 label is followed by six U+3000 ideographic spaces and
            // the エラー内容 label by five.
            drow["行数"] = " " + "行数";
            drow["位置"] = " " + "位置";
            drow["カラム名"] = "カラム名\u3000\u3000\u3000\u3000\u3000\u3000";
            drow["エラー内容"] = "エラー内容\u3000\u3000\u3000\u3000\u3000";
            drow["エラー詳細"] = "エラー詳細";
            dt.Rows.Add(drow);

        }

        /// <summary>
        /// 顧客マスタの入金予定関連項目を入金予定データで入金予定関連を上書きして該当する顧客情報を返す。
        /// </summary>
        public static void 顧客入金予定同期(ref DtKokyaku dt顧客, DtNyukinYotei dt入金予定)
        {
            // dt顧客 is passed by ref but never reassigned; results appear as changes to its rows
            // and their nested tables.
            try
            {
                // Sorting by ユニーク名称 and then 処理年月 keeps each customer's records together and in
                // month order, which the consumption below relies on; the empty filter selects
                // every row.
                DataRow[] drows = dt入金予定.Select("", "ユニーク名称 asc, 処理年月 asc");
                for (int ir = 0; ir < drows.Length; ir++)
                {
                    // Only drow顧客[0] is updated if several customers share the name.
                    string strFilter = "ユニーク名称 = '" + drows[ir]["ユニーク名称"].ToString().Replace("'", "''") + "'";
                    // A name in the schedule that has no customer gives an empty array, and
                    // all rows with that name are skipped.
                    DataRow[] drow顧客 = dt顧客.Select(strFilter);
                    if (drow顧客.Length == 0)
                    {
                        // Moving ir to the group's last row lets the for loop's ir++ land on the
                        // next name.
                        while (ir + 1 < drows.Length && drows[ir + 1]["ユニーク名称"].ToString() == drows[ir]["ユニーク名称"].ToString())
                        {
                            ir++;
                        }
                        continue;
                    }

                    // This new table is used only when the customer has none yet; otherwise the
                    // existing table is cast from the cell and changed in place, so the customer
                    // row reflects the change without being reassigned.
                    DtKokyakuTsukiNyukin dt顧客月別入金情報 = new DtKokyakuTsukiNyukin();
                    if (drow顧客[0]["月別入金情報"] != DBNull.Value)
                    {
                        dt顧客月別入金情報 = (DtKokyakuTsukiNyukin)drow顧客[0]["月別入金情報"];
                        // Each month consumes three consecutive records for slots １, ２ and ３, and
                        // 処理年月 and 入金予定業態区分 come from the first of the three. A matched name
                        // therefore needs 36 records starting at ir, and the existing nested table
                        // needs at least 12 rows.
                        for (int i月 = 0; i月 < 12; i月++)
                        {
                            dt顧客月別入金情報.Rows[i月]["処理年月"] = drows[ir]["処理年月"];
                            dt顧客月別入金情報.Rows[i月]["入金予定業態区分"] = drows[ir]["入金予定業態区分"];
                            dt顧客月別入金情報.Rows[i月]["入金予定年月日１"] = drows[ir]["入金予定年月日"];
                            dt顧客月別入金情報.Rows[i月]["入金予定金額１"] = drows[ir]["入金予定金額"];
                            dt顧客月別入金情報.Rows[i月]["入金予定仕訳摘要１"] = drows[ir]["入金予定仕訳摘要"];
                            dt顧客月別入金情報.Rows[i月]["入金予定売上年月日１"] = drows[ir]["入金予定売上年月日"];
                            ir = ir + 1;
                            dt顧客月別入金情報.Rows[i月]["入金予定年月日２"] = drows[ir]["入金予定年月日"];
                            dt顧客月別入金情報.Rows[i月]["入金予定金額２"] = drows[ir]["入金予定金額"];
                            dt顧客月別入金情報.Rows[i月]["入金予定仕訳摘要２"] = drows[ir]["入金予定仕訳摘要"];
                            dt顧客月別入金情報.Rows[i月]["入金予定売上年月日２"] = drows[ir]["入金予定売上年月日"];
                            ir = ir + 1;
                            dt顧客月別入金情報.Rows[i月]["入金予定年月日３"] = drows[ir]["入金予定年月日"];
                            dt顧客月別入金情報.Rows[i月]["入金予定金額３"] = drows[ir]["入金予定金額"];
                            dt顧客月別入金情報.Rows[i月]["入金予定仕訳摘要３"] = drows[ir]["入金予定仕訳摘要"];
                            dt顧客月別入金情報.Rows[i月]["入金予定売上年月日３"] = drows[ir]["入金予定売上年月日"];
                            ir = ir + 1;
                        }
                        // After the loop, ir is one past the last record consumed, and stepping
                        // back lets the for's ir++ resume there. For records 0 to 35, month 11
                        // uses 33, 34 and 35; ir ends at 36, becomes 35, and the next pass starts
                        // at 36.
                        ir = ir - 1;
                    }
                    else
                    {
                        // A customer without a nested table gets 12 new rows built the same way.
                        for (int i月 = 0; i月 < 12; i月++)
                        {
                            DataRow drow月 = dt顧客月別入金情報.NewRow();
                            drow月["処理年月"] = drows[ir]["処理年月"];
                            drow月["入金予定業態区分"] = drows[ir]["入金予定業態区分"];
                            drow月["入金予定年月日１"] = drows[ir]["入金予定年月日"];
                            drow月["入金予定金額１"] = drows[ir]["入金予定金額"];
                            drow月["入金予定仕訳摘要１"] = drows[ir]["入金予定仕訳摘要"];
                            drow月["入金予定売上年月日１"] = drows[ir]["入金予定売上年月日"];
                            ir = ir + 1;
                            drow月["入金予定年月日２"] = drows[ir]["入金予定年月日"];
                            drow月["入金予定金額２"] = drows[ir]["入金予定金額"];
                            drow月["入金予定仕訳摘要２"] = drows[ir]["入金予定仕訳摘要"];
                            drow月["入金予定売上年月日２"] = drows[ir]["入金予定売上年月日"];
                            ir = ir + 1;
                            drow月["入金予定年月日３"] = drows[ir]["入金予定年月日"];
                            drow月["入金予定金額３"] = drows[ir]["入金予定金額"];
                            drow月["入金予定仕訳摘要３"] = drows[ir]["入金予定仕訳摘要"];
                            drow月["入金予定売上年月日３"] = drows[ir]["入金予定売上年月日"];
                            ir = ir + 1;

                            dt顧客月別入金情報.Rows.Add(drow月);
                        }
                        ir = ir - 1;
                        // Storing the table in the cell is what attaches it; without this step the
                        // rows just built would be lost.
                        drow顧客[0]["月別入金情報"] = dt顧客月別入金情報;
                    }
                }
            }
            catch( Exception ex )
            {
                throw ex;
            }
        }

        /// <summary>
        /// 顧客マスタの入金実績関連項目を入金実績データで入金実績関連を上書きして該当する顧客情報を返す。
        /// </summary>
        public static void 顧客入金実績同期(ref DtKokyaku dt顧客, DtNyukinJisseki dt入金実績)
        {
            try
            {
                // Grouping is the same as in 顧客入金予定同期: records are sorted by ユニーク名称 and 処理年月, and
                // an unmatched name is skipped as a group.
                DataRow[] drows = dt入金実績.Select("", "ユニーク名称 asc, 処理年月 asc");
                for (int ir = 0; ir < drows.Length; ir++)
                {
                    string strFilter = "ユニーク名称 = '" + drows[ir]["ユニーク名称"].ToString().Replace("'", "''") + "'";
                    DataRow[] drow顧客 = dt顧客.Select(strFilter);
                    // With no customer row for this name, ir moves to the group's last record so
                    // that the for loop's ir++ skips the whole group.
                    if (drow顧客.Length == 0)
                    {
                        while (ir + 1 < drows.Length && drows[ir + 1]["ユニーク名称"].ToString() == drows[ir]["ユニーク名称"].ToString())
                        {
                            ir++;
                        }
                        continue;
                    }

                    DtKokyakuTsukiNyukin dt顧客月別入金情報 = new DtKokyakuTsukiNyukin();
                    // An existing nested table is overwritten in place and must already hold 12
                    // rows.
                    if (drow顧客[0]["月別入金情報"] != DBNull.Value)
                    {
                        dt顧客月別入金情報 = (DtKokyakuTsukiNyukin)drow顧客[0]["月別入金情報"];
                        // Three consecutive 実績 records fill slots １ to ３ of one month, each slot
                        // with its own 業態区分, 勘定科目 and 補助科目, while 処理年月 comes from the first record
                        // of the three; twelve months use 36 records.
                        for (int i月 = 0; i月 < 12; i月++)
                        {
                            dt顧客月別入金情報.Rows[i月]["処理年月"] = drows[ir]["処理年月"];
                            dt顧客月別入金情報.Rows[i月]["入金年月日１"] = drows[ir]["入金年月日"];
                            dt顧客月別入金情報.Rows[i月]["入金額１"] = drows[ir]["入金額"];
                            dt顧客月別入金情報.Rows[i月]["入金業態区分１"] = drows[ir]["入金業態区分"];
                            dt顧客月別入金情報.Rows[i月]["入金口座勘定科目１"] = drows[ir]["入金口座勘定科目"];
                            dt顧客月別入金情報.Rows[i月]["入金口座補助科目１"] = drows[ir]["入金口座補助科目"];
                            dt顧客月別入金情報.Rows[i月]["入金仕訳摘要１"] = drows[ir]["入金仕訳摘要"];
                            ir = ir + 1;
                            dt顧客月別入金情報.Rows[i月]["入金年月日２"] = drows[ir]["入金年月日"];
                            dt顧客月別入金情報.Rows[i月]["入金額２"] = drows[ir]["入金額"];
                            dt顧客月別入金情報.Rows[i月]["入金業態区分２"] = drows[ir]["入金業態区分"];
                            dt顧客月別入金情報.Rows[i月]["入金口座勘定科目２"] = drows[ir]["入金口座勘定科目"];
                            dt顧客月別入金情報.Rows[i月]["入金口座補助科目２"] = drows[ir]["入金口座補助科目"];
                            dt顧客月別入金情報.Rows[i月]["入金仕訳摘要２"] = drows[ir]["入金仕訳摘要"];
                            ir = ir + 1;
                            dt顧客月別入金情報.Rows[i月]["入金年月日３"] = drows[ir]["入金年月日"];
                            dt顧客月別入金情報.Rows[i月]["入金額３"] = drows[ir]["入金額"];
                            dt顧客月別入金情報.Rows[i月]["入金業態区分３"] = drows[ir]["入金業態区分"];
                            dt顧客月別入金情報.Rows[i月]["入金口座勘定科目３"] = drows[ir]["入金口座勘定科目"];
                            dt顧客月別入金情報.Rows[i月]["入金口座補助科目３"] = drows[ir]["入金口座補助科目"];
                            dt顧客月別入金情報.Rows[i月]["入金仕訳摘要３"] = drows[ir]["入金仕訳摘要"];
                            ir = ir + 1;
                        }
                        // Step back one so that the for loop's ir++ lands on the first record
                        // after the 36 consumed.
                        ir = ir - 1;
                    }
                    else
                    {
                        // A customer without a nested table gets a new 12-row table, filled the
                        // same way and attached to its row after the loop.
                        for (int i月 = 0; i月 < 12; i月++)
                        {
                            DataRow drow月 = dt顧客月別入金情報.NewRow();
                            drow月["処理年月"] = drows[ir]["処理年月"];
                            drow月["入金年月日１"] = drows[ir]["入金年月日"];
                            drow月["入金額１"] = drows[ir]["入金額"];
                            drow月["入金業態区分１"] = drows[ir]["入金業態区分"];
                            drow月["入金口座勘定科目１"] = drows[ir]["入金口座勘定科目"];
                            drow月["入金口座補助科目１"] = drows[ir]["入金口座補助科目"];
                            drow月["入金仕訳摘要１"] = drows[ir]["入金仕訳摘要"];
                            ir = ir + 1;
                            drow月["入金年月日２"] = drows[ir]["入金年月日"];
                            drow月["入金額２"] = drows[ir]["入金額"];
                            drow月["入金業態区分２"] = drows[ir]["入金業態区分"];
                            drow月["入金口座勘定科目２"] = drows[ir]["入金口座勘定科目"];
                            drow月["入金口座補助科目２"] = drows[ir]["入金口座補助科目"];
                            drow月["入金仕訳摘要２"] = drows[ir]["入金仕訳摘要"];
                            ir = ir + 1;
                            drow月["入金年月日３"] = drows[ir]["入金年月日"];
                            drow月["入金額３"] = drows[ir]["入金額"];
                            drow月["入金業態区分３"] = drows[ir]["入金業態区分"];
                            drow月["入金口座勘定科目３"] = drows[ir]["入金口座勘定科目"];
                            drow月["入金口座補助科目３"] = drows[ir]["入金口座補助科目"];
                            drow月["入金仕訳摘要３"] = drows[ir]["入金仕訳摘要"];
                            ir = ir + 1;

                            dt顧客月別入金情報.Rows.Add(drow月);
                        }
                        ir = ir - 1;
                        drow顧客[0]["月別入金情報"] = dt顧客月別入金情報;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
