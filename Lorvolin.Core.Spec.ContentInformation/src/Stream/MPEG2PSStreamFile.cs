namespace Lorvolin.Core.Spec.ContentInformation.Stream
{
    /// <summary>
    /// MPEG-2 PSストリームファイルを扱うクラスです。
    /// </summary>
    public class Mpeg2PSStreamFile : MultiplexStreamFile
    {
        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Mpeg2PSStreamFile()
            : base(ContentTypeList.Stream.MPEG2PSFile, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象となるファイル名</param>
        public Mpeg2PSStreamFile(string fileName)
            : base(fileName, ContentTypeList.Stream.MPEG2PSFile, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親コンテンツ</param>
        /// <param name="owner">オーナー</param>
        public Mpeg2PSStreamFile(IContent parent, IContent owner)
            : base(ContentTypeList.Stream.MPEG2PSFile, parent, owner)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象となるファイル名</param>
        /// <param name="parent">親コンテンツ</param>
        /// <param name="owner">オーナー</param>
        public Mpeg2PSStreamFile(string fileName, IContent parent, IContent owner)
            : base(fileName, ContentTypeList.Stream.MPEG2PSFile, parent, owner)
        {
        }

        #endregion // 公開メソッド
    }
}
