using System.Linq;
using System.Windows.Forms;
using nyukinkanri;

namespace Tests
{
    /// <summary>FormMain created and shown as Program.Main does, on an office that is set up.</summary>
    static class MainScreen
    {
        public static FormMain Start()
        {
            FormMain main = null;
            new Ui().Run(() =>
            {
                main = new FormMain();
                main.Show();
            });
            return main;
        }

        public static void Close(FormMain main)
        {
            // A panel left in editing asks before closing; the message box is answered with its first button.
            new Ui().Run(() =>
            {
                main.Finished = true;
                main.Close();
            });
            main.Dispose();
        }

        public static ToolStripMenuItem Menu(FormMain main, string name)
        {
            return Ui.Get<ToolStripMenuItem>(main, name);
        }

        public static System.Collections.Generic.IEnumerable<ToolStripMenuItem> Flatten(ToolStripItem item)
        {
            ToolStripMenuItem menu = item as ToolStripMenuItem;
            if (menu == null) yield break;
            yield return menu;
            foreach (ToolStripItem child in menu.DropDownItems)
                foreach (ToolStripMenuItem inner in Flatten(child)) yield return inner;
        }
    }
}
