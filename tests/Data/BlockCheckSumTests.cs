using System;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Xunit;

namespace Lorvolin.Tests.Data
{
    /// <summary>
    /// A motor block as the motor sends it (Block14Center2013: SetBlockData, IsCheckSum): its last 4 bytes are the
    /// sum of the bytes before them; a block whose sum is wrong is rejected. The block goes through the structure
    /// copy (CopyMemory) both ways.
    /// </summary>
    public class BlockCheckSumTests
    {
        private static byte[] BlockWithSum(int length, int wrong)
        {
            byte[] data = new byte[length];
            for (int i = 0; i < length - 4; i++)
            {
                data[i] = (byte)(i * 7 + 3);
            }
            uint sum = (uint)BlockBase.CreateBlockDataCheckSum(data, 0, length - 4 - 1) + (uint)wrong;
            data[length - 4] = (byte)(sum >> 24);
            data[length - 3] = (byte)(sum >> 16);
            data[length - 2] = (byte)(sum >> 8);
            data[length - 1] = (byte)sum;
            return data;
        }

        [Fact]
        public void BlockWithItsSumIsKeptAndOneWithAWrongSumIsRejected()
        {
            int length = new Block14Center2013().GetBlockData().Length;

            var good = new Block14Center2013();
            byte[] data = BlockWithSum(length, 0);
            good.SetBlockData(data);
            Assert.Equal(data, good.GetBlockData());
            Assert.True(good.IsCheckSum());

            var bad = new Block14Center2013();
            bad.SetBlockData(BlockWithSum(length, 1));
            Assert.False(bad.IsCheckSum());
        }

        [Fact]
        public void ABlockReadAgainIsCheckedAgain()
        {
            var block = new Block14Center2013();
            int length = block.GetBlockData().Length;
            block.SetBlockData(BlockWithSum(length, 0));
            Assert.True(block.IsCheckSum());
            block.SetBlockData(BlockWithSum(length, 1));
            Assert.False(block.IsCheckSum());
        }
    }
}
