/*
 * Adds a label template or overwrites the current row of a grid handed in by the caller, then
 * saves the grid's whole table and closes. The caller must call setdgvラベル定型文, set編集モード and
 * set印刷モード before showing the form, because the Shown handler and the register button read all
 * three. In edit mode the Shown handler copies the current row into the boxes, and the register
 * button writes them back to that same row. Nothing is saved on cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FormLabel
{
    /// <summary>
    /// ラベル定型文の新規登録・編集
    /// Works on the template grid of FormSelectLabelTemplate that it is handed, as
    /// FormEditMailTemplate does for mail templates.
    /// </summary>
    public partial class FormEditLabelTemplate : Form
    {
        /// <summary>
        /// The values decide both the title text and whether registering adds a row or overwrites
        /// the current one.
        /// </summary>
        public enum edtモード
        {
            新規登録 = 0,
            編集 = 1,
        }

        /// <summary>
        /// Used only in the window title, in full-width parentheses after the mode name.
        /// </summary>
        private string 印刷モード = "";
        /// <summary>
        /// The grid whose DataSource is read, added to and saved; it must be bound to a
        /// DtLabelTemplate or the cast in btn登録_Click throws.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvラベル定型文;
        private edtモード 編集モード;

        public void setdgvラベル定型文(System.Windows.Forms.DataGridView dgv)
        {
            this.dgvラベル定型文 = dgv;
        }

        //新規に行うか、編集で行うかのモードを決める
        public void set編集モード(edtモード mode)
        {
            this.編集モード = mode;
        }

        public void set印刷モード(string mode)
        {
            this.印刷モード = mode;
        }

        public FormEditLabelTemplate()
        {
            InitializeComponent();
            Utility.RichTextBoxPaste.文字列で貼り付ける(this.rtb本文);
        }

        private void FormEditLabelTemplate_Shown(object sender, EventArgs e)
        {
            // With 編集モード set to 新規登録 and 印刷モード "X", the title becomes "ラベル定型文 新規登録（X）".
            this.Text = "ラベル定型文 " + (this.編集モード == edtモード.編集 ? "編集" : "新規登録") + "（" + this.印刷モード + "）";
            // 編集時のみ現在行の内容を表示する
            if (this.編集モード == edtモード.編集 && this.dgvラベル定型文.CurrentRow != null)
            {
                this.txb件名.Text = dgvラベル定型文.CurrentRow.Cells["件名"].Value.ToString();
                this.rtb本文.Text = dgvラベル定型文.CurrentRow.Cells["本文"].Value.ToString();
            }
        }

        /// <summary>
        /// ラベル定型文　登録ボタン
        /// 定型文を登録してFormSelectLabelTemplateのグリッドに反映させる
        /// </summary>
        private void btn登録_Click(object sender, EventArgs e)
        {
            // The bound table is changed in place, so the caller's grid shows the new or edited
            // row at once.
            Utility.DtLabelTemplate dt = (Utility.DtLabelTemplate)dgvラベル定型文.DataSource;

            if (this.編集モード == edtモード.新規登録)
            {
                DataRow addRow = dt.NewRow();
                addRow["件名"] = this.txb件名.Text;
                addRow["本文"] = this.rtb本文.Text;
                // Both dates get the same current time as a culture-formatted string; a new row
                // starts with equal 登録 and 更新 values.
                addRow["登録年月日"] = DateTime.Now.ToString();
                addRow["更新年月日"] = DateTime.Now.ToString();
                dt.Rows.Add(addRow);
            }
            else
            {
                // 登録年月日は編集時に変更しない
                this.dgvラベル定型文.CurrentRow.Cells["件名"].Value = this.txb件名.Text;
                this.dgvラベル定型文.CurrentRow.Cells["本文"].Value = this.rtb本文.Text;
                this.dgvラベル定型文.CurrentRow.Cells["更新年月日"].Value = DateTime.Now.ToString();
                // Commits the cell edits into the bound table before the save below reads it.
                this.dgvラベル定型文.EndEdit();
            }

            // Both modes save the entire table, not just the changed row.
            Utility.LabelTemplateParser.ラベル定型文保存(dt);

            this.Close();
        }

        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
