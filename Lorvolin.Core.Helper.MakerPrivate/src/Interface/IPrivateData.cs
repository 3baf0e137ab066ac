using System.Collections.Generic;

namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    using Lorvolin.Core.Spec.ContentInformation;
    /// <summary>
    /// メーカー独自情報のインターフェイス
    /// </summary>
    public interface IPrivateData
    {
        /// <summary> mpdのバージョン情報 </summary>
        MpdVersion Version { get; set; }

        /// <summary> メーカー独自情報のリスト </summary>
        List<IMakerPrivateData> Data { get; }
    }
}
