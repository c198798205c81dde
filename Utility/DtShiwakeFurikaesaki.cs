/*
 * Defines an empty table of eight text columns for 振替先 journal settings. This is the shape that
 * ShiwakeFurikaesakiParser reads from and writes to mshiwakefurikaesaki.ssv.
 */
using System;
using System.Data;

namespace Utility
{
	/// <summary>
	/// 振替先仕訳のデータテーブル
	/// </summary>
	public class DtShiwakeFurikaesaki : DataTable
	{

		public DtShiwakeFurikaesaki()
		{
			try
			{
				// The parser copies file fields into columns by position, so this column order
				// must match the field order stored in the file.
				DataColumn[] column = new DataColumn[8];
                column[0] = new DataColumn("名称", typeof(System.String));
				column[1] = new DataColumn("勘定科目", typeof(System.String));
				column[2] = new DataColumn("補助科目", typeof(System.String));
				column[3] = new DataColumn("税区分", typeof(System.String));
				column[4] = new DataColumn("部門", typeof(System.String));
				column[5] = new DataColumn("摘要", typeof(System.String));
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
