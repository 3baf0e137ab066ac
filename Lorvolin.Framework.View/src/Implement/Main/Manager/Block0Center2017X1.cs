/*
 * Holds data block 0 (the number passed to BlockBase) and converts it for display. SetBlockData
 * maps raw bytes onto Block0DefineCenter2017X1 with MemoryToStruct, and GetBlockData maps the
 * stored value back to bytes with StructToMemory. GetBlock builds a Block0ConvertCenter2017X1
 * whose fields are copied as they are, run through ConvertXtoD or ConvertFromBigEndian, or scaled
 * into doubles. All three methods share the private Block property, so GetBlock and GetBlockData
 * reflect the last successful SetBlockData; before one, they work on the type's default value.
 */
using System;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 2017 X1センター機能情報定義データ
    /// </summary>
    [CLSCompliant(false)]
    public class Block0Center2017X1: BlockBase
    {  
        /// <summary>
        /// Block e^2P-ROM情報
        /// </summary>
        private Block0DefineCenter2017X1 Block { get; set; }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block0Center2017X1()
            : base(0)
        {
        }

        /// <summary>
        /// ブロックデータ設定
        /// </summary>
        /// <param name="data">更新データ</param>
        public override void SetBlockData(byte[] data)
        {
            // The local starts at its default and is assigned to Block only when MemoryToStruct
            // reports success, so a failed parse never replaces the stored block.
            Block0DefineCenter2017X1 block = default(Block0DefineCenter2017X1);

            // A false result is not thrown to the caller. The else branch only writes a trace log
            // entry, and the earlier Block stays as it was.
            if (this.MemoryToStruct(data, ref block))
            {
                Block = block;
            }
            else
            {
                // エラー
                MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                    MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, 
                    "Block0Define Error");
            }
        }

        /// <summary>
        /// ブロックデータ取得
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public override byte[] GetBlockData()
        {
            // Serializes whatever Block holds now. After a failed SetBlockData this gives the
            // bytes of the earlier block, or of the default value if none was ever stored.
            return this.StructToMemory<Block0DefineCenter2017X1>(this.Block);
        }

        /// <summary>
        /// データ取得
        /// </summary>
        /// <returns>データ</returns>
        public Block0ConvertCenter2017X1 GetBlock()
        {
            // A new result object is built on each call. The method only reads Block and never
            // changes it.
            var convertBlock = new Block0ConvertCenter2017X1();

            // 変換リストに従って取得
            Block0DefineCenter2017X1 before = this.Block;
            convertBlock.inspection_step = before.inspection_step;
            convertBlock.serial_number1 = before.serial_number1;
            convertBlock.serial_number2 = before.serial_number2;
            convertBlock.serial_number3 = before.serial_number3;
            // The six production date and time fields go through ConvertXtoD, unlike the board
            // date fields below, which are copied unchanged.
            convertBlock.production_year = ConvertXtoD(before.production_year);
            convertBlock.production_month = ConvertXtoD(before.production_month);
            convertBlock.production_day = ConvertXtoD(before.production_day);
            convertBlock.production_hour = ConvertXtoD(before.production_hour);
            convertBlock.production_min = ConvertXtoD(before.production_min);
            convertBlock.production_sec = ConvertXtoD(before.production_sec);
            convertBlock.reserv_1_1 = before.reserv_1_1;
            convertBlock.reserv_1_2 = before.reserv_1_2;
            convertBlock.board_check_no = before.board_check_no;
            convertBlock.board_year = before.board_year;
            convertBlock.board_month = before.board_month;
            convertBlock.board_day = before.board_day;

            convertBlock.board_no_hi = before.board_no_hi;
            convertBlock.board_no_lo = before.board_no_lo;
            convertBlock.adj_ast_fact = before.adj_ast_fact;
            convertBlock.adj_ast_adr = before.adj_ast_adr;
            // The cast makes the division floating point: a raw 45 gives 22.5, where integer
            // division would give 22. The current fields further down are halved the same way.
            convertBlock.max_trq_nm = (double)before.max_trq_nm / 2;    // Nm
            convertBlock.max_trq_adi2 = before.max_trq_adi2;
            convertBlock.reserv_2_1 = before.reserv_2_1;
            convertBlock.reserv_2_2 = before.reserv_2_2;

            convertBlock.adj_voltage_vb = before.adj_voltage_vb;  // 補正不要
            convertBlock.adj_voltage_sw = before.adj_voltage_sw;  // 補正不要
            convertBlock.adj_voltage_vl = before.adj_voltage_vl;  // 補正不要
            convertBlock.adj_voltage_evb = before.adj_voltage_evb;  // 補正不要
            convertBlock.x1_shift2_edge_volt = before.x1_shift2_edge_volt;  // 補正不要			
            convertBlock.x1_shift1_edge_volt = before.x1_shift1_edge_volt;
            
            convertBlock.reserv_3_1 = before.reserv_3_1;
            convertBlock.reserv_3_2 = before.reserv_3_2;
            convertBlock.reserv_3_3 = before.reserv_3_3;
            convertBlock.init_trq1 = before.init_trq1;
            convertBlock.t_t1 = before.t_t1;
            convertBlock.t_a1 = before.t_a1;
            convertBlock.t_t2 = before.t_t2;
            convertBlock.t_a2 = before.t_a2;
            convertBlock.t_t3 = before.t_t3;
            convertBlock.t_a3 = before.t_a3;
            convertBlock.reserv_4_1 = before.reserv_4_1;
            convertBlock.reserv_4_2 = before.reserv_4_2;
            convertBlock.reserv_4_3 = before.reserv_4_3;
            convertBlock.reserv_4_4 = before.reserv_4_4;

            // The four version values pass through ConvertFromBigEndian with no scaling. The
            // selection flags that follow are copied as stored.
            convertBlock.pct_eeprom_ver1 = this.ConvertFromBigEndian(before.pct_eeprom_ver1);
            convertBlock.pct_eeprom_ver2 = this.ConvertFromBigEndian(before.pct_eeprom_ver2);
            convertBlock.pct_eeprom_ver3 = this.ConvertFromBigEndian(before.pct_eeprom_ver3);
            convertBlock.pct_eeprom_ver4 = this.ConvertFromBigEndian(before.pct_eeprom_ver4);
            convertBlock.pct_sel_flg1 = before.pct_sel_flg1;
            convertBlock.pct_sel_flg2 = before.pct_sel_flg2;
            convertBlock.pct_sel_flg3 = before.pct_sel_flg3;
            convertBlock.pct_sel_flg4 = before.pct_sel_flg4;
            convertBlock.motor_sel_flg1 = before.motor_sel_flg1;
            convertBlock.motor_sel_flg2 = before.motor_sel_flg2;
            convertBlock.motor_sel_flg3 = before.motor_sel_flg3;
            convertBlock.motor_sel_flg4 = before.motor_sel_flg4;
            convertBlock.motor_sel_flg5 = before.motor_sel_flg5;
            convertBlock.coa_dd_sel_flg = before.coa_dd_sel_flg;
            convertBlock.reserv_5_1 = before.reserv_5_1;
            convertBlock.reserv_5_2 = before.reserv_5_2;
            // Dividing by 0.5 doubles the value, so a converted 120 becomes 240.0. sw_plugout_time
            // below uses the same rule.
            convertBlock.cs_pulse_time = this.ConvertFromBigEndian(before.cs_pulse_time) / 0.5;
            convertBlock.cs_pulse_count = before.cs_pulse_count;
            convertBlock.start_lim_i = (double)before.start_lim_i / 2;   // A
            convertBlock.add_duty_i = (double)before.add_duty_i / 2;    // A
            convertBlock.reserv_6_1 = before.reserv_6_1;
            convertBlock.heavy_duty_current = (double)before.heavy_duty_current / 2; // A
            convertBlock.reserv_7_1 = before.reserv_7_1;
            convertBlock.reserv_7_2 = before.reserv_7_2;
            convertBlock.reserv_7_3 = before.reserv_7_3;
            convertBlock.reserv_7_4 = before.reserv_7_4;
            convertBlock.reserv_7_5 = before.reserv_7_5;
            convertBlock.reserv_7_6 = before.reserv_7_6;
            convertBlock.reserv_7_7 = before.reserv_7_7;
            convertBlock.reserv_7_8 = before.reserv_7_8;
            convertBlock.reserv_7_9 = before.reserv_7_9;
            convertBlock.mode_switching_order0 = before.mode_switching_order0;
            convertBlock.mode_switching_order1 = before.mode_switching_order1;
            convertBlock.mode_switching_order2 = before.mode_switching_order2;
            convertBlock.mode_switching_order3 = before.mode_switching_order3;
            convertBlock.mode_switching_order4 = before.mode_switching_order4;
            convertBlock.mode_switching_order5 = before.mode_switching_order5;
            convertBlock.mode_switching_order6 = before.mode_switching_order6;
            convertBlock.mode_switching_order7 = before.mode_switching_order7;
            convertBlock.mode_sel_flg = before.mode_sel_flg;
            convertBlock.no_load_point = (double)before.no_load_point / 2; // A
            convertBlock.lcd_max_i = (double)before.lcd_max_i / 2;    // A
            convertBlock.lcd_ave_time = before.lcd_ave_time;
            convertBlock.sw_plugout_time = this.ConvertFromBigEndian(before.sw_plugout_time) / 0.5;
            // Divided by 10 with a double result, so a raw 35 gives 3.5. gear_cng_hold_time and
            // the two Hz count times below use the same factor.
            convertBlock.gear_forceview_time = (double)before.gear_forceview_time / 10;
            convertBlock.gear_cng_hold_time = (double)before.gear_cng_hold_time / 10;
            convertBlock.max_dd_cur = (double)before.max_dd_cur / 2;
            convertBlock.add_dd_buf_t = before.add_dd_buf_t;
            convertBlock.dec_dd_buf_t = before.dec_dd_buf_t;
            convertBlock.lmt_dd_duty = before.lmt_dd_duty;
            // ConvertFromBigEndian runs before the division, so the scaling applies to the
            // converted value: a converted 255 gives 25.5.
            convertBlock.lmt_st_dd_spd = (double)ConvertFromBigEndian(before.lmt_st_dd_spd) / 10;
            convertBlock.lmt_end_dd_spd = (double)ConvertFromBigEndian(before.lmt_end_dd_spd) / 10;
            // A converted 744 divided by 18.6 gives 40.0.
            convertBlock.light_add_v = (double)ConvertFromBigEndian(before.light_add_v) / 18.6;  // V
            convertBlock.light_power_level1 = before.light_power_level1;
            convertBlock.light_power_level2 = before.light_power_level2;
            // Converted only, with no scaling, unlike the other time fields near it.
            convertBlock.light_power_add_time = this.ConvertFromBigEndian(before.light_power_add_time);  // ms
            convertBlock.time_low_hz_cnt = (double)before.time_low_hz_cnt / 10; // ms
            convertBlock.time_hi_hz_cnt = (double)before.time_hi_hz_cnt / 10;  // ms
            convertBlock.sUpDownHoldTime = before.sUpDownHoldTime;	//スイッチUP/DOWN保持時間

            convertBlock.reserv_8_2 = before.reserv_8_2;
            convertBlock.reserv_8_3 = before.reserv_8_3;
            convertBlock.di2_power_save_t = before.di2_power_save_t;   // s

            convertBlock.reserv_9_1 = before.reserv_9_1;
            convertBlock.reserv_9_2 = before.reserv_9_2;
            convertBlock.reserv_9_3 = before.reserv_9_3;
            convertBlock.reserv_9_4 = before.reserv_9_4;			
            
            convertBlock.mt_x1_shift2_edge_volt = before.mt_x1_shift2_edge_volt;  // 補正不要						
            convertBlock.mt_x1_shift1_edge_volt = before.mt_x1_shift1_edge_volt;  // 補正不要

            // The check value and checksum are only converted and returned. GetBlock does not
            // verify them against the other fields.
            convertBlock.check_adj_data = this.ConvertFromBigEndian(before.check_adj_data);
            convertBlock.checksum1 = this.ConvertFromBigEndian(before.checksum1);
            return convertBlock;
        }
    }
}
