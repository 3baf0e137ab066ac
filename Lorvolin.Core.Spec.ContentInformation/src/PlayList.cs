/*
 * Models a playlist, an ordered list of scenes with a number and a playlist type. Its clip count,
 * duration and size are not stored; they are summed on each read from the scenes it contains,
 * which in turn sum their play items. The overrides make Scene the only child type that can be
 * inserted and the type used for newly created children. Accessors check for disposal and then use
 * the lock object inherited from the base.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Playlist
    /// The attribute as a media is defined.
    /// </summary>
    public class PlayList : ContentList, IPlayList
    {
        /// <summary>
        /// Number
        /// </summary>
        protected int _number;
        /// <summary>
        /// Type of Playlist
        /// </summary>
        protected PlayListType _playListType;

        /// <summary>
        /// Constructor
        /// </summary>
        public PlayList()
            : base((ContentType)ContentTypeList.Generic.PlayList, null, null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        public PlayList(IContent parent, IContent owner)
            : base((ContentType)ContentTypeList.Generic.PlayList, parent, owner)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">ContentType</param>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        protected internal PlayList(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            // Subclasses such as AVCHDPlayList pass their own ContentType, but it must keep the
            // PlayList major type; any other major type throws during construction.
            if (type.MajorType != MajorType.PlayList)
            {
                throw new ContentInformationException("Major type is invalid. (" + type.MajorType.ToString() + ")", System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        protected override IContent CreateChildContent()
        {
            return new Scene(this, this);
        }
        protected override bool IsCanInsert(IContent content)
        {
            // This rule only admits children with the Scene major type, and the IScene casts in
            // the totals below rely on every child passing it.
            return content.Type.MajorType == MajorType.Scene;
        }


        #region IPlayList メンバ

        int IPlayList.Number
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _number;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _number = value;
                }
            }
        }

        PlayListType IPlayList.PlayListType
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _playListType;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _playListType = value;
                }
            }
        }

        Int32 IPlayList.ClipCount
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // Each scene reports the number of its play items, so scenes with 2 and 3 play
                    // items give 5. With no scenes the result is 0.
                    Int32 count = 0;
                    for (var idx = 0; idx < _contentsList.Count; idx++)
                    {
                        var sceneObj = _contentsList[idx];
                        IScene scene = (IScene)sceneObj;
                        count += scene.ClipCount;
                    }

                    return count;
                }
            }
        }

        TimeCode IPlayList.Duration
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // Starts from a default TimeCode and adds each scene's duration with
                    // TimeCode's addition; with no scenes the default value is returned.
                    TimeCode duration = new TimeCode();
                    IScene scene;
                    for (var idx = 0; idx < _contentsList.Count; idx++)
                    {
                        var sceneObj = _contentsList[idx];
                        scene = (IScene)sceneObj;
                        duration += scene.Duration;
                    }

                    return duration;
                }
            }
        }

        Int64 IPlayList.Size
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    Int64 size = 0;
                    IScene scene;
                    for (var idx = 0; idx < _contentsList.Count; idx++)
                    {
                        var sceneObj = _contentsList[idx];
                        scene = (IScene)sceneObj;
                        // Each scene's Size is the sum of its play items' extent lengths, so
                        // scenes of 300 and 700 bytes give 1000.
                        size += scene.Size;
                    }

                    return size;
                }
            }
        }
        #endregion
    }
}
