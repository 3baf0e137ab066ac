using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation
{
    #region Class: MakersPrivateData [public]

    /// <summary>
    /// Maker's private data.
    /// </summary>
    public class MakersPrivateData
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public MakersPrivateData()
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="makerID">MakerID.</param>
        /// <param name="modelCode">ModelCode.</param>
        public MakersPrivateData(MakerID makerID, ModelCode modelCode)
        {
            // The data list starts empty whichever constructor is used.
            _makerID = makerID;
            _modelCode = modelCode;
        }

        #endregion

        #region Member

        /// <summary>
        /// MakerID.
        /// </summary>
        private MakerID _makerID = 0;

        /// <summary>
        /// ModelCode.
        /// </summary>
        private ModelCode _modelCode = 0;

        /// <summary>
        /// Maker's private data list.
        /// </summary>
        private List<byte[]> _dataList = new List<byte[]>();

        #endregion

        #region Property

        /// <summary>
        /// Set/Get the MakerID.
        /// </summary>
        public MakerID MakerID
        {
            get
            {
                return _makerID;
            }
            set
            {
                _makerID = value;
            }
        }

        /// <summary>
        /// Set/Get the ModelCode.
        /// </summary>
        public ModelCode ModelCode
        {
            get
            {
                return _modelCode;
            }
            set
            {
                _modelCode = value;
            }
        }

        /// <summary>
        /// Get the private data list.
        /// </summary>
        public List<byte[]> DataList
        {
            get
            {
                // The live list is returned; entries added through it show up in Data.
                return _dataList;
            }
        }

        /// <summary>
        /// Set/Get the Maker's private data.
        /// </summary>
        public byte[] Data
        {
            get
            {
                //  Calculate the total length.
                int totalLen = 0;
                // Null entries are skipped, so they count as zero bytes.
                foreach (byte[] subItem in _dataList) {
                    if (subItem != null) {
                        totalLen += subItem.Length;     //  Make 'result' avairable length.
                    }
                }

                //  Create the result item.
                byte[] result = new byte[totalLen];

                //  Copy the data.
                int pos = 0;
                // With no bytes in total, an empty array is returned, never null.
                if (result.Length > 0) {
                    foreach (byte[] subItem in _dataList) {
                        if ((subItem != null) && (subItem.Length > 0)) {
                            // Entries are joined in list order: entries of 3 and 5 bytes give 8
                            // bytes, the second starting at offset 3.
                            subItem.CopyTo(result, pos);
                            pos += subItem.Length;  //  Make 'result' writable pos.
                        }
                    }
                }
                return result;
            }
            set
            {
                // Setting replaces every entry; null or an empty array leaves the list empty.
                _dataList.Clear();
                if (value != null && value.Length > 0) {
                    //  Copy the buffer.
                    byte[] copy = new byte[value.Length];
                    // The input is copied, so later changes to the caller's array do not reach the
                    // stored data.
                    value.CopyTo(copy, 0);

                    //  Add to the list.
                    _dataList.Add(copy);
                }
            }
        }

        #endregion
    }

    #endregion
}
