namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    using Lorvolin.Core.Spec.ContentInformation.AVCHD;
    using Lorvolin.Core.Spec.ContentInformation;

    /// <summary>
    /// メーカー独自情報の変換をやり取りするインターフェイス
    /// </summary>
    public interface IPrivateDataConverter
    {
        /// <summary>
        /// AVCHDの情報からメーカー独自情報に変換し格納する
        /// </summary>
        /// <param name="playList">AVCHDの情報</param>
        void ConvertFromAVCHD(IAVCHDPlayList playList);

        /// <summary>
        /// メーカー独自情報からAVCHDの情報に変換し格納する
        /// </summary>
        /// <param name="playList">AVCHDの情報を格納するインスタンス</param>
        void ConvertToAVCHDBDCore(IAVCHDPlayListSource playList);

        /// <summary>
        /// メーカー独自情報からAVCHDの情報に変換し格納する
        /// </summary>
        /// <param name="playList">AVCHDの情報を格納するインスタンス</param>
        void ConvertToAVCHDBDCore(IAVCHDPlayList playList);

        /// <summary>
        /// メーカーIDを受け取る
        /// </summary>
        MakerID MakerID{set;}

        /// <summary>
        /// モデルコードを受け取る
        /// </summary>
        ModelCode ModelCode{set;}
    }
}
