namespace InfiPoints4VR
{
    using System;
    using System.Text;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InfiPoints4VRのライブラリの関数呼び出し用のクラス
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// コマンド初期化 
        /// </summary>
        [DllImport("InfiPoints4VRLib.dll")]
        internal static extern void InitializeCommand();

        /// <summary>
        /// 保有ライセンスの取得
        /// </summary>
        /// <returns>保有ライセンス</returns>
        [DllImport("InfiPoints4VRLib.dll")]
        internal static extern int GetAvailableLicenses();

        /// <summary>
        /// コマンド終了 
        /// </summary>
        [DllImport("InfiPoints4VRLib.dll")]
        internal static extern void FinalizeCommand();

        /// <summary>
        /// EPC接続チェック（ダイアログ表示付き）
        /// </summary>
        /// <param name="pcTargetHostName">接続先</param>
        /// <param name="bShowErrorDialog">true:Error時にダイアログ表示を行う</param>
        /// <returns>戻り値</returns>
        [DllImport("InfiPoints4VRLib.dll", CharSet = CharSet.Unicode)]
        internal static extern bool EPCTestConnection(String pcTargetHostName, bool bShowErrorDialog);

        /// <summary>
        /// EPC接続チェック（ダイアログ表示付き）
        /// </summary>
        /// <param name="pcTargetHostName">接続先</param>
        /// <param name="bShowErrorDialog">true:Error時にダイアログ表示を行う</param>
        /// <returns>戻り値</returns>
        [DllImport("InfiPoints4VRLib.dll")]
        internal static extern bool EPCTestConnection(IntPtr pcTargetHostName, bool bShowErrorDialog);

        /// <summary>
        /// プロジェクトリビジョンファイルダイアログを開く
        /// （クライアント用コマンド）
        /// </summary>
        /// <param name="rwstrProjectPath">プロジェクトフォルダ</param>
        /// <param name="nMaxPath">pwstrProjectPathのバッファサイズ</param>
        /// <param name="riRevisionNum">指定されたリビジョン番号 カレントフォルダの場合は0が入る</param>
        /// <returns>成功した場合はtrue、失敗した場合はfalse</returns>
        [DllImport("InfiPoints4VRLib.dll", CharSet = CharSet.Unicode)]
        internal static extern bool ShowOpenProjectRevisionDialog(StringBuilder rwstrProjectPath, int nMaxPath, ref int riRevisionNum);

        /// <summary>
        /// 必要であればアップデート通知ダイアログを表示する
        /// </summary>
        /// <param name="hWnd">通知のダイアログを表示する親ウインドウへのハンドル</param>
        [DllImport("InfiPoints4VRLib.dll")]
        internal static extern void ShowUpdateNoticeDialogIfNeed(System.IntPtr hWnd);
    }

    /// <summary>
    /// 設定ファイルのロード・セーブを行うサービスに対する関数呼出し用のクラス
    /// </summary>
    internal static class NativeUserConfigMethods
    {
        /// <summary>
        /// 設定ファイルのフルパスを取得する
        /// </summary>
        /// <param name="rwstrUserConfigPath">設定ファイルのフルパス</param>
        /// <param name="nMaxPath">pwstrProjectPathのバッファサイズ</param>
        /// <returns>成功した場合はtrue、失敗した場合はfalse</returns>
        [DllImport("InfiPoints4VRLib.dll", CharSet = CharSet.Unicode)]
        internal static extern bool GetUserConfigPathCommand(StringBuilder rwstrUserConfigPath, int nMaxPath);
    }
}
