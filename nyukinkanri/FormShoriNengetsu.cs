/*
 * Lets the user set and register the work period: a start year and month chosen with two pickers,
 * and an end year and month shown in two labels. The period table is handed in through the
 * 作業有効期間テーブル property, which fills the controls from its first row. At load, the form finds the
 * earliest date in the customer's payment plans and payment records. That date limits which start
 * year and month registering will accept. 項目状態変更 switches between a locked view and an edit mode,
 * and the register, cancel and edit buttons move between the two.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utility;

namespace nyukinkanri
{
    public partial class FormShoriNengetsu : System.Windows.Forms.Form
    {
        const string CONST_登録タイトル = "作業有効期間登録";
        const string CONST_登録メッセージ = "入力した内容で登録します。\nよろしいですか？";
        /// <summary>
        /// Period table; only row 0 is ever read or written, and an empty table means the initial
        /// setup.
        /// </summary>
        private DtSagyouYukouKikan dt作業有効期間;
        /// <summary>
        /// Set through setDtKokyaku and used only at load to build the payment plan and payment
        /// record tables.
        /// </summary>
        private DtKokyaku dt顧客;

        bool _bol登録;          // 登録OKボタン押下フラグ
        bool _bol新規事業所;    // 新規事業所作成時のフラグ

        /// <summary>
        /// Despite its name, this ends up holding the earliest date found; "99999999" sorts after
        /// any eight-digit date, so the first real date replaces it, and it stays unchanged when no
        /// dates exist.
        /// </summary>
        private String str最大年月日 = "99999999";


        #region "プロパティ定義"

        /// <summary>
        /// False at first and after edit is pressed; true after a successful register and also
        /// after cancel.
        /// </summary>
        public bool bol登録
        {
            get { return _bol登録; }
        }


        /// <summary>
        /// Write-only; it only picks which warning the close button shows while nothing is
        /// registered.
        /// </summary>
        public bool bol新規事業所
        {
            set { _bol新規事業所 = value; }
        }

        #endregion

        public FormShoriNengetsu()
        {
            InitializeComponent();
        }

        public void setDtKokyaku(DtKokyaku dt)
        {
            dt顧客 = dt;
        }

        /// <summary>
        /// Starts locked, then reopens editing when no period row exists yet.
        /// </summary>
        private void FormShoriNengetsu_Load(object sender, EventArgs e)
        {
            項目状態変更(false);


            // A table that was never set is replaced by an empty one, so the form then behaves as
            // initial setup.
            if (dt作業有効期間 == null) dt作業有効期間 = new DtSagyouYukouKikan();

            // Initial setup: cancel stays disabled because there is no saved row to go back to,
            // and close is re-enabled so the user can leave.
            if (dt作業有効期間.Rows.Count <= 0)
            {
                this.Text = this.Text + "(初期設定)";
                項目状態変更(true);
                this.btnキャンセル.Enabled = false;
                this.btn閉じる.Enabled = true;
            }
            else
            {
                this.lbl初回コメント1.Visible = false;
                this.lbl初回コメント2.Visible = false;
                // Once the carry-forward flag shows it has run, the edit button is disabled, so
                // the period can no longer be changed here.
                if (dt作業有効期間.Rows[0]["繰越フラグ"].ToString().Equals(DtSagyouYukouKikan.CONST_繰越フラグ_実行済))
                {
                    this.Text = this.Text + " (繰越処理済み) ";
                    this.btn編集.Enabled = false;
                }
            }



            // Each picker shows only one part of the date, so the year picker and the month picker
            // each carry a full DateTime, and only its year or month is read.
            this.dtp開始年.Format = DateTimePickerFormat.Custom;
            this.dtp開始年.CustomFormat = "yyyy";
            this.dtp開始年.ShowUpDown = true;

            this.dtp開始月.Format = DateTimePickerFormat.Custom;
            this.dtp開始月.CustomFormat = "MM";
            this.dtp開始月.ShowUpDown = true;

            
            if (dt顧客 != null && dt顧客.Rows.Count > 0)
            {
                DtNyukinYotei dtNyukinYotei = new DtNyukinYotei(dt顧客);
                DtNyukinJisseki dtNyukinJisseki = new DtNyukinJisseki(dt顧客);
                
                // 入金予定の最も古い日付を取得
                for (int i = 0; i < dtNyukinYotei.Rows.Count; i++)
                {
                    // Empty dates are skipped; equal-length digit strings compare in date order,
                    // e.g. "20230415" sorts before "20230601".
                    if (!dtNyukinYotei.Rows[i]["入金予定年月日"].ToString().Equals("")
                        && str最大年月日.CompareTo(dtNyukinYotei.Rows[i]["入金予定年月日"].ToString()) > 0
                    )
                    {
                        str最大年月日 = dtNyukinYotei.Rows[i]["入金予定年月日"].ToString();
                    }
                }

                // 入金実績の最も古い日付を取得
                for (int i = 0; i < dtNyukinJisseki.Rows.Count; i++)
                {
                    if (!dtNyukinJisseki.Rows[i]["入金年月日"].ToString().Equals("")
                        && str最大年月日.CompareTo(dtNyukinJisseki.Rows[i]["入金年月日"].ToString()) > 0
                    )
                    {
                        str最大年月日 = dtNyukinJisseki.Rows[i]["入金年月日"].ToString();
                    }
                }
            }

            base.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void btn閉じる_Click(object sender, EventArgs e)
        {
            // Warn only while no period has been registered; choosing Cancel keeps the form open.
            if (dt作業有効期間.Rows.Count <= 0)
            {
                DialogResult dr;
                if (_bol新規事業所)
                {
                    dr = MessageBox.Show("登録処理が未完了です。\nこのまま終了すると開いていた事業所を開きます。\nよろしいですか？", this.Text + "閉じる", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                }
                else
                {
                    dr = MessageBox.Show("登録処理が未完了です。※初期設定時は登録処理を必ず行なってください。\nこのまま終了すると入金管理は起動できませんが、よろしいですか？", this.Text + "閉じる", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                }
                if (dr.Equals(DialogResult.Cancel))
                {
                    return;
                }
            }
            Close();
        }

        /// <summary>
        /// Opens editing and clears the registered flag until register or cancel runs again.
        /// </summary>
        private void btn編集_Click(object sender, EventArgs e)
        {
            項目状態変更(true);
            _bol登録 = false;
        }

        /// <summary>
        /// True gives edit mode (pickers, register and cancel on; close and edit off), and false
        /// gives the reverse.
        /// </summary>
        private void 項目状態変更(Boolean flag)
        {
            this.dtp開始年.Enabled = flag;
            this.dtp開始月.Enabled = flag;
            this.btnキャンセル.Enabled = flag.Equals(true);
            this.btn登録.Enabled = flag.Equals(true);
            this.btn閉じる.Enabled = flag.Equals(false);
            this.btn編集.Enabled = flag.Equals(false);
        }

        private void btn登録_Click(object sender, EventArgs e)
        {

            // With existing data dated e.g. "20230415", the start year must be exactly 2023 and
            // the start month at most 04.
            if (!str最大年月日.Equals("99999999"))
            {
                string str年 = str最大年月日.Substring(0, 4);
                string str月 = str最大年月日.Substring(4, 2);
                DateTime dt年 = dtp開始年.Value;
                if (dt年.ToString("yyyy").CompareTo(str年) != 0)
                {
                    MessageBox.Show("入金予定、入金実績が登録されています。" + str年 + "年のみを指定してください。", "登録", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DateTime dt月 = dtp開始月.Value;
                // Both sides are two-digit "MM" strings, so this string comparison matches numeric
                // order.
                if (dt月.ToString("MM").CompareTo(str月) > 0)
                {
                    MessageBox.Show("入金予定、入金実績が登録されています。" + Convert.ToInt32(str月).ToString() + "月以下を指定してください。", "登録", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if(MessageBox.Show(CONST_登録メッセージ, CONST_登録タイトル, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The first registration adds the row with the carry-forward flag not yet run;
                // later ones overwrite only the two period columns.
                if (dt作業有効期間.Rows.Count <= 0)
                {
                    DataRow dr作業有効期間 = dt作業有効期間.NewRow();
                    // Stored as six digits yyyyMM, e.g. 2023 and 04 give "202304", which is the
                    // length 作業有効期間取得 checks for when reading back.
                    dr作業有効期間["処理開始年月"] = dtp開始年.Value.ToString("yyyy") + dtp開始月.Value.ToString("MM");
                    dr作業有効期間["処理終了年月"] = lblEndWorkYear.Text + lblEndWorkMonth.Text;
                    dr作業有効期間["繰越フラグ"] = DtSagyouYukouKikan.CONST_繰越フラグ_未実行;
                    dt作業有効期間.Rows.Add(dr作業有効期間);
                }
                else
                {
                    dt作業有効期間.Rows[0]["処理開始年月"] = dtp開始年.Value.ToString("yyyy") + dtp開始月.Value.ToString("MM");
                    dt作業有効期間.Rows[0]["処理終了年月"] = lblEndWorkYear.Text + lblEndWorkMonth.Text;
                }

                // The table is saved before the controls are locked, so the locked view shows what
                // was saved.
                SagyouYukouKikanParser.作業有効期間保存(dt作業有効期間);

                項目状態変更(false);
                _bol登録 = true;
                
            }
        }

        /// <summary>
        /// 作業有効期間テーブル
        /// </summary>
        [Browsable(true)]
        [Description("DtSagyouYukouKikan設定をします。")]
        [Category("カスタム")]
        public DtSagyouYukouKikan 作業有効期間テーブル
        {
            // Setting the table immediately copies its row into the pickers and labels.
            set
            {
                this.dt作業有効期間 = value;
                作業有効期間取得();
            }
        }

        /// <summary>
        /// Discards unsaved edits by reloading the controls from the table.
        /// </summary>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            作業有効期間取得();
            項目状態変更(false);
            _bol登録 = true;
        }

        /// <summary>
        /// Fills the pickers and end labels from row 0 of the table, falling back to the current
        /// month and December of the current year when there is no row or a value is not six
        /// characters.
        /// </summary>
        private void 作業有効期間取得()
        {
            if (dt作業有効期間 != null && dt作業有効期間.Rows.Count > 0)
            {
                // "202304" becomes "2023/04", which converts to the first day of that month.
                if (dt作業有効期間.Rows[0]["処理開始年月"].ToString().Length == 6)
                {
                    String str開始年月 = dt作業有効期間.Rows[0]["処理開始年月"].ToString().Substring(0, 4)
                        + "/" + dt作業有効期間.Rows[0]["処理開始年月"].ToString().Substring(4, 2);
                    dtp開始月.Value = Convert.ToDateTime(str開始年月);
                    // Setting the year picker raises dtp開始年_ValueChanged, which overwrites the end
                    // year label; the end labels are therefore set after this.
                    dtp開始年.Value = Convert.ToDateTime(str開始年月);
                }
                else
                {
                    dtp開始月.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01");
                    dtp開始年.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01");
                }

                // When the stored end value is not six characters, the end defaults to December of
                // the current year.
                if (dt作業有効期間.Rows[0]["処理終了年月"].ToString().Length == 6)
                {
                    this.lblEndWorkYear.Text = dt作業有効期間.Rows[0]["処理終了年月"].ToString().Substring(0, 4);
                    this.lblEndWorkMonth.Text = dt作業有効期間.Rows[0]["処理終了年月"].ToString().Substring(4, 2);
                }
                else
                {
                    this.lblEndWorkYear.Text = DateTime.Now.ToString("yyyy");
                    this.lblEndWorkMonth.Text = "12";
                }
            }
            else
            {
                dtp開始月.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01");
                dtp開始年.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01");
                this.lblEndWorkYear.Text = DateTime.Now.ToString("yyyy");
                this.lblEndWorkMonth.Text = "12";
            }
        }

        /// <summary>
        /// The end year always follows the chosen start year, so the period runs to the end month
        /// of the same year.
        /// </summary>
        private void dtp開始年_ValueChanged(object sender, EventArgs e)
        {
            this.lblEndWorkYear.Text = dtp開始年.Value.ToString("yyyy");
        }

        private void Control_EnabledChanged(object sender, EventArgs e)
        {
    
        }

    }
}
