/*
 * Exercises the 補助 panels that turn data files into journal CSVs. Each test starts from a fresh
 * office; 関連付け saves a column mapping, and the matching parser links it to a transfer source, free
 * mapping or deposit account before the panel is shown. Data files are made in the temp folder as
 * Shift_JIS CSV or as a minimal .xlsx, the panel is driven through Ui with file and message
 * answers queued, and 仕訳 splits the written journal back into fields. 表示 starts the main screen on
 * first use, and Dispose closes it only if a test started it.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 補助 menu: data files read with their column mapping (mcsvsettings.ssv) and written as
    /// the accounting software's journal CSV.
    /// </summary>
    public class JournalTests : IDisposable
    {
        /// <summary>
        /// Shared by all tests: data dates are written as year/MM/dd and expected in the journal as
        /// yyyyMMdd.
        /// </summary>
        private static readonly string year = TestOffice.Year.ToString();
        /// <summary>
        /// Null until 表示 first runs; tests that never show a panel leave it null and Dispose skips
        /// the close.
        /// </summary>
        private FormMain main;

        public JournalTests()
        {
            TestOffice.Open();
        }

        public void Dispose()
        {
            if (main != null) MainScreen.Close(main);
        }

        /// <summary>A mapping of the given kind and id: each item with its column.</summary>
        private static void 関連付け(string kind, string id, params string[] itemColumns)
        {
            // Reads the stored mappings and appends one row, so mappings already saved stay in the
            // file.
            DtCsvSettings settings = CsvSettingsParser.CSV関連付け読み込み();
            DataRow mapping = settings.NewRow();
            // Every column of the new row starts as an empty string before the given items are
            // set.
            foreach (DataColumn c in settings.Columns) mapping[c] = "";
            mapping["形式対応名称"] = kind + id;
            mapping["CSV入力フォーマット種別"] = kind;
            mapping["CSV入力フォーマットID"] = id;
            // One leading line, the data file's header, is skipped and no trailing line is.
            mapping["除外行数先頭"] = "1";
            mapping["除外行数末尾"] = "0";
            // itemColumns alternates item name and column index, so half its length is the item
            // count; ("入出金日","0","入金額","1","摘要","2") gives 3.
            mapping["取込データカラム数"] = (itemColumns.Length / 2).ToString();
            for (int i = 0; i < itemColumns.Length; i += 2) mapping[itemColumns[i]] = itemColumns[i + 1];
            settings.Rows.Add(mapping);
            CsvSettingsParser.CSV関連付け保存(settings);
        }

        private static string 一時ファイル(string ext)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
        }

        private static string Csv(params string[] lines)
        {
            string file = 一時ファイル(".csv");
            // Lines are joined with CRLF and the file ends with one more CRLF.
            File.WriteAllText(file, string.Join("\r\n", lines) + "\r\n", Encoding.GetEncoding("Shift_JIS"));
            return file;
        }

        /// <summary>An .xlsx whose first sheet holds the rows, each cell an inline string.</summary>
        private static string Xlsx(params string[][] rows)
        {
            string file = 一時ファイル(".xlsx");
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                // Each part is written as UTF-8 without a byte order mark.
                Action<string, string> add = (name, text) =>
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(text);
                };
                // These four parts lead from the package root to xl/worksheets/sheet1.xml: the
                // content types, the root relationship to the workbook, the workbook with its one
                // sheet, and the workbook's relationship to that sheet.
                add("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                add("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                for (int r = 0; r < rows.Length; r++)
                {
                    sheet.Append("<row r=\"" + (r + 1) + "\">");
                    for (int c = 0; c < rows[r].Length; c++)
                        sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape(rows[r][c]) + "</t></is></c>");
                    sheet.Append("</row>");
                }
                add("xl/worksheets/sheet1.xml", sheet.Append("</sheetData></worksheet>").ToString());
            }
            return file;
        }

        private static string[][] 仕訳(string file)
        {
            // Each line is split on every comma and each field stripped of surrounding double
            // quotes, so lines[i][8] is the ninth field of the ith journal line.
            return File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS")).Select(l => l.Split(',').Select(f => f.Trim('"')).ToArray()).ToArray();
        }

        private Control 表示(string menu)
        {
            // Started once per test and reused when a test shows several panels.
            main = main ?? MainScreen.Start();
            new Ui().Run(() => MainScreen.Menu(main, menu).PerformClick());
            // The panel the menu shows is taken as the first control of pnl機能コンテナ.
            return Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
        }

        /// <summary>
        /// 振替仕訳（定型）: sales rows read from a CSV become journal lines between the transfer
        /// source 売上 (credit) and the destination 売掛金 (debit); a negative amount swaps the sides.
        /// </summary>
        [Fact]
        public void 振替仕訳定型でCSVの売上を仕訳にする()
        {
            // Kind 振替, id 1: date in column 0, amount in column 1, description in column 2 of the
            // data file.
            関連付け("振替", "1", "入出金日", "0", "入金額", "1", "摘要", "2");
            DtShiwakeFurikae sources = ShiwakeFurikaeParser.振替仕訳読込();
            // Links the first transfer source to mapping id 1, so reading data for it uses these
            // columns.
            sources.Rows[0]["CSV入力フォーマットID"] = "1";
            ShiwakeFurikaeParser.振替仕訳保存(sources);
            // The header line is the one row removed by the mapping's leading skip of 1.
            string data = Csv("日付,金額,摘要", year + "/04/01,11000,A社売上", year + "/04/15,5500,B社売上", year + "/04/20,-2200,A社返品");
            string output = 一時ファイル(".csv");

            Control panel = 表示("tsm振替仕訳定型");
            Assert.Equal("ctlFurikae", panel.GetType().Name);
            new Ui().File(data, 2).Run(() =>
            {
                Ui.Get<ComboBox>(panel, "cmb振替元").SelectedIndex = 1;
                Ui.Get<ComboBox>(panel, "cmb振替先").SelectedIndex = 1;
                Ui.Click(panel, "btnデータ読込");
            });
            // OK answers the message shown before writing, and output is the path given to the
            // save dialog.
            new Ui().Message(DialogResult.OK).File(output).Run(() => Ui.Click(panel, "btn仕訳"));

            string[][] lines = 仕訳(output);
            Assert.Equal(3, lines.Length);
            // A sale's first 17 fields: 2000, the date as yyyyMMdd, debit 売掛金 with 対象外 and 11000,
            // credit 売上高 with 課税売上込 and 11000, then the description.
            Assert.Equal(new[] { "2000", "", "", year + "0401", "売掛金", "", "", "対象外", "11000", "", "売上高", "", "", "課税売上込", "11000", "", "A社売上" }, lines[0].Take(17));
            Assert.Equal(year + "0415", lines[1][3]);
            Assert.Equal("5500", lines[1][8]);
            // The -2200 return swaps the sides: 売上高 with 課税売上込 is debited and 売掛金 with 対象外
            // credited, and the amount is written as 2200.
            Assert.Equal(new[] { "2000", "", "", year + "0420", "売上高", "", "", "課税売上込", "2200", "", "売掛金", "", "", "対象外", "2200", "", "A社返品" }, lines[2].Take(17));
        }

        /// <summary>A data file without the mapped amount column gives rows without amounts: no journal is written.</summary>
        [Fact]
        public void 金額のない行があれば仕訳を書き出さない()
        {
            // The amount is mapped to column 3, but the data rows have only columns 0 to 2, so
            // every row is read without an amount.
            関連付け("振替", "1", "入出金日", "0", "入金額", "3", "摘要", "2");
            DtShiwakeFurikae sources = ShiwakeFurikaeParser.振替仕訳読込();
            sources.Rows[0]["CSV入力フォーマットID"] = "1";
            ShiwakeFurikaeParser.振替仕訳保存(sources);
            string data = Csv("日付,金額,摘要", year + "/04/01,11000,A社売上");
            string output = 一時ファイル(".csv");

            Control panel = 表示("tsm振替仕訳定型");
            new Ui().File(data, 2).Run(() =>
            {
                Ui.Get<ComboBox>(panel, "cmb振替元").SelectedIndex = 1;
                // Only the source is chosen here; cmb振替先 is left as the panel sets it.
                Ui.Click(panel, "btnデータ読込");
            });
            Ui ui = new Ui();
            ui.Run(() => Ui.Click(panel, "btn仕訳"));
            // The one message recorded is the 入力エラー refusal.
            Assert.Contains("入力エラー", ui.Messages.Single());
            Assert.False(File.Exists(output));
        }

        /// <summary>
        /// 振替仕訳（フリー）: each row's debit and credit accounts come from the file (a CSV chosen
        /// with the Excel filter, which Excel opens too); a negative amount swaps the sides.
        /// </summary>
        [Fact]
        public void 振替仕訳フリーでCSVの借方貸方を仕訳にする()
        {
            // The free mapping adds 勘定科目 from column 3 as debit, 勘定科目２ from column 4 as credit and
            // 税区分２ from column 5 as the credit's tax kind.
            関連付け("振替フリー", "1", "入出金日", "0", "入金額", "1", "摘要", "2", "勘定科目", "3", "勘定科目２", "4", "税区分２", "5");
            DtShiwakeFurikaeFree names = ShiwakeFurikaeFreeParser.振替仕訳フリー読込();
            names.Rows[0]["CSV入力フォーマットID"] = "1";
            ShiwakeFurikaeFreeParser.振替仕訳保存フリー(names);
            // The quoted "-1,100" keeps its comma inside one field; the expected journal shows it
            // read as -1100.
            string data = Csv("日付,金額,摘要,借方,貸方,貸方税区分", year + "/05/10,3300,C社売上,売掛金,売上高,課税売上込", year + "/05/20,\"-1,100\",C社値引,売掛金,売上高,課税売上込");
            string output = 一時ファイル(".csv");

            Control panel = 表示("tsm振分仕訳フリー");
            Assert.Equal("ctlFurikaeFree", panel.GetType().Name);
            new Ui().File(data, 1).Run(() =>
            {
                Ui.Get<ComboBox>(panel, "cmbCSV関連付け名称").SelectedIndex = 1;
                Ui.Click(panel, "btnデータ読込");
            });
            new Ui().Message(DialogResult.OK).File(output).Run(() => Ui.Click(panel, "btn仕訳"));

            string[][] lines = 仕訳(output);
            Assert.Equal(2, lines.Length);
            // The debit tax field stays empty because no debit tax kind is mapped.
            Assert.Equal(new[] { "2000", "", "", year + "0510", "売掛金", "", "", "", "3300", "", "売上高", "", "", "課税売上込", "3300", "", "C社売上" }, lines[0].Take(17));
            // The negative amount swaps the accounts with their tax kinds: 売上高 with 課税売上込 is
            // debited and 売掛金, with no tax kind, credited with 1100.
            Assert.Equal(new[] { "2000", "", "", year + "0520", "売上高", "", "", "課税売上込", "1100", "", "売掛金", "", "", "", "1100", "", "C社値引" }, lines[1].Take(17));
        }

        /// <summary>
        /// 通帳入力: the rows of a bankbook sheet (.xlsx) read into the panel with the second
        /// account's mapping and written with 仕訳; returns the journal lines.
        /// </summary>
        private string[][] 通帳を仕訳にする(params string[][] rows)
        {
            Control panel = 通帳を読む(rows);
            string output = 一時ファイル(".csv");
            // The OK answer and the output path are queued before the click so the prompts 仕訳
            // shows are answered.
            new Ui().Message(DialogResult.OK).File(output).Run(() => Ui.Click(panel, "btn仕訳"));
            return 仕訳(output);
        }

        /// <summary>通帳入力 with the rows of a bankbook sheet (.xlsx) read with the second account's mapping.</summary>
        private Control 通帳を読む(params string[][] rows)
        {
            // Kind 通帳, id 2 maps the seven sheet columns in order: date, deposit, withdrawal,
            // bankbook text, account, tax kind, description.
            関連付け("通帳", "2", "入出金日", "0", "入金額", "1", "出金額", "2", "通帳摘要", "3", "勘定科目", "4", "税区分", "5", "摘要", "6");
            DtShiwakeKouza kouza = ShiwakeKouzaParser.入金口座読込();
            // The second deposit account is linked to mapping 2; it is the one cmb入金口座 selects
            // with index 1 below.
            kouza.Rows[1]["CSV入力フォーマットID"] = "2";
            ShiwakeKouzaParser.入金口座保存(kouza);
            // A header row goes before the data rows, and the mapping skips one leading row.
            string data = Xlsx(new[] { new[] { "日付", "入金", "出金", "通帳摘要", "科目", "税区分", "摘要" } }.Concat(rows).ToArray());

            Control panel = 表示("tsm通帳入力");
            Assert.Equal("ctlTsucho", panel.GetType().Name);
            new Ui().File(data, 1).Run(() =>
            {
                Ui.Get<ComboBox>(panel, "cmb入金口座").SelectedIndex = 1;
                Ui.Click(panel, "btn銀行CSV読込");
            });
            return panel;
        }

        /// <summary>
        /// 通帳入力: an amount corrected after `12a`, and a row given its amount after 仕訳 refused it
        /// for having none, let 仕訳 write both rows.
        /// </summary>
        [Fact]
        public void 通帳入力で直した金額は仕訳を妨げない()
        {
            // Row 0 carries the non-numeric amount 12a and row 1 no amount at all.
            Control panel = 通帳を読む(
                new[] { year + "/06/01", "12a", "", "ﾌﾘｺﾐ ｻﾄｳ", "売掛金", "対象外", "佐藤様入金" },
                new[] { year + "/06/05", "", "", "ﾃｽｳﾘｮｳ", "支払手数料", "課税仕入込", "振込手数料" });
            DataGridView grid = Ui.Get<DataGridView>(panel, "dgv通帳");
            // Types into a cell as a user would: make it current, open its editor, set the text
            // and commit it with EndEdit, so the grid's validation and value-change events run.
            Action<int, string, string> 打つ = (row, column, text) =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[column];
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                grid.EndEdit();
            };
            Ui refused = new Ui();
            refused.Run(() =>
            {
                Ui.Click(panel, "btn仕訳");
                打つ(0, "入金", "200");
                Ui.Click(panel, "btn仕訳");
            });
            // Both 仕訳 clicks share one Ui, so the two clicks together produced exactly one
            // message.
            Assert.Single(refused.Messages);
            string output = 一時ファイル(".csv");
            new Ui().Message(DialogResult.OK).File(output).Run(() =>
            {
                打つ(1, "出金", "500");
                Ui.Click(panel, "btn仕訳");
            });
            // Field 8 is the amount: the corrected 200 and the 500 typed later both reach the
            // journal.
            Assert.Equal(new[] { "200", "500" }, 仕訳(output).Select(l => l[8]));
        }

        /// <summary>
        /// 通帳入力: 銀行CSV読込 for an account that has no mapping of its own says so and reads no file
        /// with another mapping.
        /// </summary>
        [Fact]
        public void 通帳入力は関連付けの無い口座の銀行CSVを読まない()
        {
            // Only the account link to id 2 is saved; no 通帳 mapping with that id is created.
            DtShiwakeKouza kouza = ShiwakeKouzaParser.入金口座読込();
            kouza.Rows[1]["CSV入力フォーマットID"] = "2";
            ShiwakeKouzaParser.入金口座保存(kouza);
            Control panel = 表示("tsm通帳入力");
            Ui ui = new Ui();
            ui.Run(() =>
            {
                Ui.Get<ComboBox>(panel, "cmb入金口座").SelectedIndex = 1;
                Ui.Click(panel, "btn銀行CSV読込");
            });
            // The whole Messages list is compared, so no second message may appear.
            Assert.Equal(new[] { "選択したファイルは、関連付けしたデータ形式に沿っていないため読込むことができませんでした。" }, ui.Messages);
        }

        /// <summary>
        /// 通帳入力: a bankbook sheet (.xlsx, turned into CSV by the Excel step) is read with the
        /// account's mapping; a deposit becomes 普通預金 / the counter account, a withdrawal the reverse.
        /// </summary>
        [Fact]
        public void 通帳入力でExcelの通帳を仕訳にする()
        {
            string[][] lines = 通帳を仕訳にする(
                new[] { year + "/06/01", "20000", "", "ﾌﾘｺﾐ ｻﾄｳ", "売掛金", "対象外", "佐藤様入金" },
                new[] { year + "/06/05", "", "1100", "ﾃｽｳﾘｮｳ", "支払手数料", "課税仕入込", "振込手数料" });
            Assert.Equal(2, lines.Length);
            // Skip(3) starts at the date; a deposit debits 普通預金 with 対象外 and credits the sheet's
            // account with its tax kind, both 20000.
            Assert.Equal(new[] { year + "0601", "普通預金", "", "", "対象外", "20000", "", "売掛金", "", "", "対象外", "20000" }, lines[0].Skip(3).Take(12));
            // A withdrawal reverses this: 支払手数料 with 課税仕入込 is debited and 普通預金 with 対象外 credited,
            // both 1100.
            Assert.Equal(new[] { year + "0605", "支払手数料", "", "", "課税仕入込", "1100", "", "普通預金", "", "", "対象外", "1100" }, lines[1].Skip(3).Take(12));
        }

        /// <summary>
        /// 通帳入力 (税抜): a withdrawal dated on a tax rate's first day takes that rate for its tax amount.
        /// </summary>
        [Fact]
        public void 通帳入力は適用開始日から新しい税率を使う()
        {
            DtJigyosho jigyosho = JigyoshoParser.事業所読込();
            // With 税抜 the journal carries a separate tax amount, which the assertion reads.
            jigyosho.Rows[0]["税処理方式"] = "税抜";
            JigyoshoParser.事業所保存(jigyosho);
            DtShouhizei rates = ShouhizeiParser.消費税率読込();
            DataRow rate = rates.NewRow();
            // The new rate copies every column of the first stored rate, then changes only its
            // start date and rate.
            foreach (DataColumn c in rates.Columns) rate[c] = rates.Rows[0][c];
            rate["適用開始年月日"] = year + "/06/01";
            rate["消費税率"] = "12";
            rates.Rows.Add(rate);
            ShouhizeiParser.消費税率保存(rates);
            string[][] lines = 通帳を仕訳にする(new[] { year + "/06/01", "", "1120", "ﾃｽｳﾘｮｳ", "支払手数料", "課税仕入込", "振込手数料" });

            // 1120 including 12 % holds 1120 × 12 / 112 = 120 of tax, written in the field after
            // the amount.
            Assert.Equal(new[] { year + "0601", "支払手数料", "", "", "課税仕入込", "1120", "120" }, lines.Single().Skip(3).Take(7));
        }

        /// <summary>
        /// 通帳入力: the 入金仕訳 entry chosen in a new row's combo fills the row's account, tax and
        /// description.
        /// </summary>
        [Fact]
        public void 通帳入力で選んだ仕訳が行を埋める()
        {
            DtShiwakeNyukin nyukin = new DtShiwakeNyukin();
            // The combo lists this entry as 受取利息, and choosing it copies 受取利息, 対象外 and 預金利息 into
            // the row.
            nyukin.Rows.Add("受取利息", "受取利息", "", "対象外", "", "預金利息", "", "");
            ShiwakeNyukinParser.入金仕訳保存(nyukin);
            Control panel = 表示("tsm通帳入力");
            DataGridView grid = Ui.Get<DataGridView>(panel, "dgv通帳");
            string[] filled = null;
            new Ui().Run(() =>
            {
                // Choosing in the new row of the empty grid creates the row that becomes Rows[0].
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["入金仕訳、出金仕訳"];
                grid.BeginEdit(true);
                ComboBox combo = (ComboBox)grid.EditingControl;
                combo.SelectedIndex = combo.Items.IndexOf("受取利息");
                grid.EndEdit();
                filled = new[] { "相手勘定科目", "税区分", "摘要" }.Select(c => Convert.ToString(grid.Rows[0].Cells[c].Value)).ToArray();
            });
            Assert.Equal(new[] { "受取利息", "対象外", "預金利息" }, filled);
        }

        /// <summary>
        /// 通帳入力: an amount typed into the empty grid's new row turns on 仕訳 and ﾌｧｲﾙに保存, and a
        /// key released in the new row's amount cell is taken without an error; a row begun there and
        /// left with Escape leaves the new row current.
        /// </summary>
        [Fact]
        public void 通帳入力で新しい行に打った行を仕訳にできる()
        {
            Control panel = 表示("tsm通帳入力");
            DataGridView grid = Ui.Get<DataGridView>(panel, "dgv通帳");
            bool current = false;
            new Ui().Run(() =>
            {
                grid.Focus();
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["入金"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "x";
                // Escape while the new row is being edited cancels the begun row.
                Ui.PressKey(grid.EditingControl, Keys.Escape);
                // Captured at once, because the next step sets the current cell again.
                current = grid.CurrentCell != null && grid.CurrentCell.RowIndex == grid.NewRowIndex;
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["入金"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "10000";
                grid.EndEdit();
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["入金"];
                // OnKeyUp is protected, so reflection raises a release of Down in the grid; the
                // test fails if that call throws.
                typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Down) });
            });
            Assert.True(current);
            Assert.True(Ui.Get<Button>(panel, "btn仕訳").Enabled);
            Assert.True(Ui.Get<Button>(panel, "btnファイルに保存").Enabled);
        }

        private string 前面()
        {
            // The type name of the panel the container shows, used to follow the guides'
            // navigation.
            return Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0].GetType().Name;
        }

        /// <summary>The preparation guides lead to the settings panels they name and back.</summary>
        [Fact]
        public void 事前準備のガイダンスから設定画面に移って戻る()
        {
            Control tsucho = 表示("tsm通帳入力");
            new Ui().Run(() => Ui.Click(tsucho, "btn事前準備"));
            Control guide = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
            Assert.Equal("ctlGuidanceTsucho", guide.GetType().Name);
            new Ui().Run(() => Ui.Click(guide, "btn現預金口座登録"));
            Assert.Equal("ctlSetShiwakeKoza", 前面());
            // A settings panel's btn戻る returns to the guide that opened it.
            new Ui().Run(() => Ui.Click(Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0], "btn戻る"));
            Assert.Equal("ctlGuidanceTsucho", 前面());
            new Ui().Run(() => Ui.Click(guide, "btn部門登録"));
            Assert.Equal("ctlSetBumonYayoiRenkei", 前面());
            new Ui().Run(() => Ui.Click(Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0], "btn戻る"));
            // The guide's own btn戻る returns to the panel it was opened from.
            new Ui().Run(() => Ui.Click(guide, "btn戻る"));
            Assert.Equal("ctlTsucho", 前面());

            // The same main screen is reused, so the second guide is reached from an already-used
            // container.
            Control furikae = 表示("tsm振替仕訳定型");
            new Ui().Run(() => Ui.Click(furikae, "btn事前準備"));
            Control furikaeGuide = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
            Assert.Equal("ctlGuidanceFurikae", furikaeGuide.GetType().Name);
            new Ui().Run(() => Ui.Click(furikaeGuide, "btn振替仕訳定型振替先登録"));
            Assert.Equal("ctlSetShiwakeFurikaesaki", 前面());
            new Ui().Run(() => Ui.Click(Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0], "btn戻る"));
            Assert.Equal("ctlGuidanceFurikae", 前面());
        }

        /// <summary>
        /// データ関連付け for a transfer source: the columns of a sample file are named in
        /// FormSetCsvSettings, and the mapping is kept and linked to the source.
        /// </summary>
        [Fact]
        public void データ関連付けで列を指定すると振替元に関連付く()
        {
            string sample = Csv("日付,金額,摘要", year + "/04/01,11000,A社売上");
            Control panel = 表示("tsm振替仕訳定型");
            new Ui()
                .On<formSetCsvSettings.FormSetCsvSettings>(f =>
                {
                    Ui.Click(f, "btnCSV参照");
                    DataTable columns = (DataTable)Ui.Get<DataGridView>(f, "dgvCSV関連付け").DataSource;
                    // The three rows of the column table, one per sample column, are named in
                    // column order.
                    columns.Rows[0]["項目"] = "計上日";
                    columns.Rows[1]["項目"] = "金額";
                    columns.Rows[2]["項目"] = "摘要";
                    Ui.Click(f, "btn登録");
                    Ui.Click(f, "btn閉じる");
                })
                .File(sample, 2)
                .Run(() =>
                {
                    Ui.Get<ComboBox>(panel, "cmb振替元").SelectedIndex = 1;
                    Ui.Click(panel, "btnCSV関連付け");
                });
            DataRow mapping = CsvSettingsParser.CSV関連付け読み込み().Rows.Cast<DataRow>().Single(r => r["CSV入力フォーマット種別"].ToString() == "振替");
            // Each item's column index is stored as text: 0, 1 and 2.
            Assert.Equal(new[] { "0", "1", "2" }, new[] { mapping["入出金日"], mapping["入金額"], mapping["摘要"] });
            // The transfer source chosen at index 1 is linked to the new mapping's id.
            Assert.Equal(mapping["CSV入力フォーマットID"], ShiwakeFurikaeParser.振替仕訳読込().Rows[0]["CSV入力フォーマットID"]);
        }
    }
}
