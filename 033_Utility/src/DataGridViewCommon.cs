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

                RowTemplate = new DataGridViewCommonRow();

                // 文字色
                cellStyleEnabled.ForeColor = Color.Black;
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

        /// <summary>
        /// データにバインドした行の削除はデータの行を削除する（.NETのDataGridViewと同じ。Monoはグリッドの行だけを消す）
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new DataGridViewCommonRowCollection(this);
        }

        /// <summary>
        /// カレンシーマネージャの位置の行を非表示にするときは、位置を他の行に移してから非表示にする
        /// （Monoは位置を移さないと非表示にできない）
        /// </summary>
        private class DataGridViewCommonRow : DataGridViewRow
        {
            public override bool Visible
            {
                get { return base.Visible; }
                set
                {
                    if (!value && DataGridView != null && DataGridView.DataSource != null && Index >= 0 && DataGridView.BindingContext != null)
                    {
                        CurrencyManager manager = DataGridView.BindingContext[DataGridView.DataSource, DataGridView.DataMember] as CurrencyManager;
                        if (manager != null && manager.Position == Index && DataGridView.Rows.Count > 1)
                        {
                            int other = Index == 0 ? 1 : 0;
                            for (int i = 0; i < DataGridView.Rows.Count; i++)
                            {
                                if (i != Index && DataGridView.Rows[i].Visible)
                                {
                                    other = i;
                                    break;
                                }
                            }
                            manager.Position = other;
                        }
                    }
                    base.Visible = value;
                }
            }
        }

        private class DataGridViewCommonRowCollection : DataGridViewRowCollection
        {
            public DataGridViewCommonRowCollection(DataGridView dataGridView) : base(dataGridView)
            {
            }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                System.Data.DataRowView item = dataGridViewRow.DataBoundItem as System.Data.DataRowView;
                if (item != null)
                {
                    item.Delete();
                }
                else
                {
                    base.Remove(dataGridViewRow);
                }
            }
        }

        /// <summary>
        /// フォントのないDefaultCellStyleにはグリッドのフォントを補う（.NETのDataGridViewと同じ。Monoは補わず描画できない）
        /// </summary>
        protected override void OnDefaultCellStyleChanged(EventArgs e)
        {
            if (DefaultCellStyle.Font == null)
            {
                DefaultCellStyle.Font = Font;
            }
            base.OnDefaultCellStyleChanged(e);
        }
    }
}
