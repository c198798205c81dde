/*
 * Declares the fixed codes, confirmation texts and control fields of a Windows Forms window, plus
 * the data fields it keeps, and releases its component container when disposed. The controls form
 * a tab control with twelve tab pages, a planned-payment panel, an actual-payment panel and total
 * boxes, many in numbered groups 01 to 03 that repeat one set of inputs per row. Screen-state and
 * button-state codes are plain integers, so a single int can record the form's mode or button
 * arrangement and be checked against these constants.
 */
using System.Windows.Forms;

namespace nyukinkanri
{
	public partial class FormNyukin : System.Windows.Forms.Form
	{
		// 画面状態（検索〜登録などの区別）
		private const int		CONST_読取			= 0;
		private const int		CONST_編集			= 1;
		private const int		CONST_新規			= 2;
		
		// 業態に関する定数
		private const string	CONST_業務区分_会員 = "0";
		private const string	CONST_業務区分_売掛 = "1";
		private const string	CONST_業務区分_販売 = "2";
		private const string	CONST_業務区分_空白 = "";

		// 入金情報のボタンに関する定数
		private const int		CONST_ボタン_初期		= 0;
		private const int		CONST_ボタン_編集		= 1;
		private const int		CONST_ボタン_キャンセル = 2;
		private const int		CONST_ボタン_登録		= 3;
		private const int		CONST_ボタン_削除		= 4;
		private const int		CONST_ボタン_新規		= 5;

		// 登録確認に関する定数
		private const string    CONST_登録タイトル       = "入金情報登録";
		private const string    CONST_登録メッセージ     = "入力した内容で登録します。\nよろしいですか？";

		// 削除確認に関する定数
		private const string    CONST_削除タイトル       = "入金情報削除";
		private const string    CONST_削除メッセージ     = "表示月の入金情報が削除されます。\nよろしいですか？";
		
        // メッセージ定数
        private const string str書き込みエラーメッセージ = "mkokyaku.ssvへの書き込みに失敗しました。別のプログラムが使用中の可能性があります。";

