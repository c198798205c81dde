/*
 * Lets the user pick exactly one row from a list of candidate unique names and hands it back as a
 * one-row table. The caller passes the candidates and a match-source string through
 * setDtKanriNoMatch before showing the form. Load then binds the grid to that table and picks the
 * explanation text. The match button copies the single checked row into dt選択データ, which
 * getDtKanriNoMatch returns after the dialog closes. The result stays empty unless a match
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utility;

namespace ctlImpBanking
{
    public partial class formSetKanriNo : Form
    {
        const string str確認タイトル = "ユニーク名称設定確認";
        const string strチェック確認メッセージ = "チェックボックスにチェックが付いていません。\n設定せずに選択画面を閉じてよろしいですか。";
        const string str複数チェックメッセージ = "複数チェックボックスにチェックが付いています。\nチェックは、１件のみとしてください。";
        const string str入金先で照合説明 = "選択された行の入金先に一致するユニーク名称は、複数存在します。\n該当するユニーク名称行のチェックボックスに、チェックをつけてください。";
        const string str顧客管理番号で照合説明 = "入力された顧客管理番号に一致するユニーク名称は、複数存在します。\n該当するユニーク名称行のチェックボックスに、チェックをつけてください。";
        const string str照合タイトル = "照合";
        const string str照合チェックエラーメッセージ = "照合する行に、チェックを付けてください。";
        const string str照合メッセージ = "照合しました。　　";
        /// <summary>
        /// Result table, filled only when exactly one row is checked at match time.
        /// </summary>
        private DtKanriNoMatch dt選択データ = new DtKanriNoMatch();
        /// <summary>
        /// Candidate rows; the empty table made in the constructor is replaced by
        /// setDtKanriNoMatch.
        /// </summary>
        private DtKanriNoMatch dt管理番号;
        /// <summary>
        /// The value "通帳摘要" selects the deposit-source explanation; any other value, including this
        /// empty default, selects the customer-number one.
        /// </summary>
        private string str照合データ = "";

        public formSetKanriNo()
        {
            InitializeComponent();
            InitializeForm();
            // Binding an empty table of the same type here gives the grid the named columns that
            // Setdgv configures.
            dt管理番号 = new DtKanriNoMatch();
            dgvCSV関連付け.DataSource = dt管理番号;
            //Setdgv
            Setdgv();
        }

        /// <summary>
        /// フォーム初期化
        /// </summary>
        private void InitializeForm()
        {
        }

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formSetKanriNo_Load(object sender, EventArgs e)
        {
            //フォームスタイル
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Rebinding is needed because setDtKanriNoMatch only replaces the field, so it must be
            // called before the form is shown.
            dgvCSV関連付け.DataSource = dt管理番号;
            if (str照合データ == "通帳摘要")
            {
                richTextBox1.Text = str入金先で照合説明;
            }
            else
            {
                richTextBox1.Text = str顧客管理番号で照合説明;
            }
        }

        /// <summary>
        /// 管理番号
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="str照合"></param>
        public void setDtKanriNoMatch(DtKanriNoMatch dt, string str照合)
        {
            // Stored only; the grid picks this table up in Load.
            this.dt管理番号 = dt;
            this.str照合データ = str照合;
        }

        public void getDtKanriNoMatch(out DtKanriNoMatch dt)
        {
            // Hands out the result table itself, which is empty if the dialog was closed without a
            // successful match.
            dt = this.dt選択データ;
        }

        /// <summary>
        /// DGVのカラム内容設定
        /// </summary>
        private void Setdgv()
        {
            // Each column name must exist in DtKanriNoMatch; a missing one fails on first access
            // and the exception propagates out of the constructor.
            try
            {
                //列の幅
                this.dgvCSV関連付け.Columns[" "].Width = 21;
                this.dgvCSV関連付け.Columns["ユニーク名称"].Width = 140;
                this.dgvCSV関連付け.Columns["顧客表示名"].Width = 150;
                this.dgvCSV関連付け.Columns["顧客表示名カナ"].Width = 150;
                // Hidden from view, but the match button still copies its value into the result.
                this.dgvCSV関連付け.Columns["摘要"].Visible = false;

                //ReadOnly
                this.dgvCSV関連付け.Columns["ユニーク名称"].ReadOnly = true;
                this.dgvCSV関連付け.Columns["顧客表示名"].ReadOnly = true;
                this.dgvCSV関連付け.Columns["顧客表示名カナ"].ReadOnly = true;

                //ソート禁止
                this.dgvCSV関連付け.Columns[" "].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvCSV関連付け.Columns["ユニーク名称"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvCSV関連付け.Columns["顧客表示名"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvCSV関連付け.Columns["顧客表示名カナ"].SortMode = DataGridViewColumnSortMode.NotSortable;

                //Header
                this.dgvCSV関連付け.Columns["顧客表示名"].HeaderText = "顧客名";
                this.dgvCSV関連付け.Columns["顧客表示名カナ"].HeaderText = "顧客名（カナ）";

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btn閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 照合ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn照合_Click(object sender, EventArgs e)
        {
            // bolCheckFlg tells whether any row was checked; bolkanrikijunFlg detects a second
            // checked row.
            bool bolCheckFlg = false;
            bool bolkanrikijunFlg = false;
            for (Int32 intcnt = 0; intcnt < this.dgvCSV関連付け.Rows.Count; intcnt++)
            {
                // Cell 0 is the checkbox column; only a value equal to true counts as checked.
                if (dgvCSV関連付け.Rows[intcnt].Cells[0].Value.Equals(true))
                {
                    DataRow dr = dt選択データ.NewRow();
                    // Example: with rows 1 and 3 checked, row 1 is added first; at row 3 the
                    // warning shows, the table is cleared and the form stays open.
                    if (bolkanrikijunFlg == true)
                    {
                        MessageBox.Show(str複数チェックメッセージ,
                         str確認タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dt選択データ.Clear();
                        return;
                    }
                    bolCheckFlg = true;
                    bolkanrikijunFlg=true;
                    dr["ユニーク名称"] = this.dgvCSV関連付け.Rows[intcnt].Cells["ユニーク名称"].Value.ToString();
                    dr["顧客表示名"] = this.dgvCSV関連付け.Rows[intcnt].Cells["顧客表示名"].Value.ToString();
                    dr["顧客表示名カナ"] = this.dgvCSV関連付け.Rows[intcnt].Cells["顧客表示名カナ"].Value.ToString();
                    dr["摘要"] = this.dgvCSV関連付け.Rows[intcnt].Cells["摘要"].Value.ToString();
                    dt選択データ.Rows.Add(dr);
                }
            }
            // With no checked row nothing was added, so the form stays open for another try.
            if (bolCheckFlg == false)
            {
                MessageBox.Show(str照合チェックエラーメッセージ,
                    str照合タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached with exactly one row in the result; closing lets the caller read it.
            MessageBox.Show(str照合メッセージ,
                    str照合タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
