using System.Windows.Forms;

namespace ctlImpKokyaku
{
    /// <summary>登録ボタンのイベントハンドラ</summary>
    public delegate void 登録ボタンイベントHandler();
}
