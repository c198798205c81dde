/*
 * Builds a customer's twelve monthly payment-schedule rows from the fee settings on the detail
 * panel, and handles the import, office, backup, restore, open, list and mail menu commands of the
 * main form. The schedule routine reads the processing period from dTable作業有効 and the first and
 * last payment dates, fee amounts and due days from the detail controls, then rewrites the monthly
 * and yearly columns of each row in place. The office handlers compare the base sub-directory
 * before and after a dialog and, when it has changed, call フォーム事業所読込 to reset and reinitialise
 * every child control. The customer import path saves the table, hands the same table instance to
 * each list control, and only then asks each one to rebuild its data, so those two groups of calls
 * must stay in that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Utility;

namespace nyukinkanri
{
    public partial class FormMain : formCustomForm.formCustomForm
    {
        /************************************************************************/
        /* メソッド名 　：月別入金情報会員展開処理                                    */
        /* 構文           private void 月別入金情報会員展開処理                    */
        /* 　                                                                    */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：DataTableに月別情報を追加                               */
        /* 引数               ： [in]  DataTable  追加する月別情報に応じた顧客の DataRow   */
        /*                                                                      */
        /* 作成日付     ：2015/01/05                                            */
        /* 作成日付     ：2015/01/12                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void 月別入金情報会員展開処理(DtKokyakuTsukiNyukin dt)
        {
            //上書きする入金日データ
            string str入金予定年月日１ = "";

            //課税開始年月
            string strFrom = "";

            //課税終了年月
            string strTo = "";

            //初回入金年月日
            string strFirstDate = "";

            //最終入金年月日
            string strLastDate = "";

            //入金開始月日
            string str入金開始月日;

            //入金終了月日
            string str入金終了月日;

            //月会費入金日
            string int月会費入金日 = "99";

            //年会費入金月
            string int年会費入金月 = "99";

            //年会費入金日
            string int年会費入金日 = "99";

            //月会費金額
            string int月会費金額 = "0";

            //年会費金額
            string int年会費金額 = "0";

            //月会費最終回金額
            string str月会費最終回金額 = "";

            //入金開始年月
            int int入金開始年月 = 0;

            //入金開始日
            int int入金開始日 = 0;

            //入金終了年月
            int int入金終了年月 = 0;

            //入金終了日
            int int入金終了日 = 0;

            //入金予定月
            int int入金予定月 = 0;

            //入金予定開始年月と入金予定終了年月と入金予定年会費年月が範囲内に入るかどうかのフラグ
            bool flag = false;

            //月別情報の行数が12行のみが有効なので、12行以外の場合戻る
            if (dt.Rows.Count != 12)
            {
                // Each row stands for one calendar month, and the loop below treats row i as month
                // i+1, so any other row count would shift the mapping; the table is left untouched
                // in that case.
                return;
            }
            // 課題期間により課税開始年月と課税終了年月を取得する
            strFrom = dTable作業有効.Rows[0]["処理開始年月"].ToString() + "01";
            // Both bounds are yyyyMMdd strings. All date tests in this method use ordinal string
            // comparison, which matches date order only because every value is exactly eight
            // digits. The period end always ends in "31" whatever the month's real length, so it
            // sorts at or after every real day of that month.
            strTo = dTable作業有効.Rows[0]["処理終了年月"].ToString() + "31";


            // 初回入金年月日と最終入金年月日によって入金開始年月と入金終了年月を取得する
            strFirstDate = dtp初回入金年月日.GetNoFormatText();
            strLastDate = dtp最終入金年月日.GetNoFormatText();
            // An empty first-payment date becomes "00000000", which sorts before any real date, so
            // the period start always wins the start test below.
            if (strFirstDate.Equals(""))
            {
                strFirstDate = "00000000";
            }

            // An empty last-payment date becomes "99999999", which sorts after any real date, so
            // payments are treated as open-ended and the period end wins the end test below.
            if (strLastDate.Equals(""))
            {
                strLastDate = "99999999";
            }


            //入会月と退会月の情報をもとに再度作成
            if (ckb月会費.Checked.Equals(true))
            {//月会費
                // The due day is padded to two digits so that it compares correctly as a string
                // against day counts such as "28". When the monthly fee is unchecked it stays
                // "99", which is later than any real day.
                int月会費入金日 = cmb月会費入金日.SelectedItem.ToString().PadLeft(2, '0');
                int月会費金額 = txb月会費.GetCommaNoneText();
                str月会費最終回金額 = txb月会費最終回金額.GetCommaNoneText();

            }

            if (ckb年会費.Checked.Equals(true))
            {//年会費
                // Month and day are padded for the same string comparisons; when the yearly fee is
                // unchecked they stay "99" and the yearly month number stays 0, so no row index
                // can match it.
                int年会費入金月 = cmb年会費入金月.SelectedItem.ToString().PadLeft(2, '0');
                int年会費入金日 = cmb年会費入金日.SelectedItem.ToString().PadLeft(2, '0');
                int年会費金額 = txb年会費.GetCommaNoneText();
                int入金予定月 = Convert.ToInt32(int年会費入金月);
            }

            // 入金開始年月を取得する
            if (strFrom.CompareTo(strFirstDate) > 0)
            {
                // The first payment falls before the period, so the schedule starts on the 1st of
                // the period's first month. Example: period 201504–201603 with first payment
                // 20150110 gives start month 4, day 1, start month-day "0401".
                int入金開始年月 = Convert.ToInt32(strFrom.Substring(4, 2));
                str入金予定年月日１ = "01";
                int入金開始日 = Convert.ToInt32(str入金予定年月日１);
                str入金開始月日 = strFrom.Substring(4, 2) + str入金予定年月日１;
            } else
            {
                // Otherwise the first payment date itself sets the start. Example: 20150615 gives
                // start month 6, day 15 and month-day "0615".
                int入金開始年月 = Convert.ToInt32(strFirstDate.Substring(4, 2));
                int入金開始日 = Convert.ToInt32(strFirstDate.Substring(6, 2));
                str入金開始月日 = strFirstDate.Substring(4, 2) + strFirstDate.Substring(6, 2);
            }

            // 入金終了年月を取得する
            if (strTo.CompareTo(strLastDate) < 0)
            {
                // Payments go on past the period, so the schedule ends on the real last day of the
                // period's final month, taken from DaysInMonth rather than the "31" suffix.
                // Example: period end 201602 gives end month 2, day 29 and month-day "0229".
                int入金終了年月 = Convert.ToInt32(strTo.Substring(4, 2));
                str入金予定年月日１ = System.DateTime.DaysInMonth(Convert.ToInt32(strTo.Substring(0, 4)), Convert.ToInt32(strTo.Substring(4, 2))).ToString().PadLeft(2, '0');
                int入金終了日 = Convert.ToInt32(str入金予定年月日１);
                str入金終了月日 = strTo.Substring(4, 2) + str入金予定年月日１;
            }
            else
            {
                // Otherwise the last payment date sets the end month, day and month-day.
                int入金終了年月 = Convert.ToInt32(strLastDate.Substring(4, 2));
                int入金終了日 = Convert.ToInt32(strLastDate.Substring(6, 2));
                str入金終了月日 = strLastDate.Substring(4, 2) + strLastDate.Substring(6, 2);
            }

            // The yearly due date is kept only when its month-day lies between the start and end
            // month-days. The comparison uses month and day only, without the year. Example: start
            // "0401", end "1231", yearly "0701" sets the flag; yearly "0301" leaves it false.
            if (str入金開始月日.CompareTo(int年会費入金月 + int年会費入金日) <= 0 && str入金終了月日.CompareTo(int年会費入金月 + int年会費入金日) >= 0) //年会費入金月日が入金開始月日と入金終了月日の範囲内にあるフラグをつけておく
            {
                flag = true;
            }

            // 月別の解析
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //入金開始年月と入金終了年月をもとに再度作成
                if ((strFrom.CompareTo(strLastDate) > 0) || (strTo.CompareTo(strFirstDate) < 0) || (int入金開始年月 > int入金終了年月)
                    || (i < (int入金開始年月 - 1)) || (i > (int入金終了年月 - 1)) || ((i == (int入金開始年月 - 1)) && (int入金開始日 > Convert.ToInt32(int月会費入金日)))
                    || ((i == (int入金終了年月 - 1)) && (int入金終了日 < Convert.ToInt32(int月会費入金日))))
                {//入金開始年月と入金終了年月の範囲外、入金予定業態区分【0,空】のデータを削除する
                    // The row is out of range when the period and the payment span do not overlap,
                    // when its month is before the start month or after the end month, when the
                    // schedule starts after the monthly due day in the start month, or when it
                    // ends before the due day in the end month. Example: first payment 20150415
                    // with due day "10" makes the April row (i = 3) out of range. Only rows with
                    // an empty category or category "0" are cleared here; rows with any other
                    // category keep their values.
                    if (dt.Rows[i]["入金予定業態区分"].Equals("0") || dt.Rows[i]["入金予定業態区分"].Equals(""))
                    {
                        dt.Rows[i]["入金予定金額１"] = "";
                        dt.Rows[i]["入金予定年月日１"] = "";
                        // The category is cleared only when the third amount is also empty, so a
                        // row that still carries a third-slot amount keeps its category.
                        if (dt.Rows[i]["入金予定金額３"].Equals(""))
                        {
                            dt.Rows[i]["入金予定業態区分"] = "";
                        }
                    }
                }
                else
                {
                    // In range, rows with an empty category or category "0" are regenerated from
                    // the monthly-fee settings; rows with other categories are left as they are.
                    if (dt.Rows[i]["入金予定業態区分"].Equals("") || dt.Rows[i]["入金予定業態区分"].Equals("0"))
                    {//入金開始年月と入金終了年月の範囲内、入金予定業態区分【0,空】のデータは、月会費入金データの有無で対応を変える
                        if (ckb月会費.Checked.Equals(true))
                        {
                            str入金予定年月日１ = "";
                            //月会費入金データがある場合へ対応する
                            dt.Rows[i]["入金予定業態区分"] = "0";

                            //入会月の処理
                            int int月の日数 = System.DateTime.DaysInMonth(Convert.ToInt32(dt.Rows[i]["処理年月"].ToString().Substring(0, 4)), Convert.ToInt32(dt.Rows[i]["処理年月"].ToString().Substring(4, 2)));
                            // The month's day count comes from the row's own 処理年月 (yyyyMM) and is
                            // padded to two digits so it can be compared with the due day as a
                            // string.
                            str入金予定年月日１ = int月の日数.ToString().PadLeft(2, '0');
                            // A due day beyond the end of the month is clamped to the month's last
                            // day. Example: 処理年月 201502 with due day "30" gives "28" < "30", so
                            // the date becomes 20150228; with due day "10" it becomes 20150210.
                            if (str入金予定年月日１.CompareTo(int月会費入金日) < 0)
                            {
                                dt.Rows[i]["入金予定年月日１"] = dt.Rows[i]["処理年月"].ToString() + str入金予定年月日１;
                            }
                            else
                            {
                                dt.Rows[i]["入金予定年月日１"] = dt.Rows[i]["処理年月"].ToString() + int月会費入金日;

                            }
                            // With no final amount set, every month in range carries the normal
                            // fee. So does every month when payments go on past the period.
                            if (String.IsNullOrEmpty(str月会費最終回金額) || strTo.CompareTo(strLastDate) < 0)
                            {
                                dt.Rows[i]["入金予定金額１"] = int月会費金額;
                            }
                            else
                            {
                                // The row gets the final-instalment amount. The step below then
                                // resets the previous row back to the normal amount. Because of
                                // this, only the last in-range row keeps the final amount when the
                                // loop ends. Example: months 4–9 in range, normal 1000 and final
                                // 500. April first gets 500, and May's pass sets it back to 1000.
                                // This repeats up to September, which alone keeps 500.
                                dt.Rows[i]["入金予定金額１"] = str月会費最終回金額;
                                // The previous row is reset only when it already has an amount, so
                                // an out-of-range or cleared month before the start stays empty.
                                if (i != 0 && !String.IsNullOrEmpty(dt.Rows[i - 1]["入金予定金額１"].ToString()))
                                {
                                    dt.Rows[i - 1]["入金予定金額１"] = int月会費金額;
                                }
                            }
                        }
                        else
                        {
                            // With the monthly fee off, in-range rows are cleared like
                            // out-of-range ones; the category survives only if a third-slot amount
                            // exists.
                            if (dt.Rows[i]["入金予定金額３"].Equals(""))
                            {
                                dt.Rows[i]["入金予定業態区分"] = "";
                            }
                            dt.Rows[i]["入金予定年月日１"] = "";
                            dt.Rows[i]["入金予定金額１"] = "";
                        }
                    }
                }
                //年会費の場合
                if (ckb年会費.Checked.Equals(true) && flag.Equals(true) && i == (int入金予定月 - 1) && strFrom.CompareTo(strLastDate) <= 0 && (strTo.CompareTo(strFirstDate) >= 0))
                {
                    //年会費入金データがある場合へ対応する
                    str入金予定年月日１ = "";
                    // The yearly slot is filled only when the yearly fee is checked, the yearly
                    // month-day is inside the schedule span, this row is the yearly due month, and
                    // the period overlaps the payment span. It sets the category to "0" whatever
                    // the monthly pass left there.
                    dt.Rows[i]["入金予定業態区分"] = "0";
                    str入金予定年月日１ = System.DateTime.DaysInMonth(Convert.ToInt32(dt.Rows[i]["処理年月"].ToString().Substring(0, 4)),
                                            Convert.ToInt32(dt.Rows[i]["処理年月"].ToString().Substring(4, 2))).ToString().PadLeft(2, '0');
                    // The same last-day clamp as for the monthly date. Example: yearly due month 2
                    // with due day "31" in a 2015 row gives "28" < "31", so the date becomes
                    // 20150228.
                    if (str入金予定年月日１.CompareTo(int年会費入金日) < 0)
                    {
                        dt.Rows[i]["入金予定年月日２"] = dt.Rows[i]["処理年月"].ToString() + str入金予定年月日１;
                    }
                    else
                    {
                        dt.Rows[i]["入金予定年月日２"] = dt.Rows[i]["処理年月"].ToString() + int年会費入金日;
                    }
                    dt.Rows[i]["入金予定金額２"] = int年会費金額;

                }
                else
                {
                    // Every other row has its yearly date and amount cleared, regardless of
                    // category, so a change of yearly month removes the old month's entry.
                    dt.Rows[i]["入金予定年月日２"] = "";
                    dt.Rows[i]["入金予定金額２"] = "";
                }
            }
        }
        /************************************************************************/
        /* メソッド名 　：ctl顧客インポート_登録Click                                    */
        /* 構文           private void ctl顧客インポート_登録Click                    */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：なし                                              */
        /* 引数                   なし                                                   */
        /*                                                                      */
        /* 作成日付     ：2016/03/30                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void ctl顧客インポート_登録Click()
        {
            //入力結果の取得
            dTable顧客 = ctl顧客インポート.顧客ＣＳＶデータ取得();

            //顧客CSVファイルを解放してCSVファイル状態ラベルを未設定にする
            ctl顧客インポート.顧客ＣＳＶデータ解放();

            //レコード前処理
            if (dTable顧客 != null)
            {
                // Both timestamps are set to the current local time as a culture-formatted string
                // for every imported row. This runs before the table is bound, saved or passed on.
                if (dTable顧客.Rows.Count > 0)
                {//顧客リストが存在する場合
                    for (int i = 0; i < dTable顧客.Rows.Count; i++)
                    {
                        dTable顧客.Rows[i]["登録年月日"] = System.DateTime.Now.ToString();
                        dTable顧客.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                    }
                }
            }
            //基本情報の初期化
            dgv顧客リスト.DataSource = dTable顧客;
            // Rebinding and re-initialising the grid must come before the row-count test below,
            // because that count reflects the grid rather than the table.
            dgv顧客リスト.InitView();

            //画面項目セットイベントを実施する
            if (dgv顧客リスト.Rows.Count > 0)
            {//顧客リストが空ではない場合(ctl顧客インポートとdgv顧客リストが連動のために)
                // With rows present the detail panel is filled from the grid's current row; with
                // none it is cleared, so the panel never shows a customer from the previous data
                // set.
                顧客詳細情報設定();
            } else
            {//顧客リストが空の場合(ctl顧客インポートとdgv顧客リストが連動のために)
                顧客詳細情報クリア設定();
            }
            //顧客情報をインポートしたので保存する
            KokyakuParser.顧客保存(dTable顧客);
            //顧客リスト再読込
            ctl入金処理.setdt顧客(dTable顧客);
            // Every list control receives the same table instance that was just saved. Each one
            // must have it before the rebuild calls below run.
            ctl繰越処理.setDtKokyaku(dTable顧客);
            ctl未納リスト.setDtKokyaku(dTable顧客);
            ctl過誤納リスト.setDtKokyaku(dTable顧客);
            ctl入金予定リスト.setDtKokyaku(dTable顧客);
            ctl仕訳エクスポート.setDtKokyaku(dTable顧客);
            ctl日報リスト.setDtKokyaku(dTable顧客);
            ctl月報リスト.setDtKokyaku(dTable顧客);
            ctlNETバンキング入金.setDtKokyaku(dTable顧客);
            ctl宛名印刷.setDtKokyaku(dTable顧客);
            ctlメール送信.setDtKokyaku(dTable顧客);

            //顧客データ作成
            ctl未納リスト.未納リストデータ作成処理();
            // Each control rebuilds its own list from the table handed over above. The
            // payment-processing screen re-runs its customer search, and the journal-export screen
            // refreshes its display.
            ctl過誤納リスト.過誤納リストデータ作成処理();
            ctl入金予定リスト.入金予定リストデータ作成処理();
            ctl日報リスト.日報リストデータ作成処理();
            ctl月報リスト.月報リストデータ作成処理();
            ctl入金処理.search該当顧客データ();
            ctl仕訳エクスポート.画面最新化処理();
            ctlNETバンキング入金.ネットバンキングデータ作成処理();
            ctl宛名印刷.宛名印刷データ作成処理();
            ctlメール送信.メール送信データ作成処理();
            // DisplayedRowCount(false) counts only fully visible grid rows, so the detail buttons
            // are enabled only when at least one row is on screen.
            顧客詳細用ボタン状態変更処理(dgv顧客リスト.DisplayedRowCount(false));
        }
        /************************************************************************/
        /* メソッド名 　：tsm顧客インポート_Click                                    */
        /* 構文           private void tsm顧客インポート_Click                    */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：なし                                              */
        /* 引数               ： sender  イベント送信元                            */
        /* 　                    e イベント引数                                 */
        /*                                                                      */
        /* 作成日付     ：2016/03/30                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/

        private void tsm顧客インポート_Click(object sender, EventArgs e)
        {
            //前面表示
            ctl顧客インポート.BringToFront();
        }
        /************************************************************************/
        /* メソッド名 　：顧客詳細用ボタン状態変更処理                                */
        /* 機能            顧客詳細部のボタンの表示状態を制御                    */
        /* 返り値       なし                                                    */
        /* 引数         int   dgv顧客リスト行数                       　　         */
        /* 作成日付     ：2016/03/29                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void 顧客詳細用ボタン状態変更処理(int status)
        {
            // Any non-zero count enables the info, individual-mail, new, edit and delete buttons.
            // Zero leaves only new enabled. In both cases cancel and register are disabled,
            // because this is the browse state and not an editing state.
            if (status != 0)
            {//０件以外
             //入金情報，個別メール，編集，削除を有効にする
                btn入金情報.Enabled = true;
                btn個別メール.Enabled = true;
                btn新規.Enabled = true;
                btn編集.Enabled = true;
                btn削除.Enabled = true;
                btnキャンセル.Enabled = false;
                btn登録.Enabled = false;
            } else
            {//０件
             //入金情報，個別メール，編集，削除を無効にする
                btn入金情報.Enabled = false;
                btn個別メール.Enabled = false;
                btn新規.Enabled = true;
                btn編集.Enabled = false;
                btn削除.Enabled = false;
                btnキャンセル.Enabled = false;
                btn登録.Enabled = false;
            }
        }

        /************************************************************************/
        /* メソッド名 　：tsm基本情報事業所_Click                                      */
        /* 構文           private void tsm基本情報事業所_Click                     */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：なし                                                   */
        /* 引数                 [IN]なし                                        */
        /*                                                                      */
        /* 作成日付     ：2014/12/12                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void tsm基本情報事業所_Click(object sender, EventArgs e)
        {
            // The office dialog edits the shared office table in place. Afterwards, the controls
            // that depend on office settings are initialised again and the title is rebuilt.
            FormJigyosho frmJigyosho = new FormJigyosho();
            // The dialog is given the form's own office table, so any edits it makes are seen by
            // the initialisation steps that follow.
            frmJigyosho.setDtJigyosho(dTable事業所);
            frmJigyosho.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here and in the other dialog handlers.
            frmJigyosho.Dispose();
            //画面を初期化する
            ctl通帳入力.Initialize();
            ctl振替仕訳定型.Initialize();
            ctl振替仕訳フリー.Initialize();
            ctl税区分.Initialize();
            タイトル作成();
        }

        /// <summary>
        /// Fields are editable only in update or add mode; otherwise the fee fields are shown
        /// read-only.
        /// </summary>
        private void ckb月会費_CheckedChanged(object sender, EventArgs e)
        {
            //現在の画面モードを確認する
            bool flag = false;

            if (updateMode || addMode)
            {//更新モード、新規モードの場合
                flag = true;
            }
            // Both checkbox states are passed, so the shared routine redraws the monthly and
            // yearly groups and the shared date pickers together.
            月年会費チェック状態(ckb月会費.Checked, ckb年会費.Checked, flag);
        }
        /************************************************************************/
        /* メソッド名 　：月年会費チェック状態　　　　                                                        */
        /* 構文           private void 月年会費チェック状態                                                          */
        /*                                                                                               */
        /* 機能            ckb月年会費チェックボックスのフラグを制御                                    */
        /*                                                                                               */
        /* 返り値       なし                                       */
        /* 作成日付     ：2016/03/26                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void 月年会費チェック状態(bool flag_tuki, bool flag_nen, bool gamenflag)
        {
            //現在の画面モードで画面項目を制限する
            //月会費のcheckboxがtrueの時
            if (flag_tuki && gamenflag != false)//更新新規モード
            {
                // Monthly fee checked in edit mode: the amount and due-day inputs are enabled and
                // the whole monthly group, including the final-instalment fields, is shown.
                txb月会費.Enabled = true;
                cmb月会費入金日.Enabled = true;

                txb月会費.Visible = true;
                cmb月会費入金日.Visible = true;
                lbl月会費円.Visible = true;
                lbl月会費金額.Visible = true;
                lbl月会費日.Visible = true;
                lbl月会費毎月.Visible = true;
                txb月会費最終回金額.Visible = true;
                lbl月会費最終回金額.Visible = true;
                lbl月会費最終回金額円.Visible = true;
            }
            else if (flag_tuki && gamenflag == false)//参照モード
            {
                // Monthly fee checked in view mode: the group stays visible but its inputs are
                // disabled.
                txb月会費.Enabled = false;
                cmb月会費入金日.Enabled = false;

                txb月会費.Visible = true;
                cmb月会費入金日.Visible = true;
                lbl月会費円.Visible = true;
                lbl月会費金額.Visible = true;
                lbl月会費日.Visible = true;
                lbl月会費毎月.Visible = true;
                txb月会費最終回金額.Visible = true;
                lbl月会費最終回金額.Visible = true;
                lbl月会費最終回金額円.Visible = true;
            }
            else
            {
                // Monthly fee unchecked: every monthly field is hidden and the inputs are disabled
                // whatever the mode.
                txb月会費.Enabled = false;
                cmb月会費入金日.Enabled = false;

                txb月会費.Visible = false;
                cmb月会費入金日.Visible = false;
                lbl月会費円.Visible = false;
                lbl月会費金額.Visible = false;
                lbl月会費日.Visible = false;
                lbl月会費毎月.Visible = false;
                txb月会費最終回金額.Visible = false;
                lbl月会費最終回金額.Visible = false;
                lbl月会費最終回金額円.Visible = false;

            }

            //年会費のcheckboxがtrueの時
            if (flag_nen && gamenflag != false)//更新新規モード
            {
                // The yearly group follows the same three cases: enabled and shown when editing,
                // shown but disabled when viewing, hidden when unchecked.
                txb年会費.Enabled = true;
                cmb年会費入金月.Enabled = true;
                cmb年会費入金日.Enabled = true;

                txb年会費.Visible = true;
                cmb年会費入金月.Visible = true;
                cmb年会費入金日.Visible = true;
                lbl年会費円.Visible = true;
                lbl年会費金額.Visible = true;
                lbl年会費月.Visible = true;
                lbl年会費日.Visible = true;
                lbl年会費毎年.Visible = true;

            }
            else if (flag_nen && gamenflag == false)//参照モード
            {
                txb年会費.Enabled = false;
                cmb年会費入金月.Enabled = false;
                cmb年会費入金日.Enabled = false;

                txb年会費.Visible = true;
                cmb年会費入金月.Visible = true;
                cmb年会費入金日.Visible = true;
                lbl年会費円.Visible = true;
                lbl年会費金額.Visible = true;
                lbl年会費月.Visible = true;
                lbl年会費日.Visible = true;
                lbl年会費毎年.Visible = true;

            }
            else
            {
                txb年会費.Enabled = false;
                cmb年会費入金月.Enabled = false;
                cmb年会費入金日.Enabled = false;

                txb年会費.Visible = false;
                cmb年会費入金月.Visible = false;
                cmb年会費入金日.Visible = false;
                lbl年会費円.Visible = false;
                lbl年会費金額.Visible = false;
                lbl年会費月.Visible = false;
                lbl年会費日.Visible = false;
                lbl年会費毎年.Visible = false;
            }

            // The first and last payment-date pickers belong to both fees, so they are shown when
            // either fee is checked.
            if (flag_tuki || flag_nen)
            {//月年会費場合
                if (gamenflag)
                {//更新新規モード
                    dtp最終入金年月日.Enabled = true;
                    dtp初回入金年月日.Enabled = true;
                    // The final-instalment amount box gets its enabled state here, from the
                    // combined test, and not in the monthly group above.
                    txb月会費最終回金額.Enabled = true;

                    //表示設定
                    dtp最終入金年月日.Visible = true;
                    dtp初回入金年月日.Visible = true;
                    lbl月会費最終入金日.Visible = true;
                    lbl月会費初回入金日.Visible = true;
                }
                else if (gamenflag == false)
                {//参照モード
                    // This branch is reached whenever gamenflag is false, since the previous
                    // branch took every true case.
                    dtp最終入金年月日.Enabled = false;
                    dtp初回入金年月日.Enabled = false;
                    txb月会費最終回金額.Enabled = false;
                    dtp最終入金年月日.Visible = true;
                    dtp初回入金年月日.Visible = true;
                    lbl月会費最終入金日.Visible = true;
                    lbl月会費初回入金日.Visible = true;
                }

            }
            else
            {//月年会費無しの場合
                // With neither fee checked the date pickers and their labels are hidden; their
                // enabled state is left as it was.
                dtp最終入金年月日.Visible = false;
                dtp初回入金年月日.Visible = false;
                lbl月会費最終入金日.Visible = false;
                lbl月会費初回入金日.Visible = false;
            }
        }

        /// <summary>
        /// Same mode test as the monthly handler, so a change to either checkbox redraws both
        /// groups.
        /// </summary>
        private void ckb年会費_CheckedChanged(object sender, EventArgs e)
        {
            //現在の画面モードを確認する
            bool flag = false;

            if (updateMode || addMode)
            {//更新モード、新規モードの場合
                flag = true;
            }
            月年会費チェック状態(ckb月会費.Checked, ckb年会費.Checked, flag);
        }

        private void システムファイル取得処理()
        {
            // Each file is loaded in its own try block, so one unreadable file only shows a
            // message and the rest still load. A table whose load fails keeps its previous value.
            try
            {
                // Only FileNotFoundException is caught for the customer file; the other loads
                // catch IOException, which also covers FileNotFoundException.
                dTable顧客 = KokyakuParser.顧客読込();
            } catch (FileNotFoundException)
            {
                MessageBox.Show("顧客ファイルが読み込めません。");
            }
            try
            {
                dTable業態 = GyotaiParser.業態読込();
            } catch (IOException)
            {
                MessageBox.Show("業態ファイルが読み込めません。");
            }
            try
            {
                dTable仕訳振替 = ShiwakeFurikaeParser.振替仕訳読込();
            } catch (IOException)
            {
                MessageBox.Show("仕訳振替ファイルが読み込めません");
            }
            try
            {
                dTable仕訳入金 = ShiwakeNyukinParser.入金仕訳読込();
            } catch (IOException)
            {
                MessageBox.Show("仕訳入金ファイルが読み込めません。");
            }
            try
            {
                dTable入金処理 = ShiwakeNyukinshoriParser.入金処理読込();
            } catch (IOException)
            {
                MessageBox.Show("入金処理ファイルが読み込めません。");
            }
            try
            {
                dTable部門 = BumonParser.部門読込();
            } catch (IOException)
            {
                MessageBox.Show("部門ファイルが読み込めません。");
            }
            try
            {
                dTable弥生バージョン = yayoiVersionParser.弥生会計バージョン読込();
            } catch (IOException)
            {
                MessageBox.Show("弥生バージョン管理ファイルが読み込めません。");
            }
            // The tax-category table is loaded only when the version table was read and has at
            // least one row. This load has no try block, so an exception from it reaches the
            // caller.
            if (dTable弥生バージョン != null)
            {
                if (dTable弥生バージョン.Rows.Count > 0)
                {
                    dTable税区分 = ZeiParser.税読込();
                }
            }
            try
            {
                dTable消費税率 = ShouhizeiParser.消費税率読込();
            } catch (IOException)
            {
                MessageBox.Show("消費税率ファイルが読み込めません。");
            }
            try
            {
                dTable仕訳売上計上 = ShiwakeUriagekeijouParser.売上計上読込();
            } catch (IOException)
            {
                MessageBox.Show("売上計上ファイルが読み込めません。");
            }
        }

        private void テキストボックス配列格納()
        {
            // Slots with no dedicated box hold txbDummy, so every index from 0 to 22 refers to a
            // real control. The array must have room for indices 0–22.
            textBoxes[0] = txb管理番号;
            textBoxes[1] = txb顧客名;
            textBoxes[2] = txb顧客名カナ;
            textBoxes[3] = txb担当部署名;
            textBoxes[4] = txb担当者名;
            textBoxes[5] = txb郵便番号１;
            textBoxes[6] = txb郵便番号２;
            textBoxes[7] = txb住所１;
            textBoxes[8] = txb住所２;
            textBoxes[9] = txb電話番号;
            textBoxes[10] = txbＦＡＸ番号;
            textBoxes[11] = txb連絡先電話番号;
            textBoxes[12] = txbメールアドレス;
            textBoxes[13] = txbDummy;
            textBoxes[14] = txbDummy;
            textBoxes[15] = txbDummy;
            textBoxes[16] = txbDummy;
            textBoxes[17] = txb月会費;
            textBoxes[18] = txbDummy;
            textBoxes[19] = txb年会費;
            textBoxes[20] = txbDummy;
            textBoxes[21] = txbユニーク名称;
            textBoxes[22] = txbメモ;
            // The loop visits every element of the array, so a slot left unassigned would throw
            // here. All boxes, txbDummy included, start disabled.
            foreach (TextBox txb in textBoxes)
            {
                txb.Enabled = false;
            }
        }

        private void 検索ボタン配列格納()
        {
            // Index 0 is the symbols and alphanumerics button and indices 1–10 are the kana-row
            // buttons in row order.
            buttons[0] = btn記号英数;
            buttons[1] = btnあ;
            buttons[2] = btnか;
            buttons[3] = btnさ;
            buttons[4] = btnた;
            buttons[5] = btnな;
            buttons[6] = btnは;
            buttons[7] = btnま;
            buttons[8] = btnや;
            buttons[9] = btnら;
            buttons[10] = btnわ;
            // All eleven search buttons start disabled.
            foreach (Button btn in buttons)
            {
                btn.Enabled = false;
            }
        }
        /************************************************************************/
        /* メソッド名 　：顧客表示順コンボボックス作成                                    */
        /* 構文           private void 顧客表示順コンボボックス作成                    */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：無し                                                  */
        /*                                                                      */
        /* 引数               ： [in]  cmb  対象のコンボボックス                      */
        /*                                                                      */
        /* 作成日付     ：2015/01/13                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void 顧客表示順コンボボックス作成(ComboBox cmb)
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            cmb.Items.Clear();
            cmb.Items.Add("管理番号順");
            cmb.Items.Add("顧客名（カナ）順");
            // DropDownList stops free text, so SelectedIndex is always 0 or 1 once set.
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 0 is management-number order and index 1 is kana-name order. Code that reads
            // SelectedIndex, such as the saved form status in フォーム事業所読込, relies on this order.
            cmb.SelectedIndex = 0;

        }

        /************************************************************************/
        /* メソッド名 　：検索入金予定用項目状態変更処理                               */
        /* 機能            検索入金予定パネルの状態を制御                           */
        /* 返り値       なし                                                    */
        /* 引数               ： bool  true/false                                */
        /* 作成日付     ：2016/03/29                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void 検索入金予定用項目状態変更処理(bool flag)
        {
            // One flag drives both the visibility and the enabled state of the start and end
            // pickers. The range label between them only changes visibility.
            dtp検索入金予定年月日開始.Visible = flag;
            dtp検索入金予定年月日開始.Enabled = flag;
            lbl検索入金予定年月日範囲.Visible = flag;
            dtp検索入金予定年月日終了.Visible = flag;
            dtp検索入金予定年月日終了.Enabled = flag;
        }

        private void tsmファイル_Click(object sender, EventArgs e)
        {

        }

        /************************************************************************/
        /* メソッド名 　：ユニーク名称選択行指定                               */
        /* 機能            顧客リストを検索する                                 */
        /* 返り値       なし                                                    */
        /* 引数               ： string  ユニーク名称                            */
        /* 作成日付     ：2016/03/29                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void ユニーク名称選択行指定(string str)
        {
            for (int i = 0; i < dgv顧客リスト.Rows.Count; i++)
            {
                // Only visible rows can match, because DataGridView does not accept a current cell
                // in a hidden row. Value.ToString() needs a non-null cell value.
                if (dgv顧客リスト.Rows[i].Cells["ユニーク名称"].Value.ToString().Equals(str)
                    && dgv顧客リスト.Rows[i].Visible == true)
                {
                    dgv顧客リスト.Rows[i].Selected = true;
                    // Moving the current cell to the management-number column makes the matched
                    // row the grid's current row for the scroll step below.
                    dgv顧客リスト.CurrentCell = dgv顧客リスト.Rows[i].Cells["管理番号"];// 現在ｾﾙを移動
                    // Each match is selected and scrolled to in turn, so with duplicate names the
                    // current cell and the scroll position end on the last visible match.
                    dgv顧客リスト.FirstDisplayedScrollingRowIndex = dgv顧客リスト.CurrentRow.Index;
                }
            }

        }


        /************************************************************************/
        /* メソッド名 　：tsm基本情報処理年_Click                                      */
        /* 構文           private void tsm基本情報処理年_Click                     */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：なし                                                      */
        /* 引数                 [IN]なし                                        */
        /*                                                                      */
        /* 作成日付     ：2014/11/18                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void tsm基本情報処理年_Click(object sender, EventArgs e)
        {
            // The dialog receives the shared work-period table that the monthly schedule routine
            // reads its processing start and end months from, along with the customer table.
            FormShoriNengetsu frmShoriNengetsu = new FormShoriNengetsu();
            frmShoriNengetsu.作業有効期間テーブル = dTable作業有効;
            frmShoriNengetsu.setDtKokyaku(dTable顧客);
            frmShoriNengetsu.ShowDialog();
            frmShoriNengetsu.Dispose();
            // The title is rebuilt after the dialog closes because the period shown in it may have
            // changed.
            タイトル作成();
        }

        /************************************************************************/
        /* メソッド名 　：txb管理番号_Validating                                      */
        /* 構文           private void txb管理番号_Validating                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：なし                                                      */
        /* 引数                 ： sender  イベント送信元                           */
        /* 　                    e イベント引数                                 */
        /*                                                                      */
        /* 作成日付     ：2015/01/22                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void txb管理番号_Validating(object sender, CancelEventArgs e)
        {
        }


        /************************************************************************/
        /* メソッド名 　：tsm未納_検索_Click                                      */
        /* 構文           private void tsm未納_検索_Click()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：                                                     */
        /* 引数                 なし                                 */
        /* 　                                                                    */
        /*                                                                      */
        /* 作成日付     ：2015/01/28                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void tsm未納_検索_Click(object sender, EventArgs e)
        {
            // Each list menu item only brings the matching control to the front; its data is
            // rebuilt elsewhere, for example after an import.
            ctl未納リスト.BringToFront();
        }
        /************************************************************************/
        /* メソッド名 　：tsm未納_メール_Click                                      */
        /* 構文           private void tsm未納_メール_Click()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：               なし                                      */
        /* 引数 　                                     なし              */
        /*                                                                      */
        /*                                                                      */
        /* 作成日付     ：2015/01/28                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void tsm未納_メール_Click(object sender, EventArgs e)
        {
            // The mode must be set before the control is shown, so the screen opens in
            // reminder-mail mode.
            ctlメール送信.メール送信モード = ctlMailSoushin.ctlMailSoushin.enmメール送信モード.督促メール;
            ctlメール送信.BringToFront();
        }
        /************************************************************************/
        /* メソッド名 　：tsm未納_印刷_Click                                      */
        /* 構文           private void tsm未納_印刷_Click()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：                                                     */
        /* 引数                 なし                                 */
        /* 　                                                                    */
        /*                                                                      */
        /* 作成日付     ：2015/01/28                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void tsm未納_印刷_Click(object sender, EventArgs e)
        {
            // Sets reminder-label mode before showing the address-printing control.
            ctl宛名印刷.宛名印刷モード = ctlAtenaInsatsu.ctlAtenaInsatsu.enm宛名印刷モード.督促ラベル;
            ctl宛名印刷.BringToFront();
        }

        /************************************************************************/
        /* メソッド名 　：tsm過誤納_検索_Click                                      */
        /* 構文           private void tsm過誤納_検索_Click()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：                                                     */
        /* 引数                 なし                                 */
        /* 　                                                                    */
        /*                                                                      */
        /* 作成日付     ：2015/01/28                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void tsm過誤納_検索_Click(object sender, EventArgs e)
        {
            ctl過誤納リスト.BringToFront();
        }

        /************************************************************************/
        /* メソッド名 　：tsm過誤納_メール_Click                                      */
        /* 構文           private void tsm過誤納_メール_Click()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：                                                     */
        /* 引数                 なし                                 */
        /* 　                                                                    */
        /*                                                                      */
        /* 作成日付     ：2015/01/28                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void tsm過誤納_メール_Click(object sender, EventArgs e)
        {
            // Sets overpayment-mail mode before showing the mail control, which is also used for
            // reminder mail.
            ctlメール送信.メール送信モード = ctlMailSoushin.ctlMailSoushin.enmメール送信モード.過誤納メール;
            ctlメール送信.BringToFront();
        }

        /************************************************************************/
        /* メソッド名 　：ctl入金予定リスト_Click()                                      */
        /* 構文           private void ctl入金予定リスト_Click()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：                                                     */
        /* 引数                 なし                                 */
        /* 　                                                                    */
        /*                                                                      */
        /* 作成日付     ：2015/01/28                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void ctl入金予定リスト_Click(object sender, EventArgs e)
        {
            ctl入金予定リスト.BringToFront();
        }
        /************************************************************************/
        /* メソッド名 　：ctl入金口座_登録Click                                      */
        /* 構文           private void ctl入金口座_登録Click()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：                                                     */
        /* 引数                 なし                                 */
        /* 　                                                                    */
        /*                                                                      */
        /* 作成日付     ：2016/04/07                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void ctl入金口座_登録Click()
        {
            // After accounts are registered, the four controls that list accounts in combo boxes
            // rebuild those lists so the new accounts can be chosen.
            ctl入金処理.setコンボボックスリスト作成();
            ctl通帳入力.setコンボボックスリスト作成();
            ctlNETバンキング入金.setコンボボックスリスト作成();
            ctlガイダンス通帳入力.setコンボボックスリスト作成();

        }
        /************************************************************************/
        /* メソッド名 　：ctl入金口座_戻るClick                                      */
        /* 構文           private void ctl入金口座_戻るClick()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：                                                     */
        /* 引数                 なし                                 */
        /* 　                                                                    */
        /*                                                                      */
        /* 作成日付     ：2016/04/07                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void ctl入金口座_戻るClick()
        {
            // Returning goes back to the guided passbook-entry screen, and the account control's
            // back button is then switched off.
            ctlガイダンス通帳入力.BringToFront();

            ctl入金口座.chg戻るボタン制御(false);
        }
        /************************************************************************/
        /* メソッド名 　：tsm繰越処理_Click                                      */
        /* 構文           private void tsm繰越処理_Click()                     */
        /*                                                                      */
        /* 機能                                                                 */
        /*                                                                      */
        /* 返り値       ：                                                     */
        /* 引数                 なし                                 */
        /* 　                                                                    */
        /*                                                                      */
        /* 作成日付     ：2016/04/18                                            */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void tsm繰越処理_Click(object sender, EventArgs e)
        {
            //前面表示
            ctl繰越処理.BringToFront();
        }

        /************************************************************************/
        /* メソッド名 　：tsm新規作成_Click                                       */
        /*  機能            メニュー新規機能                                    */
        /* 返り値       なし                                                    */
        /* 引数               なし                                                */
        /* 作成日付     ：2016/04/08                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/

        private void tsm新規作成_Click(object sender, EventArgs e)
        {
            //フォーム事業所ダイアログを開く前に現在のbase_sub_dirを取得する
            string str事業所tmp = Utility.AppSettings.GetBaseSubDir();
            // The sub-directory is read again after the dialog, and the new-office path runs only
            // when the value has changed.
            String strフルパス = "";
            //現在のbase_sub_dirで処理を実行する
            FormJigyosho frmJigyosho = new FormJigyosho();
            // The dialog gets a fresh, empty office table, so the form's current office data is
            // not edited.
            Utility.DtJigyosho dtJigyosho = new Utility.DtJigyosho();
            frmJigyosho.setDtJigyosho(dtJigyosho);
            frmJigyosho.ShowDialog();
            frmJigyosho.Dispose();
            //フォーム事業所ダイアログから戻ってくる時に現在のbase_sub_dirを取得する
            strフルパス = Utility.AppSettings.GetBaseSubDir();

            //事業所ダイアログから戻ってくる時に事業所が変わった場合
            if (!str事業所tmp.Equals(strフルパス))
            {//(処理年月の新規モード)
                FormShoriNengetsu frmShoriNengetsu = new FormShoriNengetsu();

                // The period dialog runs in new-office mode with empty customer and work-period
                // tables, since the new office has no data yet.
                frmShoriNengetsu.bol新規事業所 = true;

                DtKokyaku dtKokyaku = new DtKokyaku();
                DtSagyouYukouKikan dtSagyouYukouKikan = new DtSagyouYukouKikan();

                frmShoriNengetsu.setDtKokyaku(dtKokyaku);
                frmShoriNengetsu.作業有効期間テーブル = dtSagyouYukouKikan;
                frmShoriNengetsu.ShowDialog();
                frmShoriNengetsu.Dispose();
                // The registration result is read after the dialog closes. If the period was
                // registered, the journal-account table is loaded and the account dialog is shown.
                if (frmShoriNengetsu.bol登録)
                {//登録の場合
                    //仕訳口座を必ず取得する必要があるので取得とした
                    FormShiwakeKoza frmShiwakeKoza = new FormShiwakeKoza();
                    // The table is stored in the form field as well as passed to the dialog.
                    dTable仕訳口座 = ShiwakeKouzaParser.入金口座読込();
                    frmShiwakeKoza.仕訳口座テーブル = dTable仕訳口座;
                    frmShiwakeKoza.ShowDialog();
                    frmShiwakeKoza.Dispose();

                } else
                {//登録ではない場合
                    string strバックアップ先システムドメイン = AppSettings.GetBaseRootPath();
                    // If the period was not registered, the new office's folder under the root
                    // path is deleted together with all its contents, and the previous office's
                    // sub-directory is restored.
                    System.IO.Directory.Delete(AppSettings.GetBaseRootPath() + @"\" + strフルパス, true);
                    AppSettings.SetBaseSubDir(str事業所tmp);
                }
                // The form is reloaded whether or not the period was registered, because the
                // sub-directory changed during the dialog.
                フォーム事業所読込();
            }

        }
        /************************************************************************/
        /* メソッド名 　：tsmバックアップ_Click                                       */
        /*  機能            メニューバックアップ機能                              */
        /* 返り値       なし                                                    */
        /* 引数               なし                                                */
        /* 作成日付     ：2016/04/08                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/

        private void tsmバックアップ_Click(object sender, EventArgs e)
        {
            //バックアップ復元ダイアログ
            FormBackupFukugen frmBackupFukugen = new FormBackupFukugen();
            // The same dialog class serves backup and restore; the mode set before ShowDialog
            // selects which one it performs.
            frmBackupFukugen.処理モード = FormBackupFukugen.処理.バックアップ;
            frmBackupFukugen.ShowDialog();
            frmBackupFukugen.Dispose();


        }

        /************************************************************************/
        /* メソッド名 　：tsm復元_Click                                             */
        /*   機能            メニュー復元機能                                    */
        /* 返り値       なし                                                    */
        /* 引数               なし                                                */
        /* 作成日付     ：2016/04/08                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/

        private void tsm復元_Click(object sender, EventArgs e)
        {
            //バックアップ復元ダイアログ
            FormBackupFukugen frmBackupFukugen = new FormBackupFukugen();
            frmBackupFukugen.処理モード = FormBackupFukugen.処理.復元;
            frmBackupFukugen.ShowDialog();
            frmBackupFukugen.Dispose();
            //事業所を再読込する
            if (frmBackupFukugen.is復元)
            {//復元の場合
                // The office is reloaded only when the dialog reports that a restore actually ran.
                フォーム事業所読込();
            }
        }
        /************************************************************************/
        /* メソッド名 　：tsm開く_Click                                             */
        /*   機能            メニュー開く機能                                    */
        /* 返り値       なし                                                    */
        /* 引数               なし                                                */
        /* 作成日付     ：2016/04/08                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/

        private void tsm開く_Click(object sender, EventArgs e)
        {
            //画面表示する前に事業所フォルダパスを取る
            string 現フル名 = Utility.AppSettings.GetBaseSubDir();
            // The selection dialog may change the office sub-directory; the form is reloaded only
            // when the value read afterwards differs from the one read before.
            FormJigyoshoSentaku frmJigyoshoSentaku = new FormJigyoshoSentaku();
            frmJigyoshoSentaku.ShowDialog();
            frmJigyoshoSentaku.Dispose();
            //事業所ダイアログから戻ってくる時に事業所フォルダパスの変化を確認する
            if (!現フル名.Equals(Utility.AppSettings.GetBaseSubDir()))
            {//事業所ダイアログから戻る時に事業所フォルダパスが変わった場合
                フォーム事業所読込();
            }

        }
        /************************************************************************/
        /* メソッド名 　：フォーム事業所読込                                        */
        /*  機能            事業所が変更する場合画面を初期化                       */
        /* 返り値       なし                                                    */
        /* 引数               なし                                                */
        /* 作成日付     ：2016/04/08                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/
        private void フォーム事業所読込()
        {
            //入力チェック前画面表示を初期化する
            errorProvider.Clear();
            // The saved main-form status is reset to the first day of the current month, the
            // current time, the selected display order and 0.
            Utility.AppSettings.SetLastFormMainStatus(false, DateTime.Parse(DateTime.Now.ToString("yyyy/MM") + "/01"), DateTime.Now, cmb顧客表示順.SelectedIndex, 0);
            // When the registry check fails, the flag is cleared and an error is shown, and all
            // reinitialisation is skipped. FormMainLoad below still runs in both cases.
            if (Utility.AppSettings.CheckRegCuKey().Equals(false))
            {
                bolレジストリチェック = false;
                MessageBox.Show("レジストリに異常があります。画面を起動することが出来ません。", "レジストリ異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else
            {
                //事業所が設定されている場合
                if (!Utility.AppSettings.GetBaseSubDir().Equals(""))
                {
                    //事業所フォルダを確認する
                    Utility.AppSettings.CheckJigyoshoDir();
                }

                //画面初期化
                bolレジストリチェック = true;
                // The office folder check runs only when a sub-directory is set; InitializeForm
                // follows after the flag is set.
                InitializeForm();
                //テキストのクリア
                txbDummy.Text = "";
                // The detail text boxes are emptied so no customer from the previous office stays
                // on screen.
                txbＦＡＸ番号.Text = "";
                txbメールアドレス.Text = "";
                txbメモ.Text = "";
                txbユニーク名称.Text = "";
                txb過誤納額.Text = "";
                txb管理番号.Text = "";
                txb月会費.Text = "";
                txb顧客名.Text = "";
                txb顧客名カナ.Text = "";
                txb最終入金日.Text = "";
                txb住所１.Text = "";
                txb住所２.Text = "";
                txb担当者名.Text = "";
                txb担当部署名.Text = "";
                txb電話番号.Text = "";
                txb年会費.Text = "";
                txb未納額計.Text = "";
                txb郵便番号１.Text = "";
                txb郵便番号２.Text = "";
                txb連絡先電話番号.Text = "";
                //チェックボックスの初期化
                ckb月会費.Checked = false;
                ckb検索入金予定日.Checked = false;
                ckb退会日.Checked = false;
                ckb入会日.Checked = false;
                // Unchecking the fee boxes fires their CheckedChanged handlers when the value
                // changes, which hides the fee fields through 月年会費チェック状態.
                ckb年会費.Checked = false;
                btn終了.Enabled = true;
                tsmプログラム終了.Enabled = true;
                顧客リスト操作許可();
                //各用途のクラスの初期化
                ctl入金処理.Initialize();
                // Every child control is reinitialised so that each one rereads the current
                // office's data.
                ctl顧客インポート.Initialize();
                ctl未納リスト.Initialize();
                ctlNETバンキング入金.Initialize();
                ctl過誤納リスト.Initialize();
                ctl入金予定リスト.Initialize();
                ctl日報リスト.Initialize();
                ctl月報リスト.Initialize();
                ctl宛名印刷.Initialize();
                ctlメール送信.Initialize();
                ctl仕訳エクスポート.Initialize();
                ctl通帳入力.Initialize();
                ctl振替仕訳定型.Initialize();
                ctl振替仕訳フリー.Initialize();
                ctl入金口座.Initialize();
                ctl入金処理設定.Initialize();
                ctl入金仕訳.Initialize();
                ctl出金仕訳.Initialize();
                ctl売上計上.Initialize();
                ctl振替仕訳定型設定.Initialize();
                ctl部門.Initialize();
                ctl部門弥生連携専用.Initialize();
                ctl弥生会計バージョン.Initialize();
                ctl税区分.Initialize();
                ctl消費税率.Initialize();
                ctlガイダンス通帳入力.Initialize();
                ctlガイダンス振替仕訳定型.Initialize();
                ctl振替仕訳定型振替先設定.Initialize();

                //コントロール空白
                ctl空白.BringToFront();//顧客詳細情報
                // The blank control is brought to the front in place of any open screen, and the
                // first detail tab is selected.
                dgv顧客リスト.Refresh();
                tbc顧客情報.SelectedIndex = 0;

            }
            // FormMainLoad runs in both branches, including after a failed registry check.
            FormMainLoad();
        }

        /************************************************************************/
        /* メソッド名 　：tsm仕訳エクスポート_Click                                    */
        /* 機能            メニュー仕訳エクスポート機能                          */
        /* 返り値       なし                                                    */
        /* 引数               なし                                                */
        /* 作成日付     ：2016/04/08                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/

        private void tsm仕訳エクスポート_Click(object sender, EventArgs e)
        {
            //前面表示
            ctl仕訳エクスポート.BringToFront();
        }

        /************************************************************************/
        /* メソッド名 　：tsm宛名印刷_Click                                    */
        /* 機能            メニュー宛名印刷機能                                */
        /* 返り値       なし                                                    */
        /* 引数               なし                                                */
        /* 作成日付     ：2016/04/08                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/

        private void tsm宛名印刷_Click(object sender, EventArgs e)
        {
            //宛名印刷モード設定
            ctl宛名印刷.宛名印刷モード = ctlAtenaInsatsu.ctlAtenaInsatsu.enm宛名印刷モード.宛名ラベル;
            //前面表示
            ctl宛名印刷.BringToFront();
        }

        /************************************************************************/
        /* メソッド名 　：tsmメール送信_Click                                       */
        /*  機能            メニューメール送信機能                              */
        /* 返り値       なし                                                    */
        /* 引数               なし                                                */
        /* 作成日付     ：2016/04/08                                           */
        /* 更新履歴     ：                                                       */
        /* 日付            更新者                      内容                       */
        /*------------------------------------------------------------------    */
        /************************************************************************/

        private void tsmメール送信_Click(object sender, EventArgs e)
        {
            //前面表示
            ctlメール送信.メール送信モード = ctlMailSoushin.ctlMailSoushin.enmメール送信モード.督促メール;
            // This menu item opens the mail control in reminder-mail mode, the same mode as the
            // unpaid-list mail item.
            ctlメール送信.BringToFront();
        }

    }
}
