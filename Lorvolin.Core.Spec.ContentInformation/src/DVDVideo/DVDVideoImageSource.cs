/*
 * Adds a fixed 32-byte manufacturer ID and a first-play mode to an ImageSource for DVD-Video, and
 * allows only DVD-Video play list sources as children. New children are built as
 * DVDVideoPlayListSource with this object as both parent and owner.
 */
using System;
using System.Collections.Generic;


namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    public class DVDVideoImageSource : ImageSource, IDVDVideoImageSource
    {
        protected FirstPlayMode _firstPlayMode;
        /// <summary>
        /// Always exactly 32 bytes; the setter never replaces the array, it only clears and refills
        /// it.
        /// </summary>
        protected byte[] _mnfID = new byte[32];


        public DVDVideoImageSource()
            :
            base(ContentTypeList.DVDVideo.ImageSource, null, null)
        {
        }


        public DVDVideoImageSource(IContent parent, IContent owner)
            :
            base(ContentTypeList.DVDVideo.ImageSource, parent, owner)
        {
        }


        #region IDVDVideoImageSource Members


        byte[] IDVDVideoImageSource.ManufacturerID
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // A copy is returned, so callers cannot change the stored ID by editing the
                    // array they receive.
                    byte[] ret = new byte[_mnfID.Length];
                    _mnfID.CopyTo(ret, 0);
                    return ret;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Clearing first means a short or missing value leaves the remaining bytes
                    // zero. A 10-byte value fills bytes 0 to 9 and leaves 10 to 31 zero, a 40-byte
                    // value keeps only its first 32 bytes, and null clears all 32.
                    Array.Clear(_mnfID, 0, _mnfID.Length);

                    if (value != null && value.Length > 0)
                    {
                        Array.Copy(value, _mnfID,
                            value.Length < _mnfID.Length ? value.Length : _mnfID.Length);
                    }
                }
            }
        }


        FirstPlayMode IDVDVideoImageSource.FirstPlayMode
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _firstPlayMode;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _firstPlayMode = value;
                }
            }
        }


        #endregion IDVDVideoImageSource Members


        #region Protected Methods


        protected override IContent CreateChildContent()
        {
            return new DVDVideoPlayListSource(this, this);
        }


        protected override bool IsCanInsert(IContent content)
        {
            return base.IsCanInsert(content) && content.Type == ContentTypeList.DVDVideo.PlayListSource;
        }


        #endregion Protected Methods
    }
}
