/*
 * Holds one fixed-layout binary record for block 15, and through the subclass for block 14. It
 * converts between raw bytes and the Block15DefineFront2014 struct, and it also exposes a decoded
 * copy. SetBlockData parses a byte array with the base class's MemoryToStruct and keeps the result
 * in the private Block property. GetBlockData turns that stored value back into bytes. GetBlock
 * reads the same stored value and builds a Block15ConvertFront2014 in which many fields go through
 * ConvertFromBigEndian and some are also scaled or offset. The methods share only Block, so both
 * getters reflect the last successful SetBlockData call, or Block's default value if no call has
 * succeeded.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// BLOCK15用(2014)クラス
    /// </summary>
    public class Block15Front2014 : BlockBase
    {
        #region プロパティ

        /// <summary>
        /// Last record that SetBlockData parsed successfully, read by both GetBlockData and
        /// GetBlock. It is private, so only SetBlockData can change it.
        /// </summary>
        private Block15DefineFront2014 Block { get; set; }

        #endregion

        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block15Front2014()
            : base(15)
        {

        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// ブロックデータをセットする
        /// </summary>
        /// <param name="data"></param>
        public override void SetBlockData(byte[] data)
        {
            // Starts from the default value so the ref argument is initialised; it is stored in
            // Block only if parsing reports success.
            Block15DefineFront2014 block = default(Block15DefineFront2014);
            // MemoryToStruct reports success as a bool. On false, the previous Block is kept, so a
            // rejected buffer does not clear earlier data.
            if (MemoryToStruct<Block15DefineFront2014>(data, ref block))
            {
                Block = block;
            }
            else
            {
                // Failure is only written to the trace log and no exception is thrown, so the
                // caller cannot tell from this method that the data was rejected.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block15Define Error");
            }
        }

        /// <summary>
        /// ブロックデータを取得する
        /// </summary>
        public override byte[] GetBlockData()
        {
            // Serialises the stored record as it is, without the ConvertFromBigEndian calls,
            // scaling or offsets that GetBlock applies, so it works on raw field values rather
            // than decoded ones.
            return StructToMemory<Block15DefineFront2014>(Block);
        }

        /// <summary>
        /// ブロックデータを取得する
        /// </summary>
        /// <returns></returns>
        public Block15ConvertFront2014 GetBlock()
        {
            var ret = new Block15ConvertFront2014();
            // Reads Block once into a local and takes every field below from it.
            var block = Block;

            ret.data_out_time = block.data_out_time;
            ret.out_data_0 = block.out_data_0;
            ret.out_data_1 = block.out_data_1;
            ret.out_data_2 = block.out_data_2;
            ret.out_data_3 = block.out_data_3;
            ret.assistTrkPrg = block.assistTrkPrg;
            // Counters and distances are passed through ConvertFromBigEndian. Fields assigned
            // without it, such as the flags and the FET and CS temperatures, are taken exactly as
            // stored.
            ret.sw_on_count = ConvertFromBigEndian(block.sw_on_count);
            ret.fet3_max_tmp = block.fet3_max_tmp;
            ret.fet6_max_tmp = block.fet6_max_tmp;
            ret.fet_charge_max_tmp = block.fet_charge_max_tmp;
            ret.cs_max_tmp = block.cs_max_tmp;
            ret.error_flag1_1 = block.error_flag1_1;
            ret.error_flag1_2 = block.error_flag1_2;
            ret.error_flag1_3 = block.error_flag1_3;
            ret.error_flag1_x = block.error_flag1_x;

            ret.error_flag2_1 = block.error_flag2_1;
            ret.error_flag2_2 = block.error_flag2_2;
            ret.error_flag2_3 = block.error_flag2_3;
            ret.error_flag2_x = block.error_flag2_x;

            ret.error_flag3_1 = block.error_flag3_1;
            ret.error_flag3_2 = block.error_flag3_2;
            ret.error_flag3_3 = block.error_flag3_3;
            ret.error_flag3_x = block.error_flag3_x;
            ret.er_sen_cur_count = block.er_sen_cur_count;
            ret.er_tsh_count = block.er_tsh_count;
            ret.sw_flag_mem = block.sw_flag_mem;
            ret.err_or_log = block.err_or_log;

            ret.err_flag_all_1 = block.err_flag_all_1;

            ret.err_flag_all_2 = block.err_flag_all_2;

            ret.err_flag_all_3 = block.err_flag_all_3;

            ret.reserv_1 = block.reserv_1;
            ret.batt_rem_cap_dif = ConvertFromBigEndian(block.batt_rem_cap_dif);
            // The converted count is multiplied by 0.5, so a converted 10 becomes 5.0;
            // heavy_duty_time uses the same factor.
            ret.motor_on_time = ConvertFromBigEndian(block.motor_on_time) * 0.5;
            // Divided by 10 as a double, so a converted 1234 becomes 123.4. The mode0 to mode7
            // distances use the same scaling, while the first and final error distances are left
            // unscaled.
            ret.init_odo_distance = ConvertFromBigEndian(block.init_odo_distance) / 10d;
            ret.heavy_duty_time = ConvertFromBigEndian(block.heavy_duty_time) * 0.5;
            ret.first_trq_short_distance = ConvertFromBigEndian(block.first_trq_short_distance);
            ret.final_trq_short_distance = ConvertFromBigEndian(block.final_trq_short_distance);
            ret.first_current_sensor_error_distance = ConvertFromBigEndian(block.first_current_sensor_error_distance);
            ret.final_current_sensor_error_distance = ConvertFromBigEndian(block.final_current_sensor_error_distance);
            ret.first_parameter_error_distance = ConvertFromBigEndian(block.first_parameter_error_distance);
            ret.final_parameter_error_distance = ConvertFromBigEndian(block.final_parameter_error_distance);
            ret.first_cs_error_distance = ConvertFromBigEndian(block.first_cs_error_distance);
            ret.final_cs_error_distance = ConvertFromBigEndian(block.final_cs_error_distance);
            ret.first_rom_id_error_distance = ConvertFromBigEndian(block.first_rom_id_error_distance);
            ret.final_rom_id_error_distance = ConvertFromBigEndian(block.final_rom_id_error_distance);
            ret.first_over_current_distance = ConvertFromBigEndian(block.first_over_current_distance);
            ret.final_over_current_distance = ConvertFromBigEndian(block.final_over_current_distance);
            ret.mode0_distance = ConvertFromBigEndian(block.mode0_distance) / 10d;
            ret.mode1_distance = ConvertFromBigEndian(block.mode1_distance) / 10d;
            ret.mode2_distance = ConvertFromBigEndian(block.mode2_distance) / 10d;
            ret.mode3_distance = ConvertFromBigEndian(block.mode3_distance) / 10d;
            ret.mode4_distance = ConvertFromBigEndian(block.mode4_distance) / 10d;
            ret.mode5_distance = ConvertFromBigEndian(block.mode5_distance) / 10d;
            ret.mode6_distance = ConvertFromBigEndian(block.mode6_distance) / 10d;
            ret.mode7_distance = ConvertFromBigEndian(block.mode7_distance) / 10d;
            ret.sw_com_error_count = block.sw_com_error_count;
            ret.battery_com_error_count = block.battery_com_error_count;
            ret.reserv_2_1 = block.reserv_2_1;
            ret.reserv_2_2 = block.reserv_2_2;
            // Subtracting 128 lets the result go below zero: a raw 153 gives 25, and a raw 0 gives
            // -128. batt_fet_max_tmp uses the same offset.
            ret.batt_cell_max_tmp = block.batt_cell_max_tmp - 128;
            ret.batt_fet_max_tmp = block.batt_fet_max_tmp - 128;
            // The maximum-speed rotation and wheel-size values are only byte-order converted here;
            // no combination of them is computed.
            ret.max_spd1_motor_rot = ConvertFromBigEndian(block.max_spd1_motor_rot);
            ret.max_spd1_wheel_size = ConvertFromBigEndian(block.max_spd1_wheel_size);
            ret.max_spd2_motor_rot = ConvertFromBigEndian(block.max_spd2_motor_rot);
            ret.max_spd2_wheel_size = ConvertFromBigEndian(block.max_spd2_wheel_size);
            ret.mwire_max_tmp = block.mwire_max_tmp;
            // Reserved fields are copied unchanged so the result carries them alongside the
            // decoded values.
            ret.reserv_4_1 = block.reserv_4_1;
            ret.reserv_4_2 = block.reserv_4_2;
            ret.reserv_4_3 = block.reserv_4_3;
            ret.reserv_4_4 = block.reserv_4_4;
            ret.reserv_4_5 = block.reserv_4_5;
            ret.reserv_4_6 = block.reserv_4_6;
            ret.reserv_4_7 = block.reserv_4_7;
            ret.reserv_4_8 = block.reserv_4_8;
            ret.reserv_4_9 = block.reserv_4_9;
            ret.reserv_4_10 = block.reserv_4_10;
            ret.reserv_4_11 = block.reserv_4_11;
            ret.reserv_4_12 = block.reserv_4_12;
            ret.reserv_4_13 = block.reserv_4_13;
            ret.reserv_4_14 = block.reserv_4_14;
            ret.reserv_4_15 = block.reserv_4_15;
            ret.reserv_4_16 = block.reserv_4_16;
            ret.reserv_4_17 = block.reserv_4_17;
            ret.reserv_4_18 = block.reserv_4_18;
            ret.reserv_4_19 = block.reserv_4_19;
            ret.reserv_4_20 = block.reserv_4_20;
            ret.reserv_4_21 = block.reserv_4_21;
            ret.reserv_4_22 = block.reserv_4_22;
            ret.reserv_4_23 = block.reserv_4_23;
            ret.reserv_4_24 = block.reserv_4_24;
            ret.reserv_4_25 = block.reserv_4_25;
            ret.reserv_4_26 = block.reserv_4_26;
            ret.reserv_4_27 = block.reserv_4_27;
            ret.reserv_4_28 = block.reserv_4_28;
            ret.reserv_4_29 = block.reserv_4_29;

            return ret;
        }

        #endregion
    }

    /// <summary>
    /// BLOCK14用(2014)クラス
    /// </summary>
    public class Block14Front2014 : Block15Front2014
    {
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block14Front2014()
            : base()
        {
            // Replaces the block number set through the base constructor with 14. This class
            // therefore reads and writes the same record layout as block 15 but carries 14 as
            // BlockNo.
            this.BlockNo = 14;
        }

        #endregion
    }
}
