/*
 * Defines an empty table with the six columns of the monthly report CSV, in the order the CSV
 * writer outputs them. Only 入金額 is typed as Int32, so assigning a non-numeric value to it throws;
 * the other columns hold text.
 */
using System;
using System.Data;

namespace Utility
{
	/// <summary>
	/// 月報CSVのデータテーブル
	/// </summary>
	public class DtGeppouCsv : DataTable
	{

		public DtGeppouCsv()
		{
			try
			{
                DataColumn[] columns = new DataColumn[6];
                columns[0] = new DataColumn("入金年月", typeof(System.String));
                columns[1] = new DataColumn("顧客表示名カナ", typeof(System.String));
                columns[2] = new DataColumn("顧客表示名", typeof(System.String));
                columns[3] = new DataColumn("管理番号", typeof(System.String));
                columns[4] = new DataColumn("入金額", typeof(System.Int32));
                columns[5] = new DataColumn("金額種類", typeof(System.String));

				foreach (DataColumn column in columns)
				{
					this.Columns.Add(column);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

	}
}