		#region システムから使用

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btn閉じる;
		private System.Windows.Forms.TabControl tbc入金情報;
		private System.Windows.Forms.TabPage tab１月;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage tab３月;
		private System.Windows.Forms.TabPage tab４月;
		private System.Windows.Forms.TabPage tab５月;
		private System.Windows.Forms.TabPage tab６月;
		private System.Windows.Forms.TabPage tab７月;
		private System.Windows.Forms.TabPage tab８月;
		private System.Windows.Forms.TabPage tab９月;
		private System.Windows.Forms.TabPage tab１０月;
		private System.Windows.Forms.TabPage tab１１月;
		private System.Windows.Forms.TabPage tab１２月;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txb仕訳摘要０３;
		private System.Windows.Forms.TextBox txb仕訳摘要０２;
		private System.Windows.Forms.TextBox txb仕訳摘要０１;
		private System.Windows.Forms.Label lbl入金実績業態;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Panel pnl入金予定;
		private System.Windows.Forms.Panel pnl入金実績;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.RadioButton rbt業態売掛;
		private System.Windows.Forms.RadioButton rbt業態販売;
		private System.Windows.Forms.RadioButton rbt業態会員;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage tab２月;
		private System.Windows.Forms.Button btn編集;
		private System.Windows.Forms.Button btn削除;
		private System.Windows.Forms.Button btnキャンセル;
		private System.Windows.Forms.Button btn登録;
		private ctlKingakuText.ctlKingakuTextBox txb入金予定金額月会費;
		private ctlKingakuText.ctlKingakuTextBox txb入金予定金額年会費;
		private ctlKingakuText.ctlKingakuTextBox txb入金予定金額臨時;	
		/// <summary>
		/// The 01 to 03 suffix lines up across the date pickers, amount boxes, category and account
		/// combos, summary boxes and clear buttons, so a control with a given suffix sits in the
		/// same row as the others sharing it.
		/// </summary>
		private ctlKingakuText.ctlKingakuTextBox txb入金予定金額０１;
		private ctlKingakuText.ctlKingakuTextBox txb入金予定金額０２;
		private ctlKingakuText.ctlKingakuTextBox txb入金予定金額０３;
		private ctlKingakuText.ctlKingakuTextBox txb入金額０１;
		private ctlKingakuText.ctlKingakuTextBox txb入金額０２;
		private ctlKingakuText.ctlKingakuTextBox txb入金額０３;
		private ctlKingakuText.ctlKingakuTextBox txb当月入金予定金額;
		private ctlKingakuText.ctlKingakuTextBox txb入金予定到来額;
		private ctlKingakuText.ctlKingakuTextBox txb当月誤過納額;
		private ctlKingakuText.ctlKingakuTextBox txb当月未納額;
		private ctlKingakuText.ctlKingakuTextBox txb当月入金実績金額;
		private System.Windows.Forms.Button btn新規;
		private System.Windows.Forms.ComboBox cmb入金実績業態０３;
		private System.Windows.Forms.ComboBox cmb入金実績業態０２;
		private System.Windows.Forms.ComboBox cmb入金実績業態０１;
		private System.Windows.Forms.ComboBox cmb入金口座０３;
		private System.Windows.Forms.ComboBox cmb入金口座０２;
		private System.Windows.Forms.ComboBox cmb入金口座０１;
		private System.Windows.Forms.Panel pnl売掛;
		private System.Windows.Forms.Panel pnl会員;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金予定日月会費;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金予定日臨時;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金予定日年会費;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金予定日０３;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金予定日０２;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金予定日０１;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp売上日０３;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp売上日０２;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp売上日０１;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金日０３;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金日０２;
		private ctlDateTimePicker2.ctlDateTimePicker2 dtp入金日０１;
		private System.Windows.Forms.TextBox txb入金仕訳摘要０３;
		private System.Windows.Forms.TextBox txb入金仕訳摘要０２;
		private System.Windows.Forms.TextBox txb入金仕訳摘要０１;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btn実績行３クリア;
		private System.Windows.Forms.Button btn実績行２クリア;
		private System.Windows.Forms.Button btn実績行１クリア;
		private System.Windows.Forms.Button btn予定０３クリア;
		private System.Windows.Forms.Button btn予定０２クリア;
		private System.Windows.Forms.Button btn予定０１クリア;
		private System.Windows.Forms.Label lblヘッダ情報;
		/// <summary>
		/// One ErrorProvider can attach its own error text and icon to any number of controls, so a
		/// single instance is enough for the whole form.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Button btn臨時クリア;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label18;
		private ctlKingakuText.ctlKingakuTextBox txb合計入金予定金額;
		private ctlKingakuText.ctlKingakuTextBox txb合計入金実績金額;
		private ctlKingakuText.ctlKingakuTextBox txb合計未納額;
		private ctlKingakuText.ctlKingakuTextBox txb合計過誤納額;
		private System.Windows.Forms.Button btnヘルプ;
		/// <summary>
		/// These table fields and the grid row below are instance fields, so they last as long as
		/// the form does.
		/// </summary>
		private Utility.DtKokyaku				dt顧客;
		private Utility.DtKokyakuTsukiNyukin	dt月別入金情報;
		private Utility.DtGyotai				dt業態;
		private Utility.DtShiwakeNyukinshori	dt入金処理設定;
		private Utility.DtSagyouYukouKikan dt作業有効期間;

		/// <summary>
		/// Holds a single grid row, not a collection, and is null until something assigns it.
		/// </summary>
		private DataGridViewRow				dr顧客;

		/// <summary>
		/// Starts false, so the form does not begin in the all-clear state.
		/// </summary>
		private bool						bol全クリアフラグ	=	false;

		#endregion

		/// <summary>
		/// Follows the standard dispose pattern: managed resources are released only when disposing
		/// is true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, the call comes from finalization, where other managed
			// objects may already have been finalized, so only the base class is called.
			if( disposing )
			{
				// components can be null when no designer component needed a container, hence the
				// check before calling Dispose.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs on both paths, so the form's own window resources are released
			// whether or not disposing is true.
			base.Dispose( disposing );
		}

	}
}
