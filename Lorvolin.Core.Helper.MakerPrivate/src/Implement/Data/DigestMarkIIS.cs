/*
 * Wraps a DigestMarkIisCLI record of one IIS mark plus a list of PersonInfo entries. The record
 * keeps each of three times (the mark timestamp, the IN point and the OUT point) in two forms: a
 * 100 ns value and a 45 kHz count. The constructors fill any 100 ns value that is zero from its 45
 * kHz count, and the three time setters write both forms at once, so readers can use either. The
 * other properties pass straight through to the record. Dispose releases the record, and Clone
 * copies its fields into a new record and copies the person list.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
    using Interface;
    using Lorvolin.Core.Spec.ContentInformation;

    /// <summary>
    /// IISファイルの情報を持つクラス
    /// </summary>
    class DigestMarkIIS : BaseInfo, IDigestMarkIIS
    {
        #region フィールド

        /// <summary>
        /// IIS情報
        /// </summary>
        DigestMarkIisCLI _digestMark;

        /// <summary>
        /// People attached to this mark; the list is exposed by reference through PersonList, so
        /// callers add and remove entries on it directly.
        /// </summary>
        List<PersonInfo> _personList;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// DigestMarkIIS クラスのインスタンスを初期化します。
        /// </summary>
        internal DigestMarkIIS()
        {
            // The default constructor starts with an empty record and an empty person list and
            // does no time filling.
            _digestMark = new DigestMarkIisCLI();
            _personList = new List<PersonInfo>();
        }

        /// <summary>
        /// DigestMarkIIS クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="digestMark">IIS情報</param>
        internal DigestMarkIIS(DigestMarkIisCLI digestMark)
        {
            _digestMark = digestMark;
            _personList = new List<PersonInfo>();

            // A 100 ns value of zero counts as unset and is rebuilt from the 45 kHz count, which
            // is doubled to give the 90 kHz count the converter takes; for example, a count of
            // 45000 is passed as 90000. A non-zero 100 ns value is kept as it is. These writes go
            // into the passed record itself, not into a copy.
            if (_digestMark.MarkTimeStamp100nsec == 0)
            {
                _digestMark.MarkTimeStamp100nsec = TimeCode.Convert90kHzTo100nsec(_digestMark.MarkTimeStamp45kHz * 2);
            }
            if (_digestMark.InPoint100nsec == 0)
            {
                _digestMark.InPoint100nsec = TimeCode.Convert90kHzTo100nsec(_digestMark.InPoint45kHz * 2);
            }
            if (_digestMark.OutPoint100nsec == 0)
            {
                _digestMark.OutPoint100nsec = TimeCode.Convert90kHzTo100nsec(_digestMark.OutPoint45kHz * 2);
            }
        }

        internal DigestMarkIIS(DigestMarkIisCLI digestMark, List<PersonInfo> personList)
        {
            _digestMark = digestMark;
            // The list is stored by reference, not copied; Clone calls this constructor with a
            // list it has just built.
            _personList = personList;

            if (_digestMark.MarkTimeStamp100nsec == 0)
            {
                _digestMark.MarkTimeStamp100nsec = TimeCode.Convert90kHzTo100nsec(_digestMark.MarkTimeStamp45kHz * 2);
            }
            if (_digestMark.InPoint100nsec == 0)
            {
                _digestMark.InPoint100nsec = TimeCode.Convert90kHzTo100nsec(_digestMark.InPoint45kHz * 2);
            }
            if (_digestMark.OutPoint100nsec == 0)
            {
                _digestMark.OutPoint100nsec = TimeCode.Convert90kHzTo100nsec(_digestMark.OutPoint45kHz * 2);
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public void Dispose()
        {
            // The null check makes repeated calls harmless; only the record is disposed, and the
            // person list is left as it is.
            if (_digestMark != null) { _digestMark.Dispose(); }
            _digestMark = null;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// タイムスタンプ　単位：100nsec
        /// TypeⅠ基準で格納する
        /// </summary>
        public long TimeStamp100nsec
        {
            set
            {
                // Both forms are written together so they stay in step. The cast to uint applies
                // to the converter's result before the division, and integer halving drops any odd
                // remainder, so a 90 kHz result of 90001 is stored as 45000.
                _digestMark.MarkTimeStamp100nsec = value;
                _digestMark.MarkTimeStamp45kHz = (uint)TimeCode.Convert100nsecTo90kHz(value) / 2;
            }
            get
            {
                return _digestMark.MarkTimeStamp100nsec;
            }
        }

        /// <summary>
        /// IIS ID
        /// </summary>
        public byte ID
        {
            set { _digestMark.ID = value; }
            get { return _digestMark.ID; }
        }

        /// <summary>
        /// Ver (1=Ver2.0SD、2=Ver2.0HD）
        /// </summary>
        public byte Ver
        {
            set { _digestMark.Ver = value; }
            get { return _digestMark.Ver; }
        }

        /// <summary>
        /// Table(0 = IIS_1、1 = IIS_2）
        /// </summary>
        public byte Table
        {
            set { _digestMark.Table = value; }
            get { return _digestMark.Table; }
        }

        /// <summary>
        /// Offset
        /// </summary>
        public byte Offset
        {
            set { _digestMark.Offset = value; }
            get { return _digestMark.Offset; }
        }

        /// <summary>
        /// INP/OUT フォーマット
        /// </summary>
        public byte InOutFormat
        {
            set { _digestMark.InOutFormat = value; }
            get { return _digestMark.InOutFormat; }
        }

        /// <summary>
        /// Score
        /// </summary>
        public int Score
        {
            set { _digestMark.Score = value; }
            get { return _digestMark.Score; }
        }

        /// <summary>
        /// Index Class
        /// </summary>
        public byte IndexClass
        {
            set { _digestMark.IndexClass = value; }
            get { return _digestMark.IndexClass; }
        }

        /// <summary>
        /// IN 点　単位：100nsec
        /// マークタグ基準で格納する
        /// </summary>
        public long InPoint100nsec
        {
            get { return _digestMark.InPoint100nsec; }
            set 
            {
                _digestMark.InPoint100nsec = value;
                // Same two-form write as TimeStamp100nsec, for the IN point.
                _digestMark.InPoint45kHz = (uint)TimeCode.Convert100nsecTo90kHz(value) / 2;                
            }
        }

        /// <summary>
        /// OUT 点　単位：100nsec
        /// マークタグ基準で格納する
        /// </summary>
        public long OutPoint100nsec
        {
            get { return _digestMark.OutPoint100nsec; }
            set
            {
                _digestMark.OutPoint100nsec = value;
                // Same two-form write, for the OUT point.
                _digestMark.OutPoint45kHz = (uint)TimeCode.Convert100nsecTo90kHz(value) / 2;                
            }
        }

        internal IISAttributeCLI Attribute
        {
            get { return _digestMark.Attribute; }
            set { _digestMark.Attribute = value; }
        }

        public List<PersonInfo> PersonList
        {
            get { return _personList; }
        }

        internal override long Timing
        {
            // For this mark, the base class's Timing is its IN point, not its mark timestamp.
            get { return _digestMark.InPoint100nsec; }
        }

        internal DigestMarkIisCLI DigestMarkCLI
        {
            // Returns the record itself, so writes made through it bypass the paired 100 ns and 45
            // kHz updates done by the setters here.
            get { return _digestMark; }
        }
        #endregion

        #region インターフェイスの実装

        public IMakerPrivateData Clone()
        {
            DigestMarkIisCLI temp = new DigestMarkIisCLI();

            temp.Attribute = new IISAttributeCLI();
            temp.Attribute = _digestMark.Attribute;
            temp.ID = _digestMark.ID;
            temp.IndexClass = _digestMark.IndexClass;
            temp.InOutFormat = _digestMark.InOutFormat;
            // Both forms of each time are copied, so the constructor called below finds the same
            // 100 ns values and refills one only if it was already zero here.
            temp.InPoint100nsec = _digestMark.InPoint100nsec;
            temp.InPoint45kHz = _digestMark.InPoint45kHz;
            temp.MarkTimeStamp100nsec = _digestMark.MarkTimeStamp100nsec;
            temp.MarkTimeStamp45kHz = _digestMark.MarkTimeStamp45kHz;
            temp.Offset = _digestMark.Offset;
            temp.OutPoint100nsec = _digestMark.OutPoint100nsec;
            temp.OutPoint45kHz = _digestMark.OutPoint45kHz;
            temp.RefToPlayItemID = _digestMark.RefToPlayItemID;
            temp.reserved = _digestMark.reserved;
            temp.Score = _digestMark.Score;
            temp.Table = _digestMark.Table;
            temp.Ver = _digestMark.Ver;
            
            // PersonInfo is a struct, so AddRange copies each entry's values into the new list;
            // adding to or removing from either list afterwards does not affect the other.
            List<PersonInfo> tempPerson = new List<PersonInfo>();
            tempPerson.AddRange(PersonList);
            
            DigestMarkIIS newData = new DigestMarkIIS(temp, tempPerson);
            return newData;
        }
        
        #endregion
    }
}
