/*
 * Sets visibility, widths, header text, number formats and read-only flags for a 宛名印刷 grid whose
 * columns carry the names DtAtenaInsatsu defines. InitView looks up each column by name, so it
 * only works once data with those columns is bound. A missing name gives a null column and throws
 * NullReferenceException. After InitView, only the check column named " " stays editable.
 */
using System.Windows.Forms;

namespace Utility
{
    //宛名印刷用
    public class DataGridViewAtenaInsatsu : DataGridViewCommon
    {
        public DataGridViewAtenaInsatsu() : base()
        {
        }
        public void InitView()
        {
            try
            {
                //見た目
                this.Columns[" "].Visible = true;
                // Hidden columns stay in the grid and keep their values; only their display is
                // turned off. ユニーク名称 is hidden and is never given a width.
                this.Columns["入金予定年月"].Visible = false;
                this.Columns["顧客表示名カナ"].Visible = true;
                this.Columns["顧客表示名"].Visible = true;
                this.Columns["ユニーク名称"].Visible = false;                
                this.Columns["管理番号"].Visible = true;
                this.Columns["入会年月日"].Visible = true;
                this.Columns["入金予定金額"].Visible = true;
                this.Columns["未納額"].Visible = true;
                this.Columns["金額種類"].Visible = false;
                this.Columns["未納月"].Visible = false;
                // 21 px fits the check column " ", which is Boolean in DtAtenaInsatsu.
                this.Columns[" "].Width = 21;
                this.Columns["入金予定年月"].Width = 155;
                this.Columns["顧客表示名カナ"].Width = 155;
                this.Columns["顧客表示名"].Width = 145;
                this.Columns["管理番号"].Width = 105;
                this.Columns["入会年月日"].Width = 145;
                this.Columns["入金予定金額"].Width = 120;
                this.Columns["未納額"].Width = 90;
                this.Columns["金額種類"].Width = 90;
                this.Columns["未納月"].Width = 90;
                this.Columns["顧客表示名カナ"].HeaderText = "顧客名（カナ）";
                this.Columns["顧客表示名"].HeaderText = "顧客名";
                this.Columns["入会年月日"].HeaderText = "入会日";
                this.Columns["入金予定金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Columns["未納額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // "#,##0" adds thousands separators and drops decimals, so 12345 is shown as
                // 12,345. This works because both columns are Int32 in DtAtenaInsatsu.
                this.Columns["入金予定金額"].DefaultCellStyle.Format = "#,##0";
                this.Columns["未納額"].DefaultCellStyle.Format = "#,##0";

                //動作
                this.Columns["入金予定年月"].ReadOnly = true;
                this.Columns["顧客表示名カナ"].ReadOnly = true;
                this.Columns["顧客表示名"].ReadOnly = true;                
                this.Columns["管理番号"].ReadOnly = true;
                this.Columns["入会年月日"].ReadOnly = true;
                this.Columns["入金予定金額"].ReadOnly = true;
                this.Columns["未納額"].ReadOnly = true;
                this.Columns["金額種類"].ReadOnly = true;
                this.Columns["未納月"].ReadOnly = true;               

                //共通
                for (int i = 0; i < this.DisplayedColumnCount(false); i++)
                {
                    this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
    }
}
