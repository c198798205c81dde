#region ソース概要
// クラス名		：FormJigyoshoSentaku.cs
// クラス概要	：事業所選択フォーム
// 更新履歴		：
//---------------------------------------------------------------------------
//	日時		Ver		担当者			更新内容
//
#endregion

using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using Utility;

namespace nyukinkanri
{
    public partial class FormJigyoshoSentaku : Form
    {
        /// <summary>
        /// Rebuilt from JigyoshoSentakuParser on load and after every delete, then bound to the
        /// grid.
        /// </summary>
        private Utility.DtJigyoshoSentaku dt事業所選択;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormJigyoshoSentaku()
        {
            InitializeComponent();
        }

		#region フォームイベント

        /// <summary>
		/// FormLoadイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void FormJigyosho_Load(object sender, EventArgs e)
        {
            //事業所選択データ読込
            dt事業所選択 = JigyoshoSentakuParser.事業所読込();
           // The table is loaded on each Load, so reopening the form reads the list afresh.
           dgv事業所選択.DataSource = dt事業所選択;

           // InitView runs after each rebinding so that the grid's display setup is applied to the
           // new data.
           dgv事業所選択.InitView(); // 表示初期化
            
            // サイズ変更グリップを非表示にする
            this.SizeGripStyle = SizeGripStyle.Hide;
        }    
		#endregion

        /// <summary>
        /// [開く]ボタンイベント
        /// </summary>
        private void btn開く_Click(object sender, EventArgs e)
        {
            // With no current row, this button does nothing.
            if (this.dgv事業所選択.CurrentRow == null) return;
            if (MessageBox.Show("現在選択されている事業所を開きます。\nよろしいですか？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Only the フォルダ名 cell is stored, through AppSettings.SetBaseSubDir. The form just
                // closes, leaving it to the caller to act on the new setting.
                string 事業所 = this.dgv事業所選択.CurrentRow.Cells["フォルダ名"].Value.ToString();
                AppSettings.SetBaseSubDir(事業所);

                this.Close();
            }
        }

        /// <summary>
        /// [削除]ボタンイベント
        /// </summary>
        private void btn削除_Click(object sender, EventArgs e)
        {
            if (this.dgv事業所選択.CurrentRow == null) return;
            // The folder name is read before the confirmation. The deleted path is GetBaseRootPath
            // plus a backslash and that name, removed recursively.
            string ディレクトリ名 = this.dgv事業所選択.CurrentRow.Cells["フォルダ名"].Value.ToString();

            if (MessageBox.Show("選択されている事業所のデータを削除します。\nバックアップが保存されていない場合、削除した事業所のデータを元に戻すことはできません。\n\n削除してよろしいですか？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // 指定フォルダが存在する場合は削除
                if (System.IO.Directory.Exists(AppSettings.GetBaseRootPath() + @"\" + ディレクトリ名))
                {
                    System.IO.Directory.Delete(AppSettings.GetBaseRootPath() + @"\" + ディレクトリ名, true);
                }
                else // 指定フォルダが存在しない場合は警告メッセージ
                {
                    MessageBox.Show("削除対象の事業所フォルダが見つかりません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                //事業所選択データ再読込
                dt事業所選択 = JigyoshoSentakuParser.事業所読込();
                this.dgv事業所選択.DataSource = dt事業所選択;

                dgv事業所選択.InitView(); // 表示初期化
            }
        }
        
        /// <summary>
        /// [閉じる]ボタンイベント
        /// </summary>
        private void btn閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// dgv選択変更イベント
        /// </summary>
        private void dgv事業所選択_SelectionChanged(object sender, EventArgs e)
        {
            // Rebinding the list after a delete raises this while no row is current yet.
            if (this.dgv事業所選択.CurrentRow == null)
            {
                return;
            }
            // 現在選択レコードがカレント事業所だった場合ボタン押下不可
            if (this.dgv事業所選択.CurrentRow.Cells["カレント"].Value.ToString() == "○")
            {
                // A row whose カレント cell is ○ is treated as the open office. Disabling both buttons
                // keeps it from being reopened or deleted from this form.
                btn開く.Enabled = false;
                btn削除.Enabled = false;
            }
            else
            {
                btn開く.Enabled = true;
                btn削除.Enabled = true;
            }
        }
	}
}
