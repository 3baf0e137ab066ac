/*
 * Defines two small value types, FractionType for numerator/denominator pairs and RecTimeSpeed for
 * a recording rate over a scale, plus IRecTimeInfo, the recording-time interface that RecTimeInfo
 * implements.
 */
using System;

namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// A plain pair with no reduction or zero check; a denominator of 0 is stored as given.
    /// </summary>
    public struct FractionType
    {
        public uint numerator;          // Fraction 表記の分子
        public uint denominator;        // Fraction 表記の分母

        /// <summary>
        /// 分数表記を初期化
        /// </summary>
        /// <param name="numerator1"></param>
        /// <param name="denominator1"></param>
        public FractionType(uint numerator1, uint denominator1)
        {
            this.numerator = numerator1;
            this.denominator = denominator1;
        }

        /// <summary>
        /// Copies the two uint values out of the CLI fraction.
        /// </summary>
        public FractionType(FractionTypeCLI fractionTypeCli)
        {
            this.numerator = fractionTypeCli.Numerator;
            this.denominator = fractionTypeCli.Denominator;
        }
    }

    // 記録速度を制御する構造体
    public struct RecTimeSpeed
    {
        public int rate;        // 記録実時間(スロー早送りを反映していない実時間)
        public int scale;       // 記録上の時間(30=システム30フレーム/システム60フレーム、25=システム25フレーム/システム50フレーム)

        /// <summary>
        /// 秒表記で初期化
        /// </summary>
        /// <param name="Rate"></param>
        /// <param name="Scale"></param>
        public RecTimeSpeed(int Rate, int Scale)
        {
            this.rate = Rate;
            this.scale = Scale;
        }

        /// <summary>
        /// Parses "rate/scale", the form ToString writes, so "1/1" round-trips. A string without
        /// '/' throws IndexOutOfRangeException, and non-numeric parts make int.Parse throw.
        /// </summary>
        public RecTimeSpeed(string format)
        {
            string[] strs = format.Split('/');

            this.rate = int.Parse(strs[0]);
            this.scale = int.Parse(strs[1]);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Format:{rate}/{scale}</returns>
        public override string ToString()
        {
            // Writes the same "rate/scale" form the string constructor reads.
            string format = string.Format("{0}/{1}", rate.ToString(), scale.ToString());
            return format;
        }
    }

    /// <summary>
    /// 記録日時を格納するインターフェイス
    /// </summary>
    public interface IRecTimeInfo : IMakerPrivateData
    {
        /// <summary>
        /// 記録日時
        /// </summary>
        Lorvolin.Core.Spec.ContentInformation.DateAndTime RecodingTime { get; set; }

        /// <summary>
        /// 記録日時を取得したタイミング 単位：100nsec
        /// </summary>
        long RecTimeTiming100nsec { get; set; }

        /// <summary>
        /// データが、信用できるかどうかのフラグ
        /// </summary>
        bool IsTrustableData { get; set; }

        /// <summary>
        /// 記録速度
        /// </summary>
        RecTimeSpeed Speed { get; set; }
    }
}
