/*
 * Pairs a scene-level private-data object, held through the IScenePrivateData interface, with the
 * scene's duration stored as a long. Both are read and replaced through plain properties that do
 * no checks.
 */
using Lorvolin.Core.Helper.MakerPrivate.Interface;

namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// シーン情報
    /// </summary>
    public class MpdSceneInfo
    {
        /// <summary>
        /// Both fields stay null and 0 after the parameterless constructor until the properties
        /// assign them.
        /// </summary>
        private IScenePrivateData _privateData;
        private long _duration100nsec;

        /// <summary>
        /// 初期化
        /// </summary>
        public MpdSceneInfo()
        {
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="privateData">シーンレベルのX領域情報</param>
        /// <param name="duration100nsec">シーンの時間</param>
        public MpdSceneInfo(IScenePrivateData privateData ,long duration100nsec)
        {
            _privateData = privateData;
            _duration100nsec = duration100nsec;
        }

        /// <summary>
        /// 管理しているシーンレベルのX領域情報
        /// </summary>
        public IScenePrivateData PrivateData
        {
            get { return _privateData; }
            set { _privateData = value; }
        }

        /// <summary>
        /// シーンの時間
        /// </summary>
        public long Duration100nsec
        {
            get { return _duration100nsec; }
            set { _duration100nsec = value; }
        }
    }
}
