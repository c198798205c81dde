namespace nyukinkanri
{
    /// <summary>
    /// 定数
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// 入金情報画面の編集状態（FormNyukin.ボタン状態設定の status）
        /// 0:表示 1:編集 2:キャンセル後 3:登録後 4:削除後 5:新規。範囲外(-1)はすべて無効
        /// </summary>
        public enum 編集状態
        {
            入金項目無効化状態 = 0,
            全項目無効化状態 = 1,
            入金予定入力項目無効化状態 = 2,
            入金実績入力項目無効化状態 = 3,
            科目名有効無効化状態 = 4,
            新規登録状態 = 5,
        }
    }
}
