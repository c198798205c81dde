/*
 * Three string columns, 部門, 登録年月日 and 更新年月日. BumonYayoiRenkeiParser fills them by position from
 * each file record and writes them back in the same order.
 */
using System;
using System.Data;

namespace Utility
{
    //部門弥生連携用
    public class DtBumonYayoiRenkei : DataTable
    {
        public DtBumonYayoiRenkei()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("部門", Type.GetType("System.String")),
                    new DataColumn("登録年月日", Type.GetType("System.String")),
                    new DataColumn("更新年月日", Type.GetType("System.String")),                    
                };
                // This order is the field order of mbumonyayoirenkei.ssv. Reordering the columns
                // changes which file field goes into which column.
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
