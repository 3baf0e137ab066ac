/*
 * Holds an AVCHD playlist: maker ID, model code, a list of maker private data and an opaque core
 * object, on top of the generic playlist behaviour. Each property accessor first checks that the
 * object is not disposed and then reads or writes its field under the lock object inherited from
 * the base. The two overrides restrict children to AVCHD scenes and make newly created children
 * AVCHDScene instances.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// AVCHD Playlist
    /// </summary>
    public class AVCHDPlayList : PlayList, IAVCHDPlayList
    {
        /// <summary>
        /// Maker ID
        /// </summary>
        protected MakerID _makerID;
        /// <summary>
        /// Model code
        /// </summary>
        protected ModelCode _modelCode;
        /// <summary>
        /// Makers private data collection
        /// </summary>
        protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();
        /// <summary>
        /// Core interface object
        /// </summary>
        private object _corePlayList;

        /// <summary>
        /// Constructor
        /// </summary>
        public AVCHDPlayList()
            : base((ContentType)ContentTypeList.AVCHD.PlayList, null, null)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent Content</param>
        /// <param name="owner">Owner Content</param>
        public AVCHDPlayList(IContent parent, IContent owner)
            : base((ContentType)ContentTypeList.AVCHD.PlayList, parent, owner)
        {
        }

        #region IAVCHDPlayList メンバ

        MakerID IAVCHDPlayList.MakerID
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _makerID;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _makerID = value;
                }
            }
        }

        ModelCode IAVCHDPlayList.ModelCode
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _modelCode;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _modelCode = value;
                }
            }
        }

        List<MakersPrivateData> IAVCHDPlayList.MakersPrivateDataList
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // The live list is returned rather than a copy, so entries added or removed by
                    // the caller change this playlist's data directly.
                    return _mpdList;
                }
            }
        }
        /// <summary>
        /// An opaque object handed in by the caller; it is only stored and returned here, never
        /// inspected.
        /// </summary>
        object IAVCHDPlayList.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _corePlayList;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _corePlayList = value;
                }
            }
        }

        #endregion

        protected override IContent CreateChildContent()
        {
            // The new scene gets this playlist as both its parent and its owner.
            return new AVCHDScene(this, this);
        }
        protected override bool IsCanInsert(IContent content)
        {
            // Both checks must pass: the PlayList base accepts only Scene major types, and this
            // adds the AVCHD subtype, so a generic or DVD-Video scene is refused.
            if (base.IsCanInsert(content))
            {
                return content.Type.SubType == SubType.AVCHD;
            }
            return false;
        }
    }
}
