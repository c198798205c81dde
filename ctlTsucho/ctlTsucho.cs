/*
 * Implements a user control for typing bank passbook lines into a grid, balancing them and turning
 * them into journal rows. The grid is bound to dt通帳, and set開始情報 is the central recalculation: it
 * numbers pages and lines, fills blanks from the row above as the three checkboxes say, and
 * carries a running balance from 繰越残高. It reruns after cell edits, deletions and changes to the
 * start fields. Rows come from a saved passbook file, from bank CSV read through a stored column
 * mapping, or from typing. They leave as a saved file with a settings row in front, or as journal
 * CSV. chkeditdt通帳 is the snapshot that editingStatus compares against.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

using Utility;

using formSetCsvSettings;
using formHelp;

namespace ctlTsucho
{
    public partial class ctlTsucho : UserControl
    {
        #region 定数定義
        const string str新規表示確認タイトル = "新規作成";
        const string str新規表示確認メッセージ = "通帳項目は変更されています。\n変更を保存しますか？";

        /// <summary>
        /// Used by btn仕訳_Click. The title also heads the input-error warning in that method, and
        /// only OK on the prompt starts the export.
        /// </summary>
        const string str仕訳エクスポートタイトル = "エクスポート処理";
        const string str仕訳エクスポートメッセージ = "仕訳情報を出力しますか？";

        /// <summary>
        /// Shown by btn入金実績取込_Click; any answer but OK leaves the current table and grid untouched.
        /// </summary>
        const string str入金実績取込タイトル = "入金実績取込";
        const string str入金実績取込メッセージ = "入金実績を取込みます。\n現在入力しているデータを削除してよろしいですか？";

        /// <summary>
        /// Raised by set開始情報 when 開始行 is larger than 頁内行数; that pass then ends without renumbering
        /// or rebalancing any row.
        /// </summary>
        const string str頁内行数タイトル = "頁内行数";
        const string str頁内行数メッセージ = "開始行は頁内行数より小さい値を設定してください";

        /// <summary>
        /// Title for the warning shown by btnファイルに保存_Click when a date or amount cell still carries
        /// error text. The same error message is reused by the journal export under its own title.
        /// </summary>
        const string str通帳保存タイトル = "通帳データ保存";
        const string str通帳入力エラーメッセージ = "登録データに入力エラーが存在します。\n修正してください。";
        const string str入金出金必須メッセージ = "入金または出金のどちらか入力してください。";

        const string strCSV取込タイトル = "入出金情報形式作成";
        const string strCSV取込メッセージ = "入出金情報ファイルのファイル形式を作成します。\n取込むファイルを指定してください。";

        const string strCSV取込メッセージ_1 = "入金口座 ： ";
        const string strCSV取込メッセージ_2 = "\nに対応する入金情報ファイルのファイル取得形式を作成します。\n取込むファイルを指定してください。";

        /// <summary>
        /// Shown by btn銀行CSV読込_Click in two cases: no mapping exists for the selected account, or
        /// the read file has fewer columns than the highest mapped column needs.
        /// </summary>
        const string str銀行CSV読込タイトル = "銀行ＣＳＶ読込みエラー";
        const string str銀行CSV読込メッセージ = "選択したファイルは、関連付けしたデータ形式に沿っていないため読込むことができませんでした。";

        /// <summary>
        /// Asked only when the table already holds rows, because the import replaces dt通帳 as a
        /// whole.
        /// </summary>
        const string str銀行CSV読込み確認タイトル = "銀行ＣＳＶ読込み確認";
        const string str銀行CSV読込み確認メッセージ = "銀行ＣＳＶデータを取り込みます。\n現在表示している通帳データは削除されます。\n\nよろしいですか？";

        /// <summary>
        /// Defaults written to the start fields at initialisation, on クリア, and whenever the account
        /// selection changes. Each write that changes a field's text raises its TextChanged handler
        /// and so reruns set開始情報.
        /// </summary>
        const string str初期開始頁 = "1";
        const string str初期開始行 = "1";
        const string str初期繰越残高 = "0";
        const string str初期頁内行数 = "20";

        #endregion

        #region 変数
        /// <summary>
        /// Delegates behind the two public events below. They are invoked directly, so a handler
        /// must be attached before the データ関連付け or 事前準備 button is used; invoking a delegate with no
        /// subscriber throws NullReferenceException.
        /// </summary>
        private 登録ボタンイベントHandler 登録;
        private 事前準備ボタンイベントHandler 事前準備;

        /// <summary>
        /// Set by the host through the setters below. The journal export reads 税処理方式 from row 0 of
        /// dt事業所 for every exported line, and dt顧客 is handed to DtNyukinJisseki by the payment
        /// import.
        /// </summary>
        private DtJigyosho dt事業所;        // 事業所情報
        private DtShouhizei dt消費税率;     // 消費税率情報
        private DtKokyaku dt顧客;           // 顧客情報

        /// <summary>
        /// The table bound to dgv通帳. Every loader (file, bank CSV, payment import, クリア) replaces
        /// this reference and rebinds the grid rather than editing the old instance, so any code
        /// holding the old table no longer sees the grid.
        /// </summary>
        private DtTsucho dt通帳 = null;          // 通帳情報
        /// <summary>
        /// Snapshot taken after a successful save or journal export. editingStatus compares dt通帳
        /// against it cell by cell as text. It starts with no rows, so loaded or typed data counts
        /// as edited until the first save or export.
        /// </summary>
        private DtTsucho chkeditdt通帳 = new DtTsucho();       // 入力された通帳情報（編集前）

        /// <summary>
        /// One string[6] per journal choice: name, account, sub-account, tax class, department,
        /// description. The order matches the combo items after the leading blank, so combo item n
        /// corresponds to entry n - 1 here.
        /// </summary>
        private ArrayList ary仕訳配列 = new ArrayList();

        private string strtest;
        /// <summary>
        /// Captured on RowLeave: true when the row being left is the grid's new-row placeholder.
        /// btn挿入_Click uses it to insert directly above the placeholder instead of at CurrentRow.
        /// </summary>
        private bool _isNewRow;

        /// <summary>
        /// The journal column's combo editing control while a cell in 入金仕訳、出金仕訳 is being edited.
        /// Its handler is detached and the field set to null on CellEndEdit and RowLeave, so the
        /// grid's reused editing control does not keep writing into other rows.
        /// </summary>
        System.Windows.Forms.DataGridViewComboBoxEditingControl dataGridViewComboBox;

        /// <summary>
        /// True only while dataGridViewComboBox_SelectedIndexChanged is writing into the current
        /// row; a nested call raised by those writes sees it and writes nothing.
        /// </summary>
        bool bln仕訳書込中 = false;
        /// <summary>
        /// The journal name picked in the combo, captured before the row writes begin and written
        /// into the journal cell as the last of them.
        /// </summary>
        string str選択仕訳名 = "";
        #endregion

        #region プロパティ
        /// <summary>
        /// 登録ボタンイベントパブリックメソッド
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click
        {
            // Forwards subscriptions to the private 登録 delegate, which btnCSV関連付け_Click invokes
            // when the settings dialog reports a registration.
            add { this.登録 += value; }
            remove { this.登録 -= value; }
        }

        /// <summary>
        /// 事前準備ボタンイベントパブリックメソッド
        /// </summary>
        public event 事前準備ボタンイベントHandler 事前準備Click
        {
            // Forwards subscriptions to the private 事前準備 delegate, which is invoked on each click
            // of the 事前準備 button.
            add { this.事前準備 += value; }
            remove { this.事前準備 -= value; }
        }

        #endregion

        #region コンストラクタ・コンポーネント

        public ctlTsucho()
        {
            // The designer-created controls must exist before InitializeForm binds the grid, swaps
            // its columns and fills the combos.
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// Rebuilds the table, the journal and calendar columns and both combo lists from their
        /// files, then restores the default start fields and input mode.
        /// </summary>
        public void Initialize()
        {
            InitializeForm();
        }

        #endregion

        #region 画面情報編集
        /// <summary>
        /// フォームを初期化
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                dt通帳 = new DtTsucho();
                // The table is bound first because the two column helpers below look up the
                // existing 入金仕訳、出金仕訳 and 入出金日 columns by name and replace them.
                this.dgv通帳.DataSource = dt通帳;
                setdgv通帳コンボボックス();

                setdgv通帳カレンダーカラム();
                // InitView belongs to DataGridViewTsucho; it is called again after every later
                // rebinding in this class.
                this.dgv通帳.InitView();

                // Filling cmb入金口座 can raise cmb入金口座_SelectedIndexChanged, which resets the start
                // fields and button states; the explicit defaults below set the same values again.
                setコンボボックスリスト作成();
                setコンボボックスリスト作成_部門();

                // Each assignment that changes a field's text reruns set開始情報; on the still-empty
                // table that pass numbers no rows.
                txb頁内行数.Text = str初期頁内行数;
                txb開始頁.Text = str初期開始頁;
                txb開始行.Text = str初期開始行;
                txb繰越残高.Text = str初期繰越残高;
                // Default input mode: a new or inserted line copies the date and the deposit from
                // the row above, while the withdrawal is left blank.
                ckb入出金日.Checked = true;
                ckb入金.Checked = true;
                ckb出金.Checked = false;

                // With no data rows the row-dependent buttons start disabled; false keeps focus
                // where it is during construction.
                set画面制御(false);
                set入金情報ボタン制御();
            }
            catch (Exception e)
            {
                // Errors propagate to the constructor or to Initialize; only a missing journal
                // file is handled inside, by setdgv通帳コンボボックス showing a message.
                throw e;
            }
        }

        /// <summary>
        /// Must be set before a journal export, which reads row 0 of this table for every exported
        /// line.
        /// </summary>
        public void setdt事業所(DtJigyosho dt)
        {
            dt事業所 = dt;
        }

        public void setdt消費税率(DtShouhizei dt)
        {
            dt消費税率 = dt;
        }

        /// <summary>
        /// Only used when btn入金実績取込_Click builds DtNyukinJisseki from it.
        /// </summary>
        public void setdt顧客(DtKokyaku dt)
        {
            dt顧客 = dt;
        }
        #endregion

        #region ボタンクリック時の処理

        /// <summary>
        /// 「選択行を削除」ボタンクリック時の処理
        /// </summary>
        private void btn削除_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row nothing is removed and only the button states are refreshed.
                if (dgv通帳.CurrentRow != null)
                {
                    // MultiSelect is off in the designer, so SelectedRows holds at most one row.
                    // The new-row placeholder is skipped because the grid does not allow removing
                    // it.
                    foreach (DataGridViewRow dgv in dgv通帳.SelectedRows)
                    {
                        if (!dgv.IsNewRow)
                        {
                            dgv通帳.Rows.Remove(dgv);
                        }
                    }
                    // Renumbers pages and lines and recomputes balances for the rows that remain,
                    // so later rows move up one line and lose the removed amount.
                    set開始情報();
                    if (dgv通帳.CurrentRow != null && dgv通帳.Rows.Count > 0)
                    {
                        // Reselects whatever row became current after the removal, so repeated
                        // clicks keep deleting downward.
                        dgv通帳.Rows[dgv通帳.CurrentRow.Index].Selected = true;
                    }
                }
                // true: when only the placeholder remains, the buttons are disabled and focus
                // moves to ファイルを開く.
                set画面制御(true);
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 「仕訳行を挿入」ボタンクリック時の処理
        /// </summary>
        private void btn挿入_Click(object sender, EventArgs e)
        {
            try
            {
                int intIndex = 0;
                // Nothing is inserted unless some row is selected.
                if (dgv通帳.SelectedRows.Count == 0)
                {
                    return;
                }
                // If the row last left was the new-row placeholder, the blank row goes at index
                // Count - 1, just above the placeholder; otherwise it goes above the current row.
                if (_isNewRow)
                {
                    intIndex = dgv通帳.Rows.Count - 1;
                }
                else
                {
                    intIndex = dgv通帳.CurrentRow.Index;
                }
                // Inserting into the bound table at intIndex pushes that row and all later ones
                // down by one, so grid row intIndex is the new blank row and intIndex - 1 the row
                // above it.
                DataRow dr = dt通帳.NewRow();
                dt通帳.Rows.InsertAt(dr, intIndex);
                // The first position has no row above to copy from, so it is numbered and balanced
                // by a full set開始情報 pass instead.
                if (intIndex != 0)
                {
                    // Each checked box copies that cell from the row above, the input mode the
                    // 入力モード label describes.
                    if (ckb入出金日.Checked)
                    {
                        dgv通帳.Rows[intIndex].Cells["入出金日"].Value = dgv通帳.Rows[intIndex - 1].Cells["入出金日"].Value;
                    }
                    if (ckb入金.Checked)
                    {
                        dgv通帳.Rows[intIndex].Cells["入金"].Value = dgv通帳.Rows[intIndex - 1].Cells["入金"].Value;
                    }
                    if (ckb出金.Checked)
                    {
                        dgv通帳.Rows[intIndex].Cells["出金"].Value = dgv通帳.Rows[intIndex - 1].Cells["出金"].Value;
                    }

                    // When a copied amount is present, balances are recalculated from the row
                    // above down to the last data row (Count - 1 leaves out the placeholder);
                    // otherwise the new row only repeats the balance above, since it changes
                    // nothing.
                    if ((ckb入金.Checked || ckb出金.Checked) && (dgv通帳.Rows[intIndex].Cells["入金"].Value.ToString() != "" || dgv通帳.Rows[intIndex].Cells["出金"].Value.ToString() != ""))
                    {
                        long lng入金 = 0;
                        long lng出金 = 0;
                        long lng残高 = 0;
                        lng残高 = NyuryokuCheck.castTolong(dgv通帳.Rows[intIndex - 1].Cells["残高"].Value,true);
                        // Example: the row above has 残高 10,000 and the new row copies 入金 3,000, so
                        // it gets 13,000; a later row with 出金 2,000 that showed 8,000 becomes
                        // 11,000.
                        for (int i = intIndex; i < dgv通帳.Rows.Count - 1; i++)
                        {
                            lng入金 = NyuryokuCheck.castTolong(dgv通帳.Rows[i].Cells["入金"].Value,false);
                            lng出金 = NyuryokuCheck.castTolong(dgv通帳.Rows[i].Cells["出金"].Value,false);

                            dgv通帳.Rows[i].Cells["残高"].Value = lng残高 + lng入金 - lng出金;
                            lng残高 = NyuryokuCheck.castTolong(dgv通帳.Rows[i].Cells["残高"].Value,true);
                        }
                    }
                    else
                    {
                        dgv通帳.Rows[intIndex].Cells["残高"].Value = dgv通帳.Rows[intIndex - 1].Cells["残高"].Value; 
                    }

                    int page = NyuryokuCheck.castToint(dgv通帳.Rows[intIndex - 1].Cells["頁"].Value, false);
                    int gyou = NyuryokuCheck.castToint(dgv通帳.Rows[intIndex - 1].Cells["行"].Value, false);
                    int max = NyuryokuCheck.castToint(txb頁内行数.Text, false);
                    if (page > 0 && gyou > 0)
                    {
                        for (int i = intIndex; i < dgv通帳.Rows.Count - 1; i++)
                        {
                            gyou++;
                            if (gyou > max)
                            {
                                page++;
                                gyou = 1;
                            }
                            dgv通帳.Rows[i].Cells["頁"].Value = page;
                            dgv通帳.Rows[i].Cells["行"].Value = gyou;
                        }
                    }
                }
                else
                {
                    set開始情報();
                }
                // Selects the blank row and puts the cursor in its column at index 1 so typing
                // starts on the new line.
                dgv通帳.Rows[intIndex].Selected = true;
                dgv通帳.CurrentCell = dgv通帳[1, intIndex];

                // Cleared so that a second insert goes above the current row rather than above the
                // placeholder again.
                _isNewRow = false;

                // false keeps focus on the insert button instead of moving it to ファイルを開く.
                set画面制御(false);
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }
        /// <summary>
        /// Replaces the grid's 入金仕訳、出金仕訳 text column with a combo column listing a blank item,
        /// every deposit journal name and then every withdrawal journal name, and rebuilds ary仕訳配列
        /// in the same order. A missing journal file shows a message and the other file's entries
        /// are still loaded.
        /// </summary>
        public void setdgv通帳コンボボックス()
        {
            DataGridViewComboBoxColumn dgvcombo = new DataGridViewComboBoxColumn();
            // The blank first item lets a row carry no journal; it shifts every later item one
            // place relative to ary仕訳配列.
            dgvcombo.Items.Add("");

            ary仕訳配列 = new ArrayList();
            DtyayoiVersion dtyayoiVersion;
            // Stays an empty tax table when no version is recorded; get弥生税区分 then matches nothing
            // and every entry's tax class becomes the text EMPTY.
            DtZei dtZei = new DtZei();

            dtyayoiVersion = yayoiVersionParser.弥生会計バージョン読込();
            if (dtyayoiVersion != null && dtyayoiVersion.Rows.Count > 0)
            {
                dtZei = ZeiParser.税読込(dtyayoiVersion.Rows[0]["弥生会計バージョン"].ToString());
            }
            try
            {
                DtShiwakeNyukin dt入金仕訳 = ShiwakeNyukinParser.入金仕訳読込();
                for (int i = 0; i < dt入金仕訳.Rows.Count; i++)
                {
                    dgvcombo.Items.Add(dt入金仕訳.Rows[i]["名称"].ToString());

                    string[] str = new string[6];
                    str[0] = dt入金仕訳.Rows[i]["名称"].ToString();
                    str[1] = dt入金仕訳.Rows[i]["勘定科目"].ToString();
                    str[2] = dt入金仕訳.Rows[i]["補助科目"].ToString();
                    // The stored tax class is translated into the 弥生税区分 text through the tax
                    // table; a value with no usable match becomes EMPTY.
                    str[3] = string.Format("{0}", get弥生税区分(dtZei, (dt入金仕訳.Rows[i]["税区分"])));
                    str[4] = dt入金仕訳.Rows[i]["部門"].ToString();
                    str[5] = dt入金仕訳.Rows[i]["摘要"].ToString();

                    ary仕訳配列.Add(str);
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show("入金仕訳ファイルがありません。");
            }

            try
            {
                DtShiwakeShukkin dt出金仕訳 = ShiwakeShukkinParser.出金仕訳読込();
                for (int i = 0; i < dt出金仕訳.Rows.Count; i++)
                {
                    dgvcombo.Items.Add(dt出金仕訳.Rows[i]["名称"].ToString());

                    string[] str = new string[6];
                    str[0] = dt出金仕訳.Rows[i]["名称"].ToString();
                    str[1] = dt出金仕訳.Rows[i]["勘定科目"].ToString();
                    str[2] = dt出金仕訳.Rows[i]["補助科目"].ToString();
                    str[3] = string.Format("{0}", get弥生税区分(dtZei, (dt出金仕訳.Rows[i]["税区分"])));
                    str[4] = dt出金仕訳.Rows[i]["部門"].ToString();
                    str[5] = dt出金仕訳.Rows[i]["摘要"].ToString();
                    ary仕訳配列.Add(str);
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show("出金仕訳ファイルがありません。");
            }

            // The combo binds to the same data field and is inserted at the old column's position;
            // only after the old column is removed does it take the name, so Columns["入金仕訳、出金仕訳"]
            // then finds the combo column.
            dgvcombo.DataPropertyName = "入金仕訳、出金仕訳";
            dgv通帳.Columns.Insert(dgv通帳.Columns["入金仕訳、出金仕訳"].Index, dgvcombo);
            dgv通帳.Columns.Remove("入金仕訳、出金仕訳");
            dgvcombo.Name = "入金仕訳、出金仕訳";

            dgv通帳.Columns["入金仕訳、出金仕訳"].Width = 125;
        }

        /// <summary>
        /// Gridviewカレンダーカラムを設定
        /// </summary>
        private void setdgv通帳カレンダーカラム()
        {
            try
            {
                // Same swap as the journal column: a dgvCalendarColumn bound to 入出金日 takes the
                // text column's position and, once that is removed, its name.
                dgvCalendarColumn.dgvCalendarColumn dgvcol = new dgvCalendarColumn.dgvCalendarColumn();
                dgvcol.DataPropertyName = "入出金日";
                dgv通帳.Columns.Insert(dgv通帳.Columns["入出金日"].Index, dgvcol);
                dgv通帳.Columns.Remove("入出金日");
                dgvcol.Name = "入出金日";
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// コンボボックスリスト作成
        /// </summary>
        public void setコンボボックスリスト作成()
        {
            try
            {
                string str勘定科目 = "";
                string str補助科目 = "";
                string strコメント = "";

                // Each account becomes one item whose value is its CSV入力フォーマットID and whose text is
                // 勘定科目／補助科目／コメント. The journal export and the payment import split that text on ／
                // to get the account at index 0 and sub-account at index 1; for 勘定科目 X, 補助科目 Y and
                // コメント Z the item shows X／Y／Z.
                DtShiwakeKouza dt入金口座 = ShiwakeKouzaParser.入金口座読込();

                DataTable dt = new DataTable();
                dt.Columns.Add("VALUE", typeof(string));
                dt.Columns.Add("NAME", typeof(string));

                //コンボボックスに値を設定
                for (int i = 0; i < dt入金口座.Rows.Count; i++)
                {
                    str勘定科目 = dt入金口座.Rows[i]["勘定科目"].ToString();
                    str補助科目 = dt入金口座.Rows[i]["補助科目"].ToString();
                    strコメント = dt入金口座.Rows[i]["コメント"].ToString();

                    DataRow dr = dt.NewRow();
                    dr["VALUE"] = dt入金口座.Rows[i]["CSV入力フォーマットID"];
                    dr["NAME"] = str勘定科目 + "／" + str補助科目 + "／" + strコメント;

                    dt.Rows.Add(dr);
                }
                // Setting the data source and selecting an item can raise
                // cmb入金口座_SelectedIndexChanged, which resets the start fields to their defaults.
                this.cmb入金口座.DataSource = dt;
                this.cmb入金口座.DisplayMember = "NAME";
                this.cmb入金口座.ValueMember = "VALUE";
                // DropDownList keeps the combo text equal to one of the built items, which the ／
                // split elsewhere relies on.
                this.cmb入金口座.DropDownStyle = ComboBoxStyle.DropDownList;

                // With no accounts the combo stays empty and set入金情報ボタン制御 leaves the CSV buttons
                // as they were.
                if (this.cmb入金口座.Items.Count > 0)
                {
                    this.cmb入金口座.SelectedIndex = 0;
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }

        }

        /// <summary>
        /// コンボボックスリスト作成
        /// </summary>
        public void setコンボボックスリスト作成_部門()
        {
            try
            {
                string str部門 = "";

                // Department names fill cmb部門 as plain strings. The journal export treats the
                // entry 空白（全社） as no department and writes empty text for it.
                DtBumonYayoiRenkei dt部門 = BumonYayoiRenkeiParser.部門弥生連携専用読込();

                // Cleared first because this also runs again after the CSV settings dialog closes.
                cmb部門.Items.Clear();

                //コンボボックスに値を設定
                for (int i = 0; i < dt部門.Rows.Count; i++)
                {
                    str部門 = dt部門.Rows[i]["部門"].ToString();
                    cmb部門.Items.Add(str部門);
                    this.cmb部門.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                if (this.cmb部門.Items.Count > 0)
                {
                    this.cmb部門.SelectedIndex = 0;
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }

        }

        /// <summary>
        /// 「ファイルを開く」ボタンクリック時の処理
        /// </summary>
        private void btnファイルを開く_Click(object sender, EventArgs e)
        {
            try
            {
                //読込ファイルパスを取得
                DtTsucho dt = TsuchoParser.通帳読込();

                // A null result means no file was read; only the button states are refreshed.
                if (dt != null)
                {
                    // Row 0 of a saved file is the settings row written by btnファイルに保存_Click, not a
                    // passbook line: it restores the controls and is removed before binding. Field
                    // changes made by that call rerun set開始情報 on the table still bound, not on the
                    // file's rows.
                    this.set画面テキストボックス(dt.Rows[0]);
                    dt.Rows.RemoveAt(0);

                    // The copy is the new bound table; amounts and balances get thousands
                    // separators and dates are rewritten as yyyy/MM/dd before binding.
                    dt通帳 = (DtTsucho)dt.Copy();
                    chg金額();
                    chg日付();
                    

                    this.dgv通帳.DataSource = this.dt通帳;
                    this.dgv通帳.InitView();

                    // Refreshes each row's 税区分 from its journal definition and clears values the
                    // current tax table does not contain.
                    this.changedgv税区分();
                }

                set画面制御(false);
            }
            catch (Exception ec)
            {
                throw ec;
            }

        }

        /// <summary>
        /// 「入金実績取込」ボタンクリック時の処理
        /// </summary>
        private void btn入金実績取込_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(str入金実績取込メッセージ, str入金実績取込タイトル, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                {
                    return;
                }

                // Payment records are built from dt顧客. Only records dated on the picker's day and
                // booked to the selected account's 勘定科目 and 補助科目 become passbook lines, each with
                // date, deposit and description.
                DtNyukinJisseki dt入金実績 = new DtNyukinJisseki(dt顧客);
                // The current table is replaced before any record is matched, so the prompt above
                // is the only point where the import can be declined.
                dt通帳 = new DtTsucho();
                this.dgv通帳.DataSource = this.dt通帳;

                // Account and sub-account are recovered from the combo text built as
                // 勘定科目／補助科目／コメント.
                string[] strKouza = cmb入金口座.Text.Split('／');

                for (int i = 0; i < dt入金実績.Rows.Count; i++)
                {
                    //順不同でもいいように、入金年月日、入金口座、金額などでチェック
                    if (!string.IsNullOrEmpty(dt入金実績.Rows[i]["入金年月日"].ToString()))
                    {
                        // The picker date is compared as yyyyMMdd text, so a record matches only
                        // when its 入金年月日 is stored in exactly that form.
                        if (dtp検索入金実績年月日.Value.ToString("yyyyMMdd") == dt入金実績.Rows[i]["入金年月日"].ToString() && strKouza[0] == dt入金実績.Rows[i]["入金口座勘定科目"].ToString() && strKouza[1] == dt入金実績.Rows[i]["入金口座補助科目"].ToString())
                        {
                            DataRow dr = dt通帳.NewRow();
                            dr["入出金日"] = dt入金実績.Rows[i]["入金年月日"].ToString();
                            dr["入金"] = dt入金実績.Rows[i]["入金額"].ToString();
                            dr["摘要"] = dt入金実績.Rows[i]["入金仕訳摘要"].ToString();
                            dt通帳.Rows.Add(dr);
                        }
                    }
                }
                // Rebinding shows the new rows; they are not numbered or balanced until set開始情報
                // next runs.
                this.dgv通帳.DataSource = this.dt通帳;
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 「ファイルに保存」ボタンクリック時の処理
        /// </summary>
        private void btnファイルに保存_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnResults = true;

                // A row count of 1 means only the new-row placeholder, so there is nothing to
                // save.
                if (this.dgv通帳 == null || this.dgv通帳.Rows.Count <= 1)
                {
                    return;
                }

                // Any date or amount cell still carrying error text blocks the save before the
                // date and amount checks run.
                if (chk入力エラーメッセージ() == true)
                {
                    MessageBox.Show(str通帳入力エラーメッセージ, str通帳保存タイトル, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Both checks run even when the first fails, so every bad date and every row
                // lacking an amount is marked in one pass.
                if (chk日付() == false)
                {
                    blnResults = false;
                }

                if (chk金額() == false)
                {
                    blnResults = false;
                }

                if (blnResults == false)
                {
                    return;
                }

                // Works on a copy so the grid keeps its thousands separators; only the saved
                // values have commas removed.
                DtTsucho dt通帳ele = (DtTsucho)this.dt通帳.Copy();

                for (int i = 0; i < dt通帳ele.Rows.Count; i++)
                {
                    if (dt通帳ele.Rows[i]["入金"].ToString() != "")
                    {
                        dt通帳ele.Rows[i]["入金"] = dt通帳ele.Rows[i]["入金"].ToString().Replace(",", "");
                    }
                    if (dt通帳ele.Rows[i]["出金"].ToString() != "")
                    {
                        dt通帳ele.Rows[i]["出金"] = dt通帳ele.Rows[i]["出金"].ToString().Replace(",", "");
                    }
                    if (dt通帳ele.Rows[i]["残高"].ToString() != "")
                    {
                        dt通帳ele.Rows[i]["残高"] = dt通帳ele.Rows[i]["残高"].ToString().Replace(",", "");
                    }
                }
                // Settings travel as an extra row that reuses passbook columns: 頁 holds the
                // account text, 行 the 入出金日 box, 入出金日 the 入金 box, 入金 the 出金 box, 出金 the start page,
                // 通帳摘要 the start line, 入金仕訳、出金仕訳 the lines per page, 口座勘定科目 the carried balance
                // and 口座補助科目 the department. set画面テキストボックス reads them back from the same columns.
                DataRow dr = dt通帳ele.NewRow();
                dr["頁"] = cmb入金口座.Text;
                // Checkboxes are stored as 1 or 0; on load only the exact text 1 restores a
                // checked box.
                if (ckb入出金日.Checked)
                {
                    dr["行"] = "1";
                }
                else
                {
                    dr["行"] = "0";
                }
                if (ckb入金.Checked)
                {
                    dr["入出金日"] = "1";
                }
                else
                {
                    dr["入出金日"] = "0";
                }
                if (ckb出金.Checked)
                {
                    dr["入金"] = "1";
                }
                else
                {
                    dr["入金"] = "0";
                }
                dr["出金"] = txb開始頁.Text;
                dr["通帳摘要"] = txb開始行.Text;
                dr["入金仕訳、出金仕訳"] = txb頁内行数.Text;
                dr["口座勘定科目"] = txb繰越残高.Text.Replace(",", "");
                dr["口座補助科目"] = cmb部門.Text;

                // Placed at index 0 so the loader can treat Rows[0] as the settings row.
                dt通帳ele.Rows.InsertAt(dr, 0);

                TsuchoParser.通帳保存(dt通帳ele);
                // The snapshot is taken from the live table, separators included, so editingStatus
                // compares values in the same form as the grid shows them.
                this.chkeditdt通帳 = (DtTsucho)this.dt通帳.Copy();
            }
            catch (System.IO.IOException)
            {
                // Only IOException is turned into a message here; any other failure propagates.
                MessageBox.Show("通帳のエクスポート処理が失敗しました。");
            }
        }

        /// <summary>
        /// 「仕訳」ボタンクリック時の処理
        /// </summary>
        private void btn仕訳_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnResults = true;
                if(this.dgv通帳 == null || this.dgv通帳.Rows.Count <= 1)
                {
                    return;
                }
                if (chk入力エラーメッセージ() == true)
                {
                    MessageBox.Show(str通帳入力エラーメッセージ, str仕訳エクスポートタイトル, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (chk日付() == false)
                {
                    blnResults = false;
                }

                if (chk金額() == false)
                {
                    blnResults = false;
                }
                if (blnResults == false)
                {
                    return;
                }

                // The export starts only after validation has passed and the user confirms with
                // OK.
                if (MessageBox.Show(str仕訳エクスポートメッセージ, str仕訳エクスポートタイトル, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // One journal row is added per passbook line, stopping before the placeholder
                    // row.
                    DtShiwakeCsv dt仕訳 = new DtShiwakeCsv();

                    // Bank account and sub-account used on the passbook side of every entry.
                    string[] strKouza = this.cmb入金口座.Text.Split('／');

                    DtyayoiVersion dtyayoiVersion = new DtyayoiVersion();
                    DtZei dtZei = new DtZei();
                    dtyayoiVersion = yayoiVersionParser.弥生会計バージョン読込();
                    if (dtyayoiVersion != null && dtyayoiVersion.Rows.Count > 0)
                    {
                        dtZei = ZeiParser.税読込(dtyayoiVersion.Rows[0]["弥生会計バージョン"].ToString());
                    }
                    // The rate table is reread for every export, replacing whatever the host
                    // passed to setdt消費税率.
                    dt消費税率 = ShouhizeiParser.消費税率読込();

                    for (int i = 0; i < (this.dgv通帳.RowCount) - 1; i++)
                    {
                        DataRow dr = dt仕訳.NewRow();
                        // Every row gets the same fixed 識別フラグ and タイプ values, with empty text in
                        // the remaining fixed fields.
                        dr["識別フラグ"] = "2000";
                        dr["伝票Ｎｏ"] = "";
                        dr["決算"] = "";
                        // The date cell is parsed and written as yyyyMMdd; chk日付 has already
                        // validated every date before this point.
                        dr["取引日付"] = DateTime.Parse(this.dgv通帳.Rows[i].Cells["入出金日"].Value.ToString()).ToString("yyyyMMdd");
                        // The description is cut by getmShiteiMojiretsu with a limit of 64.
                        dr["摘要"] = NyuryokuCheck.getmShiteiMojiretsu(this.dgv通帳.Rows[i].Cells["摘要"].Value, 64);
                        dr["番号"] = "";
                        dr["期日"] = "";
                        dr["タイプ"] = "0";
                        dr["生成元"] = "";
                        dr["仕訳メモ"] = "";
                        dr["付箋１"] = "";
                        dr["付箋２"] = "";
                        dr["調整"] = "";

                        // A positive deposit makes the bank the debit side and the row's counter
                        // account the credit side. Every other row, a zero deposit included, is
                        // booked as a withdrawal with the two sides swapped.
                        if (NyuryokuCheck.castTolong(this.dgv通帳.Rows[i].Cells["入金"].Value,false) > 0)
                        {
                            //【借方】
                            dr["借方勘定科目"] = strKouza[0];
                            dr["借方補助科目"] = strKouza[1];
                            // The 空白（全社） entry means no department and is written as empty text,
                            // here for the header selection and below for the row's own
                            // department.
                            if (this.cmb部門.Text.ToString() == "空白（全社）")
                            {
                                dr["借方部門"] = "";
                            }
                            else
                            {
                                dr["借方部門"] = this.cmb部門.Text.ToString();
                            }
                            // The bank side is always 対象外; tax class and any tax amount are
                            // written only on the counter side.
                            dr["借方税区分"] = "対象外";
                            dr["借方金額"] = this.dgv通帳.Rows[i].Cells["入金"].Value.ToString().Replace(",", "");
                            dr["借方税金額"] = "";

                            //【貸方】
                            dr["貸方勘定科目"] = this.dgv通帳.Rows[i].Cells["相手勘定科目"].Value;
                            dr["貸方補助科目"] = this.dgv通帳.Rows[i].Cells["相手補助科目"].Value;

                            if (this.dgv通帳.Rows[i].Cells["部門"].Value.ToString() == "空白（全社）")
                            {
                                dr["貸方部門"] = "";
                            }
                            else
                            {
                                dr["貸方部門"] = this.dgv通帳.Rows[i].Cells["部門"].Value;
                            }

                            if (string.IsNullOrEmpty(this.dgv通帳.Rows[i].Cells["税区分"].Value.ToString()))
                            {
                                dr["貸方税区分"] = "";
                            }
                            else
                            {
                                dr["貸方税区分"] = this.dgv通帳.Rows[i].Cells["税区分"].Value;
                            }
                            dr["貸方金額"] = this.dgv通帳.Rows[i].Cells["入金"].Value.ToString().Replace(",", "");

                            // Tax is computed only under 税抜 and only for a tax class starting with
                            // 課: floor(amount × rate / (100 + rate)) using the rate in force on
                            // the posting date. Example: 11,000 at rate 10 gives floor(110000 /
                            // 110) = 1,000; 10,800 at rate 8 gives 800.
                            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
                            {
                                if (dr["貸方税区分"].ToString().StartsWith("課"))
                                {
                                    dr["貸方税金額"] = Math.Floor((Convert.ToInt32(dr["貸方金額"]) * get消費税率(DateTime.ParseExact(dr["取引日付"].ToString(), "yyyyMMdd", null))) / (100 + get消費税率(DateTime.ParseExact(dr["取引日付"].ToString(), "yyyyMMdd", null))));
                                }
                                else
                                {
                                    dr["貸方税金額"] = "";
                                }
                            }
                            else
                            {
                                dr["貸方税金額"] = "";
                            }

                        }
                        else
                        {
                            //【借方】
                            dr["借方勘定科目"] = this.dgv通帳.Rows[i].Cells["相手勘定科目"].Value;
                            dr["借方補助科目"] = this.dgv通帳.Rows[i].Cells["相手補助科目"].Value;

                            if (this.dgv通帳.Rows[i].Cells["部門"].Value.ToString() == "空白（全社）")
                            {
                                dr["借方部門"] = "";
                            }
                            else
                            {
                                dr["借方部門"] = this.dgv通帳.Rows[i].Cells["部門"].Value;
                            }
                            if (string.IsNullOrEmpty(this.dgv通帳.Rows[i].Cells["税区分"].Value.ToString()))
                            {
                                dr["借方税区分"] = "";
                            }
                            else
                            {
                                dr["借方税区分"] = this.dgv通帳.Rows[i].Cells["税区分"].Value;
                            }
                            // Withdrawal amount with separators removed; chk金額 has already
                            // rejected rows where both amounts are empty.
                            dr["借方金額"] = this.dgv通帳.Rows[i].Cells["出金"].Value.ToString().Replace(",", "");
                            dr["借方税金額"] = "";

                            //【貸方】
                            dr["貸方勘定科目"] = strKouza[0];
                            dr["貸方補助科目"] = strKouza[1];
                            if (this.cmb部門.Text.ToString() == "空白（全社）")
                            {
                                dr["貸方部門"] = "";
                            }
                            else
                            {
                                dr["貸方部門"] = this.cmb部門.Text.ToString();
                            }
                            
                            dr["貸方税区分"] = "対象外";
                            dr["貸方金額"] = this.dgv通帳.Rows[i].Cells["出金"].Value.ToString().Replace(",", "");

                            // Same 税抜 rule as for deposits, applied to the debit side because the
                            // counter account is debited on a withdrawal.
                            if (dt事業所.Rows[0]["税処理方式"].ToString() == "税抜")
                            {
                                if (dr["借方税区分"].ToString().StartsWith("課"))
                                {
                                    dr["借方税金額"] = Math.Floor((Convert.ToInt32(dr["借方金額"]) * get消費税率(DateTime.ParseExact(dr["取引日付"].ToString(), "yyyyMMdd", null))) / (100 + get消費税率(DateTime.ParseExact(dr["取引日付"].ToString(), "yyyyMMdd", null))));
                                }
                                else
                                {
                                    dr["借方税金額"] = "";
                                }
                            }
                            else
                            {
                                dr["借方税金額"] = "";
                            }
                        }

                        dt仕訳.Rows.Add(dr);
                    }
                    // Writes all rows at once; an IOException from here or earlier in the method
                    // ends in the failure message below.
                    ShiwakeCsvParser.仕訳保存(dt仕訳);
                    // An export counts like a save for editingStatus.
                    this.chkeditdt通帳 = (DtTsucho)this.dt通帳.Copy();
                }
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("仕訳のエクスポート処理が失敗しました。");
            }
        }

        /// <summary>
        /// 「クリア」ボタンクリック時の処理
        /// </summary>
        private void btnクリア_Click(object sender, EventArgs e)
        {
            // Replaces the table instead of clearing it, then restores the default start fields
            // and input mode.
            dt通帳 = new DtTsucho();
            this.dgv通帳.DataSource = dt通帳;

            txb頁内行数.Text = str初期頁内行数;
            txb開始頁.Text = str初期開始頁;
            txb開始行.Text = str初期開始行;
            txb繰越残高.Text = str初期繰越残高;
            ckb入出金日.Checked = true;
            ckb入金.Checked = true;
            ckb出金.Checked = false;

            // true: with only the placeholder left, the buttons are disabled and focus moves to
            // ファイルを開く.
            set画面制御(true);
        }
        #endregion

        #region 項目変更時イベント
        private void txb開始頁_Leave(object sender, EventArgs e)
        {
        }

        private void txb開始行_Leave(object sender, EventArgs e)
        {
        }

        private void txb繰越残高_Leave(object sender, EventArgs e)
        {
        }

        private void txb頁内行数_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #region ボタンRecuest
        private void txb開始頁_TextChanged(object sender, EventArgs e)
        {
            // Any change to a start field recalculates page, line and balance for the whole table;
            // a value that fails the checks in set開始情報 makes that pass end early without changing
            // rows.
            set開始情報();
        }

        private void txb開始行_TextChanged(object sender, EventArgs e)
        {
            set開始情報();
        }

        private void txb繰越残高_TextChanged(object sender, EventArgs e)
        {
            set開始情報();
        }

        private void txb頁内行数_TextChanged(object sender, EventArgs e)
        {
            set開始情報();
        }
        #endregion


        /// <summary>
        /// 開始頁のキーが押されているとき
        /// </summary>
        private void txb開始頁_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 and Backspace (character 8) reach the box; any other typed
            // character is marked handled and dropped.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 開始行のキーが押されているとき
        /// </summary>
        private void txb開始行_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-Backspace filter as the start page field.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 頁内行数のキーが押されているとき
        /// </summary>
        private void txb頁内行数_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-Backspace filter as the start page field.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 「通帳情報」ボタンクリックした時の処理
        /// </summary>
        private void btn通帳情報_Click(object sender, EventArgs e)
        {
            // 残高表示 reruns the full numbering and balance recalculation on demand.
            set開始情報();
        }

        /// <summary>
        /// Gridview CellClick時の処理
        /// </summary>
        private void dgv通帳_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // On click, a valid amount is rewritten as a plain number so editing starts without
            // separators. (Under Mono a cell of the new row holds null, where .NET has DBNull.)
            if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
            {
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    long lng = 0;
                    if (NyuryokuCheck.chk金額情報(Convert.ToString(this.dgv通帳[e.ColumnIndex, e.RowIndex].Value), false, out lng))
                    {
                        this.dgv通帳[e.ColumnIndex, e.RowIndex].Value = lng;
                    }
                }
            }
        }

        /// <summary>
        /// Gridview CellEndEdit時の処理
        /// </summary>
        private void dgv通帳_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Detaches the journal combo handler so the editing control, which the grid reuses,
            // does not rewrite rows in later edits.
            if (dataGridViewComboBox != null)
            {
                dataGridViewComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
                dataGridViewComboBox = null;
            }
            // Every finished cell edit renumbers and rebalances the whole table and reapplies
            // thousands separators.
            set開始情報();
        }

        /// <summary>
        /// Gridview CellEnter時の処理
        /// </summary>
        private void dgv通帳_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Monoでは新しい行のセルの値はnull（.NETは新しい行に入るとデータの行を加えるのでDBNull）
            strtest = Convert.ToString(dgv通帳.CurrentCell.Value);
        }

        /// <summary>
        /// Gridview CellErrorTextNeeded時の処理
        /// </summary>
        private void dgv通帳_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            bool blnResults = true;
            string strerrMsg = "";
            // checkDataGridViewData decides whether the cell is valid and supplies the message for
            // it.
            blnResults = NyuryokuCheck.checkDataGridViewData(sender, e, out strerrMsg);

            // Error text is shown only for non-empty cells. When a deposit or withdrawal check
            // fails, the message is put on both amount cells so the pair reads as one error; when
            // it passes, it is taken off both.
            if (this.dgv通帳 != null && this.dgv通帳.Rows.Count > 0 && this.dgv通帳.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && this.dgv通帳.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
            {
                e.ErrorText = strerrMsg;
                //入出金チェック
                if (this.dgv通帳.Columns[e.ColumnIndex].Name == "入金" || this.dgv通帳.Columns[e.ColumnIndex].Name == "出金")
                {
                    if (blnResults == false)
                    {
                        e.ErrorText = strerrMsg;
                        this.dgv通帳.Rows[e.RowIndex].Cells["入金"].ErrorText = strerrMsg;
                        this.dgv通帳.Rows[e.RowIndex].Cells["出金"].ErrorText = strerrMsg;
                    }
                    else
                    {
                        this.dgv通帳.Rows[e.RowIndex].Cells["入金"].ErrorText = "";
                        this.dgv通帳.Rows[e.RowIndex].Cells["出金"].ErrorText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Gridview CellValidated時の処理
        /// </summary>
        private void dgv通帳_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            long lng = 0;
            // Columns are chosen by position: index 14 is formatted along with indexes 4 and 5, so
            // reordering the grid's columns changes which cells get separators.
            if (e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 14)
            {
                // Only cells without error text are formatted, so invalid input stays visible as
                // typed.
                if (this.dgv通帳[e.ColumnIndex, e.RowIndex].ErrorText == "")
                {
                    if (long.TryParse(this.dgv通帳[e.ColumnIndex, e.RowIndex].Value.ToString(),out lng))
                    {
                        // Example: 1234567 becomes 1,234,567; 0 stays 0 because the last
                        // placeholder is a 0, and -500 becomes -500.
                        this.dgv通帳[e.ColumnIndex, e.RowIndex].Value = string.Format("{0:##,###,##0}", lng);
                    }
                }
            }
        }

        /// <summary>
        /// Gridview DataError時の処理
        /// </summary>
        private void dgv通帳_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Conversion errors between the grid and the bound table are cancelled here rather
            // than reported; invalid values are left to the date, amount and error-text checks.
            e.Cancel = true;
        }

        /// <summary>
        /// Gridview EditingControlShowing時の処理
        /// </summary>
        private void dgv通帳_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control is DataGridViewComboBoxEditingControl)
                {
                    DataGridView dgv = (DataGridView)sender;

                    // The handler is attached only while the journal column is edited and removed
                    // again on CellEndEdit or RowLeave.
                    if (dgv.CurrentCell.OwningColumn.Name == "入金仕訳、出金仕訳")
                    {
                        dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;

                        dataGridViewComboBox.SelectedIndexChanged += new EventHandler(
                            dataGridViewComboBox_SelectedIndexChanged);
                    }
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// Gridview DKeyUp時の処理
        /// </summary>
        private void dgv通帳_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.dgv通帳.CurrentCell != null)
            {
                // After each key release in column index 4 or 5, a current value that chk金額情報
                // accepts is written back as a plain number, without separators.
                if (this.dgv通帳.CurrentCell.ColumnIndex == 4 || this.dgv通帳.CurrentCell.ColumnIndex == 5)
                {
                    long lng = 0;
                    if (NyuryokuCheck.chk金額情報(Convert.ToString(this.dgv通帳.CurrentCell.Value), false, out lng) == true)
                    {
                        this.dgv通帳.CurrentCell.Value = lng;
                    }
                }
            }
        }

        /// <summary>
        /// Gridview RowLeave時の処理
        /// </summary>
        private void dgv通帳_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Tells btn挿入_Click whether the row being left is the new-row placeholder.
            _isNewRow = this.dgv通帳.CurrentRow.IsNewRow;
            if (dataGridViewComboBox != null)
            {
                dataGridViewComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
                dataGridViewComboBox = null;
            }
        }
        
        /// <summary>
        /// 通帳情報
        /// </summary>
        private void set開始情報()
        {
            try
            {
                long lng = 0;

                int 開始頁 = 0;
                int 開始行 = 0;
                long 繰越残高 = 0;
                int 頁内行数 = 0;

                int intTmpPage = 0;
                int intTmpGyou = 0;
                long lngTmpZandaka = 0;

                long lng入金 = 0;
                long lng出金 = 0;

                string str入金 = "";
                string str出金 = "";

                string str入金セット2 = "";
                string str出金セット2 = "";
                string str日付セット2 = "";

                DateTime date入出金;
                bool bln日時変換 = false;
                bool bln金額変換 = false;
                long lng金額変換 = 0;
                bool bln金変換 = false;

                // Each start field must pass chk金額情報; a rejected value ends the pass quietly, so a
                // half-typed field leaves the table as it was.
                if (NyuryokuCheck.chk金額情報(txb開始頁.Text, false, out lng) == false)
                {
                    return;
                }
                if (NyuryokuCheck.chk金額情報(txb開始行.Text, false, out lng) == false)
                {
                    return;
                }
                開始頁 = NyuryokuCheck.castToint(txb開始頁.Text,false);
                開始行 = NyuryokuCheck.castToint(txb開始行.Text,false);

                if (NyuryokuCheck.chk金額情報(txb繰越残高.Text, false, out lng) == false)
                {
                    return;
                }
                繰越残高 = NyuryokuCheck.castTolong(txb繰越残高.Text,true);
                if (NyuryokuCheck.chk金額情報(txb頁内行数.Text, false, out lng) == false)
                {
                    return;
                }
                頁内行数 = NyuryokuCheck.castToint(txb頁内行数.Text,false);
                // A start line past the page length is refused with a warning. With 頁内行数 20, 開始行
                // 21 stops here, while 開始行 20 is accepted and puts only the first row on the start
                // page.
                if (開始行 > 頁内行数)
                {
                    MessageBox.Show(str頁内行数メッセージ, str頁内行数タイトル, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //状态初期化
                intTmpPage = 開始頁;
                intTmpGyou = 開始行;
                lngTmpZandaka = 繰越残高;
                // Numbering runs over the table, not the grid, so it covers every data row and
                // never the placeholder.
                for (int i = 0; i < this.dt通帳.Rows.Count; i++)
                {
                    //頁数
                    this.dt通帳.Rows[i]["頁"] = intTmpPage;
                    //行数
                    this.dt通帳.Rows[i]["行"] = intTmpGyou;
                    //行数計算
                    intTmpGyou++;

                    if (intTmpGyou > 頁内行数)
                    {
                        intTmpPage++;
                        intTmpGyou = 1;
                    }

                    str入金 = this.dt通帳.Rows[i]["入金"].ToString();
                    str出金 = this.dt通帳.Rows[i]["出金"].ToString();

                    lng入金 = NyuryokuCheck.castTolong(str入金,false);
                    lng出金 = NyuryokuCheck.castTolong(str出金,false);
                    // With the date box checked, an empty date takes the last parseable date from
                    // the row above, as yyyy/MM/dd; the first row has nothing to copy from.
                    if (ckb入出金日.Checked && (this.dt通帳.Rows[i]["入出金日"].ToString() == "" && str日付セット2 != ""))
                    { this.dt通帳.Rows[i]["入出金日"] = str日付セット2; }
                    if (ckb入金.Checked && (this.dt通帳.Rows[i]["入金"].ToString() == "" && this.dt通帳.Rows[i]["出金"].ToString() == ""))
                    {
                        this.dt通帳.Rows[i]["入金"] = str入金セット2;
                    }
                    else
                    {
                        // A deposit that chk金額情報 accepts is stored as a plain number, removing any
                        // separators before the balance is computed.
                        bln金額変換 = NyuryokuCheck.chk金額情報(str入金, false, out lng金額変換);
                        if (bln金額変換)
                        {
                            this.dt通帳.Rows[i]["入金"] = lng金額変換;
                        }
                    }
                    if (ckb出金.Checked && (string.IsNullOrEmpty(this.dt通帳.Rows[i]["出金"].ToString()) || this.dt通帳.Rows[i]["出金"].ToString() == ""))
                    {
                        this.dt通帳.Rows[i]["出金"] = str出金セット2;
                    }
                    else
                    {
                        // An empty withdrawal stays empty text; one that chk金額情報 accepts is stored
                        // as a plain number.
                        bln金額変換 = NyuryokuCheck.chk金額情報(str出金, false, out lng金額変換);
                        if (string.IsNullOrEmpty(this.dt通帳.Rows[i]["出金"].ToString()) || this.dt通帳.Rows[i]["出金"].ToString() == "" )
                        {
                            this.dt通帳.Rows[i]["出金"] = "";
                        }
                        else
                        {
                            if (bln金額変換)
                            {
                                this.dt通帳.Rows[i]["出金"] = lng金額変換;
                            }
                        }
                    }
                    // Running balance: the previous balance plus this row's deposit minus its
                    // withdrawal, read back from the cell to seed the next row. Example: 繰越残高
                    // 50,000, a row with 入金 10,000 and then one with 出金 3,000 give 60,000 and
                    // 57,000.
                    this.dt通帳.Rows[i]["残高"] = lngTmpZandaka + lng入金 - lng出金;
                    //残高の記入
                    lngTmpZandaka = NyuryokuCheck.castTolong(this.dt通帳.Rows[i]["残高"],true);
                    //金額の取得
                    str入金 = this.dt通帳.Rows[i]["入金"].ToString();
                    bln金変換 = NyuryokuCheck.chk金額情報(str入金, false, out lng);
                    if (bln金変換)
                    {
                        str入金 = lng.ToString();
                    }

                    //金額の取得
                    str出金 = this.dt通帳.Rows[i]["出金"].ToString();
                    bln金変換 = NyuryokuCheck.chk金額情報(str出金, false, out lng);
                    if (bln金変換)
                    {
                        str出金 = lng.ToString();
                    }

                    // Remembers this row's date for the next empty date; an unparseable date
                    // clears it, so nothing is copied past that row.
                    bln日時変換 = DateTime.TryParse(this.dt通帳.Rows[i]["入出金日"].ToString(), out date入出金);
                    if (bln日時変換)
                    {
                        str日付セット2 = date入出金.ToString("yyyy/MM/dd");
                    }
                    else
                    {
                        str日付セット2 = "";
                    }
                }

                // Separators are applied once, after every row has been renumbered and balanced.
                chg金額();
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// オブジェクトを操作できるかどうか
        /// </summary>
        /// <param name="objInputValue">入力オブジェクト</param>
        private bool setセル入力(object objInputValue)
        {
            bool results = false;

            try
            {
                if (objInputValue != null && objInputValue.ToString() != "" && objInputValue.ToString() != "0")
                {
                    results = true;
                }
                else
                {
                    results = false;
                }

                return results;
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 日付のチェック
        /// </summary>
        private Boolean chk日付()
        {
            bool blnResults = true;
            bool blnResult1 = false;
            string strerrMsg = "";
            // Stops before the placeholder row. Each date is required and checked by
            // InputCheck_dgv with kind DateYYYYMMDD_kugiri and length 10.
            for (int i = 0; i < dgv通帳.Rows.Count - 1; i++)
            {
                blnResult1 = NyuryokuCheck.InputCheck_dgv("日付", dgv通帳.Rows[i].Cells["入出金日"].Value.ToString(), true, NyuryokuCheck.InputCheckedKind.DateYYYYMMDD_kugiri, 10, out strerrMsg);
                if (!blnResult1)
                {
                    // The error goes on column index 3 and the loop carries on, so every bad date
                    // is marked in one pass.
                    dgv通帳[3, i].ErrorText = strerrMsg;
                    blnResults = false;
                }
            }
            return blnResults;
        }
        /// <summary>
        /// 金額のチェック
        /// </summary>
        private Boolean chk金額()
        {
            bool blnResults = true;

            for (int i = 0; i < dgv通帳.Rows.Count - 1; i++)
            {
                // A row with both amounts empty is marked on both amount cells, since one of the
                // two is required.
                if (this.dgv通帳.Rows[i].Cells["入金"].Value.ToString() == string.Empty && this.dgv通帳.Rows[i].Cells["出金"].Value.ToString() == string.Empty)
                {
                    this.dgv通帳.Rows[i].Cells["入金"].ErrorText = "   入金または出金のどちらか入力してください。";
                    this.dgv通帳.Rows[i].Cells["出金"].ErrorText = "   入金または出金のどちらか入力してください。";
                    blnResults = false;
                }
            }
            return blnResults;
        }

        void dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The sender is the journal column's editing control attached in
                // dgv通帳_EditingControlShowing.
                DataGridViewComboBoxEditingControl comboBox = (DataGridViewComboBoxEditingControl)sender;

                // A blank choice clears every cell that a chosen entry would have filled, so no
                // values from an earlier choice are left on the row. The chosen item is read (Mono's
                // EditingControlFormattedValue still holds the value from when editing began).
                if (Convert.ToString(comboBox.SelectedItem) == "")
                {
                    // Writing to the row's cells can raise SelectedIndexChanged again through the
                    // editing control. bln仕訳書込中 is set during the writes so that the nested call
                    // does nothing.
                    if (bln仕訳書込中 == false)
                    {
                        bln仕訳書込中 = true;
                        this.dgv通帳.CurrentRow.Cells["相手勘定科目"].Value = "";
                        this.dgv通帳.CurrentRow.Cells["相手補助科目"].Value = "";
                        this.dgv通帳.CurrentRow.Cells["税区分"].Value = "";
                        this.dgv通帳.CurrentRow.Cells["部門"].Value = "";
                        this.dgv通帳.CurrentRow.Cells["摘要"].Value = "";
                        this.dgv通帳.CurrentRow.Cells["入金仕訳、出金仕訳"].Value = "";
                        bln仕訳書込中 = false;
                    }
                    return;
                }

                // Item 0 is the blank entry, so combo index n reads ary仕訳配列[n - 1]. Example: the
                // third item (index 2) reads ary仕訳配列[1], the second journal loaded.
                int num = 0;

                if (comboBox.SelectedIndex > 0)
                {
                    num = comboBox.SelectedIndex - 1;
                }

                if (num <= ary仕訳配列.Count)
                {
                    string[] str = (string[])ary仕訳配列[num];

                    if (bln仕訳書込中 == false)
                    {
                        if (bln仕訳書込中 == false)
                        {
                            // Captured before the row writes so the journal cell receives the name
                            // the user picked.
                            str選択仕訳名 = Convert.ToString(comboBox.SelectedItem);
                        }
                        bln仕訳書込中 = true;
                        // Copies account, sub-account, tax class, department and description from
                        // the chosen definition, then writes the journal name last.
                        this.dgv通帳.CurrentRow.Cells["相手勘定科目"].Value = str[1];
                        this.dgv通帳.CurrentRow.Cells["相手補助科目"].Value = str[2];
                        this.dgv通帳.CurrentRow.Cells["税区分"].Value = str[3];
                        this.dgv通帳.CurrentRow.Cells["部門"].Value = str[4];
                        this.dgv通帳.CurrentRow.Cells["摘要"].Value = str[5];
                        this.dgv通帳.CurrentRow.Cells["入金仕訳、出金仕訳"].Value = str選択仕訳名;
                        bln仕訳書込中 = false;
                    }
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        [Description("通帳入力画面の編集状態を返します。")]
        [Browsable(false)]
        public bool editingStatus
        {
            get
            {
                bool retValue = false;

                // An empty or missing table never counts as edited.
                if (dt通帳 == null || dt通帳.Rows.Count < 1)
                {
                    return false;
                }

                // Rows with no snapshot count as edited, which holds from load or typing until the
                // first save or export.
                if (chkeditdt通帳 == null || chkeditdt通帳.Rows.Count < 1)
                {
                    return true;
                }

                // A different row count is reported as edited without comparing cells.
                if (dt通帳.Rows.Count != chkeditdt通帳.Rows.Count)
                {
                    return true;
                }
                // Cells are compared as text by position, so a value that only gained or lost
                // separators counts as a change: 1000 against 1,000 returns true.
                for (int a = 0; a < chkeditdt通帳.Rows.Count; a++)
                {
                    for (int b = 0; b < chkeditdt通帳.Columns.Count; b++)
                    {
                        if (dt通帳.Rows[a][b].ToString() != chkeditdt通帳.Rows[a][b].ToString())
                        {
                            retValue = true;
                            break;
                        }
                    }
                    if (retValue)
                    {
                        break;
                    }
                }

                return (retValue);
            }
        }

        /// <summary>
        /// Refills the five derived cells of each data row from the journal definition whose name
        /// equals the row's journal cell; a row with no match is left untouched.
        /// </summary>
        public void changedgv仕訳コンボボックス()
        {
            try
            {
                if (this.dgv通帳 == null || this.dgv通帳.Rows.Count <= 1)
                {
                    return;
                }

                for (int i = 0; i < this.dgv通帳.Rows.Count - 1; i++)
                {
                    for (int j = 0; j < ary仕訳配列.Count; j++)
                    {
                        string[] str = (string[])ary仕訳配列[j];
                        if (str[0] == this.dgv通帳.Rows[i].Cells["入金仕訳、出金仕訳"].Value.ToString())
                        {
                            this.dgv通帳.Rows[i].Cells["相手勘定科目"].Value = str[1];
                            this.dgv通帳.Rows[i].Cells["相手補助科目"].Value = str[2];
                            this.dgv通帳.Rows[i].Cells["税区分"].Value = str[3];
                            this.dgv通帳.Rows[i].Cells["部門"].Value = str[4];
                            this.dgv通帳.Rows[i].Cells["摘要"].Value = str[5];
                            break;
                        }
                    }
                }

            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// For each data row, first takes 税区分 from the matching journal definition, then keeps it
        /// only if it appears as a 弥生税区分 in the tax table for the recorded version; any other value
        /// is cleared.
        /// </summary>
        public void changedgv税区分()
        {
            try
            {
                if (this.dgv通帳 == null || this.dgv通帳.Rows.Count <= 1)
                {
                    return;
                }

                DtZei dtZei = new DtZei();
                DtyayoiVersion dtyayoiVersion = new DtyayoiVersion();

                bool blnResults = false;
                string strversion = "";
                dtyayoiVersion = yayoiVersionParser.弥生会計バージョン読込();
                if (dtyayoiVersion != null && dtyayoiVersion.Rows.Count > 0)
                {
                    strversion = dtyayoiVersion.Rows[0]["弥生会計バージョン"].ToString();
                }
                dtZei = ZeiParser.税読込(strversion);

                // With no tax table rows, every 税区分 is left as it is.
                if (dtZei != null && dtZei.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dgv通帳.Rows.Count - 1; i++)
                    {
                        for (int j = 0; j < ary仕訳配列.Count; j++)
                        {
                            string[] str = (string[])ary仕訳配列[j];

                            if (str[0] == this.dgv通帳.Rows[i].Cells["入金仕訳、出金仕訳"].Value.ToString())
                            {
                                this.dgv通帳.Rows[i].Cells["税区分"].Value = str[3];
                                break;
                            }
                        }
                        for (int j = 0; j < dtZei.Rows.Count; j++)
                        {
                            if (dtZei.Rows[j]["弥生税区分"].ToString() == this.dgv通帳.Rows[i].Cells["税区分"].Value.ToString())
                            {
                                blnResults = true;
                                break;
                            }
                        }
                        if (blnResults == false)
                        {
                            this.dgv通帳.Rows[i].Cells["税区分"].Value = "";
                        }
                        // Reset for each row so a match in one row does not keep the next row's
                        // value.
                        blnResults = false;
                    }

                }
            }
            catch (Exception ec)
            {
                throw ec;
            }

        }

        /// <summary>
        /// 「ファイル保存」時、入力データが不正の場合のメッセージチェック
        /// </summary>
        /// <returns>True : エラーあり False : エラーなし </returns>
        private Boolean chk入力エラーメッセージ()
        {
            bool blnResults = false;
            // Scans every grid row, the placeholder included, for error text on the date or either
            // amount cell.
            for (int i = 0; i < this.dgv通帳.Rows.Count; i++)
            {
                if (this.dgv通帳.Rows[i].Cells["入出金日"].ErrorText != "" || this.dgv通帳.Rows[i].Cells["入金"].ErrorText != "" || this.dgv通帳.Rows[i].Cells["出金"].ErrorText != "")
                {
                    blnResults = true;
                }
            }

            return blnResults;
        }

        private void chg金額()
        {
            long lng = 0;
            // Adds thousands separators to deposit, withdrawal and balance values that parse as a
            // plain long; text that already has separators fails long.TryParse and is left as is.
            for (int i = 0; i < dt通帳.Rows.Count; i++)
            {
                if (long.TryParse(dt通帳.Rows[i]["入金"].ToString(), out lng))
                {
                    this.dt通帳.Rows[i]["入金"] = string.Format("{0:##,###,##0}", lng);
                }
                if (long.TryParse(dt通帳.Rows[i]["出金"].ToString(), out lng))
                {
                    this.dt通帳.Rows[i]["出金"] = string.Format("{0:##,###,##0}", lng);
                }
                if (long.TryParse(dt通帳.Rows[i]["残高"].ToString(), out lng))
                {
                    this.dt通帳.Rows[i]["残高"] = string.Format("{0:##,###,##0}", lng);
                }
            }
        }

        private void chg日付()
        {
            string strcheckDt = "";
            // Values of at least 8 characters are parsed as yyyy/M/d and rewritten zero-padded, so
            // a one-digit month or day gains a leading zero; values that do not match, such as
            // eight digits with no slashes, stay unchanged.
            for (int i = 0; i < dt通帳.Rows.Count; i++)
            {
                strcheckDt = dt通帳.Rows[i]["入出金日"].ToString();

                try
                {
                    if (strcheckDt.Length >= 8)
                    {
                        this.dt通帳.Rows[i]["入出金日"] = DateTime.ParseExact(strcheckDt, "yyyy/M/d",null).ToString("yyyy/MM/dd");
                    }

                }
                catch (FormatException)
                {

                }
            }
        }

        /// <summary>
        /// Finds the row whose trimmed 税区分 equals the given value and returns its 弥生税区分. Returns
        /// EMPTY when the table is null, nothing matches, or the match has a blank 弥生税区分.
        /// </summary>
        private string get弥生税区分(DtZei dt税区分, object obj税区分)
        {
            string strResults = "EMPTY";

            if (dt税区分 != null)
            {
                for (int i = 0; i < dt税区分.Rows.Count; i++)
                {
                    if (dt税区分.Rows[i]["税区分"].ToString().Trim().Equals(obj税区分.ToString()))
                    {
                        if (string.IsNullOrEmpty(dt税区分.Rows[i]["弥生税区分"].ToString().Trim()))
                        {
                            break;
                        }
                        strResults = dt税区分.Rows[i]["弥生税区分"].ToString();
                        break;
                    }
                }
            }

            return strResults;
        }

        /// <summary>
        /// Returns the consumption tax rate for a posting date. Among the rows whose 適用開始年月日 is
        /// on or before 計上日, the one with the latest start date wins. The result is 0 when no
        /// row qualifies. For example, with rows (start A, 8) and (start B, 10) and A &lt; B &lt;=
        /// 計上日, the result is 10.
        /// </summary>
        private float get消費税率(DateTime 計上日)
        {
            float fltResults = 0;
            DateTime dt適用開始年月日 = DateTime.MinValue;
            for (int i = 0; i < dt消費税率.Rows.Count; i++)
            {
                // Row order does not matter: a row replaces the result only if its start date is
                // later than the best so far, so two rows with the same start date keep the first
                // one read.
                if (DateTime.Parse(dt消費税率.Rows[i]["適用開始年月日"].ToString()) <= 計上日 && dt適用開始年月日 < DateTime.Parse(dt消費税率.Rows[i]["適用開始年月日"].ToString()))
                {
                    fltResults = float.Parse(dt消費税率.Rows[i]["消費税率"].ToString());
                    dt適用開始年月日 = DateTime.Parse(dt消費税率.Rows[i]["適用開始年月日"].ToString());
                }
            }

            return fltResults;
        }

        /// <summary>
        /// ファイルを開いた時の情報設定
        /// </summary>
        private void set画面テキストボックス(DataRow dr)
        {
            bool blnFlag = false;
            int intIndex = 0;

            string strerrMsg = "";

            // The saved account text is matched against column 1 (NAME) of each item's row, the
            // display text built in setコンボボックスリスト作成; no match selects the first account.
            for (int iLoop = 0; iLoop < this.cmb入金口座.Items.Count; iLoop++)
            {
                if ((((DataRowView)(this.cmb入金口座.Items[iLoop])).Row).ItemArray[1].ToString() == dr["頁"].ToString())
                {
                    blnFlag = true;
                    intIndex = iLoop;
                    break;
                }

            }

            // Selecting the account raises its change handler, which resets the start fields and
            // checkboxes to defaults; the header values are applied after it, so this step must
            // stay first.
            if (blnFlag == true)
            {
                cmb入金口座.SelectedIndex = intIndex;
            }
            else
            {
                //初期値として1番目を充当 
                cmb入金口座.SelectedIndex = 0;
            }

            if (dr["行"].ToString() == "1")
            {
                ckb入出金日.Checked = true;
            }
            else
            {
                ckb入出金日.Checked = false;
            }

            if (dr["入出金日"].ToString() == "1")
            {
                ckb入金.Checked = true;
            }
            else
            {
                ckb入金.Checked = false;
            }

            if (dr["入金"].ToString() == "1")
            {
                ckb出金.Checked = true;
            }
            else
            {
                ckb出金.Checked = false;
            }

            // Start page, start line and lines per page are taken only if InputCheck_桁数 accepts
            // them with 2 digits; otherwise the defaults 1, 1 and 20 are used.
            if (NyuryokuCheck.InputCheck_桁数(dr["出金"].ToString(), 2, out strerrMsg))
            {
                txb開始頁.Text = dr["出金"].ToString();
            }
            else
            {
                //初期値として"1"を充当
                txb開始頁.Text = "1";
            }

            if (NyuryokuCheck.InputCheck_桁数(dr["通帳摘要"].ToString(), 2, out strerrMsg))
            {
                txb開始行.Text = dr["通帳摘要"].ToString();
            }
            else
            {
                //初期値として"1"を充当
                txb開始行.Text = "1";
            }

            if (NyuryokuCheck.InputCheck_桁数(dr["入金仕訳、出金仕訳"].ToString(), 2, out strerrMsg))
            {
                txb頁内行数.Text = dr["入金仕訳、出金仕訳"].ToString();
            }
            else
            {
                //初期値として"20"を充当
                txb頁内行数.Text = str初期頁内行数;
            }

            // The carried balance is taken as stored, with no digit check.
            txb繰越残高.Text = dr["口座勘定科目"].ToString();

            //コンボボックスに値を設定
            blnFlag = false;
            intIndex = 0;

            // The department is matched by its text; no match selects the first department.
            for (int iLoop = 0; iLoop < this.cmb部門.Items.Count; iLoop++)
            {
                if (this.cmb部門.Items[iLoop].ToString() == dr["口座補助科目"].ToString())
                {
                    blnFlag = true;
                    intIndex = iLoop;
                    break;
                }
            }

            if (blnFlag == true)
            {
                this.cmb部門.SelectedIndex = intIndex;
            }
            else
            {
                //初期値として1番目を充当
                this.cmb部門.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 画面制御
        /// </summary>
        /// <param name="blnchgフォーカス">True:フォーカスを変更する False:フォーカスを変更しない</param>
        private void set画面制御(Boolean blnchgフォーカス)
        {
            //通帳が登録されていたら
            if (this.dgv通帳 != null && this.dgv通帳.Rows.Count > 1)
            {
                // More than one grid row means at least one data row besides the placeholder.
                this.btn削除.Enabled = true;
                this.btnファイルに保存.Enabled = true;
                this.btn仕訳.Enabled = true;
                this.btnクリア.Enabled = true;
                this.btn通帳情報.Enabled = true;
            }
            else
            {
                this.btn削除.Enabled = false;
                this.btnファイルに保存.Enabled = false;
                this.btn仕訳.Enabled = false;
                // Focus moves only when the caller asks and only when the buttons are being
                // disabled.
                if (blnchgフォーカス == true)
                {
                    btnファイルを開く.Focus();
                }
                this.btnクリア.Enabled = false;
                this.btn通帳情報.Enabled = false;
            }
        }

        private void cmb入金口座_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different account starts from default page, line, balance and input mode; the
            // table is kept, and each text change reruns set開始情報 on it.
            txb頁内行数.Text = str初期頁内行数;
            txb開始頁.Text = str初期開始頁;
            txb開始行.Text = str初期開始行;
            txb繰越残高.Text = str初期繰越残高;
            ckb入出金日.Checked = true;
            ckb入金.Checked = true;
            ckb出金.Checked = false;

            //CSVメニューボタンの制御
            set入金情報ボタン制御();
        }

        private void set入金情報ボタン制御()
        {
            // With no items both buttons keep their current state.
            if (cmb入金口座.Items.Count > 0)
            {
                //口座名が入っている場合
                if (!cmb入金口座.SelectedValue.Equals(""))
                {
                    // データ関連付け stays enabled in both branches; データ読込 is enabled only for a
                    // non-empty CSV入力フォーマットID, because the import looks up its mapping by that
                    // value.
                    this.btnCSV関連付け.Enabled = true;
                    this.btn銀行CSV読込.Enabled = true;
                }
                else
                {
                    this.btnCSV関連付け.Enabled = true;
                    this.btn銀行CSV読込.Enabled = false;
                }
            }
        }

        /// <summary>
        /// データ関連付けボタンクリック時の処理
        /// </summary>
        private void btnCSV関連付け_Click(object sender, EventArgs e)
        {
            DtCsvColumnToData dtCsvColumnToData = new DtCsvColumnToData();   //各項目とCSVの列を関連付けたデータテーブル

            // The index is kept because rebuilding the account list afterwards selects the first
            // item.
            int selIndex = 0;
            selIndex = cmb入金口座.SelectedIndex;

            FormSetCsvSettings dlg = new FormSetCsvSettings();
            // The dialog receives the account text, its format ID, its index and the passbook call
            // kind.
            dlg.setDtCsvSetting(this.cmb入金口座.Text, this.cmb入金口座.SelectedValue.ToString(), selIndex);
            dlg.dialogCallStatus = Convert.ToInt32(FormSetCsvSettings.CallKind.tsucho);
            dlg.ShowDialog();

            // If the dialog reports a registration, the 登録Click subscribers are notified.
            if (dlg.is登録 == true)
            {
                登録();
            }
            dlg.Dispose();

            // Rebuilt so IDs changed in the dialog are picked up by the combo values.
            this.setコンボボックスリスト作成();

            //コンボボックスリストアップ時、そのままでは先頭が選択されているので、元に戻す
            this.setコンボボックスリスト作成_部門();

            // Restoring the index raises the change handler, so the start fields return to their
            // defaults; it requires the rebuilt list to still hold at least selIndex + 1 items.
            this.cmb入金口座.SelectedIndex = selIndex;
        }

        /// <summary>
        /// 銀行データ読込ボタンクリック時の処理
        /// </summary>
        private void btn銀行CSV読込_Click(object sender, EventArgs e)
        {
            try
            {
                int intTarget = 0;       //頭何行を対象としないか
                int intTarget2 = 0;      //末尾何行を対象としないか
                int maxColumn = 0;       //最大の列番号

                // Eleven mapped fields in the fixed order the switch below uses: date, deposit,
                // withdrawal, signed amount, passbook note, counter account, counter sub-account,
                // tax class, department, description, balance.
                int[] intColNum = new int[11];               //初期CSV列セットに挿入する列番号
                bool[] blnSetCsvCol = new bool[intColNum.Length];  //CSV対象列

                bool blnResults1 = false; //相手勘定科目入力有無
                bool blnResults2 = false; //税区分入力有無

                // Asks only when there are rows that the import would replace.
                if (dt通帳 != null && dt通帳.Rows.Count > 0)
                {
                    if (MessageBox.Show(str銀行CSV読込み確認メッセージ, str銀行CSV読込み確認タイトル, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                    {
                        return;
                    }
                }

                DtCsvSettings dtCsvSettings = CsvSettingsParser.CSV関連付け読み込み();

                int target = -1;

                //対象の関連付け設定の行を取得
                for (int iLoop = 0; iLoop < dtCsvSettings.Rows.Count; iLoop++)
                {
                    if (dtCsvSettings.Rows[iLoop]["CSV入力フォーマット種別"].ToString() == "通帳" &&
                    dtCsvSettings.Rows[iLoop]["CSV入力フォーマットID"].ToString() == this.cmb入金口座.SelectedValue.ToString())
                    {
                        // When several 通帳 settings rows carry the selected account's ID, the last
                        // one read wins.
                        target = iLoop;
                    }
                }

                if (target < 0)
                {
                    MessageBox.Show(str銀行CSV読込メッセージ, str銀行CSV読込タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Skip counts that do not parse stay 0.
                int.TryParse(dtCsvSettings.Rows[target]["除外行数先頭"].ToString(), out intTarget);
                int.TryParse(dtCsvSettings.Rows[target]["除外行数末尾"].ToString(), out intTarget2);

                for (int intLoop = 0; intLoop < intColNum.Length; intLoop++)
                {
                    // Settings columns 6 to 16 hold the CSV column numbers of the eleven fields; a
                    // field whose entry does not parse is marked unused. maxColumn ends as the
                    // highest number mapped.
                    blnSetCsvCol[intLoop] = int.TryParse(dtCsvSettings.Rows[target][intLoop + 6].ToString(), out intColNum[intLoop]);

                    //最大の列番号の確認
                    if (maxColumn < intColNum[intLoop])
                    {
                        maxColumn = intColNum[intLoop];
                    }
                }

                // Reads the bank data with the given leading and trailing skip counts and the
                // highest mapped column, for the passbook call kind.
                DataTable dt = CsvSettingsParser.入力CSVデータ読込(intTarget, intTarget2, maxColumn, Convert.ToInt32(FormSetCsvSettings.CallKind.tsucho));

                //CSV読み込み機能が無かった場合は処理を終了
                if (dt == null)
                {
                    return;
                }

                //読込の結果、該当行が無い場合メッセージを出して処理をぬける
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("対象のＣＳＶに有効行がありませんでした。", "銀行ＣＳＶ読込", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // An empty result also clears the current table.
                    dt通帳.Clear();
                    return;
                }

                //初期CSV列番号の最大より、入会計ＣＳＶの最大列が小さい場合、関連付けに失敗しているものとする
                if (maxColumn > dt.Columns.Count - 1)
                {
                    // Column numbers are zero-based indexes into dt, so mapping column n needs at
                    // least n + 1 columns: maxColumn 7 with a 7-column file is refused here.
                    MessageBox.Show(str銀行CSV読込メッセージ, str銀行CSV読込タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DtTsucho dt通帳Ele = new DtTsucho();

                //列順にもとづいてデータをセットする
                int intVal = 0;
                string strVal = "";

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt通帳Ele.NewRow();
                    for (int j = 0; j < intColNum.Length; j++)
                    {
                        if (blnSetCsvCol[j])
                        {
                            int vColumn = j;
                            switch (vColumn)
                            {
                                case 0: //入出金日
                                    dr["入出金日"] = NyuryokuCheck.checkDateTimeValue2(dt.Rows[i][intColNum[j]]);
                                    break;
                                case 1: //入金
                                    dr["入金"] = NyuryokuCheck.checkIntValue_notZero(dt.Rows[i][intColNum[j]]);
                                    break;
                                case 2: //出金
                                    dr["出金"] = NyuryokuCheck.checkIntValue_notZero(dt.Rows[i][intColNum[j]]);
                                    break;
                                case 3: //加算後の額
                                    // A signed amount goes to 入金 when zero or positive and to 出金
                                    // as its absolute value when negative, so -3000 becomes 出金
                                    // 3000; text that is not an int goes to 入金 unchanged. It is
                                    // applied after the separate deposit and withdrawal fields and
                                    // overwrites the side it writes.
                                    strVal = NyuryokuCheck.checkIntValue_notZero(dt.Rows[i][intColNum[j]]);
                                    if (int.TryParse(strVal, out intVal))
                                    {
                                        if (int.Parse(strVal) >= 0)
                                        {
                                            dr["入金"] = strVal;
                                        }
                                        else
                                        {
                                            dr["出金"] = (int.Parse(strVal) * -1).ToString();
                                        }
                                    }
                                    else
                                    {
                                        dr["入金"] = strVal;
                                    }
                                    break;
                                case 4: //備考 通帳摘要
                                    dr["通帳摘要"] = dt.Rows[i][intColNum[j]];
                                    break;
                                case 5: //相手勘定科目
                                    dr["相手勘定科目"] = dt.Rows[i][intColNum[j]];
                                    break;
                                case 6: //相手補助科目
                                    dr["相手補助科目"] = dt.Rows[i][intColNum[j]];
                                    break;
                                case 7: //消費税区分
                                    dr["税区分"] = dt.Rows[i][intColNum[j]];
                                    break;
                                case 8: //部門
                                    dr["部門"] = dt.Rows[i][intColNum[j]];
                                    break;
                                case 9: //摘要
                                    dr["摘要"] = dt.Rows[i][intColNum[j]];
                                    break;
                                case 10: //取引後の額
                                    dr["残高"] = NyuryokuCheck.checkIntValue_withZero(dt.Rows[i][intColNum[j]]);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // A missing counter account becomes 未確定勘定, and a 未確定勘定 row without tax class
                    // gets 対象外. The two flags are false when these defaults were applied, so the
                    // defaults alone do not count as data.
                    if (dr["相手勘定科目"].ToString() == "")
                    {
                        dr["相手勘定科目"] = "未確定勘定";
                        blnResults1 = false;
                    }
                    else
                    {
                        blnResults1 = true;
                    }

                    // Checked after the account default, so a row whose account the file left
                    // empty always receives 対象外 when its tax class is empty.
                    if (dr["相手勘定科目"].ToString() == "未確定勘定" && dr["税区分"].ToString() == "")
                    {
                        dr["税区分"] = "対象外";
                        blnResults2 = false;
                    }
                    else
                    {
                        blnResults2 = true;
                    }

                    //入出金日・入金・出金等の全てにデータが無い場合は、行を追加せずに次の行へ
                    if (dr["入出金日"].ToString() != "" || (dr["入金"].ToString() != "" && dr["入金"].ToString() != "0") ||
                        (dr["出金"].ToString() != "" && dr["出金"].ToString() != "0") || dr["通帳摘要"].ToString() != "" ||
                        blnResults1 || dr["相手補助科目"].ToString()!="" || blnResults2 || dr["部門"].ToString() != "" || dr["摘要"].ToString() != "")
                    {
                        // A row is kept only if some field from the file has content, with amounts
                        // of 0 counted as empty; a balance alone does not keep a row.
                        dt通帳Ele.Rows.Add(dr);
                    }
                        
                }
                if (dt通帳Ele != null)
                {
                    // The imported rows replace the table; amounts get separators, the grid is
                    // rebound, and the carried balance is derived from the first row.
                    this.dt通帳 = (DtTsucho)dt通帳Ele.Copy();
                    chg金額();
                    this.dgv通帳.DataSource = this.dt通帳;
                    this.dgv通帳.InitView();

                    //繰越残高の計算
                    this.change繰越残高();
                }

                set画面制御(false);
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        private void change繰越残高()
        {
            long lng入金 = 0;
            long lng出金 = 0;
            long lng残高 = 0;
            // Works back from the first row: carried balance = balance − deposit + withdrawal, so
            // a first row of 105,000 after a 5,000 deposit gives 100,000. Skipped when the first
            // row has no non-zero balance, keeping the current value. Setting the text reruns
            // set開始情報, which recomputes every balance from it.
            if (dt通帳.Rows.Count > 0 && NyuryokuCheck.checkLongValue_notZero(dt通帳.Rows[0]["残高"]) != "")
            {
                lng入金 = NyuryokuCheck.checkLongValue(dt通帳.Rows[0]["入金"]);
                lng出金 = NyuryokuCheck.checkLongValue(dt通帳.Rows[0]["出金"]);
                lng残高 = NyuryokuCheck.checkLongValue(dt通帳.Rows[0]["残高"]);

                txb繰越残高.Text = (lng残高 - lng入金 + lng出金).ToString();
            }
        }

        private void dgv通帳_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Keeps the button states in step with the row count after rows are added or removed,
            // without moving focus.
            set画面制御(false);
        }

        private void dgv通帳_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            set画面制御(false);
        }

        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            FormHelp dlg = new FormHelp();
            dlg.dialogCallStatus = Convert.ToInt32(FormHelp.CallKind.tsucho);
            // Shown modeless, so the control stays usable while help is open.
            dlg.Show();
        }

        private void btn事前準備_Click(object sender, EventArgs e)
        {
            // Only raises the 事前準備Click event; the preparation itself is done by the host's
            // handler.
            事前準備();
        }
    }
}
