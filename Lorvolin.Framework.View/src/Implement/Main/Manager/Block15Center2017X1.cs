/*
 * Holds data block 15 and converts it for display. SetBlockData parses bytes into
 * Block15DefineCenter2017X1 through MemoryToStruct, GetBlockData serializes the stored Block with
 * StructToMemory, and GetBlock maps it field by field into Block15ConvertCenter2017X1.
 * Block14Center2017X1 derives from this class and only sets BlockNo to 14, so it shares this
 * layout and conversion. Many counters and distances pass through ConvertFromBigEndian, and
 * several of them are then scaled into doubles.
 */
using System;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 2017 センター機能情報定義データ X1 Ver
    /// </summary>
    [CLSCompliant(false)]
    public class Block15Center2017X1: BlockBase
    {  
        /// <summary>
        /// Block e^2P-ROM情報
        /// </summary>
        private Block15DefineCenter2017X1 Block { get; set; }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block15Center2017X1()
            : base(15)
        {
        }

        /// <summary>
        /// ブロック情報設定
        /// </summary>
        /// <param name="data">更新データ</param>
        public override void SetBlockData(byte[] data)
        {
            // Block is replaced only when MemoryToStruct succeeds. On failure the trace log gets
            // an entry and the earlier Block stays, with no exception raised here.
            Block15DefineCenter2017X1 block = default(Block15DefineCenter2017X1);

            if (this.MemoryToStruct(data, ref block))
            {
                Block = block;
            }
            else
            {
                // エラー
                MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                    MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, "Block15Define Error");
            }
        }

        /// <summary>
        /// ブロック情報取得
        /// </summary>
        /// <returns>ブロック情報</returns>
        public override byte[] GetBlockData()
        {
            // Serializes the current Block. Before any successful SetBlockData, that is the
            // default value of the type.
            return this.StructToMemory<Block15DefineCenter2017X1>(this.Block);
        }

        /// <summary>
        /// データ取得
        /// </summary>
        /// <returns>データ</returns>
        public Block15ConvertCenter2017X1 GetBlock()
        {
            // GetBlock only reads Block, so repeated calls give equal values until SetBlockData
            // stores a new block.
            var convertBlock = new Block15ConvertCenter2017X1();
            
            // 変換リストに従って取得
            Block15DefineCenter2017X1 beforeBlock = this.Block;
            convertBlock.data_out_time = beforeBlock.data_out_time;
            convertBlock.out_data_0 = beforeBlock.out_data_0;
            convertBlock.out_data_1 = beforeBlock.out_data_1;
            convertBlock.out_data_2 = beforeBlock.out_data_2;
            convertBlock.out_data_3 = beforeBlock.out_data_3;
            convertBlock.assistTrkPrg = beforeBlock.assistTrkPrg;
            // sw_on_count is converted but not scaled. The flags and temperature maxima that
            // follow are copied as stored, unlike the battery temperatures further down, which get
            // an offset.
            convertBlock.sw_on_count = this.ConvertFromBigEndian(beforeBlock.sw_on_count);
            convertBlock.fet3_max_tmp = beforeBlock.fet3_max_tmp;
            convertBlock.fet6_max_tmp = beforeBlock.fet6_max_tmp;
            convertBlock.fet_charge_max_tmp = beforeBlock.fet_charge_max_tmp;
            convertBlock.cs_max_tmp = beforeBlock.cs_max_tmp;
            convertBlock.error_flag1_1 = beforeBlock.error_flag1_1;
            convertBlock.error_flag1_2 = beforeBlock.error_flag1_2;
            convertBlock.error_flag1_3 = beforeBlock.error_flag1_3;
            convertBlock.error_flag1_x = beforeBlock.error_flag1_x;
            convertBlock.error_flag2_1 = beforeBlock.error_flag2_1;
            convertBlock.error_flag2_2 = beforeBlock.error_flag2_2;
            convertBlock.error_flag2_3 = beforeBlock.error_flag2_3;
            convertBlock.error_flag2_x = beforeBlock.error_flag2_x;
            convertBlock.error_flag3_1 = beforeBlock.error_flag3_1;
            convertBlock.error_flag3_2 = beforeBlock.error_flag3_2;
            convertBlock.error_flag3_3 = beforeBlock.error_flag3_3;
            convertBlock.error_flag3_x = beforeBlock.error_flag3_x;
            convertBlock.er_sen_cur_count = beforeBlock.er_sen_cur_count;
            convertBlock.er_tsh_count = beforeBlock.er_tsh_count;
            convertBlock.sw_flag_mem = beforeBlock.sw_flag_mem;
            convertBlock.err_or_log = beforeBlock.err_or_log;
            convertBlock.err_flag_all_1 = beforeBlock.err_flag_all_1;
            convertBlock.err_flag_all_2 = beforeBlock.err_flag_all_2;
            convertBlock.err_flag_all_3 = beforeBlock.err_flag_all_3;
            convertBlock.err_flag_all_4 = beforeBlock.err_flag_all_4;
            convertBlock.batt_rem_cap_dif = this.ConvertFromBigEndian(beforeBlock.batt_rem_cap_dif);
            // The cast comes before the division, so halves are kept: a converted 7 gives 3.5
            // rather than 3.
            convertBlock.motor_on_time = (double)ConvertFromBigEndian(beforeBlock.motor_on_time) / 2;   // s
            // Divided by 10, so a converted 1234 gives 123.4. The eight mode distances below use
            // the same factor.
            convertBlock.init_odo_distance = (double)ConvertFromBigEndian(beforeBlock.init_odo_distance) / 10; // Km
            convertBlock.heavy_duty_time = (double)ConvertFromBigEndian(beforeBlock.heavy_duty_time) / 2;  // s
            // The first/final error distance pairs are converted only, with no scale factor,
            // unlike the odometer and mode distances.
            convertBlock.first_trq_short_distance = this.ConvertFromBigEndian(beforeBlock.first_trq_short_distance);  // 補正不要
            convertBlock.final_trq_short_distance = this.ConvertFromBigEndian(beforeBlock.final_trq_short_distance);  // 補正不要
            convertBlock.first_current_sensor_error_distance = this.ConvertFromBigEndian(beforeBlock.first_current_sensor_error_distance);  // 補正不要
            convertBlock.final_current_sensor_error_distance = this.ConvertFromBigEndian(beforeBlock.final_current_sensor_error_distance);  // 補正不要
            convertBlock.first_parameter_error_distance = this.ConvertFromBigEndian(beforeBlock.first_parameter_error_distance);  // 補正不要
            convertBlock.final_parameter_error_distance = this.ConvertFromBigEndian(beforeBlock.final_parameter_error_distance);  // 補正不要
            convertBlock.first_cs_error_distance = this.ConvertFromBigEndian(beforeBlock.first_cs_error_distance);  // 補正不要
            convertBlock.final_cs_error_distance = this.ConvertFromBigEndian(beforeBlock.final_cs_error_distance);  // 補正不要
            convertBlock.first_rom_id_error_distance = this.ConvertFromBigEndian(beforeBlock.first_rom_id_error_distance);  // 補正不要
            convertBlock.final_rom_id_error_distance = this.ConvertFromBigEndian(beforeBlock.final_rom_id_error_distance);  // 補正不要
            convertBlock.first_over_current_distance = this.ConvertFromBigEndian(beforeBlock.first_over_current_distance);  // 補正不要
            convertBlock.final_over_current_distance = this.ConvertFromBigEndian(beforeBlock.final_over_current_distance);  // 補正不要
            convertBlock.mode0_distance = (double)ConvertFromBigEndian(beforeBlock.mode0_distance) / 10;    // Km
            convertBlock.mode1_distance = (double)ConvertFromBigEndian(beforeBlock.mode1_distance) / 10;    // Km
            convertBlock.mode2_distance = (double)ConvertFromBigEndian(beforeBlock.mode2_distance) / 10;    // Km
            convertBlock.mode3_distance = (double)ConvertFromBigEndian(beforeBlock.mode3_distance) / 10;    // Km
            convertBlock.mode4_distance = (double)ConvertFromBigEndian(beforeBlock.mode4_distance) / 10;    // Km
            convertBlock.mode5_distance = (double)ConvertFromBigEndian(beforeBlock.mode5_distance) / 10;    // Km
            convertBlock.mode6_distance = (double)ConvertFromBigEndian(beforeBlock.mode6_distance) / 10;    // Km
            convertBlock.mode7_distance = (double)ConvertFromBigEndian(beforeBlock.mode7_distance) / 10;    // Km
            // The three communication error counts are copied without ConvertFromBigEndian, unlike
            // the distance fields above.
            convertBlock.sw_com_error_count = beforeBlock.sw_com_error_count;  // 補正不要
            convertBlock.battery_com_error_count = beforeBlock.battery_com_error_count;  // 補正不要
            convertBlock.di2_com_error_count = beforeBlock.di2_com_error_count;  // 補正不要

            convertBlock.reserv_1_1 = beforeBlock.reserv_1_1;
            // 128 is subtracted, so a raw 153 gives 25 and a raw 100 gives -28. mwire_max_tmp
            // below and the FET temperature fields above have no such offset.
            convertBlock.batt_cell_max_tmp = beforeBlock.batt_cell_max_tmp - 128;  // ℃
            convertBlock.batt_fet_max_tmp = beforeBlock.batt_fet_max_tmp - 128;   // ℃
            // The speed, motor rotation and wheel size figures are converted only.
            convertBlock.max_spd1_motor_rot = this.ConvertFromBigEndian(beforeBlock.max_spd1_motor_rot);  // 補正不要
            convertBlock.max_spd1_wheel_size = this.ConvertFromBigEndian(beforeBlock.max_spd1_wheel_size);  // 補正不要
            convertBlock.max_spd2_motor_rot = this.ConvertFromBigEndian(beforeBlock.max_spd2_motor_rot);  // 補正不要
            convertBlock.max_spd2_wheel_size = this.ConvertFromBigEndian(beforeBlock.max_spd2_wheel_size);  // 補正不要
            convertBlock.mwire_max_tmp = beforeBlock.mwire_max_tmp;  // 補正不要
            convertBlock.reserv_2_1 = beforeBlock.reserv_2_1;
            convertBlock.pct_x1_shift_count = this.ConvertFromBigEndian(beforeBlock.pct_x1_shift_count);  // 補正不要
            convertBlock.x1_shift1_err_count = beforeBlock.x1_shift1_err_count;  // 補正不要
            convertBlock.x1_shift2_err_count = beforeBlock.x1_shift2_err_count;  // 補正不要
            convertBlock.x1_shift_err_count = beforeBlock.x1_shift_err_count;  // 補正不要
            convertBlock.reserv_3_1 = beforeBlock.reserv_3_1;
            // Multiplied by 30 instead of divided, so a converted 5 gives 150.0.
            convertBlock.x1_shift2_motor_on_time = this.ConvertFromBigEndian(beforeBlock.x1_shift2_motor_on_time) * 30d;   // ms

            convertBlock.reserv_4_1 = beforeBlock.reserv_4_1;
            convertBlock.reserv_4_2 = beforeBlock.reserv_4_2;
            convertBlock.reserv_4_3 = beforeBlock.reserv_4_3;
            convertBlock.reserv_4_4 = beforeBlock.reserv_4_4;
            convertBlock.reserv_4_5 = beforeBlock.reserv_4_5;
            convertBlock.reserv_4_6 = beforeBlock.reserv_4_6;
            convertBlock.reserv_4_7 = beforeBlock.reserv_4_7;
            convertBlock.reserv_4_8 = beforeBlock.reserv_4_8;
            convertBlock.reserv_4_9 = beforeBlock.reserv_4_9;
            convertBlock.reserv_4_10 = beforeBlock.reserv_4_10;
            convertBlock.reserv_4_11 = beforeBlock.reserv_4_11;
            convertBlock.reserv_4_12 = beforeBlock.reserv_4_12;

            // The fourth error flag group is copied unchanged, like the first three.
            convertBlock.error_flag4_1 = beforeBlock.error_flag4_1; 
            convertBlock.error_flag4_2 = beforeBlock.error_flag4_2; 
            convertBlock.error_flag4_3 = beforeBlock.error_flag4_3; 
            convertBlock.error_flag4_x = beforeBlock.error_flag4_x; 


            return convertBlock;
        }
    }
}
