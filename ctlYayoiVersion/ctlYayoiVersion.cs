/*
 * A WinForms user control for viewing and changing the stored Yayoi accounting version, kept in
 * step with the per-version tax table. Setup fills the combo box with the distinct versions found
 * in the tax table, preselects the stored version and locks the controls. Edit unlocks them,
 * Cancel re-reads the stored value and relocks, and Register validates and saves the version row.
 * When the entered version is not yet in the list, Register also saves the tax rows of the
 * previously stored version under the new name. The two tables, the stored-version string and the
 * combo snapshot are shared state between these handlers, and 登録Click is raised after a successful
 * registration.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility;

#endregion

namespace ctlYayoiVersion {
    /// <summary>
    /// [クラス説明]弥生会計バージョン設定画面
    /// [クラス機能]3.弥生会計バージョン管理　6-3.弥生へのエクスポート対応
    ///             税情報と連動
    /// </summary>
    public class ctlYayoiVersion :UserControl {
        #region [private member]

        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "弥生会計バージョンを登録しました";

        //テーブル
        private DtZei dt税 = new DtZei();
        /// <summary>
        /// Holds the stored version setting; only Rows[0] is read or written.
        /// </summary>
        private DtyayoiVersion dt弥生会計バージョン = new DtyayoiVersion();

        /// <summary>
        /// True from an Edit click until Register or Cancel completes; exposed read-only through
        /// editingStatus.
        /// </summary>
        private bool blnEditStatus;
        /// <summary>
        /// Snapshot of the combo items taken after the list is built; Register uses it to tell
        /// whether the typed text is a version with no tax rows yet.
        /// </summary>
        private string[] strコンボボックス;
        /// <summary>
        /// The version read from storage; set税区分テーブル copies the tax rows of this version.
        /// </summary>
        private string str設定弥生バージョン = "";

        #endregion

        #region コントロール

        private System.ComponentModel.IContainer components;
        private Button btn登録;
        private Label lbl弥生会計バージョン;
        private ComboBox cmb弥生会計バージョン;
        private Button btn編集;
        private Button btnキャンセル;
        private Label label1;
        private Label label2;
        private ErrorProvider errorProvider1;
        private Label label3;

        #endregion

        #region ○登録ボタンイベント
        // ○登録ボタンイベント
        private 登録ボタンイベントHandler 登録ボタンイベント;

        /// <summary>
        /// 登録ボタンのイベント
        /// </summary>
        /// <remarks>
        /// 『登録ボタンイベントHandler』も見てください
        /// </remarks>
        public event 登録ボタンイベントHandler 登録Click
        {
            // Subscribers are stored in the private delegate field, which btn登録_Click invokes.
            add
            {
                登録ボタンイベント += value;
            }
            remove
            {
                登録ボタンイベント -= value;
            }
        }
    #endregion

    #region ■メンバ関数

        #region ●コンストラクタ
        /// <summary>コンストラクタ</summary>
        public ctlYayoiVersion() {
            InitializeComponent();
            // Runs after InitializeComponent because it fills and enables the controls created
            // there.
            InitializeForm();
        }
        #endregion

        #region ●Dispose
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネント デザイナーで生成されたコード
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btn登録 = new System.Windows.Forms.Button();
            this.lbl弥生会計バージョン = new System.Windows.Forms.Label();
            this.cmb弥生会計バージョン = new System.Windows.Forms.ComboBox();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(86, 104);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 2;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // lbl弥生会計バージョン
            // 
            this.lbl弥生会計バージョン.AutoSize = true;
            this.lbl弥生会計バージョン.Location = new System.Drawing.Point(3, 78);
            this.lbl弥生会計バージョン.Name = "lbl弥生会計バージョン";
            this.lbl弥生会計バージョン.Size = new System.Drawing.Size(98, 12);
            this.lbl弥生会計バージョン.TabIndex = 25;
            this.lbl弥生会計バージョン.Text = "弥生会計バージョン";
            // 
            // cmb弥生会計バージョン
            // 
            this.cmb弥生会計バージョン.FormattingEnabled = true;
            this.cmb弥生会計バージョン.Location = new System.Drawing.Point(107, 74);
            this.cmb弥生会計バージョン.Name = "cmb弥生会計バージョン";
            this.cmb弥生会計バージョン.Size = new System.Drawing.Size(100, 20);
            this.cmb弥生会計バージョン.TabIndex = 28;
            this.cmb弥生会計バージョン.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(5, 104);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 32;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(167, 104);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 33;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "弥生会計バージョン";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(332, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "仕訳エクスポートで通常使用する弥生会計のバージョンを設定します。";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(281, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "“リスト→弥生会計バージョン別税区分”と連動しています。";
            // 
            // ctlYayoiVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.cmb弥生会計バージョン);
            this.Controls.Add(this.lbl弥生会計バージョン);
            this.Controls.Add(this.btn登録);
            this.Name = "ctlYayoiVersion";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        #region ●Initialize
        /// <summary>
        /// ●フォームのLOADイベント
        /// </summary>
        public void Initialize() {
            // Rebuilds the list and returns to view mode, so any unsaved edit is dropped.
            InitializeForm();
        }
        #endregion 
        
        #region ●ユーザコントロールの初期化
        /// <summary>
        /// ユーザコントロールの初期化
        /// </summary>
        private void InitializeForm() {
            try {
                setコンボボックスリスト作成();
                set画面制御(0);
                blnEditStatus = false;
            }
            catch (Exception err) {
                throw err;
            }
        }
        #endregion

        #region ●弥生会計コンボボックスリスト作成 setコンボボックスリスト作成

        public void setコンボボックスリスト作成() {
            string str弥生会計バージョン = "";
            int iDefaultIndex = 0;
            // Re-read on every rebuild, so the stored version is refreshed after a save.
            dt弥生会計バージョン = yayoiVersionParser.弥生会計バージョン読込();
            if (dt弥生会計バージョン != null && dt弥生会計バージョン.Rows.Count > 0) {
                str設定弥生バージョン = dt弥生会計バージョン.Rows[0]["弥生会計バージョン"].ToString();
            }
            dt税 = ZeiParser.税読込();
            
            //弥生会計バージョンの昇順でソート
            DataRow[] dr = dt税.Select("", "弥生会計バージョン ASC");
            cmb弥生会計バージョン.Items.Clear();
            // The blank entry at index 0 stays selected when the stored version matches no tax
            // row, because iDefaultIndex starts at 0.
            cmb弥生会計バージョン.Items.Add("");
            for (int i = 0; i < dr.Length; i++) {
                str弥生会計バージョン = dr[i]["弥生会計バージョン"].ToString();
                if (i != 0) {
                    if (str弥生会計バージョン != dr[i - 1]["弥生会計バージョン"].ToString()) {
                        cmb弥生会計バージョン.Items.Add(str弥生会計バージョン);
                        if(str設定弥生バージョン == str弥生会計バージョン) {
                            iDefaultIndex = cmb弥生会計バージョン.Items.Count - 1;
                        }
                    }
                } else {
                    cmb弥生会計バージョン.Items.Add(str弥生会計バージョン);
                    if (str設定弥生バージョン == str弥生会計バージョン) {
                        iDefaultIndex = cmb弥生会計バージョン.Items.Count - 1;
                    }
                }
                // DropDown style lets the user type a version that is not in the list, which is
                // the case Register handles by creating tax rows.
                cmb弥生会計バージョン.DropDownStyle = ComboBoxStyle.DropDown;
            }
            // Always true because of the blank entry added above.
            if (cmb弥生会計バージョン.Items.Count > 0) {
                cmb弥生会計バージョン.SelectedIndex = iDefaultIndex;

                strコンボボックス = new string[cmb弥生会計バージョン.Items.Count];
               for (int i = 0; i < cmb弥生会計バージョン.Items.Count; i++) {

                   strコンボボックス[i] = cmb弥生会計バージョン.Items[i].ToString();
               }

            }

        }
        #endregion
        
        #region ●編集ボタンClick
        private void btn編集_Click(object sender, EventArgs e) {
            // Unlocks the combo box and Register/Cancel for editing.
            set画面制御(1);
            blnEditStatus = true;
        }
        #endregion

        #region ●登録ボタンClick
        private void btn登録_Click(object sender, EventArgs e) {
            try {
                bool blnExist = false;
                // A failed check returns before anything is saved and before 登録Click is raised.
                if (登録前入力チェック処理().Equals(false)) return;

                //弥生会計バージョン保存
                if (dt弥生会計バージョン != null && dt弥生会計バージョン.Rows.Count > 0) {
                    // The existing single row is overwritten in place; otherwise a first row is
                    // created with both timestamps.
                    dt弥生会計バージョン.Rows[0]["弥生会計バージョン"] = cmb弥生会計バージョン.Text;
                    dt弥生会計バージョン.Rows[0]["更新年月日"] = System.DateTime.Now.ToString();
                } else {
                    DataRow drRow = dt弥生会計バージョン.NewRow();
                    drRow["弥生会計バージョン"] = cmb弥生会計バージョン.Text;
                    drRow["登録年月日"] = System.DateTime.Now.ToString();
                    drRow["更新年月日"] =System.DateTime.Now.ToString();
                    dt弥生会計バージョン.Rows.Add(drRow);
                }
                yayoiVersionParser.弥生会計バージョン保存(dt弥生会計バージョン);

                //選択された弥生会計バージョンの税情報がない場合
                //データテーブルに追加し、登録ボタン押下時に保存する。
                if (strコンボボックス != null  && (strコンボボックス.Length > 0)) {
                    for (int i = 0; i < strコンボボックス.Length; i++) {
                        if (strコンボボックス[i] == cmb弥生会計バージョン.Text) {
                            blnExist = true;
                            break;
                        }
                    }
                    if (!blnExist) {
                       // Tax rows for the new version are derived from str設定弥生バージョン, which still
                       // holds the previous version at this point.
                       DtZei dt邦銀用税データ = set税区分テーブル(cmb弥生会計バージョン.Text);
                       ZeiParser.税保存(dt邦銀用税データ);
                       // Rebuilds the list so the new version appears and the snapshot includes
                       // it, so a second registration of the same text does not copy again.
                       setコンボボックスリスト作成();
                    }
                }

                // Keeps the field in step with what was just saved.
                str設定弥生バージョン = cmb弥生会計バージョン.Text;
                MessageBox.Show(str登録完了メッセージ, str登録完了タイトル,
                                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                set画面制御(0);
                blnEditStatus = false;
            } catch (Exception err) {
                throw err;
            }
            // Reached only when the try block finished, since any exception is rethrown before
            // this point.
            if (登録ボタンイベント != null) {
                登録ボタンイベント();
            }
        }
        #endregion

        #region ●キャンセルボタンClick
        private void btnキャンセル_Click(object sender, EventArgs e) {
            // Discards the edit by reloading the stored row and selecting the matching item; if
            // nothing matches, the current selection is left as it is.
            dt弥生会計バージョン = yayoiVersionParser.弥生会計バージョン読込();
            if (dt弥生会計バージョン != null && dt弥生会計バージョン.Rows.Count > 0) {
                for (int i = 0; i < cmb弥生会計バージョン.Items.Count; i++) {
                    if (dt弥生会計バージョン.Rows[0]["弥生会計バージョン"].ToString() == cmb弥生会計バージョン.Items[i].ToString()) {
                        cmb弥生会計バージョン.SelectedIndex = i;
                    }
                }
            }
            set画面制御(0);
            blnEditStatus = false;
        }
        #endregion

        #region ●画面制御（弥生会計バージョン情報設定ビュー）
        /// <summary>
        /// 画面制御
        /// </summary>
        /// <param name="intstatus">0:初期値 1:編集モード</param>
        private void set画面制御(int intstatus) {
            // 0 is view mode and 1 is edit mode; any other value changes nothing.
            switch (intstatus) {
                case 0:
                    btn登録.Enabled = false;
                    btnキャンセル.Enabled = false;
                    btn編集.Enabled = true;
                    cmb弥生会計バージョン.Enabled = false;
                    break;
                case 1:
                    btn登録.Enabled = true;
                    btnキャンセル.Enabled = true;
                    btn編集.Enabled = false;
                    cmb弥生会計バージョン.Enabled = true;
                    break;
            }
        }
        #endregion

        #region ●登録前入力チェック処理
        /// <summary>
        /// 登録前に「弥生会計バージョン」をエラーチェックします。
        /// </summary>
        private bool 登録前入力チェック処理() {
            string strMsg = string.Empty;
            bool blnResult = true;
            // Removes the error icon left by a previous check.
            errorProvider1.Clear();

            //登録前
            if (NyuryokuCheck.InputCheck("弥生会計バージョン", this.cmb弥生会計バージョン.Text,
                            true, NyuryokuCheck.InputCheckedKind.None, 32767, out strMsg).Equals(false)) {
                errorProvider1.SetError(this.cmb弥生会計バージョン, strMsg);
                // blnResult is still true here, so focus always moves to the combo box when the
                // check fails.
                if (blnResult)
                    this.cmb弥生会計バージョン.Focus();
                blnResult = false;
            }
            return blnResult;
        }
        #endregion

        #region 新規列データ作成　set税区分テーブル
        /// <summary>
        /// Returns a copy of the whole tax table with rows added for the new version; dt税 itself is
        /// not modified.
        /// </summary>
        private DtZei set税区分テーブル(string str選択変更弥生バージョン) {
            bool blnAdd = false;
            DtZei dt邦銀用税データ = (DtZei)dt税.Copy();

            for (int intCnt = 0; intCnt < dt税.Rows.Count; intCnt++) {
                // Each row of the stored version is copied under the new name, e.g. stored 12 with
                // 3 rows and new 14 gives 3 extra rows tagged 14.
                if (dt税.Rows[intCnt]["弥生会計バージョン"].ToString() == str設定弥生バージョン) {
                    DataRow dtRow = dt邦銀用税データ.NewRow();
                    dtRow["弥生会計バージョン"] = str選択変更弥生バージョン;
                    dtRow["税区分"] = dt税.Rows[intCnt]["税区分"];
                    dtRow["弥生税区分"] = dt税.Rows[intCnt]["弥生税区分"];
                    dtRow["登録年月日"] = System.DateTime.Now.ToString();
                    dtRow["更新年月日"] = System.DateTime.Now.ToString();
                    dt邦銀用税データ.Rows.Add(dtRow);
                    //元々弥生会計バージョンの紐づくレコードが存在している場合
                    blnAdd = true;
                }
            }
            // When the stored version has no tax rows, one placeholder row marked 対象外 keeps the
            // new version present in the tax table.
            if (!blnAdd) {
                DataRow dtBaseRow = dt邦銀用税データ.NewRow();
                dtBaseRow["弥生会計バージョン"] = str選択変更弥生バージョン;
                dtBaseRow["税区分"] = "対象外";
                dtBaseRow["弥生税区分"] = "対象外";
                dtBaseRow["登録年月日"] = System.DateTime.Now.ToString();
                dtBaseRow["更新年月日"] = System.DateTime.Now.ToString();
                dt邦銀用税データ.Rows.Add(dtBaseRow);
            }
            return dt邦銀用税データ;
        }
        #endregion

    #endregion

    #region ■プロパティ

        #region ●editingStatus
        /// <summary>
        /// 弥生会計バージョン画面の編集状態を返します。
        /// </summary>
        [Description("弥生会計バージョン画面の編集状態を返します。")]
        [Browsable(false)]
        public bool editingStatus {
            get {
                // Lets the host check for an unfinished edit.
                return blnEditStatus;
            }
        }
        #endregion

    #endregion

        /// <summary>
        /// Subscribed to the combo box EnabledChanged event in InitializeComponent; it does
        /// nothing.
        /// </summary>
        private void Control_EnabledChanged(object sender, EventArgs e) {
        }
    }

    /// <summary>
    /// ○登録ボタンイベントHandler
    /// </summary>
    public delegate void 登録ボタンイベントHandler();
}
