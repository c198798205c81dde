/*
 * Three string columns filled by JigyoshoSentakuParser.事業所読込. カレント is marked only for the folder
 * matching BaseDir, 事業所名 comes from the first field of a record, and フォルダ名 is the subfolder the
 * record was read from.
 */
using System;
using System.Data;

namespace Utility
{
    //事業所選択用
    public class DtJigyoshoSentaku : DataTable
    {
        public DtJigyoshoSentaku()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("カレント", Type.GetType("System.String")),
                    new DataColumn("事業所名", Type.GetType("System.String")),
                    new DataColumn("フォルダ名", Type.GetType("System.String"))
                };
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
