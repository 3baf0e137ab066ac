/*
 * Base for numbered data blocks that are kept as fixed-layout structures and moved to and from raw
 * byte arrays. Subclasses implement SetBlockData and GetBlockData with MemoryToStruct and
 * StructToMemory, which copy between a byte array and a pinned instance. CreateBlockDataCheckSum
 * computes a complemented 16-bit word sum over a byte range, and IsCheckSum lets a block opt out
 * of it. The other helpers decode big-endian values and hex-digit date fields when a subclass
 * builds its converted view.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// ブロックデータクラス
    /// </summary>
    public abstract class BlockBase
    {
        /// <summary>
        /// ブロック番号
        /// </summary>
        public int BlockNo { get; protected set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="no">ブロック番号</param>
        public BlockBase(int no)
        {
            this.BlockNo = no;
        }

        /// <summary>
        /// データ設定
        /// </summary>
        /// <param name="data">ブロックデータ</param>
        public abstract void SetBlockData(byte[] data);

        /// <summary>
        /// データ取得
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public abstract byte[] GetBlockData();

        /// <summary>
        /// チェックサム対象か
        /// override したらチェックサム対象から外れる
        /// </summary>
        /// <returns>true 対象(Default)</returns>
        public virtual bool IsCheckSum()
        {
            return true;
        }

        /// <summary>
        /// ブロックデータチェックサム生成
        /// </summary>
        /// <param name="blcData">ブロックデータ</param>
        /// <param name="start">開始位置</param>
        /// <param name="end">終了位置</param>
        /// <returns>チェックサム用</returns>
        public static ulong CreateBlockDataCheckSum(byte[] blcData, int start, int end)
        {
            // The sum is 32-bit and wraps silently on overflow.
            uint sum = 0;

            // Steps two bytes at a time over start to end inclusive; indices are taken modulo 128,
            // so positions past 127 read from the start of the array.
            for (int i = start; i <= end; i += 2)
            {
                ushort tmp = 0;

                if (i >= end)
                {
                    // When i reaches end, the byte at end is added on its own as a low byte; for
                    // example, bytes 12 34 56 over 0..2 sum to 0x1234 + 0x56 = 0x128A.
                    tmp = blcData[i % 128];
                }
                else
                {
                    tmp = (ushort)((blcData[i % 128] << 8) + blcData[(i % 128) + 1]);
                }

                sum += tmp;
            }

            // Returns the ones' complement of the sum, widened to ulong: 0xFFFFFFFF - 0x128A =
            // 0xFFFFED75.
            return uint.MaxValue - sum;
        }

        /// <summary>
        /// 配列からメモリにコピー
        /// </summary>
        /// <typeparam name="T">コピー先データ構造体</typeparam>
        /// <param name="array">コピー元データ配列</param>
        /// <param name="obj">コピー先データ</param>
        /// <returns>コピー結果</returns>
        protected bool MemoryToStruct<T>(byte[] array, ref T obj)
        {
            IntPtr k = IntPtr.Zero;

            if (null == array)
            {
                return false;
            }

            try
            {
                // 一次構造体のバイト数を計算からデータ変換バッファーをつくる
                int size_obj = Marshal.SizeOf(obj);

                int size_array = array.Length;

                // A longer array passes, and its bytes beyond size_obj are ignored.
                if (size_array < size_obj)
                {
                    return false;
                }

                // オブジェクト化
                GCHandle h_obj = GCHandle.Alloc(obj, GCHandleType.Pinned);

                // Marshal.SizeOf of a byte is 1, so the buffer is exactly array.Length bytes.
                int length = Marshal.SizeOf(array[0]) * size_array;
                k = Marshal.AllocHGlobal(length);

                // 強制的コピー
                Marshal.Copy(array, 0, k, size_array);
                // Only size_obj bytes move from the buffer into the pinned instance. For a value
                // type the handle holds a boxed copy, so obj is reassigned from Target to receive
                // the bytes.
                DllImport.CopyMemory(h_obj.AddrOfPinnedObject(), k, size_obj);

                // オブジェクトを取得
                obj = (T)h_obj.Target;

                //オブジェクトの解放
                h_obj.Free();

                return true;
            }
            catch
            {
            }
            finally
            {
                // Once the buffer is allocated, it is freed on every path, including after a
                // swallowed exception.
                if (IntPtr.Zero != k)
                {
                    //メモリからの開放
                    Marshal.FreeHGlobal(k);
                }
            }

            return false;
        }

        /// <summary>
        /// メモリから配列にコピー
        /// 注意：byte[]だけに動く
        /// </summary>
        /// <param name="obj">コピー元データ</param>
        /// <returns>コピー先配列</returns>
        protected byte[] StructToMemory<T>(T obj)
        {
            byte[] array = null;

            if (obj == null)
            {
                return null;
            }

            try
            {
                // 構造体のバイト数を計算する
                int length = Marshal.SizeOf(obj);
                array = new byte[length];

                // Both objects are pinned so that CopyMemory can copy the instance's memory
                // straight into the array, byte for byte as it is laid out, with no field-by-field
                // marshaling.
                GCHandle h_obj = GCHandle.Alloc(obj, GCHandleType.Pinned);
                GCHandle h_array = GCHandle.Alloc(array, GCHandleType.Pinned);

                // 変数の値を配列にコピー
                DllImport.CopyMemory(h_array.AddrOfPinnedObject(), h_obj.AddrOfPinnedObject(), length);

                //メモリからの開放
                h_obj.Free();
                h_array.Free();
            }
            catch
            {
            }

            // Exceptions are swallowed; the array is returned in whatever state it reached, or
            // null if it was never allocated.
            return array;
        }

        /// <summary>
        /// Convert big to little endian
        /// </summary>
        /// <param name="dt">data</param>
        /// <returns>converted data</returns>
        public static long ConvertFromBigEndian(byte[] dt)
        {
            // Dispatches on the array length: one byte is returned as it is, two or four bytes are
            // decoded big-endian, and any other length throws.
            if (1 == dt.Length)
            {
                return dt[0];
            }

            if (2 == dt.Length)
            {
                return ConvertFromBigEndianToUInt16(dt);
            }

            if (4 == dt.Length)
            {
                return ConvertFromBigEndianToUInt32(dt);
            }

            throw new Exception("not supported!!");
        }

        /// <summary>
        /// Convert big to little endian
        /// </summary>
        /// <param name="data">data</param>
        /// <returns>converted data</returns>
        protected ushort ConvertFromBigEndian(ushort data)
        {
            // GetBytes yields host-order bytes, so on a little-endian host this swaps the two
            // bytes (0x2C01 becomes 0x012C), and on a big-endian host the value comes back
            // unchanged.
            return ConvertFromBigEndianToUInt16(BitConverter.GetBytes(data));
        }

        /// <summary>
        /// Convert big to little endian
        /// </summary>
        /// <param name="dt">data</param>
        /// <returns>converted data</returns>
        protected static ushort ConvertFromBigEndianToUInt16(byte[] dt)
        {
            if (BitConverter.IsLittleEndian)
            {
                // The reversal happens in place, so on a little-endian host the caller's array is
                // left reversed; for example, {0x01, 0x2C} becomes {0x2C, 0x01} and decodes to
                // 300.
                Array.Reverse(dt);
            }

            return BitConverter.ToUInt16(dt, 0);
        }

        /// <summary>
        /// Convert big to little endian
        /// </summary>
        /// <param name="data">data</param>
        /// <returns>converted data</returns>
        protected uint ConvertFromBigEndian(uint data)
        {
            return ConvertFromBigEndianToUInt32(BitConverter.GetBytes(data));
        }

        /// <summary>
        /// Convert big to little endian
        /// </summary>
        /// <param name="dt">data</param>
        /// <returns>converted data</returns>
        protected static uint ConvertFromBigEndianToUInt32(byte[] dt)
        {
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(dt);
            }

            return BitConverter.ToUInt32(dt, 0);
        }

        /// <summary>
        /// Convert X to D
        /// </summary>
        /// <param name="data">data</param>
        /// <returns>converted data</returns>
        protected int ConvertXtoD(int data)
        {
            // 0xFF is returned as it is, which is the same value returned on failure below.
            if (data == 0xFF)
            {
                return 0xFF;
            }

            // The hex digits are read as a decimal number: 0x25 formats as "25" and returns 25.
            string hex = data.ToString("X2");

            int dec = 0;

            if (int.TryParse(hex, out dec))
            {
                return dec;
            }

            // Hex digits A to F make parsing fail, so 0x1A also returns 0xFF.
            return 0xFF;
        }
    }
}
