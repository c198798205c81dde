using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Xunit;

namespace Tests
{
    public class MenuTests
    {
        /// <summary>
        /// The visible controls a person works with under root that are cut off (more than a pixel)
        /// by the client area of a control they lie in: containers count by their contents and
        /// labels not at all, check boxes and radio buttons by their text, and of the panels stacked
        /// in pnl機能コンテナ only the one in front.
        /// </summary>
        private static IEnumerable<string> はみ出し(Control root, Rectangle area)
        {
            area = Rectangle.Intersect(area, root.RectangleToScreen(root.ClientRectangle));
            foreach (Control c in root.Controls)
            {
                if (!c.Visible || (root.Name == "pnl機能コンテナ" && c != root.Controls[0])) continue;
                Rectangle bounds = root.RectangleToScreen(c.Bounds);
                if (c is CheckBox || c is RadioButton)
                    bounds.Width = Math.Min(bounds.Width, TextRenderer.MeasureText(c.Text, c.Font, Size.Empty, TextFormatFlags.NoPadding).Width + 16);
                Rectangle shown = Rectangle.Intersect(bounds, area);
                if (!(c is Panel || c is UserControl || c is GroupBox || c is TabControl || c is TabPage || c is Label)
                    && (shown.Width < bounds.Width - 1 || shown.Height < bounds.Height - 1))
                    yield return root.Name + "/" + c.Name + " " + c.Bounds + " outside " + root.ClientSize;
                foreach (string inner in はみ出し(c, area)) yield return inner;
            }
        }

        internal static IEnumerable<string> はみ出し(Form form)
        {
            return はみ出し(form, form.RectangleToScreen(form.ClientRectangle));
        }

        /// <summary>
        /// Every menu item of the main window brings its panel or dialog up without an exception, and
        /// every control of the main window, its panels and the dialogs lies inside its parent, where
        /// a person can see and click it.
        /// </summary>
        [Fact]
        public void すべてのメニューが例外なく開き部品が収まる()
        {
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", TestOffice.Year + "0310", "5000" });
            FormMain main = MainScreen.Start();
            List<string> failures = new List<string>();
            try
            {
                foreach (ToolStripMenuItem item in Ui.Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripItem>().SelectMany(MainScreen.Flatten).ToList())
                {
                    if (item.DropDownItems.Count > 0 || item.Name == "tsmプログラム終了") continue;
                    Ui ui = new Ui { CloseOtherDialogs = true, Inspect = f => failures.AddRange(はみ出し(f).Select(s => f.Text + ": " + s)) };
                    try
                    {
                        ui.Run(() => item.PerformClick());
                        failures.AddRange(はみ出し(main).Select(s => item.Name + ": " + s));
                    }
                    catch (Exception ex)
                    {
                        failures.Add(item.Name + ": " + (ex.InnerException ?? ex));
                    }
                }
                // The main window's own dialogs: 入金情報 and ヘルプ.
                new Ui { CloseOtherDialogs = true, Inspect = f => failures.AddRange(はみ出し(f).Select(s => f.Text + ": " + s)) }
                    .Run(() => Ui.Click(main, "btn入金情報"));
                new Ui().Run(() => Ui.Click(main, "btnヘルプ"));
                foreach (Form help in Application.OpenForms.OfType<formHelp.FormHelp>().ToList())
                {
                    failures.AddRange(はみ出し(help).Select(s => help.Text + ": " + s));
                    help.Close();
                }
            }
            finally
            {
                MainScreen.Close(main);
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }
    }
}
