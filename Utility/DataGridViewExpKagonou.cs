/*
 * Formats the grid used for 過誤納 output: InitView shows seven named columns, sets their widths,
 * renames two headers, formats and right-aligns the two amount columns, and stops headers from
 * wrapping. It only changes columns that already exist, so it has to run after the grid's columns
 * have been created, for example after a data source is bound.
 */
using System;
using System.Windows.Forms;

namespace Utility
{
	/// <summary>
	/// 過誤納出力用のdatagridviewクラス
	/// </summary>
	public class DataGridViewExpKagonou : DataGridViewCommon
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DataGridViewExpKagonou()
		{
		}

		/// <summary>
		/// 表示フォーマットを設定する
		/// </summary>
		public void InitView()
        {
			try
			{
				this.Columns["入金年月日"].Visible = true;
                this.Columns["顧客表示名カナ"].Visible = true;
				this.Columns["顧客表示名"].Visible = true;
				this.Columns["管理番号"].Visible = true;
                this.Columns["入金額"].Visible = true;
                this.Columns["過誤納額"].Visible = true;
                this.Columns["金額種類"].Visible = true;

                // 各列の幅の設定
                this.Columns["入金年月日"].Width = 145;
                this.Columns["顧客表示名カナ"].Width = 145;
                this.Columns["顧客表示名"].Width = 145;
				this.Columns["管理番号"].Width = 100;
                this.Columns["入金額"].Width = 90;
                this.Columns["過誤納額"].Width = 90;
                this.Columns["金額種類"].Width = 90;

                // 各列の見出しの設定
                this.Columns["顧客表示名カナ"].HeaderText = "顧客名（カナ）";
                this.Columns["顧客表示名"].HeaderText = "顧客名";

                // 各列の書式の設定
                this.Columns["入金額"].DefaultCellStyle.Format = "#,##0";
                this.Columns["過誤納額"].DefaultCellStyle.Format = "#,##0";

                // 各列の右寄せの設定
                this.Columns["入金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Columns["過誤納額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

				// 見出しを折り返さない設定
                for (int i = 0; i < DisplayedColumnCount(false); i++)
				{
					this.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
				}
			}
			catch(Exception e)
			{
                throw e;
			}
		}

	}
}
