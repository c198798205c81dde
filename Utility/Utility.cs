/*
 * Defines DataTable schemas for payment-related data and static helpers that save and load them,
 * plus DataGridView subclasses that lay out their columns. The settings parsers for consumption
 * tax rate, accounting version and working period each come as a pair. The reader fills a table by
 * field position from a comma-delimited Shift_JIS file under AppSettings.BaseDir. The writer puts
 * every field in double quotes with embedded quotes doubled, so a file it writes can be read back
 * by the reader. The banking error log is written unquoted to the user's desktop, and the grid
 * InitView methods look columns up by name, so they need a bound data source that already has
 * those columns.
 */
using System;
using System.Linq;
using System.Text;

using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;

namespace Utility
{
  //共通部品

  // NETバンキング登録エラーラログ
  public class DtImpBankingError : DataTable
  {
      /// <summary>
      /// Four string columns; the error saver writes fields by column index, so this order is the
      /// order of fields on each log line.
      /// </summary>
      public DtImpBankingError() {
          try {
              
              this.Columns.Add(new DataColumn("顧客表示名", System.Type.GetType("System.String"))); 
              this.Columns.Add(new DataColumn("入金実績日", System.Type.GetType("System.String"))); 
              this.Columns.Add(new DataColumn("未納金合計", System.Type.GetType("System.String"))); 
              this.Columns.Add(new DataColumn("エラー内容", System.Type.GetType("System.String")));
          }
          catch (Exception ex) {
              throw ex;
          }
      }
  }

  /// <summary>
  /// Writes a DtImpBankingError table to a fixed file name in the current user's desktop folder.
  /// </summary>
  public class ImpBankingErrorParser {
    static string CONST_FILENAME = "JAIM入金：NETバンキング入金登録エラーログ.txt";

    /// <summary>
    /// The path is the desktop folder, a backslash and CONST_FILENAME joined as plain strings.
    /// </summary>
    public static string get保存先() {
        return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + CONST_FILENAME;
    }

