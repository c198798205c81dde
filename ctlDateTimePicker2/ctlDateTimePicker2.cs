/*
 * A user control that lays a borderless text box over a DateTimePicker, so a date can be typed as
 * eight digits or chosen from the calendar. Picking a date writes it into the text box. Typing
 * eight digits and leaving the box, or setting Text2, parses them as yyyyMMdd and moves the picker
 * to that date. A shared flag records whether the last typed or set value parsed, and IsInputOK
 * exposes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ctlDateTimePicker2
{
    public class ctlDateTimePicker2 : UserControl
    {
        private IContainer components;
        private DateTimePicker dateTimePicker1;
        private ctlDateTextBox.ctlDateTextBox ctlDateTextBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box is added first, so it sits on top in z-order and covers the picker's text
        /// area while its drop-down button stays visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTimePicker1 = new DateTimePicker();
            this.ctlDateTextBox1 = new ctlDateTextBox.ctlDateTextBox();
            this.SuspendLayout();
            //
            // dateTimePicker1
            //
            this.dateTimePicker1.Location = new Point(1, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(115, 19);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.TabStop = false;
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
            //
            // ctlDateTextBox1
            //
            this.ctlDateTextBox1.BorderStyle = BorderStyle.None;
            this.ctlDateTextBox1.Location = new Point(3, 2);
            this.ctlDateTextBox1.MaxLength = 8;
            this.ctlDateTextBox1.Multiline = true;
            this.ctlDateTextBox1.Name = "ctlDateTextBox1";
            this.ctlDateTextBox1.Size = new Size(95, 15);
            this.ctlDateTextBox1.TabIndex = 2;
            this.ctlDateTextBox1.Validated += new EventHandler(this.ctlDateTextBox1_Validated);
            this.ctlDateTextBox1.Enter += new EventHandler(this.ctlDateTextBox1_Enter);
            //
            // ctlDateTimePicker2
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ctlDateTextBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "ctlDateTimePicker2";
            this.Size = new Size(119, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //入力がOKかどうか判断するのに使用
        private bool bol入力チェック = true;

        public ctlDateTimePicker2()
        {
            InitializeComponent();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The text box shows the picker's date in the year/month/day format, not the
            // eight-digit form that Text2 and Validated parse.
            ctlDateTextBox1.Text=dateTimePicker1.Value.ToString("yyyy年MM月dd日");

            //ValueChangedはプログラム動作によっても発生する。Text2.setをすると同時に
            //発生し、入力をチェックしているのが問題となるので、フラグで対応する
            bol入力チェック = true;
        }

        /// <summary>
        /// 入力内容="yyyymmdd"の取得、設定をします。
        ///
        /// </summary>
        [Browsable(true), Category("カスタム"), Description("入力内容の取得、設定をします。")]
        public string Text2
        {
            // Returns the text box content as it stands, so after a calendar pick it holds the
            // formatted date rather than eight digits.
            get { return ctlDateTextBox1.Text; }
            set
            {
                //ValueChangedはプログラム動作によっても発生する。Text2.setをすると同時に
                //発生し、入力をチェックしているのが問題となるので、フラグで対応する
                bol入力チェック = true;

                //テキストボックスを入力に従って編集する。yyyymmddの8文字である。
                ctlDateTextBox1.Text = value;

                //テキストボックスのyyyymmdd4、7文字目の"/"はコードで自動記入されます。
                //8文字が入力されたらDataTimePickerの値を該当日付に編集する
                if(value.Length == 8)
                {
                    try
                    {
                        // The parsed date is formatted to a string and converted back before it is
                        // assigned. A value such as eight digits with month 13 makes ParseExact
                        // throw, so the picker keeps its old date.
                        dateTimePicker1.Value = Convert.ToDateTime(DateTime.ParseExact(value,"yyyyMMdd", null).ToString("yyyy年MM月dd日"));
                    }
                    catch (Exception)
                    {
                        bol入力チェック = false;
                    }

                }

            }
        }


        /// <summary>
        ///
        /// 入力されている内容(yyyymmdd)が妥当かを取得します。
        /// id21020:「不正な値です」のエラー処理をコントロールに実装する
        ///
        /// </summary>
        [Browsable(false), Category("カスタム"), Description("入力内容が正常であるかを取得します。")]
        public bool IsInputOK
        {
            // Stays true until a parse fails. Each Text2 set, each Validated and each picker
            // change resets it to true first.
            get { return bol入力チェック; }
        }


        /// <summary>
        ///
        /// カスタムコントロール内にあるコントロールを取得し呼び出し側で使うためにつくったメソッドです。
        /// id21112:レコード登録時の不具合対応
        ///
        /// </summary>
        public string GetNoFormatText()
        {
            return ctlDateTextBox1.GetNoFormatText();
        }


        /// <summary>
        ///
        /// テキストボックスEnter時にテキストボックスへフォーカスします。
        ///
        /// </summary>
        private void ctlDateTextBox1_Enter(object sender, EventArgs e)
        {

            //テキストボックスにフォーカスする
            ctlDateTextBox1.Focus();

        }

        /// <summary>
        /// Runs after focus leaves the text box, so the check happens once per edit rather than on
        /// every keystroke.
        /// </summary>
        private void ctlDateTextBox1_Validated(object sender, EventArgs e)
        {
            //ValueChangedはプログラム動作によっても発生する。Text2.setをすると同時に
            //発生し、入力をチェックしているのが問題となるので、フラグで対応する
            bol入力チェック = true;

            //テキストボックスのyyyymmdd4、7文字目の"/"はコードで自動記入されますのでフォーマットを除いた8文字を取得する
            //8文字が入力されたらDataTimePickerの値を該当日付に編集する
            if (ctlDateTextBox1.GetNoFormatText().Length == 8)
            {
                try
                {
                    dateTimePicker1.Value = Convert.ToDateTime(DateTime.ParseExact(ctlDateTextBox1.GetNoFormatText(), "yyyyMMdd", null).ToString("yyyy年MM月dd日"));
                }
                catch
                {
                    bol入力チェック = false;
                }

            }else if(ctlDateTextBox1.GetNoFormatText().Length != 0)
            {
                // An empty box counts as valid, but any other length that is not eight digits
                // marks the input as bad.
                bol入力チェック = false;
            }
        }

        /// <summary>
        ///
        /// テキストの背景色を編集、設定します
        ///
        /// </summary>
        [Browsable(true), Category("カスタム"), Description("テキストボックスのBackColorを編集、設定します")]
        public Color BackColorTextBox
        {
            get { return ctlDateTextBox1.BackColor; }
            set
            {
                //デフォルトの色(白)でなければ
                if (value != SystemColors.Window)
                {
                    // Assigning the window colour is ignored, so this property cannot set the box
                    // back to that colour once it has been changed.
                    ctlDateTextBox1.BackColor = value;
                }
            }
        }
    }
}
