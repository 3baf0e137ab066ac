/*
 * Models a scene, an ordered list of play items with a start position, its own segment list and an
 * optional thumbnail stream. Duration, Size and ClipCount are not stored; they are worked out on
 * each read from the current play items. The overrides make PlayItem the only child type that can
 * be inserted and the type used for newly created children. Accessors check for disposal and then
 * use the lock object inherited from the base, and disposal also disposes the thumbnail stream.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// The content model is defined.
    /// A model name is a "Scene".
    /// The member(s) that all media commonly have is defined.
    /// </summary>
    public class Scene : ContentList, IScene
    {
        /// <summary>
        /// Play start position
        /// </summary>
        protected TimeCode _position;
        /// <summary>
        /// List of SegmentInformation
        /// </summary>
        protected SegmentList _segmentList;
        /// <summary>
        /// Thumbnail data; the scene disposes whatever stream it holds when the scene itself is
        /// disposed.
        /// </summary>
        private MemoryStream _memoryStream;

        /// <summary>
        /// Constructor
        /// </summary>
        public Scene()
            : base((ContentType)ContentTypeList.Generic.Scene, null, null)
        {
            // Every constructor creates the segment list with this scene as both its parent and
            // its owner, so SegmentList never returns null.
            _segmentList = new SegmentList(this, this);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        public Scene(IContent parent, IContent owner)
            : base((ContentType)ContentTypeList.Generic.Scene, parent, owner)
        {
            _segmentList = new SegmentList(this, this);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">ContentType</param>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        protected internal Scene(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            // A subtype such as a DVD-Video scene may pass its own ContentType, but it must keep
            // the Scene major type; the check runs before the segment list is created, so a
            // rejected type allocates nothing.
            if (type.MajorType != MajorType.Scene)
            {
                throw new ContentInformationException("Major type is invalid. (" + type.MajorType.ToString() + ")", System.Reflection.MethodBase.GetCurrentMethod());
            }
            _segmentList = new SegmentList(this, this);
        }

        protected override void OnDisposeManagedResource()
        {
            // The stream is released first, and then the base disposes the children it manages.
            if (_memoryStream != null)
            {
                _memoryStream.Dispose();
                _memoryStream = null;
            }
            base.OnDisposeManagedResource();
        }
        protected override IContent CreateChildContent()
        {
            return new PlayItem(this, this);
        }
        protected override bool IsCanInsert(IContent content)
        {
            // The IPlayItem casts in Duration and Size below rely on this rule, which admits only
            // children with the PlayItem major type.
            return content.Type.MajorType == MajorType.PlayItem;
        }


        #region IScene メンバ

        TimeCode IScene.Position
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _position;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _position = value;
                }
            }
        }

        TimeCode IScene.Duration
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    TimeCode duration = new TimeCode();
                    IPlayItem playItem;
                    for (var idx = 0; idx < _contentsList.Count; idx++)
                    {
                        var playItemObj = _contentsList[idx];
                        playItem = (IPlayItem)playItemObj;
                        // Adds up every play item's duration with TimeCode's addition; with no
                        // play items the default TimeCode is returned.
                        duration += playItem.Duration;
                    }

                    return duration;
                }
            }
        }

        Int64 IScene.Size
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    Int64 size = 0;
                    IPlayItem playItem;
                    for (var idx = 0; idx < _contentsList.Count; idx++)
                    {
                        var playItemObj = _contentsList[idx];
                        playItem = (IPlayItem)playItemObj;
                        // Sums the length of each play item's single extent: items of 100 and 250
                        // bytes give 350, and an empty scene gives 0.
                        size += playItem.Extent.Length;
                    }

                    return size;
                }
            }
        }
        int IScene.ClipCount
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // Counts play items, so each play item counts as one clip even when two of
                    // them refer to the same clip.
                    return _contentsList.Count;
                }
            }
        }
        ISegmentList IScene.SegmentList
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _segmentList;
                }
            }
        }

        MemoryStream IScene.Thumbnail
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _memoryStream;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // The previous stream is not disposed when replaced; only the stream held at
                    // disposal time is released by the scene.
                    _memoryStream = value;
                }
            }
        }
        #endregion
    }
}
