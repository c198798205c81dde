/*
 * Lists the label message templates in a read-only, single-row grid and lets the user add, edit,
 * delete or print with the selected template. The table comes from LabelTemplateParser and is
 * bound to the grid. Add and edit open FormEditLabelTemplate, passing the grid itself. Delete
 * removes the current row and saves the whole table back. Printing passes the customer and dunning
 * tables that callers stored earlier through the two setters, together with the chosen template,
 * to FormLabelForAddress. SelectionChanged decides which buttons are enabled: templates titled
 * 宛名ラベル or 督促ラベル cannot be edited or deleted, and dunning templates are blocked when the two
 * tables differ in row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Utility;

namespace FormLabel
{
    public partial class FormSelectLabelTemplate : Form
    {
        /// <summary>
        /// Its value name, not the number, is sent to the edit form through ToString, for example
        /// "督促ラベル".
        /// </summary>
        public enum enm宛名印刷モード
        {
            宛名ラベル = 0,
            督促ラベル = 1,
        }


        /// <summary>
        /// The grid is bound to this same object, and both delete and save act on it, so assigning
        /// a new table here would also need the grid to be rebound.
        /// </summary>
        private DtLabelTemplate dtラベル定型文;
        /// <summary>
        /// Starts as an empty table so the row-count check in SelectionChanged has something to
        /// compare before any setter is called, including when selection events fire while the
        /// constructor binds the grid.
        /// </summary>
        private DtKokyaku dt対象顧客 = new DtKokyaku();
        private DtAtenaInsatsu dt督促顧客 = new DtAtenaInsatsu();

        #region コンストラクタ

        public FormSelectLabelTemplate()
        {
            InitializeComponent();
            Utility.DataGridViewCommon.生成列を保つ(this.dgvラベル定型文);
            this.dgvラベル定型文.MouseDown += Utility.DataGridViewCommon.行見出しの行を現在の行にする;
            InitializeForm();
        }

        #endregion

        #region プロパティ

        private enm宛名印刷モード _宛名印刷モード;
        /// <summary>
        /// Setting this calls 呼び出し元制御 to retitle the form; until a caller sets it, the field is
        /// 宛名ラベル (0) but the title stays the generic designer text.
        /// </summary>
        public enm宛名印刷モード 宛名印刷モード
        {
            get { return _宛名印刷モード; }
            set
            {
                _宛名印刷モード = value;
                呼び出し元制御();
            }
        }
        #endregion

        #region 初期化

        private void InitializeForm()
        {
            try
            {
                dtラベル定型文 = LabelTemplateParser.ラベル定型文読込();
                dgvラベル定型文.DataSource = dtラベル定型文;
                dgvラベル定型文.RowHeadersWidth = 25;

                // These columns must exist in the loaded table, because the grid's column indexer
                // gives no column for an unknown name and the property access then throws.
                dgvラベル定型文.Columns["件名"].Width = 200;
                dgvラベル定型文.Columns["本文"].Width = 443;
                dgvラベル定型文.Columns["登録年月日"].Visible = false;
                dgvラベル定型文.Columns["更新年月日"].Visible = false;

                dgvラベル定型文.Columns["件名"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvラベル定型文.Columns["本文"].SortMode = DataGridViewColumnSortMode.NotSortable;

                // With an empty table there is nothing to edit or delete.
                if (dtラベル定型文.Rows.Count == 0)
                {
                    btn編集.Enabled = false;
                    btn削除.Enabled = false;
                }

                dgvラベル定型文.ReadOnly = true;
                dgvラベル定型文.MultiSelect = false;
                dgvラベル定型文.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                SizeGripStyle = SizeGripStyle.Hide;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Only the reference is kept; it is handed to the print form when the print button is
        /// clicked.
        /// </summary>
        public void setDgv顧客リスト(DtKokyaku dt印刷リスト)
        {
            try
            {
                dt対象顧客 = dt印刷リスト;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void setDgv督促リスト(DtAtenaInsatsu dt督促リスト)
        {
            try
            {
                dt督促顧客 = dt督促リスト;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ボタン

        /// <summary>
        /// 新規登録 表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn新規_Click(object sender, EventArgs e)
        {
            FormEditLabelTemplate frmEditLabel = new FormEditLabelTemplate();

            frmEditLabel.set編集モード(FormEditLabelTemplate.edtモード.新規登録);
            frmEditLabel.set印刷モード(_宛名印刷モード.ToString());
            frmEditLabel.setdgvラベル定型文(dgvラベル定型文);

            // Modeless with this form as owner, so the list stays usable while editing; the edit
            // form gets the grid to act on.
            frmEditLabel.Show(this);
        }

        /// <summary>
        /// 編集 表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn編集_Click(object sender, EventArgs e)
        {
            FormEditLabelTemplate frmEditLabel = new FormEditLabelTemplate();

            frmEditLabel.set編集モード(FormEditLabelTemplate.edtモード.編集);
            frmEditLabel.set印刷モード(_宛名印刷モード.ToString());
            frmEditLabel.setdgvラベル定型文(dgvラベル定型文);

            frmEditLabel.Show(this);
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn削除_Click(object sender, EventArgs e)
        {
            // Relies on CurrentRow being set, which holds because SelectionChanged disables this
            // button when no row is current.
            if (MessageBox.Show("選択行を削除しようとしています。\n\n削除してよろしいですか？", "ラベル定型文 削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // 削除処理実行
                int currentIndex = dgvラベル定型文.CurrentRow.Index;
                // The grid is bound to dtラベル定型文: the row's data is deleted, so the saved table no
                // longer holds it, and the grid drops the row with it (as .NET's Rows.Remove does;
                // Mono's only drops a grid row).
                DataGridViewRow r = (DataGridViewRow)dgvラベル定型文.Rows[currentIndex];
                Utility.DataGridViewCommon.データ行を削除(r);

                // 印刷メッセージファイル保存
                LabelTemplateParser.ラベル定型文保存(dtラベル定型文);

                MessageBox.Show("ラベル定型文を１件削除しました。", "削除処理完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Runs even when the user cancels, so the buttons match the table after every click.
            if (dtラベル定型文.Rows.Count == 0)
            {
                btn編集.Enabled = false;
                btn削除.Enabled = false;
            }
        }

        /// <summary>
        /// ラベル印刷ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnラベル印刷_Click(object sender, EventArgs e)
        {
            if (dgvラベル定型文.CurrentRow == null)
            {
                // No template selected, so no print form is opened.
                return;
            }
            FormLabelForAddress frmデータ登録 = new FormLabelForAddress();
            frmデータ登録.setDgv顧客リスト(dt対象顧客);
            frmデータ登録.setDgv督促リスト(this.dt督促顧客);
            // A fixed template such as "宛名ラベル" passes its title as the template; any other passes
            // its 本文 text and its 件名, and is flagged as not fixed.
            if (dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString() == "宛名ラベル" || dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString() == "督促ラベル")
            {
                frmデータ登録.setテンプレート = dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString();
                frmデータ登録.set固定文 = true;
            }
            else
            {
                frmデータ登録.setテンプレート = dgvラベル定型文.CurrentRow.Cells["本文"].Value.ToString();
                frmデータ登録.setテンプレート編集可 = dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString();
                frmデータ登録.set固定文 = false;
            }
            
            // Modal, so disposing right after it closes is correct.
            frmデータ登録.ShowDialog();
            frmデータ登録.Dispose();
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 現在表示している行の移動時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvラベル定型文_SelectionChanged(object sender, EventArgs e)
        {
            // Happens when the grid is empty or no row is current; every action needs a row.
            if (dgvラベル定型文.CurrentRow == null)
            {
                btn編集.Enabled = false;
                btn削除.Enabled = false;
                btnラベル印刷.Enabled = false;
                return;
            }
            if (dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString() == "宛名ラベル" || dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString() == "督促ラベル")
            {
                btn編集.Enabled = false;
                btn削除.Enabled = false;
            }
            else
            {
                btn編集.Enabled = true;
                btn削除.Enabled = true;
            }
            // Example: 10 target customers and 8 dunning rows gives a mismatch, so selecting 督促ラベル
            // or 督促ラベル自由入力 disables all three buttons. The return keeps printing disabled.
            if (dt対象顧客.Rows.Count != dt督促顧客.Rows.Count)
            {
                if (dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString() == "督促ラベル" || dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString() == "督促ラベル自由入力")
                {
                    btn編集.Enabled = false;
                    btn削除.Enabled = false;
                    btnラベル印刷.Enabled = false;
                    return;
                }
            }
            btnラベル印刷.Enabled = true;
        }

        /// <summary>
        /// 呼び出し元にあわせてフォーム名を変更
        /// </summary>
        private void 呼び出し元制御()
        {
            switch (_宛名印刷モード)
            {
                case enm宛名印刷モード.宛名ラベル:
                    this.Text = "宛名ラベル印刷メッセージ 選択";
                    break;

                case enm宛名印刷モード.督促ラベル:
                    this.Text = "督促ラベル印刷メッセージ 選択";
                    break;

                default:
                    this.Text = "印刷メッセージ 選択";
                    break;
            }
        }

    }
}
