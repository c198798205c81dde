using System.Windows.Forms;

namespace ctlNone
{
    /// <summary>
    /// 空白パネル
    /// The blank panel that FormMain brings to the front when no feature is chosen, so that the
    /// customer details behind it are shown.
    /// </summary>
    public class ctlNone : UserControl
    {
        public ctlNone()
        {
            this.Name = "ctlNone";
        }
    }
}
