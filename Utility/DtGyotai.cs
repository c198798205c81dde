/*
 * Four string columns loaded by position by GyotaiParser.業態読込. 区分 and 名称 are the two keys that
 * GyotaiParser's lookups filter on, one in each direction.
 */
using System;
using System.Data;

namespace Utility
{
    //業態用
    public class DtGyotai : DataTable
    {
        public DtGyotai()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("区分", Type.GetType("System.String")),
                    new DataColumn("名称", Type.GetType("System.String")),
                    new DataColumn("登録年月日", Type.GetType("System.String")),
                    new DataColumn("更新年月日", Type.GetType("System.String")) 
                };
                // This order is the field order of mgyotai.ssv, so reordering shifts every loaded
                // value.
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
