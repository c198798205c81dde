/*
 * Builds two tables that flatten the nested monthly payment data of a DtKokyaku into one row per
 * slot. Each customer row holds a DtKokyakuTsukiNyukin in its third-from-last column. Each
 * constructor reads the first 12 rows of that table and, for each row, adds three rows from the
 * columns suffixed １, ２ and ３, so every customer yields 36 rows. DtNyukinYotei collects scheduled
 * entries together with the customer's display names, while DtNyukinJisseki collects actual
 * entries keyed only by ユニーク名称. Every column in both tables is a string.
 */
using System;
using System.Data;

namespace Utility
{
    //入金予定用
    public class DtNyukinYotei : DataTable
    {
        /// <summary>
        /// Creates the empty schema. The DtKokyaku constructor runs this first through this() and
        /// then fills the rows.
        /// </summary>
        public DtNyukinYotei()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("ユニーク名称", Type.GetType("System.String")),
                    new DataColumn("顧客表示名", Type.GetType("System.String")),
                    new DataColumn("顧客表示名カナ", Type.GetType("System.String")),                    
                    new DataColumn("処理年月", Type.GetType("System.String")),
                    new DataColumn("入金予定業態区分", Type.GetType("System.String")),
                    new DataColumn("入金予定年月日", Type.GetType("System.String")),
                    new DataColumn("入金予定金額", Type.GetType("System.String")),
                    new DataColumn("入金予定仕訳摘要", Type.GetType("System.String")),
                    new DataColumn("入金予定売上年月日", Type.GetType("System.String"))                    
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
        /// <summary>
        /// Each DtKokyaku row must hold a DtKokyakuTsukiNyukin with at least 12 rows in the column
        /// at Columns.Count - 3. Otherwise the cast throws InvalidCastException, or Rows[j] throws
        /// IndexOutOfRangeException. For example, 2 customers give 2 × 12 × 3 = 72 rows, ordered by
        /// customer, then month row, then slot １, ２, ３.
        /// </summary>
        public DtNyukinYotei(DtKokyaku dt顧客)
            : this()
        {
            try
            {
                for (int i = 0; i < dt顧客.Rows.Count; i++)
                {
                    DataRow dr;
                    // The nested table is found by position, not by name. With 20 columns in dt顧客
                    // it is read from index 17, so adding or removing a column after it in
                    // DtKokyaku changes what is cast here.
                    DtKokyakuTsukiNyukin dt = (DtKokyakuTsukiNyukin)dt顧客.Rows[i][dt顧客.Columns.Count - 3];
                    // Exactly 12 rows are read; any further rows in the nested table are ignored.
                    for (int j = 0; j < 12; j++)
                    {
                        // Each of the three blocks copies the same customer and 処理年月/業態区分 values
                        // and differs only in the slot suffix of the schedule columns. The order
                        // of the Rows.Add calls keeps slots １ to ３ of each month next to each
                        // other.
                        dr = this.NewRow();
                        dr["ユニーク名称"] = dt顧客.Rows[i]["ユニーク名称"];
                        dr["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"];
                        dr["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"];
                        dr["処理年月"] = dt.Rows[j]["処理年月"];
                        dr["入金予定業態区分"] = dt.Rows[j]["入金予定業態区分"];
                        dr["入金予定年月日"] = dt.Rows[j]["入金予定年月日１"];
                        dr["入金予定金額"] = dt.Rows[j]["入金予定金額１"];
                        dr["入金予定仕訳摘要"] = dt.Rows[j]["入金予定仕訳摘要１"];
                        dr["入金予定売上年月日"] = dt.Rows[j]["入金予定売上年月日１"];
                        this.Rows.Add(dr);
                        dr = this.NewRow();
                        dr["ユニーク名称"] = dt顧客.Rows[i]["ユニーク名称"];
                        dr["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"];
                        dr["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"];
                        dr["処理年月"] = dt.Rows[j]["処理年月"];
                        dr["入金予定業態区分"] = dt.Rows[j]["入金予定業態区分"];
                        dr["入金予定年月日"] = dt.Rows[j]["入金予定年月日２"];
                        dr["入金予定金額"] = dt.Rows[j]["入金予定金額２"];
                        dr["入金予定仕訳摘要"] = dt.Rows[j]["入金予定仕訳摘要２"];
                        dr["入金予定売上年月日"] = dt.Rows[j]["入金予定売上年月日２"];
                        this.Rows.Add(dr);
                        dr = this.NewRow();
                        dr["ユニーク名称"] = dt顧客.Rows[i]["ユニーク名称"];
                        dr["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"];
                        dr["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"];
                        dr["処理年月"] = dt.Rows[j]["処理年月"];
                        dr["入金予定業態区分"] = dt.Rows[j]["入金予定業態区分"];
                        dr["入金予定年月日"] = dt.Rows[j]["入金予定年月日３"];
                        dr["入金予定金額"] = dt.Rows[j]["入金予定金額３"];
                        dr["入金予定仕訳摘要"] = dt.Rows[j]["入金予定仕訳摘要３"];
                        dr["入金予定売上年月日"] = dt.Rows[j]["入金予定売上年月日３"];
                        this.Rows.Add(dr);
                    }
                    // Disposes the nested table after its 12 rows are copied; the customer row
                    // still holds the reference.
                    dt.Dispose();
                }
            }
            catch (Exception e)
            {
                throw e;
            }                       
        }
    }
    //入金実績用
    public class DtNyukinJisseki : DataTable
    {
        /// <summary>
        /// Creates the empty schema for actual payments: eight string columns. ユニーク名称 is the only
        /// column that links a row back to its customer.
        /// </summary>
        public DtNyukinJisseki()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("ユニーク名称", Type.GetType("System.String")),
                    new DataColumn("処理年月", Type.GetType("System.String")),
                    new DataColumn("入金年月日", Type.GetType("System.String")),                    
                    new DataColumn("入金額", Type.GetType("System.String")),
                    new DataColumn("入金業態区分", Type.GetType("System.String")),
                    new DataColumn("入金口座勘定科目", Type.GetType("System.String")),
                    new DataColumn("入金口座補助科目", Type.GetType("System.String")),
                    new DataColumn("入金仕訳摘要", Type.GetType("System.String"))                    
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
        /// <summary>
        /// Walks dt顧客 the same way as DtNyukinYotei(DtKokyaku), with the same requirement of a
        /// DtKokyakuTsukiNyukin of at least 12 rows at Columns.Count - 3. It yields 36 rows per
        /// customer from the actual-payment slots １ to ３.
        /// </summary>
        public DtNyukinJisseki(DtKokyaku dt顧客)
            : this()
        {
            try
            {
                for (int i = 0; i < dt顧客.Rows.Count; i++)
                {
                    DataRow dr;
                    // Positional lookup, as in DtNyukinYotei. The column index depends on how many
                    // columns follow the nested table in DtKokyaku.
                    DtKokyakuTsukiNyukin dt = (DtKokyakuTsukiNyukin)dt顧客.Rows[i][dt顧客.Columns.Count - 3];
                    for (int j = 0; j < 12; j++)
                    {
                        // The three blocks differ only in the slot suffix of the 入金 columns. Each
                        // month row adds its slots in the order １, ２, ３.
                        dr = this.NewRow();
                        dr["ユニーク名称"] = dt顧客.Rows[i]["ユニーク名称"];
                        dr["処理年月"] = dt.Rows[j]["処理年月"];
                        dr["入金年月日"] = dt.Rows[j]["入金年月日１"];
                        dr["入金額"] = dt.Rows[j]["入金額１"];
                        dr["入金業態区分"] = dt.Rows[j]["入金業態区分１"];
                        dr["入金口座勘定科目"] = dt.Rows[j]["入金口座勘定科目１"];
                        dr["入金口座補助科目"] = dt.Rows[j]["入金口座補助科目１"];
                        dr["入金仕訳摘要"] = dt.Rows[j]["入金仕訳摘要１"];
                        this.Rows.Add(dr);
                        dr = this.NewRow();
                        dr["ユニーク名称"] = dt顧客.Rows[i]["ユニーク名称"];
                        dr["処理年月"] = dt.Rows[j]["処理年月"];
                        dr["入金年月日"] = dt.Rows[j]["入金年月日２"];
                        dr["入金額"] = dt.Rows[j]["入金額２"];
                        dr["入金業態区分"] = dt.Rows[j]["入金業態区分２"];
                        dr["入金口座勘定科目"] = dt.Rows[j]["入金口座勘定科目２"];
                        dr["入金口座補助科目"] = dt.Rows[j]["入金口座補助科目２"];
                        dr["入金仕訳摘要"] = dt.Rows[j]["入金仕訳摘要２"];
                        this.Rows.Add(dr);
                        dr = this.NewRow();
                        dr["ユニーク名称"] = dt顧客.Rows[i]["ユニーク名称"];
                        dr["処理年月"] = dt.Rows[j]["処理年月"];
                        dr["入金年月日"] = dt.Rows[j]["入金年月日３"];
                        dr["入金額"] = dt.Rows[j]["入金額３"];
                        dr["入金業態区分"] = dt.Rows[j]["入金業態区分３"];
                        dr["入金口座勘定科目"] = dt.Rows[j]["入金口座勘定科目３"];
                        dr["入金口座補助科目"] = dt.Rows[j]["入金口座補助科目３"];
                        dr["入金仕訳摘要"] = dt.Rows[j]["入金仕訳摘要３"];
                        this.Rows.Add(dr);
                    }
                    // Disposes the nested table after its rows are copied; the customer row still
                    // holds the reference.
                    dt.Dispose();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
