/*
 * Holds DVD-Video scene data: STC continuity blocks, a playback range, a fixed-size manufacturer
 * ID, flags for seamless joins with the previous and next scenes, and an opaque core object. Every
 * accessor checks for disposal and then works under the lock object inherited from the base. The
 * manufacturer ID is copied on the way in and on the way out, so callers never share its buffer.
 * Children are limited to DVD-Video play items, and new children are created as DVDVideoPlayItem
 * instances.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    /// <summary>
    /// Scene of DVD-Video disc
    /// </summary>
    public class DVDVideoScene : Scene, IDVDVideoScene
    {
        /// <summary>
        /// Stored as the caller's array reference; setting it does not copy the elements.
        /// </summary>
        protected STCContinuityBlock[] _stcContinuityBlocks;
        /// <summary>
        /// Fixed 32-byte buffer; its length never changes, and shorter inputs are padded with
        /// zeros.
        /// </summary>
        protected byte[] _mnfID = new byte[32];
        protected PlaybackRange _playbackRange;
        protected bool _prevSeamless;
        protected bool _nextSeamless;
        /// <summary>
        /// An opaque object supplied by the caller; it is only stored and returned.
        /// </summary>
        protected object _coreChapter;

        /// <summary>
        /// Constructor
        /// </summary>
        public DVDVideoScene()
            : base((ContentType)ContentTypeList.DVDVideo.Scene, null, null)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        public DVDVideoScene(IContent parent, IContent owner)
            : base((ContentType)ContentTypeList.DVDVideo.Scene, parent, owner)
        {
        }

        #region IDVDVideoScene メンバ

        STCContinuityBlock[] IDVDVideoScene.STCContinuityBlocks
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _stcContinuityBlocks;
                }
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

        PlaybackRange IDVDVideoScene.PlaybackRange
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _playbackRange;
                }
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

        byte[] IDVDVideoScene.ManufacturerID
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // A fresh 32-byte copy is returned on each call, so changing it leaves the
                    // stored ID unchanged.
                    byte[] bytes = new byte[_mnfID.Length];
                    _mnfID.CopyTo(bytes, 0);
                    return bytes;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // The buffer is cleared first so no bytes from an earlier, longer ID survive.
                    // A null or empty value leaves all 32 bytes zero.
                    Array.Clear(_mnfID, 0, _mnfID.Length);
                    if (value != null && value.Length > 0)
                    {
                        // Copies at most 32 bytes: a 10-byte value fills bytes 0 to 9 and leaves
                        // 22 zeros, while a 40-byte value keeps only its first 32 bytes.
                        Array.Copy(value, _mnfID, value.Length < _mnfID.Length ? value.Length : _mnfID.Length);
                    }
                }
            }
        }

        bool IDVDVideoScene.IsSeamlessAsPrevScene
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _prevSeamless;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _prevSeamless = value;
                }
            }
        }

        bool IDVDVideoScene.IsSeamlessAsNextScene
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _nextSeamless;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _nextSeamless = value;
                }
            }
        }

        object IDVDVideoScene.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _coreChapter;
                }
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

        protected override IContent CreateChildContent()
        {
            // The new play item gets this scene as both its parent and its owner.
            return new DVDVideoPlayItem(this, this);
        }
        protected override bool IsCanInsert(IContent content)
        {
            // The Scene base accepts only the PlayItem major type, and this adds the DVD-Video
            // subtype, so a generic play item is refused.
            if (base.IsCanInsert(content))
            {
                return content.Type.SubType == SubType.DVDVideo;
            }
            return false;
        }
    }
}
