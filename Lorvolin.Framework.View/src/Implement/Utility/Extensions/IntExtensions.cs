/*
 * Integer helpers that test mask bits, pick the low or high byte of the lower 16 bits, and clamp a
 * value to a range. IsBitOn does the real test, and each numbered bit helper only passes it a
 * single-bit mask.
 */
namespace Lorvolin.Framework.View.Implement.Utility.Extensions
{
    /// <summary>
    /// <see cref="System.Int32"/> クラスの拡張機能を提供します
    /// </summary>
    /// <remarks>
    /// <para>抽象度が高くなるためこのクラスを使った関数は極力少なくし、出来るだけ<c>int</c> <c>.BackLightInfo.Lo</c>と書くことが望ましいです。</para>
    /// </remarks>
    public static class IntExtensions
    {
        /// <summary>
        /// ビット判定
        /// </summary>
        /// <see cref="System.Int32"/>
        /// <param name="value"><c>int</c>値</param>
        /// <param name="bit">判定したいビット</param>
        /// <returns>ビット判定結果</returns>
        public static bool IsBitOn(this int value, int bit)
        {
            // The result is true only when every bit of the mask is set. For value 0x05, mask 0x05
            // gives true, but mask 0x06 gives 0x04, which is not 0x06, so false. A mask of 0
            // always gives true.
            return (value & bit).Equals(bit);
        }

        /// <summary>
        /// ビット7判定用
        /// </summary>
        public static bool IsBit7On(this int value)
        {
            // 0x80 is bit 7. The sibling helpers below pass 0x40 down to 0x01 for bits 6 to 0.
            return IsBitOn(value, 0x80);
        }

        public static bool IsBit6On(this int value)
        {
            return IsBitOn(value, 0x40);
        }

        public static bool IsBit5On(this int value)
        {
            return IsBitOn(value, 0x20);
        }

        public static bool IsBit4On(this int value)
        {
            return IsBitOn(value, 0x10);
        }

        public static bool IsBit3On(this int value)
        {
            return IsBitOn(value, 0x08);
        }

        public static bool IsBit2On(this int value)
        {
            return IsBitOn(value, 0x04);
        }

        public static bool IsBit1On(this int value)
        {
            return IsBitOn(value, 0x02);
        }

        public static bool IsBit0On(this int value)
        {
            return IsBitOn(value, 0x01);
        }

        /// <summary>
        ///  整数型のインスタンスの下位バイトを返します。
        /// </summary>
        public static byte GetShortLo(this int value)
        {
            // Masks off everything but bits 0 to 7, so 0x1234 gives 0x34.
            return (byte)(value & 0xff);
        }

        /// <summary>
        ///  整数型のインスタンスの上位バイトを返します。
        /// </summary>
        public static byte GetShortHi(this int value)
        {
            // Shifts first, then masks, so bits above 15 are dropped: both 0x1234 and 0x51234 give
            // 0x12.
            return (byte)((value >> 8) & 0xff);
        }
        /// <summary>
        /// 指定された min と max の範囲内に値を制限します。
        /// </summary>
        public static int Within(this int value, int min, int max)
        {
            // Max is applied before Min, so Within(15, 0, 10) gives 10. If min exceeds max, the
            // result is max: Within(5, 10, 0) gives 0.
            return System.Math.Min(System.Math.Max(value, min), max);
        }
    }
}
