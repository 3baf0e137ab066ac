/*
 * DVD-VR play list that holds an untyped core title object and accepts only DVD-VR sub-type
 * children. Both accessors first check disposal, then read or write the object while holding the
 * inherited _lockObj.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public class DVDVRPlayList : PlayList, IDVDVRPlayList
    {
        /// <summary>
        /// Backing value for the core interface; null until set.
        /// </summary>
        private object _coreTitle;

        public DVDVRPlayList()
            : base(ContentTypeList.DVDVR.PlayList, null, null)
        {
        }

        public DVDVRPlayList(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVR.PlayList, parent, owner)
        {
        }

        object IDVDVRPlayList.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                    return (_coreTitle);
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                    _coreTitle = value;
            }
        }

        /// <summary>
        /// New children are DVD-VR scenes with this play list as both parent and owner.
        /// </summary>
        protected override IContent CreateChildContent()
        {
            return (new DVDVRScene(this, this));
        }

        /// <summary>
        /// Only the sub type is tested here, so any DVD-VR content the base accepts passes, not
        /// just scenes.
        /// </summary>
        protected override bool IsCanInsert(IContent content)
        {
            return ((base.IsCanInsert(content)) &&
                    (content.Type.SubType == SubType.DVDVR));
        }
    }
}
