/*
 * Builds a customer table as a DataTable subclass whose constructor adds a fixed, ordered set of
 * columns and no rows. The first column, named with a single space, is a Boolean selection flag;
 * the others are strings, dates and amounts included, except 月別入金情報, which holds one
 * DtKokyakuTsukiNyukin table per row for monthly payment details.
 */
using System;

namespace Utility
{
	public class DtKokyaku : System.Data.DataTable
	{
		//登録用顧客データのデータ列
		public DtKokyaku()
		{
			try
			{
				// The array order fixes each column's index, so inserting an entry shifts every
				// later index. Since dates and amounts are typed as String, any text is accepted
				// on assignment and checking is left to whatever fills the table.
				System.Data.DataColumn[] trnDataColumn = new System.Data.DataColumn[]
				{
					//選択
					new System.Data.DataColumn(" ", System.Type.GetType("System.Boolean")),
					//ユニーク名称
					new System.Data.DataColumn("ユニーク名称", System.Type.GetType("System.String")),
					//顧客CD
					new System.Data.DataColumn("管理番号", System.Type.GetType("System.String")),
					//会社名
					new System.Data.DataColumn("顧客表示名", System.Type.GetType("System.String")),
					//会社名カナ
					new System.Data.DataColumn("顧客表示名カナ", System.Type.GetType("System.String")),
					//部署
					new System.Data.DataColumn("部署", System.Type.GetType("System.String")),
					//担当者
					new System.Data.DataColumn("担当者", System.Type.GetType("System.String")),
					//郵便番号１
					new System.Data.DataColumn("郵便番号１", System.Type.GetType("System.String")),
					//郵便番号２
					new System.Data.DataColumn("郵便番号２", System.Type.GetType("System.String")),
					//住所１
					new System.Data.DataColumn("住所１", System.Type.GetType("System.String")),
					//住所２
					new System.Data.DataColumn("住所２", System.Type.GetType("System.String")),
					//電話番号
					new System.Data.DataColumn("電話番号", System.Type.GetType("System.String")),
					//連絡先
					new System.Data.DataColumn("連絡先電話番号", System.Type.GetType("System.String")),
					//FAX番号
					new System.Data.DataColumn("ＦＡＸ番号", System.Type.GetType("System.String")),
					//メールアドレス
					new System.Data.DataColumn("メールアドレス", System.Type.GetType("System.String")),
					//メモ
					new System.Data.DataColumn("メモ", System.Type.GetType("System.String")),
					//入会年月日
					new System.Data.DataColumn("入会年月日", System.Type.GetType("System.String")),
					//初回入金予定年月日
					new System.Data.DataColumn("初回入金予定年月日", System.Type.GetType("System.String")),
					//退会年月日
					new System.Data.DataColumn("退会年月日", System.Type.GetType("System.String")),
					//最終入金予定年月日
					new System.Data.DataColumn("最終入金予定年月日", System.Type.GetType("System.String")),
					//月会費金額
					new System.Data.DataColumn("月会費金額", System.Type.GetType("System.String")),
					//月会費入金日
					new System.Data.DataColumn("月会費入金日", System.Type.GetType("System.String")),
					//年会費金額
					new System.Data.DataColumn("年会費金額", System.Type.GetType("System.String")),
					//年会費入金月
					new System.Data.DataColumn("年会費入金月", System.Type.GetType("System.String")),
					//年会費入金日
					new System.Data.DataColumn("年会費入金日", System.Type.GetType("System.String")),
					//最終回金額
					new System.Data.DataColumn("最終回金額", System.Type.GetType("System.String")),
					//最終入金年月日
					new System.Data.DataColumn("最終入金年月日", System.Type.GetType("System.String")),
					//前年未納金額
					new System.Data.DataColumn("前年未納金額", System.Type.GetType("System.String")),
					//前年過誤納金額
					new System.Data.DataColumn("前年過誤納金額", System.Type.GetType("System.String")),
					//入金情報
					new System.Data.DataColumn("月別入金情報", typeof(DtKokyakuTsukiNyukin)),
					//登録年月日
					new System.Data.DataColumn("登録年月日", System.Type.GetType("System.String")),
					//更新年月日
					new System.Data.DataColumn("更新年月日", System.Type.GetType("System.String")),
				};

				// Adding a column whose name already exists throws DuplicateNameException, which
				// is rethrown, so the names above must stay unique.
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
	}
}
