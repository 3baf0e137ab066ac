/*
 * Keeps block 1 of the device data as a raw layout struct and exposes it both as bytes and as a
 * converted struct. SetBlockData parses the incoming bytes and stores the result in Block only on
 * success, logging otherwise. GetBlockData turns Block back into bytes, and GetBlock maps Block
 * into Block1ConvertCenter2017GX0. Most fields are copied unchanged, including gear tooth counts,
 * flags, mode order, limit torques and the user data groups. The gear ratio, tire circumference,
 * assist values and checksum go through ConvertFromBigEndian, some with scaling.
 */
using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region [ ブロック１ (Big Endian) ] 

    /// <summary>
    /// ブロック１ クラス
    /// </summary>
    public class Block1Center2017GX0 : BlockBase
    {
        /// <summary>
        /// Holds the most recently parsed layout; a failed parse leaves it as it was.
        /// </summary>
        private Block1DefineCenter2017GX0 Block { get; set; }

        /// <summary>
        /// Registers this instance with BlockBase as block number 1.
        /// </summary>
        public Block1Center2017GX0() : base(1)
        {
        }

        /// <summary>
        /// Converts raw bytes into the layout struct. The caller gets no return value or exception,
        /// so a bad buffer shows up only in the trace log and as unchanged Block data.
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            Block1DefineCenter2017GX0 define = default(Block1DefineCenter2017GX0);
            // The ref argument receives the parsed struct, and only a true result lets it replace
            // Block.
            if (this.MemoryToStruct<Block1DefineCenter2017GX0>(data, ref define))
            {
                Block = define;
                return;
            }
            // Reached only on a failed parse; nothing is stored, so GetBlock keeps reporting the
            // earlier data.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block1Define Error");
        }

        public override byte[] GetBlockData()
        {
            // Returns the raw bytes of Block. GetBlock's scaling, such as the thousandths of the
            // gear ratio, is not reversed here because it is never applied to Block.
            return this.StructToMemory<Block1DefineCenter2017GX0>(Block);
        }

        /// <summary>
        /// Produces the converted view by reading Block once into a local and assigning each
        /// converted field from it; Block itself is not changed.
        /// </summary>
        public Block1ConvertCenter2017GX0 GetBlock()
        {
            Block1ConvertCenter2017GX0 convert = default(Block1ConvertCenter2017GX0);
            Block1DefineCenter2017GX0 define = Block;

            // Tooth counts are copied as they are, with no byte-order conversion.
            convert.front_gear_teath = define.front_gear_teath;
            convert.rear_gear_teath = define.rear_gear_teath;
            // The ratio is stored in thousandths, so a converted 1850 becomes 1.85 through
            // floating-point division by 1000d.
            convert.internal_gear_ratio = this.ConvertFromBigEndian(define.internal_gear_ratio) / 1000d;
            // The circumference is byte-order converted but left unscaled.
            convert.tire_circumference = this.ConvertFromBigEndian(define.tire_circumference);

            convert.reserv_1_1 = define.reserv_1_1;
            convert.reserv_1_2 = define.reserv_1_2;
            // The five selection flags and their write counter are copied without conversion.
            convert.user_sel_flag1 = define.user_sel_flag1;
            convert.user_sel_flag2 = define.user_sel_flag2;
            convert.user_sel_flag3 = define.user_sel_flag3;
            convert.user_sel_flag4 = define.user_sel_flag4;
            convert.user_sel_flag5 = define.user_sel_flag5;
            convert.user_sel_flag_write_count = define.user_sel_flag_write_count;

            // The five mode order entries and the mode selection flag are copied one to one.
            convert.mode_switching_order1 = define.mode_switching_order1;
            convert.mode_switching_order2 = define.mode_switching_order2;
            convert.mode_switching_order3 = define.mode_switching_order3;
            convert.mode_switching_order4 = define.mode_switching_order4;
            convert.mode_switching_order5 = define.mode_switching_order5;
            convert.mode_sel_flag = define.mode_sel_flag;

            // The start-up assist mode and the next reserved byte are copied raw.
            convert.start_up_assist_mode = define.start_up_assist_mode;
            convert.reserv_2_1 = define.reserv_2_1;

            // Dividing by 0.1 multiplies by ten, so a converted 12 becomes about 120. The int cast
            // then drops any fractional part of the double result.
            convert.assist_stop_capacity = (int)(this.ConvertFromBigEndian(define.assist_stop_capacity) / 0.1);

            // The four assist ratios are byte-order converted but not scaled, unlike the four
            // limit torques below, which are copied raw.
            convert.adj_assist_ratio_hi = this.ConvertFromBigEndian(define.adj_assist_ratio_hi);
            convert.adj_assist_ratio_std = this.ConvertFromBigEndian(define.adj_assist_ratio_std);
            convert.adj_assist_ratio_eco = this.ConvertFromBigEndian(define.adj_assist_ratio_eco);
            convert.adj_assist_ratio_auto = this.ConvertFromBigEndian(define.adj_assist_ratio_auto);

            convert.limit_torque_hi = define.limit_torque_hi;
            convert.limit_torque_std = define.limit_torque_std;
            convert.limit_torque_eco = define.limit_torque_eco;
            convert.limit_torque_auto = define.limit_torque_auto;

            // The regulation mode and the 27 reserved entries after it are copied without
            // conversion.
            convert.regulation_mode = define.regulation_mode;
            convert.reserv_3_1 = define.reserv_3_1;
            convert.reserv_3_2 = define.reserv_3_2;
            convert.reserv_3_3 = define.reserv_3_3;
            convert.reserv_3_4 = define.reserv_3_4;
            convert.reserv_3_5 = define.reserv_3_5;
            convert.reserv_3_6 = define.reserv_3_6;
            convert.reserv_3_7 = define.reserv_3_7;
            convert.reserv_3_8 = define.reserv_3_8;
            convert.reserv_3_9 = define.reserv_3_9;
            convert.reserv_3_10 = define.reserv_3_10;
            convert.reserv_3_11 = define.reserv_3_11;
            convert.reserv_3_12 = define.reserv_3_12;
            convert.reserv_3_13 = define.reserv_3_13;
            convert.reserv_3_14 = define.reserv_3_14;
            convert.reserv_3_15 = define.reserv_3_15;
            convert.reserv_3_16 = define.reserv_3_16;
            convert.reserv_3_17 = define.reserv_3_17;
            convert.reserv_3_18 = define.reserv_3_18;
            convert.reserv_3_19 = define.reserv_3_19;
            convert.reserv_3_20 = define.reserv_3_20;
            convert.reserv_3_21 = define.reserv_3_21;
            convert.reserv_3_22 = define.reserv_3_22;
            convert.reserv_3_23 = define.reserv_3_23;
            convert.reserv_3_24 = define.reserv_3_24;
            convert.reserv_3_25 = define.reserv_3_25;
            convert.reserv_3_26 = define.reserv_3_26;
            convert.reserv_3_27 = define.reserv_3_27;

            // The three user data groups, twenty entries each, are copied without any conversion.
            convert.user_data_1_1 = define.user_data_1_1;
            convert.user_data_1_2 = define.user_data_1_2;
            convert.user_data_1_3 = define.user_data_1_3;
            convert.user_data_1_4 = define.user_data_1_4;
            convert.user_data_1_5 = define.user_data_1_5;
            convert.user_data_1_6 = define.user_data_1_6;
            convert.user_data_1_7 = define.user_data_1_7;
            convert.user_data_1_8 = define.user_data_1_8;
            convert.user_data_1_9 = define.user_data_1_9;
            convert.user_data_1_10 = define.user_data_1_10;
            convert.user_data_1_11 = define.user_data_1_11;
            convert.user_data_1_12 = define.user_data_1_12;
            convert.user_data_1_13 = define.user_data_1_13;
            convert.user_data_1_14 = define.user_data_1_14;
            convert.user_data_1_15 = define.user_data_1_15;
            convert.user_data_1_16 = define.user_data_1_16;
            convert.user_data_1_17 = define.user_data_1_17;
            convert.user_data_1_18 = define.user_data_1_18;
            convert.user_data_1_19 = define.user_data_1_19;
            convert.user_data_1_20 = define.user_data_1_20;

            convert.user_data_2_1 = define.user_data_2_1;
            convert.user_data_2_2 = define.user_data_2_2;
            convert.user_data_2_3 = define.user_data_2_3;
            convert.user_data_2_4 = define.user_data_2_4;
            convert.user_data_2_5 = define.user_data_2_5;
            convert.user_data_2_6 = define.user_data_2_6;
            convert.user_data_2_7 = define.user_data_2_7;
            convert.user_data_2_8 = define.user_data_2_8;
            convert.user_data_2_9 = define.user_data_2_9;
            convert.user_data_2_10 = define.user_data_2_10;
            convert.user_data_2_11 = define.user_data_2_11;
            convert.user_data_2_12 = define.user_data_2_12;
            convert.user_data_2_13 = define.user_data_2_13;
            convert.user_data_2_14 = define.user_data_2_14;
            convert.user_data_2_15 = define.user_data_2_15;
            convert.user_data_2_16 = define.user_data_2_16;
            convert.user_data_2_17 = define.user_data_2_17;
            convert.user_data_2_18 = define.user_data_2_18;
            convert.user_data_2_19 = define.user_data_2_19;
            convert.user_data_2_20 = define.user_data_2_20;

            convert.user_data_3_1 = define.user_data_3_1;
            convert.user_data_3_2 = define.user_data_3_2;
            convert.user_data_3_3 = define.user_data_3_3;
            convert.user_data_3_4 = define.user_data_3_4;
            convert.user_data_3_5 = define.user_data_3_5;
            convert.user_data_3_6 = define.user_data_3_6;
            convert.user_data_3_7 = define.user_data_3_7;
            convert.user_data_3_8 = define.user_data_3_8;
            convert.user_data_3_9 = define.user_data_3_9;
            convert.user_data_3_10 = define.user_data_3_10;
            convert.user_data_3_11 = define.user_data_3_11;
            convert.user_data_3_12 = define.user_data_3_12;
            convert.user_data_3_13 = define.user_data_3_13;
            convert.user_data_3_14 = define.user_data_3_14;
            convert.user_data_3_15 = define.user_data_3_15;
            convert.user_data_3_16 = define.user_data_3_16;
            convert.user_data_3_17 = define.user_data_3_17;
            convert.user_data_3_18 = define.user_data_3_18;
            convert.user_data_3_19 = define.user_data_3_19;
            convert.user_data_3_20 = define.user_data_3_20;

            // Only the checksum is converted here; it is not recomputed or checked against the
            // other fields.
            convert.checksum1 = this.ConvertFromBigEndian(define.checksum1);
            return convert;
        }
    }

    #endregion
}
