/*
 * Models a clip, an ordered item that points at one file and keeps the byte ranges (extents) of
 * that file that it plays, plus a duration and its play items. Attaching a file through the File
 * property resets the extents to one covering the whole file, and Size is derived from those
 * extents. Attribute builds its result from the attached file's subtype. Subclasses narrow which
 * files may be attached by overriding IsCanAttachFile. All property accessors check for disposal
 * and then use the lock object inherited from the base.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Core.Spec.ContentInformation.StillPicture;

#pragma warning disable 618
namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Clip
    /// </summary>
    public class Clip : Content, IClip
    {
        /// <summary>
        /// Order
        /// </summary>
        protected int _number;
        /// <summary>
        /// Duration
        /// </summary>
        protected TimeCode _duration;
        /// <summary>
        /// Reference source of this clip
        /// </summary>
        protected IFile _file;

        /// <summary>
        /// Play range of this clip
        /// </summary>
        protected List<Extent> _extentList;
        /// <summary>
        /// Collection of PlayItem
        /// </summary>
        protected List<IPlayItem> _playItemList;

        /// <summary>
        /// Constructor
        /// </summary>
        public Clip()
            : base((ContentType)ContentTypeList.Generic.Clip, null, null)
        {
            // The lists are not created where they are declared, so each constructor must create
            // them; without this, ExtentList, Size and PlayItemList would fail with a null
            // reference.
            _extentList = new List<Extent>();
            _playItemList = new List<IPlayItem>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        public Clip(IContent parent, IContent owner)
            : base((ContentType)ContentTypeList.Generic.Clip, parent, owner)
        {
            _extentList = new List<Extent>();
            _playItemList = new List<IPlayItem>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">ContentType</param>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        protected internal Clip(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            // Subclasses may pass their own ContentType, but it must still have the Clip major
            // type; any other major type stops construction with an exception.
            if (type.MajorType != MajorType.Clip)
            {
                throw new ContentInformationException("Major type is invalid. (" + type.MajorType.ToString() + ")", System.Reflection.MethodBase.GetCurrentMethod());
            }

            _extentList = new List<Extent>();
            _playItemList = new List<IPlayItem>();
        }

        /// <summary>
        /// Base rule for the File setter: every file is accepted, null included. Subclasses
        /// override this to limit the file type.
        /// </summary>
        protected virtual bool IsCanAttachFile(IFile file)
        {
            return true;
        }
        #region IClip メンバ

        int IClip.Number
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

        IFile IClip.File
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _file;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                // The check runs before the lock is taken and before any field changes, so a
                // rejected file leaves the current file and extents as they were.
                if (!IsCanAttachFile(value))
                {
                    throw new ContentInformationException("value is invalid.", new System.ArgumentException());
                }

                lock (_lockObj)
                {
                    _file = value;
                    // Old extents are always discarded. When the file is null the list stays
                    // empty, so Size then reports 0.
                    _extentList.Clear();
                    if (_file != null)
                    {
                        // A single extent starting at 0 and sized to the file replaces any earlier
                        // ranges; for a file of 1000 bytes, Size reports 1000 until the extent
                        // list is changed.
                        _extentList.Add(new Extent(0, _file.Size));
                    }
                }
            }
        }

        ContentAttribute IClip.Attribute
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    ContentAttribute attribute = null;
                    if (_file == null)
                    {
                        throw new ContentInformationException("No referenced file.", System.Reflection.MethodBase.GetCurrentMethod(), null);
                    }
                    else
                    {
                        // Only two subtypes produce an attribute. For any other subtype the method
                        // returns null, with no exception.
                        switch (_file.Type.SubType)
                        {
                            case SubType.MultiplexStream:
#pragma warning disable 612
                              // The cast assumes that a file with the MultiplexStream subtype
                              // implements IMultiplexStream; if it does not, the cast throws
                              // InvalidCastException.
                              attribute = ((Stream.IMultiplexStream)_file).Attribute;
#pragma warning restore 612
                                break;
                            case SubType.StillPicture:
                                IStillPicture stillPicture = (IStillPicture)_file;
                                // A new attribute object is built on each call from the picture's
                                // width and height, so changing it has no effect on the file.
                                StillPictureAttribute jpegAttribute = new StillPictureAttribute();
                                jpegAttribute.Width = stillPicture.Width;
                                jpegAttribute.Height = stillPicture.Height;
                                attribute = jpegAttribute;
                                break;
                        }
                    }
                    return attribute;
                }
            }
        }

        TimeCode IClip.Duration
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _duration;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _duration = value;
                }
            }
        }

        List<Extent> IClip.ExtentList
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // The live list is returned, so callers can add or remove extents themselves;
                    // Size reflects those edits.
                    return _extentList;
                }
            }
        }

        Int64 IClip.Size
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // Sums the lengths of all extents, so gaps between ranges are not counted. For
                    // example, extents of length 100 and 50 give 150, and an empty list gives 0.
                    Int64 size = 0;
                    for (var idx = 0; idx < _extentList.Count; idx++)
                    {
                        size += _extentList[idx].Length;
                    }
                    return size;
                }
            }
        }

        List<IPlayItem> IClip.PlayItemList
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _playItemList;
                }
            }
        }
        #endregion
    }
}
