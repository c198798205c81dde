/*
 * Sets up a DataGridViewCommon grid for a payment list whose columns carry DtKagonouCsv's column
 * names. InitView must run after those columns exist, since every setting looks a column up by
 * name.
 */
using System.Windows.Forms;

namespace Utility
{
    public class DataGridViewExpNippou : DataGridViewCommon
    {
        public DataGridViewExpNippou()
        {
        }

        /// <summary>
        /// Sets visibility, widths, two header captions and amount formatting. With format #,##0,
        /// an 入金額 of 1234567 shows as 1,234,567, right-aligned.
        /// </summary>
        public void InitView()
        {
            try
            {
                Columns["入金年月日"].Visible = true;
                Columns["顧客表示名カナ"].Visible = true;
                Columns["顧客表示名"].Visible = true;
                Columns["管理番号"].Visible = true;
                Columns["入金額"].Visible = true;
                Columns["金額種類"].Visible = true;

                Columns["入金年月日"].Width = 145;
                Columns["顧客表示名カナ"].Width = 145;
                Columns["顧客表示名"].Width = 145;
                Columns["管理番号"].Width = 100;
                Columns["入金額"].Width = 90;
                Columns["金額種類"].Width = 90;

                Columns["顧客表示名カナ"].HeaderText = "顧客名（カナ）";
                Columns["顧客表示名"].HeaderText = "顧客名";

                Columns["入金額"].DefaultCellStyle.Format = "#,##0";
                Columns["入金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Turns off header wrapping for the first columns by index, as many as
                // DisplayedColumnCount(false) reports are shown.
                for (int i = 0; i < DisplayedColumnCount(false); i++)
                {
                    Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
