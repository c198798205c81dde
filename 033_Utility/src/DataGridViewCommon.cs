using System;
using System.Windows.Forms;
using System.Drawing;

namespace Utility
{
    /// <summary>
    /// Grid base that fixes row selection and colours so derived grids look the same. Enabled text
    /// is black on white, alternating rows are LemonChiffon.
    /// </summary>
    public class DataGridViewCommon : DataGridView
    {
        //--------------------------------------------------
        // スタイル完全指定
        //--------------------------------------------------
        private DataGridViewCellStyle cellStyleDefault = new DataGridViewCellStyle();
        private DataGridViewCellStyle cellStyleDefaultAlternating = new DataGridViewCellStyle();
        private DataGridViewCellStyle cellStyleColored = new DataGridViewCellStyle();
        private DataGridViewCellStyle cellStyleEnabled = new DataGridViewCellStyle();
        /// <summary>
        /// Declared for disabled text (gray). The constructor never applies it.
        /// </summary>
        private DataGridViewCellStyle cellStyleDisabled = new DataGridViewCellStyle();

        public DataGridViewCommon()
        {
            try
            {
                // 行全体を選択
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                // 文字色
                cellStyleEnabled.ForeColor = Color.Black;
                // DataGridView が既定値を補わない環境（Mono）のため、フォントも指定する
                cellStyleEnabled.Font = Font;
                cellStyleDisabled.ForeColor = Color.Gray;
                this.DefaultCellStyle = cellStyleEnabled;

                // 背景色
                cellStyleDefault.BackColor = Color.White;
                cellStyleDefaultAlternating.BackColor = Color.LemonChiffon;

                // Row-level styles take precedence over DefaultCellStyle for the back colour, so
                // setting only DefaultCellStyle would not give alternating rows.
                RowsDefaultCellStyle = cellStyleDefault;
                AlternatingRowsDefaultCellStyle = cellStyleDefaultAlternating;
            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }
        }
    }
}
