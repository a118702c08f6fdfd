namespace CSSGridIE
{
    /// <summary>
    /// アプリケーション全体で共有する状態
    /// </summary>
    static class AppState
    {
        /// <summary>
        /// 製品名（タイトルバーの表示）
        /// </summary>
        public static string productName = "CSSGridIE";
        /// <summary>
        /// 起動中のメインフォーム（FormMain_Load で設定）
        /// </summary>
        public static FormMain frmMain;
        /// <summary>
        /// true のとき製品版の機能が使える
        /// </summary>
        public static bool syeaOK = false;
        /// <summary>
        /// ページのタイトル
        /// </summary>
        public static string title = "";
        /// <summary>
        /// ページの説明文
        /// </summary>
        public static string description = "";
        /// <summary>
        /// 編集中のCSSファイル名
        /// </summary>
        public static string cssFileName = "";
    }
}
