/*
 * Eight string columns for 仕訳振替 settings: 名称, 勘定科目, 補助科目, 税区分, the 借方／貸方 side, a CSV input format
 * ID, and the register and update dates. No type or value rule is enforced, so every value is kept
 * as text exactly as stored.
 */
using System;
using System.Data;

namespace Utility
{
    //仕訳振替用
    public class DtShiwakeFurikae : DataTable
    {
        public DtShiwakeFurikae()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("名称", Type.GetType("System.String")),
                    new DataColumn("勘定科目", Type.GetType("System.String")),
                    new DataColumn("補助科目", Type.GetType("System.String")),
                    new DataColumn("税区分", Type.GetType("System.String")),                    
                    new DataColumn("借方／貸方", Type.GetType("System.String")),
                    new DataColumn("CSV入力フォーマットID", Type.GetType("System.String")),
                    new DataColumn("登録年月日", Type.GetType("System.String")),
                    new DataColumn("更新年月日", Type.GetType("System.String"))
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
