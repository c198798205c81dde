/*
 * Sets up the grid used by the mail-sending list. InitView shows or hides, sizes, titles, formats
 * and locks a fixed set of columns looked up by name, so it must run after those columns exist. A
 * missing name makes the indexer return null, and the property assignment then throws; the
 * exception is rethrown to the caller.
 */
using System;
using System.Windows.Forms;

namespace Utility {
	/// <summary>
	/// メールを送信する一覧画面用のデータグリッドビュー
	/// </summary>
	public class DataGridViewMailSoushin : DataGridViewCommon {
		public DataGridViewMailSoushin() {
		}

		/// <summary>
		/// 一覧表示画面の初期化処理
		/// </summary>
		public void InitView(){
			try {

				this.Columns[" "].Visible = true;
				// Hidden columns still receive widths and read-only settings below, so showing
				// them later needs no further setup.
				this.Columns["入金予定年月"].Visible = false;
				this.Columns["入金年月日"].Visible = false;
				this.Columns["顧客表示名カナ"].Visible = true;
				this.Columns["顧客表示名"].Visible = true;
				this.Columns["ユニーク名称"].Visible = false;
				this.Columns["管理番号"].Visible = true;
				this.Columns["入会年月日"].Visible = true;
				this.Columns["入金予定金額"].Visible = true;
				this.Columns["未納額"].Visible = true;
				this.Columns["入金額"].Visible = true;
				this.Columns["過誤納額"].Visible = true;
				this.Columns["金額種類"].Visible = true;

				// チェックボックスの位置
				this.Columns[" "].Width = 21;
				this.Columns["入金予定年月"].Width = 90;
				this.Columns["入金年月日"].Width = 90;
				this.Columns["顧客表示名カナ"].Width = 130;
				this.Columns["顧客表示名"].Width = 130;
				this.Columns["ユニーク名称"].Width = 130;
				this.Columns["管理番号"].Width = 95;
				this.Columns["入会年月日"].Width = 90;
				this.Columns["入金予定金額"].Width = 110;
				this.Columns["未納額"].Width = 110;
				this.Columns["入金額"].Width = 110;
				this.Columns["過誤納額"].Width = 110;
				this.Columns["金額種類"].Width = 75;

				this.Columns["顧客表示名カナ"].HeaderText = "顧客名（カナ）";
				this.Columns["顧客表示名"].HeaderText = "顧客名";
				this.Columns["入会年月日"].HeaderText = "入会日";
				// Right alignment is applied to the four amount columns only.
				this.Columns["入金予定金額"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				this.Columns["未納額"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				this.Columns["入金額"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				this.Columns["過誤納額"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				// "#,##0" groups thousands with no decimals, so 1234567 shows as 1,234,567 and
				// 12.6 shows as 13.
				this.Columns["入金予定金額"].DefaultCellStyle.Format = "#,##0";
				this.Columns["未納額"].DefaultCellStyle.Format = "#,##0";
				this.Columns["入金額"].DefaultCellStyle.Format = "#,##0";
				this.Columns["過誤納額"].DefaultCellStyle.Format = "#,##0";

				// 編集不可セルの設定
				this.Columns["入金予定年月"].ReadOnly = true;
				this.Columns["入金年月日"].ReadOnly = true;
				this.Columns["顧客表示名カナ"].ReadOnly = true;
				this.Columns["顧客表示名"].ReadOnly = true;
				this.Columns["ユニーク名称"].ReadOnly = true;
				this.Columns["管理番号"].ReadOnly = true;
				this.Columns["入会年月日"].ReadOnly = true;
				this.Columns["入金予定金額"].ReadOnly = true;
				this.Columns["未納額"].ReadOnly = true;
				this.Columns["入金額"].ReadOnly = true;
				this.Columns["過誤納額"].ReadOnly = true;
				this.Columns["金額種類"].ReadOnly = true;

				// Header wrapping is turned off for columns by index, from 0 up to the count of
				// fully displayed columns; false excludes partially visible ones.
				for (int i = 0; i < this.DisplayedColumnCount(false); i++) {
					this.Columns[i].HeaderCell.Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
				}

			}
			catch (Exception ex) {
				throw ex;
			}
		}

	}
}
