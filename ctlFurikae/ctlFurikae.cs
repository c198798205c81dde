/*
 * Declares two parameterless, void-returning delegate types whose handlers receive no event
 * arguments.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Utility;

namespace ctlFurikae
{
    public delegate void 事前準備ボタンイベントHandler();

    public delegate void 登録ボタンイベントHandler();

}
