/*
 * Lays out a DataGridViewCommon error list: InitView hides ファイル名, shows the row, position,
 * column-name and error columns at fixed widths, right-aligns 行数 and 位置, and makes leading headers
 * single-line and unsortable. The named columns must exist before it runs.
 */
using System;
using System.Windows.Forms;

namespace Utility
{
    public class DataGridViewKokyakuCsvError : Utility.DataGridViewCommon
    {
        #region コンストラクタ
        /// <summary>
        /// 明細で用いるデータグリッドビューを初期化します。
        /// </summary>
        public DataGridViewKokyakuCsvError()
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
            try
            {
                //表示フラグの設定
                //画面項目と表示できる項目を同名にする
                this.Columns["ファイル名"].Visible = false;
                this.Columns["行数"].Visible = true;
                this.Columns["位置"].Visible = true;
                this.Columns["カラム名"].Visible = true;
                this.Columns["エラー内容"].Visible = true;
                this.Columns["エラー詳細"].Visible = true;

                // 項目幅の調整
                this.Columns["ファイル名"].Width = this.Columns["ファイル名"].MinimumWidth;
                this.Columns["行数"].Width = 40;
                this.Columns["位置"].Width = 50;
                this.Columns["カラム名"].Width = 120;
                this.Columns["エラー内容"].Width = 90;
                this.Columns["エラー詳細"].Width = 570;

                //書式の右寄せ
                this.Columns["行数"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Columns["位置"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The bound counts only fully displayed columns, and columns are taken by index
                // from 0, so this changes the first that many columns in collection order.
                for (int i = 0; i < DisplayedColumnCount(false); i++)
                {
                    //文字を一行で表記する
                    this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                    //列をソートできないようにする
                    this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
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
