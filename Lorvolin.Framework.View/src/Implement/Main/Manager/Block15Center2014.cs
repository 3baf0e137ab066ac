/*
 * Keeps one parsed copy of block 15 and converts it between raw bytes, the fixed-layout record
 * held in Block, and a Block15ConvertCenter2014 object in which some times and distances are
 * scaled and two values are offset. SetBlockData parses bytes through MemoryToStruct into a fresh
 * record and stores it only on success, logging otherwise. GetBlockData serializes Block back with
 * StructToMemory, and GetBlock builds a new converted copy from it. Block14Center2014 derives from
 * this class and reuses all of it, so changes to the handling here affect block 14 as well. The
 * base class receives block number 15 from the constructor.
 */
using System;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block15クラスです。
    /// </summary>
    public class Block15Center2014 : BlockBase
    {

        #region プロパティ
        /// <summary>
        /// ブロックデータの定義
        /// </summary>
        private Block15DefineCenter2014 Block{ get; set; }
        #endregion
      
		   
        #region 初期化
        /// <summary>
        /// Blockクラスのコンストラクタです。
        /// </summary>
        public Block15Center2014 () :base(15){
		}
		#endregion


		#region ブロックデータ取得（実測値に変換）
		/// <summary>
		/// ブロックデータを取得します
		/// </summary>
		/// <returns></returns>
		public override byte[] GetBlockData()
        {
            // Returns the bytes of Block, the last record SetBlockData accepted; GetBlock's
            // scaling is not applied here, so the output keeps the stored encoding.
            return StructToMemory(Block);	// 構造体からブロックデータに転送
        }

        /// <summary>
        /// Blockデータを外部に見せるための実態を返却します
        /// </summary>
        /// <returns></returns>
        public Block15ConvertCenter2014 GetBlock()
        {
            // Each call builds a new object; its members are either copied as stored, passed
            // through ConvertFromBigEndian, scaled or offset, as marked below.
            Block15ConvertCenter2014 conv = new Block15ConvertCenter2014();
            conv.data_out_time = Block.data_out_time;
            conv.out_data_0 = Block.out_data_0;
            conv.out_data_1 = Block.out_data_1;
            conv.out_data_2 = Block.out_data_2;
            conv.out_data_3 = Block.out_data_3;
            conv.assistTrkPrg = Block.assistTrkPrg;
            // sw_on_count is the first member converted with ConvertFromBigEndian; those converted
            // without scaling keep the converted integer.
            conv.sw_on_count = ConvertFromBigEndian(Block.sw_on_count);
            conv.fet3_max_tmp = Block.fet3_max_tmp;
            conv.fet6_max_tmp = Block.fet6_max_tmp;
            conv.reserv_1 = Block.reserv_1;
            conv.cs_max_tmp = Block.cs_max_tmp;
            // The error flag groups and error counters are copied unchanged.
            conv.error_flag1_1 = Block.error_flag1_1;
            conv.error_flag1_2 = Block.error_flag1_2;
            conv.error_flag1_3 = Block.error_flag1_3;
            conv.error_flag1_x = Block.error_flag1_x;
            conv.error_flag2_1 = Block.error_flag2_1;
            conv.error_flag2_2 = Block.error_flag2_2;
            conv.error_flag2_3 = Block.error_flag2_3;
            conv.error_flag2_x = Block.error_flag2_x;
            conv.error_flag3_1 = Block.error_flag3_1;
            conv.error_flag3_2 = Block.error_flag3_2;
            conv.error_flag3_3 = Block.error_flag3_3;
            conv.error_flag3_x = Block.error_flag3_x;
            conv.er_sen_cur_count = Block.er_sen_cur_count;
            conv.er_tsh_count = Block.er_tsh_count;
            conv.sw_flag_mem = Block.sw_flag_mem;
            conv.err_or_log = Block.err_or_log;
            conv.err_flag_all_1 = Block.err_flag_all_1;
            conv.err_flag_all_2 = Block.err_flag_all_2;
            conv.err_flag_all_3 = Block.err_flag_all_3;
            conv.reserv_2 = Block.reserv_2;
            conv.batt_rem_cap_dif = ConvertFromBigEndian(Block.batt_rem_cap_dif);
            // Dividing by 2.0 gives a double in half steps: a converted value of 7 becomes 3.5.
            conv.motor_on_time = ConvertFromBigEndian(Block.motor_on_time) / 2.0;
            // Dividing by 10.0 moves one decimal place, so a converted value of 1234 becomes
            // 123.4; the mode distances below use the same factor.
            conv.init_odo_distance = ConvertFromBigEndian(Block.init_odo_distance) / 10.0;
            // heavy_duty_time uses the same halving as motor_on_time, so 300 becomes 150.0.
            conv.heavy_duty_time = ConvertFromBigEndian(Block.heavy_duty_time) / 2.0;
            // The first and final error distances are only passed through ConvertFromBigEndian and
            // stay unscaled, unlike init_odo_distance and the mode distances.
            conv.first_trq_short_distance = ConvertFromBigEndian(Block.first_trq_short_distance);
            conv.final_trq_short_distance = ConvertFromBigEndian(Block.final_trq_short_distance);
            conv.first_current_sensor_error_distance = ConvertFromBigEndian(Block.first_current_sensor_error_distance);
            conv.final_current_sensor_error_distance = ConvertFromBigEndian(Block.final_current_sensor_error_distance);
            conv.first_parameter_error_distance = ConvertFromBigEndian(Block.first_parameter_error_distance);
            conv.final_parameter_error_distance = ConvertFromBigEndian(Block.final_parameter_error_distance);
            conv.first_cs_error_distance = ConvertFromBigEndian(Block.first_cs_error_distance);
            conv.final_cs_error_distance = ConvertFromBigEndian(Block.final_cs_error_distance);
            conv.first_rom_id_error_distance = ConvertFromBigEndian(Block.first_rom_id_error_distance);
            conv.final_rom_id_error_distance = ConvertFromBigEndian(Block.final_rom_id_error_distance);
            conv.first_over_current_distance = ConvertFromBigEndian(Block.first_over_current_distance);
            conv.final_over_current_distance = ConvertFromBigEndian(Block.final_over_current_distance);
            // Each of the eight mode distances, mode0 to mode7, is converted and then divided by
            // 10.0; a converted 25 gives 2.5.
            conv.mode0_distance = ConvertFromBigEndian(Block.mode0_distance) /10.0;
            conv.mode1_distance = ConvertFromBigEndian(Block.mode1_distance) /10.0;
            conv.mode2_distance = ConvertFromBigEndian(Block.mode2_distance) /10.0;
            conv.mode3_distance = ConvertFromBigEndian(Block.mode3_distance) /10.0;
            conv.mode4_distance = ConvertFromBigEndian(Block.mode4_distance) /10.0;
            conv.mode5_distance = ConvertFromBigEndian(Block.mode5_distance) /10.0;
            conv.mode6_distance = ConvertFromBigEndian(Block.mode6_distance) /10.0;
            conv.mode7_distance = ConvertFromBigEndian(Block.mode7_distance) /10.0;
            // The communication error counts and heavy_duty_current are copied as stored.
            conv.sw_com_error_count = Block.sw_com_error_count;
            conv.battery_com_error_count = Block.battery_com_error_count;
            conv.heavy_duty_current = Block.heavy_duty_current;
            conv.reserv_3 = Block.reserv_3;
            // Subtracting 128 removes a fixed offset: a stored 128 gives 0, 153 gives 25 and 100
            // gives -28; batt_fet_max_tmp uses the same offset.
            conv.batt_cell_max_tmp = Block.batt_cell_max_tmp - 128;
            conv.batt_fet_max_tmp = Block.batt_fet_max_tmp - 128;

            // The reserved group is copied member by member without conversion.
            conv.reserv_4_1 = Block.reserv_4_1;
            conv.reserv_4_2 = Block.reserv_4_2;
            conv.reserv_4_3 = Block.reserv_4_3;
            conv.reserv_4_4 = Block.reserv_4_4;
            conv.reserv_4_5 = Block.reserv_4_5;
            conv.reserv_4_6 = Block.reserv_4_6;
            conv.reserv_4_7 = Block.reserv_4_7;
            conv.reserv_4_8 = Block.reserv_4_8;
            conv.reserv_4_9 = Block.reserv_4_9;
            conv.reserv_4_10 = Block.reserv_4_10;
            conv.reserv_4_11 = Block.reserv_4_11;
            conv.reserv_4_12 = Block.reserv_4_12;
            conv.reserv_4_13 = Block.reserv_4_13;
            conv.reserv_4_14 = Block.reserv_4_14;
            conv.reserv_4_15 = Block.reserv_4_15;
            conv.reserv_4_16 = Block.reserv_4_16;
            conv.reserv_4_17 = Block.reserv_4_17;
            conv.reserv_4_18 = Block.reserv_4_18;
            conv.reserv_4_19 = Block.reserv_4_19;
            conv.reserv_4_20 = Block.reserv_4_20;
            conv.reserv_4_21 = Block.reserv_4_21;
            conv.reserv_4_22 = Block.reserv_4_22;
            conv.reserv_4_23 = Block.reserv_4_23;
            conv.reserv_4_24 = Block.reserv_4_24;
            conv.reserv_4_25 = Block.reserv_4_25;
            conv.reserv_4_26 = Block.reserv_4_26;
            conv.reserv_4_27 = Block.reserv_4_27;
            conv.reserv_4_28 = Block.reserv_4_28;
            conv.reserv_4_29 = Block.reserv_4_29;
            conv.reserv_4_30 = Block.reserv_4_30;
            conv.reserv_4_31 = Block.reserv_4_31;
            conv.reserv_4_32 = Block.reserv_4_32;
            conv.reserv_4_33 = Block.reserv_4_33;
            conv.reserv_4_34 = Block.reserv_4_34;
            conv.reserv_4_35 = Block.reserv_4_35;
            conv.reserv_4_36 = Block.reserv_4_36;
            conv.reserv_4_37 = Block.reserv_4_37;

            // chkWriteData is copied as stored and is the last member set before the object is
            // returned.
            conv.chkWriteData = Block.chkWriteData;
            return conv;
        }
        #endregion


		#region ブロックデータ設定（受け取ったブロックデータに設定する）
		/// <summary>
		/// ｢デジタル(16進数)⇒アナログ(数値)｣変換を行う。
		/// </summary>
		/// <param name="data"></param>
		public override void SetBlockData(Byte[] data)
		{
            // Parsing into a fresh record keeps Block unchanged if MemoryToStruct fails partway.
            Block15DefineCenter2014 work = new Block15DefineCenter2014();
			if (MemoryToStruct(data, ref work))
			{
                Block = work;
			}
			else
			{
                // A failure is only written to the trace log; callers get no signal, and later
                // GetBlock or GetBlockData calls still use the earlier record.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block15Define Error");
            }
		}
		#endregion
    }
}
