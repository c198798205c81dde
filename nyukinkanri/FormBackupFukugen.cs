#region ソース概要
// クラス名		：FormBackupFukugen.cs
// クラス概要	：バックアップ・復元フォーム
// 更新履歴		：
//---------------------------------------------------------------------------
//	日時		Ver		担当者			更新内容
//
#endregion

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using System.Text;
using Utility;

namespace nyukinkanri
{
    public partial class FormBackupFukugen : Form
    {
        #region 処理Enum

        /// <summary>
        /// フォーム処理種別Enum
        /// </summary>
        public enum 処理 
        {
            /// <summary>
            /// The numeric values matter only to the switch statements. Shori is built from the
            /// member name through ToString, so renaming a member changes the text shown in the
            /// confirmation, result and error messages.
            /// </summary>
            バックアップ = 0,
            復元 = 1
        };
        #endregion

        /// <summary>
        /// Appended to the backup folder name and used in the dialog filters. A backup is a folder
        /// whose name ends in this extension, and it holds an empty marker file with that same
        /// name.
        /// </summary>
        private const string strKakuchoushi = ".jnbk";      // バックアップファイル拡張子
        
        /// <summary>
        /// Must be set through 処理モード before the form is shown. Load, 参照 and 処理 all branch on it,
        /// and none of them changes it.
        /// </summary>
        private 処理 _処理モード;

        /// <summary>
        /// Set to true only after a restore has copied its data and shown the completion message.
        /// Nothing in this class resets it, so the caller can read it after the form closes.
        /// </summary>
        public bool is復元;

        /// <summary>
        /// 事業所選択フォーム処理モードプロパティ
        /// </summary>
        public 処理 処理モード
        {
            get { return this._処理モード; }
            set { this._処理モード = value; }
        }

        /// <summary>
        /// Each entry starts with a backslash so it can be appended directly to a folder path, e.g.
        /// BaseRootPath + \mzei.ssv. A backup copies exactly these files, and a restore into an
        /// existing folder copies them back one by one.
        /// </summary>
        string[] strDataFileName = { @"\mbumon.ssv", 
                                     @"\mcsvsettings.ssv", 
                                     @"\mgyotai.ssv", 
                                     @"\mjigyosho.ssv", 
                                     @"\mkokyaku.ssv", 
                                     @"\mlabelsettings.ssv", 
                                     @"\mlabeltemplate.ssv", 
                                     @"\mmailtemplate.ssv", 
                                     @"\msagyouyukoukikan.ssv", 
                                     @"\mshiwakefurikae.ssv", 
                                     @"\mshiwakefurikaefree.ssv", 
                                     @"\mshiwakefurikaesaki.ssv",
                                     @"\mshiwakekouza.ssv", 
                                     @"\mshiwakenyukin.ssv", 
                                     @"\mshiwakenyukinshori.ssv", 
                                     @"\mshiwakeshukkin.ssv", 
                                     @"\mshiwakeuriagekeijou.ssv", 
                                     @"\mshouhizei.ssv", 
                                     @"\mykversion.ssv", 
                                     @"\mzei.ssv",
                                     @"\mbumonyayoirenkei.ssv"};

        /// <summary>
        /// Stored without the leading backslash, so the restore loop puts a backslash in front
        /// before comparing it with the list entries.
        /// </summary>
        string str仕訳振替先ファイル = @"mshiwakefurikaesaki.ssv";

        /// <summary>
        /// Read once when the form is constructed. A backup copies from here. A restore first
        /// copies this whole folder aside and copies it back if anything fails.
        /// </summary>
        string BaseRootPath = AppSettings.BaseDir;
        /// <summary>
        /// Captured at construction and used in Load as the default backup folder name.
        /// </summary>
        string BaseSubDir = AppSettings.GetBaseSubDir();

