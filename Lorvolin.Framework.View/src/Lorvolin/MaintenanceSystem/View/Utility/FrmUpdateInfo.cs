namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// 画面ファイルヘッダーパースデータクラス
    /// </summary>
    public class FrmUpdateInfo
    {
        /// <summary>
        /// フォーマットVerの記録用
        /// </summary>
        public string FormatVer { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmUpdateInfo()
        {

        }

        /// <summary>
        /// コンストラクタ(引数受け有り)
        /// </summary>
        public FrmUpdateInfo(string refPath, string devName, string version, string url)
        {
            // FormatVer is not set by this constructor and remains null.
            this.UpdateFilePath = refPath;
            this.DeviceName = devName;
            this.FrmVersion = version;
            this.UpdateFileURL = url;
        }

        /// <summary>
        /// 更新ファイルパス
        /// </summary>
        public string UpdateFilePath { get; set; }

        /// <summary>
        /// 更新装置名
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 画面ファイル情報
        /// </summary>
        public string FrmVersion { get; set; }

        /// <summary>
        /// 更新ファイルurl格納用
        /// </summary>
        public string UpdateFileURL { get; set; }
    }

}
