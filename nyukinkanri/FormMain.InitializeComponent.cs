/*
 * Builds the main payment-management window's controls, menus and layout, and connects their
 * events to FormMain handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using formCustomForm;
using Utility;
using formHelp;

namespace nyukinkanri
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class FormMain : formCustomForm.formCustomForm
    {
        #region "Form作成時"

        /// <summary>
        /// The feature controls all overlap at the same spot and size inside pnl機能コンテナ. Layout
        /// stays suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.cmb顧客表示順 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn先頭を表示 = new System.Windows.Forms.Button();
            this.btnあ = new System.Windows.Forms.Button();
            this.btnか = new System.Windows.Forms.Button();
            this.btnさ = new System.Windows.Forms.Button();
            this.btnた = new System.Windows.Forms.Button();
            this.btnな = new System.Windows.Forms.Button();
            this.btnは = new System.Windows.Forms.Button();
            this.btnま = new System.Windows.Forms.Button();
            this.btnや = new System.Windows.Forms.Button();
            this.btnら = new System.Windows.Forms.Button();
            this.btnわ = new System.Windows.Forms.Button();
            this.btn記号英数 = new System.Windows.Forms.Button();
            this.dtp検索入金予定年月日開始 = new System.Windows.Forms.DateTimePicker();
            this.dtp検索入金予定年月日終了 = new System.Windows.Forms.DateTimePicker();
            this.lbl検索入金予定年月日範囲 = new System.Windows.Forms.Label();
            this.grb顧客基本情報 = new System.Windows.Forms.GroupBox();
            this.btnヘルプ = new System.Windows.Forms.Button();
            this.btn個別メール = new System.Windows.Forms.Button();
            this.txbユニーク名称 = new System.Windows.Forms.TextBox();
            this.lbl売掛金補助科目 = new System.Windows.Forms.Label();
            this.btn入金情報 = new System.Windows.Forms.Button();
            this.tbc顧客情報 = new System.Windows.Forms.TabControl();
            this.tab基本情報 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.txb担当者名 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txbメールアドレス = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txbメモ = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txbＦＡＸ番号 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txb連絡先電話番号 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txb電話番号 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txb郵便番号２ = new System.Windows.Forms.TextBox();
            this.txb担当部署名 = new System.Windows.Forms.TextBox();
            this.txb郵便番号１ = new System.Windows.Forms.TextBox();
            this.txb住所１ = new System.Windows.Forms.TextBox();
            this.txb住所２ = new System.Windows.Forms.TextBox();
            this.tab会員設定 = new System.Windows.Forms.TabPage();
            this.txb月会費最終回金額 = new ctlKingakuText.ctlKingakuTextBox();
            this.lbl月会費最終回金額円 = new System.Windows.Forms.Label();
            this.lbl月会費最終回金額 = new System.Windows.Forms.Label();
            this.txb年会費 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb月会費 = new ctlKingakuText.ctlKingakuTextBox();
            this.ckb年会費 = new System.Windows.Forms.CheckBox();
            this.ckb入会日 = new System.Windows.Forms.CheckBox();
            this.lbl年会費円 = new System.Windows.Forms.Label();
            this.ckb月会費 = new System.Windows.Forms.CheckBox();
            this.lbl月会費円 = new System.Windows.Forms.Label();
            this.ckb退会日 = new System.Windows.Forms.CheckBox();
            this.lbl年会費毎年 = new System.Windows.Forms.Label();
            this.lbl月会費日 = new System.Windows.Forms.Label();
            this.lbl年会費日 = new System.Windows.Forms.Label();
            this.lbl月会費初回入金日 = new System.Windows.Forms.Label();
            this.lbl年会費月 = new System.Windows.Forms.Label();
            this.lbl月会費毎月 = new System.Windows.Forms.Label();
            this.lbl月会費最終入金日 = new System.Windows.Forms.Label();
            this.cmb年会費入金日 = new System.Windows.Forms.ComboBox();
            this.lbl年会費金額 = new System.Windows.Forms.Label();
            this.cmb年会費入金月 = new System.Windows.Forms.ComboBox();
            this.lbl月会費金額 = new System.Windows.Forms.Label();
            this.cmb月会費入金日 = new System.Windows.Forms.ComboBox();
            this.dtp退会年月日 = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp入会年月日 = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp最終入金年月日 = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.dtp初回入金年月日 = new ctlDateTimePicker2.ctlDateTimePicker2();
            this.tabメモ欄 = new System.Windows.Forms.TabPage();
            this.txb最終入金日 = new ctlDateTextBox.ctlDateTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txb過誤納額 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb未納額計 = new ctlKingakuText.ctlKingakuTextBox();
            this.txb管理番号 = new System.Windows.Forms.TextBox();
            this.btn削除 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btn新規 = new System.Windows.Forms.Button();
            this.txb顧客名カナ = new System.Windows.Forms.TextBox();
            this.txb顧客名 = new System.Windows.Forms.TextBox();
            this.btn登録 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ckb検索入金予定日 = new System.Windows.Forms.CheckBox();
            this.btn終了 = new System.Windows.Forms.Button();
            this.pnl機能コンテナ = new System.Windows.Forms.Panel();
            this.ctl空白 = new ctlNone.ctlNone();
            this.ctl過誤納リスト = new ctlExpKagonou.ctlExpKagonou();
            this.ctl入金口座 = new ctlSetShiwakeKoza.ctlSetShiwakeKoza();
            this.ctl顧客インポート = new ctlImpKokyaku.ctlImpKokyaku();
            this.ctl振替仕訳定型設定 = new ctlSetShiwakeFurikae.ctlSetShiwakeFurikae();
            this.ctl振替仕訳定型振替先設定 = new ctlSetShiwakeFurikaesaki.ctlSetShiwakeFurikaesaki();
            this.ctl通帳入力 = new ctlTsucho.ctlTsucho();
            this.ctl消費税率 = new ctlSetShouhizei.ctlSetShouhizei();
            this.ctl入金処理 = new ctlNyukinShori.ctlNyukinShori();
            this.ctl弥生会計バージョン = new ctlYayoiVersion.ctlYayoiVersion();
            this.ctl入金仕訳 = new ctlSetShiwakeNyukin.ctlSetShiwakeNyukin();
            this.ctl出金仕訳 = new ctlSetShiwakeShukkin.ctlSetShiwakeShukkin();
            this.ctl部門 = new ctlSetBumon.ctlSetBumon();
            this.ctl未納リスト = new ctlExpMinou.ctlExpMinou();
            this.ctl売上計上 = new ctlSetShiwakeUriageKeijou.ctlSetShiwakeUriageKeijou();
            this.ctl入金処理設定 = new ctlSetShiwakeNyukinShori.ctlSetShiwakeNyukinShori();
            this.ctl繰越処理 = new ctlKurikoshi.ctlKurikoshi();
            this.ctl仕訳エクスポート = new ctlExpShiwake.ctlExpShiwake();
            this.ctl日報リスト = new ctlExpNippou.ctlExpNippou();
            this.ctl税区分 = new ctlSetZei.ctlSetZei();
            this.ctl入金予定リスト = new ctlExpNyukinYotei.ctlExpNyukinYotei();
            this.ctl月報リスト = new ctlExpGeppou.ctlExpGeppou();
            this.ctlNETバンキング入金 = new ctlImpBanking.ctlImpBanking();
            this.ctl宛名印刷 = new ctlAtenaInsatsu.ctlAtenaInsatsu();
            this.ctl振替仕訳フリー = new ctlFurikaeFree.ctlFurikaeFree();
            this.ctlメール送信 = new ctlMailSoushin.ctlMailSoushin();
            this.ctl部門弥生連携専用 = new ctlSetBumonYayoiRenkei.ctlSetBumonYayoiRenkei();
            this.ctlガイダンス通帳入力 = new ctlGuidanceTsucho.ctlGuidanceTsucho();
            this.ctlガイダンス振替仕訳定型 = new ctlGuidanceFurikae.ctlGuidanceFurikae();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmファイル = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm基本情報 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm基本情報事業所 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm基本情報処理年 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmインポート = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm顧客インポート = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm繰越処理 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmバックアップ = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm復元 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm新規作成 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm開く = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm宛名印刷 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmメール送信 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmプログラム終了 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm入金 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm入金予定リスト = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm入金処理 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNETバンキング入金 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm日報 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm日報_検索 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm日報_メール = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm月報 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm未納リスト = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm未納_検索 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm未納_メール = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm未納_印刷 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm過誤納リスト = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm過誤納_検索 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm過誤納_メール = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm仕訳エクスポート = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm補助 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm通帳入力 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm振替仕訳定型 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm振分仕訳フリー = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmリスト = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm入金口座 = new System.Windows.Forms.ToolStripMenuItem();
            this.入金処理設定 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm入金仕訳 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm出金仕訳 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm振替仕訳 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm売上計上 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm振替仕訳定型設定 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm振替仕訳定型振替先設定 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm部門 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm部門弥生連携専用 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm弥生会計バージョン = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm税区分 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm消費税率 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmヘルプ = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm入金管理ヘルプ = new System.Windows.Forms.ToolStripMenuItem();
            this.入金管理バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.dgv顧客リスト = new Utility.DataGridViewKokyaku();
            this.ctl振替仕訳定型 = new ctlFurikae.ctlFurikae();
            this.grb顧客基本情報.SuspendLayout();
            this.tbc顧客情報.SuspendLayout();
            this.tab基本情報.SuspendLayout();
            this.tab会員設定.SuspendLayout();
            this.tabメモ欄.SuspendLayout();
            this.pnl機能コンテナ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv顧客リスト)).BeginInit();
            this.SuspendLayout();
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(373, 281);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 13;
            this.btnキャンセル.Text = "キャンセル";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // cmb顧客表示順
            // 
            this.cmb顧客表示順.FormattingEnabled = true;
            this.cmb顧客表示順.Location = new System.Drawing.Point(58, 57);
            this.cmb顧客表示順.Name = "cmb顧客表示順";
            this.cmb顧客表示順.Size = new System.Drawing.Size(170, 20);
            this.cmb顧客表示順.TabIndex = 6;
            this.cmb顧客表示順.Text = "（指定してください）";
            this.cmb顧客表示順.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.cmb顧客表示順.SelectedIndexChanged +=new System.EventHandler(this.cmb顧客表示順_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "表示順";
            // 
            // btn先頭を表示
            // 
            this.btn先頭を表示.Location = new System.Drawing.Point(424, 82);
            this.btn先頭を表示.Name = "btn先頭を表示";
            this.btn先頭を表示.Size = new System.Drawing.Size(75, 23);
            this.btn先頭を表示.TabIndex = 18;
            this.btn先頭を表示.Text = "先頭を表示";
            this.btn先頭を表示.UseVisualStyleBackColor = true;
            this.btn先頭を表示.Click += new System.EventHandler(this.btn先頭を表示_Click);
            // 
            // btnあ
            // 
            this.btnあ.Location = new System.Drawing.Point(94, 82);
            this.btnあ.Name = "btnあ";
            this.btnあ.Size = new System.Drawing.Size(27, 23);
            this.btnあ.TabIndex = 8;
            this.btnあ.Text = "あ";
            this.btnあ.UseVisualStyleBackColor = true;
            this.btnあ.Click += new System.EventHandler(this.btnあ_Click);
            // 
            // btnか
            // 
            this.btnか.Location = new System.Drawing.Point(127, 82);
            this.btnか.Name = "btnか";
            this.btnか.Size = new System.Drawing.Size(27, 23);
            this.btnか.TabIndex = 9;
            this.btnか.Text = "か";
            this.btnか.UseVisualStyleBackColor = true;
            this.btnか.Click += new System.EventHandler(this.btnか_Click);
            // 
            // btnさ
            // 
            this.btnさ.Location = new System.Drawing.Point(160, 82);
            this.btnさ.Name = "btnさ";
            this.btnさ.Size = new System.Drawing.Size(27, 23);
            this.btnさ.TabIndex = 10;
            this.btnさ.Text = "さ";
            this.btnさ.UseVisualStyleBackColor = true;
            this.btnさ.Click += new System.EventHandler(this.btnさ_Click);
            // 
            // btnた
            // 
            this.btnた.Location = new System.Drawing.Point(193, 82);
            this.btnた.Name = "btnた";
            this.btnた.Size = new System.Drawing.Size(27, 23);
            this.btnた.TabIndex = 11;
            this.btnた.Text = "た";
            this.btnた.UseVisualStyleBackColor = true;
            this.btnた.Click += new System.EventHandler(this.btnた_Click);
            // 
            // btnな
            // 
            this.btnな.Location = new System.Drawing.Point(226, 82);
            this.btnな.Name = "btnな";
            this.btnな.Size = new System.Drawing.Size(27, 23);
            this.btnな.TabIndex = 12;
            this.btnな.Text = "な";
            this.btnな.UseVisualStyleBackColor = true;
            this.btnな.Click += new System.EventHandler(this.btnな_Click);
            // 
            // btnは
            // 
            this.btnは.Location = new System.Drawing.Point(259, 82);
            this.btnは.Name = "btnは";
            this.btnは.Size = new System.Drawing.Size(27, 23);
            this.btnは.TabIndex = 13;
            this.btnは.Text = "は";
            this.btnは.UseVisualStyleBackColor = true;
            this.btnは.Click += new System.EventHandler(this.btnは_Click);
            // 
            // btnま
            // 
            this.btnま.Location = new System.Drawing.Point(292, 82);
            this.btnま.Name = "btnま";
            this.btnま.Size = new System.Drawing.Size(27, 23);
            this.btnま.TabIndex = 14;
            this.btnま.Text = "ま";
            this.btnま.UseVisualStyleBackColor = true;
            this.btnま.Click += new System.EventHandler(this.btnま_Click);
            // 
            // btnや
            // 
            this.btnや.Location = new System.Drawing.Point(325, 82);
            this.btnや.Name = "btnや";
            this.btnや.Size = new System.Drawing.Size(27, 23);
            this.btnや.TabIndex = 15;
            this.btnや.Text = "や";
            this.btnや.UseVisualStyleBackColor = true;
            this.btnや.Click += new System.EventHandler(this.btnや_Click);
            // 
            // btnら
            // 
            this.btnら.Location = new System.Drawing.Point(358, 82);
            this.btnら.Name = "btnら";
            this.btnら.Size = new System.Drawing.Size(27, 23);
            this.btnら.TabIndex = 16;
            this.btnら.Text = "ら";
            this.btnら.UseVisualStyleBackColor = true;
            this.btnら.Click += new System.EventHandler(this.btnら_Click);
            // 
            // btnわ
            // 
            this.btnわ.Location = new System.Drawing.Point(391, 82);
            this.btnわ.Name = "btnわ";
            this.btnわ.Size = new System.Drawing.Size(27, 23);
            this.btnわ.TabIndex = 17;
            this.btnわ.Text = "わ";
            this.btnわ.UseVisualStyleBackColor = true;
            this.btnわ.Click += new System.EventHandler(this.btnわ_Click);
            // 
            // btn記号英数
            // 
            this.btn記号英数.Location = new System.Drawing.Point(13, 82);
            this.btn記号英数.Name = "btn記号英数";
            this.btn記号英数.Size = new System.Drawing.Size(75, 23);
            this.btn記号英数.TabIndex = 7;
            this.btn記号英数.Text = "記号・英数";
            this.btn記号英数.UseVisualStyleBackColor = true;
            this.btn記号英数.Click += new System.EventHandler(this.btn記号英数_Click);
            // 
            // dtp検索入金予定年月日開始
            // 
            this.dtp検索入金予定年月日開始.Location = new System.Drawing.Point(148, 32);
            this.dtp検索入金予定年月日開始.Name = "dtp検索入金予定年月日開始";
            this.dtp検索入金予定年月日開始.Size = new System.Drawing.Size(125, 19);
            this.dtp検索入金予定年月日開始.TabIndex = 2;
            this.dtp検索入金予定年月日開始.ValueChanged += new System.EventHandler(this.dtp検索入金予定年月日開始_ValueChanged);
            // 
            // dtp検索入金予定年月日終了
            // 
            this.dtp検索入金予定年月日終了.Location = new System.Drawing.Point(294, 32);
            this.dtp検索入金予定年月日終了.Name = "dtp検索入金予定年月日終了";
            this.dtp検索入金予定年月日終了.Size = new System.Drawing.Size(125, 19);
            this.dtp検索入金予定年月日終了.TabIndex = 4;
            this.dtp検索入金予定年月日終了.ValueChanged += new System.EventHandler(this.dtp検索入金予定年月日終了_ValueChanged);
            // 
            // lbl検索入金予定年月日範囲
            // 
            this.lbl検索入金予定年月日範囲.AutoSize = true;
            this.lbl検索入金予定年月日範囲.Location = new System.Drawing.Point(275, 34);
            this.lbl検索入金予定年月日範囲.Name = "lbl検索入金予定年月日範囲";
            this.lbl検索入金予定年月日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl検索入金予定年月日範囲.TabIndex = 3;
            this.lbl検索入金予定年月日範囲.Text = "～";
            // 
            // grb顧客基本情報
            // 
            this.grb顧客基本情報.Controls.Add(this.btnヘルプ);
            this.grb顧客基本情報.Controls.Add(this.btn個別メール);
            this.grb顧客基本情報.Controls.Add(this.txbユニーク名称);
            this.grb顧客基本情報.Controls.Add(this.lbl売掛金補助科目);
            this.grb顧客基本情報.Controls.Add(this.btn入金情報);
            this.grb顧客基本情報.Controls.Add(this.tbc顧客情報);
            this.grb顧客基本情報.Controls.Add(this.txb管理番号);
            this.grb顧客基本情報.Controls.Add(this.btn削除);
            this.grb顧客基本情報.Controls.Add(this.label20);
            this.grb顧客基本情報.Controls.Add(this.btn編集);
            this.grb顧客基本情報.Controls.Add(this.btn新規);
            this.grb顧客基本情報.Controls.Add(this.txb顧客名カナ);
            this.grb顧客基本情報.Controls.Add(this.txb顧客名);
            this.grb顧客基本情報.Controls.Add(this.btn登録);
            this.grb顧客基本情報.Controls.Add(this.btnキャンセル);
            this.grb顧客基本情報.Controls.Add(this.label5);
            this.grb顧客基本情報.Controls.Add(this.label4);
            this.grb顧客基本情報.Location = new System.Drawing.Point(511, 55);
            this.grb顧客基本情報.Name = "grb顧客基本情報";
            this.grb顧客基本情報.Size = new System.Drawing.Size(481, 311);
            this.grb顧客基本情報.TabIndex = 22;
            this.grb顧客基本情報.TabStop = false;
            this.grb顧客基本情報.Text = "顧客情報";
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.AutoSize = true;
            this.btnヘルプ.BackColor = System.Drawing.SystemColors.Control;
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(454, 282);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 30;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.UseVisualStyleBackColor = false;
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // btn個別メール
            // 
            this.btn個別メール.Location = new System.Drawing.Point(405, 41);
            this.btn個別メール.Name = "btn個別メール";
            this.btn個別メール.Size = new System.Drawing.Size(69, 23);
            this.btn個別メール.TabIndex = 15;
            this.btn個別メール.Text = "個別メール";
            this.btn個別メール.UseVisualStyleBackColor = true;
            this.btn個別メール.Click += new System.EventHandler(this.btn個別メール_Click);
            // 
            // txbユニーク名称
            // 
            this.txbユニーク名称.Location = new System.Drawing.Point(261, 19);
            this.txbユニーク名称.Name = "txbユニーク名称";
            this.txbユニーク名称.Size = new System.Drawing.Size(139, 19);
            this.txbユニーク名称.TabIndex = 3;
            this.txbユニーク名称.Enter += new System.EventHandler(this.txb_Enter);
            this.txbユニーク名称.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // lbl売掛金補助科目
            // 
            this.lbl売掛金補助科目.AutoSize = true;
            this.lbl売掛金補助科目.Location = new System.Drawing.Point(192, 22);
            this.lbl売掛金補助科目.Name = "lbl売掛金補助科目";
            this.lbl売掛金補助科目.Size = new System.Drawing.Size(66, 12);
            this.lbl売掛金補助科目.TabIndex = 2;
            this.lbl売掛金補助科目.Text = "ユニーク名称";
            // 
            // btn入金情報
            // 
            this.btn入金情報.Location = new System.Drawing.Point(405, 17);
            this.btn入金情報.Name = "btn入金情報";
            this.btn入金情報.Size = new System.Drawing.Size(69, 23);
            this.btn入金情報.TabIndex = 14;
            this.btn入金情報.Text = "入金情報";
            this.btn入金情報.UseVisualStyleBackColor = true;
            this.btn入金情報.Click += new System.EventHandler(this.btn入金情報_Click);
            // 
            // tbc顧客情報
            // 
            this.tbc顧客情報.Controls.Add(this.tab基本情報);
            this.tbc顧客情報.Controls.Add(this.tab会員設定);
            this.tbc顧客情報.Controls.Add(this.tabメモ欄);
            this.tbc顧客情報.Location = new System.Drawing.Point(6, 66);
            this.tbc顧客情報.Name = "tbc顧客情報";
            this.tbc顧客情報.SelectedIndex = 0;
            this.tbc顧客情報.Size = new System.Drawing.Size(469, 209);
            this.tbc顧客情報.TabIndex = 8;
            // 
            // tab基本情報
            // 
            this.tab基本情報.Controls.Add(this.label6);
            this.tab基本情報.Controls.Add(this.txb担当者名);
            this.tab基本情報.Controls.Add(this.label10);
            this.tab基本情報.Controls.Add(this.label12);
            this.tab基本情報.Controls.Add(this.txbメールアドレス);
            this.tab基本情報.Controls.Add(this.label11);
            this.tab基本情報.Controls.Add(this.label13);
            this.tab基本情報.Controls.Add(this.txbメモ);
            this.tab基本情報.Controls.Add(this.label8);
            this.tab基本情報.Controls.Add(this.txbＦＡＸ番号);
            this.tab基本情報.Controls.Add(this.label15);
            this.tab基本情報.Controls.Add(this.txb連絡先電話番号);
            this.tab基本情報.Controls.Add(this.label14);
            this.tab基本情報.Controls.Add(this.txb電話番号);
            this.tab基本情報.Controls.Add(this.label2);
            this.tab基本情報.Controls.Add(this.label9);
            this.tab基本情報.Controls.Add(this.label7);
            this.tab基本情報.Controls.Add(this.txb郵便番号２);
            this.tab基本情報.Controls.Add(this.txb担当部署名);
            this.tab基本情報.Controls.Add(this.txb郵便番号１);
            this.tab基本情報.Controls.Add(this.txb住所１);
            this.tab基本情報.Controls.Add(this.txb住所２);
            this.tab基本情報.Location = new System.Drawing.Point(4, 21);
            this.tab基本情報.Name = "tab基本情報";
            this.tab基本情報.Padding = new System.Windows.Forms.Padding(3);
            this.tab基本情報.Size = new System.Drawing.Size(461, 184);
            this.tab基本情報.TabIndex = 0;
            this.tab基本情報.Text = "基本情報";
            this.tab基本情報.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "部署";
            // 
            // txb担当者名
            // 
            this.txb担当者名.Location = new System.Drawing.Point(300, 11);
            this.txb担当者名.Name = "txb担当者名";
            this.txb担当者名.Size = new System.Drawing.Size(141, 19);
            this.txb担当者名.TabIndex = 3;
            this.txb担当者名.Enter += new System.EventHandler(this.txb_Enter);
            this.txb担当者名.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "住所１";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 12;
            this.label12.Text = "電話番号";
            // 
            // txbメールアドレス
            // 
            this.txbメールアドレス.Location = new System.Drawing.Point(270, 133);
            this.txbメールアドレス.Name = "txbメールアドレス";
            this.txbメールアドレス.Size = new System.Drawing.Size(171, 19);
            this.txbメールアドレス.TabIndex = 19;
            this.txbメールアドレス.Enter += new System.EventHandler(this.txb_Enter);
            this.txbメールアドレス.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.txbメールアドレス.Validating += new System.ComponentModel.CancelEventHandler(txbメールアドレス_Validating);
            
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "住所２";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 12);
            this.label13.TabIndex = 16;
            this.label13.Text = "FAX番号";
            // 
            // txbメモ
            // 
            this.txbメモ.Location = new System.Drawing.Point(64, 158);
            this.txbメモ.Name = "txbメモ";
            this.txbメモ.Size = new System.Drawing.Size(377, 19);
            this.txbメモ.TabIndex = 21;
            this.txbメモ.Enter += new System.EventHandler(this.txb_Enter);
            this.txbメモ.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "〒";
            // 
            // txbＦＡＸ番号
            // 
            this.txbＦＡＸ番号.Location = new System.Drawing.Point(64, 133);
            this.txbＦＡＸ番号.Name = "txbＦＡＸ番号";
            this.txbＦＡＸ番号.Size = new System.Drawing.Size(103, 19);
            this.txbＦＡＸ番号.TabIndex = 17;
            this.txbＦＡＸ番号.TextChanged += new System.EventHandler(this.txb電話番号ONLY_TextChanged);
            this.txbＦＡＸ番号.Enter += new System.EventHandler(this.txb_Enter);
            this.txbＦＡＸ番号.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(200, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "メールアドレス";
            // 
            // txb連絡先電話番号
            // 
            this.txb連絡先電話番号.Location = new System.Drawing.Point(270, 108);
            this.txb連絡先電話番号.Name = "txb連絡先電話番号";
            this.txb連絡先電話番号.Size = new System.Drawing.Size(100, 19);
            this.txb連絡先電話番号.TabIndex = 15;
            this.txb連絡先電話番号.Tag = "";
            this.txb連絡先電話番号.TextChanged += new System.EventHandler(this.txb電話番号ONLY_TextChanged);
            this.txb連絡先電話番号.Enter += new System.EventHandler(this.txb_Enter);
            this.txb連絡先電話番号.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(182, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 14;
            this.label14.Text = "連絡先電話番号";
            // 
            // txb電話番号
            // 
            this.txb電話番号.Location = new System.Drawing.Point(64, 108);
            this.txb電話番号.Name = "txb電話番号";
            this.txb電話番号.Size = new System.Drawing.Size(103, 19);
            this.txb電話番号.TabIndex = 13;
            this.txb電話番号.TextChanged += new System.EventHandler(this.txb電話番号ONLY_TextChanged);
            this.txb電話番号.Enter += new System.EventHandler(this.txb_Enter);
            this.txb電話番号.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "メモ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(102, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(258, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "担当者";
            // 
            // txb郵便番号２
            // 
            this.txb郵便番号２.Location = new System.Drawing.Point(115, 35);
            this.txb郵便番号２.MaxLength = 4;
            this.txb郵便番号２.Name = "txb郵便番号２";
            this.txb郵便番号２.Size = new System.Drawing.Size(47, 19);
            this.txb郵便番号２.TabIndex = 7;
            this.txb郵便番号２.TextChanged += new System.EventHandler(this.txb数字ONLY_TextChanged);
            this.txb郵便番号２.Enter += new System.EventHandler(this.txb_Enter);
            this.txb郵便番号２.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb担当部署名
            // 
            this.txb担当部署名.Location = new System.Drawing.Point(64, 11);
            this.txb担当部署名.Name = "txb担当部署名";
            this.txb担当部署名.Size = new System.Drawing.Size(132, 19);
            this.txb担当部署名.TabIndex = 1;
            this.txb担当部署名.Enter += new System.EventHandler(this.txb_Enter);
            this.txb担当部署名.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb郵便番号１
            // 
            this.txb郵便番号１.Location = new System.Drawing.Point(64, 35);
            this.txb郵便番号１.MaxLength = 3;
            this.txb郵便番号１.Name = "txb郵便番号１";
            this.txb郵便番号１.Size = new System.Drawing.Size(36, 19);
            this.txb郵便番号１.TabIndex = 5;
            this.txb郵便番号１.TextChanged += new System.EventHandler(this.txb数字ONLY_TextChanged);
            this.txb郵便番号１.Enter += new System.EventHandler(this.txb_Enter);
            this.txb郵便番号１.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.txb郵便番号１.Validating += new System.ComponentModel.CancelEventHandler(this.txb郵便番号１_Validating);
            // 
            // txb住所１
            // 
            this.txb住所１.Location = new System.Drawing.Point(64, 59);
            this.txb住所１.Name = "txb住所１";
            this.txb住所１.Size = new System.Drawing.Size(377, 19);
            this.txb住所１.TabIndex = 9;
            this.txb住所１.Enter += new System.EventHandler(this.txb_Enter);
            this.txb住所１.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb住所２
            // 
            this.txb住所２.Location = new System.Drawing.Point(64, 84);
            this.txb住所２.Name = "txb住所２";
            this.txb住所２.Size = new System.Drawing.Size(377, 19);
            this.txb住所２.TabIndex = 11;
            this.txb住所２.Enter += new System.EventHandler(this.txb_Enter);
            this.txb住所２.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // tab会員設定
            // 
            this.tab会員設定.Controls.Add(this.txb月会費最終回金額);
            this.tab会員設定.Controls.Add(this.lbl月会費最終回金額円);
            this.tab会員設定.Controls.Add(this.lbl月会費最終回金額);
            this.tab会員設定.Controls.Add(this.txb年会費);
            this.tab会員設定.Controls.Add(this.txb月会費);
            this.tab会員設定.Controls.Add(this.ckb年会費);
            this.tab会員設定.Controls.Add(this.ckb入会日);
            this.tab会員設定.Controls.Add(this.lbl年会費円);
            this.tab会員設定.Controls.Add(this.ckb月会費);
            this.tab会員設定.Controls.Add(this.lbl月会費円);
            this.tab会員設定.Controls.Add(this.ckb退会日);
            this.tab会員設定.Controls.Add(this.lbl年会費毎年);
            this.tab会員設定.Controls.Add(this.lbl月会費日);
            this.tab会員設定.Controls.Add(this.lbl年会費日);
            this.tab会員設定.Controls.Add(this.lbl月会費初回入金日);
            this.tab会員設定.Controls.Add(this.lbl年会費月);
            this.tab会員設定.Controls.Add(this.lbl月会費毎月);
            this.tab会員設定.Controls.Add(this.lbl月会費最終入金日);
            this.tab会員設定.Controls.Add(this.cmb年会費入金日);
            this.tab会員設定.Controls.Add(this.lbl年会費金額);
            this.tab会員設定.Controls.Add(this.cmb年会費入金月);
            this.tab会員設定.Controls.Add(this.lbl月会費金額);
            this.tab会員設定.Controls.Add(this.cmb月会費入金日);
            this.tab会員設定.Controls.Add(this.dtp退会年月日);
            this.tab会員設定.Controls.Add(this.dtp入会年月日);
            this.tab会員設定.Controls.Add(this.dtp最終入金年月日);
            this.tab会員設定.Controls.Add(this.dtp初回入金年月日);
            this.tab会員設定.Location = new System.Drawing.Point(4, 21);
            this.tab会員設定.Name = "tab会員設定";
            this.tab会員設定.Padding = new System.Windows.Forms.Padding(3);
            this.tab会員設定.Size = new System.Drawing.Size(461, 184);
            this.tab会員設定.TabIndex = 1;
            this.tab会員設定.Text = "会員設定";
            this.tab会員設定.UseVisualStyleBackColor = true;
            // 
            // txb月会費最終回金額
            // 
            this.txb月会費最終回金額.Location = new System.Drawing.Point(327, 120);
            this.txb月会費最終回金額.MaxLength = 8;
            this.txb月会費最終回金額.Name = "txb月会費最終回金額";
            this.txb月会費最終回金額.Size = new System.Drawing.Size(71, 19);
            this.txb月会費最終回金額.TabIndex = 31;
            this.txb月会費最終回金額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl月会費最終回金額円
            // 
            this.lbl月会費最終回金額円.AutoSize = true;
            this.lbl月会費最終回金額円.Location = new System.Drawing.Point(404, 125);
            this.lbl月会費最終回金額円.Name = "lbl月会費最終回金額円";
            this.lbl月会費最終回金額円.Size = new System.Drawing.Size(17, 12);
            this.lbl月会費最終回金額円.TabIndex = 30;
            this.lbl月会費最終回金額円.Text = "円";
            // 
            // lbl月会費最終回金額
            // 
            this.lbl月会費最終回金額.AutoSize = true;
            this.lbl月会費最終回金額.Location = new System.Drawing.Point(256, 123);
            this.lbl月会費最終回金額.Name = "lbl月会費最終回金額";
            this.lbl月会費最終回金額.Size = new System.Drawing.Size(65, 12);
            this.lbl月会費最終回金額.TabIndex = 29;
            this.lbl月会費最終回金額.Text = "最終回金額";
            // 
            // txb年会費
            // 
            this.txb年会費.Location = new System.Drawing.Point(111, 134);
            this.txb年会費.MaxLength = 8;
            this.txb年会費.Name = "txb年会費";
            this.txb年会費.Size = new System.Drawing.Size(70, 19);
            this.txb年会費.TabIndex = 19;
            this.txb年会費.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb年会費.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb月会費
            // 
            this.txb月会費.Location = new System.Drawing.Point(110, 71);
            this.txb月会費.MaxLength = 8;
            this.txb月会費.Name = "txb月会費";
            this.txb月会費.Size = new System.Drawing.Size(71, 19);
            this.txb月会費.TabIndex = 8;
            this.txb月会費.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb月会費.Validated += new System.EventHandler(this.txb月会費_Validated);
            this.txb月会費.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // ckb年会費
            // 
            this.ckb年会費.AutoSize = true;
            this.ckb年会費.Location = new System.Drawing.Point(11, 136);
            this.ckb年会費.Name = "ckb年会費";
            this.ckb年会費.Size = new System.Drawing.Size(60, 16);
            this.ckb年会費.TabIndex = 15;
            this.ckb年会費.Text = "年会費";
            this.ckb年会費.UseVisualStyleBackColor = true;
            this.ckb年会費.CheckedChanged += new System.EventHandler(this.ckb年会費_CheckedChanged);
            // 
            // ckb入会日
            // 
            this.ckb入会日.AutoSize = true;
            this.ckb入会日.Location = new System.Drawing.Point(11, 12);
            this.ckb入会日.Name = "ckb入会日";
            this.ckb入会日.Size = new System.Drawing.Size(60, 16);
            this.ckb入会日.TabIndex = 0;
            this.ckb入会日.Text = "入会日";
            this.ckb入会日.UseVisualStyleBackColor = true;
            this.ckb入会日.CheckedChanged += new System.EventHandler(this.ckb入会日_CheckedChanged);
            // 
            // lbl年会費円
            // 
            this.lbl年会費円.AutoSize = true;
            this.lbl年会費円.Location = new System.Drawing.Point(187, 138);
            this.lbl年会費円.Name = "lbl年会費円";
            this.lbl年会費円.Size = new System.Drawing.Size(17, 12);
            this.lbl年会費円.TabIndex = 18;
            this.lbl年会費円.Text = "円";
            // 
            // ckb月会費
            // 
            this.ckb月会費.AutoSize = true;
            this.ckb月会費.Location = new System.Drawing.Point(11, 73);
            this.ckb月会費.Name = "ckb月会費";
            this.ckb月会費.Size = new System.Drawing.Size(60, 16);
            this.ckb月会費.TabIndex = 4;
            this.ckb月会費.Text = "月会費";
            this.ckb月会費.UseVisualStyleBackColor = true;
            this.ckb月会費.CheckedChanged += new System.EventHandler(this.ckb月会費_CheckedChanged);
            // 
            // lbl月会費円
            // 
            this.lbl月会費円.AutoSize = true;
            this.lbl月会費円.Location = new System.Drawing.Point(187, 74);
            this.lbl月会費円.Name = "lbl月会費円";
            this.lbl月会費円.Size = new System.Drawing.Size(17, 12);
            this.lbl月会費円.TabIndex = 7;
            this.lbl月会費円.Text = "円";
            // 
            // ckb退会日
            // 
            this.ckb退会日.AutoSize = true;
            this.ckb退会日.Location = new System.Drawing.Point(11, 37);
            this.ckb退会日.Name = "ckb退会日";
            this.ckb退会日.Size = new System.Drawing.Size(60, 16);
            this.ckb退会日.TabIndex = 2;
            this.ckb退会日.Text = "退会日";
            this.ckb退会日.UseVisualStyleBackColor = true;
            this.ckb退会日.CheckedChanged += new System.EventHandler(this.ckb退会日_CheckedChanged);
            // 
            // lbl年会費毎年
            // 
            this.lbl年会費毎年.AutoSize = true;
            this.lbl年会費毎年.Location = new System.Drawing.Point(76, 164);
            this.lbl年会費毎年.Name = "lbl年会費毎年";
            this.lbl年会費毎年.Size = new System.Drawing.Size(29, 12);
            this.lbl年会費毎年.TabIndex = 19;
            this.lbl年会費毎年.Text = "毎年";
            // 
            // lbl月会費日
            // 
            this.lbl月会費日.AutoSize = true;
            this.lbl月会費日.Location = new System.Drawing.Point(158, 98);
            this.lbl月会費日.Name = "lbl月会費日";
            this.lbl月会費日.Size = new System.Drawing.Size(17, 12);
            this.lbl月会費日.TabIndex = 10;
            this.lbl月会費日.Text = "日";
            // 
            // lbl年会費日
            // 
            this.lbl年会費日.AutoSize = true;
            this.lbl年会費日.Location = new System.Drawing.Point(226, 164);
            this.lbl年会費日.Name = "lbl年会費日";
            this.lbl年会費日.Size = new System.Drawing.Size(17, 12);
            this.lbl年会費日.TabIndex = 23;
            this.lbl年会費日.Text = "日";
            // 
            // lbl月会費初回入金日
            // 
            this.lbl月会費初回入金日.AutoSize = true;
            this.lbl月会費初回入金日.Location = new System.Drawing.Point(256, 74);
            this.lbl月会費初回入金日.Name = "lbl月会費初回入金日";
            this.lbl月会費初回入金日.Size = new System.Drawing.Size(65, 12);
            this.lbl月会費初回入金日.TabIndex = 11;
            this.lbl月会費初回入金日.Text = "初回入金日";
            // 
            // lbl年会費月
            // 
            this.lbl年会費月.AutoSize = true;
            this.lbl年会費月.Location = new System.Drawing.Point(158, 164);
            this.lbl年会費月.Name = "lbl年会費月";
            this.lbl年会費月.Size = new System.Drawing.Size(17, 12);
            this.lbl年会費月.TabIndex = 21;
            this.lbl年会費月.Text = "月";
            // 
            // lbl月会費毎月
            // 
            this.lbl月会費毎月.AutoSize = true;
            this.lbl月会費毎月.Location = new System.Drawing.Point(75, 98);
            this.lbl月会費毎月.Name = "lbl月会費毎月";
            this.lbl月会費毎月.Size = new System.Drawing.Size(29, 12);
            this.lbl月会費毎月.TabIndex = 8;
            this.lbl月会費毎月.Text = "毎月";
            // 
            // lbl月会費最終入金日
            // 
            this.lbl月会費最終入金日.AutoSize = true;
            this.lbl月会費最終入金日.Location = new System.Drawing.Point(256, 100);
            this.lbl月会費最終入金日.Name = "lbl月会費最終入金日";
            this.lbl月会費最終入金日.Size = new System.Drawing.Size(65, 12);
            this.lbl月会費最終入金日.TabIndex = 13;
            this.lbl月会費最終入金日.Text = "最終入金日";
            // 
            // cmb年会費入金日
            // 
            this.cmb年会費入金日.FormattingEnabled = true;
            this.cmb年会費入金日.Location = new System.Drawing.Point(181, 159);
            this.cmb年会費入金日.Name = "cmb年会費入金日";
            this.cmb年会費入金日.Size = new System.Drawing.Size(41, 20);
            this.cmb年会費入金日.TabIndex = 22;
            this.cmb年会費入金日.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // lbl年会費金額
            // 
            this.lbl年会費金額.AutoSize = true;
            this.lbl年会費金額.Location = new System.Drawing.Point(75, 137);
            this.lbl年会費金額.Name = "lbl年会費金額";
            this.lbl年会費金額.Size = new System.Drawing.Size(29, 12);
            this.lbl年会費金額.TabIndex = 16;
            this.lbl年会費金額.Text = "金額";
            // 
            // cmb年会費入金月
            // 
            this.cmb年会費入金月.FormattingEnabled = true;
            this.cmb年会費入金月.Location = new System.Drawing.Point(111, 159);
            this.cmb年会費入金月.Name = "cmb年会費入金月";
            this.cmb年会費入金月.Size = new System.Drawing.Size(42, 20);
            this.cmb年会費入金月.TabIndex = 20;
            this.cmb年会費入金月.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // lbl月会費金額
            // 
            this.lbl月会費金額.AutoSize = true;
            this.lbl月会費金額.Location = new System.Drawing.Point(75, 74);
            this.lbl月会費金額.Name = "lbl月会費金額";
            this.lbl月会費金額.Size = new System.Drawing.Size(29, 12);
            this.lbl月会費金額.TabIndex = 5;
            this.lbl月会費金額.Text = "金額";
            // 
            // cmb月会費入金日
            // 
            this.cmb月会費入金日.FormattingEnabled = true;
            this.cmb月会費入金日.Location = new System.Drawing.Point(110, 95);
            this.cmb月会費入金日.Name = "cmb月会費入金日";
            this.cmb月会費入金日.Size = new System.Drawing.Size(42, 20);
            this.cmb月会費入金日.TabIndex = 9;
            this.cmb月会費入金日.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // dtp退会年月日
            // 
            this.dtp退会年月日.AutoSize = true;
            this.dtp退会年月日.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp退会年月日.Location = new System.Drawing.Point(76, 34);
            this.dtp退会年月日.Name = "dtp退会年月日";
            this.dtp退会年月日.Size = new System.Drawing.Size(119, 22);
            this.dtp退会年月日.TabIndex = 3;
            this.dtp退会年月日.Text2 = "";
            this.dtp退会年月日.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp入会年月日
            // 
            this.dtp入会年月日.AutoSize = true;
            this.dtp入会年月日.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp入会年月日.Location = new System.Drawing.Point(76, 10);
            this.dtp入会年月日.Name = "dtp入会年月日";
            this.dtp入会年月日.Size = new System.Drawing.Size(119, 22);
            this.dtp入会年月日.TabIndex = 1;
            this.dtp入会年月日.Text2 = "";
            this.dtp入会年月日.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp最終入金年月日
            // 
            this.dtp最終入金年月日.AutoSize = true;
            this.dtp最終入金年月日.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp最終入金年月日.Location = new System.Drawing.Point(327, 93);
            this.dtp最終入金年月日.Name = "dtp最終入金年月日";
            this.dtp最終入金年月日.Size = new System.Drawing.Size(119, 22);
            this.dtp最終入金年月日.TabIndex = 24;
            this.dtp最終入金年月日.Text2 = "";
            this.dtp最終入金年月日.Validated += new System.EventHandler(this.dtp最終入金年月日_Validated);
            this.dtp最終入金年月日.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // dtp初回入金年月日
            // 
            this.dtp初回入金年月日.AutoSize = true;
            this.dtp初回入金年月日.BackColorTextBox = System.Drawing.SystemColors.Window;
            this.dtp初回入金年月日.Location = new System.Drawing.Point(327, 67);
            this.dtp初回入金年月日.Name = "dtp初回入金年月日";
            this.dtp初回入金年月日.Size = new System.Drawing.Size(119, 22);
            this.dtp初回入金年月日.TabIndex = 23;
            this.dtp初回入金年月日.Text2 = "";
            this.dtp初回入金年月日.EnabledChanged += new System.EventHandler(this.DateTimePicker2_EnabledChanged);
            // 
            // tabメモ欄
            // 
            this.tabメモ欄.Controls.Add(this.txb最終入金日);
            this.tabメモ欄.Controls.Add(this.label3);
            this.tabメモ欄.Controls.Add(this.label18);
            this.tabメモ欄.Controls.Add(this.label19);
            this.tabメモ欄.Controls.Add(this.label21);
            this.tabメモ欄.Controls.Add(this.txb過誤納額);
            this.tabメモ欄.Controls.Add(this.txb未納額計);
            this.tabメモ欄.Location = new System.Drawing.Point(4, 21);
            this.tabメモ欄.Name = "tabメモ欄";
            this.tabメモ欄.Padding = new System.Windows.Forms.Padding(3);
            this.tabメモ欄.Size = new System.Drawing.Size(461, 184);
            this.tabメモ欄.TabIndex = 2;
            this.tabメモ欄.Text = "繰越情報";
            this.tabメモ欄.UseVisualStyleBackColor = true;
            // 
            // txb最終入金日
            // 
            this.txb最終入金日.Location = new System.Drawing.Point(181, 33);
            this.txb最終入金日.MaxLength = 8;
            this.txb最終入金日.Name = "txb最終入金日";
            this.txb最終入金日.Size = new System.Drawing.Size(100, 19);
            this.txb最終入金日.TabIndex = 0;
            this.txb最終入金日.TabStop = false;
            this.txb最終入金日.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 65;
            this.label3.Text = "最終入金日";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(112, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 6;
            this.label18.Text = "過誤納額";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(112, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 5;
            this.label19.Text = "未納額計";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(19, 90);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "前年繰越";
            // 
            // txb過誤納額
            // 
            this.txb過誤納額.Location = new System.Drawing.Point(181, 112);
            this.txb過誤納額.MaxLength = 8;
            this.txb過誤納額.Name = "txb過誤納額";
            this.txb過誤納額.Size = new System.Drawing.Size(92, 19);
            this.txb過誤納額.TabIndex = 64;
            this.txb過誤納額.TabStop = false;
            this.txb過誤納額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb過誤納額.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb未納額計
            // 
            this.txb未納額計.Location = new System.Drawing.Point(181, 87);
            this.txb未納額計.MaxLength = 8;
            this.txb未納額計.Name = "txb未納額計";
            this.txb未納額計.Size = new System.Drawing.Size(92, 19);
            this.txb未納額計.TabIndex = 63;
            this.txb未納額計.TabStop = false;
            this.txb未納額計.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb未納額計.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb管理番号
            // 
            this.txb管理番号.Location = new System.Drawing.Point(67, 19);
            this.txb管理番号.Name = "txb管理番号";
            this.txb管理番号.Size = new System.Drawing.Size(88, 19);
            this.txb管理番号.TabIndex = 1;
            this.txb管理番号.TextChanged += new System.EventHandler(this.txb管理番号_TextChanged);
            this.txb管理番号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb管理番号_KeyDown);
            this.txb管理番号.Enter += new System.EventHandler(this.txb_Enter);
            this.txb管理番号.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            this.txb管理番号.Validating += new System.ComponentModel.CancelEventHandler(this.txb管理番号_Validating);
            //
            // btn削除
            // 
            this.btn削除.Location = new System.Drawing.Point(168, 281);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(75, 23);
            this.btn削除.TabIndex = 11;
            this.btn削除.Text = "削　除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "管理番号";
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(87, 281);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 10;
            this.btn編集.Text = "編　集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btn新規
            // 
            this.btn新規.Location = new System.Drawing.Point(7, 281);
            this.btn新規.Name = "btn新規";
            this.btn新規.Size = new System.Drawing.Size(75, 23);
            this.btn新規.TabIndex = 9;
            this.btn新規.Text = "新　規";
            this.btn新規.UseVisualStyleBackColor = true;
            this.btn新規.Click += new System.EventHandler(this.btn新規_Click);
            // 
            // txb顧客名カナ
            // 
            this.txb顧客名カナ.Location = new System.Drawing.Point(261, 43);
            this.txb顧客名カナ.Name = "txb顧客名カナ";
            this.txb顧客名カナ.Size = new System.Drawing.Size(139, 19);
            this.txb顧客名カナ.TabIndex = 7;
            this.txb顧客名カナ.Enter += new System.EventHandler(this.txb_Enter);
            this.txb顧客名カナ.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // txb顧客名
            // 
            this.txb顧客名.Location = new System.Drawing.Point(67, 43);
            this.txb顧客名.Name = "txb顧客名";
            this.txb顧客名.Size = new System.Drawing.Size(143, 19);
            this.txb顧客名.TabIndex = 5;
            this.txb顧客名.Enter += new System.EventHandler(this.txb_Enter);
            this.txb顧客名.EnabledChanged += new System.EventHandler(this.Control_EnabledChanged);
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(292, 281);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 12;
            this.btn登録.Text = "登　録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(222, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "（カナ）";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "顧客名";
            // 
            // ckb検索入金予定日
            // 
            this.ckb検索入金予定日.AutoSize = true;
            this.ckb検索入金予定日.Location = new System.Drawing.Point(12, 33);
            this.ckb検索入金予定日.Name = "ckb検索入金予定日";
            this.ckb検索入金予定日.Size = new System.Drawing.Size(136, 16);
            this.ckb検索入金予定日.TabIndex = 1;
            this.ckb検索入金予定日.Text = "入金予定日で絞り込む";
            this.ckb検索入金予定日.UseVisualStyleBackColor = true;
            this.ckb検索入金予定日.CheckedChanged += new System.EventHandler(this.ckb検索入金予定日_CheckedChanged);
            // 
            // btn終了
            // 
            this.btn終了.Location = new System.Drawing.Point(916, 32);
            this.btn終了.Name = "btn終了";
            this.btn終了.Size = new System.Drawing.Size(75, 23);
            this.btn終了.TabIndex = 23;
            this.btn終了.Text = "終　了";
            this.btn終了.UseVisualStyleBackColor = true;
            this.btn終了.Click += new System.EventHandler(this.btn終了_Click);
            // 
            // pnl機能コンテナ
            // 
            this.pnl機能コンテナ.Controls.Add(this.ctl空白);
            this.pnl機能コンテナ.Controls.Add(this.ctl過誤納リスト);
            this.pnl機能コンテナ.Controls.Add(this.ctl入金口座);
            this.pnl機能コンテナ.Controls.Add(this.ctl顧客インポート);
            this.pnl機能コンテナ.Controls.Add(this.ctl振替仕訳定型設定);
            this.pnl機能コンテナ.Controls.Add(this.ctl振替仕訳定型振替先設定);
            this.pnl機能コンテナ.Controls.Add(this.ctl通帳入力);
            this.pnl機能コンテナ.Controls.Add(this.ctl消費税率);
            this.pnl機能コンテナ.Controls.Add(this.ctl入金処理);
            this.pnl機能コンテナ.Controls.Add(this.ctl弥生会計バージョン);
            this.pnl機能コンテナ.Controls.Add(this.ctl入金仕訳);
            this.pnl機能コンテナ.Controls.Add(this.ctl出金仕訳);
            this.pnl機能コンテナ.Controls.Add(this.ctl部門);
            this.pnl機能コンテナ.Controls.Add(this.ctl未納リスト);
            this.pnl機能コンテナ.Controls.Add(this.ctl売上計上);
            this.pnl機能コンテナ.Controls.Add(this.ctl入金処理設定);
            this.pnl機能コンテナ.Controls.Add(this.ctl繰越処理);
            this.pnl機能コンテナ.Controls.Add(this.ctl仕訳エクスポート);
            this.pnl機能コンテナ.Controls.Add(this.ctl日報リスト);
            this.pnl機能コンテナ.Controls.Add(this.ctl税区分);
            this.pnl機能コンテナ.Controls.Add(this.ctl入金予定リスト);
            this.pnl機能コンテナ.Controls.Add(this.ctl月報リスト);
            this.pnl機能コンテナ.Controls.Add(this.ctlNETバンキング入金);
            this.pnl機能コンテナ.Controls.Add(this.ctl宛名印刷);
            this.pnl機能コンテナ.Controls.Add(this.ctl振替仕訳定型);
            this.pnl機能コンテナ.Controls.Add(this.ctl振替仕訳フリー);
            this.pnl機能コンテナ.Controls.Add(this.ctlメール送信);
            this.pnl機能コンテナ.Controls.Add(this.ctl部門弥生連携専用);
            this.pnl機能コンテナ.Controls.Add(this.ctlガイダンス通帳入力);
            this.pnl機能コンテナ.Controls.Add(this.ctlガイダンス振替仕訳定型);
            this.pnl機能コンテナ.Location = new System.Drawing.Point(13, 372);
            this.pnl機能コンテナ.Name = "pnl機能コンテナ";
            this.pnl機能コンテナ.Size = new System.Drawing.Size(979, 326);
            this.pnl機能コンテナ.TabIndex = 23;
            // 
            // ctl空白
            // 
            this.ctl空白.Location = new System.Drawing.Point(0, 0);
            this.ctl空白.Name = "ctl空白";
            this.ctl空白.Size = new System.Drawing.Size(979, 326);
            this.ctl空白.TabIndex = 0;
            // 
            // ctl過誤納リスト
            // 
            this.ctl過誤納リスト.Location = new System.Drawing.Point(-1, 0);
            this.ctl過誤納リスト.Name = "ctl過誤納リスト";
            this.ctl過誤納リスト.Size = new System.Drawing.Size(979, 326);
            this.ctl過誤納リスト.TabIndex = 18;
            // 
            // ctl入金口座
            // 
            this.ctl入金口座.Location = new System.Drawing.Point(0, 0);
            this.ctl入金口座.Name = "ctl入金口座";
            this.ctl入金口座.Size = new System.Drawing.Size(979, 326);
            this.ctl入金口座.TabIndex = 3;
            this.ctl入金口座.戻るClick += new ctlSetShiwakeKoza.戻るボタンイベントHandler(this.ctl入金口座_戻るClick);
            this.ctl入金口座.登録Click += new ctlSetShiwakeKoza.登録ボタンイベントHandler(this.ctl入金口座_登録Click);
            // 
            // ctl顧客インポート
            // 
            this.ctl顧客インポート.Location = new System.Drawing.Point(0, 1);
            this.ctl顧客インポート.Name = "ctl顧客インポート";
            this.ctl顧客インポート.Size = new System.Drawing.Size(979, 326);
            this.ctl顧客インポート.TabIndex = 4;
            this.ctl顧客インポート.登録Click += new ctlImpKokyaku.登録ボタンイベントHandler(this.ctl顧客インポート_登録Click);
            // 
            // ctl振替仕訳定型設定
            // 
            this.ctl振替仕訳定型設定.Location = new System.Drawing.Point(0, 0);
            this.ctl振替仕訳定型設定.Name = "ctl振替仕訳定型設定";
            this.ctl振替仕訳定型設定.Size = new System.Drawing.Size(979, 326);
            this.ctl振替仕訳定型設定.TabIndex = 8;
            this.ctl振替仕訳定型設定.戻るClick += new ctlSetShiwakeFurikae.戻るボタンイベントHandler(this.ctl振替仕訳定型設定_戻るClick);
            this.ctl振替仕訳定型設定.登録Click += new ctlSetShiwakeFurikae.登録ボタンイベントHandler(this.ctl振替仕訳定型設定_登録Click);
            // 
            // ctl振替仕訳定型振替先設定
            // 
            this.ctl振替仕訳定型振替先設定.Location = new System.Drawing.Point(0, 0);
            this.ctl振替仕訳定型振替先設定.Name = "ctl振替仕訳定型振替先設定";
            this.ctl振替仕訳定型振替先設定.Size = new System.Drawing.Size(979, 326);
            this.ctl振替仕訳定型振替先設定.TabIndex = 29;
            this.ctl振替仕訳定型振替先設定.戻るClick += new ctlSetShiwakeFurikaesaki.戻るボタンイベントHandler(this.ctl振替仕訳定型振替先設定_戻るClick);
            this.ctl振替仕訳定型振替先設定.登録Click += new ctlSetShiwakeFurikaesaki.登録ボタンイベントHandler(this.ctl振替仕訳定型振替先設定_登録Click);
            // 
            // ctl通帳入力
            // 
            this.ctl通帳入力.Location = new System.Drawing.Point(0, 0);
            this.ctl通帳入力.Name = "ctl通帳入力";
            this.ctl通帳入力.Size = new System.Drawing.Size(979, 326);
            this.ctl通帳入力.TabIndex = 1;
            this.ctl通帳入力.事前準備Click += new ctlTsucho.事前準備ボタンイベントHandler(this.ctl通帳入力_事前準備Click);
            this.ctl通帳入力.登録Click += new ctlTsucho.登録ボタンイベントHandler(this.ctl通帳入力_登録Click);
            // 
            // ctl消費税率
            // 
            this.ctl消費税率.Location = new System.Drawing.Point(0, 3);
            this.ctl消費税率.Name = "ctl消費税率";
            this.ctl消費税率.Size = new System.Drawing.Size(979, 326);
            this.ctl消費税率.TabIndex = 24;
            // 
            // ctl入金処理
            // 
            this.ctl入金処理.Location = new System.Drawing.Point(0, 0);
            this.ctl入金処理.Name = "ctl入金処理";
            this.ctl入金処理.Size = new System.Drawing.Size(979, 326);
            this.ctl入金処理.TabIndex = 2;
            this.ctl入金処理.登録Click += new ctlNyukinShori.登録ボタンイベントHandler(this.ctl入金処理_登録Click);
            // 
            // ctl弥生会計バージョン
            // 
            this.ctl弥生会計バージョン.Location = new System.Drawing.Point(0, 0);
            this.ctl弥生会計バージョン.Name = "ctl弥生会計バージョン";
            this.ctl弥生会計バージョン.Size = new System.Drawing.Size(979, 326);
            this.ctl弥生会計バージョン.TabIndex = 9;
            this.ctl弥生会計バージョン.登録Click += new ctlYayoiVersion.登録ボタンイベントHandler(this.ctl弥生会計バージョン_登録Click);
            // 
            // ctl入金仕訳
            // 
            this.ctl入金仕訳.Location = new System.Drawing.Point(0, 0);
            this.ctl入金仕訳.Name = "ctl入金仕訳";
            this.ctl入金仕訳.Size = new System.Drawing.Size(979, 326);
            this.ctl入金仕訳.TabIndex = 10;
            this.ctl入金仕訳.登録Click += new ctlSetShiwakeNyukin.登録ボタンイベントHandler(this.ctl入金仕訳_登録Click);
            // 
            // ctl出金仕訳
            // 
            this.ctl出金仕訳.Location = new System.Drawing.Point(0, 0);
            this.ctl出金仕訳.Name = "ctl出金仕訳";
            this.ctl出金仕訳.Size = new System.Drawing.Size(979, 326);
            this.ctl出金仕訳.TabIndex = 11;
            this.ctl出金仕訳.登録Click += new ctlSetShiwakeShukkin.登録ボタンイベントHandler(this.ctl出金仕訳_登録Click);
            // 
            // ctl部門
            // 
            this.ctl部門.Location = new System.Drawing.Point(0, 0);
            this.ctl部門.Name = "ctl部門";
            this.ctl部門.Size = new System.Drawing.Size(979, 326);
            this.ctl部門.TabIndex = 12;
            this.ctl部門.登録Click += new ctlSetBumon.登録ボタンイベントHandler(this.ctl部門_登録Click);
            // 
            // ctl未納リスト
            // 
            this.ctl未納リスト.Location = new System.Drawing.Point(-1, 0);
            this.ctl未納リスト.Name = "ctl未納リスト";
            this.ctl未納リスト.Size = new System.Drawing.Size(979, 326);
            this.ctl未納リスト.TabIndex = 11;
            // 
            // ctl売上計上
            // 
            this.ctl売上計上.Location = new System.Drawing.Point(0, 0);
            this.ctl売上計上.Name = "ctl売上計上";
            this.ctl売上計上.Size = new System.Drawing.Size(979, 326);
            this.ctl売上計上.TabIndex = 12;
            this.ctl売上計上.登録Click += new ctlSetShiwakeUriageKeijou.登録ボタンイベントHandler(this.ctl売上計上_登録Click);
            // 
            // ctl入金処理設定
            // 
            this.ctl入金処理設定.Location = new System.Drawing.Point(0, 0);
            this.ctl入金処理設定.Name = "ctl入金処理設定";
            this.ctl入金処理設定.Size = new System.Drawing.Size(979, 326);
            this.ctl入金処理設定.TabIndex = 5;
            this.ctl入金処理設定.登録Click += new ctlSetShiwakeNyukinShori.登録ボタンイベントHandler(this.ctl入金処理設定_登録Click);
            // 
            // ctl繰越処理
            // 
            this.ctl繰越処理.Location = new System.Drawing.Point(3, 3);
            this.ctl繰越処理.Name = "ctl繰越処理";
            this.ctl繰越処理.Size = new System.Drawing.Size(979, 326);
            this.ctl繰越処理.TabIndex = 14;
            this.ctl繰越処理.登録Click += new ctlKurikoshi.登録ボタンイベントHandler(this.ctl繰越処理_登録Click);
            // 
            // ctl仕訳エクスポート
            // 
            this.ctl仕訳エクスポート.Location = new System.Drawing.Point(-1, 1);
            this.ctl仕訳エクスポート.Name = "ctl仕訳エクスポート";
            this.ctl仕訳エクスポート.Size = new System.Drawing.Size(979, 326);
            this.ctl仕訳エクスポート.TabIndex = 15;
            // 
            // ctl日報リスト
            // 
            this.ctl日報リスト.Location = new System.Drawing.Point(0, 3);
            this.ctl日報リスト.Name = "ctl日報リスト";
            this.ctl日報リスト.Size = new System.Drawing.Size(979, 326);
            this.ctl日報リスト.TabIndex = 16;
            // 
            // ctl税区分
            // 
            this.ctl税区分.Location = new System.Drawing.Point(0, 0);
            this.ctl税区分.Name = "ctl税区分";
            this.ctl税区分.Size = new System.Drawing.Size(979, 326);
            this.ctl税区分.TabIndex = 17;
            this.ctl税区分.登録Click += new ctlSetZei.登録ボタンイベントHandler(this.ctl税区分_登録Click);
            this.ctl税区分.戻るClick += new ctlSetZei.戻るボタンイベントHandler(this.ctl税区分_戻るClick);
            // 
            // ctl入金予定リスト
            // 
            this.ctl入金予定リスト.Location = new System.Drawing.Point(-1, 0);
            this.ctl入金予定リスト.Name = "ctl入金予定リスト";
            this.ctl入金予定リスト.Size = new System.Drawing.Size(979, 326);
            this.ctl入金予定リスト.TabIndex = 19;
            // 
            // ctl月報リスト
            // 
            this.ctl月報リスト.Location = new System.Drawing.Point(0, 3);
            this.ctl月報リスト.Name = "ctl月報リスト";
            this.ctl月報リスト.Size = new System.Drawing.Size(979, 326);
            this.ctl月報リスト.TabIndex = 20;
            // 
            // ctlNETバンキング入金
            // 
            this.ctlNETバンキング入金.Location = new System.Drawing.Point(0, 0);
            this.ctlNETバンキング入金.Name = "ctlNETバンキング入金";
            this.ctlNETバンキング入金.Size = new System.Drawing.Size(979, 326);
            this.ctlNETバンキング入金.TabIndex = 21;
            this.ctlNETバンキング入金.関連付けClick += new ctlImpBanking.登録ボタンイベントHandler(this.ctlNETバンキング入金_関連付けClick);
            this.ctlNETバンキング入金.顧客管理番号Click += new ctlImpBanking.登録ボタンイベントHandler(this.ctlNETバンキング入金_顧客管理番号Click);
            this.ctlNETバンキング入金.登録Click += new ctlImpBanking.登録ボタンイベントHandler(this.ctlNETバンキング入金_登録Click);
            // 
            // ctl宛名印刷
            // 
            this.ctl宛名印刷.Location = new System.Drawing.Point(0, 0);
            this.ctl宛名印刷.Name = "ctl宛名印刷";
            this.ctl宛名印刷.Size = new System.Drawing.Size(979, 326);
            this.ctl宛名印刷.TabIndex = 22;
            this.ctl宛名印刷.宛名印刷モード = ctlAtenaInsatsu.ctlAtenaInsatsu.enm宛名印刷モード.宛名ラベル;
            // 
            // ctl振替仕訳フリー
            // 
            this.ctl振替仕訳フリー.Location = new System.Drawing.Point(0, 0);
            this.ctl振替仕訳フリー.Name = "ctl振替仕訳フリー";
            this.ctl振替仕訳フリー.Size = new System.Drawing.Size(979, 326);
            this.ctl振替仕訳フリー.TabIndex = 24;
            this.ctl振替仕訳フリー.登録Click += new ctlFurikaeFree.登録ボタンイベントHandler(this.ctl振替仕訳フリー_登録Click);
            // 
            // ctlメール送信
            // 
            this.ctlメール送信.Location = new System.Drawing.Point(0, 0);
            this.ctlメール送信.Name = "ctlメール送信";
            this.ctlメール送信.Size = new System.Drawing.Size(979, 326);
            this.ctlメール送信.TabIndex = 25;
            this.ctlメール送信.メール送信モード = ctlMailSoushin.ctlMailSoushin.enmメール送信モード.一般メール;
            // 
            // ctl部門弥生連携専用
            // 
            this.ctl部門弥生連携専用.Location = new System.Drawing.Point(0, 0);
            this.ctl部門弥生連携専用.Name = "ctl部門弥生連携専用";
            this.ctl部門弥生連携専用.Size = new System.Drawing.Size(979, 326);
            this.ctl部門弥生連携専用.TabIndex = 26;
            this.ctl部門弥生連携専用.戻るClick += new ctlSetBumonYayoiRenkei.戻るボタンイベントHandler(this.ctl部門弥生連携_戻るClick);
            this.ctl部門弥生連携専用.登録Click += new ctlSetBumonYayoiRenkei.登録ボタンイベントHandler(this.ctl部門弥生連携_登録Click);
            // 
            // ctlガイダンス通帳入力
            // 
            this.ctlガイダンス通帳入力.Location = new System.Drawing.Point(0, 0);
            this.ctlガイダンス通帳入力.Name = "ctlガイダンス通帳入力";
            this.ctlガイダンス通帳入力.Size = new System.Drawing.Size(979, 326);
            this.ctlガイダンス通帳入力.TabIndex = 27;
            this.ctlガイダンス通帳入力.戻るClick += new ctlGuidanceTsucho.戻るボタンイベントHandler(this.ctlガイダンス通帳入力_戻るClick);
            this.ctlガイダンス通帳入力.現預金口座登録Click += new ctlGuidanceTsucho.現預金口座登録ボタンイベントHandler(this.ctlガイダンス通帳入力_現預金口座登録Click);
            this.ctlガイダンス通帳入力.登録Click += new ctlGuidanceTsucho.登録ボタンイベントHandler(this.ctlガイダンス通帳入力_登録Click);
            this.ctlガイダンス通帳入力.部門登録Click += new ctlGuidanceTsucho.部門登録ボタンイベントHandler(this.ctlガイダンス通帳入力_部門登録Click);
            // 
            // ctlガイダンス振替仕訳定型
            // 
            this.ctlガイダンス振替仕訳定型.Location = new System.Drawing.Point(0, 0);
            this.ctlガイダンス振替仕訳定型.Name = "ctlガイダンス振替仕訳定型";
            this.ctlガイダンス振替仕訳定型.Size = new System.Drawing.Size(979, 326);
            this.ctlガイダンス振替仕訳定型.TabIndex = 28;
            this.ctlガイダンス振替仕訳定型.戻るClick += new ctlGuidanceFurikae.戻るボタンイベントHandler(this.ctlガイダンス振替仕訳定型_戻るClick);
            this.ctlガイダンス振替仕訳定型.部門登録Click += new ctlGuidanceFurikae.部門登録ボタンイベントHandler(this.ctlガイダンス振替仕訳定型_部門登録Click);
            this.ctlガイダンス振替仕訳定型.税区分登録Click += new ctlGuidanceFurikae.税区分登録ボタンイベントHandler(this.ctlガイダンス振替仕訳定型_税区分登録Click);
            this.ctlガイダンス振替仕訳定型.登録Click += new ctlGuidanceFurikae.登録ボタンイベントHandler(this.ctlガイダンス振替仕訳定型_登録Click);
            this.ctlガイダンス振替仕訳定型.振替仕訳定型登録Click += new ctlGuidanceFurikae.振替仕訳定型登録ボタンイベントHandler(this.ctlガイダンス振替仕訳定型_振替仕訳定型登録Click);
            this.ctlガイダンス振替仕訳定型.振替仕訳定型振替先登録Click += new ctlGuidanceFurikae.振替仕訳定型振替先登録ボタンイベントHandler(this.ctlガイダンス振替仕訳定型_振替仕訳定型振替先登録Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmファイル,
            this.tsm入金,
            this.tsm補助,
            this.tsmリスト,
            this.tsmヘルプ});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1005, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmファイル
            // 
            this.tsmファイル.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm基本情報,
            this.tsmインポート,
            this.tsm繰越処理,
            this.tsmバックアップ,
            this.tsm復元,
            this.tsm新規作成,
            this.tsm開く,
            this.tsm宛名印刷,
            this.tsmメール送信,
            this.tsmプログラム終了});
            this.tsmファイル.Name = "tsmファイル";
            this.tsmファイル.Size = new System.Drawing.Size(51, 20);
            this.tsmファイル.Text = "ファイル";
            this.tsmファイル.Click += new System.EventHandler(this.tsmファイル_Click);
            // 
            // tsm基本情報
            // 
            this.tsm基本情報.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm基本情報事業所,
            this.tsm基本情報処理年});
            this.tsm基本情報.Name = "tsm基本情報";
            this.tsm基本情報.Size = new System.Drawing.Size(172, 22);
            this.tsm基本情報.Text = "基本情報";
            // 
            // tsm基本情報事業所
            // 
            this.tsm基本情報事業所.Name = "tsm基本情報事業所";
            this.tsm基本情報事業所.Size = new System.Drawing.Size(142, 22);
            this.tsm基本情報事業所.Text = "事業所";
            this.tsm基本情報事業所.Click += new System.EventHandler(this.tsm基本情報事業所_Click);
            // 
            // tsm基本情報処理年
            // 
            this.tsm基本情報処理年.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm基本情報処理年.Name = "tsm基本情報処理年";
            this.tsm基本情報処理年.Size = new System.Drawing.Size(142, 22);
            this.tsm基本情報処理年.Text = "作業有効期間";
            this.tsm基本情報処理年.Click += new System.EventHandler(this.tsm基本情報処理年_Click);
            // 
            // tsmインポート
            // 
            this.tsmインポート.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm顧客インポート});
            this.tsmインポート.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsmインポート.Name = "tsmインポート";
            this.tsmインポート.Size = new System.Drawing.Size(172, 22);
            this.tsmインポート.Text = "インポート";
            // 
            // tsm顧客インポート
            // 
            this.tsm顧客インポート.Name = "tsm顧客インポート";
            this.tsm顧客インポート.Size = new System.Drawing.Size(118, 22);
            this.tsm顧客インポート.Text = "顧客情報";
            this.tsm顧客インポート.Click += new System.EventHandler(this.tsm顧客インポート_Click);
            // 
            // tsm繰越処理
            // 
            this.tsm繰越処理.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm繰越処理.Name = "tsm繰越処理";
            this.tsm繰越処理.Size = new System.Drawing.Size(172, 22);
            this.tsm繰越処理.Text = "繰越処理";
            this.tsm繰越処理.Click += new System.EventHandler(this.tsm繰越処理_Click);
            // 
            // tsmバックアップ
            // 
            this.tsmバックアップ.Name = "tsmバックアップ";
            this.tsmバックアップ.Size = new System.Drawing.Size(172, 22);
            this.tsmバックアップ.Text = "バックアップ";
            this.tsmバックアップ.Click += new System.EventHandler(this.tsmバックアップ_Click);
            // 
            // tsm復元
            // 
            this.tsm復元.Name = "tsm復元";
            this.tsm復元.Size = new System.Drawing.Size(172, 22);
            this.tsm復元.Text = "バックアップからの復元";
            this.tsm復元.Click += new System.EventHandler(this.tsm復元_Click);
            // 
            // tsm新規作成
            // 
            this.tsm新規作成.Name = "tsm新規作成";
            this.tsm新規作成.Size = new System.Drawing.Size(172, 22);
            this.tsm新規作成.Text = "新規作成";
            this.tsm新規作成.Click += new System.EventHandler(this.tsm新規作成_Click);
            // 
            // tsm開く
            // 
            this.tsm開く.Name = "tsm開く";
            this.tsm開く.Size = new System.Drawing.Size(172, 22);
            this.tsm開く.Text = "開く";
            this.tsm開く.Click += new System.EventHandler(this.tsm開く_Click);
            // 
            // tsm宛名印刷
            // 
            this.tsm宛名印刷.Name = "tsm宛名印刷";
            this.tsm宛名印刷.Size = new System.Drawing.Size(172, 22);
            this.tsm宛名印刷.Text = "宛名印刷";
            this.tsm宛名印刷.Click += new System.EventHandler(this.tsm宛名印刷_Click);
            // 
            // tsmメール送信
            // 
            this.tsmメール送信.Name = "tsmメール送信";
            this.tsmメール送信.Size = new System.Drawing.Size(172, 22);
            this.tsmメール送信.Text = "メール送信";
            this.tsmメール送信.Visible = false;
            this.tsmメール送信.Click += new System.EventHandler(this.tsmメール送信_Click);
            // 
            // tsmプログラム終了
            // 
            this.tsmプログラム終了.Name = "tsmプログラム終了";
            this.tsmプログラム終了.Size = new System.Drawing.Size(172, 22);
            this.tsmプログラム終了.Text = "プログラム終了";
            this.tsmプログラム終了.Click += new System.EventHandler(this.tsmプログラム終了_Click);
            // 
            // tsm入金
            // 
            this.tsm入金.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm入金予定リスト,
            this.tsm入金処理,
            this.tsmNETバンキング入金,
            this.tsm日報,
            this.tsm月報,
            this.tsm未納リスト,
            this.tsm過誤納リスト,
            this.tsm仕訳エクスポート});
            this.tsm入金.Name = "tsm入金";
            this.tsm入金.Size = new System.Drawing.Size(41, 20);
            this.tsm入金.Text = "入金";
            // 
            // tsm入金予定リスト
            // 
            this.tsm入金予定リスト.Name = "tsm入金予定リスト";
            this.tsm入金予定リスト.Size = new System.Drawing.Size(208, 22);
            this.tsm入金予定リスト.Text = "入金予定リスト";
            this.tsm入金予定リスト.Click += new System.EventHandler(this.ctl入金予定リスト_Click);
            // 
            // tsm入金処理
            // 
            this.tsm入金処理.Name = "tsm入金処理";
            this.tsm入金処理.Size = new System.Drawing.Size(208, 22);
            this.tsm入金処理.Text = "入金処理";
            this.tsm入金処理.Click += new System.EventHandler(this.tsm入金処理_Click);
            // 
            // tsmNETバンキング入金
            // 
            this.tsmNETバンキング入金.Name = "tsmNETバンキング入金";
            this.tsmNETバンキング入金.Size = new System.Drawing.Size(208, 22);
            this.tsmNETバンキング入金.Text = "NETバンキング入金";
            this.tsmNETバンキング入金.Click += new System.EventHandler(this.tsmNETバンキング入金_Click);
            // 
            // tsm日報
            // 
            this.tsm日報.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm日報_検索,
            this.tsm日報_メール});
            this.tsm日報.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm日報.Name = "tsm日報";
            this.tsm日報.Size = new System.Drawing.Size(208, 22);
            this.tsm日報.Text = "日報";
            // 
            // tsm日報_検索
            // 
            this.tsm日報_検索.Name = "tsm日報_検索";
            this.tsm日報_検索.Size = new System.Drawing.Size(122, 22);
            this.tsm日報_検索.Text = "日報";
            this.tsm日報_検索.Click += new System.EventHandler(this.tsm日報_検索_Click);
            // 
            // tsm日報_メール
            // 
            this.tsm日報_メール.Name = "tsm日報_メール";
            this.tsm日報_メール.Size = new System.Drawing.Size(122, 22);
            this.tsm日報_メール.Text = "日報メール";
            this.tsm日報_メール.Click += new System.EventHandler(this.tsm日報_メール_Click);
            // 
            // tsm月報
            // 
            this.tsm月報.Name = "tsm月報";
            this.tsm月報.Size = new System.Drawing.Size(208, 22);
            this.tsm月報.Text = "月報";
            this.tsm月報.Click += new System.EventHandler(this.tsm月報_Click);
            // 
            // tsm未納リスト
            // 
            this.tsm未納リスト.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm未納_検索,
            this.tsm未納_メール,
            this.tsm未納_印刷});
            this.tsm未納リスト.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm未納リスト.Name = "tsm未納リスト";
            this.tsm未納リスト.Size = new System.Drawing.Size(208, 22);
            this.tsm未納リスト.Text = "未納リスト";
            // 
            // tsm未納_検索
            // 
            this.tsm未納_検索.Name = "tsm未納_検索";
            this.tsm未納_検索.Size = new System.Drawing.Size(122, 22);
            this.tsm未納_検索.Text = "未納リスト";
            this.tsm未納_検索.Click += new System.EventHandler(this.tsm未納_検索_Click);
            // 
            // tsm未納_メール
            // 
            this.tsm未納_メール.Name = "tsm未納_メール";
            this.tsm未納_メール.Size = new System.Drawing.Size(122, 22);
            this.tsm未納_メール.Text = "督促メール";
            this.tsm未納_メール.Click += new System.EventHandler(this.tsm未納_メール_Click);
            // 
            // tsm未納_印刷
            // 
            this.tsm未納_印刷.Name = "tsm未納_印刷";
            this.tsm未納_印刷.Size = new System.Drawing.Size(122, 22);
            this.tsm未納_印刷.Text = "督促ラベル";
            this.tsm未納_印刷.Click += new System.EventHandler(this.tsm未納_印刷_Click);
            // 
            // tsm過誤納リスト
            // 
            this.tsm過誤納リスト.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm過誤納_検索,
            this.tsm過誤納_メール});
            this.tsm過誤納リスト.Name = "tsm過誤納リスト";
            this.tsm過誤納リスト.Size = new System.Drawing.Size(208, 22);
            this.tsm過誤納リスト.Text = "過誤納リスト";
            // 
            // tsm過誤納_検索
            // 
            this.tsm過誤納_検索.Name = "tsm過誤納_検索";
            this.tsm過誤納_検索.Size = new System.Drawing.Size(134, 22);
            this.tsm過誤納_検索.Text = "過誤納リスト";
            this.tsm過誤納_検索.Click += new System.EventHandler(this.tsm過誤納_検索_Click);
            // 
            // tsm過誤納_メール
            // 
            this.tsm過誤納_メール.Name = "tsm過誤納_メール";
            this.tsm過誤納_メール.Size = new System.Drawing.Size(134, 22);
            this.tsm過誤納_メール.Text = "過誤納メール";
            this.tsm過誤納_メール.Click += new System.EventHandler(this.tsm過誤納_メール_Click);
            // 
            // tsm仕訳エクスポート
            // 
            this.tsm仕訳エクスポート.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm仕訳エクスポート.Name = "tsm仕訳エクスポート";
            this.tsm仕訳エクスポート.Size = new System.Drawing.Size(208, 22);
            this.tsm仕訳エクスポート.Text = "仕訳エクスポート（弥生連携）";
            this.tsm仕訳エクスポート.Click += new System.EventHandler(this.tsm仕訳エクスポート_Click);
            // 
            // tsm補助
            // 
            this.tsm補助.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm通帳入力,
            this.tsm振替仕訳定型,
            this.tsm振分仕訳フリー});
            this.tsm補助.Name = "tsm補助";
            this.tsm補助.Size = new System.Drawing.Size(101, 20);
            this.tsm補助.Text = "補助（弥生連携）";
            // 
            // tsm通帳入力
            // 
            this.tsm通帳入力.Name = "tsm通帳入力";
            this.tsm通帳入力.Size = new System.Drawing.Size(155, 22);
            this.tsm通帳入力.Text = "通帳入力";
            this.tsm通帳入力.Click += new System.EventHandler(this.tsm通帳入力_Click);
            // 
            // tsm振替仕訳定型
            // 
            this.tsm振替仕訳定型.Name = "tsm振替仕訳定型";
            this.tsm振替仕訳定型.Size = new System.Drawing.Size(155, 22);
            this.tsm振替仕訳定型.Text = "振替仕訳（定型）";
            this.tsm振替仕訳定型.Click += new System.EventHandler(this.tsm振替仕訳定型_Click);
            // 
            // tsm振分仕訳フリー
            // 
            this.tsm振分仕訳フリー.Name = "tsm振分仕訳フリー";
            this.tsm振分仕訳フリー.Size = new System.Drawing.Size(155, 22);
            this.tsm振分仕訳フリー.Text = "振替仕訳（フリー）";
            this.tsm振分仕訳フリー.Click += new System.EventHandler(this.tsm振分仕訳フリー_Click);
            // 
            // tsmリスト
            // 
            this.tsmリスト.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm入金口座,
            this.入金処理設定,
            this.tsm入金仕訳,
            this.tsm出金仕訳,
            this.tsm振替仕訳,
            this.tsm売上計上,
            this.tsm振替仕訳定型設定,
            this.tsm振替仕訳定型振替先設定,
            this.tsm部門,
            this.tsm部門弥生連携専用,
            this.tsm弥生会計バージョン,
            this.tsm税区分,
            this.tsm消費税率});
            this.tsmリスト.Name = "tsmリスト";
            this.tsmリスト.Size = new System.Drawing.Size(41, 20);
            this.tsmリスト.Text = "リスト";
            // 
            // tsm入金口座
            // 
            this.tsm入金口座.Name = "tsm入金口座";
            this.tsm入金口座.Size = new System.Drawing.Size(211, 22);
            this.tsm入金口座.Text = "現預金口座";
            this.tsm入金口座.Click += new System.EventHandler(this.tsm設定入金口座_Click);
            // 
            // 入金処理設定
            // 
            this.入金処理設定.ForeColor = System.Drawing.SystemColors.ControlText;
            this.入金処理設定.Name = "入金処理設定";
            this.入金処理設定.Size = new System.Drawing.Size(211, 22);
            this.入金処理設定.Text = "入金処理";
            this.入金処理設定.Click += new System.EventHandler(this.入金処理設定_Click);
            // 
            // tsm入金仕訳
            // 
            this.tsm入金仕訳.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm入金仕訳.Name = "tsm入金仕訳";
            this.tsm入金仕訳.Size = new System.Drawing.Size(211, 22);
            this.tsm入金仕訳.Text = "入金仕訳";
            this.tsm入金仕訳.Click += new System.EventHandler(this.tsm入金仕訳_Click);
            // 
            // tsm出金仕訳
            // 
            this.tsm出金仕訳.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm出金仕訳.Name = "tsm出金仕訳";
            this.tsm出金仕訳.Size = new System.Drawing.Size(211, 22);
            this.tsm出金仕訳.Text = "出金仕訳";
            this.tsm出金仕訳.Click += new System.EventHandler(this.tsm出金仕訳_Click);
            // 
            // tsm振替仕訳
            // 
            this.tsm振替仕訳.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tsm振替仕訳.Name = "tsm振替仕訳";
            this.tsm振替仕訳.Size = new System.Drawing.Size(211, 22);
            this.tsm振替仕訳.Text = "振替仕訳";
            this.tsm振替仕訳.Visible = false;
            this.tsm振替仕訳.Click += new System.EventHandler(this.tsm振替仕訳_Click);
            // 
            // tsm売上計上
            // 
            this.tsm売上計上.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm売上計上.Name = "tsm売上計上";
            this.tsm売上計上.Size = new System.Drawing.Size(211, 22);
            this.tsm売上計上.Text = "売上計上";
            this.tsm売上計上.Click += new System.EventHandler(this.tsm売上計上_Click);
            // 
            // tsm振替仕訳定型設定
            // 
            this.tsm振替仕訳定型設定.Name = "tsm振替仕訳定型設定";
            this.tsm振替仕訳定型設定.Size = new System.Drawing.Size(211, 22);
            this.tsm振替仕訳定型設定.Text = "振替仕訳（定型・振替元）";
            this.tsm振替仕訳定型設定.Click += new System.EventHandler(this.tsm振替仕訳定型設定_Click);
            // 
            // tsm振替仕訳定型振替先設定
            // 
            this.tsm振替仕訳定型振替先設定.Name = "tsm振替仕訳定型振替先設定";
            this.tsm振替仕訳定型振替先設定.Size = new System.Drawing.Size(211, 22);
            this.tsm振替仕訳定型振替先設定.Text = "振替仕訳（定型・振替先）";
            this.tsm振替仕訳定型振替先設定.Click += new System.EventHandler(this.tsm振替仕訳定型振替先設定_Click);
            // 
            // tsm部門
            // 
            this.tsm部門.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm部門.Name = "tsm部門";
            this.tsm部門.Size = new System.Drawing.Size(211, 22);
            this.tsm部門.Text = "部門";
            this.tsm部門.Click += new System.EventHandler(this.tsm部門_Click);
            // 
            // tsm部門弥生連携専用
            // 
            this.tsm部門弥生連携専用.Name = "tsm部門弥生連携専用";
            this.tsm部門弥生連携専用.Size = new System.Drawing.Size(211, 22);
            this.tsm部門弥生連携専用.Text = "部門（弥生連携専用）";
            this.tsm部門弥生連携専用.Click += new System.EventHandler(this.tsm部門弥生連携専用_Click);
            // 
            // tsm弥生会計バージョン
            // 
            this.tsm弥生会計バージョン.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm弥生会計バージョン.Name = "tsm弥生会計バージョン";
            this.tsm弥生会計バージョン.Size = new System.Drawing.Size(211, 22);
            this.tsm弥生会計バージョン.Text = "弥生会計バージョン";
            this.tsm弥生会計バージョン.Click += new System.EventHandler(this.tsm弥生会計バージョン_Click);
            // 
            // tsm税区分
            // 
            this.tsm税区分.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm税区分.Name = "tsm税区分";
            this.tsm税区分.Size = new System.Drawing.Size(211, 22);
            this.tsm税区分.Text = "弥生会計バージョン別税区分";
            this.tsm税区分.Click += new System.EventHandler(this.tsm税区分_Click);
            // 
            // tsm消費税率
            // 
            this.tsm消費税率.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsm消費税率.Name = "tsm消費税率";
            this.tsm消費税率.Size = new System.Drawing.Size(211, 22);
            this.tsm消費税率.Text = "消費税率";
            this.tsm消費税率.Click += new System.EventHandler(this.tsm消費税率_Click);
            // 
            // tsmヘルプ
            // 
            this.tsmヘルプ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm入金管理ヘルプ,
            this.入金管理バージョン情報ToolStripMenuItem});
            this.tsmヘルプ.Name = "tsmヘルプ";
            this.tsmヘルプ.Size = new System.Drawing.Size(46, 20);
            this.tsmヘルプ.Text = "ヘルプ";
            // 
            // tsm入金管理ヘルプ
            // 
            this.tsm入金管理ヘルプ.Name = "tsm入金管理ヘルプ";
            this.tsm入金管理ヘルプ.Size = new System.Drawing.Size(187, 22);
            this.tsm入金管理ヘルプ.Text = "入金管理ヘルプ";
            this.tsm入金管理ヘルプ.Click += new System.EventHandler(this.tsm入金管理ヘルプ_Click);
            // 
            // 入金管理バージョン情報ToolStripMenuItem
            // 
            this.入金管理バージョン情報ToolStripMenuItem.Name = "入金管理バージョン情報ToolStripMenuItem";
            this.入金管理バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.入金管理バージョン情報ToolStripMenuItem.Text = "入金管理バージョン情報";
            this.入金管理バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.入金管理バージョン情報ToolStripMenuItem_Click_1);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "DALTARANyukinHelp.chm";
            // 
            // dgv顧客リスト
            // 
            this.dgv顧客リスト.AllowUserToAddRows = false;
            this.dgv顧客リスト.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv顧客リスト.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv顧客リスト.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv顧客リスト.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv顧客リスト.Location = new System.Drawing.Point(13, 111);
            this.dgv顧客リスト.MultiSelect = false;
            this.dgv顧客リスト.Name = "dgv顧客リスト";
            this.dgv顧客リスト.ReadOnly = true;
            this.dgv顧客リスト.RowHeadersWidth = 25;
            this.dgv顧客リスト.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv顧客リスト.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv顧客リスト.RowTemplate.Height = 21;
            this.dgv顧客リスト.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv顧客リスト.Size = new System.Drawing.Size(484, 253);
            this.dgv顧客リスト.TabIndex = 19;
            this.dgv顧客リスト.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv顧客リスト_CellClick);
            this.dgv顧客リスト.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv顧客リスト_KeyUp);
            // 
            // ctl振替仕訳定型
            // 
            this.ctl振替仕訳定型.Location = new System.Drawing.Point(0, 0);
            this.ctl振替仕訳定型.Name = "ctl振替仕訳定型";
            this.ctl振替仕訳定型.Size = new System.Drawing.Size(979, 326);
            this.ctl振替仕訳定型.TabIndex = 23;
            this.ctl振替仕訳定型.事前準備Click += new ctlFurikae.事前準備ボタンイベントHandler(this.ctl振替仕訳定型_事前準備Click);
            this.ctl振替仕訳定型.登録Click += new ctlFurikae.登録ボタンイベントHandler(this.ctl振替仕訳定型_登録Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 703);
            this.Controls.Add(this.pnl機能コンテナ);
            this.Controls.Add(this.btn終了);
            this.Controls.Add(this.ckb検索入金予定日);
            this.Controls.Add(this.grb顧客基本情報);
            this.Controls.Add(this.lbl検索入金予定年月日範囲);
            this.Controls.Add(this.dtp検索入金予定年月日終了);
            this.Controls.Add(this.dtp検索入金予定年月日開始);
            this.Controls.Add(this.btn記号英数);
            this.Controls.Add(this.btnわ);
            this.Controls.Add(this.btnら);
            this.Controls.Add(this.btnや);
            this.Controls.Add(this.btnま);
            this.Controls.Add(this.btnは);
            this.Controls.Add(this.btnな);
            this.Controls.Add(this.btnた);
            this.Controls.Add(this.btnさ);
            this.Controls.Add(this.btnか);
            this.Controls.Add(this.btnあ);
            this.Controls.Add(this.btn先頭を表示);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb顧客表示順);
            this.Controls.Add(this.dgv顧客リスト);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormMain";
            this.Text = "入金管理";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.grb顧客基本情報.ResumeLayout(false);
            this.grb顧客基本情報.PerformLayout();
            this.tbc顧客情報.ResumeLayout(false);
            this.tab基本情報.ResumeLayout(false);
            this.tab基本情報.PerformLayout();
            this.tab会員設定.ResumeLayout(false);
            this.tab会員設定.PerformLayout();
            this.tabメモ欄.ResumeLayout(false);
            this.tabメモ欄.PerformLayout();
            this.pnl機能コンテナ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv顧客リスト)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }        
        #endregion
    }
}
