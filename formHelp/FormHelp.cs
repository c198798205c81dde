/*
 * Shows one fixed, read-only help text in a window titled by the strヘルプ constant, which
 * InitializeComponent assigns as the form caption. The caller picks the text by writing an integer
 * to dialogCallStatus, normally a CallKind value cast to int. That value must be set before the
 * form is shown, because the text is chosen only once, in the Load handler, and later writes
 * change nothing on screen. The close button ends the window.
 */
using System;
using System.Windows.Forms;

namespace formHelp
{
    public partial class FormHelp : Form
    {
        /// <summary>
        /// Values are numbered from 0 in declaration order, so tsucho is 0, furikae is 10 and
        /// shiwakeFurikaesaki is 11. Callers cast them to int when setting dialogCallStatus, so
        /// reordering or inserting members changes which text an existing caller gets.
        /// </summary>
        public enum CallKind { tsucho, impBanking, nyukinshori, shiwakeFurikae, kokyaku, formNyukin, expShiwake, furikaeFree, impKokyaku, selectMailTemplate, furikae, shiwakeFurikaesaki };

        /// <summary>
        /// Used by InitializeComponent as the window caption, so it must stay a member of this
        /// partial class.
        /// </summary>
        private const string strヘルプ = "ヘルプ";
        /// <summary>
        /// In the help strings, each \n becomes a line break in the RichTextBox, and a doubled \n
        /// leaves a blank line between paragraphs.
        /// </summary>
        private const string str通帳入力 = "EXCELファイルとCSVファイルからデータを取り込むことができます。\n\nシステムで提供しているEXCEL標準テンプレートの形式で現金、小口現金、普通預金のデータを読込めるよう設定してあります。現金であれば、現預金口座のリストボックスから“現金”を選択し、「データ読込み」ボタンをクリックして、通帳入力_現金.XLSを読み込んで下さい。\n\n三菱東京UFJ銀行と三井住友銀行のオンラインネットバンキングからダウンロードできるCSVファイルのデータも読み込めるよう設定済みです。\nこの場合データとしては、入出金日、入出金額、取引内容しかありませんので、勘定科目は“未確定勘定”として仕訳作成することになりますので、弥生会計上で勘定科目を設定して下さい。\n\n標準テンプレートと違うフォーマット（列の位置が違う）のEXCELファイルを読み込むようにしたいときは、「データ関連付け」ボタンをクリックして、データ項目の列の位置を指定して下さい。\n\n現預金口座を追加したいときは、「事前準備」ボタンを押して、“現預金口座の登録”と“データ関連付け”を行って下さい。\n\n現金、小口現金、普通預金のEXCELサンプルデータと、\n三菱東京UFJ銀行と三井住友銀行のダウンロードCSVデータは、\nＸＰであれば、マイドキュメントフォルダ、ＶＩＳＴＡ、７であればドキュメントフォルダの\nＪＡＩＭ＞入金管理１０データフォルダ＞サンプル事業所Csvファイルの中にありますので、データの中身も確認して下さい。";
        private const string strNETバンキング入金 = "現預金口座の勘定科目、補助科目は、“リスト→現預金口座”で設定して下さい。\n\n入金の内容は、銀行のインターネットバンキングから提供されるＣＳＶファイルから読込みます。\nＣＳＶ関連付けで、ＣＳＶファイルの紐付けを行ってください。\n\n入金データと顧客情報の照合手順\n　①顧客情報のユニーク名称を入金データ（ＣＳＶファイル）の入金口座名義と同じにしておくと\n　　ＣＳＶファイルを読みこんだ時点で自動照合し、画面のユニーク名称、顧客名、顧客名（カナ）に\n　　顧客情報に登録してある内容が表示されます。\n　②候補が一件もないときや、候補が複数件ある場合は、画面のユニーク名称に？？？が表示されます。\n　　？？？が表示された該当行を選択し、入金先で照合ボタンを押すと、候補がある場合は\n　　候補者一覧が表示されます。その中から、該当の顧客を選択すると、照合され、ユニーク名称、\n　　顧客名、顧客名（カナ）が画面に表示されます。\n　③候補がないときは、画面の顧客管理番号に該当する顧客の管理番号を入力すると、照合されます。\n　　このとき、顧客情報のユニーク名称を入金先（入金口座名義）で置き換えることができます。\n\n間違えて入金処理をしてしまったときは、顧客情報の入金情報で入金実績を訂正することができます。\n\n\n\n\n\n\n※操作がわからないときは、ヘルプの「ＪＡＩＭ入金管理における主な作業の流れ」の章を参考にして下さい。";
        /// <summary>
        /// The long run of \n adds blank lines after the short body, pushing the closing note
        /// further down the text box.
        /// </summary>
        private const string str入金処理 = "現預金口座の勘定科目、補助科目は、“リスト→現預金口座”で設定して下さい。\n\n間違えて入金処理をしてしまったときは、顧客情報の入金情報で入金実績を訂正することができます。\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n※操作がわからないときは、ヘルプの「ＪＡＩＭ入金管理における主な作業の流れ」の章を参考にして下さい。";
        private const string str振替仕訳リスト = "振替元の勘定科目、補助科目、税区分、部門、借方/貸方の区別を登録します。\n勘定科目と税区分は必ず設定して下さい。\n補助科目は必要なときは設定し、そうでない場合は空欄で結構です。\n\n名称は他と区別のつく名前にして下さい。“振替仕訳（定型）画面”でリストアップされます。";
        private const string str顧客情報 = "基本情報\n“ユニーク名称”は顧客の入金口座名義（カナ）と同じ名称にすると、\nＮＥＴバンキング入金の照合が非常に便利になります。\n“管理番号”は会員番号、駐輪番号、部屋番号など用途にあわせ使用して下さい。\n“メールアドレス”は“入金→日報→日報メール”で入金確認メールや督促メールに使用します。\n\n会員設定\n“月会費”をチェックすると、月会費情報が表示されます。\n“初回入金日”と“最終入金日”の間が入金期間となります。\n初回入金日が空白のときは、すでに入金期間に入っているとみなします。\n最終入金日が空白のときは、入金期間が継続しているとみなします。\n割賦販売の分割払いで最終回の入金額が違うときは、“最終回金額”に\nその金額を設定します。\n“年会費”をチェックすると、年会費情報が表示されます。\n月会費、年会費以外に臨時の入金がある場合は、“入金情報ボタン”を押して、入金情報画面で登録します。\n\n繰越情報\n繰越処理をしたとき、前年度の未納額を集計して、管理します。\n通常、この画面から登録することはありませんが、本ソフトの導入時に、\nそれまでの未納分の管理を引継ぎたいときには、この画面から登録します。\n\nその他\n一般的な売掛金管理は、“入金情報ボタン”を押して、入金情報画面で行います。\n“入金→入金処理”、“入金→ＮＥＴバンキング入金”で間違えて、入金実績を登録した場合は、\n“入金情報ボタン”を押して、入金情報画面で訂正します。";
        private const string str入金情報 = "入金予定　会員\n“月会費”、“年会費”は登録する必要はありません。“会員設定”画面の内容が反映されます。\n月会費、年会費以外の入金があるときは、“臨時”欄に入金予定日、金額を登録します。\n\n入金予定　ネット販売/会社\nネット販売と会社では、入金仕訳を作成するときの勘定科目が違います。（“リスト→入金処理”　参照）\n会社では、“売上日”を登録しておくと、売掛金/売上の計上仕訳を作成することができます。\n仕訳内容は、“リスト→売上計上”で登録します。\n\n入金実績\n“入金→入金処理”、“入金→ＮＥＴバンキング入金”で入金処理を行えば、自動的に登録されます。\n間違えて登録した場合などでは、この画面から訂正します。\n";
        private const string str仕訳エクスポート = "弥生会計の仕訳日記帳のインポート用データを作成します。\n作成できる仕訳は入金実績仕訳と入金予定（売上）です。作成仕訳リストボックスで選択します。\n\n入金仕訳\n入金実績の仕訳を作成します。\n借方の現預金口座科目は、入金処理、NETバンキング入金で指定した現預金口座の科目内容で作成されます。\n現預金口座の科目内容は、“リスト→現預金口座”に設定された内容です。\n貸方には、“リスト→入金処理”で設定された内容で作成します。\n出荷時の“リスト→入金処理”の科目は、売上高または売掛金です。\n\n入金予定（売上）\n入金情報画面から“会社”として登録した顧客の売上計上の仕訳を作成します。\n入金情報画面の“売上日”が登録されている必要があります。\n仕訳の内容は、“リスト→売上計上”の内容で作成します。\n";
        private const string str振替仕訳フリー = "EXCELファイルとCSVファイルからデータを取り込むことができます。\n\nEXCELサンプルデータのフォーマット（行と列）で、データを読み込めるよう設定してあります。\n「データ読込み」ボタンをクリックして、振替仕訳(フリー）_売上管理票.XLSを読み込んで下さい。\n\n違うフォーマット（列の位置が違う）のEXCELファイルを読み込むようにしたいときは、「データ関連付け」ボタンをクリックして、データ項目の列の位置を指定して下さい。\n\nEXCELサンプルデータは、\nＸＰであれば、マイドキュメントフォルダ、ＶＩＳＴＡ、７であればドキュメントフォルダの\nＪＡＩＭ＞入金管理１０データフォルダ＞サンプル事業所Csvファイルの中にありますので、データの中身も確認して下さい。";
        private const string str顧客インポート = "顧客情報をＣＳＶファイルからインポートします。\n項目、および項目の順序は、画面に記述してあるとおり、\n(1)ユニーク名称～(28)前年過誤納金額までの２８項目です。\n管理しない項目は空欄のままで結構ですが、項目としてはすべて必要です。\nすなわち、カンマの数は２７個必要です。\n\nXPでは、マイドキュメント\\DALTARA\\入金管理10データフォルダ\\サンプル事業所Csvファイル、\nVista,7では、ドキュメント\\DALTARA\\入金管理10データフォルダ\\サンプル事業所Csvファイルの中に\n顧客情報インポート用のＣＳＶテンプレートがあります。";
        private const string strメール定型文選択 = "メール文言を選択し、メーラー起動ボタンを押すと、お使いのメールソフト(Outlook など)が起動されます。\nメール文言の追加、変更、削除は、それぞれ新規ボタン、編集ボタン、削除ボタンを押して下さい。";
        private const string str振替仕訳定型 = "EXCELファイルとCSVファイルからデータを取り込むことができます。\n\nEXCELサンプルデータのフォーマット（行と列）で、売上/仕入のデータを読み込めるよう設定してあります。\n売上であれば、振替元のリストボックスに“売上”、振替先のリストボックスに“売掛金”を選択し、「データ読込み」ボタンをクリックして振替仕訳（定型）_売上管理票.XLSを読み込んで下さい。\n\n違うフォーマット（列の位置が違う）のEXCELファイルを読み込むようにしたいときは、「データ関連付け」ボタンをクリックして、データ項目の列の位置を指定して下さい。\n\n売上/仕入以外の振替仕訳を作成するときは、「事前準備」ボタンを押して、“振替元科目の登録”、“振替先科目の登録”と“データ関連付け”を行って下さい。\n\n売上と仕入のEXCELサンプルデータは、\nＸＰであれば、マイドキュメントフォルダ、ＶＩＳＴＡ、７であればドキュメントフォルダの\nＪＡＩＭ＞入金管理１０データフォルダ＞サンプル事業所Csvファイルの中にありますので、データの中身も確認して下さい。";
        private const string str振替仕訳定型振替先リスト = "振替先の勘定科目、補助科目、税区分、部門、摘要を登録します。\n勘定科目と税区分は必ず設定して下さい。\n補助科目は必要なときは設定し、そうでない場合は空欄で結構です。\n\n名称は他と区別のつく名前にして下さい。“振替仕訳（定型）画面”でリストアップされます。";
        /// <summary>
        /// Starts at 0, which equals CallKind.tsucho, so a form shown without setting
        /// dialogCallStatus displays str通帳入力.
        /// </summary>
        private int intCallStatus = 0;

