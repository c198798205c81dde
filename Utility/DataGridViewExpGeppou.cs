/*
 * Configures a DataGridViewCommon-derived grid that lists 入金 records: InitView shows six named
 * columns, sets their widths and two header captions, and formats 入金額 as a right-aligned integer
 * with digit grouping. The named columns must already exist, so InitView is meant to run after the
 * grid has its columns, for example after binding.
 */
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// 月報出力用DataGridViewコントロール
    /// </summary>
    public class DataGridViewExpGeppou : DataGridViewCommon
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataGridViewExpGeppou() 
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
                this.Columns["入金年月"].Visible = true;
                this.Columns["顧客表示名カナ"].Visible = true;
                this.Columns["顧客表示名"].Visible = true;
                this.Columns["管理番号"].Visible = true;
                this.Columns["入金額"].Visible = true;
                this.Columns["金額種類"].Visible = true;

                this.Columns["入金年月"].Width = 145;
                this.Columns["顧客表示名カナ"].Width = 145;
                this.Columns["顧客表示名"].Width = 145;
                this.Columns["管理番号"].Width = 100;
                this.Columns["入金額"].Width = 90;
                this.Columns["金額種類"].Width = 90;
                this.Columns["顧客表示名カナ"].HeaderText = "顧客名（カナ）";
                this.Columns["顧客表示名"].HeaderText = "顧客名";
                
                // The format "#,##0" shows 1234567 as 1,234,567 and rounds away any fractional
                // part.
                this.Columns["入金額"].DefaultCellStyle.Format = "#,##0";
                this.Columns["入金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                // DisplayedColumnCount(false) counts only fully displayed columns, and the loop
                // turns off header wrapping for that many columns from the start of the
                // collection, by index rather than by display order.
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
