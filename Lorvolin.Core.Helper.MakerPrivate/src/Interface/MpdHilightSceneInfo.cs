/*
 * Extends MpdSceneInfo with a settable content path, which the highlight code reads to give each
 * returned playback section its source path.
 */
namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// Hilight用メタデータクラスをラップするクラス
    /// </summary>
    public class MpdHilightSceneInfo : MpdSceneInfo
    {
        private string _contentPath;

        public MpdHilightSceneInfo(IScenePrivateData privateData, long duration100nsec, string contentPath) :
            base(privateData, duration100nsec)
        {
            _contentPath = contentPath;
        }

        public string ContentPath 
        { 
            get { return _contentPath; }
            set { _contentPath = value; }
        }
    }
}