        /// <summary>
        /// Filled in Load and used for the location box when no earlier backup path is recorded.
        /// </summary>
        string DefaultRootPath = "";
        string DefaultSubDir = "";
        string Shori = "";                                      // 処理文言

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormBackupFukugen()
        {
            InitializeComponent();
        }
        #endregion

        #region フォームイベント

        /// <summary>
        /// FormLoadイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormJigyosho_Load(object sender, EventArgs e)
        {
            DefaultRootPath = AppSettings.DataDir;
            DefaultSubDir = BaseSubDir;

            // Only the labels, the button text and whether the name box is editable differ between
            // modes. An enum value outside the two members falls back to the backup layout.
            switch (_処理モード)
            {
                case 処理.バックアップ:
                    //フォーム文言
                    this.Text = "バックアップ";
                    txbフォルダファイル.Text = DefaultSubDir;
                    // In backup mode the folder name is typed in. In restore mode it is filled
                    // only by the 参照 dialog or from the saved path.
                    txbフォルダファイル.ReadOnly = false;

                    //ボタン文言
                    btn処理.Text = "バックアップ";

                    lbl保存復元.Text = "保存先";
                    lblフォルダファイル.Text = "フォルダ名";

                    break;
                case 処理.復元:
                    //フォーム文言
                    this.Text = "復元";
                    //入力設定
                    txbフォルダファイル.ReadOnly = true;
                    //ボタン文言
                    lbl保存復元.Text = "復元元";
                    lblフォルダファイル.Text = "ファイル名";
                    btn処理.Text = "復元";

                    break;
                default:
                    //フォーム文言
                    this.Text = "バックアップ";
                    txbフォルダファイル.Text = DefaultSubDir;
                    txbフォルダファイル.ReadOnly = false;

                    //ボタン文言
                    btn処理.Text = "バックアップ";

                    lbl保存復元.Text = "保存先";
                    lblフォルダファイル.Text = "フォルダ名";
                    break;
            }

            //直前の利用ファイル
            string バックアップ元 = AppSettings.GetLastBackupDir();

            //バックアップ元が初期状態の場合はとってた初期化
            if (バックアップ元.Length == 0)
            {
                // With no recorded path, the data directory becomes the location and the name box
                // keeps its mode default.
                txb保存復元.Text = DefaultRootPath;
            }
            else
            {  //異なる場合
                // The recorded path is the backup folder itself, e.g. D:\bk\office1.jnbk. In
                // backup mode it is split into D:\bk and office1.jnbk, and the stored path must
                // contain a backslash for these Substring calls to work.
                if (_処理モード == 処理.バックアップ)
                {
                    txb保存復元.Text = バックアップ元.Substring(0, バックアップ元.LastIndexOf(@"\"));
                    txbフォルダファイル.Text = バックアップ元.Substring(バックアップ元.LastIndexOf(@"\") + 1);
                }
                else
                {
                    // In restore mode the whole folder path goes into the location box and its
                    // last segment into the name box. 処理 then builds
                    // D:\bk\office1.jnbk\office1.jnbk, which is the marker file, and strips the
                    // last segment again to reach the folder.
                    txb保存復元.Text = バックアップ元;
                    txbフォルダファイル.Text = バックアップ元.Substring(バックアップ元.LastIndexOf(@"\") + 1);
                }
            }

            // Yields the member name, バックアップ or 復元, which is spliced into every confirmation,
            // result and error message.
            Shori = ((object)_処理モード).ToString();

            // サイズ変更グリップを非表示にする
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        }

        #endregion

        #region ----- ボタンクリック -----
  
        /// <summary>
        /// [参照]ボタンイベント
        /// </summary>
        private void btn参照_Click(object sender, EventArgs e)
        {
            try
            {
                switch (_処理モード)
                {
                    case 処理.バックアップ:
                        // The user picks a file name, but the backup is written as a folder with
                        // that name. This dialog only supplies the location and name boxes.
                        SaveFileDialog saveFileDialog = new SaveFileDialog();

                        //事業所選択で選ばれているサブディレクトリ名を初期表示する
                        saveFileDialog.InitialDirectory = txb保存復元.Text;
                        saveFileDialog.FileName = txbフォルダファイル.Text;
                        saveFileDialog.AddExtension = true;
                        saveFileDialog.Filter = "バックアップファイル(*.jnbk)|*.jnbk";
                        saveFileDialog.DefaultExt = "jnbk";
                        saveFileDialog.Title = "バックアップファイル";
                        saveFileDialog.RestoreDirectory = true;

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Example: choosing the new name D:\bk\office2.jnbk gives location
                            // D:\bk and name office2.jnbk.
                            string str保存先 = saveFileDialog.FileName;
                            
                            //フォルダ名が指定された場合は、ルートディレクトリまでフルパスを取得
                            if (System.IO.File.Exists(str保存先))
                            {
                                // A chosen path that already exists as a file is the marker inside
                                // an earlier backup, e.g. D:\bk\office1.jnbk\office1.jnbk.
                                // Stripping two segments yields D:\bk, so the name box still
                                // receives office1.jnbk and the same backup folder is targeted.
                                txb保存復元.Text = str保存先.Substring(0, str保存先.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

                                txb保存復元.Text = txb保存復元.Text.Substring(0, txb保存復元.Text.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                            }
                            else
                            {
                                txb保存復元.Text = str保存先.Substring(0, str保存先.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                            }

                            txbフォルダファイル.Text = str保存先.Substring(str保存先.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                        }
                        break;
                    case 処理.復元:
                        // Restore expects the user to select the marker file inside a backup
                        // folder. The name box is read-only in this mode, so apart from the path
                        // restored in Load, this dialog is the only way to change the selection.
                        OpenFileDialog dlg = new OpenFileDialog();

                        dlg.InitialDirectory = txb保存復元.Text;
                        dlg.FileName = "";
                        dlg.AddExtension = true;
                        dlg.Filter = "復元ファイル(*.jnbk)|*.jnbk";
                        dlg.DefaultExt = "jnbk";
                        dlg.Title = "復元ファイル";

                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            string str復元元 = dlg.FileName;

                            //フォルダ名が指定された場合は、ルートディレクトリまでフルパスを取得
                            if (System.IO.File.Exists(str復元元))
                            {
                                // Selecting D:\bk\office1.jnbk\office1.jnbk sets the location to
                                // the backup folder D:\bk\office1.jnbk and the name to
                                // office1.jnbk.
                                txb保存復元.Text = str復元元.Substring(0, str復元元.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                            }
                            else
                            {
                                txb保存復元.Text = str復元元;
                            }

                            txbフォルダファイル.Text = str復元元.Substring(str復元元.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                        }
                        break;
                    default:
                        
                        break;
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }
        

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private Boolean 入力チェック()
        {
            // Returns true when a check fails and false when both boxes pass, so the caller stops
            // on true.
            Boolean ret = false;

            string msg = string.Empty;

            //保存先
            if (!NyuryokuCheck.InputCheck("保存先", txb保存復元.Text.Trim(), true, NyuryokuCheck.InputCheckedKind.None, 300, out msg))
            {
                // Each box is checked with its label, its trimmed text, true, kind None and 300.
                // On the first failure the message is attached to that box and focus moves there,
                // and the second box is not checked.
                errorProvider1.SetError(this.txb保存復元, msg);
                txb保存復元.Focus();
                ret = true;
                return ret;
            }
            //フォルダ名
            if (!NyuryokuCheck.InputCheck("フォルダ名", txbフォルダファイル.Text.Trim(), true, NyuryokuCheck.InputCheckedKind.None, 300, out msg))
            {
                errorProvider1.SetError(this.txbフォルダファイル, msg);
                txbフォルダファイル.Focus();
                ret = true;
                return ret;
            }
            
            return ret;
        }   
    
        /// <summary>
        /// [処理]ボタンイベント
        /// </summary>
        private void btn処理_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;

            // Built before validation. In restore mode this is the path of the marker file; in
            // backup mode it is the path of the folder to create.
            string FilePath = txb保存復元.Text + @"\" + txbフォルダファイル.Text;

            string FileName = "";
            
            // Clears marks left by an earlier click so that only this attempt's errors show.
            errorProvider1.Clear();

            //入力チェック
            if (入力チェック())
            {
                return;
            }

            // バックアップのとぎの入力値チェック
            if (_処理モード == 処理.バックアップ)
            {
                // Windowsが禁止してる文字列チェック
                // 制御文字等
                char[] arrPathChar = Path.GetInvalidPathChars();
                // 制御コード以外の禁止文字
                char[] arrKinshiChar = { '\\', '*', '\"', '?', '/', ':', '<', '>', '|', ';' };

                // 上記を合算
                char[] arrKinshi = new char[arrPathChar.Length + arrKinshiChar.Length];
                // Control characters from the framework list are merged with separators and other
                // reserved symbols into one array. Rejecting backslash and slash keeps the backup
                // exactly one folder below the location box.
                arrPathChar.CopyTo(arrKinshi, 0);
                arrKinshiChar.CopyTo(arrKinshi, arrPathChar.Length);

                // Only backup mode checks characters, since in restore mode the name comes from a
                // dialog and the box is read-only. An error here returns without any confirmation.
                if (txbフォルダファイル.Text.Trim().IndexOfAny(arrKinshi) >= 0)
                {
                    msg = "フォルダ名に使用出来ない文字があります。再度入力してください。";
                    errorProvider1.SetError(this.txbフォルダファイル, msg);
                    txbフォルダファイル.Focus();
                    return;
                }
            }
            
            //バックアップファイルの拡張子を作成
            if (txbフォルダファイル.Text.IndexOf(strKakuchoushi) == -1)
            {
                // Example: office1 becomes office1.jnbk, and office1.jnbk is left as is.
                // a.jnbk.old contains the extension but not at the end, so the else branch turns
                // it into a.jnbk.old.jnbk.
                FilePath += strKakuchoushi;
            }
            else if (txbフォルダファイル.Text.Substring(txbフォルダファイル.Text.Length - (strKakuchoushi.Length)) != strKakuchoushi)
            {
                // The Substring above cannot go negative, because reaching it means the name
                // contains the five-character extension. Only FilePath gains the suffix; the name
                // box keeps what was typed.
                FilePath += strKakuchoushi;
            }
            
            //処理実行確認メッセージ
            if (MessageBox.Show("入力内容で" + Shori + "を行ないます。\nよろしいですか？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Cancelling the confirmation skips both this switch and the Close below, leaving
                // the form open.
                switch (_処理モード)
                {
                    case 処理.バックアップ:
                        //ファイルコピー実行前の状態にディレクトリを戻すためのバッファ
                        string ファイル名 = "";
                        string strバックアップ = "";

            		    try
            		    {
                            // An existing folder is reused after confirmation, and files in it
                            // with the listed names are overwritten by the copy below. Cancelling
                            // returns with the form still open.
                            if (Directory.Exists(FilePath))
                            {
                                if (MessageBox.Show("入力されたフォルダ名は、すでに存在しています。\n バックアップファイルを上書きしてよろしいですか？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // 指定フォルダ、その階層以下が存在しない場合にも作成
                                Directory.CreateDirectory(FilePath);
                            }
                            
                            // Each listed file is copied with overwrite. ファイル名 is set before each
                            // copy, so an IOException message names the file being copied, or the
                            // last one if the marker step fails.
                            foreach (string str in strDataFileName)
                            {
                                //ファイル名の前の￥を除外
                                ファイル名 = str.Substring(1);
                                //ファイルコピー
                                File.Copy(BaseRootPath + str, FilePath + str, true);
                            }
                            
                            //バックアップファイルを作成
                            strバックアップ = FilePath + @"\" + FilePath.Substring(FilePath.LastIndexOf(@"\") + 1);
                            
                            // The marker is the folder's last segment repeated inside it, e.g.
                            // D:\bk\office1.jnbk\office1.jnbk, and it is the file the restore
                            // dialog's *.jnbk filter lets the user pick. Close releases the handle
                            // that File.Create returns.
                            if (!File.Exists(strバックアップ))
                            {
                                File.Create(strバックアップ).Close();
                            }

                            //終了時に表示するファイルパスをセット
                            AppSettings.SetLastBackupDir(FilePath);
                          
            		    }
            		    catch (IOException)
            		    {
                            // An I/O failure leaves whatever was already copied in the backup
                            // folder and records no path. It returns with the form open, while
                            // other exceptions propagate unchanged.
                            MessageBox.Show(Shori + "処理に失敗しました。\n" + ファイル名 + "ファイルを別のプログラムが使用中の可能性があります。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
            		    }
					    catch
					    {
						    throw;
					    }
                        // Leaves the switch so that the form closes at the bottom of the method.
                        break;
                    case 処理.復元:
                        // The 退避 folder is a sibling of BaseRootPath: for X\Y it is X\退避.
                        string strバックアップディレクトリ = BaseRootPath.Substring(0, BaseRootPath.LastIndexOf(@"\")) + @"\退避" ;
                        // Set only when copying the 退避 folder back fails, which tells finally to
                        // keep it.
                        bool is退避保持 = false;

						try
						{
                            //現在の事業所データを退避ディレクトリにコピー
                            Directory.CreateDirectory(strバックアップディレクトリ);
                            // The current data is copied aside before anything is read or written,
                            // so every later failure in this try can be rolled back from it.
                            FileSystem.CopyDirectory(BaseRootPath, strバックアップディレクトリ, true);

                            // Read again here rather than taken from BaseSubDir. It names both the
                            // target subfolder and the marker file deleted after a whole-folder
                            // restore.
                            string str事業所データBaseSubdir = Utility.AppSettings.GetBaseSubDir();

                            string str基底ディレクトリ = str事業所データBaseSubdir;

                            // Drops the marker file name. For example,
                            // D:\bk\office1.jnbk\office1.jnbk becomes D:\bk\office1.jnbk, the
                            // folder holding the backed-up files.
                            FilePath = FilePath.Substring(0, FilePath.LastIndexOf(@"\"));

                            string 事業所情報名 = "";

                            //事業所名取得用
                            TextFieldParser FieldParser;
                            string mesPath;
                            string[] Csvdata = null;

                            string tojigyoshoJigyoshomei = "";
                            string bakujigyoshoJigyoshomei = "";

                            //開いてる事業所の事業所名取得******************************

                            mesPath = BaseRootPath + @"\mjigyosho.ssv";
                            // The file is read as Shift_JIS with comma delimiters. The loop keeps
                            // only the last record read, and that record's first field, trimmed,
                            // is taken as the open office's name.
                            FieldParser = new TextFieldParser(mesPath, Encoding.GetEncoding("Shift_JIS"));
                            using (FieldParser)
                            {
                                //フィールドが,で区切られているとする
                                FieldParser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                                //区切り文字は","
                                FieldParser.SetDelimiters(",");
                                //1行ずつ読み込む
                                while (FieldParser.EndOfData == false)
                                {
                                    Csvdata = FieldParser.ReadFields();
                                }

                                tojigyoshoJigyoshomei = Csvdata[0].ToString().Trim();
                            }
                            FieldParser.Dispose();

                            //バックアップの事業所名取得******************************
                            // 復元元のパスに事業所マスタが存在していない場合は処理中断
                            if (File.Exists(FilePath + @"\mjigyosho.ssv"))
                            {
                                // The same last-record, first-field rule is applied to the
                                // backup's copy so that the two names are comparable.
                                mesPath = FilePath + @"\mjigyosho.ssv";
                                Csvdata = null;
                                FieldParser = new TextFieldParser(mesPath, Encoding.GetEncoding("Shift_JIS"));

                                using (FieldParser)
                                {
                                    //フィールドが,で区切られているとする
                                    FieldParser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                                    //区切り文字は","
                                    FieldParser.SetDelimiters(",");
                                    //1行ずつ読み込む
                                    while (FieldParser.EndOfData == false)
                                    {
                                        Csvdata = FieldParser.ReadFields();
                                    }

                                    // An empty backup file gives an empty name, which then fails
                                    // the comparison unless the current name is also empty.
                                    bakujigyoshoJigyoshomei = (Csvdata == null) ? "" : Csvdata[0].ToString().Trim();
                                }
                                FieldParser.Dispose();
                            }
                            else
                            {
                                // This break leaves the switch with nothing restored. Finally
                                // still deletes the 退避 copy, and the form then closes.
                                MessageBox.Show("バックアップフォルダに事業所ファイルが見つかりません。\n復元処理を中止します。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }

                            //チェック*******************************************************
                            if (tojigyoshoJigyoshomei != bakujigyoshoJigyoshomei)
                            {
                                // The names must match exactly after trimming. On a mismatch
                                // nothing is written, and the break leads to the same cleanup and
                                // close as above.
                                string bakuup = "";
                                bakuup = "選択されたバックアップの事業所名が、現在開いている事業所と異なります。" +
                                "\n\n\u3000" + "現在開いている事業所名は\u3000" + "「" + tojigyoshoJigyoshomei + "」、\n\u3000" +
                                "バックアップの事業所名は\u3000「" + bakujigyoshoJigyoshomei + "」\u3000です。" +
                                "\n\n復元したい事業所をファイルメニューの「開く」であらかじめ開くか、" +
                                "または新規に事業所を作成してから、復元を行ってください。" +
                                "\n復元処理をキャンセルします。";
                                MessageBox.Show(bakuup, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); 

                                break;
                            }
                            else
                            {
                                // The target folder is the parent of BaseRootPath joined with the
                                // base subfolder name. For example, X\Y with subfolder office1
                                // gives X\office1.
                                事業所情報名 = BaseRootPath.Substring(0, BaseRootPath.LastIndexOf(@"\"));
                                事業所情報名 = 事業所情報名 + @"\" + str基底ディレクトリ;

                                //上書き元からファイルを復元したいディレクトリにコピー(ssvファイルのみ 仕訳振替先ファイル保留チェックあり)
                                if (Directory.Exists(事業所情報名))
                                {
                                    // Files are copied in list order with overwrite. If the backup
                                    // lacks the 仕訳振替先 file, AppSettings.AddFile is called with its
                                    // name instead. Any other missing file makes File.Copy throw,
                                    // which leads to the rollback in catch.
                                    for (int i = 0; i < strDataFileName.Length; i++)
                                    {
                                        if ((strDataFileName[i] == @"\" + str仕訳振替先ファイル) && File.Exists(FilePath + @"\" + str仕訳振替先ファイル) == false)
                                        {
                                            AppSettings.AddFile(str仕訳振替先ファイル);
                                        }
                                        else
                                        {
                                            File.Copy(FilePath + strDataFileName[i], 事業所情報名 + strDataFileName[i], true);
                                        }
                                    }
                                }
                                else //フォルダ自体を復元する場合
                                {
                                    //復元先ディレクトリを作成（選択されたフォルダが存在していない可能性があるため）
                                    Directory.CreateDirectory(事業所情報名);
                                    //ディレクトリ内のファイルをコピー
                                    FileSystem.CopyDirectory(FilePath, 事業所情報名, UIOption.AllDialogs, UICancelOption.DoNothing);
                                    // A whole-folder copy brings the backup's marker file along.
                                    // It is removed only when it is named after the base
                                    // subfolder, e.g. office1.jnbk, which is the case when the
                                    // backup kept the default folder name from Load.
                                    if (File.Exists(事業所情報名 + @"\" + str事業所データBaseSubdir + strKakuchoushi))
                                    {
                                        FileSystem.DeleteFile(事業所情報名 + @"\" + str事業所データBaseSubdir + strKakuchoushi);
                                    }

                                    //直接フォルダ指定してバックアップファイルコピー後、仕訳先振替ファイルがない場合追加
                                    if (File.Exists(事業所情報名 + @"\" + @"mshiwakefurikaesaki.ssv") == false)
                                    {
                                        // Same fallback as in the per-file loop: when the copied
                                        // folder has no 仕訳振替先 file, AddFile is called with its
                                        // name.
                                        AppSettings.AddFile(str仕訳振替先ファイル);
                                    }
                                }

                                // Set only on this success path, after all copying is done.
                                is復元 = true;
                                
                                msg = Shori + "処理が終了しました。";
                                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Close();
                            }
						}
                        catch
                        {
                            // Any exception from the try lands here, including ones from reading
                            // the office files or from a copy that fails midway.
                            MessageBox.Show("復元処理に失敗しました。\n復元前の状態に戻します。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            
                            //退避ディレクトリのファイルを書き戻す
                            try
                            {
                                // Copies the 退避 folder back over BaseRootPath. Files the 退避 folder
                                // does not contain are left as they are.
                                FileSystem.CopyDirectory(strバックアップディレクトリ, BaseRootPath, UIOption.AllDialogs, UICancelOption.DoNothing);
                            }
                            catch
                            {
                                // 書き戻しに失敗した場合は退避ディレクトリを残す
                                is退避保持 = true;
                                // The flag is set before rethrowing so that the finally block,
                                // which still runs, sees it.
                                throw;
                            }
                        }
						finally
						{
                            //退避ディレクトリがある場合は削除する
                            if (!is退避保持 && Directory.Exists(strバックアップディレクトリ))
                            {
                                // Runs after success, abort and rollback alike; the 退避 folder is
                                // kept only when copying it back failed.
                                Directory.Delete(strバックアップディレクトリ, true);
                            }
                        }
                        break;
                }
                // Reached after both branches unless an early return above left the form open.
                this.Close();
            }   
        }

        /// <summary>
        /// [閉じる]ボタンイベント
        /// </summary>
        private void btn閉じる_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();

            // The location box is compared untrimmed and the name box trimmed. Load always writes
            // the location box, so the prompt appears whenever that value is non-empty.
            if (txb保存復元.Text != ""||txbフォルダファイル.Text.Trim()!= "")
            {
                // Cancel keeps the form open. OK, or no prompt at all, closes the form without
                // doing anything.
                if (MessageBox.Show(Shori + "処理を行ないません。\nよろしいですか？", this.Text + "閉じる", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }

            this.Close();
        }
        #endregion

        #region イベント
        /// <summary>
        /// Both boxes share one enabling rule, which also runs when Load or the 参照 dialog sets
        /// their text.
        /// </summary>
        private void txb保存復元_TextChanged(object sender, EventArgs e)
        {
            処理ボタン();
        }

        private void txbフォルダファイル_TextChanged(object sender, EventArgs e)
        {
            処理ボタン();
        }

        private void 処理ボタン()
        {
            // The button starts disabled in the designer and is usable only while both boxes hold
            // non-blank text.
            if (txb保存復元.Text.Trim() != "" && txbフォルダファイル.Text.Trim() != "")
            {
                btn処理.Enabled = true;
            }
            else
            {
                btn処理.Enabled = false;
            }
        }

        #endregion

    }
}
