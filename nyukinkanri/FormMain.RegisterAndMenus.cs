/*
 * Saves customer edits from the detail panel and keeps the rest of the main form in step with
 * them. In add or update mode, the register handler writes the inputs into a new DataTable row or
 * the current grid row and saves the whole customer table through KokyakuParser. It then leaves
 * edit mode, re-sorts and refilters the grid, reselects the saved customer by its unique name, and
 * rebuilds the dependent list controls. The updateMode and addMode flags are shared by the
 * register, cancel and date-checkbox handlers. Other members colour or lock the grid, open the
 * payment dialog, and bring menu-selected panels to the front.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using formCustomForm;
using System.Security.AccessControl;
using System.Security.Principal;
using Utility;

namespace nyukinkanri
{
    public partial class FormMain : formCustomForm.formCustomForm
    {
        //############ イベント　ここから下 #################################################################
        /// <summary>
        /// [登録]ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {
            // 入力内容チェック
            bool result = 登録前入力チェック処理();
            // When validation fails the handler stops before the confirmation dialog, so nothing
            // is written and the form stays in edit mode.
            if (result.Equals(false))
            {
                return;
            }
            // Cancel here also returns with both mode flags and the enabled detail fields
            // untouched, so the user can keep editing.
            DialogResult dr = MessageBox.Show(
                CONST_登録メッセージ, CONST_登録タイトル,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            // Update mode writes straight into the current grid row and then saves; a failed save
            // skips every later step, so the form stays in edit mode.
            if (updateMode)
            {
                try
                {
                    顧客データ更新設定();
                }
                catch (IOException)
                {
                    // Only IOException is caught; any other exception from the save leaves this
                    // handler.
                    MessageBox.Show(str書き込みエラーメッセージ, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // This is a separate check, not an else branch, so if both flags were set both the
            // update and the add would run.
            if (addMode)
            {
                try
                {
                    顧客データ登録設定();
                }
                catch (IOException)
                {
                    MessageBox.Show(str書き込みエラーメッセージ, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            //入金予定で絞り込まれていたら表示をクリアする
            if (ckb検索入金予定日.Checked)
            {
                // The current cell is cleared before the loop so the row under the cursor can be
                // hidden along with the rest.
                dgv顧客リスト.CurrentCell = null;
                // Every row starts hidden here; the sort and date-range search below decide what
                // the list shows next.
                foreach (DataGridViewRow row in dgv顧客リスト.Rows)
                {
                    row.Visible = false;
                }
            }
            //追加の場合は、追加したレコードが移動すると最新の一覧カーソルとレコードが一致しなくなる
            //対策としてユニーク名称、追加した１レコードのみを保存しカーソルを目的のレコードに合わせる。
            string uniqueName = txbユニーク名称.Text;
            // These controls were locked for editing, so they are unlocked again now that the save
            // has succeeded.
            dgv顧客リスト.Enabled = true;
            btn終了.Enabled = true;
            tsmプログラム終了.Enabled = true;
            dgv顧客リスト.ForeColor = SystemColors.ControlText;
            btn先頭を表示.Enabled = true;
            ckb検索入金予定日.Enabled = true;
            cmb顧客表示順.Enabled = true;
            // Both flags are cleared before the detail fields are disabled, so the date
            // checkboxes' handlers treat the form as out of edit mode from here on.
            addMode = false;
            updateMode = false;
            顧客詳細項目状態変更処理(false);
            //入金予定検索用項目の変更
            検索入金予定用項目状態変更処理(ckb検索入金予定日.Checked);
            //顧客詳細入力ボタンの変更
            if (cmb顧客表示順.SelectedIndex.Equals(0))
            {
                // The search buttons are disabled for sort option index 0 and enabled for every
                // other index.
                顧客一覧検索ボタン状態変更処理(false);
            }
            else
            {
                顧客一覧検索ボタン状態変更処理(true);
            }
            // The branch tests the selected item's text, while the button state above tests its
            // index; every text other than "管理番号順" falls to the kana sort.
            if (cmb顧客表示順.SelectedItem.Equals("管理番号順"))
            {
                // The date pickers are passed as eight-digit yyyyMMdd strings, the same format
                // every caller in this file uses for the search.
                dgv顧客リスト.Sort(dgv顧客リスト.Columns["管理番号"], ListSortDirection.Ascending);
                bool ckb = ckb検索入金予定日.Checked;
                if (ckb.Equals(true))
                {
                    顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"),
                            dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                }
                else
                {
                    // Without the date filter, every row is listed again.
                    顧客一覧行全表示();
                }
            }
            else
            {
                // Sorting again moves the newly added or edited row, which is why its unique name
                // was saved beforehand.
                dgv顧客リスト.Sort(dgv顧客リスト.Columns["顧客表示名カナ"], ListSortDirection.Ascending);
                if (ckb検索入金予定日.Checked.Equals(true))
                {
                    顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"),
                            dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                }
                else
                {
                    顧客一覧行全表示();
                }
            }
            // The cursor is restored from the saved unique name, because the row index from before
            // the sort may now point at another customer.
            ユニーク名称選択行指定(uniqueName);

            // DisplayedRowCount(false) counts only rows fully shown on screen, so an empty search
            // result clears the detail panel instead of reading a missing row.
            if (dgv顧客リスト.DisplayedRowCount(false) > 0)
            {
                顧客詳細情報設定();
                dgv顧客リスト.Focus();
            }
            else
            {
                顧客詳細情報クリア設定();
            }
            //顧客リストボタンの活性化状態を変更
            顧客詳細用ボタン状態変更処理(dgv顧客リスト.DisplayedRowCount(false));
            // The customer data has changed, so each dependent list is rebuilt from it; the export
            // panel is refreshed last.
            ctl未納リスト.未納リストデータ作成処理();
            ctl過誤納リスト.過誤納リストデータ作成処理();
            ctl入金予定リスト.入金予定リストデータ作成処理();
            ctl日報リスト.日報リストデータ作成処理();
            ctl月報リスト.月報リストデータ作成処理();
            ctl仕訳エクスポート.画面最新化処理();
        }

        /// <summary>
        /// [キャンセル]ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            // 入力エラーをクリア
            errorProvider.Clear();
            // With a current row, the detail panel is reloaded from that row, which throws away
            // the unsaved edits in the inputs.
            if (dgv顧客リスト.CurrentCell != null)
            {
                顧客選択(dgv顧客リスト.CurrentRow.Index);
                顧客詳細情報設定();
                dgv顧客リスト.CurrentCell.Selected = true;
            }
            //検索機能を許可
            顧客リスト操作許可();
            // The detail inputs are locked before the mode flags are cleared at the end, and the
            // list controls are unlocked through 顧客リスト操作許可.
            顧客詳細項目状態変更処理(false);
            dgv顧客リスト.Enabled = true;
            dgv顧客リスト.ForeColor = SystemColors.ControlText;
            btn先頭を表示.Enabled = true;
            btn終了.Enabled = true;
            tsmプログラム終了.Enabled = true;
            //ボタン状態変更
            顧客詳細用ボタン状態変更処理(dgv顧客リスト.DisplayedRowCount(false));

            // Both flags are cleared whichever mode was active, so the next register click takes
            // neither branch until a mode is set again.
            updateMode = false;
            addMode = false;
        }

        /// <summary>
        /// 「入会年月日」のチェック状態が変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckb入会日_CheckedChanged(object sender, EventArgs e)
        {
            // The join date picker is shown only while the box is checked and the form is adding
            // or updating; outside edit mode it stays hidden even if the box is checked.
            if (ckb入会日.Checked && (updateMode || addMode))
            {
                dtp入会年月日.Visible = true;
                dtp入会年月日.Enabled = true;
            }
            else
            {
                dtp入会年月日.Visible = false;
                dtp入会年月日.Enabled = false;
            }
        }
        /// <summary>
        /// Same rule as the join date handler: the leave date picker is shown only when its box is
        /// checked during add or update mode.
        /// </summary>
        private void ckb退会日_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb退会日.Checked && (updateMode || addMode))
            {
                dtp退会年月日.Visible = true;
                dtp退会年月日.Enabled = true;
            }
            else
            {
                dtp退会年月日.Visible = false;
                dtp退会年月日.Enabled = false;
            }
        }

        /// <summary>
        /// 入金予定年月日(開始)の日付が変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtp検索入金予定年月日開始_ValueChanged(object sender, EventArgs e)
        {
            // The list is searched again only while the date filter is on; otherwise a date change
            // has no effect on the grid.
            if (ckb検索入金予定日.Checked)
            {
                顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"),
                    dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                // No current row after the search means no customer matched, so the detail panel
                // is cleared and the detail buttons get a count of 0.
                if (dgv顧客リスト.CurrentRow == null)
                {
                    顧客詳細情報クリア設定();
                    顧客詳細用ボタン状態変更処理(0);
                    return;
                }
                // Passing 1 is enough to enable the detail buttons; the actual number of matching
                // rows is not counted here.
                顧客詳細用ボタン状態変更処理(1);
            }
        }

        /// <summary>
        /// 入金予定年月日(終了)の日付が変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtp検索入金予定年月日終了_ValueChanged(object sender, EventArgs e)
        {
            // Same as the start-date handler, so changing either end of the range refilters the
            // list at once.
            if (ckb検索入金予定日.Checked)
            {
                顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"),
                    dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                // The detail panel is cleared and the buttons disabled when the new range leaves
                // no current row.
                if (dgv顧客リスト.CurrentRow == null)
                {
                    顧客詳細情報クリア設定();
                    顧客詳細用ボタン状態変更処理(0);
                    return;
                }
                顧客詳細用ボタン状態変更処理(1);
            }
        }

        //入金情報参照・修正＆入金
        /// <summary>
        /// 入金情報参照・修正＆入金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn入金情報_Click(object sender, EventArgs e)
        {
            // The dialog receives the customer table, the current grid row, the shared
            // payment-processing table and that row's monthly payment object; the cell must hold a
            // DtKokyakuTsukiNyukin or the cast throws, and a current row is required.
            FormNyukin form = new FormNyukin();
            form.setDtKokyaku(dTable顧客);
            form.set顧客選択行(dgv顧客リスト.CurrentRow);
            form.setDtShiwakeNyukinshori(dTable入金処理);
            form.setDtKokyakuTsukiNyukin((DtKokyakuTsukiNyukin)dgv顧客リスト.CurrentRow.Cells["月別入金情報"].Value);
            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // on close, so it is disposed here explicitly.
            form.ShowDialog();
            form.Dispose();
            // The dialog may have overwritten the customer's payment data, so the detail panel and
            // every list built from that data are refreshed.
            顧客詳細情報設定();
            //入金処理で上書きされているので、一覧を最新化する
            ctl未納リスト.未納リストデータ作成処理();
            ctl過誤納リスト.過誤納リストデータ作成処理();
            ctl入金予定リスト.入金予定リストデータ作成処理();
            ctl日報リスト.日報リストデータ作成処理();
            ctl月報リスト.月報リストデータ作成処理();
            // The payment-processing table is passed to the export panel again before it is
            // refreshed, so the export sees the same table the dialog worked on.
            ctl仕訳エクスポート.setDtNyukinShori(dTable入金処理);
            ctl仕訳エクスポート.画面最新化処理();
            ctl宛名印刷.宛名印刷データ作成処理();
            ctlメール送信.メール送信データ作成処理();
        }

        //BackColor:#FFFACD
        //############ イベントここから下は独自メソッド ######################################################
        /// <summary>
        /// 顧客リストのデフォルト背景色の設定
        /// </summary>
        private void 顧客リストデフォルト背景色設定()
        {
            try
            {
                // Rows alternate between white and LemonChiffon; these two shared style objects
                // become the grid-wide row defaults.
                cellStyleDefault.BackColor = Color.White;
                cellStyleDefaultAlternating.BackColor = Color.LemonChiffon;
                dgv顧客リスト.RowsDefaultCellStyle = cellStyleDefault;
                dgv顧客リスト.AlternatingRowsDefaultCellStyle = cellStyleDefaultAlternating;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 顧客リストの背景色を設定する
        /// </summary>
        private void 顧客リスト背景色初期化()
        {
            try
            {
                // A single style with Color.Empty is given to every cell from column 1 onward, so
                // those cells fall back to the row defaults; column 0 is never touched.
                cellStyleEmpty.BackColor = Color.Empty;
                for (int i = 0; i < dgv顧客リスト.Rows.Count; i++)
                {
                    for (int j = 1; j < dgv顧客リスト.Columns.Count; j++)
                    {
                        // One style object is shared by all these cells, so changing its
                        // properties later changes all of them at once.
                        dgv顧客リスト[j, i].Style = cellStyleEmpty;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 顧客リストの背景色を変更
        /// </summary>
        /// <param name="rowNumber"></param>
        private void 顧客リスト背景色変更(int rowNumber)
        {
            try
            {
                // Only row rowNumber is highlighted, from column 1 onward; rowNumber must be a
                // valid row index or the grid indexer throws.
                cellStyleColored.BackColor = Color.LightPink;
                for (int j = 1; j < dgv顧客リスト.Columns.Count; j++)
                {
                    dgv顧客リスト[j, rowNumber].Style = cellStyleColored;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 顧客リストのデフォルト状態を設定する
        /// </summary>
        private void 顧客リストデフォルト状態設定()
        {
            try
            {
                // The enabled and disabled text colours are both set here, but only the black
                // style is applied now; the gray one is applied by 顧客リスト操作禁止.
                cellStyleEnabled.ForeColor = Color.Black;
                cellStyleDisabled.ForeColor = Color.Gray;
                dgv顧客リスト.DefaultCellStyle = cellStyleEnabled;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 顧客リストを操作可能にする
        /// </summary>
        private void 顧客リスト操作許可()
        {
            try
            {
                // The date-filter controls and sort box are enabled together, undoing what
                // 顧客リスト操作禁止 disables.
                ckb検索入金予定日.Enabled = true;
                dtp検索入金予定年月日開始.Enabled = true;
                dtp検索入金予定年月日終了.Enabled = true;
                cmb顧客表示順.Enabled = true;
                //ボタンの状態設定
                if (cmb顧客表示順.SelectedItem.Equals("顧客名（カナ）順"))
                {
                    foreach (Button button in buttons)
                    {
                        button.Enabled = true;
                    }
                }
                //表示設定
                dgv顧客リスト.DefaultCellStyle = cellStyleEnabled;
                dgv顧客リスト.Enabled = true;
                dgv顧客リスト.ForeColor = SystemColors.ControlText;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 顧客リストを操作不能にする
        /// </summary>
        private void 顧客リスト操作禁止()
        {
            try
            {
                // Every filter control and every button in buttons is disabled whatever the sort
                // order, and the grid switches to the gray style.
                ckb検索入金予定日.Enabled = false;
                dtp検索入金予定年月日開始.Enabled = false;
                dtp検索入金予定年月日終了.Enabled = false;
                cmb顧客表示順.Enabled = false;
                //ボタンの状態設定
                foreach (Button button in buttons)
                {
                    button.Enabled = false;
                }
                //表示設定
                dgv顧客リスト.DefaultCellStyle = cellStyleDisabled;
                dgv顧客リスト.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //############ Toolstripイベントここから ############################################################
        /// <summary>
        /// メニューバーの「仕訳入力」-「通帳入力」をクリック
        /// 仕訳のための通帳入力画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm通帳入力_Click(object sender, EventArgs e)
        {
            // Each menu handler brings one panel control to the front of the z-order, so it covers
            // the panels stacked in the same area; nothing else is changed.
            ctl通帳入力.BringToFront();
        }
        /// <summary>
        /// メニューバーの「仕訳入力」-「振替仕訳定型」をクリック
        /// 振替仕訳のための定型振替仕訳画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm振替仕訳定型_Click(object sender, EventArgs e)
        {
            ctl振替仕訳定型.BringToFront();
        }
        /// <summary>
        /// メニューバーの「仕訳入力」-「振替仕訳フリー」をクリック
        /// 自由仕訳入力画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm振分仕訳フリー_Click(object sender, EventArgs e)
        {
            ctl振替仕訳フリー.BringToFront();
        }

        /// <summary>
        /// メニューバーの「入金処理」-「入金処理」をクリック
        /// 処理済入金仕訳のための専用仕訳画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm入金処理_Click(object sender, EventArgs e)
        {
            ctl入金処理.BringToFront();
        }

        /// <summary>
        /// メニューバーの「入金処理」の「NETバンキング入金」をクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmNETバンキング入金_Click(object sender, EventArgs e)
        {
            ctlNETバンキング入金.BringToFront();
        }

        /// <summary>
        /// メニューバーの「入金処理」-「設定」-「入金口座」をクリック
        /// 入金口座設定画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm設定入金口座_Click(object sender, EventArgs e)
        {
            ctl入金口座.BringToFront();
        }
        /// <summary>
        /// メニューバーの「入金処理」-「設定」-「入金処理」をクリック
        /// 入金処理仕訳用入金処理定義設定画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 入金処理設定_Click(object sender, EventArgs e)
        {
            ctl入金処理設定.BringToFront();
        }

        /// <summary>
        /// メニューバーの「入金処理」-「設定」-「入金仕訳」をクリック
        /// 入金仕訳定型設定(会費)画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm入金仕訳_Click(object sender, EventArgs e)
        {
            ctl入金仕訳.BringToFront();
        }

        /// <summary>
        /// メニューバーの「入金処理」-「設定」-「出金仕訳」をクリック
        /// 出金仕訳定型設定(会費)画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm出金仕訳_Click(object sender, EventArgs e)
        {
            ctl出金仕訳.BringToFront();
        }

        /// <summary>
        /// メニューバーの「仕訳設定」-「振替仕訳」をクリック
        /// 振替仕訳」定型設定(預金の振替)画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm振替仕訳_Click(object sender, EventArgs e)
        {
            // This handler and the one below bring the same panel to the front, so both menu items
            // open the same settings screen.
            ctl振替仕訳定型設定.BringToFront();
        }
        /// <summary>
        /// メニューバーの「仕訳設定」-「振替仕訳」-「定型振替仕訳」をクリック
        /// 振替仕訳」定型設定(預金の振替)画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm振替仕訳定型設定_Click(object sender, EventArgs e)
        {
            ctl振替仕訳定型設定.BringToFront();
        }
        /// <summary>
        /// メニューバーの「仕訳設定」-「振替仕訳」-「定型振替先」をクリック
        /// 定型振替仕訳の振替先設定画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm振替仕訳定型振替先設定_Click(object sender, EventArgs e)
        {
            ctl振替仕訳定型振替先設定.BringToFront();
        }

        /// <summary>
        /// メニューバーの「仕訳設定」-「税区分」をクリック
        /// 税区分設定画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm税区分_Click(object sender, EventArgs e)
        {
            ctl税区分.BringToFront();
        }

        /// <summary>
        /// メニューバーの「仕訳設定」-「部門」をクリック
        /// 部門設定画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm部門_Click(object sender, EventArgs e)
        {
            ctl部門.BringToFront();
        }

        /// <summary>
        /// メニューバーの「仕訳設定」-「部門(弥生連携専用)」をクリック
        /// 弥生連携専用の部門設定画面をアクティブにする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm部門弥生連携専用_Click(object sender, EventArgs e)
        {
            ctl部門弥生連携専用.BringToFront();
        }

        /// <summary>
        /// メニューバーの「仕訳設定」-「売上計上」をクリック
        /// 売上計上設定画面をアクティブにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm売上計上_Click(object sender, EventArgs e)
        {
            ctl売上計上.BringToFront();
        }

        /// <summary>
        /// メニューバーの「ファイル」-「処理精査」-「弥生会計バージョン」をクリック
        /// 弥生会計バージョン設定画面をアクティブにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm弥生会計バージョン_Click(object sender, EventArgs e)
        {
            ctl弥生会計バージョン.BringToFront();
        }

        /// <summary>
        /// メニューバーの「ファイル」-「処理精査」-「消費税率」をクリック
        /// 消費税率設定画面をアクティブにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm消費税率_Click(object sender, EventArgs e)
        {
            ctl消費税率.BringToFront();
        }

        private void txb管理番号_TextChanged(object sender, EventArgs e)
        {

        }

        private void txbメールアドレス_Validating(object sender, CancelEventArgs e)
        {

        }

        private void txb郵便番号１_Validating(object sender, CancelEventArgs e)
        {

        }
        //############ 顧客リスト、顧客詳細共通処理ここから下 ################################################
        /// <summary>
        /// ユーザー指定によって対象の顧客リストを表示する
        /// </summary>
        /// <param name="index">クラス変数、表示顧客一覧リスト</param>
        private void 顧客選択(int index)
        {
            // Details are loaded only when the grid has rows; the button state is then set from
            // the total row count, hidden rows included.
            if (dgv顧客リスト.Rows.Count > 0)
            {
                顧客詳細情報設定(index);
            }
            //顧客詳細ボタンの制御
            顧客詳細用ボタン状態変更処理(dgv顧客リスト.Rows.Count);
        }

        /// <summary>
        /// 顧客登録：顧客情報の入力データを顧客リスト(顧客データテーブル）に登録する。
        /// 顧客登録画面で入力された値を追加する。
        /// </summary>
        private void 顧客データ登録設定()
        {
            // The monthly payment object is built from the first four characters of 処理開始年月 in the
            // first row of dTable作業有効 plus "1"; that table must have a row and the value must be
            // at least four characters long.
            DtKokyakuTsukiNyukin 月別入金情報 = new DtKokyakuTsukiNyukin(dTable作業有効.Rows[0]["処理開始年月"].ToString().Substring(0, 4), "1");
            // 顧客情報の入力データを顧客リストに登録する。
            // 顧客クラスにデータを追加する。新規データを更新配列テーブルに追加する。
            DataRow row = dTable顧客.NewRow();
            //基本情報部分登録
            row[dTable顧客.Columns["管理番号"]] = txb管理番号.Text;
            row[dTable顧客.Columns["顧客表示名"]] = txb顧客名.Text;
            row[dTable顧客.Columns["顧客表示名カナ"]] = txb顧客名カナ.Text;
            row[dTable顧客.Columns["部署"]] = txb担当部署名.Text;
            row[dTable顧客.Columns["担当者"]] = txb担当者名.Text;
            row[dTable顧客.Columns["郵便番号１"]] = txb郵便番号１.Text;
            row[dTable顧客.Columns["郵便番号２"]] = txb郵便番号２.Text;
            row[dTable顧客.Columns["住所１"]] = txb住所１.Text;
            row[dTable顧客.Columns["住所２"]] = txb住所２.Text;
            row[dTable顧客.Columns["電話番号"]] = txb電話番号.Text;
            row[dTable顧客.Columns["連絡先電話番号"]] = txb連絡先電話番号.Text;
            row[dTable顧客.Columns["ＦＡＸ番号"]] = txbＦＡＸ番号.Text;
            row[dTable顧客.Columns["メールアドレス"]] = txbメールアドレス.Text;
            row[dTable顧客.Columns["メモ"]] = txbメモ.Text;
            //入会・退会チェックボクス
            bool ckb = ckb入会日.Checked;
            if (ckb.Equals(true))
            {
                // A column for an unchecked option is left unset on the new row, whereas an update
                // writes an empty string into it.
                row[dTable顧客.Columns["入会年月日"]] = dtp入会年月日.GetNoFormatText();
            }
            ckb = ckb退会日.Checked;
            if(ckb.Equals(true))
            {
                row[dTable顧客.Columns["退会年月日"]] = dtp退会年月日.GetNoFormatText();
            }
            //月会費チェックボックス
            ckb = ckb月会費.Checked;
            if (ckb.Equals(true))
            {
                row[dTable顧客.Columns["月会費金額"]] = txb月会費.GetCommaNoneText();
                row[dTable顧客.Columns["月会費入金日"]] = cmb月会費入金日.Text;
                // The final-instalment amount is stored only when the last scheduled date has
                // text, while an update stores it whenever the monthly fee is checked.
                if (!string.IsNullOrEmpty(dtp最終入金年月日.GetNoFormatText()))
                {
                    row[dTable顧客.Columns["最終回金額"]] = txb月会費最終回金額.GetCommaNoneText();
                }
            }
            //年会費チェックボックス
            ckb = ckb年会費.Checked;
            if (ckb.Equals(true))
            {
                row[dTable顧客.Columns["年会費金額"]] = txb年会費.GetCommaNoneText();
                row[dTable顧客.Columns["年会費入金月"]] = cmb年会費入金月.Text;
                row[dTable顧客.Columns["年会費入金日"]] = cmb年会費入金日.Text;
            }
            //会費が入力されていたとき
            if (ckb年会費.Checked.Equals(true) || ckb月会費.Checked.Equals(true))
            {
                // The first and last scheduled payment dates are stored only when a monthly or
                // yearly fee is set.
                row[dTable顧客.Columns["初回入金予定年月日"]] = dtp初回入金年月日.GetNoFormatText();
                row[dTable顧客.Columns["最終入金予定年月日"]] = dtp最終入金年月日.GetNoFormatText();
            }
            // Last year's unpaid and overpaid totals are always stored, with commas removed.
            row[dTable顧客.Columns["前年未納金額"]] = txb未納額計.GetCommaNoneText();
            row[dTable顧客.Columns["前年過誤納金額"]] = txb過誤納額.GetCommaNoneText();
            //会費設定があったら月別入金情報を会員展開する
            if (ckb月会費.Checked.Equals(true) || ckb年会費.Checked.Equals(true))
            {
                // The monthly payment object is expanded only when a fee is set, and it is stored
                // in the row either way.
                月別入金情報会員展開処理(月別入金情報);
            }
            row[dTable顧客.Columns["月別入金情報"]] = 月別入金情報;
            //初登録時は登録日付&更新日付は登録・更新ともに登録時点の日付とする
            row[dTable顧客.Columns["登録年月日"]] = (System.DateTime.Now.ToString());
            row[dTable顧客.Columns["更新年月日"]] = (System.DateTime.Now.ToString());
            //ユニーク名称を登録する
            row[dTable顧客.Columns["ユニーク名称"]] = txbユニーク名称.Text;

            // The row is added to the table before the save, so if the save throws IOException the
            // new row stays in memory.
            dTable顧客.Rows.Add(row);

            //csv形式にして保存する
            KokyakuParser.顧客保存(dTable顧客);
        }
        /// <summary>
        /// 選択中の顧客の削除
        /// </summary>
        private void 顧客データ削除設定()
        {
            // 処理対象になったデータ行の行番号を取得
            int rNo = dgv顧客リスト.CurrentRow.Index;
            // データ行の配列テーブル上での削除
            DataGridViewRow delrow = dgv顧客リスト.Rows[rNo];
            // The grid row is removed and dTable顧客 is saved right after, so the deletion reaches
            // the file only through that table; a current row is required.
            dgv顧客リスト.Rows.Remove(delrow);
            // csv形式にして保存する
            KokyakuParser.顧客保存(dTable顧客);
        }

        /// <summary>
        /// 更新を行った後の顧客リストを変更する。
        /// </summary>
        private void 顧客データ更新設定()
        {
            //エラーチェックを行った後なので直接書き込む
            dgv顧客リスト.CurrentRow.Cells["管理番号"].Value = txb管理番号.Text;
            // Values are written through the current row's cells, and the save at the end writes
            // dTable顧客, the table this method expects those cells to be backed by.
            dgv顧客リスト.CurrentRow.Cells["顧客表示名"].Value = txb顧客名.Text;
            dgv顧客リスト.CurrentRow.Cells["顧客表示名カナ"].Value = txb顧客名カナ.Text;
            dgv顧客リスト.CurrentRow.Cells["部署"].Value = txb担当部署名.Text;
            dgv顧客リスト.CurrentRow.Cells["担当者"].Value = txb担当者名.Text;
            dgv顧客リスト.CurrentRow.Cells["郵便番号１"].Value = txb郵便番号１.Text;
            dgv顧客リスト.CurrentRow.Cells["郵便番号２"].Value = txb郵便番号２.Text;
            dgv顧客リスト.CurrentRow.Cells["住所１"].Value = txb住所１.Text;
            dgv顧客リスト.CurrentRow.Cells["住所２"].Value = txb住所２.Text;
            dgv顧客リスト.CurrentRow.Cells["電話番号"].Value = txb電話番号.Text;
            dgv顧客リスト.CurrentRow.Cells["連絡先電話番号"].Value = txb連絡先電話番号.Text;
            dgv顧客リスト.CurrentRow.Cells["ＦＡＸ番号"].Value = txbＦＡＸ番号.Text;
            dgv顧客リスト.CurrentRow.Cells["メールアドレス"].Value = txbメールアドレス.Text;
            dgv顧客リスト.CurrentRow.Cells["メモ"].Value = txbメモ.Text;
            bool ckb = ckb入会日.Checked;
            if (ckb.Equals(true))
            {
                dgv顧客リスト.CurrentRow.Cells["入会年月日"].Value = dtp入会年月日.GetNoFormatText();
            }
            else
            {
                // An unchecked date box stores an empty string, clearing any earlier value.
                dgv顧客リスト.CurrentRow.Cells["入会年月日"].Value = "";
            }
            ckb = ckb退会日.Checked;
            if (ckb.Equals(true))
            {
                dgv顧客リスト.CurrentRow.Cells["退会年月日"].Value = dtp退会年月日.GetNoFormatText();
            }
            else
            {
                dgv顧客リスト.CurrentRow.Cells["退会年月日"].Value = "";
            }
            ckb = ckb月会費.Checked;
            if (ckb.Equals(true))
            {
                dgv顧客リスト.CurrentRow.Cells["月会費金額"].Value = txb月会費.GetCommaNoneText();
                dgv顧客リスト.CurrentRow.Cells["月会費入金日"].Value = cmb月会費入金日.Text;
                dgv顧客リスト.CurrentRow.Cells["最終回金額"].Value = txb月会費最終回金額.GetCommaNoneText();
            }
            else
            {
                // Unchecking the monthly fee clears its amount, payment day and final amount
                // together.
                dgv顧客リスト.CurrentRow.Cells["月会費金額"].Value = "";
                dgv顧客リスト.CurrentRow.Cells["月会費入金日"].Value = "";
                dgv顧客リスト.CurrentRow.Cells["最終回金額"].Value = "";
            }
            ckb = ckb年会費.Checked;
            if (ckb.Equals(true))
            {
                dgv顧客リスト.CurrentRow.Cells["年会費金額"].Value = txb年会費.GetCommaNoneText();
                dgv顧客リスト.CurrentRow.Cells["年会費入金月"].Value = cmb年会費入金月.Text;
                dgv顧客リスト.CurrentRow.Cells["年会費入金日"].Value = cmb年会費入金日.Text;
            }
            else
            {
                // Unchecking the yearly fee clears its amount, month and day together.
                dgv顧客リスト.CurrentRow.Cells["年会費金額"].Value = "";
                dgv顧客リスト.CurrentRow.Cells["年会費入金月"].Value = "";
                dgv顧客リスト.CurrentRow.Cells["年会費入金日"].Value = "";
            }
            if (ckb年会費.Checked.Equals(true) || ckb月会費.Checked.Equals(true))
            {
                dgv顧客リスト.CurrentRow.Cells["初回入金予定年月日"].Value = dtp初回入金年月日.GetNoFormatText();
                dgv顧客リスト.CurrentRow.Cells["最終入金予定年月日"].Value = dtp最終入金年月日.GetNoFormatText();
            }
            else
            {
                // With neither fee set, both scheduled dates are cleared.
                dgv顧客リスト.CurrentRow.Cells["初回入金予定年月日"].Value = "";
                dgv顧客リスト.CurrentRow.Cells["最終入金予定年月日"].Value = "";
            }
            dgv顧客リスト.CurrentRow.Cells["前年未納金額"].Value = txb未納額計.GetCommaNoneText();
            dgv顧客リスト.CurrentRow.Cells["前年過誤納金額"].Value = txb過誤納額.GetCommaNoneText();
            //月別入金情報を会員展開する
            月別入金情報会員展開処理((DtKokyakuTsukiNyukin)dgv顧客リスト.CurrentRow.Cells["月別入金情報"].Value);
            // Only the update timestamp is refreshed; the registration date stays as it was.
            dgv顧客リスト.CurrentRow.Cells["更新年月日"].Value = System.DateTime.Now.ToString();
            dgv顧客リスト.CurrentRow.Cells["ユニーク名称"].Value = txbユニーク名称.Text;

            //csv形式にして保存する
            KokyakuParser.顧客保存(dTable顧客);
        }
        /// <summary>
        /// 顧客リスト詳細入力のスライスの状態を切り替える
        /// </summary>
        /// <param name="flag"></param>
        private void 顧客詳細項目状態変更処理(bool flag)
        {

            // Every detail input moves together, so one call switches the whole panel between
            // editable and read-only; the register and cancel handlers pass false after saving or
            // abandoning edits.
            txb管理番号.Enabled = flag;
            txb顧客名.Enabled = flag;
            txb顧客名カナ.Enabled = flag;
            txb住所１.Enabled = flag;
            txb住所２.Enabled = flag;
            txb担当者名.Enabled = flag;
            txb担当部署名.Enabled = flag;
            txb電話番号.Enabled = flag;

            txb郵便番号１.Enabled = flag;
            txb郵便番号２.Enabled = flag;
            txb連絡先電話番号.Enabled = flag;
            txbＦＡＸ番号.Enabled = flag;
            txbメールアドレス.Enabled = flag;

            txbメモ.Enabled = flag;
            txb月会費.Enabled = flag;
            txb年会費.Enabled = flag;
            dtp最終入金年月日.Enabled = flag;
            dtp初回入金年月日.Enabled = flag;
            txb月会費最終回金額.Enabled = flag;
            dtp退会年月日.Enabled = flag;
            dtp入会年月日.Enabled = flag;
            cmb月会費入金日.Enabled = flag;
            cmb年会費入金月.Enabled = flag;
            cmb年会費入金日.Enabled = flag;
            ckb月会費.Enabled = flag;
            ckb退会日.Enabled = flag;
            ckb入会日.Enabled = flag;
            ckb年会費.Enabled = flag;
            txb未納額計.Enabled = flag;
            txb過誤納額.Enabled = flag;
            txbユニーク名称.Enabled = flag;
        }
    }
}
