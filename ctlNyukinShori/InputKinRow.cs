/*
 * Declares a parameterless, void delegate type for event handlers in this namespace.
 */
using System.Windows.Forms;
using Utility;
using formHelp;
using dgvCalendarColumn;

namespace ctlNyukinShori
{
    /// <summary>
    /// Handlers receive no arguments and return nothing.
    /// </summary>
    public delegate void 登録ボタンイベントHandler();


}
