using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Resource.Interface {
    /// <summary>文字列管理インターフェースクラス</summary>
    public interface IMainFormStringManager : IBaseStringManager {

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        ICommonString CreateCommon();

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        IMachineAreaString CreateMachineArea();

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        ICommonAreaString CreateCommonArea();

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        IMainAreaString CreateMainArea();

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        IActionAreaString CreateActionArea();

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        ISettingString CreateSetting();

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        IUnitString CreateUnit();
    }
}
