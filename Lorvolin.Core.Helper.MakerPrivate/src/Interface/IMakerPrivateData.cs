using System;

namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// メーカー独自情報の基底
    /// </summary>
    public interface IMakerPrivateData :IDisposable
    {
        /// <summary>
        /// ディープコピー
        /// </summary>
        /// <returns> コピーされたIMakerPrivateData </returns>
        IMakerPrivateData Clone();
    }
}
