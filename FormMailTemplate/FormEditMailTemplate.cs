/*
 * Collects a mail template's subject and body and writes them into the template table bound to a
 * grid handed over by the selection form, then passes that whole table to メール定型文保存. The caller
 * must call setdgvメール定型文, set編集モード and setメールモード before showing the form, because the Shown
 * handler and the register button read all three. Mode 0 appends a new row, and mode 1 overwrites
 * the grid's current row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FormMailTemplate
{
    public partial class FormEditMailTemplate : Form
    {

        private string メールモード = "";
        private System.Windows.Forms.DataGridView dgvメール定型文;
        /// <summary>
        /// 0 appends a new row on 登録, and 1 loads and overwrites the grid's current row; any other
        /// value changes no row but still saves the table.
        /// </summary>
        private int 編集モード;

        public void setdgvメール定型文(System.Windows.Forms.DataGridView dgv)
        {
            this.dgvメール定型文 = dgv;
        }

        //新規に行うか、編集で行うかのモードを決める
        public void set編集モード(int mode)
        {
            this.編集モード = mode;
        }

        public void setメールモード(string mode)
        {
            this.メールモード = mode;
        }

        public FormEditMailTemplate()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because rtb本文 only exists from then on.
            Utility.RichTextBoxPaste.文字列で貼り付ける(this.rtb本文);
        }

        private void FormEditMailTemplate_Shown(object sender, EventArgs e)
        {
            try
            {
                // Only edit mode prefills; with no current row both boxes stay empty.
                if (this.編集モード == 1 && this.dgvメール定型文.CurrentRow != null)
                {
                    this.txb件名.Text = dgvメール定型文.CurrentRow.Cells["件名"].Value.ToString();
                    this.rtb本文.Text = dgvメール定型文.CurrentRow.Cells["本文"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            

        }

        /// <summary>
        /// メール定型文　登録ボタン
        /// 定型文を登録してFormSelectMailTemplateにグリッド反映させる
        /// </summary>
        private void btn登録_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.エラーチェック().Equals(false)) return;

                //DataGridViewに登録した定型文のリストを取得する
                Utility.DtMailTemplate dt = (Utility.DtMailTemplate)dgvメール定型文.DataSource;

                //新規行を追加
                DataRow addRow = dt.NewRow();
                //DataTableの列にデータをセット
                addRow[dt.Columns["分類"]] = this.メールモード;
                addRow[dt.Columns["件名"]] = this.txb件名.Text;
                addRow[dt.Columns["本文"]] = this.rtb本文.Text;

                // Both stamps use DateTime.Now.ToString(), so their text follows the current
                // culture; only a new row carries 登録年月日, since edit mode updates just 更新年月日 on the
                // existing row.
                addRow[dt.Columns["登録年月日"]] = DateTime.Now.ToString(); ;
                addRow[dt.Columns["更新年月日"]] = DateTime.Now.ToString(); ;


                if (this.編集モード == 0)
                {
                    //DataTableに行を追加
                    dt.Rows.Add(addRow);
                }
                else if (this.編集モード == 1)
                {
                    // A row classed 宛名メール keeps that class, so editing it from any mode never
                    // moves it into that mode's templates.
                    if(dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() != "宛名メール")
                    {
                        this.dgvメール定型文.CurrentRow.Cells["分類"].Value = this.メールモード;
                    }
                    
                    this.dgvメール定型文.CurrentRow.Cells["件名"].Value = this.txb件名.Text;
                    this.dgvメール定型文.CurrentRow.Cells["本文"].Value = this.rtb本文.Text;

                    this.dgvメール定型文.CurrentRow.Cells["更新年月日"].Value = DateTime.Now.ToString();
                }

                // Saving happens in both modes and covers every template in the table, not just
                // the one edited.
                Utility.MailTemplateParser.メール定型文保存( dt);


                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool エラーチェック()
        {
            this.errorProvider1.Clear();
            string errMessage = string.Empty;
            bool canSave = true;

            return canSave;
        }
    }
}
