using System.Collections.Generic;

namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// メーカー独自情報を編集するインターフェイス
    /// </summary>
    public interface IPrivateDataEditor
    {
        /// <summary>
        /// Cut編集をする
        /// </summary>
        /// <param name="srcData">元になるメーカー独自情報</param>
        /// <param name="inTime100nsec">Cut編集をするIN点(100nsec単位)</param>
        /// <param name="outTime100nsec">Cut編集をするOUT点(100nsec単位)</param>
        /// <returns>Cut後のメーカー独自情報</returns>
        IScenePrivateData Cut(IScenePrivateData srcData, long inTime100nsec, long outTime100nsec);

        /// <summary>
        /// 複数のメーカー独自情報をMerge編集する
        /// </summary>
        /// <param name="srcList">Mergeするメーカー独自情報</param>
        /// <returns>Merge後のメーカー独自情報</returns>
        IScenePrivateData Merge(List<MpdSceneInfo> srcList);
    }
}
