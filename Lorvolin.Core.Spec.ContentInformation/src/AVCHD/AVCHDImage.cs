/*
 * Holds per-image AVCHD metadata on top of the Image content base: a maker ID, a model code, a
 * 16-byte SD card ID, a list of maker private data and an opaque core object. Its children are
 * restricted to AVCHD-subtype content, and new children are created as AVCHDPlayList objects.
 * Every interface accessor first calls the base class's disposal check and then takes the shared
 * _lockObj. This means reads and writes of these fields are serialized with any other member that
 * locks the same object.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// Image for AVCHD.
    /// </summary>
    public class AVCHDImage : Image, IAVCHDImage
    {
        protected MakerID _makerID = default(MakerID);
        protected ModelCode _modelCode = default(ModelCode);
        /// <summary>
        /// Fixed at 16 bytes for the object's lifetime. The SDCardID setter copies into this array
        /// rather than replacing it, so the length never changes.
        /// </summary>
        protected byte[] _sdCardID = new byte[16];
        protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();
        private object _coreImage = null;
        /// <summary>
        /// Construction.
        /// </summary>
        public AVCHDImage()
            : base(ContentTypeList.AVCHD.Image, null, null)
        {
        }
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        public AVCHDImage(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.Image, parent, owner)
        {
        }
        /// <summary>
        /// Maker ID.
        /// </summary>
        MakerID IAVCHDImage.MakerID
        {
            get
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    return _makerID;
                }
            }
            set
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    _makerID = value;
                }
            }
        }
        /// <summary>
        /// Model code.
        /// </summary>
        ModelCode IAVCHDImage.ModelCode
        {
            get
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    return _modelCode;
                }
            }
            set
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    _modelCode = value;
                }
            }
        }
        /// <summary>
        /// SD カード ID.
        /// </summary>
        byte[] IAVCHDImage.SDCardID
        {
            get
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    // Returns a copy, so a caller that modifies the returned array does not alter
                    // the stored ID.
                    return (byte[])_sdCardID.Clone();
                }
            }
            set
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    // A null or empty value is ignored and the stored ID is left as it was. Only
                    // the leading bytes are overwritten: a 4-byte array replaces bytes 0 to 3
                    // while bytes 4 to 15 keep their previous contents, and a 20-byte array is cut
                    // to its first 16 bytes.
                    if (value != null && value.Length > 0)
                    {
                        if (value.Length <= _sdCardID.Length)
                        {
                            System.Array.Copy(value, _sdCardID, value.Length);
                        }
                        else
                        {
                            System.Array.Copy(value, _sdCardID, _sdCardID.Length);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Makers' private data list.
        /// </summary>
        List<MakersPrivateData> IAVCHDImage.MakersPrivateDataList
        {
            get
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    // Hands out the stored list itself, not a copy. Additions or removals made
                    // through it change this image's data and happen outside the lock.
                    return _mpdList;
                }
            }
        }
        /// <summary>
        /// Stores and returns any object reference exactly as given, including null, with no type
        /// check.
        /// </summary>
        object IAVCHDImage.CoreInterface
        {
            get
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    return _coreImage;
                }
            }
            set
            {
                this.ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    _coreImage = value;
                }
            }
        }
        /// <summary>
        /// Create content.
        /// </summary>
        /// <returns>Content.</returns>
        protected override IContent CreateChildContent()
        {
            // Each new child is a play list whose parent and owner are both this image.
            return new AVCHDPlayList(this, this);
        }
        /// <summary>
        /// Can insert content.
        /// </summary>
        /// <param name="content">Content.</param>
        /// <returns>True if the content can be inserted, or false if the content can't be inserted.</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // The base class's rules are checked first, and only content that passes them is then
            // required to have the AVCHD subtype.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.AVCHD);
            }
            return false;
        }
    }
}
