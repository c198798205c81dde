/*
 * Defines a monthly payment table whose rows are keyed by 処理年月: after 入金予定業態区分 come three
 * planned-payment groups of four columns and three payment groups of six columns, all strings. The
 * parameterless constructor builds only these columns; the (年度, 開始月) constructor reuses it and
 * then adds twelve month rows that start at 開始月 and carry on into the following year. DtKokyaku
 * stores one such table in each customer row.
 */
using System;

namespace Utility
{
	public class DtKokyakuTsukiNyukin : System.Data.DataTable
	{
		//月別入金一覧のデータ列を作成する。
		public DtKokyakuTsukiNyukin()
		{
			try
			{
				// 32 columns in all: 処理年月 and 入金予定業態区分, then 3 × 4 planned columns and 3 × 6
				// payment columns; the month constructor relies on 処理年月 being index 0.
				System.Data.DataColumn[] trnDataColumn = new System.Data.DataColumn[]
				{
					//処理年月
					new System.Data.DataColumn("処理年月", System.Type.GetType("System.String")),
					//入金予定業態区分
					new System.Data.DataColumn("入金予定業態区分", System.Type.GetType("System.String")),
					
					//入金予定１
					//入金予定年月日１
					new System.Data.DataColumn("入金予定年月日１", System.Type.GetType("System.String")),
					//入金予定金額１
					new System.Data.DataColumn("入金予定金額１", System.Type.GetType("System.String")),
					//入金予定仕訳摘要１
					new System.Data.DataColumn("入金予定仕訳摘要１", System.Type.GetType("System.String")),
					//入金予定売上年月日１
					new System.Data.DataColumn("入金予定売上年月日１", System.Type.GetType("System.String")),

					//入金予定２
					//入金予定年月日２
					new System.Data.DataColumn("入金予定年月日２", System.Type.GetType("System.String")),
					//入金予定金額２
					new System.Data.DataColumn("入金予定金額２", System.Type.GetType("System.String")),
					//入金予定仕訳摘要２
					new System.Data.DataColumn("入金予定仕訳摘要２", System.Type.GetType("System.String")),
					//入金予定売上年月日２
					new System.Data.DataColumn("入金予定売上年月日２", System.Type.GetType("System.String")),

					//入金予定３
					//入金予定年月日３
					new System.Data.DataColumn("入金予定年月日３", System.Type.GetType("System.String")),
					//入金予定金額３
					new System.Data.DataColumn("入金予定金額３", System.Type.GetType("System.String")),
					//入金予定仕訳摘要３
					new System.Data.DataColumn("入金予定仕訳摘要３", System.Type.GetType("System.String")),
					//入金予定売上年月日３
					new System.Data.DataColumn("入金予定売上年月日３", System.Type.GetType("System.String")),

					//入金
					//入金年月日１
					new System.Data.DataColumn("入金年月日１", System.Type.GetType("System.String")),
					//入金額１
					new System.Data.DataColumn("入金額１", System.Type.GetType("System.String")),
					//入金業態区分１
					new System.Data.DataColumn("入金業態区分１", System.Type.GetType("System.String")),
					//入金口座勘定科目１
					new System.Data.DataColumn("入金口座勘定科目１", System.Type.GetType("System.String")),
					//入金口座補助科目１
					new System.Data.DataColumn("入金口座補助科目１", System.Type.GetType("System.String")),
					//入金仕訳摘要１
					new System.Data.DataColumn("入金仕訳摘要１", System.Type.GetType("System.String")),

					//入金２
					//入金年月日２
					new System.Data.DataColumn("入金年月日２", System.Type.GetType("System.String")),
					//入金額２
					new System.Data.DataColumn("入金額２", System.Type.GetType("System.String")),
					//入金業態区分２
					new System.Data.DataColumn("入金業態区分２", System.Type.GetType("System.String")),
					//入金口座勘定科目２
					new System.Data.DataColumn("入金口座勘定科目２", System.Type.GetType("System.String")),
					//入金口座補助科目２
					new System.Data.DataColumn("入金口座補助科目２", System.Type.GetType("System.String")),
					//入金仕訳摘要２
					new System.Data.DataColumn("入金仕訳摘要２", System.Type.GetType("System.String")),

					//入金３
					//入金年月日３
					new System.Data.DataColumn("入金年月日３", System.Type.GetType("System.String")),
					//入金額３
					new System.Data.DataColumn("入金額３", System.Type.GetType("System.String")),
					//入金業態区分３
					new System.Data.DataColumn("入金業態区分３", System.Type.GetType("System.String")),
					//入金口座勘定科目３
					new System.Data.DataColumn("入金口座勘定科目３", System.Type.GetType("System.String")),
					//入金口座補助科目３
					new System.Data.DataColumn("入金口座補助科目３", System.Type.GetType("System.String")),
					//入金仕訳摘要３
					new System.Data.DataColumn("入金仕訳摘要３", System.Type.GetType("System.String")),

				};

				foreach (System.Data.DataColumn dcTrn in trnDataColumn)
				{
					//列データたちをこのデータテーブルクラスに追加
					this.Columns.Add(dcTrn);
				}
			}
			catch (Exception Exc)
			{
				throw Exc;
			}
		}

        /// <summary>
        /// Both arguments are numeric strings; a non-numeric 開始月 throws FormatException, which is
        /// rethrown.
        /// </summary>
        public DtKokyakuTsukiNyukin(string 年度, string 開始月)
            : this()
        {
            try
            {
                //1～12月の12回分

                for (int i = 0; i < 12; i++)
                {
                    System.Data.DataRow r = this.NewRow();

                    // Months still inside the starting year keep 年度, later ones use 年度 + 1, and
                    // {0:00} pads to two digits. With 開始月 "4" the rows read 年度04 … 年度12, then
                    // (年度+1)01 … (年度+1)03; with "1" all twelve stay in 年度, which is then never
                    // parsed.
                    if (int.Parse(開始月) + i <= 12)
                    {
                        // 処理年月
                        r[0] = 年度 + string.Format("{0:00}", int.Parse(開始月) + i);
                    }
                    else
                    {
                        // 処理年月
                        r[0] = (int.Parse(年度) + 1).ToString() + string.Format("{0:00}", int.Parse(開始月) + i - 12);
                    }

                    // Every column after 処理年月 starts as an empty string rather than DBNull, so
                    // each cell can be read as text without a null check.
                    for (int j = 1; j < this.Columns.Count; j++)
                    {
                        r[j] = "";
                    }

                    this.Rows.Add(r);
                }

            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

		public DtKokyakuTsukiNyukin(DtNyukinYotei dt入金予定)
			: this()
		{
		}
	}
}
