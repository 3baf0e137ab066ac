/*
 * Reads and writes data block 15 as a fixed binary layout and converts it for display.
 * SetBlockData parses bytes into the private Block layout, but only when MemoryToStruct succeeds.
 * Otherwise it traces an error and keeps the earlier layout. GetBlockData serializes that raw
 * layout back to bytes. GetBlock builds a new converted object from it, applying byte-order
 * conversion, scaling or an offset per field. Block14Center2017X0 inherits all of this and only
 * sets a different block number, so any change here also changes block 14.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Base class for block 14 as well. Its constructor passes 15 to BlockBase, and the subclass
    /// then sets BlockNo to 14.
    /// </summary>
    public class Block15Center2017X0 : BlockBase
    {
        /// <summary>
        /// データブロック
        /// </summary>
        private Block15DefineCenter2017X0 Block { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block15Center2017X0()
            : base(15)
        {

        }

        /// <summary>
        /// ブロックデータを設定
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            // Parsing into a local keeps the stored layout intact if MemoryToStruct reports
            // failure.
            Block15DefineCenter2017X0 block = new Block15DefineCenter2017X0();
            if (this.MemoryToStruct<Block15DefineCenter2017X0>(data, ref block))
            {
                this.Block = block;
            }
            else
            {
                // Only a trace is written on failure, and it uses this same text for block 14. The
                // caller gets no error and the earlier Block remains.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block15Define Error");
            }
        }

        /// <summary>
        /// ブロックデータを取得
        /// </summary>
        public override byte[] GetBlockData()
        {
            // Writes the raw layout back out. Values seen in a GetBlock result, such as the
            // offsets and divisions, are not reversed here.
            return this.StructToMemory<Block15DefineCenter2017X0>(this.Block);
        }

        /// <summary>
        /// データブロック変換後の構造体を取得
        /// </summary>
        public Block15ConvertCenter2017X0 GetBlock()
        {
            // Each call returns a fresh converted object built from the current Block.
            Block15ConvertCenter2017X0 block = new Block15ConvertCenter2017X0();
            Block15DefineCenter2017X0 define = this.Block;

            // Single-byte fields like these are copied without conversion.
            block.data_out_time = (define.data_out_time);
            block.out_data_0 = (define.out_data_0);
            block.out_data_1 = (define.out_data_1);
            block.out_data_2 = (define.out_data_2);
            block.out_data_3 = (define.out_data_3);
            block.assistTrkPrg = (define.assistTrkPrg);
            // This counter is the first multi-byte field converted with ConvertFromBigEndian. No
            // scaling follows.
            block.sw_on_count = ((ConvertFromBigEndian(define.sw_on_count)));
            block.fet3_max_tmp = (define.fet3_max_tmp);
            block.fet6_max_tmp = (define.fet6_max_tmp);
            block.fet_charge_max_tmp = (define.fet_charge_max_tmp);
            block.cs_max_tmp = (define.cs_max_tmp);
            // Error flag bytes are copied raw, so any bit meaning is left to the consumer of the
            // converted object.
            block.error_flag1_1 = (define.error_flag1_1);
            block.error_flag1_2 = (define.error_flag1_2);
            block.error_flag1_3 = (define.error_flag1_3);
            block.error_flag1_x = (define.error_flag1_x);
            block.error_flag2_1 = (define.error_flag2_1);
            block.error_flag2_2 = (define.error_flag2_2);
            block.error_flag2_3 = (define.error_flag2_3);
            block.error_flag2_x = (define.error_flag2_x);
            block.error_flag3_1 = (define.error_flag3_1);
            block.error_flag3_2 = (define.error_flag3_2);
            block.error_flag3_3 = (define.error_flag3_3);
            block.error_flag3_x = (define.error_flag3_x);
            block.er_sen_cur_count = (define.er_sen_cur_count);
            block.er_tsh_count = (define.er_tsh_count);
            block.sw_flag_mem = (define.sw_flag_mem);
            block.err_or_log = (define.err_or_log);
            block.err_flag_all_1 = (define.err_flag_all_1);
            block.err_flag_all_2 = (define.err_flag_all_2);
            block.err_flag_all_3= (define.err_flag_all_3);
            block.reserv_1= (define.reserv_1);
            // Byte-order conversion only: the capacity difference keeps its raw units.
            block.batt_rem_cap_dif = ((ConvertFromBigEndian(define.batt_rem_cap_dif)));
            // Converted, then halved: a converted 7 becomes 3.5. heavy_duty_time uses the same
            // rule.
            block.motor_on_time = ((ConvertFromBigEndian(define.motor_on_time))) / 2.0;
            // Converted, then divided by 10.0 for one decimal place: a converted 1234 becomes
            // 123.4.
            block.init_odo_distance = ((ConvertFromBigEndian(define.init_odo_distance))) / 10.0;
            block.heavy_duty_time = ((ConvertFromBigEndian(define.heavy_duty_time))) / 2.0;
            // All first and final error distance fields get byte-order conversion only, with no
            // scaling. This differs from the mode distances below, which are divided by 10.0.
            block.first_trq_short_distance = ((ConvertFromBigEndian(define.first_trq_short_distance)));
            block.final_trq_short_distance = ((ConvertFromBigEndian(define.final_trq_short_distance)));
            block.first_current_sensor_error_distance = ((ConvertFromBigEndian(define.first_current_sensor_error_distance)));
            block.final_current_sensor_error_distance = ((ConvertFromBigEndian(define.final_current_sensor_error_distance)));
            block.first_parameter_error_distance = ((ConvertFromBigEndian(define.first_parameter_error_distance)));
            block.final_parameter_error_distance = ((ConvertFromBigEndian(define.final_parameter_error_distance)));
            block.first_cs_error_distance = ((ConvertFromBigEndian(define.first_cs_error_distance)));
            block.final_cs_error_distance = ((ConvertFromBigEndian(define.final_cs_error_distance)));
            block.first_rom_id_error_distance = ((ConvertFromBigEndian(define.first_rom_id_error_distance)));
            block.final_rom_id_error_distance = ((ConvertFromBigEndian(define.final_rom_id_error_distance)));
            block.first_over_current_distance = ((ConvertFromBigEndian(define.first_over_current_distance)));
            block.final_over_current_distance = ((ConvertFromBigEndian(define.final_over_current_distance)));
            // Each of the eight mode distance fields is converted and divided by 10.0: a converted
            // 50 becomes 5.0.
            block.mode0_distance = ((ConvertFromBigEndian(define.mode0_distance))) / 10.0;
            block.mode1_distance = ((ConvertFromBigEndian(define.mode1_distance))) / 10.0;
            block.mode2_distance = ((ConvertFromBigEndian(define.mode2_distance))) / 10.0;
            block.mode3_distance = ((ConvertFromBigEndian(define.mode3_distance))) / 10.0;
            block.mode4_distance = ((ConvertFromBigEndian(define.mode4_distance))) / 10.0;
            block.mode5_distance = ((ConvertFromBigEndian(define.mode5_distance))) / 10.0;
            block.mode6_distance = ((ConvertFromBigEndian(define.mode6_distance))) / 10.0;
            block.mode7_distance = ((ConvertFromBigEndian(define.mode7_distance))) / 10.0;
            // Communication error counters are copied raw.
            block.sw_com_error_count = (define.sw_com_error_count);
            block.battery_com_error_count = (define.battery_com_error_count);
            block.di2_com_error_count = (define.di2_com_error_count);
            block.reserv_2_1 = (define.reserv_2_1);
            // Subtracting 128 turns the stored byte into a signed value: raw 153 becomes 25 and
            // raw 100 becomes -28. Only the two battery temperatures get this offset. The other
            // temperature fields in this block are copied raw.
            block.batt_cell_max_tmp = (define.batt_cell_max_tmp - 128);
            block.batt_fet_max_tmp = (define.batt_fet_max_tmp - 128);
            // Speed and wheel size pairs get byte-order conversion only.
            block.max_spd1_motor_rot = ((ConvertFromBigEndian(define.max_spd1_motor_rot)));
            block.max_spd1_wheel_size = ((ConvertFromBigEndian(define.max_spd1_wheel_size)));
            block.max_spd2_motor_rot = ((ConvertFromBigEndian(define.max_spd2_motor_rot)));
            block.max_spd2_wheel_size = ((ConvertFromBigEndian(define.max_spd2_wheel_size)));
            block.mwire_max_tmp = (define.mwire_max_tmp);
            // The 29 reserved fields are copied unchanged, so every layout field has a counterpart
            // in the converted object.
            block.reserv_4_1 = (define.reserv_4_1);
            block.reserv_4_2 = (define.reserv_4_2);
            block.reserv_4_3 = (define.reserv_4_3);
            block.reserv_4_4 = (define.reserv_4_4);
            block.reserv_4_5 = (define.reserv_4_5);
            block.reserv_4_6 = (define.reserv_4_6);
            block.reserv_4_7 = (define.reserv_4_7);
            block.reserv_4_8 = (define.reserv_4_8);
            block.reserv_4_9 = (define.reserv_4_9);
            block.reserv_4_10 = (define.reserv_4_10);
            block.reserv_4_11 = (define.reserv_4_11);
            block.reserv_4_12 = (define.reserv_4_12);
            block.reserv_4_13 = (define.reserv_4_13);
            block.reserv_4_14 = (define.reserv_4_14);
            block.reserv_4_15 = (define.reserv_4_15);
            block.reserv_4_16 = (define.reserv_4_16);
            block.reserv_4_17 = (define.reserv_4_17);
            block.reserv_4_18 = (define.reserv_4_18);
            block.reserv_4_19 = (define.reserv_4_19);
            block.reserv_4_20 = (define.reserv_4_20);
            block.reserv_4_21 = (define.reserv_4_21);
            block.reserv_4_22 = (define.reserv_4_22);
            block.reserv_4_23 = (define.reserv_4_23);
            block.reserv_4_24 = (define.reserv_4_24);
            block.reserv_4_25 = (define.reserv_4_25);
            block.reserv_4_26 = (define.reserv_4_26);
            block.reserv_4_27 = (define.reserv_4_27);
            block.reserv_4_28 = (define.reserv_4_28);
            block.reserv_4_29 = (define.reserv_4_29);
            return block;
        }
    }
}
