namespace ctlTsucho
{
    /// <summary>
    /// 事前準備ボタンイベント
    /// </summary>
    public delegate void 事前準備ボタンイベントHandler();
}
