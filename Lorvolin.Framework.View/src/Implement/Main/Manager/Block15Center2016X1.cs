/*
 * Holds parameter block 15 as a fixed binary layout, and serves block 14 too through
 * Block14Center2016X1. SetBlockData parses bytes into the stored Block via MemoryToStruct, and
 * GetBlockData serializes it back with StructToMemory. GetBlock returns a converted copy in which
 * multi-byte fields pass through ConvertFromBigEndian and some are scaled or offset. The three
 * members share only the Block property, so the getters read whatever the last successful
 * SetBlockData stored, or Block's default value before that.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// BLOCK15
    /// </summary>
    public class Block15Center2016X1 : BlockBase
    {
        /// <summary>
        /// ブロック格納データ
        /// </summary>
        private Block15DefineCenter2016X1 Block { get; set; }


        /// <summary>
        /// コンストラクター
        /// </summary>
        public Block15Center2016X1()
            : base(15)
        {
        }

        /// <summary>
        /// ブロックデータをセット
        /// </summary>
        /// <param name="data">ブロックデータ</param>
        public override void SetBlockData(byte[] data)
        {
            // Parsed into a local and stored only when MemoryToStruct reports success; on failure
            // Block keeps its earlier contents and a trace entry is written instead.
            Block15DefineCenter2016X1 block = default(Block15DefineCenter2016X1);
            if (MemoryToStruct(data, ref block))
            {
                this.Block = block;
            }
            else
            {
                // エラーログ出力
                Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                    Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program,
                    "Block15Define Error");
            }
        }

        /// <summary>
        /// ブロックデータを取得
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public override byte[] GetBlockData()
        {
            // Builds bytes from the raw stored fields; conversions done in GetBlock never feed
            // back into Block.
            return StructToMemory(this.Block);
        }

        /// <summary>
        /// BLOCK15 CONVERT変換
        /// </summary>
        public Block15ConvertCenter2016X1 GetBlock()
        {
            // Starts from the default and assigns fields one at a time, so a field of the
            // converted layout left out below would read as its default.
            Block15ConvertCenter2016X1 ret = default(Block15ConvertCenter2016X1);

            // Block is read once, so all assignments below come from a single stored value.
            Block15DefineCenter2016X1 block = this.Block;


            // Flags, counters and temperatures copied as they stand keep their raw value; only
            // fields that call ConvertFromBigEndian or apply arithmetic differ from what is
            // stored.
            ret.data_out_time = block.data_out_time;
            ret.out_data_0 = block.out_data_0;
            ret.out_data_1 = block.out_data_1;
            ret.out_data_2 = block.out_data_2;
            ret.out_data_3 = block.out_data_3;
            ret.assistTrkPrg = block.assistTrkPrg;
            // ConvertFromBigEndian is applied with no scaling, so the count returned is the
            // converted value itself.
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
            ret.err_flag_all_4 = block.err_flag_all_4;
            ret.batt_rem_cap_dif = ConvertFromBigEndian(block.batt_rem_cap_dif);
            // Halved in floating point after conversion: a converted 7 gives 3.5; heavy_duty_time
            // uses the same scale.
            ret.motor_on_time = ConvertFromBigEndian(block.motor_on_time) / 2D;
            // Divided by 10 after conversion: a converted 1234 gives 123.4; the mode0 to mode7
            // distances below use the same scale.
            ret.init_odo_distance = ConvertFromBigEndian(block.init_odo_distance) / 10D;
            ret.heavy_duty_time = ConvertFromBigEndian(block.heavy_duty_time) / 2D;
            // The first and final distance pairs for each error kind are converted but not scaled,
            // unlike init_odo_distance and the per-mode distances.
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
            ret.mode0_distance = ConvertFromBigEndian(block.mode0_distance) / 10D;
            ret.mode1_distance = ConvertFromBigEndian(block.mode1_distance) / 10D;
            ret.mode2_distance = ConvertFromBigEndian(block.mode2_distance) / 10D;
            ret.mode3_distance = ConvertFromBigEndian(block.mode3_distance) / 10D;
            ret.mode4_distance = ConvertFromBigEndian(block.mode4_distance) / 10D;
            ret.mode5_distance = ConvertFromBigEndian(block.mode5_distance) / 10D;
            ret.mode6_distance = ConvertFromBigEndian(block.mode6_distance) / 10D;
            ret.mode7_distance = ConvertFromBigEndian(block.mode7_distance) / 10D;
            ret.sw_com_error_count = block.sw_com_error_count;
            ret.battery_com_error_count = block.battery_com_error_count;
            ret.di2_com_error_count = block.di2_com_error_count;
            ret.reserv_1_1 = block.reserv_1_1;
            // Subtracting 128 lets the result drop below zero: a raw 153 gives 25 and a raw 100
            // gives -28. batt_fet_max_tmp uses the same offset, while the other maximum
            // temperatures in this block are copied raw.
            ret.batt_cell_max_tmp = block.batt_cell_max_tmp - 128;
            ret.batt_fet_max_tmp = block.batt_fet_max_tmp - 128;
            // Motor rotation and wheel size for both maximum-speed records are converted but not
            // scaled.
            ret.max_spd1_motor_rot = ConvertFromBigEndian(block.max_spd1_motor_rot);
            ret.max_spd1_wheel_size = ConvertFromBigEndian(block.max_spd1_wheel_size);
            ret.max_spd2_motor_rot = ConvertFromBigEndian(block.max_spd2_motor_rot);
            ret.max_spd2_wheel_size = ConvertFromBigEndian(block.max_spd2_wheel_size);
            ret.mwire_max_tmp = block.mwire_max_tmp;
            ret.reserv_2_1 = block.reserv_2_1;
            ret.pct_x1_shift_count = ConvertFromBigEndian(block.pct_x1_shift_count);
            ret.x1_shift1_err_count = block.x1_shift1_err_count;
            ret.x1_shift2_err_count = block.x1_shift2_err_count;
            ret.x1_shift_err_count = block.x1_shift_err_count;
            ret.reserv_3_1 = block.reserv_3_1;
            // Multiplied rather than divided after conversion: a converted 4 gives 120.0.
            ret.x1_shift2_motor_on_time = ConvertFromBigEndian(block.x1_shift2_motor_on_time) * 30D;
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
            // The fourth error-flag group is copied raw, like groups one to three above.
            ret.error_flag4_1 = block.error_flag4_1;
            ret.error_flag4_2 = block.error_flag4_2;
            ret.error_flag4_3 = block.error_flag4_3;
            ret.error_flag4_x = block.error_flag4_x;

            return ret;
        }
    }
}
