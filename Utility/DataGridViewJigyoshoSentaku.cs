/*
 * Sets up a grid for choosing a 事業所: it shows カレント and 事業所名, hides フォルダ名 at its minimum width,
 * makes all three read-only, and turns off header wrapping and sorting. The three columns must
 * already be in Columns when InitView runs.
 */
using System;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// DataGridView
    /// </summary>
    public class DataGridViewJigyoshoSentaku : DataGridViewCommon
    {
        public DataGridViewJigyoshoSentaku()
        {

        }

        /// <summary>
        /// A name missing from Columns makes the lookup return null, and the property set that
        /// follows then throws.
        /// </summary>
        public void InitView()
        {
            try
            {
                // カラムを表示
                Columns["カレント"].Visible = true;
                Columns["事業所名"].Visible = true;
                Columns["フォルダ名"].Visible = false;

                // カラムの初期サイズ指定
                Columns["カレント"].Width = 25;
                Columns["事業所名"].Width = 380;
                Columns["フォルダ名"].Width = Columns["フォルダ名"].MinimumWidth;

                // カラムの編集を禁止する
                Columns["カレント"].ReadOnly = true;
                Columns["事業所名"].ReadOnly = true;
                Columns["フォルダ名"].ReadOnly = true;

                // カラムのヘッダーテキストのセット
                Columns["カレント"].HeaderText = "";

                // カラムの文字位置指定
                Columns["カレント"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // The loop is bounded by the number of columns fully on screen at call time, so
                // how many columns get these settings depends on the grid's width.
                for (int i = 0; i < this.DisplayedColumnCount(false); i++)
                {
                    // テキストの途中改行を禁止
                    this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;

                    // ソートを禁止
                    this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }
        }

    }
}
