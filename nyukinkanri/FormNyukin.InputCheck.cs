/*
 * Checks the payment-entry rows of the form and returns whether every filled-in row passed. The
 * year and month that dates must match are read from the monthly table row chosen by the selected
 * tab. Three radio buttons decide which scheduled-payment rows are checked, and the three
 * actual-payment rows are always checked afterwards. A row is checked only when at least one of
 * its fields has input. Each failure adds a line to that row's message and shows the message
 * through errorProvider1 on the row's clear button, and only the first failing control in check
 * order gets focus.
 */
using System;
using System.Resources;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using formHelp;

namespace nyukinkanri
{
	public partial class FormNyukin : Form
	{
		#region 入力チェック
		/// <summary>
		/// Runs every check instead of stopping at the first failure, so all messages for all rows
		/// appear in one pass. The result is true only when no check set 成否 to false, and rows left
		/// fully blank never change it.
		/// </summary>
		private bool 入力チェック()
		{
			// Starts true and is only ever set to false, so a single failure anywhere makes the
			// method return false.
			bool 成否 = true;
			// Becomes true at the first failure, after which no other control is focused. Focus
			// therefore stays on the earliest failing control in check order: scheduled rows
			// first, then actual rows 1 to 3.
			bool 一度フォーカス = false;
			
			// The table row is picked by the tab index, so tabs and table rows must be in the same
			// order and the index must exist. Substring(0, 4) and Substring(4, 2) need the 処理年月
			// text to be at least six characters long, or ArgumentOutOfRangeException is thrown. 年
			// keeps the first four characters and 月 the next two, both as strings, because they
			// are compared to date text by string equality, not as numbers.
			string 年 = ((DataTable)dt月別入金情報).Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString().Substring(0, 4);
			string 月 = ((DataTable)dt月別入金情報).Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString().Substring(4, 2);

			// err collects one row's messages separated by "\n". err1 receives the message from
			// the amount check. err is reset before each row so messages never carry over to
			// another row's button.
			string err = string.Empty;
			string err1 = string.Empty;

			// Each of the three business-type radio blocks is its own if statement and picks which
			// scheduled rows to check. This block checks only the 臨時 row, which has a date and an
			// amount.
			if (this.rbt業態会員.Checked)
			{
				// The row counts as entered when either the date or the amount is non-blank after
				// trimming. When both are blank, the row is skipped and adds no message.
				if (this.dtp入金予定日臨時.GetNoFormatText().Trim() != string.Empty || this.txb入金予定金額臨時.GetCommaNoneText().Trim() != string.Empty)
				{
					if (this.dtp入金予定日臨時.GetNoFormatText().Trim() != string.Empty)
					{
						// The date text is sliced only after the control reports it valid, so
						// invalid or partial text never reaches Substring.
						if (this.dtp入金予定日臨時.IsInputOK.Equals(true))
						{
							// The unformatted date text is compared by position: its first four
							// characters against 年, then the next two against 月. When both differ,
							// err becomes the year message, then "\n", then the month message, and
							// the second SetError call shows both lines.
							if (this.dtp入金予定日臨時.GetNoFormatText().Substring(0, 4) != 年)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日臨時.Focus();
								}
								err += "入金予定日は" + 年 + "年の日付を指定してください。";

								// SetError replaces the button's text on each call, so passing the
								// whole accumulated err keeps every message for the row visible.
								// The indicator sits on the row's clear button, not on the field
								// that failed.
								this.errorProvider1.SetError(this.btn臨時クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
							if (this.dtp入金予定日臨時.GetNoFormatText().Substring(4, 2) != 月)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日臨時.Focus();
								}
								// A newline is added only after an earlier message, so the text
								// never starts with a blank line.
								if (!err.Equals(string.Empty))
								{
									err += "\n";
								}
								err += "入金予定日は" + 月 + "月の日付を指定してください。";

								this.errorProvider1.SetError(this.btn臨時クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
						}
						else
						{
							// Text is present but the control rejects it. Only this one message is
							// added, because the year and month checks need a valid date.
							if (一度フォーカス == false)
							{
								this.dtp入金予定日臨時.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金予定日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn臨時クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						// Another field of the row was filled in but the date is blank. Once any
						// field of the row is entered, the date is required.
						if (一度フォーカス == false)
						{
							this.dtp入金予定日臨時.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金予定日を入力してください。";

						this.errorProvider1.SetError(this.btn臨時クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
					// The amount check runs even when a date check has already failed, so one row
					// can collect date and amount messages together. When it returns false, err1
					// holds the message, which is appended unchanged.
					if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金予定金額臨時.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
					{
						if (一度フォーカス == false)
						{
							this.txb入金予定金額臨時.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += err1;
						this.errorProvider1.SetError(this.btn臨時クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
				}
			}

			// For this business type, three scheduled rows are checked, each with a date, an
			// amount, a 仕訳摘要 and a 売上日. Any of the four being non-blank makes the row checked, so
			// typing only a 摘要 or 売上日 still demands a date and an amount.
			if (this.rbt業態売掛.Checked)
			{
				// Cleared so row 01 starts with an empty message even if an earlier block left
				// text in err.
				err = string.Empty;
				err1 = string.Empty;

				if (this.dtp入金予定日０１.GetNoFormatText().Trim() != string.Empty || this.txb入金予定金額０１.GetCommaNoneText().Trim() != string.Empty || this.txb仕訳摘要０１.Text.Trim() != string.Empty || this.dtp売上日０１.GetNoFormatText().Trim() != string.Empty)
				{
					if (this.dtp入金予定日０１.GetNoFormatText().Trim() != string.Empty)
					{
						if (this.dtp入金予定日０１.IsInputOK.Equals(true))
						{
							if (this.dtp入金予定日０１.GetNoFormatText().Substring(0, 4) != 年)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０１.Focus();
								}
								err += "入金予定日は" + 年 + "年の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０１クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
							if (this.dtp入金予定日０１.GetNoFormatText().Substring(4, 2) != 月)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０１.Focus();
								}
								if (!err.Equals(string.Empty))
								{
									err += "\n";
								}
								err += "入金予定日は" + 月 + "月の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０１クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
						}
						else
						{
							if (一度フォーカス == false)
							{
								this.dtp入金予定日０１.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金予定日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn予定０１クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金予定日０１.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金予定日を入力してください。";

						this.errorProvider1.SetError(this.btn予定０１クリア, err);
						一度フォーカス = true;
						成否 = false;
					}

					if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金予定金額０１.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
					{
						if (一度フォーカス == false)
						{
							this.txb入金予定金額０１.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += err1;
						this.errorProvider1.SetError(this.btn予定０１クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
					// 売上日 is optional. It is checked only when non-blank, and only for validity,
					// never against 年 or 月.
					if (this.dtp売上日０１.GetNoFormatText().Trim() != string.Empty)
					{
						if (!this.dtp売上日０１.IsInputOK.Equals(true))
						{
							if (一度フォーカス == false)
							{
								this.dtp売上日０１.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "売上日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn予定０１クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
				}

				// Reset so row 02's messages go to its own button without row 01's text.
				err = string.Empty;
				err1 = string.Empty;

				// Row 02 follows the same rules as row 01. The focus flag is not reset, so focus
				// stays on the earliest failing control across rows.
				if (this.dtp入金予定日０２.GetNoFormatText().Trim() != string.Empty || this.txb入金予定金額０２.GetCommaNoneText().Trim() != string.Empty || this.txb仕訳摘要０２.Text.Trim() != string.Empty || this.dtp売上日０２.GetNoFormatText() != string.Empty)
				{
					if (this.dtp入金予定日０２.GetNoFormatText().Trim() != string.Empty)
					{
						if (this.dtp入金予定日０２.IsInputOK.Equals(true))
						{
							if (this.dtp入金予定日０２.GetNoFormatText().Substring(0, 4) != 年)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０２.Focus();
								}
								err += "入金予定日は" + 年 + "年の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０２クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
							if (this.dtp入金予定日０２.GetNoFormatText().Substring(4, 2) != 月)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０２.Focus();
								}
								if (!err.Equals(string.Empty))
								{
									err += "\n";
								}
								err += "入金予定日は" + 月 + "月の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０２クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
						}
						else
						{
							if (一度フォーカス == false)
							{
								this.dtp入金予定日０２.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金予定日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn予定０２クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金予定日０２.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金予定日を入力してください。";

						this.errorProvider1.SetError(this.btn予定０２クリア, err);
						一度フォーカス = true;
						成否 = false;
					}

					// err1 is cleared before the call as in the other rows. As an out argument, it
					// is assigned by the callee anyway.
					err1 = string.Empty;
					if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金予定金額０２.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
					{
						if (一度フォーカス == false)
						{
							this.txb入金予定金額０２.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += err1;
						this.errorProvider1.SetError(this.btn予定０２クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
					if (this.dtp売上日０２.GetNoFormatText().Trim() != string.Empty)
					{
						if (!this.dtp売上日０２.IsInputOK.Equals(true))
						{
							if (一度フォーカス == false)
							{
								this.dtp売上日０２.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "売上日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn予定０２クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
				}

				err = string.Empty;
				err1 = string.Empty;

				// Row 03 follows the same rules, and its messages go to btn予定０３クリア.
				if (this.dtp入金予定日０３.GetNoFormatText().Trim() != string.Empty || this.txb入金予定金額０３.GetCommaNoneText().Trim() != string.Empty || this.txb仕訳摘要０３.Text.Trim() != string.Empty || this.dtp売上日０３.GetNoFormatText().Trim() != string.Empty)
				{
					if (this.dtp入金予定日０３.GetNoFormatText().Trim() != string.Empty)
					{
						if (this.dtp入金予定日０３.IsInputOK.Equals(true))
						{
							if (this.dtp入金予定日０３.GetNoFormatText().Substring(0, 4) != 年)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０３.Focus();
								}
								err += "入金予定日は" + 年 + "年の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０３クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
							if (this.dtp入金予定日０３.GetNoFormatText().Substring(4, 2) != 月)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０３.Focus();
								}
								if (!err.Equals(string.Empty))
								{
									err += "\n";
								}
								err += "入金予定日は" + 月 + "月の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０３クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
						}
						else
						{
							if (一度フォーカス == false)
							{
								this.dtp入金予定日０３.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金予定日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn予定０３クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金予定日０３.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金予定日を入力してください。";

						this.errorProvider1.SetError(this.btn予定０３クリア, err);
						一度フォーカス = true;
						成否 = false;
					}

					err1 = string.Empty;
					if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金予定金額０３.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
					{
						if (一度フォーカス == false)
						{
							this.txb入金予定金額０３.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += err1;
						this.errorProvider1.SetError(this.btn予定０３クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
					// Last check of this business type. A rejected 売上日 adds its message to the
					// same row button as the date and amount messages.
					if (this.dtp売上日０３.GetNoFormatText().Trim() != string.Empty)
					{
						if (!this.dtp売上日０３.IsInputOK.Equals(true))
						{
							if (一度フォーカス == false)
							{
								this.dtp売上日０３.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "売上日に正しい日付を指定してください。";
							this.errorProvider1.SetError(this.btn予定０３クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
				}
			}

			// This business type uses the same three scheduled-row date and amount controls and
			// clear buttons as the block above. Only date and amount decide whether a row is
			// entered, and only they are checked. The 摘要 and 売上日 fields are ignored here.
			if (this.rbt業態販売.Checked)
			{
				err = string.Empty;
				err1 = string.Empty;

				// Row 01 is checked when its date or its amount is non-blank after trimming.
				if (this.dtp入金予定日０１.GetNoFormatText().Trim() != string.Empty || this.txb入金予定金額０１.GetCommaNoneText().Trim() != string.Empty)
				{
					if (this.dtp入金予定日０１.GetNoFormatText().Trim() != string.Empty)
					{
						if (this.dtp入金予定日０１.IsInputOK.Equals(true))
						{
							if (this.dtp入金予定日０１.GetNoFormatText().Substring(0, 4) != 年)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０１.Focus();
								}
								err += "入金予定日は" + 年 + "年の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０１クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
							if (this.dtp入金予定日０１.GetNoFormatText().Substring(4, 2) != 月)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０１.Focus();
								}
								if (!err.Equals(string.Empty))
								{
									err += "\n";
								}
								err += "入金予定日は" + 月 + "月の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０１クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
						}
						else
						{
							if (一度フォーカス == false)
							{
								this.dtp入金予定日０１.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金予定日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn予定０１クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金予定日０１.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金予定日を入力してください。";

						this.errorProvider1.SetError(this.btn予定０１クリア, err);
						一度フォーカス = true;
						成否 = false;
					}

					if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金予定金額０１.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
					{
						if (一度フォーカス == false)
						{
							this.txb入金予定金額０１.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += err1;
						this.errorProvider1.SetError(this.btn予定０１クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
				}
				// Reset so row 02's messages are shown only on btn予定０２クリア.
				err = string.Empty;
				err1 = string.Empty;

				if (this.dtp入金予定日０２.GetNoFormatText().Trim() != string.Empty || this.txb入金予定金額０２.GetCommaNoneText().Trim() != string.Empty)
				{
					if (this.dtp入金予定日０２.GetNoFormatText().Trim() != string.Empty)
					{
						if (this.dtp入金予定日０２.IsInputOK.Equals(true))
						{
							if (this.dtp入金予定日０２.GetNoFormatText().Substring(0, 4) != 年)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０２.Focus();
								}
								err += "入金予定日は" + 年 + "年の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０２クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
							if (this.dtp入金予定日０２.GetNoFormatText().Substring(4, 2) != 月)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０２.Focus();
								}
								if (!err.Equals(string.Empty))
								{
									err += "\n";
								}
								err += "入金予定日は" + 月 + "月の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０２クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
						}
						else
						{
							if (一度フォーカス == false)
							{
								this.dtp入金予定日０２.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金予定日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn予定０２クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金予定日０２.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金予定日を入力してください。";

						this.errorProvider1.SetError(this.btn予定０２クリア, err);
						一度フォーカス = true;
						成否 = false;
					}

					err1 = string.Empty;
					if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金予定金額０２.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
					{
						if (一度フォーカス == false)
						{
							this.txb入金予定金額０２.Focus();
						}
						// The flag is set before the message is appended. Nothing in between reads
						// it, so the effect matches the other rows.
						一度フォーカス = true;
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += err1;
						this.errorProvider1.SetError(this.btn予定０２クリア, err);
						成否 = false;
					}
				}

				// Row 03 of this business type. A failure here can take focus only if nothing
				// earlier failed.
				err = string.Empty;
				err1 = string.Empty;

				if (this.dtp入金予定日０３.GetNoFormatText().Trim() != string.Empty || this.txb入金予定金額０３.GetCommaNoneText().Trim() != string.Empty)
				{
					if (this.dtp入金予定日０３.GetNoFormatText().Trim() != string.Empty)
					{
						if (this.dtp入金予定日０３.IsInputOK.Equals(true))
						{
							if (this.dtp入金予定日０３.GetNoFormatText().Substring(0, 4) != 年)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０３.Focus();
								}
								err += "入金予定日は" + 年 + "年の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０３クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
							if (this.dtp入金予定日０３.GetNoFormatText().Substring(4, 2) != 月)
							{
								if (一度フォーカス == false)
								{
									this.dtp入金予定日０３.Focus();
								}
								if (!err.Equals(string.Empty))
								{
									err += "\n";
								}
								err += "入金予定日は" + 月 + "月の日付を指定してください。";

								this.errorProvider1.SetError(this.btn予定０３クリア, err);
								一度フォーカス = true;
								成否 = false;
							}
						}
						else
						{
							if (一度フォーカス == false)
							{
								this.dtp入金予定日０３.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金予定日に正しい日付を指定してください。";

							this.errorProvider1.SetError(this.btn予定０３クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金予定日０３.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金予定日を入力してください。";

						this.errorProvider1.SetError(this.btn予定０３クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
					err1 = string.Empty;

					if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金予定金額０３.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
					{
						if (一度フォーカス == false)
						{
							this.txb入金予定金額０３.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += err1;
						this.errorProvider1.SetError(this.btn予定０３クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
				}
			}

			// The actual-payment rows are checked whichever radio button is selected. err is reset
			// per row, and each row's messages go to its own btn実績行クリア button.
			err = string.Empty;
			// The row counts as entered when the date, amount or 摘要 is non-blank, or either combo
			// has a SelectedIndex other than 0. Index 0 is taken as nothing chosen, and any other
			// index, including -1, counts as input. The combos and 摘要 only trigger the check and
			// are not validated themselves.
			if (this.dtp入金日０１.GetNoFormatText().Trim() != string.Empty || this.txb入金額０１.GetCommaNoneText().Trim() != string.Empty || this.cmb入金口座０１.SelectedIndex != 0 || this.cmb入金実績業態０１.SelectedIndex != 0 || this.txb入金仕訳摘要０１.Text.Trim() != string.Empty)
			{
				if (this.dtp入金日０１.GetNoFormatText().Trim() != string.Empty)
				{
					if (this.dtp入金日０１.IsInputOK.Equals(true))
					{
						// The same year and month rule as the scheduled rows applies: 入金日 must
						// match 年 and 月 by position in its unformatted text.
						if (this.dtp入金日０１.GetNoFormatText().Substring(0, 4) != 年)
						{
							if (一度フォーカス == false)
							{
								this.dtp入金日０１.Focus();
							}
							err += "入金日は" + 年 + "年の日付を指定してください。";

							this.errorProvider1.SetError(this.btn実績行１クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
						if (this.dtp入金日０１.GetNoFormatText().Substring(4, 2) != 月)
						{
							if (一度フォーカス == false)
							{
								this.dtp入金日０１.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金日は" + 月 + "月の日付を指定してください。";

							this.errorProvider1.SetError(this.btn実績行１クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金日０１.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金日に正しい日付を指定してください。";

						this.errorProvider1.SetError(this.btn実績行１クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
				}
				else
				{
					if (一度フォーカス == false)
					{
						this.dtp入金日０１.Focus();
					}
					if (!err.Equals(string.Empty))
					{
						err += "\n";
					}
					err += "入金日を入力してください。";

					this.errorProvider1.SetError(this.btn実績行１クリア, err);
					一度フォーカス = true;
					成否 = false;
				}

				err1 = string.Empty;
				// Same amount check and arguments as the scheduled rows, so actual and scheduled
				// amounts follow one rule.
				if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金額０１.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
				{
					if (一度フォーカス == false)
					{
						this.txb入金額０１.Focus();
					}
					if (!err.Equals(string.Empty))
					{
						err += "\n";
					}
					err += err1;
					this.errorProvider1.SetError(this.btn実績行１クリア, err);
					一度フォーカス = true;
					成否 = false;
				}
			}

			err = string.Empty;
			// Row 2 uses the same trigger fields and checks as row 1, with messages on btn実績行２クリア.
			if (this.dtp入金日０２.GetNoFormatText().Trim() != string.Empty || this.txb入金額０２.GetCommaNoneText().Trim() != string.Empty || this.cmb入金口座０２.SelectedIndex != 0 || this.cmb入金実績業態０２.SelectedIndex != 0 || this.txb入金仕訳摘要０２.Text.Trim() != string.Empty)
			{
				if (this.dtp入金日０２.GetNoFormatText().Trim() != string.Empty)
				{
					if (this.dtp入金日０２.IsInputOK.Equals(true))
					{
						if (this.dtp入金日０２.GetNoFormatText().Substring(0, 4) != 年)
						{
							if (一度フォーカス == false)
							{
								this.dtp入金日０２.Focus();
							}
							err += "入金日は" + 年 + "年の日付を指定してください。";

							this.errorProvider1.SetError(this.btn実績行２クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
						if (this.dtp入金日０２.GetNoFormatText().Substring(4, 2) != 月)
						{
							if (一度フォーカス == false)
							{
								this.dtp入金日０２.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金日は" + 月 + "月の日付を指定してください。";

							this.errorProvider1.SetError(this.btn実績行２クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金日０２.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金日に正しい日付を指定してください。";

						this.errorProvider1.SetError(this.btn実績行２クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
				}
				else
				{
					if (一度フォーカス == false)
					{
						this.dtp入金日０２.Focus();
					}
					if (!err.Equals(string.Empty))
					{
						err += "\n";
					}
					err += "入金日を入力してください。";

					this.errorProvider1.SetError(this.btn実績行２クリア, err);
					一度フォーカス = true;
					成否 = false;
				}

				err1 = string.Empty;
				if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金額０２.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
				{
					if (一度フォーカス == false)
					{
						this.txb入金額０２.Focus();
					}
					if (!err.Equals(string.Empty))
					{
						err += "\n";
					}
					err += err1;
					this.errorProvider1.SetError(this.btn実績行２クリア, err);
					一度フォーカス = true;
					成否 = false;
				}
			}

			err = string.Empty;
			// Row 3 is the last check. If anything earlier failed, focus has already been placed,
			// and only messages are added here.
			if (this.dtp入金日０３.GetNoFormatText().Trim() != string.Empty || this.txb入金額０３.GetCommaNoneText().Trim() != string.Empty || this.cmb入金口座０３.SelectedIndex != 0 || this.cmb入金実績業態０３.SelectedIndex != 0 || this.txb入金仕訳摘要０３.Text.Trim() != string.Empty)
			{
				if (this.dtp入金日０３.GetNoFormatText().Trim() != string.Empty)
				{
					if (this.dtp入金日０３.IsInputOK.Equals(true))
					{
						if (this.dtp入金日０３.GetNoFormatText().Substring(0, 4) != 年)
						{
							if (一度フォーカス == false)
							{
								this.dtp入金日０３.Focus();
							}
							err += "入金日は" + 年 + "年の日付を指定してください。";

							this.errorProvider1.SetError(this.btn実績行３クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
						if (this.dtp入金日０３.GetNoFormatText().Substring(4, 2) != 月)
						{
							if (一度フォーカス == false)
							{
								this.dtp入金日０３.Focus();
							}
							if (!err.Equals(string.Empty))
							{
								err += "\n";
							}
							err += "入金日は" + 月 + "月の日付を指定してください。";

							this.errorProvider1.SetError(this.btn実績行３クリア, err);
							一度フォーカス = true;
							成否 = false;
						}
					}
					else
					{
						if (一度フォーカス == false)
						{
							this.dtp入金日０３.Focus();
						}
						if (!err.Equals(string.Empty))
						{
							err += "\n";
						}
						err += "入金日に正しい日付を指定してください。";

						this.errorProvider1.SetError(this.btn実績行３クリア, err);
						一度フォーカス = true;
						成否 = false;
					}
				}
				else
				{
					if (一度フォーカス == false)
					{
						this.dtp入金日０３.Focus();
					}
					if (!err.Equals(string.Empty))
					{
						err += "\n";
					}
					err += "入金日を入力してください。";

					this.errorProvider1.SetError(this.btn実績行３クリア, err);
					一度フォーカス = true;
					成否 = false;
				}
				err1 = string.Empty;

				if (!Utility.NyuryokuCheck.InputCheck("金額", this.txb入金額０３.GetCommaNoneText(), true, Utility.NyuryokuCheck.InputCheckedKind.Numeric, 7, out err1))
				{
					if (一度フォーカス == false)
					{
						this.txb入金額０３.Focus();
					}
					if (!err.Equals(string.Empty))
					{
						err += "\n";
					}
					err += err1;
					this.errorProvider1.SetError(this.btn実績行３クリア, err);
					一度フォーカス = true;
					成否 = false;
				}
			}


			// This method only sets error indicators and never clears them. The return value
			// reflects this call's checks only.
			return 成否;
		}
		#endregion
	}
}
