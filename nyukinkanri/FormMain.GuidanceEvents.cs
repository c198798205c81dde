/*
 * Handles the main form's reactions to the payment-entry control and to the passbook and
 * transfer-journal guidance panels. The customer-number click resets add and update modes,
 * re-enables the customer list and its controls, sorts the grid and either filters it by the
 * scheduled-payment date range or shows all rows. It then fills or clears the customer detail pane
 * and asks each dependent list control to rebuild its data. The two preparation handlers record
 * the calling screen in int呼び出し画面, bring a guidance panel forward and disable the menu strip until
 * the matching back handler re-enables it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using formHelp;
using Utility;
using formCustomForm;
using Microsoft.VisualBasic.CompilerServices;

namespace nyukinkanri
{
    public partial class FormMain : formCustomForm.formCustomForm
    {
        /*
         * 入金処理用のリスナー
         * 顧客管理番号　クリック
         * */
        private void ctlNETバンキング入金_顧客管理番号Click()
        {
            //入金予定の制御を行う
            if (ckb検索入金予定日.Checked)
            {
                // The current cell is released before all rows are hidden, so the hidden rows do
                // not include the current cell; the date search below decides what becomes visible
                // again.
                this.dgv顧客リスト.CurrentCell = null;

                foreach(DataGridViewRow v in this.dgv顧客リスト.Rows)
                {
                    v.Visible = false;
                }
            }

            //各項目の状態変更処理
            this.dgv顧客リスト.Enabled = true;
            this.btn終了.Enabled = true;
            this.tsmプログラム終了.Enabled = true;
            this.dgv顧客リスト.ForeColor = SystemColors.ControlText;
            this.btn先頭を表示.Enabled = true;
            this.ckb検索入金予定日.Enabled = true;
            this.cmb顧客表示順.Enabled = true;
            this.addMode = false;
            this.updateMode = false;
            this.顧客詳細項目状態変更処理(false);
            // The date-range inputs follow the checkbox, so they are editable only while searching
            // by scheduled payment date.
            this.検索入金予定用項目状態変更処理(this.ckb検索入金予定日.Checked);

            //顧客リストの表示と検索条件の判定による処理分岐
            if (this.cmb顧客表示順.SelectedIndex.Equals(0))
            {
                // Selection index 0 turns the list search buttons off, and any other index turns
                // them on.
                this.顧客一覧検索ボタン状態変更処理(false);
            }
            else
            {
                this.顧客一覧検索ボタン状態変更処理(true);
            }

            //顧客表示順で処理分岐
            if (this.cmb顧客表示順.SelectedItem.Equals("管理番号順"))
            {
                // The two branches differ only in sort column: "管理番号順" sorts ascending by 管理番号,
                // and any other selection sorts by 顧客表示名カナ; the date filter or full display then
                // runs the same way in both.
                this.dgv顧客リスト.Sort(
                    this.dgv顧客リスト.Columns["管理番号"], ListSortDirection.Ascending);

                if (this.ckb検索入金予定日.Checked.Equals(true))
                {
                    // Both ends of the range are passed as eight-digit year-month-day strings in
                    // yyyyMMdd form.
                    this.顧客一覧検索処理(
                            this.dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"),
                            this.dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                }
                else
                {
                    this.顧客一覧行全表示();
                }
            }
            else
            {
                this.dgv顧客リスト.Sort(
                    this.dgv顧客リスト.Columns["顧客表示名カナ"], ListSortDirection.Ascending);

                if (this.ckb検索入金予定日.Checked.Equals(true))
                {
                    this.顧客一覧検索処理(
                            this.dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"),
                            this.dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                }
                else
                {
                    this.顧客一覧行全表示();
                }
            }

            //表示行がある場合は顧客詳細を表示する
            if (this.dgv顧客リスト.DisplayedRowCount(false) > 0)
            {
                // DisplayedRowCount(false) counts only rows fully visible in the grid, so details
                // are loaded only when at least one row is on screen; otherwise the detail fields
                // are cleared.
                this.顧客詳細情報設定();

                this.dgv顧客リスト.Focus();
            }
            else
            {
                this.顧客詳細情報クリア設定();
            }

            //検索件数よって顧客詳細の入力ボックスが操作出来るか判定する
            this.顧客詳細用ボタン状態変更処理(this.dgv顧客リスト.DisplayedRowCount(false));

            // The remaining calls refresh the arrears, over-payment, scheduled-payment, daily,
            // monthly, payment-entry, journal-export, address-printing and mail views.
            this.ctl未納リスト.未納リストデータ作成処理();
            this.ctl過誤納リスト.過誤納リストデータ作成処理();
            this.ctl入金予定リスト.入金予定リストデータ作成処理();
            this.ctl日報リスト.日報リストデータ作成処理();
            this.ctl月報リスト.月報リストデータ作成処理();
            ctl入金処理.search該当顧客データ();
            this.ctl仕訳エクスポート.画面最新化処理();
            this.ctl宛名印刷.宛名印刷データ作成処理();
            this.ctlメール送信.メール送信データ作成処理();
        }

        /// <summary>
        /// 通帳入力画面の事前準備処理
        /// </summary>
        private void ctl通帳入力_事前準備Click()
        {
            // The value 0 marks the passbook guidance as the caller, while the transfer-template
            // preparation sets 1.
            this.int呼び出し画面 = 0;
            this.ctlガイダンス通帳入力.BringToFront();
            // The menu stays disabled while the guidance panel is in front; ctlガイダンス通帳入力_戻るClick
            // enables it again.
            menuStrip1.Enabled = false;
        }
        /// <summary>
        /// ガイダンス通帳入力:登録_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス通帳入力_登録Click()
        {
            //対象ファイルよりデータ読み込みを行い、仕訳口座のデータを取り出す
            this.dTable仕訳口座 = Utility.ShiwakeKouzaParser.入金口座読込();

            //仕訳口座設定コントロールに仕訳口座のデータを送る
            this.ctl入金口座.setDtShiwakeKouza(this.dTable仕訳口座);

            // The combo box list is rebuilt only after the freshly read account table has been
            // handed to ctl入金口座.
            this.ctl通帳入力.setコンボボックスリスト作成();
        }
        /// <summary>
        /// ガイダンス通帳入力:現預金口座登録_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス通帳入力_現預金口座登録Click()
        {
            //登録画面の状態を変更する
            ctl入金口座.chg戻るボタン制御(true);
            //現預金口座登録画面を表示させる
            this.ctl入金口座.BringToFront();
        }
        /// <summary>
        /// ガイダンス通帳入力:部門登録_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス通帳入力_部門登録Click()
        {
            //部門弥生連携専用画面の状態を変更する
            ctl部門弥生連携専用.chg戻るボタン制御(true);
            //部門弥生連携専用画面を表示させる
            ctl部門弥生連携専用.BringToFront();
        }

        /// <summary>
        /// ガイダンス通帳入力:戻る_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス通帳入力_戻るClick()
        {
            //通帳入力画面を表示させる
            this.ctl通帳入力.BringToFront();
            // Re-enabling the menu here undoes the lock set when the passbook guidance was
            // prepared.
            menuStrip1.Enabled = true;
        }
        /// <summary>
        /// 振替仕訳定型画面の事前準備処理
        /// </summary>
        private void ctl振替仕訳定型_事前準備Click()
        {
            // The value 1 identifies the transfer-template guidance as the caller.
            this.int呼び出し画面 = 1;
            this.ctlガイダンス振替仕訳定型.BringToFront();
            // As with the passbook guidance, the menu is locked until the back handler runs.
            menuStrip1.Enabled = false;
        }
        /// <summary>
        /// ガイダンス振替仕訳定型:税区分登録_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス振替仕訳定型_税区分登録Click()
        {
            //税区分登録画面の状態を変更する
            ctl税区分.chg戻るボタン制御(true);
            //税区分登録画面を表示させる
            ctl税区分.BringToFront();
        }
        /// <summary>
        /// ガイダンス振替仕訳定型:部門登録_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス振替仕訳定型_部門登録Click()
        {
            //部門弥生連携専用画面の状態を変更する
            ctl部門弥生連携専用.chg戻るボタン制御(true);
            //部門弥生連携専用画面を表示させる
            ctl部門弥生連携専用.BringToFront();
        }
        /// <summary>
        /// ガイダンス振替仕訳定型:振替仕訳定型登録_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス振替仕訳定型_振替仕訳定型登録Click()
        {
            //振替仕訳定型設定画面の状態を変更する
            ctl振替仕訳定型設定.chg戻るボタン制御(true);
            //振替仕訳定型設定画面を表示させる
            ctl振替仕訳定型設定.BringToFront();
        }
        /// <summary>
        /// ガイダンス振替仕訳定型:振替仕訳定型振替先登録_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス振替仕訳定型_振替仕訳定型振替先登録Click()
        {
            //振替仕訳定型振替先設定画面の状態を変更する
            ctl振替仕訳定型振替先設定.chg戻るボタン制御(true);
            //振替仕訳定型振替先設定画面を表示させる
            ctl振替仕訳定型振替先設定.BringToFront();
        }

        /// <summary>
        /// ガイダンス振替仕訳定型:戻る_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス振替仕訳定型_戻るClick()
        {
            //振替仕訳定型画面を表示させる
            this.ctl振替仕訳定型.BringToFront();
            // Re-enabling the menu here undoes the lock set in ctl振替仕訳定型_事前準備Click.
            menuStrip1.Enabled = true;
        }
        /// <summary>
        /// ガイダンス振替仕訳定型:登録_Clickのイベントを受け取るイベントリスナー
        /// </summary>
        private void ctlガイダンス振替仕訳定型_登録Click()
        {
            //仕訳振替をデータテーブルに読み込む
            this.dTable仕訳振替 = Utility.ShiwakeFurikaeParser.振替仕訳読込();
            //振替仕訳定型設定コントロールに仕訳振替のデータを送る
            this.ctl振替仕訳定型設定.setDtShiwakeFurikae(dTable仕訳振替);

            // The source combo box is rebuilt after the newly read transfer table has been passed
            // to the settings control.
            this.ctl振替仕訳定型.setコンボボックス_振替元();
        }
    }
}
