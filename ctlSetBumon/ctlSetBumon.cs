/*
 * A user control for viewing and editing one department name, stored through BumonParser. The
 * constructor and Initialize load the table, show the first row's 名称 in the text box and lock it.
 * 編集 unlocks the box and enables 登録 and キャンセル. 登録 writes the text back, saves the table, shows a
 * message, relocks and then raises 登録Click. キャンセル reloads from storage, discarding unsaved text.
 * blnEditStatus follows the mode and is exposed through editingStatus.
 */
using System;
using System.Windows.Forms;

using Utility;

namespace ctlSetBumon
{
    public partial class ctlSetBumon : UserControl
    {

        // 登録ボタンイベントハンドラー
        public event 登録ボタンイベントHandler 登録Click;

        // メッセージ系
        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "部門を登録しました";

        /// <summary>
        /// True from a 編集 click until a completed 登録 or a キャンセル.
        /// </summary>
        private bool blnEditStatus;

        private DtBumon dt部門 = new DtBumon();

        public ctlSetBumon()
        {
            InitializeComponent();
            InitializeForm();
        }

        // コントロール全般の初期化を行います。
        public void Initialize()
        {
            InitializeForm();
        }

        // 画面の初期化
        private void InitializeForm()
        {
            try
            {
                dt部門 = BumonParser.部門読込();
                // When the loader returns null or no rows, the text box keeps whatever text it
                // already had.
                if (dt部門 != null && dt部門.Rows.Count > 0)
                {
                    txb部門.Text = dt部門.Rows[0]["名称"].ToString();
                }
                set画面制御(0);
                blnEditStatus = false;
            }
            catch (Exception ex) { throw ex; }            
        }

        // 編集
        private void btn編集_Click(object sender, EventArgs e)
        {
            set画面制御(1);
            blnEditStatus = true;
        }

        // 登録
        private void btn登録_Click(object sender, EventArgs e)
        {
            try 
            {
                // Only row 0 is ever read or written, so any further rows are left as they are.
                if (dt部門 != null && dt部門.Rows.Count > 0)
                {
                    dt部門.Rows[0]["名称"] = txb部門.Text;
                    dt部門.Rows[0]["更新年月日"] = DateTime.Now.ToString();
                }
                else
                {
                    // With no rows yet, a new row gets both the registration and update
                    // timestamps; an existing row only gets a new update time.
                    System.Data.DataRow dr = dt部門.NewRow();
                    dr["名称"] = txb部門.Text;
                    dr["登録年月日"] = DateTime.Now.ToString();
                    dr["更新年月日"] = DateTime.Now.ToString();

                    dt部門.Rows.Add(dr);
                }

                BumonParser.部門保存(dt部門);

                MessageBox.Show(
                    str登録完了メッセージ,
                    str登録完了タイトル,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                set画面制御(0);
                blnEditStatus = false;
            }
            catch (Exception ex) { throw ex; }

            // 登録イベント
            if (this.登録Click != null)
            {
                // Raised only after the save and message succeed, because an exception in the try
                // block is rethrown before this point.
                登録Click();
            }
        }

        // キャンセル
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            dt部門 = BumonParser.部門読込();
            if (dt部門 != null && dt部門.Rows.Count > 0)
            {
                txb部門.Text = dt部門.Rows[0]["名称"].ToString() ;
            }
            set画面制御(0);
            blnEditStatus = false;
        }

        // 画面制御
        private void set画面制御(int intstatus)
        {

            // 0 is view mode and 1 is edit mode; any other value leaves every control's Enabled
            // state unchanged.
            switch (intstatus)
            {
                case 0: // 初期状態

                    this.btn登録.Enabled = false;
                    this.btnキャンセル.Enabled = false;
                    this.btn編集.Enabled = true;
                    this.txb部門.Enabled = false;

                    break;

                case 1: // 編集状態

                    this.btn登録.Enabled = true;
                    this.btnキャンセル.Enabled = true;
                    this.btn編集.Enabled = false;
                    this.txb部門.Enabled = true;

                    break;

                default: break;
            }
        }

        // 編集状態を返す
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("部門画面の編集状態を返します。")]
        public bool editingStatus
        {
            get
            {
                return blnEditStatus;
            }
        }

        private void Control_EnabledChanged(object sender, EventArgs e)
        {
        }
    }
}
