/*
 * Builds journal entries from either actual payment records or predicted company sales, shows them
 * in the grid and saves them as a journal CSV. The host first stores lookup tables through the set
 * methods. A search, from the button or 画面最新化処理, clears dt仕訳ＣＳＶ, reloads tax rates and filters
 * source rows by the selected month. Each kept row goes to one of four row builders, chosen by
 * kind and by the sign of the amount. The builders map settings to accounts, sub-accounts,
 * department, 弥生税区分 and, under 税抜 processing, the tax included in the amount. Export copies the
 * grid table into dt仕訳ＣＳＶ保存用, reformats dates and tax amounts, and passes it to ShiwakeCsvParser.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace ctlExpShiwake
{
    public partial class ctlExpShiwake : UserControl
    {
        // 定数定義
        private const string CONST_税区分_対象外 = "対象外";    // 税区分：対象外
        private const string CONST_補助_補助科目使用 = "0";    // 補助コードの使用状況：補助科目使用
        private const string CONST_補助_ユニーク使用 = "1";    // 補助コードの使用状況：ユニーク使用
        /// <summary>
        /// The 実績 and 予定 values are stored in the VALUE column by 仕訳コンボボックス作成, and
        /// cmb仕訳別.SelectedValue is compared against them to choose which search runs.
        /// </summary>
        private const string CONST_仕訳_実績 = "0";            // 仕訳の別:入金仕訳
        private const string CONST_仕訳_予定 = "1";            // 仕訳の別:入金予定(売上)
        /// <summary>
        /// CONST_業態_会社 is the only 業態区分 that lets a predicted row through the search filter, and
        /// CONST_業態_会員 is the last-resort result of set業態区分.
        /// </summary>
        private const string CONST_業態_会員 = "0";            // 業態区分:会員
        private const string CONST_業態_会社 = "1";            // 業態区分:会社
        private const string CONST_業態_販売 = "2";            // 業態区分:販売

        // 各種設定データ
        private DtJigyosho dt事業所;
        /// <summary>
        /// This field is replaced by ShouhizeiParser.消費税率読込 in Initialize and at the start of every
        /// search, so a table given through setDtShouhizei is overwritten before get消費税率 reads it.
        /// </summary>
        private DtShouhizei dt消費税率;
        private DtKokyaku dt顧客;
        private DtBumon dt部門;
        /// <summary>
        /// Settings rows keyed by 業態区分 (勘定科目, 税区分, 補助科目区分, 補助科目, 摘要). The actual-payment builders,
        /// set業態区分 and set摘要 read them.
        /// </summary>
        private DtShiwakeNyukinshori dt入金処理;
        private DtyayoiVersion dt弥生会計バージョン;
        /// <summary>
        /// Maps each pair of 弥生会計バージョン and 税区分 to a 弥生税区分, and also supplies the items of the
        /// version combo.
        /// </summary>
        private DtZei dt税区分;
        /// <summary>
        /// Only its first row is read, and it supplies both sides' accounts, sub-accounts and tax
        /// categories for every predicted-sales entry.
        /// </summary>
        private DtShiwakeUriagekeijou dt売上計上;

        // 仕訳保存用DataTable
        private DtShiwakeCsv dt仕訳ＣＳＶ = new DtShiwakeCsv();
        private DtKokyaku dt顧客検索結果 = new DtKokyaku();
        /// <summary>
        /// Rebuilt from dt仕訳ＣＳＶ on every export. The grid stays bound to dt仕訳ＣＳＶ, so reformatting
        /// values for the file does not change what is shown.
        /// </summary>
        private DtShiwakeCsv dt仕訳ＣＳＶ保存用  = new DtShiwakeCsv();

        public ctlExpShiwake()
        {
            InitializeComponent();
        }

        // 仕訳エクスポート画面 表示/非表示 切替時
        public void Initialize()
        {
            // Rebuilding both combos resets the month to the current one and the kind to its first
            // entry, 入金仕訳.
            対象月コンボボックス作成(this.cmb対象月);
            仕訳コンボボックス作成(this.cmb仕訳別);
            // Clearing the bound table empties the grid, which is why the export button is
            // disabled below until a search finds rows.
            dt仕訳ＣＳＶ.Clear();
            弥生会計バージョンコンボボックス作成();
            // Rates are loaded here as well because get消費税率 iterates dt消費税率 directly.
            消費税率取得();
            btnエクスポート.Enabled = false;
        }

        // Fromロード時
        private void ctlExpShiwake_Load(object sender, EventArgs e)
        {
            対象月コンボボックス作成(this.cmb対象月);
            仕訳コンボボックス作成(this.cmb仕訳別);
            // Binding happens once here. Later searches only clear and refill dt仕訳ＣＳＶ, and the
            // grid follows through the binding.
            dgv仕訳エクスポート.DataSource = dt仕訳ＣＳＶ;
            // InitView runs after DataSource is set, so keep this order if the setup changes.
            this.dgv仕訳エクスポート.InitView();
            弥生会計バージョンコンボボックス作成();
            btnエクスポート.Enabled = false;
        }

        // 仕訳エクスポート画面表示時の処理
        public void 画面最新化処理()
        {
            // The version combo is refilled first so the tax lookups in the builders see a
            // selected version taken from the current dt弥生会計バージョン and dt税区分.
            弥生会計バージョンコンボボックス作成();
            // SelectedValue is the VALUE string from 仕訳コンボボックス作成. If it matches neither constant,
            // no search runs and dt仕訳ＣＳＶ keeps its previous rows.
            if (cmb仕訳別.SelectedValue.Equals(CONST_仕訳_実績))
            {
                入金仕訳検索実行();
            }
            else if (cmb仕訳別.SelectedValue.Equals(CONST_仕訳_予定))
            {
                入金予定仕訳検索実行();
            }

            // AllowUserToAddRows is false in the designer, so there is no placeholder new row and
            // a count of zero means no journal rows.
            if (dgv仕訳エクスポート.Rows.Count > 0)
            {
                btnエクスポート.Enabled = true;
            }
            else
            {
                btnエクスポート.Enabled = false;
            }
        }

        // 検索ボタンクリック時
        private void ctl検索_Click(object sender, EventArgs e)
        {
            // Same dispatch as 画面最新化処理, but the version combo is not refreshed, so the search uses
            // whatever version was selected last.
            if (this.cmb仕訳別.SelectedValue.Equals(CONST_仕訳_実績))
            {
                入金仕訳検索実行();
            }
            else if (this.cmb仕訳別.SelectedValue.Equals(CONST_仕訳_予定))
            {
                入金予定仕訳検索実行();
            }

            if (dgv仕訳エクスポート.Rows.Count > 0)
            {
                btnエクスポート.Enabled = true;
            }
            else
            {
                btnエクスポート.Enabled = false;
            }
        }

        // エクスポートボタンクリック時
        private void btnエクスポート_Click(object sender, EventArgs e)
        {
           DialogResult rt = MessageBox.Show("仕訳情報を出力しますか？",
                                              "エクスポート処理",
                                              MessageBoxButtons.OKCancel,
                                              MessageBoxIcon.Question);

           if (rt.Equals(DialogResult.OK))
           {
               // The file copy is rebuilt from the current grid rows on each export, so it
               // reflects the last search.
               仕訳用保存データ作成();
               try
               {
                   // Only IOException is turned into a message. Any other exception from saving
                   // propagates to the caller.
                   ShiwakeCsvParser.仕訳保存(dt仕訳ＣＳＶ保存用);
               }
               catch (IOException)
               {
                   MessageBox.Show("仕訳のエクスポート処理が失敗しました。");
               }
           }
        }

        /// <summary>
        /// DataTableのセッター(事業所)
        /// </summary>
        /// <param name="dt">事業所設定データテーブル</param>
        public void setDtJigyosho(DtJigyosho dt)
        {
            // The set methods only store references and must run before a search. Each builder
            // reads Rows[0] of dt事業所 directly, so that table must hold at least one row by then.
            this.dt事業所 = dt;
        }

        /// <summary>
        /// DataTableのセッター(消費税率)
        /// </summary>
        /// <param name="dt">消費税率データテーブル</param>
        public void setDtShouhizei(DtShouhizei dt)
        {
            // A table stored here is replaced by ShouhizeiParser at the next Initialize or search.
            this.dt消費税率 = dt;
        }

        /// <summary>
        /// DataTableのセッター(顧客アクセス)
        /// </summary>
        /// <param name="dt">顧客アクセスデータテーブル</param>
        public void setDtKokyaku(DtKokyaku dt)
        {
            this.dt顧客 = dt;
        }

        /// <summary>
        /// DataTableのセッター(部門設定)
        /// </summary>
        /// <param name="dt">部門設定データテーブル</param>
        public void setDtBumon(DtBumon dt)
        {
            this.dt部門 = dt;
        }

        /// <summary>
        /// DataTableのセッター(弥生会計バージョン設定)
        /// </summary>
        /// <param name="dt">弥生会計バージョン設定データテーブル</param>
        public void setDtyayoiVersion(DtyayoiVersion dt)
        {
            this.dt弥生会計バージョン = dt;
        }

        /// <summary>
        /// DataTableのセッター(入金処理設定)
        /// </summary>
        /// <param name="dt">入金処理設定データテーブル</param>
        public void setDtNyukinShori(DtShiwakeNyukinshori dt)
        {
            this.dt入金処理 = dt;
        }

        /// <summary>
        /// DataTableのセッター(税区分)
        /// </summary>
        /// <param name="dt">税区分データテーブル</param>
        public void setDtZei(DtZei dt)
        {
            this.dt税区分 = dt;
        }

        /// <summary>
        /// DataTableのセッター(売上計上)
        /// </summary>
        /// <param name="dt">売上計上データテーブル</param>
        public void setDtShiwakeUriagekeijou(DtShiwakeUriagekeijou dt)
        {
            this.dt売上計上 = dt;
        }

        /// <summary>
        /// 入金仕訳検索実施
        /// </summary>
        private void 入金仕訳検索実行()
        {
            // SelectedItem is one of the strings "1" to "12" from 対象月コンボボックス作成, and it is
            // converted to the month number.
            int intTukiWk1 = Convert.ToInt32(cmb対象月.SelectedItem);
            int intTukiWk2 = 0;
            int intKin = 0;

            // Dataを取得
            DtNyukinJisseki dt実績 = new DtNyukinJisseki(dt顧客);
            // The predicted table is loaded here only for the fallback lookup by ユニーク名称 in
            // set業態区分.
            DtNyukinYotei dt予定 = new DtNyukinYotei(dt顧客);

            // DataSetの初期化
            dt仕訳ＣＳＶ.Rows.Clear();

            // プロパティに格納されている各種データを保存する
            this.消費税率取得();

            // データなしのとき
            if (dt実績 == null)
            {
                return;
            }

            // データありのとき
            for (int i = 0; i < dt実績.Rows.Count; i++)
            {
                // A row is used only if name, 処理年月, payment date and amount are non-blank and 処理年月
                // is exactly six characters, so Substring(4, 2) below stays inside the string.
                if (!dt実績.Rows[i]["ユニーク名称"].ToString().Trim().Equals("") &&
                    !dt実績.Rows[i]["処理年月"].ToString().Trim().Equals("") &&
                    !dt実績.Rows[i]["入金年月日"].ToString().Trim().Equals("") &&
                    !dt実績.Rows[i]["入金額"].ToString().Trim().Equals("") &&
                    dt実績.Rows[i]["処理年月"].ToString().Length == 6)
                {
                    // The last two characters of 処理年月 give the month, so a value ending in 03
                    // becomes 3 and matches item "3". The year is not compared, so the same month
                    // of any year matches.
                    intTukiWk2 = Convert.ToInt32(dt実績.Rows[i]["処理年月"].ToString().Substring(4, 2));
                    if (intTukiWk1 == intTukiWk2)
                    {
                        // PadLeft(1, '0') turns only an empty string into "0". After the blank
                        // check above it leaves values unchanged, so "-5000" stays "-5000".
                        intKin = Convert.ToInt32(dt実績.Rows[i]["入金額"].ToString().PadLeft(1, '0'));

                        //入金業態区分が未指定
                        if (String.IsNullOrEmpty(dt実績.Rows[i]["入金業態区分"].ToString()))
                        {
                            // The derived 業態区分 is written into the row so that the 摘要 fallback
                            // below and the builders' dt入金処理 lookup read it.
                            dt実績.Rows[i]["入金業態区分"] = this.set業態区分(dt実績.Rows[i], dt予定);
                        }

                        //入金仕訳摘要が未指定
                        if (String.IsNullOrEmpty(dt実績.Rows[i]["入金仕訳摘要"].ToString()))
                        {
                            // This runs after 業態区分 is filled because set摘要 looks up the 摘要
                            // configured for that 業態区分. An unmatched 業態区分 leaves the 摘要 empty.
                            dt実績.Rows[i]["入金仕訳摘要"] = this.set摘要(dt実績.Rows[i]["入金業態区分"].ToString());
                        }

                        // A positive amount gives a normal entry, and zero or a negative amount
                        // gives the reversed entry. The reversed builder uses the absolute value,
                        // so -5000 becomes a 5000 entry with debit and credit swapped.
                        if (intKin > 0)
                        {
                            // 通常時データ格納
                            dt仕訳ＣＳＶ.Rows.Add(入金通常仕訳ＣＳＶデータ作成(dt実績.Rows[i]));
                        }
                        else
                        {
                            // 逆仕訳時データ格納
                            dt仕訳ＣＳＶ.Rows.Add(入金逆仕訳ＣＳＶデータ作成(dt実績.Rows[i]));
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 入金予定仕訳検索実施
        /// </summary>
        private void 入金予定仕訳検索実行()
        {
            // The month comes from the same combo, but predicted rows are matched on their sales
            // date rather than on 処理年月.
            int intTukiWk1 = Convert.ToInt32(cmb対象月.SelectedItem);
            int intTukiWk2 = 0;
            int intKin = 0;

            // Dataを取得
            DtNyukinYotei dt予定 = new DtNyukinYotei(dt顧客);

            // DataSetの初期化
            dt仕訳ＣＳＶ.Rows.Clear();

            this.消費税率取得();

            // データなしのとき
            if (dt予定 == null)
            {
                return;
            }

            // データありのとき
            for (int i = 0; i < dt予定.Rows.Count; i++)
            {
                // Besides the non-blank checks, only rows whose 入金予定業態区分 is CONST_業態_会社 are kept.
                // 処理年月 must still be six characters even though the month is taken from the sales
                // date.
                if (!dt予定.Rows[i]["ユニーク名称"].ToString().Trim().Equals("") &&
                    !dt予定.Rows[i]["処理年月"].ToString().Trim().Equals("") &&
                    !dt予定.Rows[i]["入金予定業態区分"].ToString().Trim().Equals("") &&
                    !dt予定.Rows[i]["入金予定年月日"].ToString().Trim().Equals("") &&
                    !dt予定.Rows[i]["入金予定金額"].ToString().Trim().Equals("") &&
                    !dt予定.Rows[i]["入金予定売上年月日"].ToString().Trim().Equals("") &&
                    dt予定.Rows[i]["入金予定業態区分"].ToString().Trim().Equals(CONST_業態_会社) &&
                    dt予定.Rows[i]["処理年月"].ToString().Length == 6)
                {
                    // The month is read from characters 4–5 of 入金予定売上年月日, so a yyyyMMdd value with
                    // MM of 11 matches month 11. Its length is not checked here, so it must have
                    // at least six characters.
                    intTukiWk2 = Convert.ToInt32(dt予定.Rows[i]["入金予定売上年月日"].ToString().Substring(4, 2));
                    if (intTukiWk1 == intTukiWk2)
                    {
                        intKin = Convert.ToInt32(dt予定.Rows[i]["入金予定金額"].ToString().PadLeft(1, '0'));
                        // Same sign rule as for actual payments: zero or negative amounts go to
                        // the reversed builder.
                        if (intKin > 0)
                        {
                            // 通常時データ格納
                            dt仕訳ＣＳＶ.Rows.Add(入金予定通常仕訳ＣＳＶデータ作成(dt予定.Rows[i]));
                        }
                        else
                        {
                            // 逆仕訳時データ格納
                            dt仕訳ＣＳＶ.Rows.Add(入金予定逆仕訳ＣＳＶデータ作成(dt予定.Rows[i]));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 対象月ComboBoxの作成
        /// </summary>
        private void 対象月コンボボックス作成(ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.Add("1");
            cmb.Items.Add("2");
            cmb.Items.Add("3");
            cmb.Items.Add("4");
            cmb.Items.Add("5");
            cmb.Items.Add("6");
            cmb.Items.Add("7");
            cmb.Items.Add("8");
            cmb.Items.Add("9");
            cmb.Items.Add("10");
            cmb.Items.Add("11");
            cmb.Items.Add("12");
            // Selects the current month. In March, "MM" gives "03", which parses to 3, giving
            // index 2 and item "3".
            cmb.SelectedIndex = int.Parse(DateTime.Today.ToString("MM")) - 1;
            // DropDownList prevents free text, so SelectedItem is one of the twelve month strings,
            // which Convert.ToInt32 in the searches relies on.
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 仕訳ComboBoxの作成
        /// </summary>
        private void 仕訳コンボボックス作成(ComboBox cmb)
        {
            //DataTableの生成
            DataTable dt = new DataTable();
            // VALUE holds the constant the searches compare against, and NAME is the label shown
            // in the combo.
            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("NAME", typeof(string));

            //1行目
            DataRow dr = dt.NewRow();
            dr["VALUE"] = CONST_仕訳_実績;
            dr["NAME"] = "入金仕訳";
            dt.Rows.Add(dr);

            //2行目
            dr = dt.NewRow();
            dr["VALUE"] = CONST_仕訳_予定;
            dr["NAME"] = "入金予定(売上)";
            dt.Rows.Add(dr);

            //ComboBoxへのセット
            cmb.DataSource = dt;
            // With ValueMember set to VALUE, SelectedValue returns the constant string rather than
            // the DataRowView.
            cmb.DisplayMember = "NAME";
            cmb.ValueMember = "VALUE";
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 消費税率取得
        /// </summary>
        private void 消費税率取得()
        {
            // dt消費税率 is loaded fresh each time, so rate changes are picked up on the next search.
            dt消費税率 = ShouhizeiParser.消費税率読込();
        }

        /// <summary>
        /// 入金通常仕訳ＣＳＶ作成
        /// </summary>
        private DataRow 入金通常仕訳ＣＳＶデータ作成(DataRow dr実績)
        {
            //ＣＳＶデータ作成
            DataRow drow = dt仕訳ＣＳＶ.NewRow();

            //＜１＞仕訳画面より
            //必要情報取得
            string str補助科目          = "EMPTY";
            // Every lookup result starts as "EMPTY". If no settings row matches, that text is what
            // ends up in the entry.
            string str仕訳勘定科目       = "EMPTY";
            string str入金税区分         = "EMPTY";
            string str補助科目区分       = "EMPTY";
            string str弥生入金税区分      = "EMPTY";
            string str弥生売上税区分      = "EMPTY";
            string str年月日             = "EMPTY";

            // 仕訳
            if (dt入金処理 != null)
            {
                // All settings rows are scanned without a break, so if several share the row's
                // 入金業態区分, the last one wins.
                for (int intCnt = 0; intCnt < dt入金処理.Rows.Count; intCnt++)
                {
                    if (dt入金処理.Rows[intCnt]["業態区分"].ToString().Equals(dr実績["入金業態区分"].ToString()))
                    {
                        str仕訳勘定科目 = dt入金処理.Rows[intCnt]["勘定科目"].ToString();
                        str入金税区分 = dt入金処理.Rows[intCnt]["税区分"].ToString();
                        str補助科目区分 = dt入金処理.Rows[intCnt]["補助科目区分"].ToString();
                        str補助科目 = dt入金処理.Rows[intCnt]["補助科目"].ToString();
                    }
                }
            }
            
            // 弥生売上税区分
            if (dt税区分 != null)
            {
                // The debit tax category is the 弥生税区分 mapped to 対象外 for the selected version, and
                // the last match wins. This lookup needs a selected item in cmb弥生会計バージョン.
                for (int intCnt = 0; intCnt < dt税区分.Rows.Count; intCnt++)
                {
                    if (dt税区分.Rows[intCnt]["弥生会計バージョン"].ToString().Trim().Equals(cmb弥生会計バージョン.SelectedItem.ToString()) &&
                        dt税区分.Rows[intCnt]["税区分"].ToString().Trim().Equals(CONST_税区分_対象外))
                    {
                        //借方(入金口座科目)
                        str弥生売上税区分 = dt税区分.Rows[intCnt]["弥生税区分"].ToString();
                    }
                }
            }
            
            // 弥生入金税区分
            if (dt税区分 != null)
            {
                // The credit tax category is the 弥生税区分 mapped to the 税区分 configured for this 業態区分
                // under the selected version.
                for (int intCnt = 0; intCnt < dt税区分.Rows.Count; intCnt++)
                {
                    if (dt税区分.Rows[intCnt]["弥生会計バージョン"].ToString().Trim().Equals(cmb弥生会計バージョン.SelectedItem.ToString()) &&
                        dt税区分.Rows[intCnt]["税区分"].ToString().Trim().Equals(str入金税区分))
                    {
                        str弥生入金税区分 = dt税区分.Rows[intCnt]["弥生税区分"].ToString();
                    }
                }
            }

            //＜２＞整形
            //年月日付加
            drow["識別フラグ"] = "2000";
            drow["伝票Ｎｏ"] = "";
            drow["決算"] = "";
            str年月日 = dr実績["入金年月日"].ToString();
            // 入金年月日 is expected as yyyyMMdd with at least eight characters. It is rewritten as
            // yyyy/MM/dd, the form the ParseExact calls for the tax rate read back below.
            drow["取引日付"] = str年月日.Substring(0, 4) + "/" + str年月日.Substring(4, 2) + "/" + str年月日.Substring(6, 2);

            //借方情報
            drow["借方勘定科目"] = dr実績["入金口座勘定科目"].ToString();
            // The debit side uses the receiving account and sub-account recorded on the payment
            // row itself, not the settings.
            drow["借方補助科目"] = dr実績["入金口座補助科目"].ToString();

            //入金部門は、単一部門で連携する
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                // Only the first department row's 名称 is used, on both sides of every entry.
                drow["借方部門"] = dt部門.Rows[0]["名称"].ToString();
            }
            else
            {
                //部門情報が１件もないときは、空白
                drow["借方部門"] = "";
            }
            
            drow["借方税区分"] = str弥生売上税区分;
            // For the normal builder the amount is positive, because the caller sends only amounts
            // above zero here.
            drow["借方金額"] = Convert.ToInt32(dr実績["入金額"].ToString().PadLeft(1, '0'));
            //通常仕訳の場合：借方が現金、貸方が顧客データから取得した科目
            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
            {
                // A tax amount is set only under 税抜 processing and only when the mapped category
                // starts with 課. Otherwise the column gets an empty string.
                if (drow["借方税区分"].ToString().StartsWith("課"))
                {
                    // The tax included in the amount is floor(amount × rate / (100 + rate)), using
                    // the rate for the entry's own date. At rate 10, 11000 gives 1000, and 1000
                    // gives floor(90.9) = 90.
                    drow["借方税金額"] = Math.Floor((double)(Convert.ToInt32(drow["借方金額"]) * get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)) / (100 + get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)))));
                }
                else
                {
                    drow["借方税金額"] = "";
                }
            }
            else
            {
                drow["借方税金額"] = "";
            }

            //貸方情報
            drow["貸方勘定科目"] = str仕訳勘定科目;
            // 補助科目区分 "0" uses the configured sub-account and "1" uses the customer's ユニーク名称.
            // Anything else, including an unmatched "EMPTY", leaves the sub-account blank.
            if (str補助科目区分.Trim().Equals(CONST_補助_補助科目使用))
            {
                drow["貸方補助科目"] = str補助科目;
            }
            else if (str補助科目区分.Trim().Equals(CONST_補助_ユニーク使用))
            {
                drow["貸方補助科目"] = dr実績["ユニーク名称"].ToString();
            }
            else
            {
                drow["貸方補助科目"] = "";
            }
            //入金部門は、単一部門で連携する
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                drow["貸方部門"] = dt部門.Rows[0]["名称"].ToString();
            }
            else
            {
                //部門情報が１件もないときは、空白
                drow["貸方部門"] = "";
            }
            // The credit side carries the configured category mapped for the selected version. Its
            // tax amount follows the same 税抜 and 課 rule as the debit.
            drow["貸方税区分"] = str弥生入金税区分;
            drow["貸方金額"] = Convert.ToInt32(dr実績["入金額"].ToString().PadLeft(1, '0'));
            //通常仕訳の場合：借方が現金、貸方が顧客データから取得した科目
            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
            {
                if (drow["貸方税区分"].ToString().StartsWith("課"))
                {
                    drow["貸方税金額"] = Math.Floor((double)(Convert.ToInt32(drow["貸方金額"]) * get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)) / (100 + get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)))));
                }
                else
                {
                    drow["貸方税金額"] = "";
                }
            }
            else
            {
                drow["貸方税金額"] = "";
            }

            //摘要
            drow["摘要"] = dr実績["入金仕訳摘要"].ToString();
            drow["番号"] = "";
            drow["期日"] = "";
            drow["タイプ"] = "0";
            drow["生成元"] = "";
            drow["仕訳メモ"] = "";
            drow["付箋１"] = "";
            drow["付箋２"] = "";
            drow["調整"] = "";
            // The row is created from dt仕訳ＣＳＶ's schema but not added here; the caller adds it.
            return drow;
        }

        /// <summary>
        /// 入金逆仕訳ＣＳＶ作成
        /// </summary>
        private DataRow 入金逆仕訳ＣＳＶデータ作成(DataRow dr実績)
        {
            //ＣＳＶデータ作成
            DataRow drow = dt仕訳ＣＳＶ.NewRow();

            //＜１＞仕訳画面より
            //必要情報取得
            string str補助科目 = "EMPTY";
            string str仕訳勘定科目 = "EMPTY";
            string str入金税区分 = "EMPTY";
            string str補助科目区分 = "EMPTY";
            string str弥生入金税区分 = "EMPTY";
            string str弥生売上税区分 = "EMPTY";
            string str年月日 = "EMPTY";

            // 仕訳
            if (dt入金処理 != null)
            {
                for (int intCnt = 0; intCnt < dt入金処理.Rows.Count; intCnt++)
                {
                    // Same settings lookup as the normal builder. Only where the results are
                    // placed on debit and credit differs.
                    if (dt入金処理.Rows[intCnt]["業態区分"].ToString().Equals(dr実績["入金業態区分"].ToString()))
                    {
                        str仕訳勘定科目 = dt入金処理.Rows[intCnt]["勘定科目"].ToString();
                        str入金税区分 = dt入金処理.Rows[intCnt]["税区分"].ToString();
                        str補助科目区分 = dt入金処理.Rows[intCnt]["補助科目区分"].ToString();
                        str補助科目 = dt入金処理.Rows[intCnt]["補助科目"].ToString();
                    }
                }
            }

            // 弥生売上税区分
            if (dt税区分 != null)
            {
                // In the reversed entry, the mapping of the configured 税区分 goes to the debit (held
                // in str弥生売上税区分) and the 対象外 mapping goes to the credit, mirroring the normal
                // entry.
                for (int intCnt = 0; intCnt < dt税区分.Rows.Count; intCnt++)
                {
                    if (dt税区分.Rows[intCnt]["弥生会計バージョン"].ToString().Trim().Equals(cmb弥生会計バージョン.SelectedItem.ToString()) &&
                        dt税区分.Rows[intCnt]["税区分"].ToString().Trim().Equals(str入金税区分))
                    {
                        str弥生売上税区分 = dt税区分.Rows[intCnt]["弥生税区分"].ToString();
                    }
                }
            }

            // 弥生入金税区分
            if (dt税区分 != null)
            {
                for (int intCnt = 0; intCnt < dt税区分.Rows.Count; intCnt++)
                {
                    if (dt税区分.Rows[intCnt]["弥生会計バージョン"].ToString().Trim().Equals(cmb弥生会計バージョン.SelectedItem.ToString()) &&
                        dt税区分.Rows[intCnt]["税区分"].ToString().Trim().Equals(CONST_税区分_対象外))
                    {
                        str弥生入金税区分 = dt税区分.Rows[intCnt]["弥生税区分"].ToString();
                    }
                }
            }

            //＜２＞整形
            //年月日付加
            drow["識別フラグ"] = "2000";
            drow["伝票Ｎｏ"] = "";
            drow["決算"] = "";
            str年月日 = dr実績["入金年月日"].ToString();
            drow["取引日付"] = str年月日.Substring(0, 4) + "/" + str年月日.Substring(4, 2) + "/" + str年月日.Substring(6, 2);

            //借方情報
            drow["借方勘定科目"] = str仕訳勘定科目;
            
            //補助科目
            if (str補助科目区分.Trim().Equals(CONST_補助_補助科目使用))
            {
                drow["借方補助科目"] = str補助科目;
            }
            else if (str補助科目区分.Trim().Equals(CONST_補助_ユニーク使用))
            {
                drow["借方補助科目"] = dr実績["ユニーク名称"].ToString();
            }
            else
            {
                drow["借方補助科目"] = "";
            }
            //入金部門は、単一部門で連携する
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                drow["借方部門"] = dt部門.Rows[0]["名称"].ToString();
            }
            else
            {
                //部門情報が１件もないときは、空白
                drow["借方部門"] = "";
            }
            drow["借方税区分"] = str弥生売上税区分;
            // Math.Abs makes the reversed amount positive. An 入金額 of -3000 yields 3000 on both
            // sides, so the direction is shown only by the swapped accounts.
            drow["借方金額"] = Math.Abs(Convert.ToInt32(dr実績["入金額"].ToString().PadLeft(1, '0')));
            //通常仕訳の場合：借方が現金、貸方が顧客データから取得した科目
            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
            {
                if (drow["借方税区分"].ToString().StartsWith("課"))
                {
                    drow["借方税金額"] = Math.Floor((double)(Convert.ToInt32(drow["借方金額"]) * get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)) / (100 + get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)))));
                }
                else
                {
                    drow["借方税金額"] = "";
                }
            }
            else
            {
                drow["借方税金額"] = "";
            }

            //貸方情報
            drow["貸方勘定科目"] = dr実績["入金口座勘定科目"].ToString();
            // In a reversal, the payment's own receiving account moves to the credit side.
            drow["貸方補助科目"] = dr実績["入金口座補助科目"].ToString();
            //入金部門は、単一部門で連携する
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                drow["貸方部門"] = dt部門.Rows[0]["名称"].ToString();
            }
            else
            {
                //部門情報が１件もないときは、空白
                drow["貸方部門"] = "";
            }
            drow["貸方税区分"] = str弥生入金税区分;
            drow["貸方金額"] = Math.Abs(Convert.ToInt32(dr実績["入金額"].ToString().PadLeft(1, '0')));
            //通常仕訳の場合：借方が現金、貸方が顧客データから取得した科目
            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
            {
                if (drow["貸方税区分"].ToString().StartsWith("課"))
                {
                    drow["貸方税金額"] = Math.Floor((double)(Convert.ToInt32(drow["貸方金額"]) * get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)) / (100 + get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)))));
                }
                else
                {
                    drow["貸方税金額"] = "";
                }
            }
            else
            {
                drow["貸方税金額"] = "";
            }

            //摘要
            drow["摘要"] = dr実績["入金仕訳摘要"].ToString();
            drow["番号"] = "";
            drow["期日"] = "";
            drow["タイプ"] = "0";
            drow["生成元"] = "";
            drow["仕訳メモ"] = "";
            drow["付箋１"] = "";
            drow["付箋２"] = "";
            drow["調整"] = "";
            return drow;
        }

        /// <summary>
        /// 入金予定通常仕訳ＣＳＶ作成
        /// </summary>
        private DataRow 入金予定通常仕訳ＣＳＶデータ作成(DataRow dr予定)
        {
            //ＣＳＶデータ作成
            DataRow drow = dt仕訳ＣＳＶ.NewRow();

            //＜１＞仕訳画面より
            //必要情報取得
            string str弥生貸方税区分 = "EMPTY";
            // There is no per-row settings lookup here: every predicted row takes its accounts
            // from the first dt売上計上 row.
            string str弥生借方税区分 = "EMPTY";
            string str借方勘定科目 = "EMPTY";
            string str借方補助科目 = "EMPTY";
            string str借方補助科目区分 = "EMPTY";
            string str借方売上税区分 = "EMPTY";
            string str貸方勘定科目 = "EMPTY";
            string str貸方補助科目 = "EMPTY";
            string str貸方補助科目区分 = "EMPTY";
            string str貸方予定税区分 = "EMPTY";
            string str仕訳摘要 = "EMPTY";
            string str年月日             = "EMPTY";

            // 仕訳
            if (dt売上計上 != null && dt売上計上.Rows.Count > 0)
            {
                // If dt売上計上 is null or empty, all these values stay "EMPTY" and reach the entry
                // unchanged. A 補助科目区分 of "EMPTY" gives a blank sub-account.
                str借方勘定科目 = dt売上計上.Rows[0]["借方勘定科目"].ToString();
                str借方補助科目 = dt売上計上.Rows[0]["借方補助科目"].ToString();
                str借方補助科目区分 = dt売上計上.Rows[0]["借方補助科目区分"].ToString();
                str借方売上税区分 = dt売上計上.Rows[0]["借方税区分"].ToString();
                str貸方勘定科目 = dt売上計上.Rows[0]["貸方勘定科目"].ToString();
                str貸方補助科目 = dt売上計上.Rows[0]["貸方補助科目"].ToString();
                str貸方補助科目区分 = dt売上計上.Rows[0]["貸方補助科目区分"].ToString();
                str貸方予定税区分 = dt売上計上.Rows[0]["貸方税区分"].ToString();
                str仕訳摘要 = dt売上計上.Rows[0]["摘要"].ToString();
            }

            // 弥生売上税区分
            if (dt税区分 != null)
            {
                for (int intCnt = 0; intCnt < dt税区分.Rows.Count; intCnt++)
                {
                    // The debit tax category is mapped from the configured 借方税区分 and the credit
                    // one from 貸方税区分. Both use the selected version, and the last match wins.
                    if (dt税区分.Rows[intCnt]["弥生会計バージョン"].ToString().Trim().Equals(cmb弥生会計バージョン.SelectedItem.ToString()) &&
                        dt税区分.Rows[intCnt]["税区分"].ToString().Trim().Equals(str借方売上税区分))
                    {
                        str弥生借方税区分 = dt税区分.Rows[intCnt]["弥生税区分"].ToString();
                    }
                }
            }

            // 弥生入金税区分
            if (dt税区分 != null)
            {
                for (int intCnt = 0; intCnt < dt税区分.Rows.Count; intCnt++)
                {
                    if (dt税区分.Rows[intCnt]["弥生会計バージョン"].ToString().Trim().Equals(cmb弥生会計バージョン.SelectedItem.ToString()) &&
                        dt税区分.Rows[intCnt]["税区分"].ToString().Trim().Equals(str貸方予定税区分))
                    {
                        str弥生貸方税区分 = dt税区分.Rows[intCnt]["弥生税区分"].ToString();
                    }
                }
            }

            //＜２＞整形
            //年月日付加
            drow["識別フラグ"] = "2000";
            drow["伝票Ｎｏ"] = "";
            drow["決算"] = "";
            // PadLeft(8, '0') ensures eight characters before the Substring calls. A
            // seven-character value gains a leading zero and is then split 4/2/2.
            str年月日 = dr予定["入金予定売上年月日"].ToString().PadLeft(8, '0');
            drow["取引日付"] = str年月日.Substring(0, 4) + "/" + str年月日.Substring(4, 2) + "/" + str年月日.Substring(6, 2);

            //借方情報
            drow["借方勘定科目"] = str借方勘定科目;

            //補助科目
            if (str借方補助科目区分.Equals(CONST_補助_補助科目使用))
            {
                // Unlike the actual-payment builders, the 区分 is compared without Trim, so a value
                // with surrounding spaces falls through to the blank case.
                drow["借方補助科目"] = str借方補助科目;
            }
            else if (str借方補助科目区分.Equals(CONST_補助_ユニーク使用))
            {
                drow["借方補助科目"] = dr予定["ユニーク名称"].ToString();
            }
            else
            {
                drow["借方補助科目"] = "";
            }
            //入金部門は、単一部門で連携する
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                drow["借方部門"] = dt部門.Rows[0]["名称"].ToString();
            }
            else
            {
                //部門情報が１件もないときは、空白
                drow["借方部門"] = "";
            }
            drow["借方税区分"] = str弥生借方税区分;
            // The amount comes from 入金予定金額, and this builder is called only for positive amounts.
            drow["借方金額"] = Convert.ToInt32(dr予定["入金予定金額"].ToString().PadLeft(1, '0'));
            //通常仕訳の場合：借方が現金、貸方が顧客データから取得した科目
            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
            {
                if (drow["借方税区分"].ToString().StartsWith("課"))
                {
                    drow["借方税金額"] = Math.Floor((double)(Convert.ToInt32(drow["借方金額"]) * get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)) / (100 + get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)))));
                }
                else
                {
                    drow["借方税金額"] = "";
                }
            }
            else
            {
                drow["借方税金額"] = "";
            }

            //貸方情報
            drow["貸方勘定科目"] = str貸方勘定科目;
            if (str貸方補助科目区分.Equals(CONST_補助_補助科目使用))
            {
                drow["貸方補助科目"] = str貸方補助科目;
            }
            else if (str貸方補助科目区分.Equals(CONST_補助_ユニーク使用))
            {
                drow["貸方補助科目"] = dr予定["ユニーク名称"].ToString();
            }
            else
            {
                drow["貸方補助科目"] = "";
            }
            //入金部門は、単一部門で連携する
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                drow["貸方部門"] = dt部門.Rows[0]["名称"].ToString();
            }
            else
            {
                //部門情報が１件もないときは、空白
                drow["貸方部門"] = "";
            }
            // The credit side gets the mapped 貸方税区分 and the same amount as the debit. Under 税抜, a
            // 課 category adds a tax amount computed as for the debit.
            drow["貸方税区分"] = str弥生貸方税区分;
            drow["貸方金額"] = Convert.ToInt32(dr予定["入金予定金額"].ToString().PadLeft(1, '0'));
            //通常仕訳の場合：借方が現金、貸方が顧客データから取得した科目
            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
            {
                if (drow["貸方税区分"].ToString().StartsWith("課"))
                {
                    drow["貸方税金額"] = Math.Floor((double)(Convert.ToInt32(drow["貸方金額"]) * get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)) / (100 + get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)))));
                }
                else
                {
                    drow["貸方税金額"] = "";
                }
            }
            else
            {
                drow["貸方税金額"] = "";
            }

            //摘要
            drow["摘要"] = dr予定["入金予定仕訳摘要"].ToString();
            drow["番号"] = "";
            drow["期日"] = "";
            drow["タイプ"] = "0";
            drow["生成元"] = "";
            drow["仕訳メモ"] = "";
            drow["付箋１"] = "";
            drow["付箋２"] = "";
            drow["調整"] = "";
            return drow;
        }

        /// <summary>
        /// 入金予定逆仕訳ＣＳＶ作成
        /// </summary>
        private DataRow 入金予定逆仕訳ＣＳＶデータ作成(DataRow dr予定)
        {
            //ＣＳＶデータ作成
            DataRow drow = dt仕訳ＣＳＶ.NewRow();

            //＜１＞仕訳画面より
            //必要情報取得
            string str弥生貸方税区分 = "EMPTY";
            // Reads the same settings as the normal predicted builder; only the sides are
            // exchanged below.
            string str弥生借方税区分 = "EMPTY";
            string str借方勘定科目 = "EMPTY";
            string str借方補助科目 = "EMPTY";
            string str借方補助科目区分 = "EMPTY";
            string str借方売上税区分 = "EMPTY";
            string str貸方勘定科目 = "EMPTY";
            string str貸方補助科目 = "EMPTY";
            string str貸方補助科目区分 = "EMPTY";
            string str貸方予定税区分 = "EMPTY";
            string str仕訳摘要 = "EMPTY";
            string str年月日 = "EMPTY";

            // 仕訳
            if (dt売上計上 != null && dt売上計上.Rows.Count > 0)
            {
                str借方勘定科目 = dt売上計上.Rows[0]["借方勘定科目"].ToString();
                str借方補助科目 = dt売上計上.Rows[0]["借方補助科目"].ToString();
                str借方補助科目区分 = dt売上計上.Rows[0]["借方補助科目区分"].ToString();
                str借方売上税区分 = dt売上計上.Rows[0]["借方税区分"].ToString();
                str貸方勘定科目 = dt売上計上.Rows[0]["貸方勘定科目"].ToString();
                str貸方補助科目 = dt売上計上.Rows[0]["貸方補助科目"].ToString();
                str貸方補助科目区分 = dt売上計上.Rows[0]["貸方補助科目区分"].ToString();
                str貸方予定税区分 = dt売上計上.Rows[0]["貸方税区分"].ToString();
                str仕訳摘要 = dt売上計上.Rows[0]["摘要"].ToString();
            }

            // 弥生売上税区分
            if (dt税区分 != null)
            {
                for (int intCnt = 0; intCnt < dt税区分.Rows.Count; intCnt++)
                {
                    if (dt税区分.Rows[intCnt]["弥生会計バージョン"].ToString().Trim().Equals(cmb弥生会計バージョン.SelectedItem.ToString()) &&
                        dt税区分.Rows[intCnt]["税区分"].ToString().Trim().Equals(str借方売上税区分))
                    {
                        str弥生借方税区分 = dt税区分.Rows[intCnt]["弥生税区分"].ToString();
                    }
                }
            }

            // 弥生入金税区分
            if (dt税区分 != null)
            {
                for (int intCnt = 0; intCnt < dt税区分.Rows.Count; intCnt++)
                {
                    if (dt税区分.Rows[intCnt]["弥生会計バージョン"].ToString().Trim().Equals(cmb弥生会計バージョン.SelectedItem.ToString()) &&
                        dt税区分.Rows[intCnt]["税区分"].ToString().Trim().Equals(str貸方予定税区分))
                    {
                        str弥生貸方税区分 = dt税区分.Rows[intCnt]["弥生税区分"].ToString();
                    }
                }
            }

            //＜２＞整形
            //年月日付加
            drow["識別フラグ"] = "2000";
            drow["伝票Ｎｏ"] = "";
            drow["決算"] = "";
            str年月日 = dr予定["入金予定売上年月日"].ToString().PadLeft(8, '0');
            drow["取引日付"] = str年月日.Substring(0, 4) + "/" + str年月日.Substring(4, 2) + "/" + str年月日.Substring(6, 2);

            //借方情報
            drow["借方勘定科目"] = str貸方勘定科目;
            
            //補助科目
            if (str貸方補助科目区分.Equals(CONST_補助_補助科目使用))
            {
                // The reversed entry puts the configured credit account, its sub-account rule and
                // its tax mapping on the debit side, and the configured debit ones on the credit
                // side.
                drow["借方補助科目"] = str貸方補助科目;
            }
            else if (str貸方補助科目区分.Equals(CONST_補助_ユニーク使用))
            {
                drow["借方補助科目"] = dr予定["ユニーク名称"].ToString();
            }
            else
            {
                drow["借方補助科目"] = "";
            }
            //入金部門は、単一部門で連携する
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                drow["借方部門"] = dt部門.Rows[0]["名称"].ToString();
            }
            else
            {
                //部門情報が１件もないときは、空白
                drow["借方部門"] = "";
            }
            drow["借方税区分"] = str弥生貸方税区分;
            // Absolute value: a 入金予定金額 of -2000 gives 2000 on both sides.
            drow["借方金額"] = Math.Abs(Convert.ToInt32(dr予定["入金予定金額"].ToString().PadLeft(1, '0')));
            //通常仕訳の場合：借方が現金、貸方が顧客データから取得した科目
            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
            {
                if (drow["借方税区分"].ToString().StartsWith("課"))
                {
                    drow["借方税金額"] = Math.Floor((double)(Convert.ToInt32(drow["借方金額"]) * get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)) / (100 + get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)))));
                }
                else
                {
                    drow["借方税金額"] = "";
                }
            }
            else
            {
                drow["借方税金額"] = "";
            }

            //貸方情報
            drow["貸方勘定科目"] = str借方勘定科目;
            
            //補助科目
            if (str借方補助科目区分.Equals(CONST_補助_補助科目使用))
            {
                drow["貸方補助科目"] = str借方補助科目;
            }
            else if (str借方補助科目区分.Equals(CONST_補助_ユニーク使用))
            {
                drow["貸方補助科目"] = dr予定["ユニーク名称"].ToString();
            }
            else
            {
                drow["貸方補助科目"] = "";
            }
            //入金部門は、単一部門で連携する
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                drow["貸方部門"] = dt部門.Rows[0]["名称"].ToString();
            }
            else
            {
                //部門情報が１件もないときは、空白
                drow["貸方部門"] = "";
            }
            drow["貸方税区分"] = str弥生借方税区分;
            drow["貸方金額"] = Math.Abs(Convert.ToInt32(dr予定["入金予定金額"].ToString().PadLeft(1, '0')));
            //通常仕訳の場合：借方が現金、貸方が顧客データから取得した科目
            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
            {
                if (drow["貸方税区分"].ToString().StartsWith("課"))
                {
                    drow["貸方税金額"] = Math.Floor((double)(Convert.ToInt32(drow["貸方金額"]) * get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)) / (100 + get消費税率(DateTime.ParseExact(drow["取引日付"].ToString(), "yyyy/MM/dd", null)))));
                }
                else
                {
                    drow["貸方税金額"] = "";
                }
            }
            else
            {
                drow["貸方税金額"] = "";
            }

            //摘要
            drow["摘要"] = dr予定["入金予定仕訳摘要"].ToString();
            drow["番号"] = "";
            drow["期日"] = "";
            drow["タイプ"] = "0";
            drow["生成元"] = "";
            drow["仕訳メモ"] = "";
            drow["付箋１"] = "";
            drow["付箋２"] = "";
            drow["調整"] = "";
            return drow;
        }

        /// <summary>
        /// 弥生会計バージョンコンボボックス作成
        /// </summary>
        public void 弥生会計バージョンコンボボックス作成()
        {
            // Fills the version combo with each distinct 弥生会計バージョン found in dt税区分 and preselects
            // the one named in dt弥生会計バージョン's first row. The combo is hidden in the designer, so
            // this preselection decides which tax rows the builders use.
            string strBuff = "";
            // 会社
            string str会社 = "";
            int intWk = 0;

            // Returning early leaves any existing items and selection unchanged.
            if (dt税区分 == null)
            {
                return;
            }
            // Both tables are required. dt弥生会計バージョン must also hold at least one row, because
            // Rows[0] is read next.
            if (dt弥生会計バージョン == null)
            {
                return;
            }

            // 会社
            str会社 = dt弥生会計バージョン.Rows[0]["弥生会計バージョン"].ToString();

            // 税区分情報
            DataRow[] foundRows;
            // Sorting by version puts equal versions next to each other, so comparing each row
            // with the previous one skips duplicates. Sorted values A, A, B add only A and B.
            foundRows = dt税区分.Select(null, "弥生会計バージョン ASC");

            // コンボボックス表示前の初期化
            cmb弥生会計バージョン.Items.Clear();

            for (int i = 0; i < foundRows.Length; i++)
            {
                // 弥生会計バージョン
                strBuff = foundRows[i]["弥生会計バージョン"].ToString();

                // 同一の弥生会計バージョンがない場合のみ表示
                // 1件目の処理か、前レコードと設定名が異なる場合
                if (i == 0 || strBuff != foundRows[i - 1]["弥生会計バージョン"].ToString())
                {
                    cmb弥生会計バージョン.Items.Add(strBuff);

                    // intWk keeps the index of the item matching the configured version. If none
                    // matches, it stays 0 and the first version is selected.
                    if (strBuff == str会社)
                    {
                        intWk = cmb弥生会計バージョン.Items.Count - 1;
                    }
                }
            }

            cmb弥生会計バージョン.DropDownStyle = ComboBoxStyle.DropDownList;

            if (cmb弥生会計バージョン.Items.Count > 0)
            {
                // SelectedIndex is set only when items exist, so an empty combo never gets an
                // index.
                cmb弥生会計バージョン.SelectedIndex = intWk;
            }
        }

        /// <summary>
        /// 消費税率の取得
        /// </summary>
        /// <param name="計上日"></param>
        /// <returns></returns>
        private float get消費税率(DateTime 計上日)
        {
            // Returns the rate of the row with the latest 適用開始年月日 on or before 計上日. With rows
            // starting at D1 < D2 with rates 8 and 10, a date between them gives 8 and a date from
            // D2 onward gives 10. If no row applies the result stays 0, which makes the tax amount
            // 0.
            float retRitu = 0;
            DateTime 適用開始年月日Wk = DateTime.MinValue;

            for (int i = 0; i < dt消費税率.Rows.Count; i++)
            {
                // Each start date must be parseable by DateTime.Parse. Row order does not matter,
                // because each start date is compared with the best one found so far.
                if (DateTime.Parse(dt消費税率.Rows[i]["適用開始年月日"].ToString()) <= 計上日 && 適用開始年月日Wk < DateTime.Parse(dt消費税率.Rows[i]["適用開始年月日"].ToString()))
                {
                    retRitu = float.Parse(dt消費税率.Rows[i]["消費税率"].ToString());
                    適用開始年月日Wk = DateTime.Parse(dt消費税率.Rows[i]["適用開始年月日"].ToString());
                }
            }

            return retRitu;
        }

        /// <summary>
        /// 仕訳保存用データの作成
        /// </summary>
        private void 仕訳用保存データ作成()
        {

            // A new table is created each time, so rows from an earlier export are not carried
            // over.
            dt仕訳ＣＳＶ保存用 = new DtShiwakeCsv();

            DataRow drow;

            for (int i = 0; i < dt仕訳ＣＳＶ.Rows.Count; i++)
            {
                drow = dt仕訳ＣＳＶ保存用.NewRow();
                drow["識別フラグ"] = dt仕訳ＣＳＶ.Rows[i]["識別フラグ"];
                drow["伝票Ｎｏ"] = dt仕訳ＣＳＶ.Rows[i]["伝票Ｎｏ"];
                drow["決算"] = dt仕訳ＣＳＶ.Rows[i]["決算"];
                // Strips the slashes added by the builders, turning yyyy/MM/dd back into yyyyMMdd
                // for the file.
                drow["取引日付"] = dt仕訳ＣＳＶ.Rows[i]["取引日付"].ToString().Replace("/", string.Empty);
                drow["借方勘定科目"] = dt仕訳ＣＳＶ.Rows[i]["借方勘定科目"];
                drow["借方補助科目"] = dt仕訳ＣＳＶ.Rows[i]["借方補助科目"];
                drow["借方部門"] = dt仕訳ＣＳＶ.Rows[i]["借方部門"];
                drow["借方税区分"] = dt仕訳ＣＳＶ.Rows[i]["借方税区分"];
                drow["借方金額"] = dt仕訳ＣＳＶ.Rows[i]["借方金額"];
                // Tax amounts are copied as strings with any commas removed, and empty strings
                // stay empty.
                drow["借方税金額"] = dt仕訳ＣＳＶ.Rows[i]["借方税金額"].ToString().Replace(",", string.Empty);
                drow["貸方勘定科目"] = dt仕訳ＣＳＶ.Rows[i]["貸方勘定科目"];
                drow["貸方補助科目"] = dt仕訳ＣＳＶ.Rows[i]["貸方補助科目"];
                drow["貸方部門"] = dt仕訳ＣＳＶ.Rows[i]["貸方部門"];
                drow["貸方税区分"] = dt仕訳ＣＳＶ.Rows[i]["貸方税区分"];
                drow["貸方金額"] = dt仕訳ＣＳＶ.Rows[i]["貸方金額"];
                drow["貸方税金額"] = dt仕訳ＣＳＶ.Rows[i]["貸方税金額"].ToString().Replace(",", string.Empty);
                drow["摘要"] = dt仕訳ＣＳＶ.Rows[i]["摘要"];
                drow["番号"] = dt仕訳ＣＳＶ.Rows[i]["番号"];
                drow["期日"] = dt仕訳ＣＳＶ.Rows[i]["期日"];
                drow["タイプ"] = dt仕訳ＣＳＶ.Rows[i]["タイプ"];
                drow["生成元"] = dt仕訳ＣＳＶ.Rows[i]["生成元"];
                drow["仕訳メモ"] = dt仕訳ＣＳＶ.Rows[i]["仕訳メモ"];
                drow["付箋１"] = dt仕訳ＣＳＶ.Rows[i]["付箋１"];
                drow["付箋２"] = dt仕訳ＣＳＶ.Rows[i]["付箋２"];
                drow["調整"] = dt仕訳ＣＳＶ.Rows[i]["調整"];
                dt仕訳ＣＳＶ保存用.Rows.Add(drow);
            }
        }

        /// <summary>
        /// 業態区分セット
        /// </summary>
        /// <param name="dr実績">実績</param>
        /// <param name="dtTmp予定">予定</param>
        /// <returns>業態区分：会員:0、会社:1、販売:2</returns>
        private string set業態区分(DataRow dr実績, DtNyukinYotei dtTmp予定)
        {
            // Decides 業態区分 for a payment row in three steps. First, a settings row whose 摘要 equals
            // the payment's 摘要. Otherwise, the first predicted row for the same ユニーク名称 and 処理年月
            // with a non-blank 業態区分. Otherwise, 会員.
            string retGyotai = "";

            //①摘要
            if (!(String.IsNullOrEmpty(dr実績["入金仕訳摘要"].ToString())))
            {
                // The first settings row with a matching 摘要 returns at once, so the earliest row
                // wins here, unlike the builders' last-match scans.
                if (dt入金処理 != null)
                {
                    for (int intCnt = 0; intCnt < dt入金処理.Rows.Count; intCnt++)
                    {
                        if (dt入金処理.Rows[intCnt]["摘要"].ToString().Equals(dr実績["入金仕訳摘要"].ToString()))
                        {
                            retGyotai = dt入金処理.Rows[intCnt]["業態区分"].ToString();
                            return retGyotai;
                        }
                    }
                }
            }

            //②有効最新日
            //入金予定側にユニーク名称が存在しない場合は除外します
            DataRow[] ykYotei = dtTmp予定.Select(dtTmp予定.Columns["ユニーク名称"].ColumnName + " = '" + dr実績["ユニーク名称"].ToString().Replace("'", "''") + "'");

            // The filter above doubles single quotes in ユニーク名称, so a name containing ' still forms
            // a valid Select expression.
            for (int intCnt = 0; intCnt < ykYotei.Length; intCnt++)
            {
                if ((ykYotei[intCnt]["処理年月"].ToString() == dr実績["処理年月"].ToString()) && !String.IsNullOrEmpty(ykYotei[intCnt]["入金予定業態区分"].ToString()))
                {
                    retGyotai = ykYotei[intCnt]["入金予定業態区分"].ToString();
                    return retGyotai;
                }
            }

            //③初期値
            retGyotai = CONST_業態_会員;

            // This is the fallback value when neither earlier step returned one.
            return retGyotai;
        }

        /// <summary>
        /// 摘要セット
        /// </summary>
        /// <param name="str業態">業態区分</param>
        /// <returns>摘要</returns>
        private string set摘要(string str業態)
        {
            // Returns the 摘要 of the first settings row for the given 業態区分, or an empty string when
            // dt入金処理 is null or has no match.
            string retTekiyo = "";

            // 仕訳
            if (dt入金処理 != null)
            {
                for (int intCnt = 0; intCnt < dt入金処理.Rows.Count; intCnt++)
                {
                    if (dt入金処理.Rows[intCnt]["業態区分"].ToString().Equals(str業態))
                    {
                        retTekiyo = dt入金処理.Rows[intCnt]["摘要"].ToString();
                        break;
                    }
                }
            }

            return retTekiyo;
        }

        /// <summary>
        /// ヘルプボタンクリック時
        /// </summary>
        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            formHelp.FormHelp frmHelp = new formHelp.FormHelp();
            // The call kind tells the help form which screen opened it. Show is non-modal, so each
            // click opens another window.
            frmHelp.dialogCallStatus = (Int32)formHelp.FormHelp.CallKind.expShiwake;
            frmHelp.Show();
        }

    }
    
}
