/*
 * Wraps block 10 of the device data: it parses bytes into a layout struct, serializes that struct
 * back to bytes, and produces a converted struct for display. GetBlock divides power_on_v1 by 18.6
 * and multiplies the two watt limits by ten. It halves the second row of each FET map, the y
 * values of the motor maps and the overheat levels, while the first rows and x values are copied
 * as they are. Only power_on_v1 and the checksum pass through ConvertFromBigEndian; every other
 * field, scaled or not, is used as stored.
 */
using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region [ ブロック１０ (Big Endian) ] 

    /// <summary>
    /// ブロック１０ クラス
    /// </summary>
    public class Block10Center2017GX0 : BlockBase
    {
        /// <summary>
        /// Holds the last successfully parsed layout; it is left unchanged when a parse fails.
        /// </summary>
        private Block10DefineCenter2017GX0 Block { get; set; }

        /// <summary>
        /// Gives BlockBase the number 10 for this block.
        /// </summary>
        public Block10Center2017GX0() : base(10)
        {
        }

        public override void SetBlockData(byte[] data)
        {
            Block10DefineCenter2017GX0 define = default(Block10DefineCenter2017GX0);
            // Block is replaced only when MemoryToStruct returns true; otherwise the failure is
            // logged below and the earlier data stays.
            if (this.MemoryToStruct<Block10DefineCenter2017GX0>(data, ref define))
            {
                Block = define;
                return;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block10Define Error");
        }

        public override byte[] GetBlockData()
        {
            // Serializes Block as stored, without the scaling applied in GetBlock.
            return this.StructToMemory<Block10DefineCenter2017GX0>(Block);
        }

        public Block10ConvertCenter2017GX0 GetBlock()
        {
            Block10ConvertCenter2017GX0 convert = default(Block10ConvertCenter2017GX0);
            // A single read of Block, so all fields come from one stored value.
            Block10DefineCenter2017GX0 define = Block;

            // The speed value and the first reserved group are copied without conversion.
            convert.run_jdg_spd = define.run_jdg_spd;

            convert.reserv_1_1 = define.reserv_1_1;
            convert.reserv_1_2 = define.reserv_1_2;
            convert.reserv_1_3 = define.reserv_1_3;
            convert.reserv_1_4 = define.reserv_1_4;
            convert.reserv_1_5 = define.reserv_1_5;
            convert.reserv_1_6 = define.reserv_1_6;
            convert.reserv_1_7 = define.reserv_1_7;
            convert.reserv_1_8 = define.reserv_1_8;
            convert.reserv_1_9 = define.reserv_1_9;

            // The value is converted and then divided by 18.6, so a converted 372 gives about
            // 20.0.
            convert.power_on_v1 = this.ConvertFromBigEndian(define.power_on_v1) / 18.6;

            convert.reserv_3_1 = define.reserv_3_1;
            convert.reserv_3_2 = define.reserv_3_2;
            convert.reserv_3_3 = define.reserv_3_3;
            convert.reserv_3_4 = define.reserv_3_4;
            convert.reserv_3_5 = define.reserv_3_5;
            convert.reserv_3_6 = define.reserv_3_6;
            convert.reserv_3_7 = define.reserv_3_7;
            convert.reserv_3_8 = define.reserv_3_8;

            // These limits skip ConvertFromBigEndian. Dividing by 0.1 scales by ten, so a raw 25
            // gives about 250 before the int cast drops any fraction.
            convert.lmt_min_watt = (int)(define.lmt_min_watt / 0.1);
            convert.lmt_max_watt = (int)(define.lmt_max_watt / 0.1);

            // Each FET map has two rows of five entries. Row 0 is copied unchanged, and row 1 is
            // halved as a double, so a raw 151 becomes 75.5.
            convert.tmp_fet3_map0_0 = define.tmp_fet3_map0_0;
            convert.tmp_fet3_map0_1 = define.tmp_fet3_map0_1;
            convert.tmp_fet3_map0_2 = define.tmp_fet3_map0_2;
            convert.tmp_fet3_map0_3 = define.tmp_fet3_map0_3;
            convert.tmp_fet3_map0_4 = define.tmp_fet3_map0_4;
            convert.tmp_fet3_map1_0 = define.tmp_fet3_map1_0 / 2d;
            convert.tmp_fet3_map1_1 = define.tmp_fet3_map1_1 / 2d;
            convert.tmp_fet3_map1_2 = define.tmp_fet3_map1_2 / 2d;
            convert.tmp_fet3_map1_3 = define.tmp_fet3_map1_3 / 2d;
            convert.tmp_fet3_map1_4 = define.tmp_fet3_map1_4 / 2d;

            convert.tmp_fet6_map0_0 = define.tmp_fet6_map0_0;
            convert.tmp_fet6_map0_1 = define.tmp_fet6_map0_1;
            convert.tmp_fet6_map0_2 = define.tmp_fet6_map0_2;
            convert.tmp_fet6_map0_3 = define.tmp_fet6_map0_3;
            convert.tmp_fet6_map0_4 = define.tmp_fet6_map0_4;
            convert.tmp_fet6_map1_0 = define.tmp_fet6_map1_0 / 2d;
            convert.tmp_fet6_map1_1 = define.tmp_fet6_map1_1 / 2d;
            convert.tmp_fet6_map1_2 = define.tmp_fet6_map1_2 / 2d;
            convert.tmp_fet6_map1_3 = define.tmp_fet6_map1_3 / 2d;
            convert.tmp_fet6_map1_4 = define.tmp_fet6_map1_4 / 2d;

            // The motor maps pair five x values copied as is with five y values halved the same
            // way.
            convert.tmp_motor_u_map0_x = define.tmp_motor_u_map0_x;
            convert.tmp_motor_u_map1_x = define.tmp_motor_u_map1_x;
            convert.tmp_motor_u_map2_x = define.tmp_motor_u_map2_x;
            convert.tmp_motor_u_map3_x = define.tmp_motor_u_map3_x;
            convert.tmp_motor_u_map4_x = define.tmp_motor_u_map4_x;
            convert.tmp_motor_u_map0_y = define.tmp_motor_u_map0_y / 2d;
            convert.tmp_motor_u_map1_y = define.tmp_motor_u_map1_y / 2d;
            convert.tmp_motor_u_map2_y = define.tmp_motor_u_map2_y / 2d;
            convert.tmp_motor_u_map3_y = define.tmp_motor_u_map3_y / 2d;
            convert.tmp_motor_u_map4_y = define.tmp_motor_u_map4_y / 2d;

            convert.tmp_motor_w_map0_x = define.tmp_motor_w_map0_x;
            convert.tmp_motor_w_map1_x = define.tmp_motor_w_map1_x;
            convert.tmp_motor_w_map2_x = define.tmp_motor_w_map2_x;
            convert.tmp_motor_w_map3_x = define.tmp_motor_w_map3_x;
            convert.tmp_motor_w_map4_x = define.tmp_motor_w_map4_x;
            convert.tmp_motor_w_map0_y = define.tmp_motor_w_map0_y / 2d;
            convert.tmp_motor_w_map1_y = define.tmp_motor_w_map1_y / 2d;
            convert.tmp_motor_w_map2_y = define.tmp_motor_w_map2_y / 2d;
            convert.tmp_motor_w_map3_y = define.tmp_motor_w_map3_y / 2d;
            convert.tmp_motor_w_map4_y = define.tmp_motor_w_map4_y / 2d;

            // The overheat start and end levels for both levels are halved too, so a raw 170
            // becomes 85.0.
            convert.start_overheat_i_lv1 = define.start_overheat_i_lv1 / 2d;
            convert.end_overheat_i_lv1 = define.end_overheat_i_lv1 / 2d;
            convert.start_overheat_i_lv2 = define.start_overheat_i_lv2 / 2d;
            convert.end_overheat_i_lv2 = define.end_overheat_i_lv2 / 2d;


            // Only the checksum is byte-order converted at the end; it is not verified here.
            convert.checksum = this.ConvertFromBigEndian(define.checksum);
            return convert;
        }
    }

    #endregion
}