        public FormHelp()
        {
            // Creates the text box and the button and attaches the Load and Click handlers, so it
            // has to run before the form is shown.
            InitializeComponent();
            InitializeForm();
        }

        private void InitializeForm()
        {
        }

        /// <summary>
        /// Browsable(false) hides this property from the designer's property grid, so it can only
        /// be set in code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("呼び出しがどの画面か設定します。")]
        public int dialogCallStatus
        {
            set
            {
                intCallStatus = value;
            }
        }

        /// <summary>
        /// Runs once when the form first loads, after the caller has had its chance to set
        /// dialogCallStatus, and copies exactly one help string into the read-only text box.
        /// </summary>
        private void formHelp_Load(object sender, EventArgs e)
        {
            // Each branch compares the stored int with a CallKind value cast to int. A value
            // matching none of them falls through to the final else. For example,
            // (int)CallKind.furikae = 10 has no branch of its own and shows str振替仕訳定型, and so
            // would an out-of-range value such as 99.
            if (intCallStatus == (int)CallKind.tsucho)
                richTextBox1.Text = str通帳入力;
            else if (intCallStatus == (int)CallKind.impBanking)
                richTextBox1.Text = strNETバンキング入金;
            else if (intCallStatus == (int)CallKind.nyukinshori)
                richTextBox1.Text = str入金処理;
            else if (intCallStatus == (int)CallKind.shiwakeFurikae)
                richTextBox1.Text = str振替仕訳リスト;
            else if (intCallStatus == (int)CallKind.kokyaku)
                richTextBox1.Text = str顧客情報;
            else if (intCallStatus == (int)CallKind.formNyukin)
                richTextBox1.Text = str入金情報;
            else if (intCallStatus == (int)CallKind.expShiwake)
                richTextBox1.Text = str仕訳エクスポート;
            else if (intCallStatus == (int)CallKind.furikaeFree)
                richTextBox1.Text = str振替仕訳フリー;
            else if (intCallStatus == (int)CallKind.impKokyaku)
                richTextBox1.Text = str顧客インポート;
            else if (intCallStatus == (int)CallKind.selectMailTemplate)
                richTextBox1.Text = strメール定型文選択;
            else if (intCallStatus == (int)CallKind.shiwakeFurikaesaki)
                richTextBox1.Text = str振替仕訳定型振替先リスト;
            else
                richTextBox1.Text = str振替仕訳定型;
        }

        /// <summary>
        /// Handles the button's Click, wired in InitializeComponent.
        /// </summary>
        private void btn閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
