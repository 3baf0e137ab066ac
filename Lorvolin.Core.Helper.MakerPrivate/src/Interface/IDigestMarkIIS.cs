using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A value type, so entries copied out of PersonList are independent, but PersonName is a
    /// shared string reference.
    /// </summary>
    public struct PersonInfo
    {
        /// <summary>
        /// プライオリティ
        /// </summary>
        public byte Priority;

        /// <summary>
        /// 人物名
        /// </summary>
        public string PersonName;

        /// <summary>
        /// 昔の日付
        /// </summary>
        public DateTime PersonalTimeAndDate;

        /// <summary>
        /// No checks are made; a null name or default date is stored as given.
        /// </summary>
        public PersonInfo(byte priority
                        , string personName
                        , DateTime personalTimeAndDate)
        {
            this.Priority = priority;
            this.PersonName = personName;
            this.PersonalTimeAndDate = personalTimeAndDate;
        }
    }

    /// <summary>
    /// IISファイルの情報を保持するインターフェイス
    /// </summary>
    public interface IDigestMarkIIS : IMakerPrivateData
    {
        /// <summary>
        /// タイムスタンプ　単位：100nsec
        /// </summary>
        long TimeStamp100nsec { get; set; }

        /// <summary>
        /// IIS ID
        /// </summary>
        byte ID { get; set; }

        /// <summary>
        /// Ver (1=Ver2.0SD、2=Ver2.0HD）
        /// </summary>
        byte Ver { get; set; }

        /// <summary>
        /// Table(0 = IIS_1、1 = IIS_2）
        /// </summary>
        byte Table { get; set; }

        /// <summary>
        /// Offset
        /// </summary>
        byte Offset { get; set; }

        /// <summary>
        /// INP/OUT フォーマット
        /// </summary>
        byte InOutFormat { get; set; }

        /// <summary>
        /// Score
        /// </summary>
        int Score { get; set; }

        /// <summary>
        /// Index Class
        /// </summary>
        byte IndexClass { get; set; }

        /// <summary>
        /// IN 点　単位：100nsec
        /// </summary>
        long InPoint100nsec { get; set; }

        /// <summary>
        /// OUT 点　単位：100nsec
        /// </summary>
        long OutPoint100nsec { get; set; }

        /// <summary>
        /// Read-only property, but the returned list is the live one, so callers add and remove
        /// people in place.
        /// </summary>
        List<PersonInfo> PersonList { get; }
    }
}
