namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    /// <summary>
    /// Picture source of DVD-VR.
    /// </summary>
    public class DVDVRImageSource : ImageSource, IDVDVRImageSource
    {
        /// <summary>
        /// メーカー ID。32バイト。
        /// </summary>
        protected byte[] _mnfID = new byte[32];
        /// <summary>
        /// Construction.
        /// </summary>
        public DVDVRImageSource()
            : base(ContentTypeList.DVDVR.ImageSource, null, null)
        {
        }
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        public DVDVRImageSource(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVR.ImageSource, parent, owner)
        {
        }
        /// <summary>
        /// メーカー ID.
        /// </summary>
        byte[] IDVDVRImageSource.ManufacturerID
        {
            get
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    // Returns a fresh 32-byte copy, so callers cannot change the stored ID.
                    byte[] rtn = new byte[_mnfID.Length];
                    _mnfID.CopyTo(rtn, 0);
                    return rtn;
                }
            }
            set
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    // The ID is cleared before copying, so a shorter value leaves zeros after it
                    // and null or empty input resets it to all zeros.
                    System.Array.Clear(_mnfID, 0, _mnfID.Length);
                    if (value != null && value.Length > 0)
                    {
                        // At most 32 bytes are copied, and any extra input is ignored.
                        System.Array.Copy(value, _mnfID, (value.Length < _mnfID.Length) ? value.Length : _mnfID.Length);
                    }
                }
            }
        }
        /// <summary>
        /// Create content.
        /// </summary>
        /// <returns>Content.</returns>
        protected override IContent CreateChildContent()
        {
            return new DVDVRPlayListSource(this, this);
        }
        /// <summary>
        /// Can insert content.
        /// </summary>
        /// <param name="content">Content.</param>
        /// <returns>True if the content can be inserted, or false if the content can't be inserted.</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Only DVD-VR playlist-source content can be inserted, matched on the full type rather
            // than the subtype.
            return base.IsCanInsert(content) && (content.Type == ContentTypeList.DVDVR.PlayListSource);
        }
    }
}
