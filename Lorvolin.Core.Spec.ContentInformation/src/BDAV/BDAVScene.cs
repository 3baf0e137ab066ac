/*
 * Holds BDAV-specific scene data on top of Scene: a maker ID, a model code, a list of maker
 * private data and an opaque core object. Each is read and written through explicit IBDAVScene
 * members that first reject use after disposal and then take the shared _lockObj. Children are
 * created as BDAVPlayItem instances with this scene as both parent and owner. Insertion accepts
 * only content whose sub type is BDAV, and only after the base checks pass.
 */
using System;
using System.Collections.Generic;


namespace Lorvolin.Core.Spec.ContentInformation.BDAV
{
    public class BDAVScene : Scene, IBDAVScene
    {
        protected MakerID _makerID;
        protected ModelCode _modelCode;
        /// <summary>
        /// Created once with the object and never replaced; MakersPrivateDataList hands out this
        /// same list, so entries that callers add or remove change this scene directly.
        /// </summary>
        protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();
        /// <summary>
        /// Opaque object stored and returned unchanged through IBDAVScene.CoreInterface; nothing in
        /// this class inspects it.
        /// </summary>
        private object _coreScene;


        #region Constructor


        public BDAVScene()
            :
            base(ContentTypeList.BDAV.Scene, null, null)
        {
        }


        public BDAVScene(IContent parent, IContent owner)
            :
            base(ContentTypeList.BDAV.Scene, parent, owner)
        {
        }


        #endregion Constructor


        #region IBDAVScene Implements


        MakerID IBDAVScene.MakerID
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


        ModelCode IBDAVScene.ModelCode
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


        List<MakersPrivateData> IBDAVScene.MakersPrivateDataList
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _mpdList;
                }
            }
        }


        #endregion IBDAVScene Implements


        #region Core Interface


        object IBDAVScene.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _coreScene;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _coreScene = value;
                }
            }
        }


        #endregion Core Interface


        #region Protected Methods


        protected override IContent CreateChildContent()
        {
            return new BDAVPlayItem(this, this);
        }


        /// <summary>
        /// Base rules run first, so a content they reject is refused whatever its sub type;
        /// otherwise only BDAV sub types are accepted, and a DVDVideo play item, for example,
        /// returns false.
        /// </summary>
        protected override bool IsCanInsert(IContent content)
        {
            if (base.IsCanInsert(content) == false)
            {
                return false;
            }

            return (content.Type.SubType == SubType.BDAV);
        }


        #endregion Protected Methods
    }
}
