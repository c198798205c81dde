/*
 * Edits the single office record held in row 0 of the office table passed in through
 * setDtJigyosho, together with its tax handling mode. Load picks a starting state from the base
 * folder setting and the row count, and ボタン遷移管理 switches the controls between view and edit mode.
 * Register validates the name, creates and records the office folder for a new office, and writes
 * the name and mode into row 0. It then rewrites the tax category suffixes to match the mode,
 * saves the tax table and saves the office table. Cancel restores the display from row 0, and
 * close asks for confirmation only when no table was set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Utility;

namespace nyukinkanri
{
	/// <summary>
	/// Registers the office name and the tax handling mode, and rewrites the tax categories to
	/// match that mode.
	/// </summary>
	public class FormJigyosho : System.Windows.Forms.Form
	{
        /// <summary>
        /// Office table whose first row is the only one read or written; it stays null until
        /// setDtJigyosho is called, and register creates it if it is still null.
        /// </summary>
        private DtJigyosho dt事業所;
        /// <summary>
        /// Tax table, reloaded through ZeiParser on every register and used only inside that
        /// handler.
        /// </summary>
        private DtZei dt税;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Limited to 50 characters. Every Load branch replaces the designer's placeholder text, so
		/// that text is never shown.
		/// </summary>
		private System.Windows.Forms.TextBox txb事業所名;
		private System.Windows.Forms.Button btn編集;
		private System.Windows.Forms.Button btn登録;
		private System.Windows.Forms.Button btnキャンセル;
		private System.Windows.Forms.Button btn閉じる;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Cleared at the start of register, cancel and close, so a message from an earlier attempt
		/// does not stay on screen.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        /// <summary>
        /// Both radio buttons share one group box and so exclude each other, but the code still
        /// sets both Checked values explicitly in every branch.
        /// </summary>
        private System.Windows.Forms.RadioButton rbt税込;
        private System.Windows.Forms.RadioButton rbt税抜;

		/// <summary>
		/// Only builds the controls; the office table must be supplied through setDtJigyosho before
		/// the form is shown.
		/// </summary>
		public FormJigyosho()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

        /// <summary>
        /// Switches to edit mode and selects the whole name, so typing replaces it instead of
        /// appending to it.
        /// </summary>
        private void btn編集_Click(object sender, EventArgs e)
        {
            ボタン遷移管理(1);
            txb事業所名.Focus();
            txb事業所名.SelectAll();
        }

        /// <summary>
        /// 事業所Dtをconstructめんどいのでセットする
        /// </summary>
        /// <param name="dt"></param>
        public void setDtJigyosho(DtJigyosho dt)
        {
            // Must be called before the form is shown; Load and the cancel button read this table,
            // and the cancel button assumes it is not null.
            this.dt事業所 = dt;
        }

        /// <summary>
        /// ボタンの遷移管理を統括する。
        /// </summary>
        /// <param name="status"></param>
        private void ボタン遷移管理(int status)
        {
            // Status 0 is view mode, 1 is edit mode; any other value locks the name box read-only
            // and leaves only the close button usable.
            switch (status)
            {//画面遷移初期化
                // View mode: every input is locked, and only edit and close can be pressed.
                case 0://閲覧時
                    this.txb事業所名.Enabled = false;   //入力ロック。
                    this.rbt税込.Enabled = false;           //ラジオ入力ロック。
                    this.rbt税抜.Enabled = false;           //ラジオ入力ロック。

                    this.btn登録.Enabled = false;
                    this.btn編集.Enabled = true;
                    this.btnキャンセル.Enabled = false;
                    this.btn閉じる.Enabled = true;
                    break;
                // Edit mode disables close, so the user has to register or cancel to get back to
                // view mode.
                case 1://編集時
                    this.txb事業所名.Enabled = true;    //入力アンロック。
                    this.rbt税込.Enabled = true;            //ラジオ入力アンロック。
                    this.rbt税抜.Enabled = true;            //ラジオ入力アンロック。
                    
                    this.btn登録.Enabled = true;
                    this.btn編集.Enabled = false;
                    this.btnキャンセル.Enabled = true;
                    this.btn閉じる.Enabled = false;
                    break;
                // The calls in this form pass only 0 or 1.
                default://念のため
                    this.txb事業所名.ReadOnly = true;
                    this.rbt税込.Enabled = false;
                    this.rbt税抜.Enabled = false;

                    this.btnキャンセル.Enabled = false;
                    this.btn登録.Enabled = false;
                    this.btn編集.Enabled = false;
                    this.btn閉じる.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Chooses one of four starting states. Each branch sets the name text and both radio
        /// buttons, then sets the buttons through ボタン遷移管理 plus local overrides.
        /// </summary>
        private void FormJigyosho_Load(object sender, EventArgs e)
        {
            // An empty base folder setting means no office has been registered yet; this branch is
            // checked before the table so it wins even when a table was passed in.
            if (AppSettings.GetBaseSubDir().Equals(""))//初期起動時
            {//こちらが実行される事はありえんと思うが念のため。
                // The title gets a marker so the user can tell this is the first-run registration.
                this.Text = this.Text + "(初回起動用) ";
                this.txb事業所名.Text = "";//空文字。
                ボタン遷移管理(1);
                this.rbt税込.Checked = true;
                this.rbt税抜.Checked = false;
                // ボタン遷移管理(1) has just enabled register, so it is switched off again here; typing a
                // name enables it through the TextChanged handler.
                this.btn登録.Enabled = false;
                // Close is re-enabled after edit mode disabled it, so the user can leave without
                // registering and reach the exit confirmation.
                this.btn閉じる.Enabled = true;
                this.btnキャンセル.Enabled = false;
            }
            else if (dt事業所 != null && dt事業所.Rows.Count == 0)
            {//新規時
                // Shown from Load, before the form appears, every time the form opens on an empty
                // office table.
                System.Windows.Forms.MessageBox.Show("この処理を行なうと\n現在開いている事業所を閉じ、作成した事業所を表示します。\n\n合わせて、作業有効期間と、現預金口座の初期設定も行ないます。", "新規" + this.Text + "作成", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Text = "新規" + this.Text + "作成";
                this.txb事業所名.Text = "";//空文字。
                ボタン遷移管理(1);
                this.rbt税込.Checked = true;
                this.rbt税抜.Checked = false;
                // Cancel is disabled because there is no stored row to go back to. Register stays
                // enabled even with an empty name, and the required check in the register handler
                // rejects an empty name.
                this.btnキャンセル.Enabled = false;
                this.btn閉じる.Enabled = true;
            }
            else if (dt事業所 != null && dt事業所.Rows.Count > 0)
            {//既存データ閲覧時
                // ToString turns a DBNull column into an empty string, so an unset name shows as
                // an empty box.
                this.txb事業所名.Text = dt事業所.Rows[0]["事業所名"].ToString();
                switch(dt事業所.Rows[0]["税処理方式"].ToString())
                {
                    // Any stored value other than "税込", including an empty one, is shown as
                    // tax-exclusive.
                    case "税込":
                        this.rbt税込.Checked = true;
                        this.rbt税抜.Checked = false;
                        break;
                    default://あえて分けておく。
                        this.rbt税込.Checked = false;
                        this.rbt税抜.Checked = true;
                        break;
                }

                // A stored office always opens in view mode; the user must press edit to change
                // it.
                ボタン遷移管理(0);
            }
            else//念のため
            {//無いはずなのでこっちが起動しない事を祈る。
                // Reached when the base folder is set but no table was passed in. Close and cancel
                // both end up disabled, so registering is the only way to leave edit mode.
                this.txb事業所名.Text = "";//空文字。
                ボタン遷移管理(1);
                this.rbt税込.Checked = true;
                this.rbt税抜.Checked = false;
                this.btnキャンセル.Enabled = false;
            }

            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;//明示的に表示を消す。
        }

        private void btn登録_Click(object sender, EventArgs e)
        {

            //何かエラー物かあったら終了
            string errorMessage = string.Empty;
            // Clearing first means only the error from this attempt is shown.
            errorProvider1.Clear();
            // The trimmed name must not be empty and may be at most 50 characters, matching the
            // text box MaxLength.
            if (!NyuryokuCheck.InputCheck("事業所名", txb事業所名.Text.Trim(), true, NyuryokuCheck.InputCheckedKind.StringLength, 50, out errorMessage))
            {
                errorProvider1.SetError(this.txb事業所名, errorMessage);
                txb事業所名.Focus();
                return;
            }
            // Windows のパスに使用できない文字。
            char[] invalidChars = System.IO.Path.GetInvalidPathChars();
            // The name becomes a folder name, so path separators, wildcards, '.' and ';' are
            // rejected in addition to the system's invalid path characters.
            char[] invalidStrings = { '\\', '*', '"', '?', '/', ':', '<', '>', '|', '.', ';' };
            // The combined array is the system's invalid path characters followed by the extra
            // characters, so one IndexOfAny call checks both sets. For example, "山田商店.本社" is
            // rejected because of the '.'.
            char[] all = new char[invalidChars.Length + invalidStrings.Length];
            invalidChars.CopyTo(all, 0);
            invalidStrings.CopyTo(all, invalidChars.Length);

            // The trimmed text is checked because the trimmed text is what gets stored and used as
            // the folder name.
            if (txb事業所名.Text.Trim().IndexOfAny(all) >= 0)//入力データが含まれる場合
            {
                errorMessage = "事業所名に使用出来ない文字があります。再度入力してください。";//代入の必要無いが念のため
                errorProvider1.SetError(this.txb事業所名, errorMessage);
                txb事業所名.Focus();
                return;
            }
            //登録確認
            if (System.Windows.Forms.MessageBox.Show("入力内容で登録します。よろしいですか？", 
                this.Text + "登録", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) 
                == System.Windows.Forms.DialogResult.OK)
            {
                // The office folder is created and recorded before any table is saved; if creating
                // it throws, the name is treated as already in use and nothing is saved.
                if (AppSettings.GetBaseSubDir().Equals(""))//新規初期起動時
                {
                    // A folder is created only in these two branches; re-registering an existing
                    // office changes only the stored name and mode.
                    try
                    {
                        AppSettings.MakeBaseSubDir(this.txb事業所名.Text.Trim());
                        AppSettings.SetBaseSubDir(this.txb事業所名.Text.Trim());
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("入力された事業所名で、すでにデータが登録されています。\n 別の事業所名で再度入力をしてください。", "登録", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
                        txb事業所名.Focus();
                        txb事業所名.SelectAll();
                        return;
                    }
                }
                else if (dt事業所 != null && dt事業所.Rows.Count == 0)//新規初期作成時
                {
                    // Same folder creation and recording as the first-run branch, for a new office
                    // table that has no rows.
                    try
                    {
                        AppSettings.MakeBaseSubDir(this.txb事業所名.Text.Trim());
                        AppSettings.SetBaseSubDir(this.txb事業所名.Text.Trim());
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("入力された事業所名で、すでにデータが登録されています。\n 別の事業所名で再度入力をしてください。", "登録", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        txb事業所名.Focus();
                        txb事業所名.SelectAll();
                        return;
                    }
                }

                if (dt事業所 == null)
                {
                    this.dt事業所 = new DtJigyosho();
                    // NewRow does not add the row to Rows, so the table is still empty here and
                    // the block below adds the single row.
                    dt事業所.NewRow();
                }

                // Only the first row holds the office data, so one row is added when the table is
                // empty.
                if (dt事業所.Rows.Count <= 0)
                {
                    System.Data.DataRow dr = dt事業所.NewRow();
                    dt事業所.Rows.Add(dr);
                }
                // Stored trimmed, so it matches the folder name created above.
                dt事業所.Rows[0]["事業所名"] = this.txb事業所名.Text.Trim();

                //事業所の税情報を更新
                dt税 = ZeiParser.税読込();
                
                // Tax-inclusive mode renames every category ending in "内" to end in "込", e.g.
                // "課税売上内" becomes "課税売上込"; the other branch does the reverse. Both the category
                // and the accounting-software category columns are changed independently.
                if (this.rbt税込.Checked == true)
                {
                    // The mode string is written before the loop; the office table is saved only
                    // after the tax table, at the end of the handler.
                    dt事業所.Rows[0]["税処理方式"] = "税込";
                    for (int i = 0; i < dt税.Rows.Count; i++)
                    {
                        // Only the last character is replaced, so rows ending in neither character
                        // are left as they were, and running the same mode twice changes nothing
                        // further.
                        if (dt税.Rows[i]["税区分"].ToString().EndsWith("内"))
                        {
                            dt税.Rows[i]["税区分"] = dt税.Rows[i]["税区分"].ToString().Remove(dt税.Rows[i]["税区分"].ToString().Length - 1) + "込";
                            // Both date columns are overwritten with the current time in the
                            // culture's default format whenever a category is renamed, so the
                            // registration date is reset as well.
                            dt税.Rows[i]["登録年月日"] = System.DateTime.Now.ToString();
                            dt税.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                        }
                        if (dt税.Rows[i]["弥生税区分"].ToString().EndsWith("内"))
                        {
                            dt税.Rows[i]["弥生税区分"] = dt税.Rows[i]["弥生税区分"].ToString().Remove(dt税.Rows[i]["弥生税区分"].ToString().Length - 1) + "込";
                            dt税.Rows[i]["登録年月日"] = System.DateTime.Now.ToString();
                            dt税.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                        }
                    }
                    // The tax table is saved before the office table, so an error while saving the
                    // office can leave the renamed categories already stored.
                    ZeiParser.税保存(dt税);
                }
                else
                {
                    // Any mode other than tax-inclusive is stored as "税抜", which is also what Load
                    // falls back to for unknown values.
                    dt事業所.Rows[0]["税処理方式"] = "税抜";
                    for (int i = 0; i < dt税.Rows.Count; i++)
                    {
                        if (dt税.Rows[i]["税区分"].ToString().EndsWith("込"))
                        {
                            // For example, "課税仕入込" becomes "課税仕入内"; a category ending in "内" is
                            // left unchanged.
                            dt税.Rows[i]["税区分"] = dt税.Rows[i]["税区分"].ToString().Remove(dt税.Rows[i]["税区分"].ToString().Length - 1) + "内";
                            dt税.Rows[i]["登録年月日"] = System.DateTime.Now.ToString();
                            dt税.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                        }
                        if (dt税.Rows[i]["弥生税区分"].ToString().EndsWith("込"))
                        {
                            dt税.Rows[i]["弥生税区分"] = dt税.Rows[i]["弥生税区分"].ToString().Remove(dt税.Rows[i]["弥生税区分"].ToString().Length - 1) + "内";
                            dt税.Rows[i]["登録年月日"] = System.DateTime.Now.ToString();
                            dt税.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                        }
                    }
                    ZeiParser.税保存(dt税);
                }

                try
                {
                    // Saved last, after the folder setting and the tax table have already been
                    // written.
                    JigyoshoParser.事業所保存(this.dt事業所);
                }
                catch (Exception ex)
                {
                    // The error is thrown on, so ボタン遷移管理(0) below is skipped and the form stays in
                    // edit mode.
                    throw ex;
                }
                // Returns to view mode only after both tables have been saved without an
                // exception.
                ボタン遷移管理(0);
            }
        }

        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            //入力エラー文言を全て消去。
            errorProvider1.Clear();

            //変更を破棄して、画面表示のみ初期化。
            if (this.dt事業所.Rows.Count > 0)
            {
                // Values come from the in-memory row 0, which holds what was last loaded or
                // registered.
                this.txb事業所名.Text = dt事業所.Rows[0]["事業所名"].ToString();
                switch (dt事業所.Rows[0]["税処理方式"].ToString())
                {
                    case "税込":
                        this.rbt税込.Checked = true;
                        this.rbt税抜.Checked = false;
                        break;
                    default://あえて分けておく。
                        this.rbt税込.Checked = false;
                        this.rbt税抜.Checked = true;
                        break;
                }

            }
            // Cancel is disabled whenever the table has no row, so view mode is reached here only
            // for a stored office.
            ボタン遷移管理(0);
        }

        private void btn閉じる_Click(object sender, EventArgs e)
        {
            //入力エラー文言を全て消去。
            errorProvider1.Clear();
            //事業所が登録されていない時
            if (dt事業所 == null || dt事業所.Rows.Count <= 0)
            {//初回起動時は終了確認を行う。
                // Closing with no table asks for confirmation; an empty but existing table closes
                // without asking.
                if (dt事業所 == null)
                {
                    // Choosing OK goes on to Close; the message does not end the program by
                    // itself.
                    DialogResult result = System.Windows.Forms.MessageBox.Show("事業所名が未設定です。プログラムを終了しますか？", 
                        this.Text + "終了", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    if (result.Equals(System.Windows.Forms.DialogResult.Cancel))
                    {//キャンセルだったら終了しない。
                        return;
                    }
                }
            }
            //コントロールを全部殺してFORM処分
            Close();
        }

        private void txb事業所名_TextChanged(object sender, EventArgs e)
        {
            // Register is enabled only while the trimmed name is not empty, which also overrides
            // the enabled state set by the view/edit switch.
            if (!this.txb事業所名.Text.Trim().Equals(""))
            {
                this.btn登録.Enabled = true;
            }
            else
            {
                this.btn登録.Enabled = false;
            }
        }

        private void Control_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the error provider, so disposing the container releases it. The
            // controls added to the form are released by the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called on every path, including disposing false, so the base form always releases
            // its window resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txb事業所名 = new System.Windows.Forms.TextBox();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.rbt税込 = new System.Windows.Forms.RadioButton();
            this.rbt税抜 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txb事業所名
            // 
            this.txb事業所名.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb事業所名.Location = new System.Drawing.Point(103, 16);
            this.txb事業所名.MaxLength = 50;
            this.txb事業所名.Name = "txb事業所名";
            this.txb事業所名.Size = new System.Drawing.Size(347, 23);
            this.txb事業所名.TabIndex = 1;
            this.txb事業所名.Text = "あ";
            this.txb事業所名.TextChanged += new System.EventHandler(this.txb事業所名_TextChanged);
            this.txb事業所名.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(16, 166);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 3;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(97, 166);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 4;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(178, 166);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 5;
            this.btnキャンセル.Text = "キャンセル";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(375, 166);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 6;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "事業所名";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Controls.Add(this.rbt税込);
            this.groupBox1.Controls.Add(this.rbt税抜);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox1.Location = new System.Drawing.Point(103, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 100);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "税処理方式";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Enabled = false;
            this.richTextBox1.Location = new System.Drawing.Point(14, 40);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(319, 54);
            this.richTextBox1.TabIndex = 8;
            this.richTextBox1.Text = "弥生会計用の仕訳インポートデータを作成するとき、税抜／税込のいずれで仕訳を行うかを指定します。弥生会計の仕訳インポートデータ作成機能を利用しない場合は、設定の必要はありません。";
            // 
            // rbt税込
            // 
            this.rbt税込.AutoSize = true;
            this.rbt税込.Location = new System.Drawing.Point(75, 18);
            this.rbt税込.Name = "rbt税込";
            this.rbt税込.Size = new System.Drawing.Size(47, 16);
            this.rbt税込.TabIndex = 1;
            this.rbt税込.Text = "税込";
            this.rbt税込.UseVisualStyleBackColor = true;
            // 
            // rbt税抜
            // 
            this.rbt税抜.AutoSize = true;
            this.rbt税抜.Location = new System.Drawing.Point(14, 18);
            this.rbt税抜.Name = "rbt税抜";
            this.rbt税抜.Size = new System.Drawing.Size(47, 16);
            this.rbt税抜.TabIndex = 0;
            this.rbt税抜.Text = "税抜";
            this.rbt税抜.UseVisualStyleBackColor = true;
            // 
            // FormJigyosho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 204);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.txb事業所名);
            this.Name = "FormJigyosho";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "事業所";
            this.Load += new System.EventHandler(this.FormJigyosho_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

	}
}
