/*
 * Keeps the main form's child panels in step with each other and handles its direct events. When a
 * list panel confirms an edit, its 登録Click handler here re-reads shared tables through the parser
 * classes into form fields such as dTable税区分 and dTable入金処理. It then passes them to ctl仕訳エクスポート
 * and rebuilds the dependent combo boxes and derived lists in a fixed order. The file also
 * validates the customer form before saving and warns on close about panels whose editingStatus is
 * set, saving the last screen state. It filters characters in numeric and phone text boxes and
 * handles help, version, title and mail actions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using formCustomForm;
using Utility;
using System.Data;
using Microsoft.VisualBasic;

using System.IO;
using System.Diagnostics;

namespace nyukinkanri
{
    /// <summary>
    /// メイン画面のクラスファイルです
    /// </summary>
    public partial class FormMain : formCustomForm.formCustomForm   // クライアント
    {
        /// <summary>
        /// 弥生会計バージョンリスト編集確定クリック時のイベントです
        /// 弥生会計バージョンリストを編集した時に弥生会計バージョン、またはそれに関連する情報を編集する
        /// 場合があります。これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl弥生会計バージョン_登録Click()
        {
            // 弥生会計バージョンリスト編集確定イベント実行時に
            // 他のリストデータを最新化

            // 弥生会計バージョン別税区分リスト
            ctl税区分.setコンボボックスリスト作成();

            // 入金処理設定リスト
            ctl入金処理設定.setdgv通帳コンボボックス_税区分();

            // 入金仕訳リスト
            ctl入金仕訳.setdgv通帳コンボボックス_税区分();

            // 出金仕訳リスト
            ctl出金仕訳.setdgv通帳コンボボックス_税区分();

            // 売上計上リスト
            ctl売上計上.setコンボボックス_税区分();
            // Called right after the 税区分 combo list is rebuilt on the line above, so it acts on
            // the refreshed list; keep this order if the two calls are moved.
            ctl売上計上.change税区分コンボボックス();

            // 通帳入力
            ctl通帳入力.setdgv通帳コンボボックス();
            // Same order as for 売上計上: the grid combo lists are rebuilt first, then the tax
            // category change runs against them.
            ctl通帳入力.changedgv税区分();

            // 振替仕訳（定型設定）
            ctl振替仕訳定型設定.setdgv振替仕訳コンボボックス_税区分();

            // 振替仕訳（定型）
            ctl振替仕訳定型.setコンボボックス_振替元();

            // 振替仕訳（フリー）
            ctl振替仕訳フリー.setコンボボックス_CSV関連付け名称();


            // Only IOException is caught; any other exception from the parser leaves this handler,
            // and the version reload below is skipped.
            try
            {
                // On a failed read the assignment never happens, so dTable税区分 keeps whatever table
                // it held before this click.
                dTable税区分 = ZeiParser.税読込();
            }
            catch (System.IO.IOException error01)
            {
                // Only a warning is shown, with no retry; execution continues to the setter below.
                System.Windows.Forms.MessageBox.Show("税区分ファイルの読込でエラーが発生しました。", "障害",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs whether or not the read succeeded, so after an IOException the export panel
            // gets the previous table again.
            ctl仕訳エクスポート.setDtZei(dTable税区分);

            // 最後に弥生会計バージョン仕訳ファイルの読込を行います。

            try
            {
                // 弥生会計バージョンファイルの読込処理を呼び出します。
                dTable弥生バージョン = yayoiVersionParser.弥生会計バージョン読込();
            }
            catch (System.IO.IOException error01)
            {
                // Same handling as the tax file: warn and fall through, leaving dTable弥生バージョン
                // unchanged.
                System.Windows.Forms.MessageBox.Show("弥生会計バージョンファイルの読込でエラーが発生しました。", "障害",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The version table is handed over before the combo box is built on the next line, so
            // the combo box comes from the table set here.
            ctl仕訳エクスポート.setDtyayoiVersion(dTable弥生バージョン);
            //仕訳エクスポートのコンボボックスを作成
            ctl仕訳エクスポート.弥生会計バージョンコンボボックス作成();
        }

        /// <summary>
        /// 弥生会計バージョン別税区分確定クリック時のイベントです
        /// 弥生会計バージョンリストを編集した時に弥生会計バージョン、
        /// またはそれに関連する情報を編集する場合があります。
        /// これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl税区分_登録Click()
        {
            // 弥生会計バージョン別税区分確定イベント実行時に
            // 他のリストデータを最新化

            // 弥生会計バージョン
            ctl弥生会計バージョン.setコンボボックスリスト作成();

            // 入金処理設定リスト
            ctl入金処理設定.setdgv通帳コンボボックス_税区分();

            // 入金仕訳リスト
            ctl入金仕訳.setdgv通帳コンボボックス_税区分();

            // 出金仕訳リスト
            ctl出金仕訳.setdgv通帳コンボボックス_税区分();

            // 売上計上リスト
            ctl売上計上.setコンボボックス_税区分();
            ctl売上計上.change税区分コンボボックス();

            // 通帳入力
            ctl通帳入力.setdgv通帳コンボボックス();
            ctl通帳入力.changedgv税区分();

            // 振替仕訳（定型設定）
            ctl振替仕訳定型設定.setdgv振替仕訳コンボボックス_税区分();

            // 振替仕訳（定型）
            ctl振替仕訳定型.setコンボボックス_振替元();

            // 振替仕訳（フリー）
            ctl振替仕訳フリー.setコンボボックス_CSV関連付け名称();

            // Same reload-and-warn pattern as the version handler. This handler does not reread
            // the version file and does not rebuild the export version combo box.
            try
            {
                dTable税区分 = ZeiParser.税読込();
            }
            catch (System.IO.IOException error01)
            {
                // Warning only; processing continues to the setter.
                System.Windows.Forms.MessageBox.Show("税区分ファイルの読込でエラーが発生しました。", "障害",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Always runs, with either the fresh table or the one left from before.
            ctl仕訳エクスポート.setDtZei(dTable税区分);
        }

        /// <summary>
        /// 弥生会計バージョン別税区分戻るクリック時のイベントです
        /// </summary>
        private void ctl税区分_戻るClick()
        {
            // メインパネルを振替仕訳設定のガイダンス画面に移動
            ctlガイダンス振替仕訳定型.BringToFront();

            // ctl税区分パネルの戻るボタンメソッドを呼び出して
            // 戻るボタンを使えないようにする
            ctl税区分.chg戻るボタン制御(false);
        }

        /// <summary>
        /// 部門リスト編集確定クリック時のイベントです
        /// 部門リストを編集した時に部門リスト、またはそれに関連する情報を編集する
        /// 場合があります。これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl部門_登録Click()
        {
            // The department list confirm only refreshes the export panel's department table; no
            // combo boxes are rebuilt here.
            try
            {
                // On IOException dTable部門 is left unchanged.
                dTable部門 = BumonParser.部門読込();
            }
            catch (System.IO.IOException error01)
            {
                // Warning only; the setter below still runs.
                System.Windows.Forms.MessageBox.Show("部門ファイルの読込でエラーが発生しました。", "障害",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Receives the new table or, after a failed read, the previous one.
            ctl仕訳エクスポート.setDtBumon(dTable部門);
        }

        /// <summary>
        /// 部門弥生連携専用リスト編集確定クリック時のイベントです
        /// 部門弥生連携専用リストを編集した時に部門弥生連携専用リスト、
        /// またはそれに関連する情報を編集する場合があります。
        /// これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl部門弥生連携_登録Click()
        {
            // 部門（弥生連携専用）
            // 入金仕訳
            ctl入金仕訳.setdgv入金仕訳コンボボックス_部門();
            // 出金仕訳
            ctl出金仕訳.setdgv出金仕訳コンボボックス_部門();
            // 通帳入力
            ctl通帳入力.setコンボボックスリスト作成_部門();
            // 振替仕訳（定型）
            ctl振替仕訳定型.setコンボボックス_部門();
        }

        /// <summary>
        /// 部門弥生連携専用リスト戻るクリック時のイベントです
        /// </summary>
        private void ctl部門弥生連携_戻るClick()
        {
            // int呼び出し画面 picks which guidance panel to return to. For any value other than 0 or 1
            // no panel is brought to front, but the back button is still disabled below.
            switch (int呼び出し画面)
            {
                // Value 0 means the panel was opened from the bankbook input side.
                case 0: // 通帳入力画面からの呼び出し
                    // メインパネルを通帳入力のガイダンス画面に移動
                    ctlガイダンス通帳入力.BringToFront();
                    break;
                // Value 1 means it was opened from the transfer journal settings side.
                case 1: // 振替仕訳設定画面からの呼び出し
                    // 振替仕訳設定のガイダンス画面に移動
                    ctlガイダンス振替仕訳定型.BringToFront();
                    break;
            }

            // Runs for every caller value, so after this click the back button stays disabled
            // until something enables it again.
            ctl部門弥生連携専用.chg戻るボタン制御(false);
        }

        /// <summary>
        /// 売上計上リスト編集確定クリック時のイベントです
        /// 仕訳売上計上データを読み込み、仕訳エクスポートに反映します。
        /// </summary>
        private void ctl売上計上_登録Click()
        {
            // Sales posting reload; the catch has no variable, and any other exception type
            // propagates.
            try
            {
                // If the read throws IOException, dTable仕訳売上計上 keeps its previous table.
                dTable仕訳売上計上 = ShiwakeUriagekeijouParser.売上計上読込();
            }
            catch (System.IO.IOException)
            {
                // Warning only; the export panel is still updated below.
                System.Windows.Forms.MessageBox.Show("仕訳売上ファイルの読込でエラーが発生しました。", "障害",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Passes the new table, or the previous one after a failed read.
            ctl仕訳エクスポート.setDtShiwakeUriagekeijou(dTable仕訳売上計上);
        }

        /// <summary>
        /// 振替仕訳定型設定リスト編集確定クリック時のイベントです
        /// 振替仕訳定型設定リストを編集した時に振替仕訳定型設定、
        /// またはそれに関連する情報を編集する
        /// 場合があります。これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl振替仕訳定型設定_登録Click()
        {
            // 振替仕訳
            ctl振替仕訳定型.setコンボボックス_振替元();
            // 振替仕訳（定型）ガイダンス
            ctlガイダンス振替仕訳定型.setコンボボックス_振替元();
        }

        /// <summary>
        /// 振替仕訳定型設定リストの戻る画面が出ている時に
        /// 元の画面へを指定しても戻れない様にするために呼び出すイベント
        /// </summary>
        private void ctl振替仕訳定型設定_戻るClick()
        {
            // メインパネルを振替仕訳設定のガイダンス画面に移動
            ctlガイダンス振替仕訳定型.BringToFront();

            // ctl振替仕訳定型設定パネルの戻るボタンメソッドを呼び出して
            // 戻るボタンを使えないようにする
            ctl振替仕訳定型設定.chg戻るボタン制御(false);

        }

        /// <summary>
        /// 振替仕訳定型振替先設定リスト編集確定クリック時のイベントです
        /// 振替仕訳定型振替先設定リストを編集した時に
        /// 振替仕訳定型振替先設定、またはそれに関連する情報を編集する場合があります。
        /// これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl振替仕訳定型振替先設定_登録Click()
        {
            // 振替仕訳
            ctl振替仕訳定型.setコンボボックス_振替先();
        }

        /// <summary>
        /// 振替仕訳定型振替先設定リストの戻る画面が出ている時に
        /// 元の画面へを指定しても戻れない様にするために呼び出すイベント
        /// </summary>
        private void ctl振替仕訳定型振替先設定_戻るClick()
        {
            // メインパネルを振替仕訳設定のガイダンス画面に移動
            ctlガイダンス振替仕訳定型.BringToFront();

            // ctl振替仕訳定型振替先設定パネルの戻るボタンメソッドを呼び出して
            // 戻るボタンを使えないようにする
            ctl振替仕訳定型振替先設定.chg戻るボタン制御(false);
        }

        /// <summary>
        /// 入金処理設定リスト編集確定クリック時のイベントです
        /// 入金処理設定リストを編集した時に入金処理設定、
        /// またはそれに関連する情報を編集する場合があります。
        /// これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl入金処理設定_登録Click()
        {
            //入金処理設定

            try
            {
                // Deposit settings are re-read before every dependent list is rebuilt, so the
                // lists below are built after the new table is in place.
                dTable入金処理 = ShiwakeNyukinshoriParser.入金処理読込();
            }
            catch (System.IO.IOException error01)
            {
                // On IOException dTable入金処理 is left as it was and the rebuild below still runs on
                // it.
                System.Windows.Forms.MessageBox.Show("入金処理設定ファイルの読込でエラーが発生しました。", "障害",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Set before 画面最新化処理 on the later line, so the export screen refresh runs after this
            // table has been set.
            ctl仕訳エクスポート.setDtNyukinShori(dTable入金処理);

            // Customer search is refreshed first, before the derived lists.
            ctl入金処理.search該当顧客データ();
            // Net banking data is rebuilt here; ctl入金処理_登録Click does not do this step.
            ctlNETバンキング入金.ネットバンキングデータ作成処理();
            // The next calls rebuild each derived list panel in turn: unpaid, overpaid, expected
            // deposits, daily, monthly.
            ctl未納リスト.未納リストデータ作成処理();
            ctl過誤納リスト.過誤納リストデータ作成処理();
            ctl入金予定リスト.入金予定リストデータ作成処理();
            ctl日報リスト.日報リストデータ作成処理();
            ctl月報リスト.月報リストデータ作成処理();
            // Refreshes the export screen after setDtNyukinShori above.
            ctl仕訳エクスポート.画面最新化処理();
            // The address printing and mail panels are rebuilt last.
            ctl宛名印刷.宛名印刷データ作成処理();
            // Mail data is rebuilt after the daily list, which the 日報 mail menu leads to.
            ctlメール送信.メール送信データ作成処理();
        }

        /// <summary>
        /// 入金処理リスト編集確定クリック時のイベントです
        /// 入金処理の確定時に、
        /// 合わせて行われるその他の情報の最新化処理
        /// </summary>
        private void ctl入金処理_登録Click()
        {
            // The file is not re-read here; the lists are rebuilt from dTable入金処理 as it already
            // stands in the form. Customer search and net banking are not refreshed.
            ctl未納リスト.未納リストデータ作成処理();
            ctl過誤納リスト.過誤納リストデータ作成処理();
            ctl入金予定リスト.入金予定リストデータ作成処理();
            ctl日報リスト.日報リストデータ作成処理();
            ctl月報リスト.月報リストデータ作成処理();
            // Re-sets the same form-held table before the refresh on the next line.
            ctl仕訳エクスポート.setDtNyukinShori(dTable入金処理);
            // Must come after the setter above for the refresh to work on the current table.
            ctl仕訳エクスポート.画面最新化処理();
            ctl宛名印刷.宛名印刷データ作成処理();
            ctlメール送信.メール送信データ作成処理();
        }

        /// <summary>
        /// 日報リストの「検索」メニュークリック時のイベント
        /// </summary>
        private void tsm日報_検索_Click(object sender, EventArgs e)
        {
            // 日報リストパネルを最前面に表示
            ctl日報リスト.BringToFront();
        }

        /// <summary>
        /// 日報リストの「メール」メニュークリック時のイベント
        /// </summary>
        private void tsm日報_メール_Click(object sender, EventArgs e)
        {
            // メール送信モードを入金確認メールに設定します
            ctlメール送信.メール送信モード
                = ctlMailSoushin.ctlMailSoushin.enmメール送信モード.入金確認メール;

            // メール送信（日報）パネルを最前面に表示
            ctlメール送信.BringToFront();
        }

        /// <summary>
        /// 月報リストの「検索」メニュークリック時のイベント
        /// </summary>
        private void tsm月報_Click(object sender, EventArgs e)
        {
            // 月報リストパネルを最前面に表示
            ctl月報リスト.BringToFront();
        }

        /// <summary>
        /// メインパネルの登録前の入力チェックを行います。
        /// </summary>
        /// <returns>[戻り値]問題が無ければtrue(保存可)、|
        /// 問題がある場合はfalse(保存処理を中止)</returns>
        private bool 登録前入力チェック処理()
        {
            // One buffer shared by every check; each InputCheck call overwrites it through its out
            // parameter.
            string str_Error = string.Empty;
            // Stays empty when both postal code boxes are blank.
            string str郵便番号チェック = "";
            // Overall result. While it is still true, the failing field also gets focus, so focus
            // lands on the first failing field among the checks that call Focus.
            Boolean boolチェック = true;
            // Becomes true at the first error that switches tabs, so later errors never switch tab
            // again. The name checks above the postal code neither set it nor change tab.
            Boolean bolErrorFocus = false;
            // Cleared when either payment date is invalid, so the date order check is skipped in
            // that case.
            Boolean bol入金日チェック = true;

            // エラー初期化
            errorProvider.Clear();

            // ユニーク名称の入力チェック
            if (NyuryokuCheck.InputCheck("ユニーク名称", this.txbユニーク名称.Text,
                true, NyuryokuCheck.InputCheckedKind.None, 32767,
                out str_Error).Equals(false))
            {
                // The error icon is attached to the text box itself.
                this.errorProvider.SetError(this.txbユニーク名称, str_Error);
                if (boolチェック)
                    this.txbユニーク名称.Focus();
                boolチェック = false;
            }
            // 顧客名称の重複チェック
            if (this.strユニーク名称チェック != this.txbユニーク名称.Text)
            {
                // Runs only when the text differs from strユニーク名称チェック. Single quotes are doubled
                // for the DataTable.Select filter: a name like ab'c becomes 'ab''c', so the quote
                // does not end the literal.
                DataRow[] dataRows = this.dTable顧客.Select(this.dTable顧客.Columns["ユニーク名称"].ColumnName
                    + " = '" + this.txbユニーク名称.Text.Replace("'", "''") + "'");
                if (dataRows.Length > 0)
                {
                    // Appended to whatever the previous InputCheck left in str_Error. If the
                    // required check just failed, both messages show together on the same box.
                    str_Error += "入力したユニーク名称は既に存在します。";
                    this.errorProvider.SetError(this.txbユニーク名称, str_Error);
                    if (boolチェック)
                        this.txbユニーク名称.Focus();
                    boolチェック = false;
                }
            }
            // 顧客名の入力チェック
            if (NyuryokuCheck.InputCheck("顧客名", this.txb顧客名.Text,
                true, NyuryokuCheck.InputCheckedKind.None, 32767,
                out str_Error).Equals(false))
            {
                // Error on the customer name box; this check does not touch the tab selection.
                this.errorProvider.SetError(this.txb顧客名, str_Error);
                if (boolチェック)
                    this.txb顧客名.Focus();
                boolチェック = false;
            }

            // 顧客名カナの入力チェック
            if (NyuryokuCheck.InputCheck("顧客名カナ", this.txb顧客名カナ.Text,
                true,
                NyuryokuCheck.InputCheckedKind.None, 32767,
                out str_Error).Equals(false))
            {
                // Same pattern for the kana name; no tab switch.
                this.errorProvider.SetError(this.txb顧客名カナ, str_Error);
                if (boolチェック)
                    this.txb顧客名カナ.Focus();
                boolチェック = false;
            }


            //郵便番号チェック
            if (!this.txb郵便番号１.Text.Trim().Equals("") ||
                !this.txb郵便番号２.Text.Trim().Equals(""))
            {
                // Joined only if either part has text, so "123" and "4567" give "123-4567", 8
                // characters, matching the maximum of 8 passed below.
                str郵便番号チェック = txb郵便番号１.Text + "-" + txb郵便番号２.Text;
            }
            if (NyuryokuCheck.InputCheck("郵便番号", str郵便番号チェック,
                false,
                NyuryokuCheck.InputCheckedKind.ZipCode, 8,
                out str_Error).Equals(false))
            {
                // The error and focus go to the second postal code box, even when the fault is in
                // the first part.
                this.errorProvider.SetError(this.txb郵便番号２, str_Error);
                if (boolチェック)
                    this.txb郵便番号２.Focus();
                if (!bolErrorFocus)
                {
                    // Tab 0 holds the contact fields checked from here through the mail address.
                    tbc顧客情報.SelectedIndex = 0;
                }
                bolErrorFocus = true;
                boolチェック = false;
            }
            //電話番号チェック
            //最初にエラーが発生したタブを選択し、
            //他のタブでエラーがあってもタブを切替えない
            if (NyuryokuCheck.InputCheck("電話番号", this.txb電話番号.Text,
                false,
                NyuryokuCheck.InputCheckedKind.Tel, 32000,
                out str_Error).Equals(false))
            {
                // Phone errors mark the phone box and select tab 0 if no earlier error chose a
                // tab.
                this.errorProvider.SetError(this.txb電話番号, str_Error);
                if (boolチェック)
                    this.txb電話番号.Focus();
                if (!bolErrorFocus)
                {
                    tbc顧客情報.SelectedIndex = 0;
                }
                bolErrorFocus = true;
                boolチェック = false;

            }
            if (NyuryokuCheck.InputCheck("連絡先電話番号", this.txb連絡先電話番号.Text,
                false,
                NyuryokuCheck.InputCheckedKind.Tel, 32000,
                out str_Error).Equals(false))
            {
                // The contact phone number uses the same Tel check and 32000 limit as the main
                // phone.
                this.errorProvider.SetError(this.txb連絡先電話番号, str_Error);
                if (boolチェック)
                    this.txb連絡先電話番号.Focus();
                if (!bolErrorFocus)
                {
                    tbc顧客情報.SelectedIndex = 0;
                }
                bolErrorFocus = true;
                boolチェック = false;
            }
            //FAX番号チェック
            if (NyuryokuCheck.InputCheck("ＦＡＸ番号", this.txbＦＡＸ番号.Text,
                false,
                NyuryokuCheck.InputCheckedKind.Tel, 32000,
                out str_Error).Equals(false))
            {
                // The FAX check sets the same flags, only in the other order, with no difference
                // in effect.
                this.errorProvider.SetError(this.txbＦＡＸ番号, str_Error);
                if (boolチェック)
                    this.txbＦＡＸ番号.Focus();
                if (!bolErrorFocus)
                {
                    tbc顧客情報.SelectedIndex = 0;
                }
                boolチェック = false;
                bolErrorFocus = true;
            }
            //メールアドレス
            if (NyuryokuCheck.InputCheck("メールアドレス", this.txbメールアドレス.Text,
                false,
                NyuryokuCheck.InputCheckedKind.Email, 32000,
                out str_Error).Equals(false))
            {
                // Mail address format is checked only as Email kind and is optional.
                this.errorProvider.SetError(this.txbメールアドレス, str_Error);
                if (boolチェック)
                    this.txbメールアドレス.Focus();
                if (!bolErrorFocus)
                {
                    tbc顧客情報.SelectedIndex = 0;
                }
                boolチェック = false;
                bolErrorFocus = true;
            }
            // Monthly fee fields are checked only when the monthly checkbox is on. These errors
            // set no focus and point to tab 1.
            if (ckb月会費.Checked.Equals(true))
            {
                //月会費金額
                if (NyuryokuCheck.InputCheck("月会費金額", this.txb月会費.GetCommaNoneText(),
                    true,
                    NyuryokuCheck.InputCheckedKind.Numeric, 7,
                    out str_Error).Equals(false))
                {
                    // The error is shown on the 円 label next to the amount, not on the text box.
                    this.errorProvider.SetError(this.lbl月会費円, str_Error);
                    boolチェック = false;
                    if (!bolErrorFocus)
                    {
                        tbc顧客情報.SelectedIndex = 1;
                    }
                    bolErrorFocus = true;
                }
                //月会費支払予定日
                if (cmb月会費入金日.SelectedIndex == 0)
                {
                    // A fixed message replaces str_Error here rather than using InputCheck.
                    str_Error = "日付を選択してください。";
                    this.errorProvider.SetError(this.lbl月会費日, str_Error);
                    if (!bolErrorFocus)
                    {
                        tbc顧客情報.SelectedIndex = 1;
                    }
                    bolErrorFocus = true;
                    boolチェック = false;
                }
                //月会費最終回金額
                if (NyuryokuCheck.InputCheck("最終回金額", this.txb月会費最終回金額.GetCommaNoneText(),
                    false,
                    NyuryokuCheck.InputCheckedKind.Numeric, 7,
                    out str_Error).Equals(false))
                {
                    // The last-payment amount is optional (required is false) but still limited to
                    // 7 numeric characters.
                    this.errorProvider.SetError(this.lbl月会費最終回金額円, str_Error);
                    boolチェック = false;
                    if (!bolErrorFocus)
                    {
                        tbc顧客情報.SelectedIndex = 1;
                    }
                    bolErrorFocus = true;
                }
            }
            //年会費チェック
            if (ckb年会費.Checked.Equals(true))
            {
                //年会費金額チェック
                if (NyuryokuCheck.InputCheck("年会費金額", this.txb年会費.GetCommaNoneText(),
                    true,
                    NyuryokuCheck.InputCheckedKind.Numeric, 7,
                    out str_Error).Equals(false))
                {
                    this.errorProvider.SetError(this.lbl年会費円, str_Error);
                    boolチェック = false;
                    if (!bolErrorFocus)
                    {
                        tbc顧客情報.SelectedIndex = 1;
                    }
                    bolErrorFocus = true;
                }
                // Cleared so the month and day messages can be joined. If both combos are at index
                // 0, lbl年会費日 ends with "月を選択してください。" and "日付を選択してください。" on two lines, because the
                // second SetError replaces the first.
                str_Error = "";
                if (cmb年会費入金月.SelectedIndex == 0)
                {
                    str_Error = "月を選択してください。";
                    this.errorProvider.SetError(this.lbl年会費日, str_Error);
                    boolチェック = false;
                    if (!bolErrorFocus)
                    {
                        tbc顧客情報.SelectedIndex = 1;
                    }
                    bolErrorFocus = true;
                }
                if (cmb年会費入金日.SelectedIndex == 0)
                {
                    // A newline is added only when the month message is already in the buffer.
                    if (!str_Error.Equals(""))
                    {
                        str_Error += "\n";
                    }
                    str_Error += "日付を選択してください。";
                    this.errorProvider.SetError(this.lbl年会費日, str_Error);
                    boolチェック = false;
                    if (!bolErrorFocus)
                    {
                        tbc顧客情報.SelectedIndex = 1;
                    }
                    bolErrorFocus = true;
                }
            }

            
            //入会日チェック
            if (ckb入会日.Checked.Equals(true) || ckb退会日.Checked.Equals(true))
            {
                // The join and leave dates are checked only when their own checkbox is on; the
                // outer condition just skips both when neither is.
                if (ckb入会日.Checked.Equals(true))
                {
                    if (dtp入会年月日.IsInputOK.Equals(false))
                    {
                        str_Error = "入会日に正しい日付を入力してください。";
                        this.errorProvider.SetError(this.dtp入会年月日, str_Error);
                        boolチェック = false;
                        if (!bolErrorFocus)
                        {
                            tbc顧客情報.SelectedIndex = 1;
                        }
                        bolErrorFocus = true;
                    }
                }
                if (ckb退会日.Checked.Equals(true))
                {
                    if (dtp退会年月日.IsInputOK.Equals(false))
                    {
                        str_Error = "退会日に正しい日付を入力してください。";
                        this.errorProvider.SetError(this.dtp退会年月日, str_Error);
                        boolチェック = false;
                        if (!bolErrorFocus)
                        {
                            tbc顧客情報.SelectedIndex = 1;
                        }
                        bolErrorFocus = true;
                    }
                }
            }

            //初回入金日・最終入金日チェック
            //月会費・年会費のどちらも未設定の場合、スキップ
            if (ckb月会費.Checked.Equals(true) || ckb年会費.Checked.Equals(true))
            {
                // Payment dates are checked only if a monthly or yearly fee is enabled.
                if (dtp初回入金年月日.IsInputOK.Equals(false))
                {
                    str_Error = "初回入金日に正しい日付を入力してください。";
                    this.errorProvider.SetError(this.dtp初回入金年月日, str_Error);
                    boolチェック = false;
                    // Marks the date pair as unusable so the ordering comparison below does not
                    // run on an invalid value.
                    bol入金日チェック = false;
                    if (!bolErrorFocus)
                    {
                        tbc顧客情報.SelectedIndex = 1;
                    }
                    bolErrorFocus = true;
                }
                if (dtp最終入金年月日.IsInputOK.Equals(false))
                {
                    str_Error = "最終入金日に正しい日付を入力してください。";
                    this.errorProvider.SetError(this.dtp最終入金年月日, str_Error);
                    boolチェック = false;
                    bol入金日チェック = false;
                    if (!bolErrorFocus)
                    {
                        tbc顧客情報.SelectedIndex = 1;
                    }
                    bolErrorFocus = true;
                }
                //初回入金日・最終入金日の前後チェック
                if (bol入金日チェック &&
                    dtp初回入金年月日.Text2.Trim().Equals(string.Empty) == false &&
                    dtp最終入金年月日.Text2.Trim().Equals(string.Empty) == false &&
                     dtp初回入金年月日.Text2.CompareTo(dtp最終入金年月日.Text2) > 0)
                {
                    // Reached only when both dates passed IsInputOK and neither Text2 is blank.
                    // The order test uses string CompareTo on Text2, so equal dates pass. This
                    // error changes neither tab nor focus.
                    str_Error = "初回入金日、最終入金日の日付の前後が正しくなるように入力してください。";
                    this.errorProvider.SetError(this.dtp初回入金年月日, str_Error);
                    this.errorProvider.SetError(this.dtp最終入金年月日, str_Error);
                    boolチェック = false;
                }
            }

            //未納額チェック
            if (NyuryokuCheck.InputCheck("未納額", this.txb未納額計.GetCommaNoneText(),
                false,
                NyuryokuCheck.InputCheckedKind.Numeric, 8,
                out str_Error).Equals(false))
            {
                // Tab 2 holds the unpaid and overpaid totals; both allow up to 8 numeric
                // characters after commas are removed.
                this.errorProvider.SetError(this.txb未納額計, str_Error);
                boolチェック = false;
                if (!bolErrorFocus)
                {
                    tbc顧客情報.SelectedIndex = 2;
                }
                bolErrorFocus = true;
            }
            //過誤納チェック

            if (NyuryokuCheck.InputCheck("過誤納額", this.txb過誤納額.GetCommaNoneText(),
                false,
                NyuryokuCheck.InputCheckedKind.Numeric, 8,
                out str_Error).Equals(false))
            {
                this.errorProvider.SetError(this.txb過誤納額, str_Error);
                boolチェック = false;
                if (!bolErrorFocus)
                {
                    tbc顧客情報.SelectedIndex = 2;
                }
                bolErrorFocus = true;
            }
            // false means at least one error icon was set in this pass; errorProvider.Clear at the
            // start removed those from earlier calls.
            return boolチェック;
        }

        /// <summary>
        /// 出金仕訳リストの編集を確定した時に、通帳入力の仕訳コンボボックスを最新化
        /// </summary>
        private void ctl出金仕訳_登録Click()
        {
            // The bankbook grid combo lists are rebuilt before the journal combo change is
            // applied.
            ctl通帳入力.setdgv通帳コンボボックス();
            // Runs after the list rebuild above so it works on the new lists.
            ctl通帳入力.changedgv仕訳コンボボックス();
        }

        /// <summary>
        /// 入金仕訳リストの編集を確定した時に、通帳入力の仕訳コンボボックスを最新化
        /// </summary>
        private void ctl入金仕訳_登録Click()
        {
            // Same two-step refresh as for the withdrawal list, in the same order.
            ctl通帳入力.setdgv通帳コンボボックス();
            ctl通帳入力.changedgv仕訳コンボボックス();
        }


        /// <summary>
        /// 入金管理ヘルプメニューをクリックした時の処理です
        /// </summary>
        private void tsm入金管理ヘルプ_Click(object sender, EventArgs e)
        {
            // 本来のヘルプファイルを読み込む処理
            Control dummyCtl = new Control();

            // A new bare Control is passed as the parent, and the help file path comes from
            // helpProvider1.HelpNamespace.
            Help.ShowHelp(dummyCtl, this.helpProvider1.HelpNamespace,
                        HelpNavigator.Topic);
        }

        /// <summary>
        /// 入金管理を終了した時に、編集中画面があるか確認するイベント
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {

            // If another handler already cancelled the close, nothing here runs.
            if (!e.Cancel)
            {
                //編集確認中有無フラグ
                string str編集中 = "";

                // Used below for the current customer grid row saved with the screen state.
                int row;   // 行番号

                //レジストリのアクセス権限がないとき、処理なし
                if (bolレジストリチェック.Equals(false))
                {
                    // Without registry access the method returns before the edit prompt and the
                    // state save, so the form closes with no warning.
                    return;
                }

                //初回起動フラグがたってる時、アプリ終了時にＤＴ２環境を設定
                if (bol初回起動フラグ.Equals(true))
                {
                    // Runs before the close reason is checked and before the user answers the
                    // prompt, so it happens even if the close is cancelled.
                    AppSettings.SetDT2();
                }

                // Only these four reasons reach the prompt and the state save. Others, such as
                // WindowsShutDown or TaskManagerClosing, skip both.
                switch (e.CloseReason)
                {
                    case CloseReason.UserClosing:                   // ユーザー インターフェイスによって、アプリケーションを閉じました。                  
                    case CloseReason.MdiFormClosing:
                    case CloseReason.ApplicationExitCall:            // Application.Exit を呼び出して、アプリケーションを終了しました。
                    case CloseReason.FormOwnerClosing:
                        {
                            // Each panel with editingStatus true adds one bullet line to the
                            // message; an empty string means nothing is being edited.
                            if (this.ctl入金処理.editingStatus.Equals(true))     //入金処理リスト
                            {
                                str編集中 += "・入金処理画面\n";
                            }
                            if (this.ctl顧客インポート.editingStatus.Equals(true))     //顧客インポート
                            {
                                str編集中 += "・顧客インポート画面\n";
                            }
                            if (this.ctlNETバンキング入金.editingStatus.Equals(true))     //NETバンキング入金
                            {
                                str編集中 += "・ＮＥＴバンキング入金画面\n";
                            }
                            if (this.ctl通帳入力.editingStatus.Equals(true))     //通帳入力
                            {
                                str編集中 += "・通帳入力画面\n";
                            }
                            if (this.ctl入金口座.editingStatus.Equals(true))     //振替リスト
                            {
                                str編集中 += "・現預金画面\n";
                            }

                            if (this.ctl入金処理設定.editingStatus.Equals(true))     //入金処理設定
                            {
                                str編集中 += "・入金処理（リスト）画面\n";
                            }

                            if (this.ctl入金仕訳.editingStatus.Equals(true))     //入金仕訳
                            {
                                str編集中 += "・入金仕訳画面\n";
                            }

                            if (this.ctl出金仕訳.editingStatus.Equals(true))     //出金仕訳
                            {
                                str編集中 += "・出金仕訳画面\n";
                            }

                            if (this.ctl売上計上.editingStatus.Equals(true))     //売上計上
                            {
                                str編集中 += "・売上計上画面\n";
                            }
                            if (this.ctl振替仕訳定型設定.editingStatus.Equals(true))     //振替定型設定
                            {
                                str編集中 += "・振替仕訳（定型・振替元）（リスト）画面\n";
                            }
                            if (this.ctl振替仕訳定型振替先設定.editingStatus.Equals(true))     //振替定型設定
                            {
                                str編集中 += "・振替仕訳（定型・振替先）（リスト）画面\n";
                            }

                            if (this.ctl部門.editingStatus.Equals(true))     //部門
                            {
                                str編集中 += "・部門画面\n";
                            }
                            if (this.ctl部門弥生連携専用.editingStatus.Equals(true))     //部門（弥生連携専用）
                            {
                                str編集中 += "・部門（弥生連携専用）画面\n";
                            }
                            if (this.ctl弥生会計バージョン.editingStatus.Equals(true))     //弥生会計バージョン
                            {
                                str編集中 += "・弥生会計バージョン\n";
                            }
                            if (this.ctl税区分.editingStatus.Equals(true))     //弥生会計バージョン別税区分
                            {
                                str編集中 += "・弥生会計バージョン別税区分画面\n";
                            }
                            if (this.ctl消費税率.editingStatus.Equals(true))     //消費税率
                            {
                                str編集中 += "・消費税率画面\n";
                            }

                            //編集中フラグが立っているリストがあれば確認する
                            if (str編集中.Equals(string.Empty) == false)
                            {
                                // The closing question is appended after the list of panels.
                                str編集中 += "\n上記の画面が編集中です。\nこのままプログラムを終了すると編集中のデータは登録されません。\n\nプログラムを終了しますか？";

                                // Answering Yes lets the close go on, leaving e.Cancel as it was.
                                if (MessageBox.Show(str編集中, "終了",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    // Cancels the close and clears Finished.
                                    e.Cancel = true;
                                    this.Finished = false;
                                }
                            }

                            // The index of the selected customer row is saved, or 0 when the grid
                            // has no current row.
                            if (this.dgv顧客リスト.CurrentRow != null)
                            {
                                row = this.dgv顧客リスト.CurrentRow.Index;
                            }
                            else
                            {
                                row = 0;
                            }

                            //処理の最後に画面の状態を保存する
                            if (ckb検索入金予定日.Checked)
                            {
                                // With the expected date filter on, the selected range is saved as
                                // entered.
                                AppSettings.SetLastFormMainStatus(ckb検索入金予定日.Checked,
                                   dtp検索入金予定年月日開始.Value,
                                   dtp検索入金予定年月日終了.Value,
                                   cmb顧客表示順.SelectedIndex,
                                   row);
                            }
                            else
                            {
                                // With the filter off, the saved range is built from the first day
                                // of the current month to now. DateTime.Parse reads the "yyyy/MM"
                                // text plus "/01" with the current culture.
                                AppSettings.SetLastFormMainStatus(ckb検索入金予定日.Checked,
                                    DateTime.Parse(DateTime.Now.ToString("yyyy/MM") + "/01"),
                                   DateTime.Now,
                                   cmb顧客表示順.SelectedIndex,
                                    row);
                            }
                            // The state is saved even when the user chose No above, so a cancelled
                            // close still writes it.
                            break;
                        }
                }


            }

        }


        /// <summary>
        /// TextBoxのKeyDownイベントです（処理なし）
        /// </summary>
        private void txb管理番号_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// txb数字ONLYのTextChangedイベントです
        /// 半角固定文字と半角数字の入力ができます。
        /// その他文字が入力されると取り除きます。
        /// </summary>
        private void txb数字ONLY_TextChanged(object sender, EventArgs e)
        {
            // Used as the TextChanged handler for digit-only boxes.
            TextBox p_TextBox;
            // Counts characters already removed, so i_index - i_minus maps a position in the
            // original text to the current text.
            int i_minus = 0;
            // Holds the result of each per-character check.
            Boolean bln_Check = true;
            if (sender is TextBox)
            {

                // The handler is detached before Text is changed because setting Text raises
                // TextChanged again and would re-enter this method.
                p_TextBox = (TextBox)sender;
                //無限ループを避ける為に、一旦TextChangedイベントを抜ける
                p_TextBox.TextChanged -= new EventHandler(txb数字ONLY_TextChanged);

                //InputCheck_種別 の ref 引数用の変数です
                String Str_Insert = null;
                // A snapshot of the text is scanned while the live text shrinks.
                char[] p_chars = p_TextBox.Text.ToCharArray();
                // Each character is tested as Integer kind on its own; Str_Insert is only an out
                // target.
                for (int i_index = 0; i_index < p_chars.Length; i_index++)
                {
                    // Checks a single-character string, so the result depends on that character
                    // alone.
                    bln_Check = NyuryokuCheck.InputCheck_種別(p_chars[i_index].ToString(),
                            NyuryokuCheck.InputCheckedKind.Integer, out Str_Insert);
                    // A rejected character is removed at its shifted position.
                    if (bln_Check.Equals(false))
                    {
                        // For "1a2b": at i_index 1 the 'a' at position 1 is removed, giving "12b"
                        // with i_minus 1. At i_index 3 position 2 is removed, giving "12".
                        p_TextBox.Text = p_TextBox.Text.Remove(i_index - i_minus, 1);
                        //カーソル位置を左に戻す
                        p_TextBox.SelectionStart = i_index - i_minus;
                        // The caret is left at the removal point before the offset grows.
                        i_minus += 1;
                    }
                }
                //TextChangedイベントを再度設定
                p_TextBox.TextChanged += new EventHandler(txb数字ONLY_TextChanged);
            }

        }

        /// <summary>
        /// txb電話番号ONLYのTextChangedイベントです
        /// ハイフンと半角数字の入力ができます。
        /// その他文字が入力されると取り除きます。
        /// </summary>
        private void txb電話番号ONLY_TextChanged(object sender, EventArgs e)
        {
            // Phone filter: only '-' and ASCII 0-9 are kept; anything else, including full-width
            // digits, is removed.
            TextBox p_TextBox;
            int i_minus = 0;
            if (sender is TextBox)
            {

                // Detached for the same re-entry reason as the numeric filter and re-attached
                // after the loop.
                p_TextBox = (TextBox)sender;
                //無限ループを避ける為に、一旦TextChangedイベントを抜ける
                p_TextBox.TextChanged -= new EventHandler(txb電話番号ONLY_TextChanged);

                // The snapshot is scanned while the removals use the shifted index i_index -
                // i_minus.
                char[] p_chars = p_TextBox.Text.ToCharArray();
                for (int i_index = 0; i_index < p_chars.Length; i_index++)
                {
                    // The allowed set is fixed here rather than delegated to NyuryokuCheck.
                    switch (p_chars[i_index])
                    {
                        case '-':
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                            // Allowed characters leave the text untouched.
                            break;
                        default:
                            // Same shifted removal as the numeric filter; e.g. "0(3)" becomes "03"
                            // with i_minus 2.
                            p_TextBox.Text = p_TextBox.Text.Remove(i_index - i_minus, 1);
                            //カーソル位置を左に戻す
                            p_TextBox.SelectionStart = i_index - i_minus;
                            // Each removal shifts later positions left by one.
                            i_minus += 1;
                            break;
                    }
                }
                //TextChangedイベントを再度設定
                p_TextBox.TextChanged += new EventHandler(txb電話番号ONLY_TextChanged);
            }

        }

        /// <summary>
        /// TextBoxのEnterイベントです
        ///  TextBox内の文字列を全選択にします。
        /// </summary>
        private void txb_Enter(object sender, EventArgs e)
        {
            // Shared Enter handler; senders that are not TextBox are ignored.
            if (!(sender is TextBox))
            {
                return;
            }

            TextBox txbBase = (TextBox)sender;
            // Selecting all lets typing replace the whole value.
            txbBase.SelectAll();
        }



        /// <summary>
        /// 「バージョン情報」メニューをクリックした時に呼び出されるイベントハンドラです
        /// </summary>
        /// <param name="sender">メニュー名</param>
        /// <param name="e">引数</param>
        private void 入金管理バージョン情報ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            //バージョン情報表示フォーム
            FormShowVersion f = new FormShowVersion();
            // Shown modally, so this line blocks until the version form closes.
            f.ShowDialog();
            // Disposed after ShowDialog returns, since a modally shown form is not disposed on
            // close.
            f.Dispose();
        }

		/// <summary>
        /// 繰越処理設定リストをした時に呼び出されるイベントハンドラです
        /// 顧客詳細情報・タイトルの最新化、
        /// 仕訳エクスポート・NETバンキング・未納リスト・過誤納リスト・
        /// 入金予定リスト・日報リスト・月報リスト・宛名印刷・メール送信の更新を行います。
        /// 処理終了させる為　戻る画面移行は行いません
        /// </summary>
        private void ctl繰越処理_登録Click()
        {
            //顧客詳細情報の再設定を行います。
            顧客詳細情報設定();

            //タイトルバーの最新化を行います。
            タイトル作成();

            //仕訳エクスポート画面とリスト表示部分の最新化

            //入金処理設定読み込み
            ctl仕訳エクスポート.setDtNyukinShori(dTable入金処理);


            //NETバンキングリスト、未納リスト、過誤納金、入金予定リスト、日報リスト
            //、月報リストの作成・最新化を行います。
            ctlNETバンキング入金.ネットバンキングデータ作成処理();
            // Lists are rebuilt from dTable入金処理 as held by the form, without re-reading it. Unlike
            // the settings handler, the customer search is not refreshed.
            ctl未納リスト.未納リストデータ作成処理();
            // The derived lists are rebuilt in the same order used by the other confirm handlers.
            ctl過誤納リスト.過誤納リストデータ作成処理();
            // Expected deposits are rebuilt before the daily and monthly reports.
            ctl入金予定リスト.入金予定リストデータ作成処理();
            // The daily report is rebuilt after the expected deposit list.
            ctl日報リスト.日報リストデータ作成処理();
            // The monthly report is rebuilt after the daily one.
            ctl月報リスト.月報リストデータ作成処理();
            // Runs after setDtNyukinShori above, as in the other handlers.
            ctl仕訳エクスポート.画面最新化処理();
            // The address print data is rebuilt after the export refresh.
            ctl宛名印刷.宛名印刷データ作成処理();
            // Mail data is rebuilt last.
            ctlメール送信.メール送信データ作成処理();

            //繰越処理終了なので戻る画面制御はスルー
        }



        /// <summary>
        /// NETバンキング入金リスト編集確定クリック時のイベントです
        /// NETバンキング入金を編集した時にNETバンキング入金リスト、
        /// またはそれに関連する情報を編集する場合があります。
        /// これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctlNETバンキング入金_登録Click()
        {
            // The customer search is refreshed first; the net banking list itself is not rebuilt
            // here.
            ctl入金処理.search該当顧客データ();
            // The rest follows the same sequence as ctl入金処理_登録Click.
            ctl未納リスト.未納リストデータ作成処理();
            ctl過誤納リスト.過誤納リストデータ作成処理();
            ctl入金予定リスト.入金予定リストデータ作成処理();
            ctl日報リスト.日報リストデータ作成処理();
            ctl月報リスト.月報リストデータ作成処理();
            // Re-sets the form-held table, without a file read, before the export refresh below.
            ctl仕訳エクスポート.setDtNyukinShori(dTable入金処理);
            ctl仕訳エクスポート.画面最新化処理();
            ctl宛名印刷.宛名印刷データ作成処理();
            ctlメール送信.メール送信データ作成処理();
        }
        /// <summary>
        /// NETバンキング関連付けクリック時のイベントです
        /// </summary>
        private void ctlNETバンキング入金_関連付けClick()
        {
            //入金口座リストの列チェック行う為に都度読み込み行う

            //入金仕訳リスト
            dTable仕訳口座 = ((DtShiwakeKouza)ShiwakeKouzaParser.入金口座読込());

            //入金口座のNETバンキング入金への関連付け入力候補編集で使う
            this.ctl入金口座.setDtShiwakeKouza(dTable仕訳口座);
        }


        /// <summary>
        /// 通帳入力リスト編集登録クリック時のイベントです
        /// 通帳入力リスト編集を確定した時に通帳入力、
        /// またはそれに関連する情報を編集する場合があります。
        /// これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl通帳入力_登録Click()
        {
            //入金口座リストの列チェック行う為に都度読み込み行う

            //入金仕訳リスト
            dTable仕訳口座 = ((DtShiwakeKouza)ShiwakeKouzaParser.入金口座読込());

            //入金口座の編集に通帳入力をかぶせて入力候補最新化
            ctl入金口座.setDtShiwakeKouza(dTable仕訳口座);

            //入金口座テーブル更新したので
            //ガイダンス（通帳から入金）のコンボボックスも最新化する
            ctlガイダンス通帳入力.setコンボボックスリスト作成();

        }

        /// <summary>
        /// 振替仕訳定型リスト編集確定クリック時のイベントです
        /// 振替仕訳定型リストを編集した時に振替仕訳定型、
        /// またはそれに関連する情報を編集する場合があります。
        /// これらを連動して最新化する目的で呼び出すイベントです。
        /// </summary>
        private void ctl振替仕訳定型_登録Click()
        {
            //振替仕訳リストの列チェック行う為に都度読み込み行う

            //振替仕訳リスト
            dTable仕訳振替 = ((DtShiwakeFurikae)ShiwakeFurikaeParser.振替仕訳読込());

            //振替仕訳定型設定	//詳細作成画面で使う	入力候補の最新化
            ctl振替仕訳定型設定.setDtShiwakeFurikae(dTable仕訳振替);

            //振替仕訳定型
            //ガイダンス画面
            ctlガイダンス振替仕訳定型.setコンボボックス_振替元();

        }


        /// <summary>
        /// ctl振替仕訳フリー.登録ボタンクリック時のイベント
        /// </summary>
        private void ctl振替仕訳フリー_登録Click()
        {
            //処理なし
            //ボタンの汎用性の為にクリックイベントを用意

        }


        /// <summary>
        /// タイトル作成処理
        /// </summary>
        private void タイトル作成()
        {
            //このサブルーチンは、タイトルテキストを読み込む時に呼び出される
            //
            //変数初期化
            //画面上部に表示している会社名と処理年月
            string strタイトル;

            //今回入金対象年月日	DataTableCurrent
            string str処理開始年月;
            // Both period strings are built from the first row of dTable作業有効. That table must have
            // a row, and each value needs at least 6 characters, or Substring throws.
            string str処理終了年月;


            //ストリングに格納
            str処理開始年月 = ((System.Data.DataTable)dTable作業有効).Rows[0]["処理開始年月"].ToString().Substring(0, 4)
                + "/" + ((System.Data.DataTable)dTable作業有効).Rows[0]["処理開始年月"].ToString().Substring(4, 2);

            // The first four characters, a slash, then the next two: "123456" gives "1234/56". The
            // office name comes from the first row of dTable事業所.
            str処理終了年月 = ((System.Data.DataTable)dTable作業有効).Rows[0]["処理終了年月"].ToString().Substring(0, 4)
                + "/" + ((System.Data.DataTable)dTable作業有効).Rows[0]["処理終了年月"].ToString().Substring(4, 2);

            //文字列生成
            strタイトル = "JAIM入金管理 10  - "
                        + ((System.Data.DataTable)dTable事業所).Rows[0]["事業所名"].ToString()
                        + " (期間" + str処理開始年月 + " - " + str処理終了年月 + ")";

            //タイトルバー文字列格納
            this.Text = strタイトル;
        }



        /// <summary>
        /// Control.EnabledChanged時のイベントです。
        /// </summary>
        private void Control_EnabledChanged(object sender, EventArgs e)
        {
            //処理なし

        }


        /// <summary>
        /// DateTimePicker.EnabledChanged時のイベントです。
        /// </summary>
        private void DateTimePicker2_EnabledChanged(object sender, EventArgs e)
        {
            //処理なし
        }



        /// <summary>
        /// 顧客情報の「個別メールクリック時のイベントです」
        /// メールアドレスにアドレスが入力されていれば
        /// 登録されているメールアプリを呼び出し、アドレスを[宛先]欄に自動挿入
        /// </summary>
        /// <param name="sender">mailtoボタン</param>
        /// <param name="e">引数</param>
        private void btn個別メール_Click(object sender, EventArgs e)
        {
            // Win32Exception is taken to mean no program is registered for mailto links; other
            // exceptions are rethrown.
            try
            {
                string mailAddress = this.txbメールアドレス.Text;
                string proStr = "";

                // The address is not checked; an empty box gives just "mailto:".
                proStr = "mailto:" + mailAddress;

                //mailtoプロトコルを指定して起動する
                Utility.MailProgram.Start(proStr);
            }
            catch (System.ComponentModel.Win32Exception win32Err)
            {
                // After this message the handler returns without opening anything.
                MessageBox.Show("システムで、メール送受信プログラムが関連付けられていません。" +
                                                "\n\nスタートメニューから「既定のプログラム」を開き、" +
                                                "\nメール送受信プログラムの関連付けを行ってください。");
                return;
            }
            catch (Exception excption)
            {
                throw excption;
            }
        }


        /// <summary>
        /// 最終入金日の確定時のイベントです
        /// 月会費と最終入金日が入力済みで最終回金額が未入力の場合、
        /// 最終回金額に月会費を設定します
        /// </summary>
        private void dtp最終入金年月日_Validated(object sender, EventArgs e)
        {
            // Fills the last-payment amount only when it is still empty, so a value the user typed
            // is kept.
            if (string.IsNullOrEmpty(this.txb月会費.Text) == false &&
                string.IsNullOrEmpty(this.dtp最終入金年月日.Text2) == false &&
                string.IsNullOrEmpty(this.txb月会費最終回金額.Text) == true)
            {
                this.txb月会費最終回金額.Text = this.txb月会費.Text;
            }

        }

        /// <summary>
        /// Unlike dtp最終入金年月日_Validated, overwrites 最終回金額 whenever both the monthly fee and the last
        /// payment date have values, even if it was already filled.
        /// </summary>
        private void txb月会費_Validated(object sender, EventArgs e)
        {
            // Both the fee text and the last payment date Text2 must be non-empty.
            if (string.IsNullOrEmpty(this.txb月会費.Text) == false &&
                string.IsNullOrEmpty(this.dtp最終入金年月日.Text2) == false)
            {
                this.txb月会費最終回金額.Text = this.txb月会費.Text;
            }

        }


        /// <summary>
        /// 「ヘルプ」ボタンをクリックした時に呼び出されるイベントハンドラです
        /// </summary>
        /// <param name="sender">セントリ</param>
        /// <param name="e">引数</param>
        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            //FormHelpフォームを専用に作成したので
            formHelp.FormHelp FormHelp = new formHelp.FormHelp();
            // CallKind.kokyaku tells the help form which screen opened it.
            FormHelp.dialogCallStatus = Convert.ToInt32(formHelp.FormHelp.CallKind.kokyaku);
            // Opened without ShowDialog, so the main form stays usable while help is shown.
            FormHelp.Show();
        }

    }
}
