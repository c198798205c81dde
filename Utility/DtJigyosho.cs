/*
 * Defines an empty table for 事業所 data with four text columns. The registration and update dates
 * are stored as strings, so any date format is kept exactly as given.
 */
using System;
using System.Data;

namespace Utility
{
	/// <summary>
	/// 事業所のデータテーブル
	/// </summary>
	public class DtJigyosho : DataTable
	{

		public DtJigyosho()
		{
			try
			{
				DataColumn[] column = new DataColumn[4];
				column[0] = new DataColumn("事業所名", typeof(System.String));
				column[1] = new DataColumn("税処理方式", typeof(System.String));
				column[2] = new DataColumn("登録年月日", typeof(System.String));
				column[3] = new DataColumn("更新年月日", typeof(System.String));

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
