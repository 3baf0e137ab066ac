/*
 * Holds system block 0 of a Front2014 motor unit and turns it into a readable form. SetBlockData
 * parses a byte buffer into the block-0 layout with the base class's MemoryToStruct and keeps the
 * result only when parsing succeeds. GetBlockData writes the kept value back to bytes with
 * StructToMemory. GetBlock copies it field by field into a separate conversion object: the
 * production date and time go through ConvertXtoD, and the EEPROM version values, max_duty and
 * checksum1 go through ConvertFromBigEndian. All three methods share the single private Block
 * property, so GetBlockData and GetBlock reflect the last successful SetBlockData.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Manager for block number 0, the number it hands to BlockBase in its constructor; each
    /// instance holds one parsed copy of the block in Block.
    /// </summary>
    public class Block0Front2014 : BlockBase
    {
        /// <summary>
        /// ブロック番号0のデータ領域
        /// </summary>
        private Block0DefineFront2014 Block { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block0Front2014() : base(0) { }

        /// <summary>
        /// ブロック番号0のデータを、データ領域に設定する
        /// </summary>
        /// <param name="data"></param>
        public override void SetBlockData(byte[] data)
        {
            // Parsing goes into a fresh local rather than straight into Block, so Block is only
            // replaced after MemoryToStruct reports success.
            Block0DefineFront2014 s = new Block0DefineFront2014();
            if (this.MemoryToStruct <Block0DefineFront2014>(data, ref s))
            {
                // Only a successful parse replaces the stored block; the previous value is dropped
                // at this point.
                this.Block = s;
            }
            else
            {
                // On failure nothing is thrown and nothing is returned: the error goes only to the
                // program trace log, and Block keeps whatever it held before, so callers cannot
                // detect the failure from this method.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block0Define Error");
            }
        }

        /// <summary>
        /// 現在のブロック番号0のデータを取得する
        /// </summary>
        /// <returns></returns>
        public override byte[] GetBlockData()
        {
            // Serializes whatever Block currently holds; if SetBlockData has never succeeded, that
            // is the property's default value.
            return this.StructToMemory<Block0DefineFront2014>(this.Block);
        }

        /// <summary>
        /// 現在のデータ領域の値をコンバートして返す
        /// </summary>
        /// <returns></returns>
        public Block0ConvertFront2014 GetBlock()
        {
            // A new conversion object is built on every call and filled from a local taken from
            // Block.
            Block0ConvertFront2014 convert = new Block0ConvertFront2014();
            Block0DefineFront2014 defin = this.Block;

            // Inspection step and the three serial number parts are copied as stored; no
            // conversion is applied to them.
            convert.inspection_step = defin.inspection_step;
            convert.serial_number1 = defin.serial_number1;
            convert.serial_number2 = defin.serial_number2;
            convert.serial_number3 = defin.serial_number3;
            // The six production date and time fields go through ConvertXtoD; the board_year,
            // board_month and board_day fields further down are copied without that step.
            convert.production_year = ConvertXtoD(defin.production_year);
            convert.production_month = ConvertXtoD(defin.production_month);
            convert.production_day = ConvertXtoD(defin.production_day);
            convert.production_hour = ConvertXtoD(defin.production_hour);
            convert.production_min = ConvertXtoD(defin.production_min);
            convert.production_sec = ConvertXtoD(defin.production_sec);
            convert.cotroller_data1 = defin.cotroller_data1;
            convert.cotroller_data2 = defin.cotroller_data2;
            convert.board_check_no = defin.board_check_no;
            convert.board_year = defin.board_year;
            convert.board_month = defin.board_month;
            convert.board_day = defin.board_day;
            convert.board_no_hi = defin.board_no_hi;
            convert.board_no_lo = defin.board_no_lo;
            // These four version values, max_duty and checksum1 are the only fields passed through
            // ConvertFromBigEndian; every other field is copied unchanged, so a new multi-byte
            // field stored big-endian needs the same call added here.
            convert.nbi_eeprom_ver1 = this.ConvertFromBigEndian(defin.nbi_eeprom_ver1);
            convert.nbi_eeprom_ver2 = this.ConvertFromBigEndian(defin.nbi_eeprom_ver2);
            convert.nbi_eeprom_ver3 = this.ConvertFromBigEndian(defin.nbi_eeprom_ver3);
            convert.nbi_eeprom_ver4 = this.ConvertFromBigEndian(defin.nbi_eeprom_ver4);
            convert.adj_ast_fact = defin.adj_ast_fact;
            convert.adj_ast_adr = defin.adj_ast_adr;
            convert.adj_full_duty = defin.adj_full_duty;
            convert.adj_voltage_vb = defin.adj_voltage_vb;
            convert.adj_voltage_sw = defin.adj_voltage_sw;
            convert.adj_voltage_vl = defin.adj_voltage_vl;
            convert.correction_value = defin.correction_value;
            convert.double_on_ib = defin.double_on_ib;
            convert.adj_trq = defin.adj_trq;
            convert.current = defin.current;
            convert.sin_map_0 = defin.sin_map_0;
            convert.sin_map_1 = defin.sin_map_1;
            convert.sin_map_2 = defin.sin_map_2;
            convert.sin_map_3 = defin.sin_map_3;
            convert.sin_map_4 = defin.sin_map_4;
            convert.sin_on_rpm = defin.sin_on_rpm;
            convert.sin_off_rpm = defin.sin_off_rpm;
            convert.k1_a = defin.k1_a;
            convert.ki = defin.ki;
            convert.kp = defin.kp;
            // max_duty is the only control value in this group that is byte-order converted; the
            // neighbouring ki, kp and duty values are copied as stored.
            convert.max_duty = this.ConvertFromBigEndian(defin.max_duty);
            convert.n_duty_a = defin.n_duty_a;
            convert.n_duty_b = defin.n_duty_b;
            // Reserved fields are copied as well, so the conversion object mirrors the whole
            // layout.
            convert.reserv_1_1 = defin.reserv_1_1;
            convert.reserv_1_2 = defin.reserv_1_2;
            convert.reserv_1_3 = defin.reserv_1_3;
            convert.reserv_1_4 = defin.reserv_1_4;
            convert.reserv_1_5 = defin.reserv_1_5;
            convert.reserv_1_6 = defin.reserv_1_6;
            // Selection flags are copied as raw values; nothing here interprets or checks them.
            convert.pct_sel_flg1 = defin.pct_sel_flg1;
            convert.pct_sel_flg2 = defin.pct_sel_flg2;
            convert.pct_sel_flg3 = defin.pct_sel_flg3;
            convert.pct_sel_flg4 = defin.pct_sel_flg4;
            convert.motor_sel_flg1 = defin.motor_sel_flg1;
            convert.motor_sel_flg2 = defin.motor_sel_flg2;
            convert.motor_sel_flg3 = defin.motor_sel_flg3;
            convert.motor_sel_flg4 = defin.motor_sel_flg4;
            convert.motor_sel_flg5 = defin.motor_sel_flg5;
            convert.coa_dd_sel_flg = defin.coa_dd_sel_flg;
            convert.reserv_2_1 = defin.reserv_2_1;
            convert.reserv_2_2 = defin.reserv_2_2;
            convert.reserv_2_3 = defin.reserv_2_3;
            convert.reserv_2_4 = defin.reserv_2_4;
            convert.reserv_2_5 = defin.reserv_2_5;
            convert.reserv_2_6 = defin.reserv_2_6;
            convert.mode_switching_order0 = defin.mode_switching_order0;
            convert.mode_switching_order1 = defin.mode_switching_order1;
            convert.mode_switching_order2 = defin.mode_switching_order2;
            convert.mode_switching_order3 = defin.mode_switching_order3;
            convert.mode_switching_order4 = defin.mode_switching_order4;
            convert.mode_switching_order5 = defin.mode_switching_order5;
            convert.mode_switching_order6 = defin.mode_switching_order6;
            convert.mode_switching_order7 = defin.mode_switching_order7;
            convert.mode_sel_flg = defin.mode_sel_flg;
            convert.sw_c_auto_judge_time = defin.sw_c_auto_judge_time;
            convert.sw_disp_c_auto_time = defin.sw_disp_c_auto_time;
            convert.no_load_point = defin.no_load_point;
            convert.lcd_max_i = defin.lcd_max_i;
            convert.lcd_ave_time = defin.lcd_ave_time;
            convert.update_distance = defin.update_distance;
            convert.range_upper_limit_rate = defin.range_upper_limit_rate;
            convert.range_lower_limit_rate = defin.range_lower_limit_rate;
            convert.filt_a = defin.filt_a;
            convert.filt_b = defin.filt_b;
            convert.batt_cap_min_per = defin.batt_cap_min_per;
            convert.max_dd_cur = defin.max_dd_cur;
            convert.add_dd_buf_t = defin.add_dd_buf_t;
            convert.dec_dd_buf_t = defin.dec_dd_buf_t;
            convert.lmt_st_dd_spd = defin.lmt_st_dd_spd;
            convert.lmt_end_dd_spd = defin.lmt_end_dd_spd;
            convert.dd_out_off_timer = defin.dd_out_off_timer;
            convert.lmt_dd_duty = defin.lmt_dd_duty;
            convert.dd_data1 = defin.dd_data1;
            convert.dd_data2 = defin.dd_data2;
            convert.wheelspd_stop_time = defin.wheelspd_stop_time;
            convert.lmt_spd_dif = defin.lmt_spd_dif;
            convert.run_jdg_spd = defin.run_jdg_spd;
            convert.speed_sens_err_time = defin.speed_sens_err_time;
            convert.speed_sens_ret_time = defin.speed_sens_ret_time;
            convert.over_cur = defin.over_cur;
            convert.cur_ofs_data = defin.cur_ofs_data;
            convert.power_save_t = defin.power_save_t;
            convert.usb_power_save_t = defin.usb_power_save_t;
            convert.sw_plugout_time = defin.sw_plugout_time;
            convert.cs_pulse_time = defin.cs_pulse_time;
            convert.cs_pulse_count = defin.cs_pulse_count;
            convert.start_lim_i = defin.start_lim_i;
            convert.add_duty_i = defin.add_duty_i;
            convert.mot_lock_time = defin.mot_lock_time;
            convert.heavy_duty_current = defin.heavy_duty_current;
            convert.reserv_3_1 = defin.reserv_3_1;
            convert.reserv_3_2 = defin.reserv_3_2;
            convert.reserv_3_3 = defin.reserv_3_3;
            convert.reserv_3_4 = defin.reserv_3_4;
            convert.reserv_3_5 = defin.reserv_3_5;
            // checksum1 is converted like the other big-endian values; nothing here checks it
            // against the rest of the data.
            convert.checksum1 = this.ConvertFromBigEndian(defin.checksum1);
            return convert;
        }
    }
}
