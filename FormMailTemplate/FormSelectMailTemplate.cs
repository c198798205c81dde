/*
 * Lists the saved mail templates in a grid and hands one mailto link per target customer, built
 * from the selected template, to Utility.MailProgram.Start. Before the user presses メーラー起動, the
 * caller sets メール送信モード, which also retitles the form, and passes customer lists through the setDgv
 * methods. Each template's 分類 text is compared with the mode's enum name to decide which buttons
 * are enabled. ブロック内編集 wraps the template body with a per-customer name header and a
 * months-and-amount block. New and edit open FormEditMailTemplate on this same grid, and each edit
 * or deletion passes the whole table to メール定型文保存.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;

namespace FormMailTemplate
{
    public partial class FormSelectMailTemplate : Form
    {
        /// <summary>
        /// Member names double as 分類 text: ToString() of a value, e.g. 督促メール, is stored in new
        /// templates and matched against the grid and against the literals in ブロック内編集; values run 0
        /// to 3.
        /// </summary>
        public enum enmメール送信モード
        {
            一般メール = 0,
            督促メール,
            過誤納メール,
            入金確認メール
        }
        
        private enmメール送信モード _メール送信モード;

        //mailto起動用の変数
        private string[] mailto;
        private string body = "";
        private string subject = "";
        private string cc = "";
        private string bcc = "";
        /// <summary>
        /// Each launch loops over this table's rows, and ブロック内編集 reads the three tables below at
        /// the same index, so the list for the selected template's 分類 needs at least as many rows,
        /// in the same customer order.
        /// </summary>
        Utility.DtKokyaku dt対象顧客 = new Utility.DtKokyaku();
        Utility.DtMailSoushin dt督促顧客 = new Utility.DtMailSoushin();
        Utility.DtMailSoushin dt過誤納顧客 = new Utility.DtMailSoushin();
        Utility.DtMailSoushin dt入金確認顧客 = new Utility.DtMailSoushin();
        Utility.DtMailTemplate dtメール定型文;

        public FormSelectMailTemplate()
        {
            InitializeComponent();
            Utility.DataGridViewCommon.生成列を保つ(this.dgvメール定型文);
            this.dgvメール定型文.MouseDown += Utility.DataGridViewCommon.行見出しの行を現在の行にする;
            // Runs after InitializeComponent, since it binds and configures the dgvメール定型文 created
            // there.
            InitializeForm();
        }

        //メールの送信タイプ
        //督促かそれ以外なのかを、他フォームで判断するためのプロパティ
        public enmメール送信モード メール送信モード
        {
            get { return _メール送信モード; }
            set
            {
                _メール送信モード = value;
                // Setting the mode retitles the form at once; set it before new or edit is
                // pressed, so that new templates get the intended 分類.
                呼び出し元制御();
            }
        }

        /// <summary>
        /// フォームの初期化
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                //メール定型文の読み込み
                dtメール定型文 = Utility.MailTemplateParser.メール定型文読込();
                // Binding generates the grid columns from the table, so the named column lookups
                // below need the template table to supply 分類, 件名, 本文, 登録年月日 and 更新年月日.
                this.dgvメール定型文.DataSource = dtメール定型文;

                //初期幅
                this.dgvメール定型文.RowHeadersWidth = 25;
                this.dgvメール定型文.Columns["分類"].Width = 85;
                this.dgvメール定型文.Columns["件名"].Width = 160;
                this.dgvメール定型文.Columns["本文"].Width = 398;

                // The date columns are stored and saved but kept out of view.
                this.dgvメール定型文.Columns["登録年月日"].Visible = false;
                this.dgvメール定型文.Columns["更新年月日"].Visible = false;

                //NotSortable
                this.dgvメール定型文.Columns["分類"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvメール定型文.Columns["件名"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvメール定型文.Columns["本文"].SortMode = DataGridViewColumnSortMode.NotSortable;

                //0件の場合は編集削除ボタンを無効化
                if (dtメール定型文.Rows.Count == 0)
                {
                    // With no templates, edit and delete have no row to act on.
                    this.btn編集.Enabled = false;
                    this.btn削除.Enabled = false;
                }

                // Read-only, single, full-row selection makes CurrentRow the one template that
                // edit, delete and launch act on.
                this.dgvメール定型文.ReadOnly = true;
                this.dgvメール定型文.MultiSelect = false;
                this.dgvメール定型文.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;

            }
            catch (Exception e) { throw e; }
        }

        //DataGridViewに表示する顧客リストをQ_Generalから切り替える
        public void setDgv顧客リスト( Utility.DtKokyaku dtメールリスト)
        {
            try
            {
                // Replaces the empty table created at field initialisation; this table sets how
                // many links are built and supplies each メールアドレス.
                dt対象顧客 = dtメールリスト;

            }
            catch (Exception e) { throw e; }
        }

        //DataGridViewに表示する督促リストをQ_Generalから切り替える
        public void setDgv督促リスト(Utility.DtMailSoushin dt督促リスト)
        {
            try
            {
                // Read by ブロック内編集 for 督促メール templates, through the 顧客表示名, 未納月 and 未納額 columns.
                dt督促顧客 = dt督促リスト;
            }
            catch (Exception e) { throw e; }
        }

        //DataGridViewに表示する過誤納リストをQ_Generalから切り替える
        public void setDgv過誤納リスト(Utility.DtMailSoushin dt過誤納リスト)
        {
            try
            {
                // Read for 過誤納メール templates, through 過誤納月 and 過誤納額.
                dt過誤納顧客 = dt過誤納リスト;
            }
            catch (Exception e) { throw e; }
        }

        //DataGridViewに表示する入金確認リストをQ_Generalから切り替える
        public void setDgv入金確認リスト(Utility.DtMailSoushin dt入金確認リスト)
        {
            try
            {
                // Read for 入金確認メール templates, through 入金年月日 and 入金額.
                dt入金確認顧客 = dt入金確認リスト;
            }
            catch (Exception e) { throw e; }
        }

        //mailtoメソッド的なもの
        public void setMailto(string[] str)
        {
            this.mailto = str;
        }

        public void setBody(string str)
        {
            this.body = str;
        }
        public void setSubject(string str)
        {
            this.subject = str;
        }
        public void setCc(string str)
        {
            this.cc = str;
        }
        public void setBcc(string str)
        {
            this.bcc = str;
        }

        /// <summary>
        /// 新規ボタン
        /// メール定型文新規作成画面
        /// </summary>
        private void btn新規_Click(object sender, EventArgs e)
        {
            FormEditMailTemplate dialog = new FormEditMailTemplate();
            // Mode 0 makes the edit form append a row; the grid itself is passed so the row lands
            // in the bound table, and this form's mode name becomes the row's 分類.
            dialog.set編集モード(0);
            dialog.setメールモード(this._メール送信モード.ToString());
            dialog.setdgvメール定型文(this.dgvメール定型文);
            dialog.Show(this);
        }

        /// <summary>
        /// 編集ボタン
        /// メール定型文編集画面
        /// </summary>
        private void btn編集_Click(object sender, EventArgs e)
        {
            FormEditMailTemplate dialog = new FormEditMailTemplate();
            // Mode 1 makes the edit form prefill from and overwrite the grid's current row, so a
            // row must be selected.
            dialog.set編集モード(1);
            dialog.setメールモード(this._メール送信モード.ToString());
            dialog.setdgvメール定型文(this.dgvメール定型文);
            dialog.Show(this);
        }

        /// <summary>
        /// 削除ボタン
        /// メール定型文削除処理
        /// 選択行を削除して定型文を保存する
        /// </summary>
        private void btn削除_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("選択行を削除しようとしています。\n\n削除してよろしいですか？", "メール定型文 削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                int rowIndex = this.dgvメール定型文.CurrentRow.Index;
                DataGridViewRow deleteR = this.dgvメール定型文.Rows[rowIndex];
                // The grid is bound to dtメール定型文: the row's data is deleted from the table that is
                // saved next, and the grid drops the row with it (as .NET's Rows.Remove does; Mono's
                // only drops a grid row).
                Utility.DataGridViewCommon.データ行を削除(deleteR);

                // The whole table is saved right after the removal, so the deletion is persisted
                // at once.
                Utility.MailTemplateParser.メール定型文保存( dtメール定型文);
                MessageBox.Show("メール定型文を１件削除しました。", "削除処理完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

            //0件の場合は編集削除ボタンを無効化
            if (dtメール定型文.Rows.Count == 0)
            {
                // Checked whether or not the user confirmed, so the buttons match the table after
                // any deletion.
                this.btn編集.Enabled = false;
                this.btn削除.Enabled = false;
            }
        }

        /// <summary>
        /// メーラー起動ボタン
        /// 定型文のBodyとSubjectを取得して結合させてメーラーを起動する
        /// </summary>
        private void btnメーラー起動_Click(object sender, EventArgs e)
        {
            try
            {
                string s="";

                // Proceeds when a template exists or the no-template box is ticked; CurrentRow is
                // read only when the box is unticked. Otherwise only a hint is shown and the form
                // stays open.
                if (this.dgvメール定型文.Rows.Count > 0 || ckb定型文.Checked)
                {
                    if (ckb定型文.Checked)
                    {
                        subject = "";
                        body = "";
                    }
                    else
                    {
                        // Percent signs are encoded first so the %XX codes added next are not
                        // encoded again, e.g. 50%&A becomes 50%25&A, then 50%25%26A; unencoded, &
                        // and ? would end or split the mailto query.
                        subject = this.dgvメール定型文.CurrentRow.Cells["件名"].Value.ToString().Replace("%", "%25");
                        subject = subject.Replace("&", "%26");
                        subject = subject.Replace("?", "%3F");
                        subject = subject.Replace("\"", "%22");

                        body = this.dgvメール定型文.CurrentRow.Cells["本文"].Value.ToString().Replace("%", "%25");
                        body = body.Replace("&", "%26");
                        body = body.Replace("?", "%3F");
                        body = body.Replace("\"", "%22");
                        // Only the body has its line breaks turned into CRLF codes.
                        body = body.Replace("\n", "%0D%0A");
                    }

                    // One link per customer row; with an empty customer table nothing is launched,
                    // but the form still closes.
                    for (int i = 0; i < dt対象顧客.Rows.Count; i++)
                    {

                        if (this.ckb定型文.Checked)
                        {
                            // Address only, with no subject or body.
                            s = "mailto:" + dt対象顧客.Rows[i]["メールアドレス"].ToString();
                        }
                        else if (string.IsNullOrEmpty(subject))
                        {
                            // Without a subject, the body is the first query parameter, hence ?
                            // rather than &.
                            s = "mailto:" + dt対象顧客.Rows[i]["メールアドレス"].ToString() 
                                + "?body=" + ブロック内編集(i);
                        }
                        else
                        {
                            // Builds mailto:<address>?subject=<subject>&body=<name block><template
                            // body><amount block>.
                            s = "mailto:"
                                + dt対象顧客.Rows[i]["メールアドレス"].ToString()
                                + "?subject="
                                + this.subject
                                + "&body="
                                + ブロック内編集(i);
                        }
                        //メーラー起動
                        Utility.MailProgram.Start(s);
                    }
                    this.Close();
                }
                else
                {
                    MessageBox.Show("新規ボタンからメール定型文を作成、\nまたは、定型文を使わないにチェックを付けてから\nメーラー起動ボタンを押してください。", "メーラー起動", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Win32Exception ex)
            {
                // A Win32Exception becomes guidance on setting a default mail program, and since
                // Close is skipped the form stays open.
                MessageBox.Show("システムで、メール送受信プログラムが関連付けられていません。" + "\n\n"
                    + "スタートメニューから「既定のプログラム」を開き、" + "\n"
                    + "メール送受信プログラムの関連付けを行ってください。");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btn閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 定型文を使わないチェック
        /// メール定型文の有無に関わらず、メーラー起動ボタンを押せるようにする
        /// </summary>
        private void ckb定型文_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb定型文.Checked)
            {
                this.btnメーラー起動.Enabled = true;
            }
            else
            {
                // Unticking re-applies the SelectionChanged rule to the launch button: it is
                // enabled only for a template whose 分類 is the current mode or 宛名メール.
                if (dgvメール定型文.CurrentRow == null)
                {
                    this.btnメーラー起動.Enabled = false;
                }
                //画面が「督促」の状態で一般メールを行うと、最初から行っていても定型文を使うにチェックを入れないと一時定型文は使われないので
                else if (dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() == this._メール送信モード.ToString())
                {
                    this.btnメーラー起動.Enabled = true;
                }
                else if (dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() == "宛名メール") 
                {
                    this.btnメーラー起動.Enabled = true;
                }
                else
                {
                    this.btnメーラー起動.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 行選択を変更した時
        /// </summary>
        private void dgvメール定型文_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvメール定型文 != null)
            {
                if (this.dgvメール定型文.Rows.Count > 0)
                {
                    //メール種類が督促でも、現在画面の種類にしかメーラー起動ボタンを使替えないようにする
                    if (dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() == this._メール送信モード.ToString())
                    {
                        this.btn編集.Enabled = true;
                        this.btn削除.Enabled = true;
                        this.btnメーラー起動.Enabled = true;
                    }
                    else if (dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() == "宛名メール") 
                    {
                        // 宛名メール templates work in every mode but cannot be deleted here.
                        this.btn編集.Enabled = true;
                        this.btn削除.Enabled = false;
                        this.btnメーラー起動.Enabled = true;
                    }
                    else
                    {
                        this.btn編集.Enabled = false;
                        this.btn削除.Enabled = false;

                        if (this.ckb定型文.Checked == false)
                        {
                            this.btnメーラー起動.Enabled = false;
                        }
                        else
                        {
                            this.btnメーラー起動.Enabled = true;
                        }
                    }
                }
            }
        }

        private void 呼び出し元制御()
        {
            // 一般メール takes the default title.
            switch (this._メール送信モード)
            {
                case enmメール送信モード.督促メール:
                    this.Text = "督促メール定型文 選択";
                    break;
                case enmメール送信モード.過誤納メール:
                    this.Text = "過誤納メール定型文 選択";
                    break;
                case enmメール送信モード.入金確認メール:
                    this.Text = "入金確認メール定型文 選択";
                    break;
                default:
                    this.Text = "メール定型文 選択";
                    break;
            }
        }

        //BODY前のブロックを編集するメソッド
        //例)
        //・顧客表示名 様
        // 〇月分～
        // 合計
        private string ブロック内編集(int i顧客)
        {
            try
            {
                //temp マジックストリングを初期化
                string temp表示名 = "";
                string temp未納等 = "";

                // The block kind follows the selected template's 分類, not the form's mode; 宛名メール
                // leaves both blocks empty, so only the two leading line breaks added below follow
                // the body.
                if (this.dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() == "宛名メール")
                {
                    //マジックストリングは初期値は空欄（宛名メールの場合は特に編集しない）
                }
                //督促メールの場合以下の処理
                else if (this.dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() == "督促メール")
                {
                    //マジックストリングの作成
                    string[] delimiter月 = dt督促顧客.Rows[i顧客]["未納月"].ToString().Split(',');
                    string str分1文字列 = "";
                    string str分2 = "";
                    string str分3 = "";
                    string str分4以降 = "";

                    // Split always returns at least one element, so this block runs even for an
                    // empty 未納月, which gives a bare 月分 line.
                    if (delimiter月.Length > 0)
                    {
                        temp表示名 = temp表示名 + dt督促顧客.Rows[i顧客]["顧客表示名"].ToString() + "　様" + "\n\n";

                        int delimiter月count = delimiter月.Length;
                        // A first entry of 前年繰越 gets 分 instead of 月分.
                        if (delimiter月[0] == "前年繰越")
                        {
                            str分1文字列 = string.Format(delimiter月[0] + "分");
                        }
                        else
                        {
                            str分1文字列 = string.Format(delimiter月[0] + "月分");
                        }

                        if (delimiter月.Length > 1)
                        {
                            str分2 = string.Format("（、" + delimiter月[1] + "月分");
                        }

                        if (delimiter月.Length > 2)
                        {
                            str分3 = string.Format("、" + delimiter月[2] + "月分");
                        }

                        if (delimiter月.Length > 3)
                        {
                            str分4以降 = string.Format("（他）");
                        }


                        // E.g. 前年繰越,5 gives 前年繰越分（、5月分）, and 4,5,6,7 gives 4月分（、5月分、6月分（他））; the
                        // closing bracket is added whenever a second entry exists.
                        if (str分2 != "")
                            str分4以降 = str分4以降 + "）";

                        temp未納等 = temp未納等 + string.Format("{0}{1}{2}{3}\n", str分1文字列, str分2, str分3, str分4以降); ;
                        // Convert.ToInt32 needs integer text: 12345 prints as 12,345, while empty
                        // or decimal text throws a FormatException that propagates out of the
                        // launch click handler.
                        temp未納等 = temp未納等 + "合計　" + Convert.ToInt32(dt督促顧客.Rows[i顧客]["未納額"].ToString()).ToString("#,##0") + "円" + "\n\n";

                    }

                }
                else if (this.dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() == "過誤納メール")
                {
                    //マジックストリングの作成
                    string[] delimiter納月 = dt過誤納顧客.Rows[i顧客]["過誤納月"].ToString().Split(',');
                    string str分1文字列 = "";
                    string str分2 = "";
                    string str分3 = "";
                    string str分4以降 = "";

                    // Same layout as the 督促メール branch, built from 過誤納月 and 過誤納額.
                    if (delimiter納月.Length > 0)
                    {
                        temp表示名 = temp表示名 + dt過誤納顧客.Rows[i顧客]["顧客表示名"].ToString() + "　様" + "\n\n";

                        int delimiter納月count = delimiter納月.Length;
                        if (delimiter納月[0] == "前年繰越")
                        {
                            str分1文字列 = string.Format(delimiter納月[0] + "分");
                        }
                        else
                        {
                            str分1文字列 = string.Format(delimiter納月[0] + "月分");
                        }

                        if (delimiter納月.Length > 1)
                        {
                            str分2 = string.Format("（、" + delimiter納月[1] + "月分");
                        }

                        if (delimiter納月.Length > 2)
                        {
                            str分3 = string.Format("、" + delimiter納月[2] + "月分");
                        }

                        if (delimiter納月.Length > 3)
                        {
                            str分4以降 = string.Format("（他）");
                        }


                        if (str分2 != "")
                            str分4以降 = str分4以降 + "）";

                        temp未納等 = temp未納等 + string.Format("{0}{1}{2}{3}\n", str分1文字列, str分2, str分3, str分4以降); ;
                        temp未納等 = temp未納等 + "合計　" + Convert.ToInt32(dt過誤納顧客.Rows[i顧客]["過誤納額"].ToString()).ToString("#,##0") + "円" + "\n\n";
                    }
                }
                else if (this.dgvメール定型文.CurrentRow.Cells["分類"].Value.ToString() == "入金確認メール")
                {
                    //マジックストリングの作成
                    temp表示名 = temp表示名 + dt入金確認顧客.Rows[i顧客]["顧客表示名"].ToString() + "　様" + "\n\n";

                    //入金日がない場合は不要
                    if (dt入金確認顧客.Rows[i顧客]["入金年月日"].ToString().Length > 0)
                    {
                        temp未納等 = temp未納等 + "入金日 ： " + dt入金確認顧客.Rows[i顧客]["入金年月日"].ToString() + "\n";
                    }

                    // The amount line is always added, under the same integer rule as 未納額.
                    temp未納等 = temp未納等 + "金額 ： " + Convert.ToInt32(dt入金確認顧客.Rows[i顧客]["入金額"].ToString()).ToString("#,##0") + "円" + "\n\n";
                }
                
                // Two line breaks separate the template body from the amount block.
                temp未納等 = "\n\n"  + temp未納等;

                // Only line breaks are encoded here; the template body was already encoded in the
                // launch handler.
                temp表示名 = temp表示名.Replace("\n", "%0D%0A");
                temp未納等 = temp未納等.Replace("\n", "%0D%0A");

                

                return temp表示名 + body + temp未納等;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            //ヘルプフォーム起動
            formHelp.FormHelp dlg = new formHelp.FormHelp();
            // Opens the help form modelessly, tagged with the selectMailTemplate call kind.
            dlg.dialogCallStatus = (int)formHelp.FormHelp.CallKind.selectMailTemplate;
            dlg.Show();
        }
    }
}
