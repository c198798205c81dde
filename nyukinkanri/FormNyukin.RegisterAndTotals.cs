/*
 * Handles monthly payment entry for one customer on the form. It sets which buttons are enabled
 * for each edit state, copies the form's inputs into one row of dt月別入金情報 or blanks that row, and
 * derives the customer's 最終入金年月日 from every row. It also computes this month's and the running
 * totals, and handles the three business-type radio buttons. 登録処理 and 削除処理 follow the same order:
 * change the row, call 最終入金日設定処理 so dr顧客 reflects the changed row, then pass dt顧客 to 顧客保存. Rows of
 * dt月別入金情報 are addressed by the tab index of tbc入金情報, so row order must match tab order.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;

using formCustomForm;
using System.Drawing;
using formHelp;

namespace nyukinkanri {
    public partial class FormNyukin : Form {
        /// <summary>
        /// Every case, default included, sets Enabled on all 13 buttons, so no button keeps a state
        /// left by an earlier call. status is compared against Const.編集状態 values cast to int. index
        /// is read only by the three cases that inspect a dt月別入金情報 row, and there it must be a
        /// valid row index.
        /// </summary>
        private void ボタン状態設定(int status, int index) {
            switch (status) {
                // Only btnキャンセル, btn登録 and the three result-row clear buttons stay usable, so the
                // user can finish or abandon the edit but cannot leave the form.
                case (int)Const.編集状態.全項目無効化状態:

                    btn新規.Enabled = false;
                    btnキャンセル.Enabled = true;
                    btn削除.Enabled = false;
                    btn登録.Enabled = true;
                    btn編集.Enabled = false;
                    btn閉じる.Enabled = false;
                    btn予定０１クリア.Enabled = false;
                    btn予定０２クリア.Enabled = false;
                    btn予定０３クリア.Enabled = false;
                    btn臨時クリア.Enabled = false;
                    btn実績行１クリア.Enabled = true;
                    btn実績行２クリア.Enabled = true;
                    btn実績行３クリア.Enabled = true;


                    break;
                case (int)Const.編集状態.新規登録状態:

                    btn新規.Enabled = false;
                    btnキャンセル.Enabled = true;
                    btn削除.Enabled = false;
                    btn登録.Enabled = true;
                    btn編集.Enabled = false;
                    btn閉じる.Enabled = false;

                    btn実績行１クリア.Enabled = true;
                    btn実績行２クリア.Enabled = true;
                    btn実績行３クリア.Enabled = true;

                    // Which schedule clear buttons are usable follows the checked radio. 会員
                    // enables only btn臨時クリア, while 売掛 or 販売 enable the three 予定 clear buttons.
                    // With no radio checked, all four stay disabled.
                    if (rbt業態会員.Checked.Equals(true)) {
                        btn予定０１クリア.Enabled = false;
                        btn予定０２クリア.Enabled = false;
                        btn予定０３クリア.Enabled = false;
                        btn臨時クリア.Enabled = true;
                    } else if (rbt業態売掛.Checked.Equals(true) || rbt業態販売.Checked.Equals(true)) {
                        btn予定０１クリア.Enabled = true;
                        btn予定０２クリア.Enabled = true;
                        btn予定０３クリア.Enabled = true;
                        btn臨時クリア.Enabled = false;
                    } else {
                        btn予定０１クリア.Enabled = false;
                        btn予定０２クリア.Enabled = false;
                        btn予定０３クリア.Enabled = false;
                        btn臨時クリア.Enabled = false;
                    }
                    break;
                case (int)Const.編集状態.科目名有効無効化状態:

                    // This state decides between new and edit/delete from the Text2 of the two fee
                    // date pickers rather than from a table row. If both are empty, only btn新規 is
                    // offered; otherwise btn削除 and btn編集 are offered.
                    if (string.IsNullOrEmpty(dtp入金予定日月会費.Text2) && string.IsNullOrEmpty(dtp入金予定日年会費.Text2)) {
                        btn新規.Enabled = true;
                        btn削除.Enabled = false;
                        btn編集.Enabled = false;
                    } else {
                        btn新規.Enabled = false;
                        btn削除.Enabled = true;
                        btn編集.Enabled = true;
                    }

                    btnキャンセル.Enabled = false;
                    btn登録.Enabled = false;
                    btn閉じる.Enabled = true;

                    btn予定０１クリア.Enabled = false;
                    btn予定０２クリア.Enabled = false;
                    btn予定０３クリア.Enabled = false;
                    btn臨時クリア.Enabled = false;
                    btn実績行１クリア.Enabled = false;
                    btn実績行２クリア.Enabled = false;
                    btn実績行３クリア.Enabled = false;

                    break;
                case (int)Const.編集状態.入金予定入力項目無効化状態:

                    // The row counts as empty only when 入金予定業態区分 and all 18 result columns are
                    // empty strings. A DBNull cell's ToString gives an empty string, so null cells
                    // also count as empty. The 入金予定金額 and 入金予定年月日 columns are not part of this
                    // test.
                    if (dt月別入金情報.Rows[index]["入金予定業態区分"].ToString().Equals("") &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目３"].ToString().Equals(string.Empty)) {
                        // Empty row: a new entry can be started, but there is nothing to edit or
                        // delete.
                        btn新規.Enabled = true;
                        btn削除.Enabled = false;
                        btn編集.Enabled = false;
                    } else {
                        btn新規.Enabled = false;
                        btn削除.Enabled = true;
                        btn編集.Enabled = true;
                    }

                    btnキャンセル.Enabled = false;
                    btn登録.Enabled = false;
                    btn閉じる.Enabled = true;

                    btn予定０１クリア.Enabled = false;
                    btn予定０２クリア.Enabled = false;
                    btn予定０３クリア.Enabled = false;
                    btn臨時クリア.Enabled = false;
                    btn実績行１クリア.Enabled = false;
                    btn実績行２クリア.Enabled = false;
                    btn実績行３クリア.Enabled = false;

                    break;
                case (int)Const.編集状態.入金実績入力項目無効化状態:

                    // Same emptiness test and outcome as the 入金予定入力項目無効化状態 case; only the order of
                    // the btn編集 and btn削除 assignments differs.
                    if (dt月別入金情報.Rows[index]["入金予定業態区分"].ToString().Equals("") &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目３"].ToString().Equals(string.Empty)) {
                        btn新規.Enabled = true;
                        btn編集.Enabled = false;
                        btn削除.Enabled = false;
                    } else {
                        btn新規.Enabled = false;
                        btn編集.Enabled = true;
                        btn削除.Enabled = true;
                    }

                    btnキャンセル.Enabled = false;
                    btn登録.Enabled = false;
                    btn閉じる.Enabled = true;

                    btn予定０１クリア.Enabled = false;
                    btn予定０２クリア.Enabled = false;
                    btn予定０３クリア.Enabled = false;
                    btn臨時クリア.Enabled = false;
                    btn実績行１クリア.Enabled = false;
                    btn実績行２クリア.Enabled = false;
                    btn実績行３クリア.Enabled = false;

                    break;
                case (int)Const.編集状態.入金項目無効化状態:

                    // Same emptiness test and outcome again, for the 入金項目無効化状態 state.
                    if (dt月別入金情報.Rows[index]["入金予定業態区分"].ToString().Equals("") &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座勘定科目３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金額３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金年月日３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金業態区分３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金仕訳摘要３"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目１"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目２"].ToString().Equals(string.Empty) &&
                        dt月別入金情報.Rows[index]["入金口座補助科目３"].ToString().Equals(string.Empty)) {

                        btn新規.Enabled = true;
                        btn削除.Enabled = false;
                        btn編集.Enabled = false;
                    } else {
                        btn新規.Enabled = false;
                        btn削除.Enabled = true;
                        btn編集.Enabled = true;
                    }

                    btnキャンセル.Enabled = false;
                    btn登録.Enabled = false;
                    btn閉じる.Enabled = true;

                    btn予定０１クリア.Enabled = false;
                    btn予定０２クリア.Enabled = false;
                    btn予定０３クリア.Enabled = false;
                    btn臨時クリア.Enabled = false;
                    btn実績行１クリア.Enabled = false;
                    btn実績行２クリア.Enabled = false;
                    btn実績行３クリア.Enabled = false;

                    break;
                // Any status value without a case leaves btn閉じる as the only enabled button.
                default:

                    btnキャンセル.Enabled = false;
                    btn削除.Enabled = false;
                    btn登録.Enabled = false;
                    btn編集.Enabled = false;
                    btn閉じる.Enabled = true;
                    btn新規.Enabled = false;
                    btn予定０１クリア.Enabled = false;
                    btn予定０２クリア.Enabled = false;
                    btn予定０３クリア.Enabled = false;
                    btn臨時クリア.Enabled = false;
                    btn実績行１クリア.Enabled = false;
                    btn実績行２クリア.Enabled = false;
                    btn実績行３クリア.Enabled = false;

                    break;
            }
        }


        /// <summary>
        /// Writes the form into row index of dt月別入金情報. The schedule columns depend on the radio: 会員
        /// stores code "0" with the 月会費, 年会費 and 臨時 controls in slots 1 to 3. 売掛 ("1") or 販売 ("2")
        /// stores amount, 仕訳摘要, 売上日 and 予定日 for slots 01 to 03. With no radio checked, the schedule
        /// columns are left unchanged. The three result slots are written in every case. Amounts
        /// are stored without commas and dates in unformatted form.
        /// </summary>
        private void 登録処理(int index) {

            if (rbt業態会員.Checked.Equals(true)) { // 会員月会費

                // This branch does not write the 入金予定仕訳摘要 or 入金予定売上年月日 columns, so those columns
                // keep whatever values they held before.
                dt月別入金情報.Rows[index]["入金予定業態区分"] = "0";
                dt月別入金情報.Rows[index]["入金予定年月日１"] = dtp入金予定日月会費.GetNoFormatText();
                dt月別入金情報.Rows[index]["入金予定年月日２"] = dtp入金予定日年会費.GetNoFormatText();
                dt月別入金情報.Rows[index]["入金予定年月日３"] = dtp入金予定日臨時.GetNoFormatText();
                dt月別入金情報.Rows[index]["入金予定金額１"] = txb入金予定金額月会費.GetCommaNoneText();
                dt月別入金情報.Rows[index]["入金予定金額２"] = txb入金予定金額年会費.GetCommaNoneText();
                dt月別入金情報.Rows[index]["入金予定金額３"] = txb入金予定金額臨時.GetCommaNoneText();

            } else {

                // The outer test guarantees that one of the two inner branches assigns the code.
                if (rbt業態売掛.Checked.Equals(true) || rbt業態販売.Checked.Equals(true)) { // 売掛
                    if (rbt業態売掛.Checked.Equals(true)) {
                        dt月別入金情報.Rows[index]["入金予定業態区分"] = "1";
                    } else if (rbt業態販売.Checked.Equals(true)) {
                        dt月別入金情報.Rows[index]["入金予定業態区分"] = "2";
                    }


                    dt月別入金情報.Rows[index]["入金予定金額１"] = txb入金予定金額０１.GetCommaNoneText();
                    dt月別入金情報.Rows[index]["入金予定仕訳摘要１"] = txb仕訳摘要０１.Text;
                    dt月別入金情報.Rows[index]["入金予定売上年月日１"] = dtp売上日０１.GetNoFormatText();
                    dt月別入金情報.Rows[index]["入金予定年月日１"] = dtp入金予定日０１.GetNoFormatText();

                    dt月別入金情報.Rows[index]["入金予定金額２"] = txb入金予定金額０２.GetCommaNoneText();
                    dt月別入金情報.Rows[index]["入金予定仕訳摘要２"] = txb仕訳摘要０２.Text;
                    dt月別入金情報.Rows[index]["入金予定売上年月日２"] = dtp売上日０２.GetNoFormatText();
                    dt月別入金情報.Rows[index]["入金予定年月日２"] = dtp入金予定日０２.GetNoFormatText();

                    dt月別入金情報.Rows[index]["入金予定金額３"] = txb入金予定金額０３.GetCommaNoneText();
                    dt月別入金情報.Rows[index]["入金予定仕訳摘要３"] = txb仕訳摘要０３.Text;
                    dt月別入金情報.Rows[index]["入金予定売上年月日３"] = dtp売上日０３.GetNoFormatText();
                    dt月別入金情報.Rows[index]["入金予定年月日３"] = dtp入金予定日０３.GetNoFormatText();

                }

            }

            // The result slots are written whatever radio is checked, so a row can carry results
            // even when it has no schedule.
            dt月別入金情報.Rows[index]["入金年月日１"] = dtp入金日０１.GetNoFormatText();
            dt月別入金情報.Rows[index]["入金額１"] = txb入金額０１.GetCommaNoneText();
            // SelectedIndex 0 is treated as no account, which blanks both account columns.
            // Otherwise the combo text is split on the full-width slash '／': the first part goes
            // to 勘定科目 and the second to 補助科目. For example, "A／B" stores A and B, and any third
            // part is dropped.
            if (cmb入金口座０１.SelectedIndex > 0) {
                string[] s科目 = cmb入金口座０１.Text.Split('／');
                dt月別入金情報.Rows[index]["入金口座勘定科目１"] = s科目[0];
                dt月別入金情報.Rows[index]["入金口座補助科目１"] = s科目[1];
            } else {
                dt月別入金情報.Rows[index]["入金口座勘定科目１"] = string.Empty;
                dt月別入金情報.Rows[index]["入金口座補助科目１"] = string.Empty;
            }
            // The combo's SelectedValue object is stored, not its displayed text.
            dt月別入金情報.Rows[index]["入金業態区分１"] = cmb入金実績業態０１.SelectedValue;
            dt月別入金情報.Rows[index]["入金仕訳摘要１"] = txb入金仕訳摘要０１.Text;

            dt月別入金情報.Rows[index]["入金年月日２"] = dtp入金日０２.GetNoFormatText();
            dt月別入金情報.Rows[index]["入金額２"] = txb入金額０２.GetCommaNoneText();
            if (cmb入金口座０２.SelectedIndex > 0) {
                string[] s科目 = cmb入金口座０２.Text.Split('／');
                dt月別入金情報.Rows[index]["入金口座勘定科目２"] = s科目[0];
                dt月別入金情報.Rows[index]["入金口座補助科目２"] = s科目[1];
            } else {
                dt月別入金情報.Rows[index]["入金口座勘定科目２"] = string.Empty;
                dt月別入金情報.Rows[index]["入金口座補助科目２"] = string.Empty;
            }
            dt月別入金情報.Rows[index]["入金業態区分２"] = cmb入金実績業態０２.SelectedValue;
            dt月別入金情報.Rows[index]["入金仕訳摘要２"] = txb入金仕訳摘要０２.Text;

            dt月別入金情報.Rows[index]["入金年月日３"] = dtp入金日０３.GetNoFormatText();
            dt月別入金情報.Rows[index]["入金額３"] = txb入金額０３.GetCommaNoneText();
            if (cmb入金口座０３.SelectedIndex > 0) {
                string[] s科目 = cmb入金口座０３.Text.Split('／');
                dt月別入金情報.Rows[index]["入金口座勘定科目３"] = s科目[0];
                dt月別入金情報.Rows[index]["入金口座補助科目３"] = s科目[1];
            } else {
                dt月別入金情報.Rows[index]["入金口座勘定科目３"] = string.Empty;
                dt月別入金情報.Rows[index]["入金口座補助科目３"] = string.Empty;
            }
            dt月別入金情報.Rows[index]["入金業態区分３"] = cmb入金実績業態０３.SelectedValue;
            dt月別入金情報.Rows[index]["入金仕訳摘要３"] = txb入金仕訳摘要０３.Text;

            // When 項目未入力チェック returns false for the stored business-type code, the code is reset to
            // "". The emptiness tests in ボタン状態設定 then treat that column as blank.
            if (項目未入力チェック(dt月別入金情報.Rows[index]["入金予定業態区分"].ToString()).Equals(false)) {
                dt月別入金情報.Rows[index]["入金予定業態区分"] = "";
            }

            // The last payment date is recomputed only after the row holds the new 入金年月日 values,
            // so those values are included. It runs before 顧客保存, so the save sees the updated dr顧客
            // cells.
            最終入金日設定処理();

            // 保存
            Utility.KokyakuParser.顧客保存(dt顧客);


        }

        /// <summary>
        /// Blanks the row at index and leaves column 0 untouched in every branch. A 会員 row (code
        /// "0") whose 入金予定年月日１ or ２ is set keeps columns 1 to 9 and clears only columns 10 onward.
        /// Any other row is cleared from column 1 onward. For a table of 40 columns, that means
        /// clearing indexes 10–39 or 1–39. Columns are addressed by position here, so reordering
        /// the table's columns changes what survives a delete.
        /// </summary>
        private void 削除処理(int index) {

            if (dt月別入金情報.Rows[index]["入金予定業態区分"].ToString().Equals("0")) { // 終了月の入金削除対応
                if (dt月別入金情報.Rows[index]["入金予定年月日１"].ToString() != string.Empty ||
                    dt月別入金情報.Rows[index]["入金予定年月日２"].ToString() != string.Empty) {

                    // Columns are addressed by position in this loop, not by name.
                    for (int i = 10; i < dt月別入金情報.Columns.Count; i++) {
                        dt月別入金情報.Rows[index][i] = string.Empty;
                    }
                } else {
                    for (int i = 1; i < dt月別入金情報.Columns.Count; i++) {
                        dt月別入金情報.Rows[index][i] = string.Empty;
                    }
                }
            } else {
                for (int i = 1; i < dt月別入金情報.Columns.Count; i++) {
                    dt月別入金情報.Rows[index][i] = string.Empty;
                }
            }

            // Same follow-up as 登録処理: recompute the last payment date, then save dt顧客.
            最終入金日設定処理();

            // 保存
            Utility.KokyakuParser.顧客保存(dt顧客);

        }

        /// <summary>
        /// Finds the greatest 入金年月日１–３ value across every row, comparing the values as strings. For
        /// eight-digit yyyyMMdd text, string order matches date order. If any date is found, that
        /// date becomes 最終入金年月日. If none is found, the previous value is kept only when the first
        /// row's 処理年月 sorts after the first six characters of that previous value; otherwise the
        /// cell is cleared to "". A previous value that is not exactly eight characters leaves dt年月
        /// as "", which any non-empty 処理年月 exceeds, so that value is kept. Rows[0] is read, so the
        /// table needs at least one row.
        /// </summary>
        private void 最終入金日設定処理() {

            string newDate = "";

            string dt最終入金年月日 = dr顧客.Cells["最終入金年月日"].Value.ToString();
            string dt年月 = "";

            // Only an eight-character stored value yields a yyyyMM prefix for the comparison
            // below.
            if (dt最終入金年月日 != "" && dt最終入金年月日.Length == 8) {
                dt年月 = dt最終入金年月日.Substring(0, 6);
            }


            for (int i = 0; i < dt月別入金情報.Rows.Count; i++) {
                // newDate starts as "", so any non-blank date wins the first comparison. Blank or
                // whitespace-only cells trim to "" and never win. The trimmed text is compared,
                // but the untrimmed text is stored.
                if ((dt月別入金情報.Rows[i]["入金年月日１"].ToString().Trim().CompareTo(newDate) > 0)) {
                    newDate = dt月別入金情報.Rows[i]["入金年月日１"].ToString();
                }

                if (dt月別入金情報.Rows[i]["入金年月日２"].ToString().Trim().CompareTo(newDate) > 0) {
                    newDate = dt月別入金情報.Rows[i]["入金年月日２"].ToString();
                }

                if (dt月別入金情報.Rows[i]["入金年月日３"].ToString().Trim().CompareTo(newDate) > 0) {
                    newDate = dt月別入金情報.Rows[i]["入金年月日３"].ToString();
                }
            }

            if (newDate != "") {
                dr顧客.Cells["最終入金年月日"].Value = newDate;
            } else if (dt月別入金情報.Rows[0]["処理年月"].ToString().Trim().CompareTo(dt年月) > 0) {
                dr顧客.Cells["最終入金年月日"].Value = dt最終入金年月日;
            } else {
                dr顧客.Cells["最終入金年月日"].Value = newDate;
            }

            // 更新年月日 is written with DateTime's default culture format, not the yyyyMMdd form used
            // by the date columns.
            dr顧客.Cells["更新年月日"].Value = DateTime.Now.ToString();

        }

        /// <summary>
        /// Fills two groups of boxes. The current-month group sums the six schedule textboxes, both
        /// the 会員 set and the 01–03 set whatever radio is checked, plus the three result textboxes.
        /// The running group sums dt月別入金情報 rows 0 through the selected tab and adds the customer's
        /// carry-over cells. 予定到来 accumulates only scheduled amounts dated today or earlier, and 到来
        /// only results dated today or earlier. The displayed 予定到来額 is their difference, floored at
        /// 0.
        /// </summary>
        private void 当月合計項目算出処理() {

            int 予定 = 0; //予定金額
            int 実績 = 0; //実績金額
            int 未納 = 0; //未納金額
            int 誤過納 = 0; //誤過納金額
            int 合計予定 = 0; //合計予定金額
            int 合計実績 = 0; //合計実績金額
            int 合計未納 = 0; //合計未納金額
            int 合計誤過納 = 0; //合計誤過納額
            int 予定到来額 = 0; //予定到来額
            int 到来 = 0; //到来額
            int 予定到来 = 0; //予定到来額
            int 差引 = 0; //差引額
            string strDate = "";

            // 予定金額
            予定 += txb入金予定金額月会費.GetValue();
            予定 += txb入金予定金額年会費.GetValue();
            予定 += txb入金予定金額臨時.GetValue();

            予定 += txb入金予定金額０１.GetValue();
            予定 += txb入金予定金額０２.GetValue();
            予定 += txb入金予定金額０３.GetValue();

            // 実績金額

            実績 += txb入金額０１.GetValue();
            実績 += txb入金額０２.GetValue();
            実績 += txb入金額０３.GetValue();

            // 未納 and 誤過納 are one-sided differences, so at most one is non-zero. For example, a
            // plan of 10000 against results of 7000 gives 未納 3000 and 誤過納 0, and equal sums leave
            // both at 0.
            if (予定 > 実績) {
                未納 = 予定 - 実績;
            }

            if (予定 < 実績) {
                誤過納 = 実績 - 予定;
            }

            txb当月入金予定金額.Text = 予定.ToString(); //予定金額
            txb当月入金実績金額.Text = 実績.ToString(); //実績金額
            txb当月未納額.Text = 未納.ToString(); //未納金額
            txb当月誤過納額.Text = 誤過納.ToString();


            // The upper bound includes the selected tab's row. When no tab is selected,
            // SelectedIndex is -1 and the loop runs zero times.
            for (int i = 0; i < tbc入金情報.SelectedIndex + 1; i++) {
                // 予定金額
                合計予定 += checkIntValue(dt月別入金情報.Rows[i]["入金予定金額１"]);
                合計予定 += checkIntValue(dt月別入金情報.Rows[i]["入金予定金額２"]);
                合計予定 += checkIntValue(dt月別入金情報.Rows[i]["入金予定金額３"]);

                // 到来金額
                strDate = checkDateTimeValue(dt月別入金情報.Rows[i]["入金予定年月日１"]);
                if (!strDate.Equals(string.Empty)) {
                    if (strDate.CompareTo(DateTime.Now.ToString("yyyyMMdd")) <= 0) {
                        予定到来 += checkIntValue(dt月別入金情報.Rows[i]["入金予定金額１"]);
                    }
                }
                strDate = checkDateTimeValue(dt月別入金情報.Rows[i]["入金予定年月日２"]);
                if (!strDate.Equals(string.Empty)) {
                    if (strDate.CompareTo(DateTime.Now.ToString("yyyyMMdd")) <= 0) {
                        予定到来 += checkIntValue(dt月別入金情報.Rows[i]["入金予定金額２"]);
                    }
                }
                strDate = checkDateTimeValue(dt月別入金情報.Rows[i]["入金予定年月日３"]);
                if (!strDate.Equals(string.Empty)) {
                    if (strDate.CompareTo(DateTime.Now.ToString("yyyyMMdd")) <= 0) {
                        予定到来 += checkIntValue(dt月別入金情報.Rows[i]["入金予定金額３"]);
                    }
                }

                // 実績金額
                合計実績 += checkIntValue(dt月別入金情報.Rows[i]["入金額１"]);
                合計実績 += checkIntValue(dt月別入金情報.Rows[i]["入金額２"]);
                合計実績 += checkIntValue(dt月別入金情報.Rows[i]["入金額３"]);

                // 到来金額
                strDate = checkDateTimeValue(dt月別入金情報.Rows[i]["入金年月日１"]);
                if (!strDate.Equals(string.Empty)) {
                    if (strDate.CompareTo(DateTime.Now.ToString("yyyyMMdd")) <= 0) {
                        到来 += checkIntValue(dt月別入金情報.Rows[i]["入金額１"]);
                    }
                }
                strDate = checkDateTimeValue(dt月別入金情報.Rows[i]["入金年月日２"]);
                if (!strDate.Equals(string.Empty)) {
                    if (strDate.CompareTo(DateTime.Now.ToString("yyyyMMdd")) <= 0) {
                        到来 += checkIntValue(dt月別入金情報.Rows[i]["入金額２"]);
                    }
                }
                strDate = checkDateTimeValue(dt月別入金情報.Rows[i]["入金年月日３"]);
                if (!strDate.Equals(string.Empty)) {
                    if (strDate.CompareTo(DateTime.Now.ToString("yyyyMMdd")) <= 0) {
                        到来 += checkIntValue(dt月別入金情報.Rows[i]["入金額３"]);
                    }
                }

            }

            // 合計金額
            合計予定 += checkIntValue(dr顧客.Cells["前年未納金額"].Value);
            合計実績 += checkIntValue(dr顧客.Cells["前年過誤納金額"].Value);

            // Same one-sided split as the current-month figures, applied to the running totals.
            if (合計予定 > 合計実績) {
                合計未納 = 合計予定 - 合計実績;
            }

            if (合計予定 < 合計実績) {
                合計誤過納 = 合計実績 - 合計予定;
            }

            // The net carry-over (前年未納金額 minus 前年過誤納金額) counts as arrived once the first row's
            // 処理年月 is not later than the current yyyyMM. The comparison is done on the strings.
            if (string.Compare(dt月別入金情報.Rows[0]["処理年月"].ToString(), DateTime.Today.ToString("yyyyMM")) <= 0) {
                予定到来 += checkIntValue(dr顧客.Cells["前年未納金額"].Value) - checkIntValue(dr顧客.Cells["前年過誤納金額"].Value);
            }

            // For example, 予定到来 50000 and 到来 42000 show 8000. If 到来 is 55000, the difference is
            // negative and 予定到来額 stays 0.
            差引 = 予定到来 - 到来;
            if (差引 > 0) {
                予定到来額 = 差引;
            }



            txb合計入金予定金額.Text = 合計予定.ToString();//合計予定金額
            txb合計入金実績金額.Text = 合計実績.ToString();//合計実績金額
            txb合計未納額.Text = 合計未納.ToString();//合計未納額
            txb合計過誤納額.Text = 合計誤過納.ToString(); //合計誤過納額

            txb入金予定到来額.Text = 予定到来額.ToString(); //予定到来額
        }

        /// <summary>
        /// CheckedChanged fires both when this radio becomes checked and when it becomes unchecked.
        /// The schedule inputs are enabled with code "0" and highlighted only if this radio is
        /// checked and the current tab's row has no 入金予定業態区分 yet, or bol全クリアフラグ is set. In every
        /// other case the radio returns to SkyBlue, the panel to the default colour, and all four
        /// schedule clear buttons are disabled.
        /// </summary>
        private void rbt業態会員_CheckedChanged(object sender, EventArgs e) {

            if (rbt業態会員.Checked.Equals(true) &&
                (dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString().Equals(string.Empty) || bol全クリアフラグ)) {
                入金予定入力項目有効化ラジオ用("0");
                rbt業態会員.BackColor = Color.Orange;
                pnl会員.BackColor = Color.Orange;

                btn予定０１クリア.Enabled = false;
                btn予定０２クリア.Enabled = false;
                btn予定０３クリア.Enabled = false;
                btn臨時クリア.Enabled = true;
            } else {
                rbt業態会員.BackColor = Color.SkyBlue;
                pnl会員.BackColor = SystemColors.Control;
                btn予定０１クリア.Enabled = false;
                btn予定０２クリア.Enabled = false;
                btn予定０３クリア.Enabled = false;
                btn臨時クリア.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern with code "2". This handler and the 売掛 one both set pnl売掛's colour, so when
        /// the selection moves between them, the handler that runs last decides the panel's colour.
        /// </summary>
        private void rbt業態販売_CheckedChanged(object sender, EventArgs e) {

            if (rbt業態販売.Checked.Equals(true) &&
                (dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString().Equals(string.Empty) || bol全クリアフラグ)) {
                入金予定入力項目有効化ラジオ用("2");
                rbt業態販売.BackColor = Color.Orange;
                pnl売掛.BackColor = Color.Orange;

                btn予定０１クリア.Enabled = true;
                btn予定０２クリア.Enabled = true;
                btn予定０３クリア.Enabled = true;
                btn臨時クリア.Enabled = false;
            } else {
                rbt業態販売.BackColor = Color.SkyBlue;
                pnl売掛.BackColor = SystemColors.Control;
                btn予定０１クリア.Enabled = false;
                btn予定０２クリア.Enabled = false;
                btn予定０３クリア.Enabled = false;
                btn臨時クリア.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern with code "1", the value 登録処理 writes for 売掛. It shares pnl売掛 and the three
        /// 予定 clear buttons with the 販売 handler.
        /// </summary>
        private void rbt業態売掛_CheckedChanged(object sender, EventArgs e) {

            if (rbt業態売掛.Checked.Equals(true) &&
                (dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString().Equals(string.Empty) || bol全クリアフラグ)) {
                入金予定入力項目有効化ラジオ用("1");
                rbt業態売掛.BackColor = Color.Orange;
                pnl売掛.BackColor = Color.Orange;

                btn予定０１クリア.Enabled = true;
                btn予定０２クリア.Enabled = true;
                btn予定０３クリア.Enabled = true;
                btn臨時クリア.Enabled = false;
            } else {
                btn予定０１クリア.Enabled = false;
                btn予定０２クリア.Enabled = false;
                btn予定０３クリア.Enabled = false;
                btn臨時クリア.Enabled = false;
                rbt業態売掛.BackColor = Color.SkyBlue;
                pnl売掛.BackColor = SystemColors.Control;
            }

        }
    }
}
