/*
 * Holds parameter block 0 as a fixed binary layout and hands it out either as raw bytes or as
 * converted values. SetBlockData parses incoming bytes into the stored Block through
 * MemoryToStruct. GetBlockData turns the stored fields back into bytes with StructToMemory.
 * GetBlock builds a separate converted copy in which the production date parts go through
 * ConvertXtoD, multi-byte fields go through ConvertFromBigEndian, and some fields are rescaled
 * into floating point. All three members share only the Block property, so the two getters reflect
 * the last successful SetBlockData, or Block's default value before any.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// BLOCK0
    /// </summary>
    public class Block0Center2016X1 : BlockBase
    {
        /// <summary>
        /// ブロック格納データ
        /// </summary>
        private Block0DefineCenter2016X1 Block { get; set; }


        /// <summary>
        /// コンストラクター
        /// </summary>
        public Block0Center2016X1()
            : base(0)
        {
        }

        /// <summary>
        /// ブロックデータをセット
        /// </summary>
        /// <param name="data">ブロックデータ</param>
        public override void SetBlockData(byte[] data)
        {
            // MemoryToStruct fills this local, and Block is replaced only when it reports success,
            // so a failed parse leaves the previously stored block untouched and only writes a
            // trace entry.
            Block0DefineCenter2016X1 block = default(Block0DefineCenter2016X1);
            if (MemoryToStruct(data, ref block))
            {
                this.Block = block;
            }
            else
            {
                // エラーログ出力
                Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                    Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program,
                    "Block0Define Error");
            }
        }

        /// <summary>
        /// ブロックデータを取得
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public override byte[] GetBlockData()
        {
            // Serializes the raw stored fields, not GetBlock's scaled values; GetBlock never
            // writes back into Block, so its conversions have no effect on the bytes returned
            // here.
            return StructToMemory(this.Block);
        }

        /// <summary>
        /// BLOCK0 CONVERT変換
        /// </summary>
        public Block0ConvertCenter2016X1 GetBlock()
        {
            // The result starts at its default and every field is then assigned one by one; a
            // field of the converted layout that is not named below keeps its default value.
            Block0ConvertCenter2016X1 ret = default(Block0ConvertCenter2016X1);

            // Block is read once into a local, so every assignment below comes from the same
            // stored value.
            Block0DefineCenter2016X1 block = this.Block;


            // Fields copied as they stand keep their raw stored value; only the lines that call a
            // helper or apply arithmetic change it.
            ret.inspection_step = block.inspection_step;
            ret.serial_number1 = block.serial_number1;
            ret.serial_number2 = block.serial_number2;
            ret.serial_number3 = block.serial_number3;
            // ConvertXtoD is applied only to the six production date and time parts; the board
            // date fields further down are copied raw.
            ret.production_year = ConvertXtoD(block.production_year);
            ret.production_month = ConvertXtoD(block.production_month);
            ret.production_day = ConvertXtoD(block.production_day);
            ret.production_hour = ConvertXtoD(block.production_hour);
            ret.production_min = ConvertXtoD(block.production_min);
            ret.production_sec = ConvertXtoD(block.production_sec);
            ret.reserv_1_1 = block.reserv_1_1;
            ret.reserv_1_2 = block.reserv_1_2;
            ret.board_check_no = block.board_check_no;
            ret.board_year = block.board_year;
            ret.board_month = block.board_month;
            ret.board_day = block.board_day;
            ret.board_no_hi = block.board_no_hi;
            ret.board_no_lo = block.board_no_lo;
            ret.adj_ast_fact = block.adj_ast_fact;
            ret.adj_ast_adr = block.adj_ast_adr;
            // Dividing by 2D rather than 2 forces floating-point division, so a raw 45 gives 22.5
            // instead of the truncated 22; start_lim_i, add_duty_i, heavy_duty_current,
            // no_load_point, lcd_max_i and max_dd_cur are halved the same way.
            ret.max_trq_nm = block.max_trq_nm / 2D;
            ret.max_trq_adi2 = block.max_trq_adi2;
            ret.reserv_2_1 = block.reserv_2_1;
            ret.reserv_2_2 = block.reserv_2_2;
            ret.adj_voltage_vb = block.adj_voltage_vb;
            ret.adj_voltage_sw = block.adj_voltage_sw;
            ret.adj_voltage_vl = block.adj_voltage_vl;
            ret.adj_voltage_evb = block.adj_voltage_evb;
            ret.x1_shift2_edge_volt = block.x1_shift2_edge_volt;
            ret.x1_shift1_edge_volt = block.x1_shift1_edge_volt;
            ret.reserv_3_1 = block.reserv_3_1;
            ret.reserv_3_2 = block.reserv_3_2;
            ret.reserv_3_3 = block.reserv_3_3;
            ret.init_trq1 = block.init_trq1;
            ret.t_t1 = block.t_t1;
            ret.t_a1 = block.t_a1;
            ret.t_t2 = block.t_t2;
            ret.t_a2 = block.t_a2;
            ret.t_t3 = block.t_t3;
            ret.t_a3 = block.t_a3;
            ret.reserv_4_1 = block.reserv_4_1;
            ret.reserv_4_2 = block.reserv_4_2;
            ret.reserv_4_3 = block.reserv_4_3;
            ret.reserv_4_4 = block.reserv_4_4;
            // The four version parts pass through ConvertFromBigEndian with no scaling, so each
            // result is the converted value itself.
            ret.pct_eeprom_ver1 = ConvertFromBigEndian(block.pct_eeprom_ver1);
            ret.pct_eeprom_ver2 = ConvertFromBigEndian(block.pct_eeprom_ver2);
            ret.pct_eeprom_ver3 = ConvertFromBigEndian(block.pct_eeprom_ver3);
            ret.pct_eeprom_ver4 = ConvertFromBigEndian(block.pct_eeprom_ver4);
            ret.pct_sel_flg1 = block.pct_sel_flg1;
            ret.pct_sel_flg2 = block.pct_sel_flg2;
            ret.pct_sel_flg3 = block.pct_sel_flg3;
            ret.pct_sel_flg4 = block.pct_sel_flg4;
            ret.motor_sel_flg1 = block.motor_sel_flg1;
            ret.motor_sel_flg2 = block.motor_sel_flg2;
            ret.motor_sel_flg3 = block.motor_sel_flg3;
            ret.motor_sel_flg4 = block.motor_sel_flg4;
            ret.motor_sel_flg5 = block.motor_sel_flg5;
            ret.coa_dd_sel_flg = block.coa_dd_sel_flg;
            ret.reserv_5_1 = block.reserv_5_1;
            ret.reserv_5_2 = block.reserv_5_2;
            // Dividing by 0.5D doubles the value after ConvertFromBigEndian: a converted 3 becomes
            // 6.0; sw_plugout_time uses the same factor.
            ret.cs_pulse_time = ConvertFromBigEndian(block.cs_pulse_time) / 0.5D;
            ret.cs_pulse_count = block.cs_pulse_count;
            ret.start_lim_i = block.start_lim_i / 2D;
            ret.add_duty_i = block.add_duty_i / 2D;
            ret.reserv_6_1 = block.reserv_6_1;
            ret.heavy_duty_current = block.heavy_duty_current / 2D;
            ret.reserv_7_1 = block.reserv_7_1;
            ret.reserv_7_2 = block.reserv_7_2;
            ret.reserv_7_3 = block.reserv_7_3;
            ret.reserv_7_4 = block.reserv_7_4;
            ret.reserv_7_5 = block.reserv_7_5;
            ret.reserv_7_6 = block.reserv_7_6;
            ret.reserv_7_7 = block.reserv_7_7;
            ret.reserv_7_8 = block.reserv_7_8;
            ret.reserv_7_9 = block.reserv_7_9;
            ret.mode_switching_order0 = block.mode_switching_order0;
            ret.mode_switching_order1 = block.mode_switching_order1;
            ret.mode_switching_order2 = block.mode_switching_order2;
            ret.mode_switching_order3 = block.mode_switching_order3;
            ret.mode_switching_order4 = block.mode_switching_order4;
            ret.mode_switching_order5 = block.mode_switching_order5;
            ret.mode_switching_order6 = block.mode_switching_order6;
            ret.mode_switching_order7 = block.mode_switching_order7;
            ret.mode_sel_flg = block.mode_sel_flg;
            ret.no_load_point = block.no_load_point / 2D;
            ret.lcd_max_i = block.lcd_max_i / 2D;
            ret.lcd_ave_time = block.lcd_ave_time;
            ret.sw_plugout_time = ConvertFromBigEndian(block.sw_plugout_time) / 0.5D;
            // Divided by 10 in floating point: a raw 25 gives 2.5; gear_cng_hold_time,
            // time_low_hz_cnt and time_hi_hz_cnt use the same scale.
            ret.gear_forceview_time = block.gear_forceview_time / 10D;
            ret.gear_cng_hold_time = block.gear_cng_hold_time / 10D;
            ret.max_dd_cur = block.max_dd_cur / 2D;
            ret.add_dd_buf_t = block.add_dd_buf_t;
            ret.dec_dd_buf_t = block.dec_dd_buf_t;
            ret.lmt_dd_duty = block.lmt_dd_duty;
            // ConvertFromBigEndian runs before the division, so the factor of 10 applies to the
            // converted value, not to the stored one: a converted 125 gives 12.5.
            ret.lmt_st_dd_spd = ConvertFromBigEndian(block.lmt_st_dd_spd) / 10D;
            ret.lmt_end_dd_spd = ConvertFromBigEndian(block.lmt_end_dd_spd) / 10D;
            // Divided by 18.6 after conversion: a converted 186 gives about 10.0; block 2's
            // power_on_v1 uses the same factor.
            ret.light_add_v = ConvertFromBigEndian(block.light_add_v) / 18.6D;
            ret.light_power_level1 = block.light_power_level1;
            ret.light_power_level2 = block.light_power_level2;
            ret.light_power_add_time = ConvertFromBigEndian(block.light_power_add_time);
            ret.time_low_hz_cnt = block.time_low_hz_cnt / 10D;
            ret.time_hi_hz_cnt = block.time_hi_hz_cnt / 10D;
            ret.reserv_8_1 = block.reserv_8_1;
            ret.reserv_8_2 = block.reserv_8_2;
            ret.reserv_8_3 = block.reserv_8_3;
            ret.di2_power_save_t = block.di2_power_save_t;
            ret.reserv_9_1 = block.reserv_9_1;
            ret.reserv_9_2 = block.reserv_9_2;
            ret.reserv_9_3 = block.reserv_9_3;
            ret.reserv_9_4 = block.reserv_9_4;
            ret.reserv_9_5 = block.reserv_9_5;
            ret.reserv_9_6 = block.reserv_9_6;
            // check_adj_data and checksum1 are only converted and copied; nothing in GetBlock
            // compares them against the rest of the block.
            ret.check_adj_data = ConvertFromBigEndian(block.check_adj_data);
            ret.checksum1 = ConvertFromBigEndian(block.checksum1);

            return ret;
        }

    }
}
