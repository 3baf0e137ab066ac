/*
 * Defines PastTimeAndDate and IModeInfo. PastTimeAndDate is a six-part date and time stored as
 * shorts; it converts to and from a colon-separated string and to a fixed byte layout. IModeInfo
 * exposes one such value alongside two ushort mode fields.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// 時刻　年／月／日／時／分／秒
    /// </summary>
    public struct PastTimeAndDate
    {
        /// <summary> 年 </summary>
        public short Year;
        /// <summary> 月 </summary>
        public short Month;
        /// <summary> 日 </summary>
        public short Day;
        /// <summary> 時 </summary>
        public short Hour;
        /// <summary> 分 </summary>
        public short Minute;
        /// <summary> 秒 </summary>
        public short Second;

        /// <summary>
        /// 年／月／日／時／分／秒で初期化
        /// </summary>
        public PastTimeAndDate(short year, short month, short day, short hour, short minute, short second)
        {
            this.Year = year;
            this.Month = month;
            this.Day = day;
            this.Hour = hour;
            this.Minute = minute;
            this.Second = second;
        }

        /// <summary>
        /// 文字列表記で初期化
        /// </summary>
        /// <param name="format">Format:{年}:{月}:{日}:{時}:{分}:{秒}</param>
        public PastTimeAndDate(string format)
        {
            // The string must split on ':' into at least six numeric parts. Fewer parts throw
            // IndexOutOfRangeException, a non-numeric or out-of-range part makes short.Parse
            // throw, and extra parts are ignored. For example, "2009:5:3:14:7:0" gives year 2009,
            // month 5 and second 0.
            string[] strs = format.Split(':');

            this.Year = short.Parse(strs[0]);
            this.Month = short.Parse(strs[1]);
            this.Day = short.Parse(strs[2]);
            this.Hour = short.Parse(strs[3]);
            this.Minute = short.Parse(strs[4]);
            this.Second = short.Parse(strs[5]);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Format:{年}:{月}:{日}:{時}:{分}:{秒}</returns>
        public override string ToString()
        {
            // Numbers are written without zero padding, so the result parses back through the
            // string constructor to the same six values.
            string format = string.Format("{0}:{1}:{2}:{3}:{4}:{5}", Year.ToString(), Month.ToString(), Day.ToString(), Hour.ToString(), Minute.ToString(), Second.ToString());
            return format;
        }

        /// <summary>
        /// バイト列に変換する
        /// </summary>
        /// <returns>年(上位2桁)、年(下位2桁)、':'、月、':'、日、' '、時、':'、分、':'、秒</returns>
        public byte[] ToArray()
        {
            // Builds 12 bytes in which the numbers are raw byte values, not ASCII digits, and only
            // the separators are characters; year 2009 becomes the bytes 20 and 9. Each cast to
            // byte keeps only the low eight bits.
            List<byte> bytes = new List<byte>();

            bytes.Add((byte)(Year / 100));
            bytes.Add((byte)(Year % 100));
            bytes.Add((byte)':');
            bytes.Add((byte)Month);
            bytes.Add((byte)':');
            bytes.Add((byte)Day);
            bytes.Add((byte)' ');
            bytes.Add((byte)Hour);
            bytes.Add((byte)':');
            bytes.Add((byte)Minute);
            bytes.Add((byte)':');
            bytes.Add((byte)Second);

            return bytes.ToArray();
        }
    }

    /// <summary>
    /// 機種情報を格納するインターフェイス 'モード情報'
    /// </summary>
    public interface IModeInfo : IMakerPrivateData
    {
        /// <summary> 
        /// タイムスタンプからの記録モード記録／シーン再生
        /// 時刻　年／月／日／時／分／秒 
        /// </summary>
        PastTimeAndDate ExtTimeAndDate { get; set; }

        /// <summary> 経過日数（修正ポイント： MM版のよみ方と違う 0は2007年1月1日） </summary>
        ushort TravelDate { get; set; }

        /// <summary> 色効果情報 </summary>
        ushort ColorEffectInfo { get; set; }
    }
}
