namespace FormLabel
{
	partial class FormLabelForAddress
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLabelForAddress));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lbl15 = new System.Windows.Forms.Label();
			this.lbl05 = new System.Windows.Forms.Label();
			this.lbl14 = new System.Windows.Forms.Label();
			this.lbl04 = new System.Windows.Forms.Label();
			this.lbl13 = new System.Windows.Forms.Label();
			this.lbl03 = new System.Windows.Forms.Label();
			this.lbl12 = new System.Windows.Forms.Label();
			this.lbl02 = new System.Windows.Forms.Label();
			this.lbl11 = new System.Windows.Forms.Label();
			this.lbl01 = new System.Windows.Forms.Label();
			this.lbl10 = new System.Windows.Forms.Label();
			this.lbl00 = new System.Windows.Forms.Label();
			this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.rct15 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct05 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct14 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct04 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct13 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct03 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct12 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct02 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct11 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct01 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct10 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.rct00 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.richTextBox2 = new System.Windows.Forms.RichTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.nud開始列 = new System.Windows.Forms.NumericUpDown();
			this.nud開始行 = new System.Windows.Forms.NumericUpDown();
			this.nud行間隔 = new System.Windows.Forms.NumericUpDown();
			this.nud上余白 = new System.Windows.Forms.NumericUpDown();
			this.nud列間隔 = new System.Windows.Forms.NumericUpDown();
			this.nud左余白 = new System.Windows.Forms.NumericUpDown();
			this.btnフォント変更 = new System.Windows.Forms.Button();
			this.btnプレビュー = new System.Windows.Forms.Button();
			this.btn印刷 = new System.Windows.Forms.Button();
			this.btn閉じる = new System.Windows.Forms.Button();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.rtb文字サンプル = new System.Windows.Forms.RichTextBox();
			this.lbl印刷対象無しメッセージ = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud開始列)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud開始行)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud行間隔)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud上余白)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud列間隔)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud左余白)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Controls.Add(this.richTextBox2);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.richTextBox1);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.nud開始列);
			this.groupBox1.Controls.Add(this.nud開始行);
			this.groupBox1.Controls.Add(this.nud行間隔);
			this.groupBox1.Controls.Add(this.nud上余白);
			this.groupBox1.Controls.Add(this.nud列間隔);
			this.groupBox1.Controls.Add(this.nud左余白);
			this.groupBox1.Location = new System.Drawing.Point(13, 79);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(371, 333);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "印刷位置設定";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.lbl15);
			this.panel1.Controls.Add(this.lbl05);
			this.panel1.Controls.Add(this.lbl14);
			this.panel1.Controls.Add(this.lbl04);
			this.panel1.Controls.Add(this.lbl13);
			this.panel1.Controls.Add(this.lbl03);
			this.panel1.Controls.Add(this.lbl12);
			this.panel1.Controls.Add(this.lbl02);
			this.panel1.Controls.Add(this.lbl11);
			this.panel1.Controls.Add(this.lbl01);
			this.panel1.Controls.Add(this.lbl10);
			this.panel1.Controls.Add(this.lbl00);
			this.panel1.Controls.Add(this.shapeContainer1);
			this.panel1.Location = new System.Drawing.Point(182, 71);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(170, 213);
			this.panel1.TabIndex = 18;
			// 
			// lbl15
			// 
			this.lbl15.AutoSize = true;
			this.lbl15.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl15.Location = new System.Drawing.Point(92, 166);
			this.lbl15.Name = "lbl15";
			this.lbl15.Size = new System.Drawing.Size(47, 8);
			this.lbl15.TabIndex = 12;
			this.lbl15.Text = "印字サンプル";
			this.lbl15.Click += new System.EventHandler(this.lbl15_Click);
			// 
			// lbl05
			// 
			this.lbl05.AutoSize = true;
			this.lbl05.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl05.Location = new System.Drawing.Point(21, 166);
			this.lbl05.Name = "lbl05";
			this.lbl05.Size = new System.Drawing.Size(47, 8);
			this.lbl05.TabIndex = 11;
			this.lbl05.Text = "印字サンプル";
			this.lbl05.Click += new System.EventHandler(this.lbl05_Click);
			// 
			// lbl14
			// 
			this.lbl14.AutoSize = true;
			this.lbl14.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl14.Location = new System.Drawing.Point(92, 137);
			this.lbl14.Name = "lbl14";
			this.lbl14.Size = new System.Drawing.Size(47, 8);
			this.lbl14.TabIndex = 10;
			this.lbl14.Text = "印字サンプル";
			this.lbl14.Click += new System.EventHandler(this.lbl14_Click);
			// 
			// lbl04
			// 
			this.lbl04.AutoSize = true;
			this.lbl04.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl04.Location = new System.Drawing.Point(21, 137);
			this.lbl04.Name = "lbl04";
			this.lbl04.Size = new System.Drawing.Size(47, 8);
			this.lbl04.TabIndex = 9;
			this.lbl04.Text = "印字サンプル";
			this.lbl04.Click += new System.EventHandler(this.lbl04_Click);
			// 
			// lbl13
			// 
			this.lbl13.AutoSize = true;
			this.lbl13.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl13.Location = new System.Drawing.Point(92, 108);
			this.lbl13.Name = "lbl13";
			this.lbl13.Size = new System.Drawing.Size(47, 8);
			this.lbl13.TabIndex = 8;
			this.lbl13.Text = "印字サンプル";
			this.lbl13.Click += new System.EventHandler(this.lbl13_Click);
			// 
			// lbl03
			// 
			this.lbl03.AutoSize = true;
			this.lbl03.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl03.Location = new System.Drawing.Point(21, 108);
			this.lbl03.Name = "lbl03";
			this.lbl03.Size = new System.Drawing.Size(47, 8);
			this.lbl03.TabIndex = 7;
			this.lbl03.Text = "印字サンプル";
			this.lbl03.Click += new System.EventHandler(this.lbl03_Click);
			// 
			// lbl12
			// 
			this.lbl12.AutoSize = true;
			this.lbl12.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl12.Location = new System.Drawing.Point(92, 79);
			this.lbl12.Name = "lbl12";
			this.lbl12.Size = new System.Drawing.Size(47, 8);
			this.lbl12.TabIndex = 6;
			this.lbl12.Text = "印字サンプル";
			this.lbl12.Click += new System.EventHandler(this.lbl12_Click);
			// 
			// lbl02
			// 
			this.lbl02.AutoSize = true;
			this.lbl02.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl02.Location = new System.Drawing.Point(21, 79);
			this.lbl02.Name = "lbl02";
			this.lbl02.Size = new System.Drawing.Size(47, 8);
			this.lbl02.TabIndex = 5;
			this.lbl02.Text = "印字サンプル";
			this.lbl02.Click += new System.EventHandler(this.lbl02_Click);
			// 
			// lbl11
			// 
			this.lbl11.AutoSize = true;
			this.lbl11.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl11.Location = new System.Drawing.Point(92, 50);
			this.lbl11.Name = "lbl11";
			this.lbl11.Size = new System.Drawing.Size(47, 8);
			this.lbl11.TabIndex = 4;
			this.lbl11.Text = "印字サンプル";
			this.lbl11.Click += new System.EventHandler(this.lbl11_Click);
			// 
			// lbl01
			// 
			this.lbl01.AutoSize = true;
			this.lbl01.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl01.Location = new System.Drawing.Point(21, 50);
			this.lbl01.Name = "lbl01";
			this.lbl01.Size = new System.Drawing.Size(47, 8);
			this.lbl01.TabIndex = 3;
			this.lbl01.Text = "印字サンプル";
			this.lbl01.Click += new System.EventHandler(this.lbl01_Click);
			// 
			// lbl10
			// 
			this.lbl10.AutoSize = true;
			this.lbl10.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl10.Location = new System.Drawing.Point(92, 21);
			this.lbl10.Name = "lbl10";
			this.lbl10.Size = new System.Drawing.Size(47, 8);
			this.lbl10.TabIndex = 2;
			this.lbl10.Text = "印字サンプル";
			this.lbl10.Click += new System.EventHandler(this.lbl10_Click);
			// 
			// lbl00
			// 
			this.lbl00.AutoSize = true;
			this.lbl00.Font = new System.Drawing.Font("MS UI Gothic", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl00.Location = new System.Drawing.Point(21, 21);
			this.lbl00.Name = "lbl00";
			this.lbl00.Size = new System.Drawing.Size(47, 8);
			this.lbl00.TabIndex = 1;
			this.lbl00.Text = "印字サンプル";
			this.lbl00.Click += new System.EventHandler(this.lbl00_Click);
			// 
			// shapeContainer1
			// 
			this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rct15,
            this.rct05,
            this.rct14,
            this.rct04,
            this.rct13,
            this.rct03,
            this.rct12,
            this.rct02,
            this.rct11,
            this.rct01,
            this.rct10,
            this.rct00});
			this.shapeContainer1.Size = new System.Drawing.Size(168, 211);
			this.shapeContainer1.TabIndex = 0;
			this.shapeContainer1.TabStop = false;
			// 
			// rct15
			// 
			this.rct15.BackColor = System.Drawing.SystemColors.Control;
			this.rct15.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct15.CornerRadius = 3;
			this.rct15.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct15.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct15.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct15.Location = new System.Drawing.Point(87, 160);
			this.rct15.Name = "rct15";
			this.rct15.Size = new System.Drawing.Size(66, 29);
			this.rct15.Click += new System.EventHandler(this.rct15_Click);
			// 
			// rct05
			// 
			this.rct05.BackColor = System.Drawing.SystemColors.Control;
			this.rct05.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct05.CornerRadius = 3;
			this.rct05.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct05.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct05.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct05.Location = new System.Drawing.Point(16, 160);
			this.rct05.Name = "rct05";
			this.rct05.Size = new System.Drawing.Size(66, 29);
			this.rct05.Click += new System.EventHandler(this.rct05_Click);
			// 
			// rct14
			// 
			this.rct14.BackColor = System.Drawing.SystemColors.Control;
			this.rct14.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct14.CornerRadius = 3;
			this.rct14.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct14.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct14.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct14.Location = new System.Drawing.Point(87, 131);
			this.rct14.Name = "rct14";
			this.rct14.Size = new System.Drawing.Size(66, 29);
			this.rct14.Click += new System.EventHandler(this.rct14_Click);
			// 
			// rct04
			// 
			this.rct04.BackColor = System.Drawing.SystemColors.Control;
			this.rct04.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct04.CornerRadius = 3;
			this.rct04.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct04.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct04.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct04.Location = new System.Drawing.Point(16, 131);
			this.rct04.Name = "rct04";
			this.rct04.Size = new System.Drawing.Size(66, 29);
			this.rct04.Click += new System.EventHandler(this.rct04_Click);
			// 
			// rct13
			// 
			this.rct13.BackColor = System.Drawing.SystemColors.Control;
			this.rct13.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct13.CornerRadius = 3;
			this.rct13.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct13.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct13.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct13.Location = new System.Drawing.Point(87, 102);
			this.rct13.Name = "rct13";
			this.rct13.Size = new System.Drawing.Size(66, 29);
			this.rct13.Click += new System.EventHandler(this.rct13_Click);
			// 
			// rct03
			// 
			this.rct03.BackColor = System.Drawing.SystemColors.Control;
			this.rct03.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct03.CornerRadius = 3;
			this.rct03.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct03.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct03.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct03.Location = new System.Drawing.Point(16, 102);
			this.rct03.Name = "rct03";
			this.rct03.Size = new System.Drawing.Size(66, 29);
			this.rct03.Click += new System.EventHandler(this.rct03_Click);
			// 
			// rct12
			// 
			this.rct12.BackColor = System.Drawing.SystemColors.Control;
			this.rct12.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct12.CornerRadius = 3;
			this.rct12.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct12.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct12.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct12.Location = new System.Drawing.Point(87, 73);
			this.rct12.Name = "rct12";
			this.rct12.Size = new System.Drawing.Size(66, 29);
			this.rct12.Click += new System.EventHandler(this.rct12_Click);
			// 
			// rct02
			// 
			this.rct02.BackColor = System.Drawing.SystemColors.Control;
			this.rct02.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct02.CornerRadius = 3;
			this.rct02.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct02.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct02.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct02.Location = new System.Drawing.Point(16, 73);
			this.rct02.Name = "rct02";
			this.rct02.Size = new System.Drawing.Size(66, 29);
			this.rct02.Click += new System.EventHandler(this.rct02_Click);
			// 
			// rct11
			// 
			this.rct11.BackColor = System.Drawing.SystemColors.Control;
			this.rct11.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct11.CornerRadius = 3;
			this.rct11.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct11.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct11.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct11.Location = new System.Drawing.Point(87, 44);
			this.rct11.Name = "rct11";
			this.rct11.Size = new System.Drawing.Size(66, 29);
			this.rct11.Click += new System.EventHandler(this.rct11_Click);
			// 
			// rct01
			// 
			this.rct01.BackColor = System.Drawing.SystemColors.Control;
			this.rct01.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct01.CornerRadius = 3;
			this.rct01.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct01.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct01.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct01.Location = new System.Drawing.Point(16, 44);
			this.rct01.Name = "rct01";
			this.rct01.Size = new System.Drawing.Size(66, 29);
			this.rct01.Click += new System.EventHandler(this.rct01_Click);
			// 
			// rct10
			// 
			this.rct10.BackColor = System.Drawing.SystemColors.Control;
			this.rct10.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct10.CornerRadius = 3;
			this.rct10.Cursor = System.Windows.Forms.Cursors.Default;
			this.rct10.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct10.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct10.Location = new System.Drawing.Point(87, 15);
			this.rct10.Name = "rct10";
			this.rct10.Size = new System.Drawing.Size(66, 29);
			this.rct10.Click += new System.EventHandler(this.rct10_Click);
			// 
			// rct00
			// 
			this.rct00.BackColor = System.Drawing.SystemColors.Control;
			this.rct00.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.rct00.CornerRadius = 3;
			this.rct00.FillColor = System.Drawing.SystemColors.ControlLightLight;
			this.rct00.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.rct00.Location = new System.Drawing.Point(16, 15);
			this.rct00.Name = "rct00";
			this.rct00.Size = new System.Drawing.Size(66, 29);
			this.rct00.Click += new System.EventHandler(this.rct00_Click);
			// 
			// richTextBox2
			// 
			this.richTextBox2.BackColor = System.Drawing.SystemColors.Control;
			this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox2.Location = new System.Drawing.Point(13, 24);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.ReadOnly = true;
			this.richTextBox2.Size = new System.Drawing.Size(140, 34);
			this.richTextBox2.TabIndex = 0;
			this.richTextBox2.TabStop = false;
			this.richTextBox2.Text = "お使いのプリンタに合わせて、位置を微調整してください。";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(91, 120);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(27, 12);
			this.label13.TabIndex = 14;
			this.label13.Text = "0 ±";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(254, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(33, 12);
			this.label12.TabIndex = 2;
			this.label12.Text = "15 ±";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(260, 49);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(27, 12);
			this.label9.TabIndex = 6;
			this.label9.Text = "5 ±";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(85, 95);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(33, 12);
			this.label7.TabIndex = 10;
			this.label7.Text = "15 ±";
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.Location = new System.Drawing.Point(13, 214);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(140, 70);
			this.richTextBox1.TabIndex = 17;
			this.richTextBox1.TabStop = false;
			this.richTextBox1.Text = "１ページ目は、使いかけラベルの途中から印刷できます。\n開始する枠をクリックするか、行と列を指定してください。";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(228, 301);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 12);
			this.label6.TabIndex = 20;
			this.label6.Text = "開始列";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(63, 301);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(99, 12);
			this.label5.TabIndex = 18;
			this.label5.Text = "１ページ目　開始行";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(71, 12);
			this.label4.TabIndex = 13;
			this.label4.Text = "行間隔 (mm)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(180, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 12);
			this.label3.TabIndex = 1;
			this.label3.Text = "上余白 (mm)";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(181, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 12);
			this.label2.TabIndex = 5;
			this.label2.Text = "列間隔 (mm)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 95);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 12);
			this.label1.TabIndex = 9;
			this.label1.Text = "左余白 (mm)";
			// 
			// nud開始列
			// 
			this.nud開始列.Location = new System.Drawing.Point(275, 299);
			this.nud開始列.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nud開始列.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nud開始列.Name = "nud開始列";
			this.nud開始列.Size = new System.Drawing.Size(49, 19);
			this.nud開始列.TabIndex = 21;
			this.nud開始列.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nud開始列.ValueChanged += new System.EventHandler(this.nud開始行列_ValueChanged);
			// 
			// nud開始行
			// 
			this.nud開始行.Location = new System.Drawing.Point(166, 299);
			this.nud開始行.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
			this.nud開始行.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nud開始行.Name = "nud開始行";
			this.nud開始行.Size = new System.Drawing.Size(49, 19);
			this.nud開始行.TabIndex = 19;
			this.nud開始行.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nud開始行.ValueChanged += new System.EventHandler(this.nud開始行列_ValueChanged);
			// 
			// nud行間隔
			// 
			this.nud行間隔.Location = new System.Drawing.Point(124, 118);
			this.nud行間隔.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nud行間隔.Name = "nud行間隔";
			this.nud行間隔.Size = new System.Drawing.Size(49, 19);
			this.nud行間隔.TabIndex = 16;
			this.nud行間隔.ValueChanged += new System.EventHandler(this.nud位置調整_ValueChanged);
			// 
			// nud上余白
			// 
			this.nud上余白.Location = new System.Drawing.Point(293, 22);
			this.nud上余白.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nud上余白.Name = "nud上余白";
			this.nud上余白.Size = new System.Drawing.Size(49, 19);
			this.nud上余白.TabIndex = 4;
			this.nud上余白.ValueChanged += new System.EventHandler(this.nud位置調整_ValueChanged);
			// 
			// nud列間隔
			// 
			this.nud列間隔.Location = new System.Drawing.Point(293, 47);
			this.nud列間隔.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nud列間隔.Name = "nud列間隔";
			this.nud列間隔.Size = new System.Drawing.Size(49, 19);
			this.nud列間隔.TabIndex = 8;
			this.nud列間隔.ValueChanged += new System.EventHandler(this.nud位置調整_ValueChanged);
			// 
			// nud左余白
			// 
			this.nud左余白.Location = new System.Drawing.Point(124, 93);
			this.nud左余白.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nud左余白.Name = "nud左余白";
			this.nud左余白.Size = new System.Drawing.Size(49, 19);
			this.nud左余白.TabIndex = 12;
			this.nud左余白.ValueChanged += new System.EventHandler(this.nud位置調整_ValueChanged);
			// 
			// btnフォント変更
			// 
			this.btnフォント変更.Location = new System.Drawing.Point(293, 10);
			this.btnフォント変更.Name = "btnフォント変更";
			this.btnフォント変更.Size = new System.Drawing.Size(75, 23);
			this.btnフォント変更.TabIndex = 1;
			this.btnフォント変更.Text = "フォント変更";
			this.btnフォント変更.UseVisualStyleBackColor = true;
			this.btnフォント変更.Click += new System.EventHandler(this.btnフォント変更_Click);
			// 
			// btnプレビュー
			// 
			this.btnプレビュー.Location = new System.Drawing.Point(12, 432);
			this.btnプレビュー.Name = "btnプレビュー";
			this.btnプレビュー.Size = new System.Drawing.Size(75, 23);
			this.btnプレビュー.TabIndex = 4;
			this.btnプレビュー.Text = "プレビュー";
			this.btnプレビュー.UseVisualStyleBackColor = true;
			this.btnプレビュー.Click += new System.EventHandler(this.btnプレビュー_Click);
			// 
			// btn印刷
			// 
			this.btn印刷.Location = new System.Drawing.Point(94, 432);
			this.btn印刷.Name = "btn印刷";
			this.btn印刷.Size = new System.Drawing.Size(75, 23);
			this.btn印刷.TabIndex = 5;
			this.btn印刷.Text = "印 刷";
			this.btn印刷.UseVisualStyleBackColor = true;
			this.btn印刷.Click += new System.EventHandler(this.btn印刷_Click);
			// 
			// btn閉じる
			// 
			this.btn閉じる.Location = new System.Drawing.Point(293, 432);
			this.btn閉じる.Name = "btn閉じる";
			this.btn閉じる.Size = new System.Drawing.Size(75, 23);
			this.btn閉じる.TabIndex = 6;
			this.btn閉じる.Text = "閉じる";
			this.btn閉じる.UseVisualStyleBackColor = true;
			this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// printDocument1
			// 
			this.printDocument1.DocumentName = "印 刷";
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			// 
			// rtb文字サンプル
			// 
			this.rtb文字サンプル.Location = new System.Drawing.Point(12, 10);
			this.rtb文字サンプル.Name = "rtb文字サンプル";
			this.rtb文字サンプル.Size = new System.Drawing.Size(275, 63);
			this.rtb文字サンプル.TabIndex = 0;
			this.rtb文字サンプル.Text = "印字フォントサンプル\nSample font for printing";
			// 
			// lbl印刷対象無しメッセージ
			// 
			this.lbl印刷対象無しメッセージ.AutoSize = true;
			this.lbl印刷対象無しメッセージ.Location = new System.Drawing.Point(14, 417);
			this.lbl印刷対象無しメッセージ.Name = "lbl印刷対象無しメッセージ";
			this.lbl印刷対象無しメッセージ.Size = new System.Drawing.Size(152, 12);
			this.lbl印刷対象無しメッセージ.TabIndex = 3;
			this.lbl印刷対象無しメッセージ.Text = "印刷対象の顧客はありません。";
			this.lbl印刷対象無しメッセージ.Visible = false;
			// 
			// FormLabelForAddress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(396, 466);
			this.ControlBox = false;
			this.Controls.Add(this.lbl印刷対象無しメッセージ);
			this.Controls.Add(this.rtb文字サンプル);
			this.Controls.Add(this.btn閉じる);
			this.Controls.Add(this.btn印刷);
			this.Controls.Add(this.btnプレビュー);
			this.Controls.Add(this.btnフォント変更);
			this.Controls.Add(this.groupBox1);
			this.Name = "FormLabelForAddress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "宛名ラベル印刷";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud開始列)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud開始行)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud行間隔)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud上余白)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud列間隔)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud左余白)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.NumericUpDown nud左余白;
		private System.Windows.Forms.Button btnフォント変更;
		private System.Windows.Forms.NumericUpDown nud行間隔;
		private System.Windows.Forms.NumericUpDown nud上余白;
		private System.Windows.Forms.NumericUpDown nud列間隔;
		private System.Windows.Forms.NumericUpDown nud開始行;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown nud開始列;
		private System.Windows.Forms.Button btnプレビュー;
		private System.Windows.Forms.Button btn印刷;
		private System.Windows.Forms.Button btn閉じる;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.RichTextBox rtb文字サンプル;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label lbl印刷対象無しメッセージ;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.RichTextBox richTextBox2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lbl12;
		private System.Windows.Forms.Label lbl02;
		private System.Windows.Forms.Label lbl11;
		private System.Windows.Forms.Label lbl01;
		private System.Windows.Forms.Label lbl10;
		private System.Windows.Forms.Label lbl00;
		private System.Windows.Forms.Label lbl15;
		private System.Windows.Forms.Label lbl05;
		private System.Windows.Forms.Label lbl14;
		private System.Windows.Forms.Label lbl04;
		private System.Windows.Forms.Label lbl13;
		private System.Windows.Forms.Label lbl03;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct15;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct05;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct14;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct04;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct13;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct03;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct12;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct02;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct11;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct01;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct10;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rct00;
	}
}
