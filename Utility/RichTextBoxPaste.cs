using System;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// RichTextBoxへの貼り付け
    /// Mono's RichTextBox pastes text as RTF, which it writes in a single-byte code page, so Japanese
    /// becomes "?". Under Mono, Ctrl+V and Shift+Insert paste the clipboard's text as it is; on
    /// Windows the box pastes as before.
    /// </summary>
    public static class RichTextBoxPaste
    {
        public static void 文字列で貼り付ける(RichTextBox rtb)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }
            rtb.KeyDown += (sender, e) =>
            {
                if ((e.Control && e.KeyCode == Keys.V) || (e.Shift && e.KeyCode == Keys.Insert))
                {
                    rtb.SelectedText = Clipboard.GetText();
                    e.Handled = true;
                }
            };
        }
    }
}
