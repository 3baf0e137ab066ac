/*
 * Adds IsBitOn to byte: true when all mask bits are set, e.g. 0x07 with mask 0x05.
 */
using System;

namespace Lorvolin.Framework.View.Implement.Utility.Extensions
{
    public static class ByteExtensions
    {
        public static Boolean IsBitOn(this byte value, byte bit)
        {
            return ((value & bit) == bit);
        }
    }
}
