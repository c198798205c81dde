/*
 * Defines an empty 宛名印刷 table whose column names DataGridViewAtenaInsatsu.InitView looks up. The
 * first column, named by a single space, is a Boolean check flag. 入金予定金額 and 未納額 are Int32 so the
 * grid can right-align them and format them as numbers; every other column is a string.
 */
using System;
using System.Data;

namespace Utility
{
    //宛名印刷用
    public class DtAtenaInsatsu : DataTable
    {
        public DtAtenaInsatsu()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn(" ", Type.GetType("System.Boolean")),
                    new DataColumn("入金予定年月", Type.GetType("System.String")),
                    new DataColumn("顧客表示名カナ", Type.GetType("System.String")),
                    new DataColumn("顧客表示名", Type.GetType("System.String")),                    
                    new DataColumn("ユニーク名称", Type.GetType("System.String")),                    
                    new DataColumn("管理番号", Type.GetType("System.String")),
                    new DataColumn("入会年月日", Type.GetType("System.String")),
                    new DataColumn("入金予定金額", Type.GetType("System.Int32")),
                    new DataColumn("未納額", Type.GetType("System.Int32")),
                    new DataColumn("金額種類", Type.GetType("System.String")),
                    new DataColumn("未納月", Type.GetType("System.String"))                    
                };
                // Columns are added in array order, so any access by index depends on this order.
                foreach (DataColumn c2 in c)
                {
                    this.Columns.Add(c2);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
