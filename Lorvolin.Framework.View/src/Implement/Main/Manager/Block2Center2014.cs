/*
 * Keeps one parsed copy of block 2 and converts it between raw bytes, the fixed-layout record held
 * in Block, and a Block2ConvertCenter2014 object for other code to read. SetBlockData parses the
 * bytes with MemoryToStruct into a new record and keeps it only on success, logging the failure
 * otherwise, and GetBlockData writes Block back out with StructToMemory. GetBlock copies the
 * record member by member into a new object. The checksum is the only member it passes through
 * ConvertFromBigEndian, so every other value reaches readers exactly as stored. The base class
 * receives block number 2 from the constructor.
 */
using System;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block2クラスです。
    /// </summary>
    public class Block2Center2014 : BlockBase
    {
        #region プロパティ
        /// <summary>
        /// ブロックデータの定義
        /// </summary>
        private Block2DefineCenter2014 Block{ get; set; }
        #endregion


        #region 初期化
        /// <summary>
        /// Blockクラスのコンストラクタです。
        /// </summary>
        public Block2Center2014():base(2){
		}
		#endregion


		#region ブロックデータ取得（実測値に変換）
		/// <summary>
		/// ブロックデータを取得します
		/// </summary>
		/// <returns></returns>
		public override byte[] GetBlockData()
        {
            // Serializes the record from the last successful SetBlockData; nothing here recomputes
            // or checks the checksum.
            return StructToMemory(Block);	// 構造体からブロックデータに転送
        }

        /// <summary>
        /// Blockデータを外部に見せるための実態を返却します
        /// </summary>
        /// <returns></returns>
        public Block2ConvertCenter2014 GetBlock()
        {
            // Each call returns a new object, so reassigning its members never changes Block or
            // what GetBlockData produces.
            Block2ConvertCenter2014 conv = new Block2ConvertCenter2014();
            // The four version pairs are copied as two separate members each rather than combined
            // into one value.
            conv.pct_eeprom_ver1_1 = Block.pct_eeprom_ver1_1;
            conv.pct_eeprom_ver1_2 = Block.pct_eeprom_ver1_2;
            conv.pct_eeprom_ver2_1 = Block.pct_eeprom_ver2_1;
            conv.pct_eeprom_ver2_2 = Block.pct_eeprom_ver2_2;
            conv.pct_eeprom_ver3_1 = Block.pct_eeprom_ver3_1;
            conv.pct_eeprom_ver3_2 = Block.pct_eeprom_ver3_2;
            conv.pct_eeprom_ver4_1 = Block.pct_eeprom_ver4_1;
            conv.pct_eeprom_ver4_2 = Block.pct_eeprom_ver4_2;
            // The watt limits are copied unchanged.
            conv.lmt_min_watt = Block.lmt_min_watt;
            conv.lmt_max_watt = Block.lmt_max_watt;
            // The tmp_ maps for fet3, fet6 and motor each come as two rows of five members, map0_0
            // through map1_4, copied in row order without conversion.
            conv.tmp_fet3_map0_0 = Block.tmp_fet3_map0_0;
            conv.tmp_fet3_map0_1 = Block.tmp_fet3_map0_1;
            conv.tmp_fet3_map0_2 = Block.tmp_fet3_map0_2;
            conv.tmp_fet3_map0_3 = Block.tmp_fet3_map0_3;
            conv.tmp_fet3_map0_4 = Block.tmp_fet3_map0_4;
            conv.tmp_fet3_map1_0 = Block.tmp_fet3_map1_0;
            conv.tmp_fet3_map1_1 = Block.tmp_fet3_map1_1;
            conv.tmp_fet3_map1_2 = Block.tmp_fet3_map1_2;
            conv.tmp_fet3_map1_3 = Block.tmp_fet3_map1_3;
            conv.tmp_fet3_map1_4 = Block.tmp_fet3_map1_4;
            conv.tmp_fet6_map0_0 = Block.tmp_fet6_map0_0;
            conv.tmp_fet6_map0_1 = Block.tmp_fet6_map0_1;
            conv.tmp_fet6_map0_2 = Block.tmp_fet6_map0_2;
            conv.tmp_fet6_map0_3 = Block.tmp_fet6_map0_3;
            conv.tmp_fet6_map0_4 = Block.tmp_fet6_map0_4;
            conv.tmp_fet6_map1_0 = Block.tmp_fet6_map1_0;
            conv.tmp_fet6_map1_1 = Block.tmp_fet6_map1_1;
            conv.tmp_fet6_map1_2 = Block.tmp_fet6_map1_2;
            conv.tmp_fet6_map1_3 = Block.tmp_fet6_map1_3;
            conv.tmp_fet6_map1_4 = Block.tmp_fet6_map1_4;
            conv.tmp_motor_map0_0 = Block.tmp_motor_map0_0;
            conv.tmp_motor_map0_1 = Block.tmp_motor_map0_1;
            conv.tmp_motor_map0_2 = Block.tmp_motor_map0_2;
            conv.tmp_motor_map0_3 = Block.tmp_motor_map0_3;
            conv.tmp_motor_map0_4 = Block.tmp_motor_map0_4;
            conv.tmp_motor_map1_0 = Block.tmp_motor_map1_0;
            conv.tmp_motor_map1_1 = Block.tmp_motor_map1_1;
            conv.tmp_motor_map1_2 = Block.tmp_motor_map1_2;
            conv.tmp_motor_map1_3 = Block.tmp_motor_map1_3;
            conv.tmp_motor_map1_4 = Block.tmp_motor_map1_4;
            // The overheat start and end values for both levels and the members up to
            // iblmt_mot_dec are copied as stored.
            conv.start_overheat_i_lv1 = Block.start_overheat_i_lv1;
            conv.end_overheat_i_lv1 = Block.end_overheat_i_lv1;
            conv.start_overheat_i_lv2 = Block.start_overheat_i_lv2;
            conv.end_overheat_i_lv2 = Block.end_overheat_i_lv2;
            conv.cut_off_dist = Block.cut_off_dist;
            conv.stop_dist_time_eep = Block.stop_dist_time_eep;
            conv.stop_dist_i_eep = Block.stop_dist_i_eep;
            conv.ib_lmt_inc = Block.ib_lmt_inc;
            conv.ib_lmt_dec = Block.ib_lmt_dec;
            conv.iblmt_mot_inc = Block.iblmt_mot_inc;
            conv.iblmt_mot_dec = Block.iblmt_mot_dec;
            // The rpm motor maps are two rows of ten members, map0_0 through map1_9, giving twenty
            // copies with no scaling.
            conv.rpm_motor_map0_0 = Block.rpm_motor_map0_0;
            conv.rpm_motor_map0_1 = Block.rpm_motor_map0_1;
            conv.rpm_motor_map0_2 = Block.rpm_motor_map0_2;
            conv.rpm_motor_map0_3 = Block.rpm_motor_map0_3;
            conv.rpm_motor_map0_4 = Block.rpm_motor_map0_4;
            conv.rpm_motor_map0_5 = Block.rpm_motor_map0_5;
            conv.rpm_motor_map0_6 = Block.rpm_motor_map0_6;
            conv.rpm_motor_map0_7 = Block.rpm_motor_map0_7;
            conv.rpm_motor_map0_8 = Block.rpm_motor_map0_8;
            conv.rpm_motor_map0_9 = Block.rpm_motor_map0_9;
            conv.rpm_motor_map1_0 = Block.rpm_motor_map1_0;
            conv.rpm_motor_map1_1 = Block.rpm_motor_map1_1;
            conv.rpm_motor_map1_2 = Block.rpm_motor_map1_2;
            conv.rpm_motor_map1_3 = Block.rpm_motor_map1_3;
            conv.rpm_motor_map1_4 = Block.rpm_motor_map1_4;
            conv.rpm_motor_map1_5 = Block.rpm_motor_map1_5;
            conv.rpm_motor_map1_6 = Block.rpm_motor_map1_6;
            conv.rpm_motor_map1_7 = Block.rpm_motor_map1_7;
            conv.rpm_motor_map1_8 = Block.rpm_motor_map1_8;
            conv.rpm_motor_map1_9 = Block.rpm_motor_map1_9;
            // The dd_ group, limits and gain members are copied unchanged; the separate ki and kp
            // members for 1dd and 2dd stay distinct in the converted object.
            conv.lim_pwm_voltage = Block.lim_pwm_voltage;
            conv.max_dd_cur = Block.max_dd_cur;
            conv.add_dd_buf_t = Block.add_dd_buf_t;
            conv.dec_dd_buf_t = Block.dec_dd_buf_t;
            conv.lmt_st_dd_spd = Block.lmt_st_dd_spd;
            conv.lmt_end_dd_spd = Block.lmt_end_dd_spd;
            conv.dd_out_off_timer = Block.dd_out_off_timer;
            conv.lmt_dd_duty = Block.lmt_dd_duty;
            conv.lim_mot_i = Block.lim_mot_i;
            conv.ki_1dd = Block.ki_1dd;
            conv.ki_2dd = Block.ki_2dd;
            conv.kp_1dd = Block.kp_1dd;
            conv.kp_2dd = Block.kp_2dd;
            conv.change_k_rpm1dd = Block.change_k_rpm1dd;
            conv.change_k_rpm2dd = Block.change_k_rpm2dd;
            // The eight mode_switching_order members, 0 through 7, are copied individually and
            // keep their stored order.
            conv.mode_switching_order0 = Block.mode_switching_order0;
            conv.mode_switching_order1 = Block.mode_switching_order1;
            conv.mode_switching_order2 = Block.mode_switching_order2;
            conv.mode_switching_order3 = Block.mode_switching_order3;
            conv.mode_switching_order4 = Block.mode_switching_order4;
            conv.mode_switching_order5 = Block.mode_switching_order5;
            conv.mode_switching_order6 = Block.mode_switching_order6;
            conv.mode_switching_order7 = Block.mode_switching_order7;
            // mode_sel_flg and the timing, current and crank-angle members up to cs_pulse_count
            // are copied as stored.
            conv.mode_sel_flg = Block.mode_sel_flg;
            conv.sw_c_auto_judge_time = Block.sw_c_auto_judge_time;
            conv.sw_disp_c_auto_time = Block.sw_disp_c_auto_time;
            conv.no_load_point = Block.no_load_point;
            conv.lcd_max_i = Block.lcd_max_i;
            conv.on_trq2_time = Block.on_trq2_time;
            conv.lcd_ave_time = Block.lcd_ave_time;
            conv.start_lim_i = Block.start_lim_i;
            conv.add_duty_i = Block.add_duty_i;
            conv.start_as_crk_angle = Block.start_as_crk_angle;
            conv.cs_pulse_time = Block.cs_pulse_time;
            conv.cs_pulse_count = Block.cs_pulse_count;
            // The nine reserved members are carried over so the converted object holds them
            // alongside the named values.
            conv.reserved1 = Block.reserved1;
            conv.reserved2 = Block.reserved2;
            conv.reserved3 = Block.reserved3;
            conv.reserved4 = Block.reserved4;
            conv.reserved5 = Block.reserved5;
            conv.reserved6 = Block.reserved6;
            conv.reserved7 = Block.reserved7;
            conv.reserved8 = Block.reserved8;
            conv.reserved9 = Block.reserved9;
            // The five motor selection flags and coa_dd_sel_flg are copied unchanged.
            conv.motor_sel_flg1 = Block.motor_sel_flg1;
            conv.motor_sel_flg2 = Block.motor_sel_flg2;
            conv.motor_sel_flg3 = Block.motor_sel_flg3;
            conv.motor_sel_flg4 = Block.motor_sel_flg4;
            conv.motor_sel_flg5 = Block.motor_sel_flg5;
            conv.coa_dd_sel_flg = Block.coa_dd_sel_flg;
            // The checksum is the only member in this method passed through ConvertFromBigEndian;
            // its value is not compared with the data.
            conv.checksum = ConvertFromBigEndian(Block.checksum);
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
            // Parsing into a new record means a failed MemoryToStruct leaves the previously stored
            // Block in place.
            Block2DefineCenter2014 work = new Block2DefineCenter2014();
			// Only a true result from MemoryToStruct lets the new record replace Block.
			if (MemoryToStruct( data, ref work)) {
                Block = work;
			} else {
                // Failure is reported only in the program trace log; no exception or return value
                // tells the caller, and GetBlock keeps returning the older record.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block2Define Error");
			}
        }
        #endregion
    }
}
