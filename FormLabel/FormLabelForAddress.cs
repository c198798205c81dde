/*
 * Lays out and prints address and dunning labels on a sheet of two columns by six rows, twelve per
 * page, and keeps the user's position and font settings. InitializeForm loads the saved settings,
 * fills the index-ordered arrays of preview shapes and labels, and moves them with 表示位置設定; the
 * start-cell and offset spinners then keep that preview in step. Preview and print both run
 * printDocument1, whose BeginPrint resets the shared counters and whose PrintPage asks ブロック内編集 for
 * each label's text at the current row index. btn閉じる writes the settings back before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing.Printing;
using Utility;

namespace FormLabel
{
	public partial class FormLabelForAddress : Form
	{
		/// <summary>
		/// Label grid geometry in the printer Graphics' default page units; PrintPage converts the
		/// millimetre spinner values into the same units before adding them.
		/// </summary>
		private float xMargin = 59.05F;
		private float yMargin = 59.05F;
		private float xSpace = 19.69F;
		/// <summary>
		/// Never assigned, so it stays 0 and the row pitch is yHight plus the row-gap adjustment
		/// alone.
		/// </summary>
		private float ySpace;
		private float xWidth = 330.71F;
		private float yHight = 165.35F;
		/// <summary>
		/// Defaults only; InitializeForm replaces both from the settings table, and the font dialog
		/// can change them again.
		/// </summary>
		private Font font = new Font("ＭＳ ゴシック", 12F);
		private Color colour = Color.Black;
		private FontConverter fc = new FontConverter();
		private ColorConverter cc = new ColorConverter();

		/// <summary>
		/// Only row 0 of this table is read or written: read in InitializeForm, written back and
		/// saved in btn閉じる.
		/// </summary>
		private DtLabelSettings dtラベル設定;
		/// <summary>
		/// Its row count sets how many labels PrintPage draws in every template, including the
		/// dunning ones, which read dt対象督促 at the same index i顧客.
		/// </summary>
		private DtKokyaku dt対象顧客 = new DtKokyaku();
		private DtAtenaInsatsu dt対象督促 = new DtAtenaInsatsu();
		/// <summary>
		/// i顧客 is the row being printed and iPage the page within one run; BeginPrint zeroes both,
		/// so every preview or print starts at the first row.
		/// </summary>
		private int i顧客;
		private int iPage;
		/// <summary>
		/// 印刷に使うコントローラ（最初のもの）。Monoのプレビューは文書のコントローラをプレビュー用に替えたまま戻さないので、
		/// プレビューと印刷の前に戻す
		/// </summary>
		private System.Drawing.Printing.PrintController 印刷コントローラ;
		/// <summary>
		/// Designer positions of each preview shape, captured once so that offsets are always
		/// applied to the original layout rather than stacked.
		/// </summary>
		private int[] x = new int[12];
		private int[] y = new int[12];
		/// <summary>
		/// Index i means row i / 2 and column i % 2, so even indexes are the left column; for
		/// example index 5 is row 3, right column.
		/// </summary>
		private Label[] labels = new Label[12];
		private RectangleShape[] rects = new RectangleShape[12];
		/// <summary>
		/// Filled through the write-only properties below and read only by ブロック内編集 to choose the
		/// label text.
		/// </summary>
		private bool _bolTemprate;
		private string _strTemprate = "";
		private string _strTemprate編集可 = "";
		
		public FormLabelForAddress()
		{
			InitializeComponent();
			InitializeForm();
			印刷コントローラ = printDocument1.PrintController;
		}

        public string setテンプレート
        {
            set
            {
                _strTemprate = value;
            }
        }

        public string setテンプレート編集可
        {
            set
            {
                _strTemprate編集可 = value;
            }
        }

        public bool set固定文
		{
			set
			{
				_bolTemprate = value;
			}
		}

		public void setDgv顧客リスト(DtKokyaku dt印刷リスト)
		{
			try
			{
                dt対象顧客 = dt印刷リスト;
                // An empty list disables preview and print and shows the notice, so PrintPage
                // never runs against an empty table.
                if (dt対象顧客.Rows.Count == 0)
                {
                    btnプレビュー.Enabled = false;
                    btn印刷.Enabled = false;
                    this.lbl印刷対象無しメッセージ.Visible = true;
                }
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void setDgv督促リスト(DtAtenaInsatsu dt督促リスト)
		{
			try
			{
				dt対象督促 = dt督促リスト;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void InitializeForm()
		{
			try
			{
				// Any conversion failure here, such as a value outside a spinner's range or an
				// unreadable font string, is rethrown out of the constructor.
				dtラベル設定 = LabelSettingsParser.ラベル設定読込();

				// Setting these values fires nud位置調整_ValueChanged while rects is still empty,
				// which is why 表示位置設定 skips null entries.
				this.nud上余白.Value = Convert.ToDecimal(dtラベル設定.Rows[0]["先頭行調整位置"].ToString());
				this.nud行間隔.Value = Convert.ToDecimal(dtラベル設定.Rows[0]["次行調整位置"].ToString());
				this.nud左余白.Value = Convert.ToDecimal(dtラベル設定.Rows[0]["先頭列調整位置"].ToString());
				this.nud列間隔.Value = Convert.ToDecimal(dtラベル設定.Rows[0]["次列調整位置"].ToString());

				font = (Font)fc.ConvertFromString(dtラベル設定.Rows[0]["フォント属性"].ToString());
				colour = (Color)cc.ConvertFromString(dtラベル設定.Rows[0]["フォント色"].ToString());

				this.rtb文字サンプル.Font = font;
				this.rtb文字サンプル.ForeColor = colour;

				// The order follows the row-major index rule: rct00 and rct10 form the first row's
				// left and right cells.
				this.rects[0] = rct00;
				this.rects[1] = rct10;			
				this.rects[2] = rct01;
				this.rects[3] = rct11;
				this.rects[4] = rct02;
				this.rects[5] = rct12;
				this.rects[6] = rct03;
				this.rects[7] = rct13;
				this.rects[8] = rct04;
				this.rects[9] = rct14;
				this.rects[10] = rct05;
				this.rects[11] = rct15;

				this.labels[0] = lbl00;
				this.labels[1] = lbl10;		
				this.labels[2] = lbl01;
				this.labels[3] = lbl11;
				this.labels[4] = lbl02;
				this.labels[5] = lbl12;
				this.labels[6] = lbl03;
				this.labels[7] = lbl13;
				this.labels[8] = lbl04;
				this.labels[9] = lbl14;
				this.labels[10] = lbl05;
				this.labels[11] = lbl15;

				// Must run before 表示位置設定, because that method adds offsets to these saved
				// coordinates.
				for (int i = 0; i < x.Length; i++)
				{
					x[i] = rects[i].Bounds.X;
				}

				for (int i = 0; i < y.Length; i++)
				{
					y[i] = rects[i].Bounds.Y;
				}

                // Applies the loaded offsets now that rects and the base coordinates are both
                // filled.
                this.表示位置設定();

				for (int i = 0; i < labels.Length; i++)
				{
					labels[i].ForeColor = colour;
				}

				this.SizeGripStyle = SizeGripStyle.Hide;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Each shape handler sets row then column; either change fires nud開始行列_ValueChanged, which
		/// repaints the grid.
		/// </summary>
		private void rct00_Click(object sender, EventArgs e)
		{
			this.nud開始行.Value = 1;
			this.nud開始列.Value = 1;
		}

		private void rct10_Click(object sender, EventArgs e)
		{
			this.nud開始行.Value = 1;
			this.nud開始列.Value = 2;
		}

		private void rct01_Click(object sender, EventArgs e)
		{
			this.nud開始行.Value = 2;
			this.nud開始列.Value = 1;
		}

		private void rct11_Click(object sender, EventArgs e)
		{
			this.nud開始行.Value = 2;
            this.nud開始列.Value = 2;
		}

        private void rct02_Click(object sender, EventArgs e)
        {
            this.nud開始行.Value = 3;
            this.nud開始列.Value = 1;
        }

        private void rct12_Click(object sender, EventArgs e)
        {
            this.nud開始行.Value = 3;
            this.nud開始列.Value = 2;
        }

        private void rct03_Click(object sender, EventArgs e)
        {
            this.nud開始行.Value = 4;
            this.nud開始列.Value = 1;
        }

        private void rct13_Click(object sender, EventArgs e)
        {
            this.nud開始行.Value = 4;
            this.nud開始列.Value = 2;
        }

        private void rct04_Click(object sender, EventArgs e)
        {
            this.nud開始行.Value = 5;
            this.nud開始列.Value = 1;
        }

        private void rct14_Click(object sender, EventArgs e)
        {
            this.nud開始行.Value = 5;
            this.nud開始列.Value = 2;
        }

        private void rct05_Click(object sender, EventArgs e)
        {
            this.nud開始行.Value = 6;
            this.nud開始列.Value = 1;
        }

        private void rct15_Click(object sender, EventArgs e)
        {
            this.nud開始行.Value = 6;
            this.nud開始列.Value = 2;
		}

		/// <summary>
		/// The labels sit on top of the shapes, so they carry the same handlers and a click on the
		/// text also picks the cell.
		/// </summary>
		private void lbl00_Click(object sender, EventArgs e)
		{
			this.nud開始行.Value = 1;
			this.nud開始列.Value = 1;
		}

		private void lbl10_Click(object sender, EventArgs e)
		{
			this.nud開始行.Value = 1;
			this.nud開始列.Value = 2;
		}

		private void lbl01_Click(object sender, EventArgs e)
		{
			this.nud開始行.Value = 2;
			this.nud開始列.Value = 1;
		}

		private void lbl11_Click(object sender, EventArgs e)
		{
			this.nud開始行.Value = 2;
			this.nud開始列.Value = 2;
		}

		private void lbl02_Click(object sender, EventArgs e)
		{
            this.nud開始行.Value = 3;
            this.nud開始列.Value = 1;
		}

		private void lbl12_Click(object sender, EventArgs e)
		{
            this.nud開始行.Value = 3;
            this.nud開始列.Value = 2;
		}

		private void lbl03_Click(object sender, EventArgs e)
		{
            this.nud開始行.Value = 4;
            this.nud開始列.Value = 1;
		}

		private void lbl13_Click(object sender, EventArgs e)
		{
            this.nud開始行.Value = 4;
            this.nud開始列.Value = 2;
		}

		private void lbl04_Click(object sender, EventArgs e)
		{
            this.nud開始行.Value = 5;
            this.nud開始列.Value = 1;
		}

		private void lbl14_Click(object sender, EventArgs e)
		{
            this.nud開始行.Value = 5;
            this.nud開始列.Value = 2;
		}

		private void lbl05_Click(object sender, EventArgs e)
		{
            this.nud開始行.Value = 6;
            this.nud開始列.Value = 1;
		}

		private void lbl15_Click(object sender, EventArgs e)
		{
            this.nud開始行.Value = 6;
            this.nud開始列.Value = 2;

		}

		private void nud開始行列_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Turns the start row and column into a cell index, e.g. row 3, column 2 gives (3
				// - 1) * 2 + 1 = 5, so cells 0 to 4 are greyed as used and their text is hidden.
				int i = (((int)nud開始行.Value - 1) * 2) + ((int)nud開始列.Value - 1);

				for (int j = 0; j < 12; j++)
				{
					if (j < i)
					{
						rects[j].FillColor = SystemColors.ControlDark;
						labels[j].Visible = false;
					}
					else
					{
						rects[j].FillColor = SystemColors.ControlLightLight;
						labels[j].Visible = true;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void nud位置調整_ValueChanged(object sender, EventArgs e)
		{
			try
			{
                this.表示位置設定();
            }
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				// Monoはプリンタへ描く文字の位置と大きさを1/100インチでなくポイントとして扱うので、印刷ではポイントに縮める
				// （文字を切り取る枠は二重に縮むので切り取らない）
				StringFormat 書式 = null;
				if (Type.GetType("Mono.Runtime") != null && !printDocument1.PrintController.IsPreview)
				{
					e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
					書式 = new StringFormat(StringFormatFlags.NoClip);
				}
				// 印刷位置調整値
				float ynud上余白 = (float)(nud上余白.Value / 254 * 1000);
				float xnud左余白 = (float)(nud左余白.Value / 254 * 1000);
				float ynud行間隔 = (float)(nud行間隔.Value / 254 * 1000);
				float xnud列間隔 = (float)(nud列間隔.Value / 254 * 1000);

				bool bol印刷終了 = false;

				// Rows outer and columns inner, so labels fill left then right across each row,
				// matching the preview's index order.
				for (int y = 0; y < 6; y++)
				{
					for (int x = 0; x < 2; x++)
					{
						// PageEvent の制御は'Preview' と　'Print' の場合には異なる。そのため実験により２種の対応とする。
						if (iPage == 0)
						{

							// Skips every cell before the chosen start on the first page: with row
							// 2 and column 2, both cells of row 0 and the left cell of row 1 are
							// skipped.
							if (y <= (int)nud開始行.Value - 1)
							{
								if (x < (int)nud開始列.Value - 1 || y < (int)nud開始行.Value - 1)
								{
									continue;
								}
							}

							// Each cell moves by its full pitch per row or column, so a row-gap
							// adjustment of 1 mm shifts the sixth row by five times that amount.
							float topMergin = yMargin + ynud上余白 + (yHight + ySpace + ynud行間隔) * y;
							float leftMargin = xMargin + xnud左余白 + (xWidth + xSpace + xnud列間隔) * x;
							float printAreaWidth = xWidth;
							float printAreaHeight = yHight;

							RectangleF rct = new RectangleF(leftMargin, topMergin, printAreaWidth, printAreaHeight);
							string printString = ブロック内編集(e);

							SolidBrush sBrush = new SolidBrush(colour);
							e.Graphics.DrawString(printString, font, sBrush, rct, 書式);

							// Advances to the next row only when one remains; after all twelve
							// cells are filled HasMorePages is still true, so another page is
							// requested.
							if (dt対象顧客.Rows.Count > i顧客 + 1)
							{
								// Preview用のイベント(このブロックを用いた理由は次elseブロックを参照のこと)
								// Print とPreviewでイベントの処理が異なるために起こる挙動。
								e.HasMorePages = true;
								i顧客++;
							}
							else
							{
								// 印刷用:iPage==0 時にのみ'印刷する最後のページを判定するのはe.HasMorePagesのため。 
								// Preview用の判定と印刷用<BeginPrint>の判定を独立にすることが挙動制御のポイント
								e.HasMorePages = false;
								// The last row ends this page's loops at once and leaves
								// HasMorePages false, ending the run.
								bol印刷終了 = true;
								break;
							}
						}
						else
						{
							// Later pages draw from the first cell with the same layout and paging
							// rules as the first page.
							float topMergin = yMargin + ynud上余白 + (yHight + ySpace + ynud行間隔) * y;
							float leftMargin = xMargin + xnud左余白 + (xWidth + xSpace + xnud列間隔) * x;
							float printAreaWidth = xWidth;
							float printAreaHeight = yHight;

							RectangleF rct = new RectangleF(leftMargin, topMergin, printAreaWidth, printAreaHeight);
							string printString = ブロック内編集(e);

							SolidBrush sBrush = new SolidBrush(colour);
							e.Graphics.DrawString(printString, font, sBrush, rct, 書式);

							if (dt対象顧客.Rows.Count > i顧客 + 1)
							{
								e.HasMorePages = true;
								i顧客++;
							}
							else
							{
								e.HasMorePages = false;
								bol印刷終了 = true;
								break;
							}
						}
					}

					if (bol印刷終了)
					{
						break;
					}
				}

				// Counted per PrintPage call, so only the first page of a run honours the start
				// cell.
				iPage++;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			i顧客 = 0;
			iPage = 0;
		}

		private void btnプレビュー_Click(object sender, EventArgs e)
		{
			try
			{
				printDocument1.PrintController = 印刷コントローラ;
				printPreviewDialog1.Document = this.printDocument1;

				// The preview window's height is the screen height minus 100 and its width is 0.7
				// of that: a 1080-pixel screen gives 686 by 980.
				printPreviewDialog1.SetDesktopBounds(0, 0,
													(int)((Screen.PrimaryScreen.Bounds.Height - 100) * 0.7),
													(int)(Screen.PrimaryScreen.Bounds.Height - 100));


				printPreviewDialog1.StartPosition = FormStartPosition.CenterScreen;
				printPreviewDialog1.ControlBox = false;

				printPreviewDialog1.SizeGripStyle = SizeGripStyle.Hide;
				printPreviewDialog1.ShowDialog();
			}
			catch (System.Drawing.Printing.InvalidPrinterException)
			{
				// Both exception types end in the same missing-printer message instead of leaving
				// the form.
				this.printPreviewDialog1.Dispose();
				MessageBox.Show("プリンタがインストールされていません。\nプリンタドライバをインストールしてから\nご確認ください。");
			}
			catch (System.InvalidOperationException)
			{
				MessageBox.Show("プリンタがインストールされていません。\nプリンタドライバをインストールしてから\nご確認ください。");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void btn印刷_Click(object sender, EventArgs e)
		{
			try
			{
				// A fresh PrinterSettings each time, so the dialog opens on the default printer,
				// and only whole-document printing is offered.
				this.printDialog1.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
				this.printDialog1.Document = printDocument1;
				this.printDialog1.AllowSelection = false;
				this.printDialog1.AllowCurrentPage = false;
				this.printDialog1.AllowSomePages = false;
				this.printDialog1.ShowHelp = true;
				if (this.printDialog1.ShowDialog() == DialogResult.OK)
				{
					// Set after the dialog and just before Print, so this run uses the saved
					// controller even if a preview ran earlier.
					printDocument1.PrintController = 印刷コントローラ;
					printDocument1.Print();
				}

				this.printDialog1.Dispose();
			}
			catch (System.Drawing.Printing.InvalidPrinterException)
			{
				this.printDialog1.Dispose();
				MessageBox.Show("プリンタがインストールされていません。\nプリンタドライバをインストールしてから\nご確認ください。");
			}
			catch (System.InvalidOperationException)
			{
				MessageBox.Show("プリンタがインストールされていません。\nプリンタドライバをインストールしてから\nご確認ください。");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void btn閉じる_Click(object sender, EventArgs e)
		{
			try
			{
				// The form has no control box, so this handler is the only path shown here that
				// closes it and saves the settings.
				dtラベル設定.Rows[0]["先頭行調整位置"] = nud上余白.Value.ToString();
				dtラベル設定.Rows[0]["次行調整位置"] = nud行間隔.Value.ToString();
				dtラベル設定.Rows[0]["先頭列調整位置"] = nud左余白.Value.ToString();
				dtラベル設定.Rows[0]["次列調整位置"] = nud列間隔.Value.ToString();

				dtラベル設定.Rows[0]["フォント属性"] = fc.ConvertToString(font);
				dtラベル設定.Rows[0]["フォント色"] = cc.ConvertToString(colour);

                // The registration date is written only once, when empty; the update date is
                // refreshed on every close.
                if (dtラベル設定.Rows[0]["登録年月日"].ToString() == "")
				{
					dtラベル設定.Rows[0]["登録年月日"] = DateTime.Now.ToString();
				}
				dtラベル設定.Rows[0]["更新年月日"] = DateTime.Now.ToString();

				LabelSettingsParser.ラベル設定保存(dtラベル設定);

				this.Close();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void btnフォント変更_Click(object sender, EventArgs e)
		{
			try
			{
				this.fontDialog1.Font = font;
				this.fontDialog1.Color = colour;
				this.fontDialog1.ShowColor = true;

				// Any result other than Cancel applies the choice; preview labels take only the
				// colour and keep their own small font.
				if (fontDialog1.ShowDialog() != DialogResult.Cancel)
				{
					this.font = this.fontDialog1.Font;
					this.colour = this.fontDialog1.Color;

					this.rtb文字サンプル.Font = font;
					this.rtb文字サンプル.ForeColor = colour;

					for (int i = 0; i < labels.Length; i++)
					{
						labels[i].ForeColor = colour;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#region 文章生成ブロック

		/// <summary>
		/// 文章生成ブロック
		/// </summary>
		private string ブロック内編集(PrintPageEventArgs e)
		{
			string resultStr = "";

			try
			{
				
				// Fixed address template: postcode line, address lines, then name, department and
				// contact, ending with the honorific.
				if (_bolTemprate && _strTemprate == "宛名ラベル")
				{

                    
					resultStr = "";
					
					// Set when a postcode or first address line was written without a second
					// address line, so the extra blank line below still separates the address from
					// the name; the second address line carries its own blank line.
					bool boolキゴウ意味無３ = false;

					if(dt対象顧客.Rows[i顧客]["郵便番号１"].ToString().Length > 0 || dt対象顧客.Rows[i顧客]["郵便番号２"].ToString().Length >0)
					{
						resultStr = resultStr
							+ "〒"
							+ dt対象顧客.Rows[i顧客]["郵便番号１"].ToString()
							+ "-"
							+ dt対象顧客.Rows[i顧客]["郵便番号２"].ToString()
							+ "\n";
						boolキゴウ意味無３ = true;
					}


					if(dt対象顧客.Rows[i顧客]["住所１"].ToString().Length> 0)
					{
						resultStr = resultStr
							+ dt対象顧客.Rows[i顧客]["住所１"].ToString()
							+ "\n";
						boolキゴウ意味無３ = true;
					}
				
					if (dt対象顧客.Rows[i顧客]["住所２"].ToString().Length > 0)
					{
						resultStr = resultStr
							+ dt対象顧客.Rows[i顧客]["住所２"].ToString()
							+ "\n\n";
						boolキゴウ意味無３ = false;
					}

					if (boolキゴウ意味無３) { resultStr = resultStr + "\n"; }

					// The name always prints; the department goes on its own line and the contact
					// follows after a full-width space.
					resultStr = resultStr
						+ dt対象顧客.Rows[i顧客]["顧客表示名"].ToString();

					if (dt対象顧客.Rows[i顧客]["部署"].ToString().Length > 0)
					{
						resultStr = resultStr 
							+ "\n"
							+ dt対象顧客.Rows[i顧客]["部署"].ToString();
					}

					if (dt対象顧客.Rows[i顧客]["担当者"].ToString().Length > 0)
					{
						resultStr = resultStr
							+ "　" //全角スペース
							+ dt対象顧客.Rows[i顧客]["担当者"].ToString();
					}

					resultStr = resultStr
						+ "　" //全角スペース
						+ "様";
				}
				else if (_bolTemprate && _strTemprate == "督促ラベル")
				{

                    
					// Unpaid months arrive as one comma-separated string, e.g. "4,5,6,7".
					string[] s未納月 = dt対象督促.Rows[i顧客]["未納月"].ToString().Split(',');

					string s月分 = "";
					string s文書間 = "";
					string s文書１ = "";
					string s文書２ = "";

					if (s未納月.Length > 0)
					{
						if (dt対象督促.Rows[i顧客]["管理番号"].ToString().Length > 0)
						{
							resultStr = dt対象督促.Rows[i顧客]["管理番号"].ToString() + "　　";
						}

						resultStr = resultStr + dt対象督促.Rows[i顧客]["顧客表示名"].ToString() + "　様\n\n";


						// The carry-over entry takes only the suffix 分; month numbers take 月分.
						if (s未納月[0] == "前年繰越")
						{
							s月分 = s未納月[0] + "分";
						}
						else
						{
							s月分 = s未納月[0] + "月分";
						}

						// For "4,5,6,7" this builds 4月分（、5月分、6月分（他）） and for "前年繰越,3" it builds
						// 前年繰越分（、3月分）; a single month gets no brackets at all.
						if (s未納月.Length >= 2)
						{
							s文書間 = "（、" + s未納月[1] + "月分";
						}
						if (s未納月.Length >= 3)
						{
							s文書１ = "、" + s未納月[2] + "月分";
						}

						if (s未納月.Length >= 4)
						{
							s文書２ = "（他）";
						}

						if (s文書間 != "")
						{
							s文書２ += "）";
						}

						resultStr = resultStr + string.Format("{0}{1}{2}{3}\n", s月分, s文書間, s文書１, s文書２);

						// The amount must parse as an Int32 or the FormatException is rethrown;
						// 12000 prints as 12,000.
						resultStr = resultStr + "合計　" + Convert.ToInt32(dt対象督促.Rows[i顧客]["未納額"].ToString()).ToString("#,##0") + "円\n\n";

						resultStr = resultStr + "以上の分が未納となっております。\n";

						resultStr = resultStr + "至急、事務所までお持ち下さりますようお願い致します。\n";

						resultStr = resultStr + "行き違いがありましたならばご容赦のほどお願いいたします。";
					}
				}
				else if (_strTemprate編集可 == "督促ラベル自由入力")
				{
                    
					// Checked after both fixed templates, so it applies only when neither matched;
					// it builds the same header and amount but ends with the caller's own text in
					// place of the fixed closing sentences.
					string[] s未納月 = dt対象督促.Rows[i顧客]["未納月"].ToString().Split(',');

					string s月分 = "";
					string s文書間 = "";
					string s文書１ = "";
					string s文書２ = "";

					if (s未納月.Length > 0)
					{
						if (dt対象督促.Rows[i顧客]["管理番号"].ToString().Length > 0)
						{
							resultStr = dt対象督促.Rows[i顧客]["管理番号"].ToString() + "　　";
						}

						resultStr = resultStr + dt対象督促.Rows[i顧客]["顧客表示名"].ToString() + "　様\n\n";


						if (s未納月[0] == "前年繰越")
						{
							s月分 = s未納月[0] + "分";
						}
						else
						{
							s月分 = s未納月[0] + "月分";
						}

						if (s未納月.Length >= 2)
						{
							s文書間 = "（、" + s未納月[1] + "月分";
						}
						if (s未納月.Length >= 3)
						{
							s文書１ = "、" + s未納月[2] + "月分";
						}

						if (s未納月.Length >= 4)
						{
							s文書２ = "（他）";
						}

						if (s文書間 != "")
						{
							s文書２ += "）";
						}

						resultStr = resultStr + string.Format("{0}{1}{2}{3}\n", s月分, s文書間, s文書１, s文書２);

						resultStr = resultStr + "合計　" + Convert.ToInt32(dt対象督促.Rows[i顧客]["未納額"].ToString()).ToString("#,##0") + "円\n\n";

						resultStr = resultStr + _strTemprate;
					}
				}
				else
				{
					// Fallback for every other setting: the address block as above, followed by
					// the template text after a blank line.
					resultStr = "";
				
					bool boolキゴウ意味無 = false;

					if (dt対象顧客.Rows[i顧客]["郵便番号１"].ToString().Length > 0 || dt対象顧客.Rows[i顧客]["郵便番号２"].ToString().Length > 0)
					{
						resultStr = resultStr
							+ "〒"
							+ dt対象顧客.Rows[i顧客]["郵便番号１"].ToString()
							+ "-"
							+ dt対象顧客.Rows[i顧客]["郵便番号２"].ToString()
							+ "\n";
						boolキゴウ意味無 = true;
					}


					if (dt対象顧客.Rows[i顧客]["住所１"].ToString().Length > 0)
					{
						resultStr = resultStr
							+ dt対象顧客.Rows[i顧客]["住所１"].ToString()
							+ "\n";
						boolキゴウ意味無 = true;
					}

					if (dt対象顧客.Rows[i顧客]["住所２"].ToString().Length > 0)
					{
						resultStr = resultStr
							+ dt対象顧客.Rows[i顧客]["住所２"].ToString()
							+ "\n\n";
						boolキゴウ意味無 = false;
					}

					if (boolキゴウ意味無) { resultStr = resultStr + "\n"; }

					resultStr = resultStr
						+ dt対象顧客.Rows[i顧客]["顧客表示名"].ToString();

					if (dt対象顧客.Rows[i顧客]["部署"].ToString().Length > 0)
					{
						resultStr = resultStr
							+ "\n"
							+ dt対象顧客.Rows[i顧客]["部署"].ToString();
					}

					if (dt対象顧客.Rows[i顧客]["担当者"].ToString().Length > 0)
					{
						resultStr = resultStr
							+ "　" //全角スペース
							+ dt対象顧客.Rows[i顧客]["担当者"].ToString();
					}

					resultStr = resultStr
						+ "　" //全角スペース
						+ "様\n\n"
						+ _strTemprate;
				}

			}
			catch (Exception ex)
			{
				throw ex;
			}

			
            return resultStr;
	
		}

		#endregion

        /// <summary>
        /// Moves each preview shape and its label from the saved designer coordinates by the four
        /// spinner values, treating one millimetre as one pixel.
        /// </summary>
        private void 表示位置設定()
		{
			// パネル上のラベル位置
			try
			{
				for (int i = 0; i < 12; i++)
				{
					// Entries are null during InitializeForm's first spinner assignments, before
					// the arrays are filled.
					if (rects[i] != null)
					{
                        int int余白;

                        // True for odd indexes, the right column, which alone takes the column-gap
                        // offset.
                        if (i != (i / 2) * 2)
                        {
                            int余白 = x[i] + (int)nud列間隔.Value;                            
                        }
                        else
                        {
                            int余白 = x[i];
                        }

						// For index 5 with left 1, column gap 2, top 0 and row gap 1, the shape
						// moves to x[5] + 3, y[5] + 2; the label sits 5 pixels inside it.
						rects[i].SetBounds(int余白 + (int)nud左余白.Value,
							 y[i] + (int)nud上余白.Value + ((int)nud行間隔.Value * (i / 2)),
							 rects[i].Width,
							 rects[i].Height);

                        labels[i].SetBounds(int余白 + (int)nud左余白.Value + 5, 
							y[i] + (int)nud上余白.Value + ((int)nud行間隔.Value * (i / 2)) + 5,
							rects[i].Width + 5,
							rects[i].Height + 5);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	
	}
}
