/*
 * Defines the nine string columns that ShiwakeNyukinshoriParser reads from and writes to
 * mshiwakenyukinshori.ssv. Because the parser copies fields by index, each column's position here
 * must match the field order in that file: field 0 goes to 名称 and field 8 to 更新年月日. Unlike
 * DtShiwakeShukkin, it has 業態区分 and 補助科目区分 but no 部門.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtShiwakeNyukinshori : DataTable
    {
        public DtShiwakeNyukinshori()
        {
            try
            {
                // カラム定義
                DataColumn[] dataColumns = new DataColumn[] 
                {
                    new DataColumn("名称", typeof(string)),
                    new DataColumn("業態区分", typeof(string)),
                    new DataColumn("勘定科目", typeof(string)),
                    new DataColumn("補助科目区分", typeof(string)),
                    new DataColumn("補助科目", typeof(string)),
                    new DataColumn("税区分", typeof(string)),
                    new DataColumn("摘要", typeof(string)),
                    new DataColumn("登録年月日", typeof(string)),
                    new DataColumn("更新年月日", typeof(string)),
                };

                // カラム定義
                foreach (DataColumn dataColumn in dataColumns)
                {
                    Columns.Add(dataColumn);
                }
            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }
        }
    }
}
