namespace ctlTsucho
{
    /// <summary>
    /// 登録ボタンイベント
    /// </summary>
    public delegate void 登録ボタンイベントHandler();
}
