using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Xunit;

namespace Tests
{
    public class MenuTests
    {
        /// <summary>Every menu item of the main window brings its panel or dialog up without an exception.</summary>
        [Fact]
        public void すべてのメニューが例外なく開く()
        {
            TestOffice.Open();
            FormMain main = MainScreen.Start();
            List<string> failures = new List<string>();
            try
            {
                foreach (ToolStripMenuItem item in Ui.Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripItem>().SelectMany(MainScreen.Flatten).ToList())
                {
                    if (item.DropDownItems.Count > 0 || item.Name == "tsmプログラム終了") continue;
                    Ui ui = new Ui { CloseOtherDialogs = true };
                    try
                    {
                        ui.Run(() => item.PerformClick());
                    }
                    catch (Exception ex)
                    {
                        failures.Add(item.Name + ": " + (ex.InnerException ?? ex));
                    }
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
