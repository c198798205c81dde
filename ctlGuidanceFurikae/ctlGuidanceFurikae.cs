/*
 * Shows the setup guidance for fixed transfer journals, forwarding each setup button to the host
 * as a parameterless event and building the transfer-source combo box from the stored
 * transfer-journal rows. Each combo item carries a slash-joined code set whose fifth part is the
 * input format ID. Changing the selection stores that ID and turns the data-association button on
 * only for a non-blank code set. The association button opens a modal settings dialog with the
 * selected name, ID and index, then rebuilds the combo list and reselects the same index. The
 * constructor and Initialize both run InitializeForm, which fills the list and resets the button.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Utility;

namespace ctlGuidanceFurikae {
    /// <summary>
    /// ユーザーコントロール（振替仕訳(定型)の事前準備ガイダンス）
    /// </summary>
    public partial class ctlGuidanceFurikae : UserControl {
        /// <summary>
        /// 登録イベントのハンドラデリゲートの設定
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;

        /// <summary>
        /// 税区分登録イベントのハンドラデリゲートの設定
        /// </summary>
        public event 税区分登録ボタンイベントHandler 税区分登録Click;

        /// <summary>
        /// 振替仕訳定型登録イベントのハンドラデリゲートの設定
        /// </summary>
        public event 振替仕訳定型登録ボタンイベントHandler 振替仕訳定型登録Click;

        /// <summary>
        /// 振替仕訳定型振替先登録イベントのハンドラデリゲートの設定
        /// </summary>
        public event 振替仕訳定型振替先登録ボタンイベントHandler 振替仕訳定型振替先登録Click;
        /// <summary>
        /// 部門登録イベントのハンドラデリゲートの設定
        /// </summary>
        public event 部門登録ボタンイベントHandler 部門登録Click;

        /// <summary>
        /// 戻るイベントのハンドラデリゲートの設定
        /// </summary>
        public event 戻るボタンイベントHandler 戻るClick;

        /// <summary>
        /// 弥生会計の仕訳配列
        /// </summary>
        private System.Collections.ArrayList ary仕訳配列 = new System.Collections.ArrayList();

        /// <summary>
        /// 入力フォーマットID
        /// </summary>
        private String str入力フォーマットID = "";
        /// <summary>
        /// 事業所情報データテーブル
        /// </summary>
        private DtJigyosho dt事業所;

        /// <summary>
        /// 消費税率データテーブル
        /// </summary>
        private DtShouhizei dt消費税率;
        private Boolean _isNewRow;


        private bool blnEditStatus;

        /// <summary>
        /// ユーザーコントロールファイルクラス
        /// </summary>
        public ctlGuidanceFurikae() {
            // InitializeComponent has to run first, because InitializeForm reads and sets the
            // combo box and button it creates.
            InitializeComponent();
            this.InitializeForm();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        public void Initialize() {
            // Lets the host rebuild the transfer-source list and disable the association button
            // again after the stored data has changed.
            this.InitializeForm();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void InitializeForm() {

            try {
                this.setコンボボックス_振替元();
                // Disabled after the list is rebuilt, so the button starts off whatever selection
                // the rebuild restored; setting index 0 below only raises SelectedIndexChanged if
                // the index actually changes.
                this.btnCSV関連付け.Enabled = false;

                // 先頭項目を選択
                if (this.cmb振替元.Items.Count > 0) {
                    this.cmb振替元.SelectedIndex = 0;
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        public void setdt事業所(DtJigyosho dt) {
            this.dt事業所 = dt;
        }

        public void setdt消費税率(DtShouhizei dt) {
            this.dt消費税率 = dt;
        }

        #region コンボボックス

        /// <summary>
        /// コンボボックスリスト_振替元の設定
        /// </summary>
        public void setコンボボックス_振替元() {
            try {
                // Keeps the current position only when it is past the blank first row; no items or
                // index 0 fall back to 0.
                int iSelectIndex = 0;

                if (cmb振替元.Items.Count > 0) {
                    if (cmb振替元.SelectedIndex > 0) {
                        iSelectIndex = cmb振替元.SelectedIndex;
                    }
                }
                //消費税
                DtyayoiVersion dt弥生会計バージョン = new DtyayoiVersion();
                DtZei dt弥生税区分 = new DtZei();

                //弥生会計バージョンを読み込む
                dt弥生会計バージョン = yayoiVersionParser.弥生会計バージョン読込();
                // The tax table is loaded only when a version row exists, using the first row's
                // version string; otherwise the empty table stays, and getYayoiTaxClassName then
                // gives "EMPTY" for every row.
                if (dt弥生会計バージョン != null) {
                    if (dt弥生会計バージョン.Rows.Count > 0) {
                        dt弥生税区分 = ZeiParser.税読込(dt弥生会計バージョン.Rows[0]["弥生会計バージョン"].ToString());
                    }
                }
                string 勘定科目コードセット;

                //振替仕訳ベース
                DtShiwakeFurikae dt = ShiwakeFurikaeParser.振替仕訳読込();
                //新たにデータテーブルを作る
                System.Data.DataTable newDt振替元 = new System.Data.DataTable();
                // Columns (テーブルヘッダー:内部用)
                newDt振替元.Columns.Add("VALUE", typeof(System.String));
                // Columns (テーブルヘッダー:表示用)
                newDt振替元.Columns.Add("NAME", typeof(System.String));

                //最初の行は空白
                System.Data.DataRow dataRow;
                // One array is reused for every row; all five slots are overwritten before each
                // join, so nothing carries over.
                String[] strRowparts = new String[5];
                dataRow = newDt振替元.NewRow();
                // The blank row's value is four separators; Split gives five empty parts, so the
                // format ID read from part 4 is empty, and removing the separators leaves an empty
                // string that disables the association button.
                dataRow["VALUE"] = "／／／／";
                dataRow["NAME"] = "";
                //新たにデータテーブルに対して行を追加
                newDt振替元.Rows.Add(dataRow);

                for (Int32 rc = 0; rc < dt.Rows.Count; rc++) {
                    勘定科目コードセット = "";

                    //借方／貸方が入っていれば選択アイテム生成
                    if (dt.Rows[rc]["借方／貸方"].ToString() != "") {
                        strRowparts[0] = dt.Rows[rc]["勘定科目"].ToString();
                        strRowparts[1] = dt.Rows[rc]["補助科目"].ToString();
                        strRowparts[2] = getYayoiTaxClassName(dt弥生税区分, dt.Rows[rc]["税区分"]);
                        strRowparts[3] = dt.Rows[rc]["借方／貸方"].ToString();
                        strRowparts[4] = dt.Rows[rc]["CSV入力フォーマットID"].ToString();
                        for (Int32 i = 0; i < strRowparts.Length; i++) {
                            // Each part is followed by a separator, so parts A, B, C, D, E become
                            // "A／B／C／D／E／"; Split then gives six parts with the format ID at index
                            // 4.
                            勘定科目コードセット = 勘定科目コードセット + strRowparts[i].ToString() + "／";
                        }

                        //新たにデータテーブルを作る
                        dataRow = newDt振替元.NewRow();
                        //内部値
                        dataRow["VALUE"] = 勘定科目コードセット;
                        //表示名
                        dataRow["NAME"] = dt.Rows[rc]["名称"];
                        //新たにデータテーブルに対して行を追加
                        newDt振替元.Rows.Add(dataRow);
                    }
                }

                // コンボボックスの値を登録
                this.cmb振替元.DataSource = newDt振替元;
                // 表示名
                this.cmb振替元.DisplayMember = "NAME";
                // 内部値
                this.cmb振替元.ValueMember = "VALUE";

                //入力制御
                this.cmb振替元.DropDownStyle = ComboBoxStyle.DropDownList;

                //選択位置を復元
                if (iSelectIndex > 0 && cmb振替元.Items.Count > iSelectIndex) {
                    // The saved position is reused only while it still fits the rebuilt list;
                    // otherwise the blank first row is chosen.
                    this.cmb振替元.SelectedIndex = iSelectIndex;
                } else if (cmb振替元.Items.Count > 0) {
                    // 先頭項目を選択
                    this.cmb振替元.SelectedIndex = 0;
                }

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 振替元　が選択変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb振替元_SelectedIndexChanged(object sender, EventArgs e) {
            //勘定科目コードセットが空白の場合はCSV連携ボタン使用不可

            if (cmb振替元.SelectedValue.ToString().Replace("／", "") == "") {
                btnCSV関連付け.Enabled = false;
            } else {
                btnCSV関連付け.Enabled = true;
            }

            string strCmb振替元List = cmb振替元.SelectedValue.ToString();
            string[] strCmb振替元Parts = strCmb振替元List.Split('／');

            //入力フォーマットID
            this.str入力フォーマットID = "";
            // Guards values with fewer than five parts, which leaves the format ID empty.
            if (strCmb振替元Parts.Length >= 5) {
                this.str入力フォーマットID = strCmb振替元Parts[4];
            }

            this.set振替元情報ボタン制御();

        }

        /// <summary>
        /// 振替元ボタンの項目により制御
        /// </summary>
        private void set振替元情報ボタン制御() {

            if (cmb振替元.Items.Count > 0) {
                if (str入力フォーマットID != "") {
                  }
            }
        }

        /// <summary>
        /// 弥生会計の税区分名を取得する
        /// </summary>
        /// <param name="dt税区分">税区分情報</param>
        /// <param name="obj税区分">税区分</param>
        /// <returns>弥生会計の税区分名</returns>
        private String getYayoiTaxClassName(DtZei dt税区分, object obj税区分) {
            // "EMPTY" is returned when the table is null, when no row matches, or when the first
            // matching row has a blank tax name; the loop stops at the first match either way.
            String str弥生税区分 = "EMPTY";

            //ライブラリから渡されたパラメータにより
            if (dt税区分 != null) {
                for (Int32 rc = 0; rc < dt税区分.Rows.Count; rc++) {
                    // The table value is trimmed but the incoming value is not, so a value with
                    // spaces around it never matches.
                    if (dt税区分.Rows[rc]["税区分"].ToString().Trim().Equals(obj税区分.ToString())) {
                        if (String.IsNullOrEmpty(dt税区分.Rows[rc]["弥生税区分"].ToString().Trim())) {
                            break;
                        } else {
                            str弥生税区分 = dt税区分.Rows[rc]["弥生税区分"].ToString();
                            break;
                        }
                    }
                }
            }

            return str弥生税区分;
        }

        #endregion コンボボックス

        /// <summary>
        /// データ関連付けボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCSV関連付け_Click(object sender, EventArgs e) {
            //入力元取込のデータ選択せず連携ボタン押下の場合は、処理中止
            if (cmb振替元.Text == "") {
                // Empty text means the blank first row is selected, so there is nothing to
                // associate.
                return;
            }
            DtCsvColumnToData dt = new DtCsvColumnToData();

            formSetCsvSettings.FormSetCsvSettings form設定 = new formSetCsvSettings.FormSetCsvSettings();

            //選択位置
            int iSelectIndex = 0;

            // Captured before the dialog so the same item can be reselected after the list is
            // rebuilt.
            iSelectIndex = cmb振替元.SelectedIndex;

            // The dialog receives the display name, the format ID saved by the selection handler
            // and the position, and is told it was called for transfer journals.
            form設定.setDtCsvSetting(cmb振替元.Text, str入力フォーマットID, iSelectIndex);
            form設定.dialogCallStatus = Convert.ToInt32(formSetCsvSettings.FormSetCsvSettings.CallKind.furikae);
            form設定.ShowDialog();
            //登録が正しくできていれば
            if (form設定.is登録) {
                this.登録Click();
            }
            form設定.Dispose();
            //コンボボックスを発生させる
            this.setコンボボックス_振替元();
            cmb振替元.SelectedIndex = iSelectIndex;
        }

        #region 取引先編集状態

        /// <summary>
        /// 取引先登録画面の編集状態を返します。
        /// </summary>
        [Browsable(false)]
        [Description("部門画面の編集状態を返します。")]
        public bool editingStatus {
            // Returns blnEditStatus, which no shown code assigns, so it keeps its default false.
            get {
                return this.blnEditStatus;
            }
        }
        #endregion

        private void Control_EnabledChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Each button handler raises its event with no arguments and does nothing else, leaving
        /// the actual registration screens to the host.
        /// </summary>
        private void btn税区分登録_Click(object sender, EventArgs e) {
            税区分登録Click();
        }

        private void btn部門登録_Click(object sender, EventArgs e) {
            部門登録Click();
        }

        private void btn振替仕訳定型登録_Click(object sender, EventArgs e) {
            振替仕訳定型登録Click();
        }

        private void btn振替仕訳定型振替先登録_Click(object sender, EventArgs e) {
            振替仕訳定型振替先登録Click();
        }

        private void btn戻る_Click(object sender, EventArgs e) {
            戻るClick();
        }

        public void setコンボボックスリスト作成() {
        }
    }

    /// <summary>
    /// 戻るボタンイベントのデリゲート
    /// </summary>
    public delegate void 戻るボタンイベントHandler();

    /// <summary>
    /// 振替仕訳定型振替先登録ボタンイベントのデリゲート
    /// </summary>
    public delegate void 振替仕訳定型振替先登録ボタンイベントHandler();

    /// <summary>
    /// 振替仕訳定型登録ボタンイベントのデリゲート
    /// </summary>
    public delegate void 振替仕訳定型登録ボタンイベントHandler();

    /// <summary>
    /// 登録ボタンイベントのデリゲート
    /// </summary>
    public delegate void 登録ボタンイベントHandler();

    /// <summary>
    /// 税区分登録ボタンイベントのデリゲート
    /// </summary>
    public delegate void 税区分登録ボタンイベントHandler();

    /// <summary>
    /// 部門登録ボタンイベントのデリゲート
    /// </summary>
    public delegate void 部門登録ボタンイベントHandler();
}
