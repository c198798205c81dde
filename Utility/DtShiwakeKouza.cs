/*
 * Defines an empty table of eight text columns for deposit accounts. This is the shape that
 * ShiwakeKouzaParser loads from and saves to mshiwakekouza.ssv.
 */
using System;
using System.Data;

namespace Utility
{
	/// <summary>
	/// 入金口座のデータテーブル
	/// </summary>
	public class DtShiwakeKouza : DataTable
	{

		public DtShiwakeKouza()
		{
			try
			{
				// Fields in the file map to these columns by position, so reordering the columns
				// would shift every value loaded from an existing file.
				DataColumn[] column = new DataColumn[8];
                column[0] = new DataColumn("入金種別", typeof(System.String));
				column[1] = new DataColumn("勘定科目", typeof(System.String));
				column[2] = new DataColumn("補助科目", typeof(System.String));
				column[3] = new DataColumn("CSV入力フォーマットID", typeof(System.String));
				column[4] = new DataColumn("CSV入力フォーマット入金", typeof(System.String));
				column[5] = new DataColumn("コメント", typeof(System.String));
				column[6] = new DataColumn("登録年月日", typeof(System.String));
				column[7] = new DataColumn("更新年月日", typeof(System.String));

				foreach (DataColumn col in column)
				{
					this.Columns.Add(col);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

	}
}
