/*
 * Defines the eight-column string table for label settings that LabelSettingsParser fills and
 * saves. That parser maps file fields to columns by position, so reordering, adding or removing a
 * column here changes how mlabelsettings.ssv is read and written.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtLabelSettings : DataTable
    {
        public DtLabelSettings()
        {
            try
            {
                // カラム定義
                DataColumn[] dataColumns = new DataColumn[] 
                {
                    new DataColumn("先頭行調整位置", typeof(string)),
                    new DataColumn("次行調整位置", typeof(string)),
                    new DataColumn("先頭列調整位置", typeof(string)),
                    new DataColumn("次列調整位置", typeof(string)),
                    new DataColumn("フォント属性", typeof(string)),
                    new DataColumn("フォント色", typeof(string)),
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
