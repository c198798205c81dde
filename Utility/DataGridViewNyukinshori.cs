/*
 * Sets up a payment-entry grid derived from DataGridViewCommon. Its columns must already exist
 * before InitView is called, usually after data binding, because each is looked up by name.
 * InitView then sets widths, heading texts, hidden and read-only columns, right alignment of the
 * total, sort modes and header wrapping in one pass, and passes any error on to the caller.
 */
using System;
using System.Windows.Forms;

// ヘッダ文字列在り, タイトルボタン
namespace Utility
{
    public class DataGridViewNyukinshori : DataGridViewCommon
    {
        //datagridviewの列幅
        private const int CONST_KANRI_WIDTH = 75;
        /// <summary>
        /// Shared by the hidden ユニーク名称 column and the visible 顧客表示名 column.
        /// </summary>
        private const int CONST_KOKYAKUMEI_WIDTH = 150;
        private const int CONST_KOKYAKUKANA_WIDTH = 150;
        /// <summary>
        /// Width for the column named with a single space, which InitView treats as the checkbox
        /// column.
        /// </summary>
        private const int CONST_CHECKBOX_WIDTH = 21;
        private const int CONST_NYUKINJISSEKI_WIDTH = 95;
        private const int CONST_MINOKIN_WIDTH = 85;
        private const int CONST_GYOTAIKUBUN_WIDTH = 65;
        private const int CONST_TEKIYO_WIDTH = 70;

        // ヘッダ文字列
        public const string CONST_KANRI_NAME = "管理番号";
        public const string CONST_KOKYAKUMEI_NAME = "顧客名";
        public const string CONST_KOKYAKUKANA_NAME = "顧客名（カナ）";
        public const string CONST_NYUKINJISSEKI_NAME = "入金日";
        /// <summary>
        /// Used as the heading of the 未納金合計 column.
        /// </summary>
        public const string CONST_MINOUKIN_NAME = "入金合計";
        public const string CONST_GYOTAIKUBUN_NAME = "業態";
        public const string CONST_TEKIYO_NAME = "摘要";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataGridViewNyukinshori()
            : base()
        {
        }

        /// <summary>
        /// フレームワーク機能で作成したフォーム用の初期化
        /// </summary>
        public void InitView()
        {
            try
            {
                //列幅
                this.Columns[" "].Width = CONST_CHECKBOX_WIDTH;
                this.Columns["ユニーク名称"].Width = CONST_KOKYAKUMEI_WIDTH;
                this.Columns[CONST_KANRI_NAME].Width = CONST_KANRI_WIDTH;
                this.Columns["顧客表示名"].Width = CONST_KOKYAKUMEI_WIDTH;
                this.Columns["顧客表示名カナ"].Width = CONST_KOKYAKUKANA_WIDTH;
                this.Columns["入金実績日"].Width = CONST_NYUKINJISSEKI_WIDTH;
                this.Columns["未納金合計"].Width = CONST_MINOKIN_WIDTH;
                this.Columns["業態区分"].Width = CONST_GYOTAIKUBUN_WIDTH;
                this.Columns[CONST_TEKIYO_NAME].Width = CONST_TEKIYO_WIDTH;

                //ヘッダ文字列
                this.Columns["ユニーク名称"].HeaderText = CONST_KOKYAKUMEI_NAME;
                // For the 管理番号 and 摘要 columns the column name and the heading constant are the
                // same text, so the heading equals the name.
                this.Columns[CONST_KANRI_NAME].HeaderText = CONST_KANRI_NAME;
                this.Columns["顧客表示名"].HeaderText = CONST_KOKYAKUMEI_NAME;
                this.Columns["顧客表示名カナ"].HeaderText = CONST_KOKYAKUKANA_NAME;
                this.Columns["入金実績日"].HeaderText = CONST_NYUKINJISSEKI_NAME;
                this.Columns["未納金合計"].HeaderText = CONST_MINOUKIN_NAME;
                this.Columns["業態区分"].HeaderText = CONST_GYOTAIKUBUN_NAME;
                this.Columns[CONST_TEKIYO_NAME].HeaderText = CONST_TEKIYO_NAME;

                //表示非表示
                this.Columns["ユニーク名称"].Visible = false;
                this.Columns["業態区分"].Visible = false;

                //右寄せ
                this.Columns["未納金合計"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                //編集不可
                this.Columns[CONST_KANRI_NAME].ReadOnly = true;
                this.Columns["顧客表示名"].ReadOnly = true;
                this.Columns["顧客表示名カナ"].ReadOnly = true;
                this.Columns["業態区分"].ReadOnly = true;

                //選択不可 sortbleなしですべて
                this.Columns[" "].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns[CONST_KANRI_NAME].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["顧客表示名"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["顧客表示名カナ"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["入金実績日"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns["未納金合計"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.Columns[CONST_TEKIYO_NAME].SortMode = DataGridViewColumnSortMode.NotSortable;
                //折り返さない
                for (int i = 0; i < this.DisplayedColumnCount(false); i++)
                {
                    this.Columns[i].HeaderCell.Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