    /// <summary>
    /// Each row becomes one line with its fields joined by commas and no quoting, so a value that
    /// contains a comma shows up as an extra field on that line. An empty table gives an empty
    /// file.
    /// </summary>
    public static void NETバンキング登録エラー保存(DtImpBankingError dt登録エラー) {
        try {
            string strFilePath = get保存先();
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < dt登録エラー.Rows.Count; i++) {
                for (int j = 0; j < dt登録エラー.Columns.Count; j++) {
                    if (j != 0) {
                        builder.Append(",");
                    }
                    // Row values go through ToString, so a DBNull cell is written as an empty
                    // string.
                    builder.Append(string.Format("{0}", dt登録エラー.Rows[i][j].ToString()));
                }
                builder.Append(Environment.NewLine);
            }
            // WriteAllText replaces any existing log, so only the latest batch of errors is kept,
            // encoded as Shift_JIS.
            System.IO.File.WriteAllText(strFilePath, builder.ToString(), System.Text.Encoding.GetEncoding( "Shift_JIS"));
        }
        catch (Exception ex) {
            throw ex;
        }
    }
  }


  // 入金予定一覧（Excelメール送信用）
  public class DtMailSoushin : DataTable
  {
      /// <summary>
      /// The first column is named with a single space and typed Boolean, for a checkbox. The four
      /// amount columns are Int32 and the rest are strings, so the amount columns reject
      /// non-numeric text.
      /// </summary>
      public DtMailSoushin() {
          try {
              this.Columns.Add(new DataColumn(" ", System.Type.GetType("System.Boolean"))); 
              this.Columns.Add(new DataColumn("入金予定年月", System.Type.GetType("System.String"))); 
              this.Columns.Add(new DataColumn("入金年月日", System.Type.GetType("System.String"))); 
              this.Columns.Add(new DataColumn("顧客表示名カナ", System.Type.GetType("System.String"))); 
              this.Columns.Add(new DataColumn("顧客表示名", System.Type.GetType("System.String"))); 
              this.Columns.Add(new DataColumn("ユニーク名称", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("管理番号", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("入会年月日", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("入金予定金額", System.Type.GetType("System.Int32")));
              this.Columns.Add(new DataColumn("未納額", System.Type.GetType("System.Int32")));
              this.Columns.Add(new DataColumn("入金額", System.Type.GetType("System.Int32")));
              this.Columns.Add(new DataColumn("過誤納額", System.Type.GetType("System.Int32")));
              this.Columns.Add(new DataColumn("金額種類", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("未納月", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("過誤納月", System.Type.GetType("System.String")));
          }
          catch (Exception ex) {
              throw ex;
          }
      }
  }


  // データグリッド
  // ・顧客
  public class DataGridViewKokyaku : DataGridViewCommon
  {
      /// <summary>
      /// Fixed pixel widths for the three always-shown columns. CONST_KANRI_NAME is also the column
      /// name used for lookup, while the other two NAME constants are only header captions for the
      /// display-name columns.
      /// </summary>
      private const int CONST_KANRI_WIDTH = 110;
      public const string CONST_KANRI_NAME = "管理番号";
      private const int CONST_KOKYAKUMEI_WIDTH = 165;
      public const string CONST_KOKYAKUMEI_NAME = "顧客名";
      private const int CONST_KOKYAKUKANA_WIDTH = 165;
      public const string CONST_KOKYAKUKANA_NAME = "顧客名（カナ）";
      private const int CONST_CHECKBOX_WIDTH = 0;

      public DataGridViewKokyaku() {
      }

      // 顧客のデータグリッドビューを初期化する。
      public void InitView() {
          // Compact layout: hides the checkbox and every detail column, leaving the management
          // number, display name and kana name as the visible columns among those named here. Each
          // named column must exist in the bound source; the name indexer returns null for an
          // unknown name, so a missing column fails on the Visible assignment.
          try {
              // 顧客（入金）のデータグリッドビューを初期化する。
              this.Columns[" "].Visible = false;          // チェックボックス
              this.Columns["ユニーク名称"].Visible = false;
              this.Columns["部署"].Visible = false;
              this.Columns["担当者"].Visible = false;
              this.Columns["郵便番号１"].Visible = false;
              this.Columns["郵便番号２"].Visible = false;
              this.Columns["住所１"].Visible = false;
              this.Columns["住所２"].Visible = false;
              this.Columns["電話番号"].Visible = false;
              this.Columns["連絡先電話番号"].Visible = false;
              this.Columns["ＦＡＸ番号"].Visible = false;
              this.Columns["メールアドレス"].Visible = false;
              this.Columns["メモ"].Visible = false;
              this.Columns["入会年月日"].Visible = false;
              this.Columns["初回入金予定年月日"].Visible = false;
              this.Columns["退会年月日"].Visible = false;
              this.Columns["月会費金額"].Visible = false;
              this.Columns["月会費入金日"].Visible = false;
              this.Columns["年会費金額"].Visible = false;
              this.Columns["年会費入金月"].Visible = false;
              this.Columns["年会費入金日"].Visible = false;
              this.Columns["最終入金予定年月日"].Visible = false;
              this.Columns["最終回金額"].Visible = false;
              this.Columns["前年未納金額"].Visible = false;
              this.Columns["前年過誤納金額"].Visible = false;
              this.Columns["最終入金年月日"].Visible = false;
              this.Columns["月別入金情報"].Visible = false;
              this.Columns["登録年月日"].Visible = false;
              this.Columns["更新年月日"].Visible = false;

              // 入金抽出で表示する項目のうち 管理番号、顧客名、顧客名（カナ）の列幅は固定する。
              this.Columns[CONST_KANRI_NAME].Width = CONST_KANRI_WIDTH;
              this.Columns[CONST_KANRI_NAME].HeaderText = CONST_KANRI_NAME;
              // Header clicks do not reorder rows in this compact view.
              this.Columns[CONST_KANRI_NAME].SortMode = DataGridViewColumnSortMode.NotSortable;

              // The display-name column keeps its data name but shows the 顧客名 caption at width
              // 165; the kana column below does the same with its own caption.
              this.Columns["顧客表示名"].Width = CONST_KOKYAKUMEI_WIDTH;
              this.Columns["顧客表示名"].HeaderText = CONST_KOKYAKUMEI_NAME;
              this.Columns["顧客表示名"].SortMode = DataGridViewColumnSortMode.NotSortable;

              this.Columns["顧客表示名カナ"].Width = CONST_KOKYAKUKANA_WIDTH;
              this.Columns["顧客表示名カナ"].HeaderText = CONST_KOKYAKUKANA_NAME;
              this.Columns["顧客表示名カナ"].SortMode = DataGridViewColumnSortMode.NotSortable;

              // The bound is the count of fully displayed columns, and the index walks Columns
              // from 0 in collection order, so no-wrap is set on that many leading columns.
              for (int i = 0; i < this.DisplayedColumnCount(false); i++) {
                  this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
              }
          }
          catch (Exception ex) {
              throw ex;
          }
      }


      // 顧客のデータグリッドビューを初期化する。
      public void InitViewCsv() {
          // Detailed layout: shows nearly every customer field except monthly payment info and the
          // registration and update dates. It sets a width for each field, numbers the headers,
          // and leaves sorting of the three key columns to code.
          try {
              this.Columns[" "].Visible = false;          // チェックボックス
              this.Columns["ユニーク名称"].Visible = true;
              this.Columns["部署"].Visible = true;
              this.Columns["担当者"].Visible = true;
              this.Columns["郵便番号１"].Visible = true;
              this.Columns["郵便番号２"].Visible = true;
              this.Columns["住所１"].Visible = true;
              this.Columns["住所２"].Visible = true;
              this.Columns["電話番号"].Visible = true;
              this.Columns["連絡先電話番号"].Visible = true;
              this.Columns["ＦＡＸ番号"].Visible = true;
              this.Columns["メールアドレス"].Visible = true;
              this.Columns["メモ"].Visible = true;
              this.Columns["入会年月日"].Visible = true;
              this.Columns["初回入金予定年月日"].Visible = true;
              this.Columns["退会年月日"].Visible = true;
              this.Columns["月会費金額"].Visible = true;
              this.Columns["月会費入金日"].Visible = true;
              this.Columns["年会費金額"].Visible = true;
              this.Columns["年会費入金月"].Visible = true;
              this.Columns["年会費入金日"].Visible = true;
              this.Columns["最終入金予定年月日"].Visible = true;
              this.Columns["最終回金額"].Visible = true;
              this.Columns["前年未納金額"].Visible = true;
              this.Columns["前年過誤納金額"].Visible = true;
              this.Columns["最終入金年月日"].Visible = true;
              this.Columns["月別入金情報"].Visible = false;
              this.Columns["登録年月日"].Visible = false;
              this.Columns["更新年月日"].Visible = false;

              // The registration and update dates get widths even though they stay hidden, so the
              // widths apply if those columns are shown later.
              this.Columns["ユニーク名称"].Width = 145;
              this.Columns["部署"].Width = 150;
              this.Columns["担当者"].Width = 150;
              this.Columns["郵便番号１"].Width = 130;
              this.Columns["郵便番号２"].Width = 130;
              this.Columns["住所１"].Width = 200;
              this.Columns["住所２"].Width = 200;
              this.Columns["電話番号"].Width = 130;
              this.Columns["連絡先電話番号"].Width = 140;
              this.Columns["ＦＡＸ番号"].Width = 130;
              this.Columns["メールアドレス"].Width = 150;
              this.Columns["メモ"].Width = 250;
              this.Columns["入会年月日"].Width = 120;
              this.Columns["初回入金予定年月日"].Width = 170;
              this.Columns["退会年月日"].Width = 120;
              this.Columns["月会費金額"].Width = 120;
              this.Columns["月会費入金日"].Width = 140;
              this.Columns["年会費金額"].Width = 120;
              this.Columns["年会費入金月"].Width = 140;
              this.Columns["年会費入金日"].Width = 140;
              this.Columns["最終入金予定年月日"].Width = 170;
              this.Columns["最終回金額"].Width = 140;
              this.Columns["前年未納金額"].Width = 140;
              this.Columns["前年過誤納金額"].Width = 160;
              this.Columns["最終入金年月日"].Width = 160;
              this.Columns["登録年月日"].Width = 160;
              this.Columns["更新年月日"].Width = 160;

              // Columns at positions 1 to 28 get their position as a prefix, for example a column
              // at index 5 named X becomes "(5) X". Column 0 keeps its header, and the grid needs
              // at least 29 columns or the indexer throws.
              for (int i = 1; i < 29; i++) {
                  this.Columns[i].HeaderText = "(" + i + ") " + this.Columns[i].Name;
              }
              // These two overwrite the captions the loop just set, so they must come after it;
              // the (4) and (3) are literal text, not read from the column position.
              this.Columns["顧客表示名カナ"].HeaderText = "(4) 顧客名（カナ）";
              this.Columns["顧客表示名"].HeaderText = "(3) 顧客名";

              // The management number keeps the caption from the numbering loop. Programmatic sort
              // mode means a header click does not sort on its own, and sorting has to be started
              // by code.
              this.Columns[CONST_KANRI_NAME].Width = CONST_KANRI_WIDTH;
              this.Columns[CONST_KANRI_NAME].SortMode = DataGridViewColumnSortMode.Programmatic;

              this.Columns["顧客表示名"].Width = CONST_KOKYAKUMEI_WIDTH;
              this.Columns["顧客表示名"].SortMode = DataGridViewColumnSortMode.Programmatic;

              this.Columns["顧客表示名カナ"].Width = CONST_KOKYAKUKANA_WIDTH;
              this.Columns["顧客表示名カナ"].SortMode = DataGridViewColumnSortMode.Programmatic;

              // Money columns are right-aligned only; unlike the other grids, no number format is
              // set, so values show as the source gives them.
              this.Columns["月会費金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["年会費金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["前年未納金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["前年過誤納金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["最終回金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ

              // The same leading-columns no-wrap pass as in InitView, counted after the visibility
              // changes above.
              for (int i = 0; i < this.DisplayedColumnCount(false); i++) {
                  this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
              }
          }
          catch (Exception ex) {
              throw ex;
          }
      }
  }

  // 消費税率
  public class DtShouhizei : DataTable
  {
      /// <summary>
      /// Four string columns whose order matches the field order the tax-rate reader and writer use
      /// by position.
      /// </summary>
      public DtShouhizei() {
          try {
              this.Columns.Add(new DataColumn("適用開始年月日", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("消費税率", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("登録年月日", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("更新年月日", System.Type.GetType("System.String")));
          }
          catch (Exception ex) {
              throw ex;
          }
          
      }
  }

  // 消費税率
  public class ShouhizeiParser {
      // 消費税率読込
      public static DtShouhizei 消費税率読込() {
          // Reads mshouhizei.ssv one record at a time and copies fields into a new row by index. A
          // record with fewer fields than the table has columns throws IndexOutOfRangeException,
          // and extra fields are ignored. A missing file raises an exception from TextFieldParser,
          // which the catch passes on to the caller.
          try {
              DtShouhizei dt消費税率 = new DtShouhizei();
              // The file has an .ssv extension but the parser below splits on commas.
              string strFilePath = AppSettings.BaseDir + @"\mshouhizei.ssv";

              using (TextFieldParser parser = new TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding( "Shift_JIS"))) {
                  parser.TextFieldType = FieldType.Delimited;
                  parser.SetDelimiters(",");
                  while (!parser.EndOfData) {
                      string[] array1 = parser.ReadFields();
                      DataRow row1 = dt消費税率.NewRow();
                      for (int i = 0; i < dt消費税率.Columns.Count; i++) {
                          // ReadFields already returns strings with the quoting the writer added
                          // removed, so a written value like "a""b" comes back as a"b.
                          row1[i] = array1[i].ToString();
                      }
                      dt消費税率.Rows.Add(row1);
                  }
              }
              return dt消費税率;
          }
          catch (Exception ex) {
              throw ex;
          }
      }

      // 消費税率書込
      public static void 消費税率保存(DtShouhizei dt消費税率) {
          // Overwrites mshouhizei.ssv with every row. Each field is wrapped in quotes and inner
          // quotes are doubled; for example, the value 8"% is written as "8""%", which the reader
          // turns back into 8"%.
          try {
              // 保存先
              string strFilePath = AppSettings.BaseDir + @"\mshouhizei.ssv";
              StringBuilder builder = new StringBuilder();
              for (int i = 0; i < dt消費税率.Rows.Count; i++) {
                  for (int j = 0; j < dt消費税率.Columns.Count; j++) {
                      if (j != 0) {
                          builder.Append(",");
                      }
                      builder.Append(string.Format("\"{0}\"", dt消費税率.Rows[i][j].ToString().Replace("\"", "\"\"")));
                  }
                  builder.Append(Environment.NewLine);
              }
              System.IO.File.WriteAllText(strFilePath, builder.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
          }
          catch (Exception ex) {
              throw ex;
          }
      }

  }


  // 弥生会計バージョン
  public class DtyayoiVersion : DataTable
  {
      /// <summary>
      /// Three string columns, added in array order, which is the field order of mykversion.ssv.
      /// </summary>
      public DtyayoiVersion() {
          try {
              DataColumn[] passWardType1 = new DataColumn[] { new DataColumn("弥生会計バージョン", System.Type.GetType("System.String")),
              new DataColumn("登録年月日", System.Type.GetType("System.String")),
              new DataColumn("更新年月日", System.Type.GetType("System.String"))};
              foreach (DataColumn column in passWardType1) {
                  this.Columns.Add(column);
              }
          }
          catch (Exception ex) {
              throw ex;
          }
      }
  }


  // 弥生会計バージョン
  public class yayoiVersionParser {
      // 弥生会計バージョン読込
      public static DtyayoiVersion 弥生会計バージョン読込() {
          // Same read loop as the tax-rate reader, applied to mykversion.ssv; each record needs at
          // least three fields.
          try {
              DtyayoiVersion dt弥生会計バージョン = new DtyayoiVersion();
              string strFilePath = AppSettings.BaseDir + @"\mykversion.ssv";

              using (TextFieldParser parser = new TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding( "Shift_JIS"))) {
                  parser.TextFieldType = FieldType.Delimited;
                  parser.SetDelimiters(",");
                  while (!parser.EndOfData) {
                      string[] array1 = parser.ReadFields();
                      DataRow row1 = dt弥生会計バージョン.NewRow();
                      for (int i = 0; i < dt弥生会計バージョン.Columns.Count; i++) {
                          row1[i] = array1[i].ToString();
                      }
                      dt弥生会計バージョン.Rows.Add(row1);
                  }
              }
              return dt弥生会計バージョン;
          }
          catch (Exception ex) {
              throw ex;
          }
      }

      // 弥生会計バージョン書込
      public static void 弥生会計バージョン保存(DtyayoiVersion dt弥生会計バージョン) {
          // Overwrites mykversion.ssv with every row, quoting each field and doubling inner quotes
          // so the version reader can parse it back.
          try {
              // 保存先
              string strFilePath = AppSettings.BaseDir + @"\mykversion.ssv";
              StringBuilder builder = new StringBuilder();
              for (int i = 0; i < dt弥生会計バージョン.Rows.Count; i++) {
                  for (int j = 0; j < dt弥生会計バージョン.Columns.Count; j++) {
                      if (j != 0) {
                          builder.Append(",");
                      }
                      builder.Append(string.Format("\"{0}\"", dt弥生会計バージョン.Rows[i][j].ToString().Replace("\"", "\"\"")));
                  }
                  builder.Append(Environment.NewLine);
              }
              System.IO.File.WriteAllText(strFilePath, builder.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
          }
          catch (Exception ex) {
              throw ex;
          }
      }

  }

  // 作業有効期間
  public class DtSagyouYukouKikan : DataTable
  {
      /// <summary>
      /// Values stored as strings in the 繰越フラグ column; callers compare against these instead of
      /// literal text.
      /// </summary>
      public static string CONST_繰越フラグ_未実行 = "0";
      public static string CONST_繰越フラグ_実行済 = "1";

      /// <summary>
      /// Five string columns; positions 3 and 4 are the registration and update dates that the
      /// period writer stamps by index.
      /// </summary>
      public DtSagyouYukouKikan() {
          try {
              this.Columns.Add(new DataColumn("処理開始年月", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("処理終了年月", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("繰越フラグ", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("登録年月日", System.Type.GetType("System.String")));
              this.Columns.Add(new DataColumn("更新年月日", System.Type.GetType("System.String")));
          }
          catch (Exception ex) {
              throw ex;
          }

      }
  }

  // 作業有効期間
  public class SagyouYukouKikanParser {
      // 作業有効期間読込
      public static DtSagyouYukouKikan 作業有効期間読込() {
          // Same read loop as the other readers, applied to msagyouyukoukikan.ssv; each record
          // needs at least five fields.
          try {
              DtSagyouYukouKikan dt作業有効期間 = new DtSagyouYukouKikan();
              string strFilePath = AppSettings.BaseDir + @"\msagyouyukoukikan.ssv";

              using (TextFieldParser parser = new TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding( "Shift_JIS"))) {
                  parser.TextFieldType = FieldType.Delimited;
                  parser.SetDelimiters(",");
                  while (!parser.EndOfData) {
                      string[] array1 = parser.ReadFields();
                      DataRow row1 = dt作業有効期間.NewRow();
                      for (int i = 0; i < dt作業有効期間.Columns.Count; i++) {
                          row1[i] = array1[i].ToString();
                      }
                      dt作業有効期間.Rows.Add(row1);
                  }
              }
              return dt作業有効期間;
          }
          catch (Exception ex) {
              throw ex;
          }
      }

      // 作業有効期間書込
      public static void 作業有効期間保存(DtSagyouYukouKikan dt作業有効期間) {
          // Unlike the other writers, this one changes the table it is given: it stamps dates into
          // the rows before writing them. DateTime.Now is read per cell, so rows in one save can
          // carry slightly different times.
          try {
              // 保存先
              string strFilePath = AppSettings.BaseDir + @"\msagyouyukoukikan.ssv";
              StringBuilder builder = new StringBuilder();
              for (int i = 0; i < dt作業有効期間.Rows.Count; i++) {
                  for (int j = 0; j < dt作業有効期間.Columns.Count; j++) {
                      if (j != 0) {
                          builder.Append(",");
                      }
                      // 登録年月日（空白対策）
                      if (j == 3 && dt作業有効期間.Rows[i][j].ToString().Trim().Equals("")) {
                          dt作業有効期間.Rows[i][j] = DateTime.Now;
                      }
                      // 更新年月日
                      if (j == 4) {
                          dt作業有効期間.Rows[i][j] = DateTime.Now;
                      }
                      builder.Append(string.Format("\"{0}\"", dt作業有効期間.Rows[i][j].ToString().Replace("\"", "\"\"")));
                  }
                  builder.Append(Environment.NewLine);
              }
              System.IO.File.WriteAllText(strFilePath, builder.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
          }
          catch (Exception ex) {
              throw ex;
          }
      }

  }

  // データグリッド
  // ・入金
  public class DataGridViewTsucho : DataGridViewCommon
  {
      /// <summary>
      /// Header captions swapped in for the 相手 columns and the tax category column.
      /// </summary>
      public const string CONST_AITEKANJOKAMOKU_NAME = "勘定科目";
      public const string CONST_AITEHOJOKAMOKU_NAME = "補助科目";
      public const string CONST_ZEIKUBUN_NAME = "弥生税区分";

      public DataGridViewTsucho() {
      }

      // 入金照合のデータグリッドビューを初期化する。
      public void InitView() {
          // Passbook-matching layout: sets fixed widths, shortens three captions, hides the
          // checkbox and the account code columns, right-aligns numbers, locks computed columns
          // and applies display formats. It needs every named column to be present in the bound
          // source.
          try {
              // 入金照合のデータグリッドビューを初期化する。
              this.Columns["頁"].Width = 20;
              this.Columns["行"].Width = 20;
              this.Columns["入出金日"].Width = 84;
              this.Columns["入金"].Width = 70;
              this.Columns["出金"].Width = 70;
              this.Columns["通帳摘要"].Width = 82;
              this.Columns["入金仕訳、出金仕訳"].Width = 115;
              this.Columns["相手勘定科目"].Width = 83;
              this.Columns["相手補助科目"].Width = 83;
              this.Columns["税区分"].Width = 75;
              this.Columns["部門"].Width = 70;
              this.Columns["摘要"].Width = 82;
              this.Columns["残高"].Width = 70;

              this.Columns["相手勘定科目"].HeaderText = CONST_AITEKANJOKAMOKU_NAME;
              this.Columns["相手補助科目"].HeaderText = CONST_AITEHOJOKAMOKU_NAME;
              this.Columns["税区分"].HeaderText = CONST_ZEIKUBUN_NAME;

              this.Columns[" "].Visible = false;
              this.Columns["口座勘定科目"].Visible = false;
              this.Columns["口座補助科目"].Visible = false;

              this.Columns["頁"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["行"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["入金"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["出金"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["残高"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ

              // Page, line, counter account, tax category and balance cannot be edited; columns
              // not listed here keep whatever edit setting they already had.
              this.Columns["頁"].ReadOnly = true; // 変更不可
              this.Columns["行"].ReadOnly = true; // 変更不可
              this.Columns["相手勘定科目"].ReadOnly = true; // 変更不可
              this.Columns["税区分"].ReadOnly = true; // 変更不可
              this.Columns["残高"].ReadOnly = true; // 変更不可

              // Display formats take effect only when cell values are DateTime or numeric; a
              // string value is shown as is. With "#,##0", 1234567 shows as 1,234,567.
              this.Columns["入出金日"].DefaultCellStyle.Format = "yyyy/MM/dd";
              this.Columns["入金"].DefaultCellStyle.Format = "#,##0";
              this.Columns["出金"].DefaultCellStyle.Format = "#,##0";
              this.Columns["残高"].DefaultCellStyle.Format = "#,##0";

              // This grid walks every column by Columns.Count, unlike the displayed-count loops in
              // the other grids, and turns off header sorting for all of them.
              for (int i = 0; i < this.Columns.Count; i++) {
                  this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                  this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable; // カラムヘッダーのソートは無効にする。
              }
          }
          catch (Exception ex) {
              throw ex;
          }
      }
  }


  // データグリッド
  // ・未納
  public class DataGridViewExpMinou : DataGridViewCommon
  {
      public DataGridViewExpMinou() {
      }

      public void InitView() {
          // Unpaid-list layout: makes seven columns visible and sets their widths, captions and
          // amount formats. Other columns keep their current visibility, since none is hidden
          // here.
          try {
              this.Columns["入金予定年月日"].Visible = true;
              this.Columns["顧客表示名カナ"].Visible = true;
              this.Columns["顧客表示名"].Visible = true;
              this.Columns["管理番号"].Visible = true;
              this.Columns["入金予定金額"].Visible = true;
              this.Columns["未納額"].Visible = true;
              this.Columns["金額種類"].Visible = true;

              this.Columns["入金予定年月日"].Width = 145;
              this.Columns["顧客表示名カナ"].Width = 145;
              this.Columns["顧客表示名"].Width = 145;
              this.Columns["管理番号"].Width = 100;
              this.Columns["入金予定金額"].Width = 90;
              this.Columns["未納額"].Width = 90;
              this.Columns["金額種類"].Width = 90;

              this.Columns["顧客表示名カナ"].HeaderText = "顧客名（カナ）";
              this.Columns["顧客表示名"].HeaderText = "顧客名";

              this.Columns["入金予定金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              this.Columns["未納額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 右寄せ
              // Whole-number format with thousands separators, for example 12000 shows as 12,000;
              // it applies only when the amount cells hold numeric values.
              this.Columns["入金予定金額"].DefaultCellStyle.Format = "#,##0";
              this.Columns["未納額"].DefaultCellStyle.Format = "#,##0";

              // Same leading-columns no-wrap pass, bounded by the count of fully displayed
              // columns.
              for (int i = 0; i < this.DisplayedColumnCount(false); i++) {
                  this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
              }
          }
          catch (Exception ex) {
              throw ex;
          }
      }
  }
}
