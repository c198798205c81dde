/*
 * Lists the customer payments received within a date range and exports them to CSV. The host
 * supplies the customer table through setDtKokyaku. The search button then walks each customer's
 * nested monthly-payment table. Every filled payment slot whose date falls inside the From–To
 * range becomes a row of the table bound to the grid. Export copies that table into a second table
 * in file form and hands it to NippouCsvParser, with or without a header row as the user chooses.
 * Load binds the grid and sets both dates to today, and Initialize returns the control to that
 * state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ctlDateTimePicker2;
using Utility;

namespace ctlExpNippou
{
    public class ctlExpNippou : UserControl
    {
        /// <summary>
        /// Business-type codes read from the 入金業態区分 columns; each maps to the label constant below
        /// with the same suffix.
        /// </summary>
        private const string CONST_業態_会員 = "0";
        private const string CONST_業態_会社 = "1";
        private const string CONST_業態_販売 = "2";

        /// <summary>
        /// Labels written to the 金額種類 column; a code matching none of the three codes gives an
        /// empty label instead.
        /// </summary>
        private const string CONST_金額種類_会員 = "会員売上";
        private const string CONST_金額種類_会社 = "売掛";
        private const string CONST_金額種類_販売 = "販売";

        /// <summary>
        /// データテーブル
        /// </summary>
        private DtKokyaku dt顧客;

        private DtGyotai dt業態;

        /// <summary>
        /// Display table: bound to dgv日報 in Load, then cleared and refilled by each search.
        /// </summary>
        private DtNippouCsv dt日報ＣＳＶ = new DtNippouCsv();
        /// <summary>
        /// Export copy of the display table, rebuilt from it right before every save.
        /// </summary>
        private DtNippouCsv dt日報保存用ＣＳＶ = new DtNippouCsv();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl入金予定日記号;
        private System.Windows.Forms.Label lbl入金日;
        private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金日From;
        private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金日To;
        private Utility.DataGridViewExpNippou dgv日報;
        private System.Windows.Forms.Button btn検索;
        private System.Windows.Forms.Button btnエクスポート;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ctlExpNippou()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before searching; while the reference is null, a search only empties the
        /// list.
        /// </summary>
        public void setDtKokyaku(DtKokyaku dt)
        {
            this.dt顧客 = dt;
        }

        public void setDtGyotai(DtGyotai dt)
        {
            this.dt業態 = dt;
        }

        /// <summary>
        /// 入金日初期化処理
        /// </summary>
        private void 入金日初期化処理()
        {
            //入金日のデフォルトは当日
            //入金日から
            dtp入金日From.Text2 = DateTime.Now.ToString("yyyyMMdd");

            //入金日まで
            dtp入金日To.Text2 = DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Rebuilds dt日報ＣＳＶ from scratch. Each customer row carries up to three payment slots per
        /// monthly row, suffixed １ to ３. A slot becomes one list entry only when its amount is not
        /// blank and its date lies within the inclusive From–To range. The export button is enabled
        /// or disabled to match the result.
        /// </summary>
        public void 日報リストデータ作成処理()
        {
            // Padding makes blank bounds open: an empty From gives "00000000" and an empty To
            // gives "99999999", so every stored date passes that side of the check.
            var start = this.dtp入金日From.GetNoFormatText().PadLeft(8, '0');
            var end = this.dtp入金日To.GetNoFormatText().PadLeft(8, '9');
            // Declared once and reassigned by each slot's if-chain; every chain ends in an else
            // that resets it, so a label never carries over from the previous slot.
            string 金額種類 = "";

            //クリア
            this.dt日報ＣＳＶ.Clear();

            if (dt顧客 == null)
            {
                return;
            }

            DtKokyakuTsukiNyukin dtInfo入金;
            DataRow dr;
            for (int kokyaku = 0; kokyaku < dt顧客.Rows.Count; kokyaku++)
            {
                // The column must hold a DtKokyakuTsukiNyukin table; any other value makes the
                // cast throw InvalidCastException.
                dtInfo入金 = (DtKokyakuTsukiNyukin)dt顧客.Rows[kokyaku]["月別入金情報"];

                for (int j = 0; j < dtInfo入金.Rows.Count; j++)
                {
                    //１件目

                    if (!dtInfo入金.Rows[j]["入金額１"].ToString().Trim().Equals(string.Empty))
                    {
                        // Both bounds are inclusive. The comparison uses the stored value as it
                        // is, and padding is applied only afterwards for display. For eight-digit
                        // yyyyMMdd strings, string order matches date order.
                        if (start.CompareTo(dtInfo入金.Rows[j]["入金年月日１"].ToString()) <= 0 &&
                            end.CompareTo(dtInfo入金.Rows[j]["入金年月日１"].ToString()) >= 0)
                        {
                            var str入金年月日１ = dtInfo入金.Rows[j]["入金年月日１"].ToString().PadLeft(8, '0');

                            dr = this.dt日報ＣＳＶ.NewRow();
                            // Turns yyyyMMdd into yyyy/MM/dd; a shorter value is left-padded with
                            // zeros to eight characters first.
                            dr["入金年月日"] = str入金年月日１.Substring(0, 4) + "/" + str入金年月日１.Substring(4, 2) + "/" + str入金年月日１.Substring(6, 2);
                            dr["顧客表示名カナ"] = dt顧客.Rows[kokyaku]["顧客表示名カナ"].ToString();
                            dr["顧客表示名"] = dt顧客.Rows[kokyaku]["顧客表示名"].ToString();
                            dr["管理番号"] = dt顧客.Rows[kokyaku]["管理番号"].ToString();
                            // Stored as an int; amount text that is not numeric throws
                            // FormatException and ends the search partway.
                            dr["入金額"] = Convert.ToInt32(dtInfo入金.Rows[j]["入金額１"]);
                            // Every comparison trims the code, so a padded "0" still matches
                            // the member category.
                            if (dtInfo入金.Rows[j]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_会員))
                            {
                                金額種類 = CONST_金額種類_会員;
                            }
                            else if (dtInfo入金.Rows[j]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_会社))
                            {
                                金額種類 = CONST_金額種類_会社;
                            }
                            else if (dtInfo入金.Rows[j]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_販売))
                            {
                                金額種類 = CONST_金額種類_販売;
                            }
                            else
                            {
                                金額種類 = "";
                            }
                            dr["金額種類"] = 金額種類;

                            this.dt日報ＣＳＶ.Rows.Add(dr);
                        }
                    }

                    //２件目
                    if (!dtInfo入金.Rows[j]["入金額２"].ToString().Trim().Equals(string.Empty))
                    {
                        // Repeats the first slot's filter, formatting and label mapping on the ２
                        // columns, so one monthly row can yield up to three entries.
                        if (start.CompareTo(dtInfo入金.Rows[j]["入金年月日２"].ToString()) <= 0 &&
                            end.CompareTo(dtInfo入金.Rows[j]["入金年月日２"].ToString()) >= 0)
                        {
                            var str入金年月日２ = dtInfo入金.Rows[j]["入金年月日２"].ToString().PadLeft(8, '0');

                            dr = this.dt日報ＣＳＶ.NewRow();
                            dr["入金年月日"] = str入金年月日２.Substring(0, 4) + "/" + str入金年月日２.Substring(4, 2) + "/" + str入金年月日２.Substring(6, 2);
                            dr["顧客表示名カナ"] = dt顧客.Rows[kokyaku]["顧客表示名カナ"].ToString();
                            dr["顧客表示名"] = dt顧客.Rows[kokyaku]["顧客表示名"].ToString();
                            dr["管理番号"] = dt顧客.Rows[kokyaku]["管理番号"].ToString();
                            dr["入金額"] = Convert.ToInt32(dtInfo入金.Rows[j]["入金額２"]);
                            if (dtInfo入金.Rows[j]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_会員))
                            {
                                金額種類 = CONST_金額種類_会員;
                            }
                            else if (dtInfo入金.Rows[j]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_会社))
                            {
                                金額種類 = CONST_金額種類_会社;
                            }
                            else if (dtInfo入金.Rows[j]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_販売))
                            {
                                金額種類 = CONST_金額種類_販売;
                            }
                            else
                            {
                                金額種類 = "";
                            }
                            dr["金額種類"] = 金額種類;

                            this.dt日報ＣＳＶ.Rows.Add(dr);
                        }
                    }

                    //３件目
                    if (!dtInfo入金.Rows[j]["入金額３"].ToString().Trim().Equals(string.Empty))
                    {
                        // Same handling for the third slot's ３ columns.
                        if (start.CompareTo(dtInfo入金.Rows[j]["入金年月日３"].ToString()) <= 0 &&
                            end.CompareTo(dtInfo入金.Rows[j]["入金年月日３"].ToString()) >= 0)
                        {
                            var str入金年月日３ = dtInfo入金.Rows[j]["入金年月日３"].ToString().PadLeft(8, '0');

                            dr = this.dt日報ＣＳＶ.NewRow();
                            dr["入金年月日"] = str入金年月日３.Substring(0, 4) + "/" + str入金年月日３.Substring(4, 2) + "/" + str入金年月日３.Substring(6, 2);
                            dr["顧客表示名カナ"] = dt顧客.Rows[kokyaku]["顧客表示名カナ"].ToString();
                            dr["顧客表示名"] = dt顧客.Rows[kokyaku]["顧客表示名"].ToString();
                            dr["管理番号"] = dt顧客.Rows[kokyaku]["管理番号"].ToString();
                            dr["入金額"] = Convert.ToInt32(dtInfo入金.Rows[j]["入金額３"]);
                            if (dtInfo入金.Rows[j]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_会員))
                            {
                                金額種類 = CONST_金額種類_会員;
                            }
                            else if (dtInfo入金.Rows[j]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_会社))
                            {
                                金額種類 = CONST_金額種類_会社;
                            }
                            else if (dtInfo入金.Rows[j]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_販売))
                            {
                                金額種類 = CONST_金額種類_販売;
                            }
                            else
                            {
                                金額種類 = "";
                            }
                            dr["金額種類"] = 金額種類;

                            this.dt日報ＣＳＶ.Rows.Add(dr);
                        }
                    }
                }
            }

            // The grid is bound to dt日報ＣＳＶ, so its row count reflects the search result just
            // built.
            if (this.dgv日報.Rows.Count > 0)
            {
                this.btnエクスポート.Enabled = true;
            }
            else
            {
                this.btnエクスポート.Enabled = false;
            }
        }

        #region"イベント"
        /// <summary>
        /// 検索
        /// </summary>
        private void btn検索_Click(object sender, EventArgs e)
        {
            this.日報リストデータ作成処理();
        }

        /// <summary>
        /// ＣＳＶエクスポート
        /// </summary>
        private void btnエクスポート_Click(object sender, EventArgs e)
        {
            // Yes saves with a header row, No saves without one, and Cancel does nothing.
            var dtr = MessageBox.Show("日報を出力します。\nまた、先頭行に見出しも出力しますか？", "エクスポート処理", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (dtr.Equals(DialogResult.Yes))
            {
                //保存用内容編集
                日報リスト保存用ＣＳＶデータ作成();

                // Only IOException is caught and reported; any other exception from the save
                // propagates to the caller.
                try
                {
                    NippouCsvParser.日報リストCSV保存見出しあり(this.dt日報保存用ＣＳＶ);
                }
                catch (IOException)
                {
                    MessageBox.Show("日報のエクスポート処理が失敗しました。");
                }
            }
            else if (dtr.Equals(DialogResult.No))
            {
                //保存用内容編集
                日報リスト保存用ＣＳＶデータ作成();

                try
                {
                    // Same save as the Yes branch but without the header row.
                    NippouCsvParser.日報リストCSV保存(this.dt日報保存用ＣＳＶ);
                }
                catch (IOException)
                {
                    MessageBox.Show("日報のエクスポート処理が失敗しました。");
                }
            }
        }
        #endregion"イベント"

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            //日報リストをクリア
            this.dt日報ＣＳＶ.Clear();

            // Resets both dates to today, matching the state after Load.
            this.入金日初期化処理();

            //ボタン制御
            this.btnエクスポート.Enabled = false;
        }

        /// <summary>
        /// 日報ロード
        /// </summary>
        private void ctlExpNippou_Load(object sender, EventArgs e)
        {
            // Binding happens only here. Searches and Initialize later just clear and add rows on
            // this same table, and the DataTable's change notifications refresh the grid.
            this.dgv日報.DataSource = this.dt日報ＣＳＶ;

            this.入金日初期化処理();

            //日報リストの見た目設定
            this.dgv日報.InitView();

            //ボタン制御
            this.btnエクスポート.Enabled = false;
        }

        /// <summary>
        /// ＣＳＶデータ作成
        /// </summary>
        private void 日報リスト保存用ＣＳＶデータ作成()
        {
            // Cleared first so repeated exports don't accumulate rows.
            this.dt日報保存用ＣＳＶ.Clear();
            DataRow dr;

            for (int i = 0; i < this.dt日報ＣＳＶ.Rows.Count; i++)
            {
                dr = this.dt日報保存用ＣＳＶ.NewRow();
                // Reverses the display formatting by removing the slashes, giving eight digits
                // again.
                dr["入金年月日"] = this.dt日報ＣＳＶ.Rows[i]["入金年月日"].ToString().Replace("/", string.Empty);
                dr["顧客表示名カナ"] = this.dt日報ＣＳＶ.Rows[i]["顧客表示名カナ"].ToString();
                dr["顧客表示名"] = this.dt日報ＣＳＶ.Rows[i]["顧客表示名"].ToString();
                // A leading apostrophe is the spreadsheet convention for text, so a value such as
                // "00123" keeps its leading zeros when the CSV is opened in a spreadsheet.
                dr["管理番号"] = "'" + this.dt日報ＣＳＶ.Rows[i]["管理番号"].ToString();
                // Commas are stripped before parsing, e.g. "12,000" becomes 12000.
                dr["入金額"] = Convert.ToInt32(this.dt日報ＣＳＶ.Rows[i]["入金額"].ToString().Replace(",", string.Empty));
                dr["金額種類"] = this.dt日報ＣＳＶ.Rows[i]["金額種類"].ToString();
                this.dt日報保存用ＣＳＶ.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: wires both button Click handlers and the Load handler, and makes the
        /// grid read-only with full-row selection and no adding or deleting of rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl入金予定日記号 = new System.Windows.Forms.Label();
            this.lbl入金日 = new System.Windows.Forms.Label();
            this.btn検索 = new System.Windows.Forms.Button();
            this.btnエクスポート = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv日報 = new Utility.DataGridViewExpNippou();
            this.dtp入金日To = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入金日From = new ctlDateTimePicker2.ctlDateTimePicker2();
            ((System.ComponentModel.ISupportInitialize)(this.dgv日報)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl入金予定日記号
            // 
            this.lbl入金予定日記号.AutoSize = true;
            this.lbl入金予定日記号.Location = new System.Drawing.Point(257, 9);
            this.lbl入金予定日記号.Name = "lbl入金予定日記号";
            this.lbl入金予定日記号.Size = new System.Drawing.Size(17, 12);
            this.lbl入金予定日記号.TabIndex = 6;
            this.lbl入金予定日記号.Text = "～";
            // 
            // lbl入金日
            // 
            this.lbl入金日.AutoSize = true;
            this.lbl入金日.Location = new System.Drawing.Point(90, 10);
            this.lbl入金日.Name = "lbl入金日";
            this.lbl入金日.Size = new System.Drawing.Size(41, 12);
            this.lbl入金日.TabIndex = 5;
            this.lbl入金日.Text = "入金日";
            // 
            // btn検索
            // 
            this.btn検索.Location = new System.Drawing.Point(405, 4);
            this.btn検索.Name = "btn検索";
            this.btn検索.Size = new System.Drawing.Size(75, 23);
            this.btn検索.TabIndex = 10;
            this.btn検索.Text = "検索";
            this.btn検索.UseVisualStyleBackColor = true;
            this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
            // 
            // btnエクスポート
            // 
            this.btnエクスポート.Location = new System.Drawing.Point(690, 4);
            this.btnエクスポート.Name = "btnエクスポート";
            this.btnエクスポート.Size = new System.Drawing.Size(75, 23);
            this.btnエクスポート.TabIndex = 11;
            this.btnエクスポート.Text = "エクスポート";
            this.btnエクスポート.UseVisualStyleBackColor = true;
            this.btnエクスポート.Click += new System.EventHandler(this.btnエクスポート_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "日報";
            // 
            // dgv日報
            // 
            this.dgv日報.AllowUserToAddRows = false;
            this.dgv日報.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv日報.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgv日報.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            defaultStyle.ForeColor = System.Drawing.Color.Black;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv日報.DefaultCellStyle = defaultStyle;
            this.dgv日報.Location = new System.Drawing.Point(4, 34);
            this.dgv日報.Name = "dgv日報";
            this.dgv日報.ReadOnly = true;
            this.dgv日報.RowHeadersWidth = 25;
            rowsStyle.BackColor = System.Drawing.Color.White;
            this.dgv日報.RowsDefaultCellStyle = rowsStyle;
            this.dgv日報.RowTemplate.Height = 21;
            this.dgv日報.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv日報.Size = new System.Drawing.Size(761, 276);
            this.dgv日報.TabIndex = 9;
            // 
            // dtp入金日To
            // 
            this.dtp入金日To.AutoSize = true;
            this.dtp入金日To.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金日To.Location = new System.Drawing.Point(280, 6);
            this.dtp入金日To.Name = "dtp入金日To";
            this.dtp入金日To.Size = new System.Drawing.Size(119, 22);
            this.dtp入金日To.TabIndex = 8;
            this.dtp入金日To.Text2 = "";
            // 
            // dtp入金日From
            // 
            this.dtp入金日From.AutoSize = true;
            this.dtp入金日From.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入金日From.Location = new System.Drawing.Point(137, 6);
            this.dtp入金日From.Name = "dtp入金日From";
            this.dtp入金日From.Size = new System.Drawing.Size(119, 22);
            this.dtp入金日From.TabIndex = 7;
            this.dtp入金日From.Text2 = "";
            // 
            // ctlExpNippou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnエクスポート);
            this.Controls.Add(this.btn検索);
            this.Controls.Add(this.dgv日報);
            this.Controls.Add(this.dtp入金日To);
            this.Controls.Add(this.dtp入金日From);
            this.Controls.Add(this.lbl入金予定日記号);
            this.Controls.Add(this.lbl入金日);
            this.Name = "ctlExpNippou";
            this.Size = new System.Drawing.Size(979, 326);
            this.Load += new System.EventHandler(this.ctlExpNippou_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv日報)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
