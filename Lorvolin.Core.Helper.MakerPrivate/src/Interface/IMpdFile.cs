namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// mpdファイル関連の情報をやり取りするインターフェイス
    /// シーン１つ分
    /// </summary>
    public interface IMpdFile
    {
        /// <summary>
        /// mpdファイルの情報を読み込む
        /// </summary>
        /// <param name="mpdFilePath">読み込むmpdファイルのパス</param>
        /// <returns>mpdファイル情報</returns>
        IScenePrivateData ReadFromMpdFile(string mpdFilePath);

        /// <summary>
        /// 引数で与えられたテーブルを出力する
        /// </summary>
        /// <param name="scnMpd">出力するテーブルの内容を示すインスタンス</param>
        /// <param name="savePath">出力パス</param>
        void SaveToMpdFile(IScenePrivateData scnMpd, string savePath);
    }
}
