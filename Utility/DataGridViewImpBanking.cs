/*
 * Formats the bank-deposit import grid. InitView sizes nine named columns, gives seven of them
 * display headers, hides the 業態区分 column and right-aligns the amount. It also locks seven columns
 * against editing and turns off sorting on all nine. The width and header constants keep those
 * values in one place, and the public header names let other classes use the same captions. The
 * columns must already exist when InitView is called, so it runs after they are generated or
 * bound.
 */
using System;
using System.Windows.Forms;

namespace Utility
{
	/// <summary>
	/// 銀行入金取込用のdatagridviewクラス
	/// </summary>
    public class DataGridViewImpBanking : DataGridViewCommon
    {
        private const int CONST_KANRI_WIDTH = 100;
        /// <summary>
        /// Both 通帳摘要 and ユニーク名称 use this value, so those two columns are each 135 pixels wide.
        /// </summary>
        private const int CONST_UNIQUE_WIDTH = 135;
        private const int CONST_KOKYAKUMEI_WIDTH = 145;
        private const int CONST_KOKYAKUKANA_WIDTH = 145;
        private const int CONST_CHECKBOX_WIDTH = 21;
        private const int CONST_NYUKINJISSEKI_WIDTH = 85;
        private const int CONST_MINOKIN_WIDTH = 85;
        private const int CONST_GYOTAIKUBUN_WIDTH = 65;
        private const int CONST_TEKIYO_WIDTH = 125;
        private const int CONST_KANRINO_WIDTH = 140;

        /// <summary>
        /// These header captions are public, so other classes can read the same text that the grid
        /// shows.
        /// </summary>
        public const string CONST_KOKYAKUMEI_NAME = "顧客名";
        public const string CONST_KOKYAKUKANA_NAME = "顧客名（カナ）";
        public const string CONST_NYUKINJISSEKI_NAME = "入金日";
        public const string CONST_MINOUKIN_NAME = "金額";
        public const string CONST_GYOTAIKUBUN_NAME = "業態";
        /// <summary>
        /// CONST_TEKIYO_NAME is also the column key used in InitView, so the grid needs a column
        /// named 摘要 for those lookups to succeed.
        /// </summary>
        public const string CONST_TEKIYO_NAME = "摘要";
        public const string CONST_TSUCHOTEKIYO_NAME = "入金先";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DataGridViewImpBanking()
		{
		}

        /// <summary>
        /// 表示フォーマットを設定する
        /// </summary>
        public void InitView()
        {
            try
            {
                // 各列の幅の設定
                this.Columns["通帳摘要"].Width = CONST_UNIQUE_WIDTH;
                this.Columns["ユニーク名称"].Width = CONST_UNIQUE_WIDTH;
                this.Columns["顧客表示名"].Width = CONST_KOKYAKUMEI_WIDTH;
                this.Columns["顧客表示名カナ"].Width = CONST_KOKYAKUKANA_WIDTH;
                this.Columns["入金実績日"].Width = CONST_NYUKINJISSEKI_WIDTH;
                this.Columns["未納金合計"].Width = CONST_MINOKIN_WIDTH;
                this.Columns["業態区分"].Width = CONST_GYOTAIKUBUN_WIDTH;
                this.Columns[CONST_TEKIYO_NAME].Width = CONST_TEKIYO_WIDTH;
                this.Columns["顧客管理番号"].Width = CONST_KANRINO_WIDTH;

                // 各列の見出しの設定
                this.Columns["顧客表示名"].HeaderText = CONST_KOKYAKUMEI_NAME;
                this.Columns["顧客表示名カナ"].HeaderText = CONST_KOKYAKUKANA_NAME;
                this.Columns["入金実績日"].HeaderText = CONST_NYUKINJISSEKI_NAME;
                this.Columns["未納金合計"].HeaderText = CONST_MINOUKIN_NAME;
                this.Columns["業態区分"].HeaderText = CONST_GYOTAIKUBUN_NAME;
                this.Columns["通帳摘要"].HeaderText = CONST_TSUCHOTEKIYO_NAME;
                this.Columns[CONST_TEKIYO_NAME].HeaderText = CONST_TEKIYO_NAME;

                // 業態区分の列は表示しない
                this.Columns["業態区分"].Visible = false;

                // 金額は右寄せ
                this.Columns["未納金合計"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // 各列のReadOnlyの設定
                this.Columns["通帳摘要"].ReadOnly = true;
                this.Columns["ユニーク名称"].ReadOnly = true;
                this.Columns["顧客表示名"].ReadOnly = true;
                this.Columns["顧客表示名カナ"].ReadOnly = true;
                this.Columns["入金実績日"].ReadOnly = true;
                this.Columns["未納金合計"].ReadOnly = true;
                this.Columns["業態区分"].ReadOnly = true;

                // 各列の並べ替えなしの設定
                this.Columns["通帳摘要"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["ユニーク名称"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["顧客表示名"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["顧客表示名カナ"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["入金実績日"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["未納金合計"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["業態区分"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns[CONST_TEKIYO_NAME].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["顧客管理番号"].SortMode = DataGridViewColumnSortMode.NotSortable;
     
				// 見出しを折り返さない設定
                for (int i = 0; i < DisplayedColumnCount(false); i++)
                {
					this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
				}

            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
