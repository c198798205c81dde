/*
 * Adds a layout step to a DataGridViewCommon grid of debit (借方) and credit (貸方) entries. InitView
 * shows the named columns, sets widths, formats the four amount columns with thousands separators
 * and right alignment, and keeps every header on one line. Columns are looked up by name, so
 * InitView must run after the grid has columns with exactly these names; the collection returns
 * null for an unknown name and the first access to it throws NullReferenceException, which is
 * rethrown.
 */
using System;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Holds no state of its own; InitView is the only behaviour added to the base grid.
    /// </summary>
    public class DataGridViewExpShiwake : Utility.DataGridViewCommon
    {
        #region コンストラクタ
        /// <summary>
        /// 明細で用いるデータグリッドビューを初期化します。
        /// </summary>
        public DataGridViewExpShiwake()
        {
        }
        #endregion

        #region 画面構成
        ///-------------------------------------------------------------------------
        /// <summary>
        /// 画面構成
        /// </summary>
        ///-------------------------------------------------------------------------
        public void InitView()
        {
            // Only the listed columns are touched; any other column keeps its current visibility.
            try
            {
                //表示フラグの設定
                //画面項目と表示できる項目を同名にする
                this.Columns["識別フラグ"].Visible = true;
                this.Columns["伝票Ｎｏ"].Visible = true;
                this.Columns["決算"].Visible = true;
                this.Columns["取引日付"].Visible = true;
                this.Columns["借方勘定科目"].Visible = true;
                this.Columns["借方補助科目"].Visible = true;
                this.Columns["借方部門"].Visible = true;
                this.Columns["借方税区分"].Visible = true;
                this.Columns["借方金額"].Visible = true;
                this.Columns["借方税金額"].Visible = true;
                this.Columns["貸方勘定科目"].Visible = true;
                this.Columns["貸方補助科目"].Visible = true;
                this.Columns["貸方部門"].Visible = true;
                this.Columns["貸方税区分"].Visible = true;
                this.Columns["貸方金額"].Visible = true;
                this.Columns["貸方税金額"].Visible = true;
                this.Columns["摘要"].Visible = true;
                this.Columns["番号"].Visible = true;
                this.Columns["期日"].Visible = true;
                this.Columns["タイプ"].Visible = true;
                this.Columns["生成元"].Visible = true;
                this.Columns["仕訳メモ"].Visible = true;
                this.Columns["付箋１"].Visible = true;
                this.Columns["付箋２"].Visible = true;
                this.Columns["調整"].Visible = true;

                // 項目幅の調整
                this.Columns["識別フラグ"].Width = 70;
                this.Columns["伝票Ｎｏ"].Width = 70;
                this.Columns["決算"].Width = 70;
                this.Columns["取引日付"].Width = 100;
                this.Columns["借方勘定科目"].Width = 155;
                this.Columns["借方補助科目"].Width = 155;
                this.Columns["借方部門"].Width = 115;
                this.Columns["借方税区分"].Width = 90;
                this.Columns["借方金額"].Width = 80;
                this.Columns["借方税金額"].Width = 90;
                this.Columns["貸方勘定科目"].Width = 155;
                this.Columns["貸方補助科目"].Width = 155;
                this.Columns["貸方部門"].Width = 115;
                this.Columns["貸方税区分"].Width = 90;
                this.Columns["貸方金額"].Width = 80;
                this.Columns["貸方税金額"].Width = 90;
                // This is the last width set; 番号, 期日 and the columns after them keep whatever
                // width they already have.
                this.Columns["摘要"].Width = 115;

                //書式のフォーマット指定
                this.Columns["借方金額"].DefaultCellStyle.Format = "#,##0";
                // #,##0 groups thousands and shows no decimals, e.g. 1234567.6 appears as
                // 1,234,568; it affects numeric cell values only, not strings.
                this.Columns["借方税金額"].DefaultCellStyle.Format = "#,##0";
                this.Columns["貸方金額"].DefaultCellStyle.Format = "#,##0";
                this.Columns["貸方税金額"].DefaultCellStyle.Format = "#,##0";
                //書式の右寄せ
                this.Columns["借方金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Columns["借方税金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Columns["貸方金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Columns["貸方税金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Uses ColumnCount, so hidden and unlisted columns get single-line headers too.
                for (int i = 0; i < this.ColumnCount; i++)
                {
                    //文字を一行で表記する
                    this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                }

            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }
        #endregion
    }
}
