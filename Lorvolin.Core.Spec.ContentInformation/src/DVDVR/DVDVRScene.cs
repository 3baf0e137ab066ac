using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    /// <summary>
    /// Presents a scene in the DVD-VR content information.
    /// </summary>
    public class DVDVRScene : Scene, IDVDVRScene
    {
        #region Protected fields

        /// <summary>
        /// Contains STC continuity blocks of this scene.
        /// </summary>
        protected STCContinuityBlock[] _stcContinuityBlocks;

        /// <summary>
        /// Contains playback range of this scene.
        /// </summary>
        protected PlaybackRange _playbackRange;

        /// <summary>
        /// Contains manufacturer's ID.
        /// </summary>
        protected byte[] _mnfID = new byte[32];

        /// <summary>
        /// Stored and handed back as is; this class never reads it.
        /// </summary>
        private Object _coreChapter;

        #endregion

        /// <summary>
        /// Initializes a new instance of the DVDVRScene class.
        /// </summary>
        public DVDVRScene() : base(ContentTypeList.DVDVR.Scene, null, null) { }

        /// <summary>
        /// Initializes a new instance of the DVDVRScene class.
        /// </summary>
        /// <param name="parent">Specifies the parent of this scene object.</param>
        /// <param name="owner">Specifies the owner of this scene object.</param>
        public DVDVRScene(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVR.Scene, parent, owner)
        {
        }

        /// <summary>
        /// Creates a child content object.
        /// </summary>
        /// <returns>Returns a child content object.</returns>
        protected override IContent CreateChildContent()
        {
            // Every child created here is a play item owned and parented by this scene.
            return new DVDVRPlayItem(this, this);
        }

        /// <summary>
        /// Only content whose subtype is DVDVR may be inserted, and only after the base class has
        /// accepted it.
        /// </summary>
        protected override bool IsCanInsert(IContent content)
        {
            if (base.IsCanInsert(content))
            {
                return content.Type.SubType == SubType.DVDVR;
            }
            return false;
        }

        #region IDVDVRScene Members

        /// <summary>
        /// Gets or sets array of STCContinuityBlock.
        /// </summary>
        STCContinuityBlock[] IDVDVRScene.STCContinuityBlocks
        {
            // The stored array itself is returned, not a copy, so callers share its elements with
            // this scene.
            get
            {
                ThrowExceptionIfDisposed();

                STCContinuityBlock[] ret;
                // The lock only guards the swap of the reference; it does not guard the array's
                // contents.
                lock (_lockObj)
                {
                    ret = _stcContinuityBlocks;
                }
                return ret;
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _stcContinuityBlocks = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a playback range in this scene.
        /// </summary>
        PlaybackRange IDVDVRScene.PlaybackRange
        {
            get
            {
                ThrowExceptionIfDisposed();

                PlaybackRange ret;
                lock (_lockObj)
                {
                    ret = _playbackRange;
                }
                return ret;
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _playbackRange = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets manufacturer's ID.
        /// </summary>
        byte[] IDVDVRScene.ManufacturerID
        {
            // A fresh copy is returned on every call, so changing the result never touches the
            // stored ID.
            get
            {
                ThrowExceptionIfDisposed();

                byte[] ret;
                lock (_lockObj)
                {
                    // The result is always the full 32 bytes, with any unused tail left as zeros.
                    ret = new byte[_mnfID.Length];
                    _mnfID.CopyTo(ret, 0);
                }
                return ret;
            }
            set
            {
                ThrowExceptionIfDisposed();
                
                lock (_lockObj)
                {
                    // Cleared first, so a shorter new ID leaves no bytes behind from the previous
                    // one, and null or empty input leaves all zeros.
                    Array.Clear(_mnfID, 0, _mnfID.Length);

                    if (value != null && value.Length > 0)
                    {
                        // At most 32 bytes are taken. For example, a 40-byte input keeps its first
                        // 32 bytes, and a 10-byte input fills bytes 0 to 9.
                        Array.Copy(value, _mnfID, value.Length < _mnfID.Length ? value.Length : _mnfID.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Get or sets the DVD-VR CHAPTER object for CORE libray.
        /// </summary>
        Object IDVDVRScene.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();

                Object ret;
                lock (_lockObj)
                {
                    ret = _coreChapter;
                }
                return ret;
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _coreChapter = value;
                }
            }
        }

        #endregion
    }
}
