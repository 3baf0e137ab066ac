using System.Collections.Generic;

namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// ハイライトの抽出方法
    /// </summary>
    public enum HilightPickupTypes
    {
        /// <summary> 通常 </summary>
        Normal = 1,
        /// <summary> 顔 </summary>
        Face = 2,
        /// <summary> 人物 </summary>
        Person = 3,
    }

    /// <summary>
    /// ハイライト区間を求めるインターフェイス
    /// </summary>
    public interface IHilightAlgorithm
    {
        /// <summary>
        /// ハイライト区間のリストを取得する
        /// </summary>
        /// <param name="scnMpdList">シーンのメーカー独自情報のリスト</param>
        /// <param name="picupType">抽出方法</param>
        /// <param name="hilightDuration100nsec">ハイライトの長さ(100nsec単位)</param>
        /// <param name="personNameList">対象人物名のリスト</param>
        /// <returns>ハイライト区間のリスト</returns>
        List<ScenePlaybackSection> GetHilightSectionList(List<MpdHilightSceneInfo> scnMpdList, HilightPickupTypes picupType, long hilightDuration100nsec, List<string> personNameList);

        /// <summary>
        /// IIS区間のリストを取得する
        /// </summary>
        /// <param name="scnMpdList">シーンのメーカー独自情報のリスト</param>
        /// <param name="d2Type">種類</param>
        /// <returns>IIS区間のリスト</returns>
        List<IISPlaybackSection> GetIISSectionList(List<MpdHilightSceneInfo> scnMpdList, int d2Type);

        /// <summary>
        /// IIS区間のリストを取得する
        /// </summary>
        /// <param name="scnMpdList">シーンのメーカー独自情報のリスト</param>
        /// <param name="d2Type">種類</param>
        /// <param name="maxNumGood">良区間の最大数</param>
        /// <param name="maxNumBad">不良区間の最大数</param>
        /// <returns>IIS区間のリスト</returns>
        List<IISPlaybackSection> GetIISSectionList(List<MpdHilightSceneInfo> scnMpdList, int d2Type, int maxNumGood, int maxNumBad);
    }
}
