/*
 * Configures a DataGridViewCommon-derived grid that lists 入金予定 records: InitView shows six named
 * columns, sets their widths and two header captions, and right-aligns 入金予定金額 with digit grouping.
 * Because every column is looked up by name, the grid must already hold these columns when
 * InitView runs.
 */
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// 入金予定出力用DataGridViewコントロール
    /// </summary>
    public class DataGridViewExpNyukinYotei : DataGridViewCommon
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataGridViewExpNyukinYotei()
        {
        }

        #region メソッド

        /// <summary>
        /// 初期表示
        /// </summary>
        public void InitView()
        {
            try
            {
                this.Columns["入金予定年月日"].Visible = true;
                this.Columns["顧客表示名カナ"].Visible = true;
                this.Columns["顧客表示名"].Visible = true;
                this.Columns["管理番号"].Visible = true;
                this.Columns["入金予定金額"].Visible = true;
                this.Columns["金額種類"].Visible = true;

                this.Columns["入金予定年月日"].Width = 145;
                this.Columns["顧客表示名カナ"].Width = 145;
                this.Columns["顧客表示名"].Width = 145;
                this.Columns["管理番号"].Width = 100;
                this.Columns["入金予定金額"].Width = 90;
                this.Columns["金額種類"].Width = 90;
                this.Columns["顧客表示名カナ"].HeaderText = "顧客名（カナ）";
                this.Columns["顧客表示名"].HeaderText = "顧客名";

                // Alignment and format apply to every cell of the column that has no style of its
                // own; "#,##0" turns 50000 into 50,000.
                this.Columns["入金予定金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Columns["入金予定金額"].DefaultCellStyle.Format = "#,##0";


                // Only as many columns as are fully visible right now are counted, and they are
                // taken by collection index from zero, so columns scrolled out of view keep their
                // header wrap setting.
                for (int i = 0; i < this.DisplayedColumnCount(false); i++)
                {
                    Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                }


            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
