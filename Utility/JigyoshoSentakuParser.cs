/*
 * Builds a sorted list of 事業所 by scanning the folders that sit beside AppSettings.BaseDir. It
 * lists the parent of BaseDir and reads mjigyosho.ssv in each subfolder. Every record with a
 * non-blank first field becomes a row holding the office name and folder name. The folder matching
 * BaseDir's last segment is marked as current. Rows are gathered in a work table, then copied
 * through a view sorted by 事業所名 into the returned table. If the parent folder does not exist, an
 * empty table is returned.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Data;
using System.IO;

namespace Utility
{
    //事業所選択パーサ
    public class JigyoshoSentakuParser
    {
        //事業所読込
        public static DtJigyoshoSentaku 事業所読込()
        {
            try
            {
                string strベースディレクトリー = AppSettings.BaseDir;
                // BaseDir is split at its last backslash, so C:\app\office1 gives strRoot
                // "office1" and the parent "C:\app". Without a backslash, the next Substring(0,
                // -1) throws ArgumentOutOfRangeException.
                string strRoot = strベースディレクトリー.Substring(strベースディレクトリー.LastIndexOf("\\") + 1);
                strベースディレクトリー = strベースディレクトリー.Substring(0, strベースディレクトリー.LastIndexOf("\\"));
                string strファイルパス = "";
                DtJigyoshoSentaku work = new DtJigyoshoSentaku();
                DtJigyoshoSentaku target = new DtJigyoshoSentaku();
                DataRow work_dr = null;
                TextFieldParser parser = null;
                string[] row = null;
                string strフォルダー = "";
                DataView view = null;
                if (System.IO.Directory.Exists(strベースディレクトリー))
                {
                    foreach (string str in System.IO.Directory.GetDirectories(strベースディレクトリー))
                    {
                        // A folder is skipped when it contains a file named after itself. The
                        // substring keeps its leading separator, so for C:\app\office1 the path
                        // tested is C:\app\office1\office1.
                        if (!System.IO.File.Exists(str + str.Substring(str.LastIndexOf(System.IO.Path.DirectorySeparatorChar))))
                        {
                            strファイルパス = str + "\\mjigyosho.ssv";
                            strフォルダー = str.Substring(str.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                            // Folders without mjigyosho.ssv are passed over silently.
                            if (System.IO.File.Exists(strファイルパス))
                            {
                                parser = new TextFieldParser(strファイルパス, System.Text.Encoding.GetEncoding("Shift_JIS"));
                                using (parser)
                                {
                                    parser.TextFieldType = FieldType.Delimited;
                                    parser.SetDelimiters(",");
                                    while (!parser.EndOfData)
                                    {
                                        row = parser.ReadFields();
                                        work_dr = work.NewRow();
                                        // Only the first field is used. Blank or whitespace-only
                                        // names are dropped, and a file with several named records
                                        // lists several offices for one folder.
                                        if (row[0].ToString().Trim() != "")
                                        {
                                            // Only rows from the folder BaseDir points to get the
                                            // ○ mark; all others leave カレント null.
                                            if (strRoot == strフォルダー)
                                            {
                                                work_dr["カレント"] = "○";
                                            }
                                            work_dr["事業所名"] = row[0].ToString();
                                            work_dr["フォルダ名"] = strフォルダー;
                                            work.Rows.Add(work_dr);
                                        }
                                    }
                                }
                                parser.Dispose();
                            }
                        }
                    }
                    // Clone copies only the column schema. Rows are then imported through the
                    // view, so target holds them in 事業所名 order.
                    target = (DtJigyoshoSentaku)work.Clone();
                    view = new DataView(work);
                    view.Sort = "事業所名";
                    foreach (DataRowView drv in view)
                    {
                        target.ImportRow(drv.Row);
                    }
                }
                return (target);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
