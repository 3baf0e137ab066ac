/*
 * An image is a content list whose children are play lists. It also holds a clip map, a TV system,
 * a path, a related image and a menu. Every constructor creates the clip map with this image as
 * its parent and owner. Size is computed from the clip map on each read rather than stored. Create
 * makes a plain PlayList, and subclasses override both the factory and the insert check to fix the
 * kind of play list.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public class Image : ContentList, IImage
    {
        #region Member

        protected IClipMap _clipMap;
        protected TVSystem _tvSystem;
        protected string _pathName;
        protected IImage _relationalImage;
        protected IMenu _menu;

        #endregion


        #region Constructor

        public Image()
            : base(ContentTypeList.Generic.Image, null, null)
        {
            _clipMap = new ClipMap(this, this);
        }

        public Image(IContent parent, IContent owner)
            : base(ContentTypeList.Generic.Image, parent, owner)
        {
            _clipMap = new ClipMap(this, this);
        }

        /// <summary>
        /// Derived images pass their own type, which must have the Image major type. The check runs
        /// after the base list is set up, and the clip map is created only once it passes.
        /// </summary>
        protected internal Image(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            if (type.MajorType != MajorType.Image)
            {
                throw new ContentInformationException(
                    string.Format("Major type is invalid. ({0})", type.MajorType.ToString()), System.Reflection.MethodBase.GetCurrentMethod());
            }
            _clipMap = new ClipMap(this, this);
        }

        #endregion


        #region Protected Method

        protected override IContent CreateChildContent()
        {
            return (new PlayList(this, this));
        }

        /// <summary>
        /// Only play lists may be inserted; this replaces the base check rather than extending it.
        /// </summary>
        protected override bool IsCanInsert(IContent content)
        {
            return (content.Type.MajorType == MajorType.PlayList);
        }

        #endregion


        #region IImage

        IClipMap IImage.ClipMap
        {
            get
            {
                ThrowExceptionIfDisposed();

                IClipMap retClipMap;
                lock (_lockObj)
                {
                    retClipMap = _clipMap;
                }
                return (retClipMap);
            }
        }

        TVSystem IImage.TVSystem
        {
            get
            {
                ThrowExceptionIfDisposed();
                TVSystem tvSystem;
                lock (_lockObj)
                {
                    tvSystem = _tvSystem;
                }
                return (tvSystem);
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _tvSystem = value;
                }
            }
        }

        long IImage.Size
        {
            get
            {
                ThrowExceptionIfDisposed();

                long size;
                lock (_lockObj)
                {
                    size = 0;

                    // The total is recalculated on every read. An empty clip map gives 0, and
                    // clips of 100 and 250 give 350.
                    foreach (IClip clip in _clipMap)
                    {
                        size += clip.Size;
                    }
                }

                return (size);
            }
        }

        string IImage.PathName
        {
            get
            {
                ThrowExceptionIfDisposed();

                string res;
                lock (_lockObj)
                {
                    res = _pathName;
                }

                return (res);
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Stored as given, without the separator normalization that File applies to
                    // its path.
                    _pathName = value;
                }
            }
        }

        IImage IImage.RelationalImage
        {
            get
            {
                ThrowExceptionIfDisposed();

                IImage relationalImage;
                lock (_lockObj)
                {
                    relationalImage = this._relationalImage;
                }

                return (relationalImage);
            }
            set
            {
                ThrowExceptionIfDisposed();

                // Replacing the related image clears the old one's Owner and makes this image the
                // owner of the new one; assigning null only releases the old one. Both objects are
                // cast to Content for this. Parent is not changed.
                lock (_lockObj)
                {
                    if (_relationalImage != null)
                    {
                        (_relationalImage as Content).Owner = null;
                    }
                    _relationalImage = value;
                    if (_relationalImage != null)
                    {
                        (_relationalImage as Content).Owner = this;
                    }
                }
            }
        }

        IMenu IImage.Menu
        {
            get
            {
                ThrowExceptionIfDisposed();

                IMenu menu;
                lock (_lockObj)
                {
                    menu = this._menu;
                }

                return (menu);
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Unlike RelationalImage, the menu's owner is left unchanged.
                    _menu = value;
                }
            }
        }

        #endregion
    }
}
