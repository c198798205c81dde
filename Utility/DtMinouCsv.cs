/*
 * Defines an empty table with the seven columns of the 未納 list CSV, in output order. 入金予定金額 and
 * 未納額 are Int32; the other five columns are strings, including the scheduled date.
 */
using System;
using System.Data;

namespace Utility
{
	/// <summary>
	/// 未納リストCSVのデータテーブル
	/// </summary>
	public class DtMinouCsv : DataTable
	{

		public DtMinouCsv()
		{
			try
			{
                // The CSV writer outputs columns by index, so the order set here is the field
                // order in the CSV.
                DataColumn[] columns = new DataColumn[7];
                columns[0] = new DataColumn("入金予定年月日", typeof(System.String));
                columns[1] = new DataColumn("顧客表示名カナ", typeof(System.String));
                columns[2] = new DataColumn("顧客表示名", typeof(System.String));
                columns[3] = new DataColumn("管理番号", typeof(System.String));
                columns[4] = new DataColumn("入金予定金額", typeof(System.Int32));
                columns[5] = new DataColumn("未納額", typeof(System.Int32));
                columns[6] = new DataColumn("金額種類", typeof(System.String));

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
