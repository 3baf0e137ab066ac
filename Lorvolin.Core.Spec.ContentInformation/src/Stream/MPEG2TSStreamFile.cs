namespace Lorvolin.Core.Spec.ContentInformation.Stream
{
    /// <summary>
    /// MPEG-2 TSストリームファイルを扱うクラスです。
    /// </summary>
    public class Mpeg2TSStreamFile : MultiplexStreamFile
    {
        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Mpeg2TSStreamFile()
            : base(ContentTypeList.Stream.MPEG2TSFile, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象となるファイル名</param>
        public Mpeg2TSStreamFile(string fileName)
            : base(fileName, ContentTypeList.Stream.MPEG2TSFile, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親コンテンツ</param>
        /// <param name="owner">オーナー</param>
        public Mpeg2TSStreamFile(IContent parent, IContent owner)
            : base(ContentTypeList.Stream.MPEG2TSFile, parent, owner)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象となるファイル名</param>
        /// <param name="parent">親コンテンツ</param>
        /// <param name="owner">オーナー</param>
        public Mpeg2TSStreamFile(string fileName, IContent parent, IContent owner)
            : base(fileName, ContentTypeList.Stream.MPEG2TSFile, parent, owner)
        {
        }

        #endregion // 公開メソッド
    }
}
