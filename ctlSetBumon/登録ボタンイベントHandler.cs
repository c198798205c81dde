/*
 * Parameterless event signature, raised after the department is saved.
 */
using System.Windows.Forms;

using Utility;

namespace ctlSetBumon
{
	public delegate void 登録ボタンイベントHandler();
}
