#region

using System;
using Lorvolin.MaintenanceSystem.View.Utility;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block14の読込処理
    /// </summary>
    public class Block14Center2013 : Block15Center2013
    {
        /// <summary>
        /// Caches the checksum result; null means it has not been computed yet.
        /// </summary>
        private bool? _checkSum = null;

        /// <summary>
        /// Block14 reuses the Block15 memory layout and conversion.
        /// </summary>
        public Block14Center2013()
        {
            // The base constructor sets block number 15, so this line must run after it to
            // reassign 14.
            BlockNo = 14;
        }

        /// <summary>
        /// A new block is checked again: the cached checksum result belongs to the previous data.
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            _checkSum = null;
            base.SetBlockData(data);
        }

        /// <summary>
        /// Compares the checksum stored in the last 4 bytes of the block with a checksum computed
        /// over the bytes before them.
        /// </summary>
        public override bool IsCheckSum()
        {
            // Once computed, the cached result is returned until SetBlockData loads another block.
            if (_checkSum.HasValue)
            {
                return _checkSum.Value;
            }

            // A null block is reported as a failed check and is not cached, so a later call tries
            // again.
            var data = GetBlockData();
            if (data == null)
            {
                return false;
            }

            // The stored checksum occupies the final 4 bytes and is big-endian; for a 64-byte
            // block these are bytes 60 to 63.
            var cs = new byte[4];
            Array.Copy(data, data.Length - 4, cs, 0, cs.Length);

            var checkSumOld = (ulong)ConvertFromBigEndian(cs);
            // The range starts at 0 and ends at data.Length - 5, the last byte before the stored
            // checksum, so the checksum bytes are excluded from their own sum.
            var checkSum = CreateBlockDataCheckSum(data, 0, data.Length - 4 - 1);

            // Both the passing and the failing result are cached.
            _checkSum = (checkSumOld == checkSum);
            if (!_checkSum.Value)
            {
                return false;
            }

            return true;
        }
    }
}
