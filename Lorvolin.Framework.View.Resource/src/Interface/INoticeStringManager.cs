using Lorvolin.Framework.View.Resource.Interface.Notice;
namespace Lorvolin.Framework.View.Resource.Interface {
    /// <summary>文字列管理インターフェースクラス</summary>
    public interface INoticeStringManager : IBaseStringManager {

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        IMainString CreateMain();

        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        ISettingString CreateSetting();

    }
}
