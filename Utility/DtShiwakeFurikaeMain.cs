/*
 * Seven string columns for 仕訳振替 entries: 計上日, 金額, 勘定科目, 補助科目, 税区分, 部門 and 摘要. 金額 and 計上日 are text,
 * so sorting or filtering on them compares strings, for example "100" sorts before "20".
 */
using System;
using System.Data;

namespace Utility
{
    //仕訳振替メイン用
    public class DtShiwakeFurikaeMain : DataTable
    {
        public DtShiwakeFurikaeMain()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("計上日", Type.GetType("System.String")),
                    new DataColumn("金額", Type.GetType("System.String")),
                    new DataColumn("勘定科目", Type.GetType("System.String")),
                    new DataColumn("補助科目", Type.GetType("System.String")),
                    new DataColumn("税区分", Type.GetType("System.String")),
                    new DataColumn("部門", Type.GetType("System.String")),
                    new DataColumn("摘要", Type.GetType("System.String"))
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
