/*
 * Reads and writes data block 0 as a fixed binary layout and turns it into a readable form with
 * scaled values. SetBlockData parses a byte array into the private Block layout. GetBlockData
 * serializes that same layout back to bytes. GetBlock copies each field of the layout into a new
 * converted object, applying byte-order conversion, date conversion or division where a field
 * needs it. SetBlockData has to succeed before the other two methods return meaningful data.
 * Before that, they work from whatever Block already holds.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Handles block number 0, which the constructor passes to BlockBase. Each instance holds one
    /// parsed copy of the block at a time.
    /// </summary>
    public class Block0Center2017X0 : BlockBase
    {
        /// <summary>
        /// データブロック
        /// </summary>
        private Block0DefineCenter2017X0 Block { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block0Center2017X0()
            : base(0)
        {

        }

        /// <summary>
        /// ブロックデータを設定
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            // Parses into a fresh local first, so a failed parse cannot overwrite the layout that
            // is already stored.
            Block0DefineCenter2017X0 block = new Block0DefineCenter2017X0();
            // MemoryToStruct reports success as a bool and fills the local through ref. Only a
            // true result replaces Block.
            if (this.MemoryToStruct<Block0DefineCenter2017X0>(data, ref block))
            {
                this.Block = block;
            }
            else
            {
                // A failure is only traced; no exception reaches the caller. Block keeps its
                // earlier value, or its default if it was never set, so GetBlock and GetBlockData
                // still return data built from that.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block0Define Error");
            }
        }

        /// <summary>
        /// ブロックデータを取得
        /// </summary>
        public override byte[] GetBlockData()
        {
            // Serializes the raw layout, not the converted values. Changes made to an object
            // returned by GetBlock never reach these bytes.
            return this.StructToMemory<Block0DefineCenter2017X0>(this.Block);
        }

        /// <summary>
        /// データブロック変換後の構造体を取得
        /// </summary>
        public Block0ConvertCenter2017X0 GetBlock()
        {
            // A new converted object is built on every call, so callers can change it without
            // affecting Block.
            Block0ConvertCenter2017X0 block = new Block0ConvertCenter2017X0();
            Block0DefineCenter2017X0 define = this.Block;

            // Fields without any conversion are copied unchanged, keeping their raw layout values.
            block.inspection_step = (define.inspection_step);
            block.serial_number1 = (define.serial_number1);
            block.serial_number2 = (define.serial_number2);
            block.serial_number3 = (define.serial_number3);
            // The six production date and time fields go through ConvertXtoD instead of being
            // copied. The board date fields below are copied raw.
            block.production_year = (ConvertXtoD(define.production_year));
            block.production_month = (ConvertXtoD(define.production_month));
            block.production_day = (ConvertXtoD(define.production_day));
            block.production_hour = (ConvertXtoD(define.production_hour));
            block.production_min = (ConvertXtoD(define.production_min));
            block.production_sec = (ConvertXtoD(define.production_sec));
            // Reserved fields are copied as they are, so the converted object carries every layout
            // field.
            block.reserv_1_1 = (define.reserv_1_1);
            block.reserv_1_2 = (define.reserv_1_2);
            block.board_check_no = (define.board_check_no);
            block.board_year = (define.board_year);
            block.board_month = (define.board_month);
            block.board_day = (define.board_day);
            block.board_no_hi = (define.board_no_hi);
            block.board_no_lo = (define.board_no_lo);
            block.adj_ast_fact = (define.adj_ast_fact);
            block.adj_ast_adr = (define.adj_ast_adr);
            // Division by 2.0 gives half-unit steps: raw 81 becomes 40.5. The same halving applies
            // to start_lim_i, add_duty_i, heavy_duty_current, no_load_point, lcd_max_i and
            // max_dd_cur.
            block.max_trq_nm = (define.max_trq_nm) / 2.0;
            block.max_trq_adi2 = (define.max_trq_adi2);
            block.reserv_2_1 = (define.reserv_2_1);
            block.reserv_2_2 = (define.reserv_2_2);
            block.adj_voltage_vb = (define.adj_voltage_vb);
            block.adj_voltage_sw = (define.adj_voltage_sw);
            block.adj_voltage_vl = (define.adj_voltage_vl);
            block.adj_voltage_evb = (define.adj_voltage_evb);
            block.voltage_ev_gear1 = (define.voltage_ev_gear1);
            block.voltage_ev_gear2 = (define.voltage_ev_gear2);
            block.reserv_3_1 = (define.reserv_3_1);
            block.reserv_3_2 = (define.reserv_3_2);
            block.reserv_3_3 = (define.reserv_3_3);
            block.init_trq1 = (define.init_trq1);
            block.t_t1 = (define.t_t1);
            block.t_a1 = (define.t_a1);
            block.t_t2 = (define.t_t2);
            block.t_a2 = (define.t_a2);
            block.t_t3 = (define.t_t3);
            block.t_a3 = (define.t_a3);
            block.reserv_4_1 = (define.reserv_4_1);
            block.reserv_4_2 = (define.reserv_4_2);
            block.reserv_4_3 = (define.reserv_4_3);
            block.reserv_4_4 = (define.reserv_4_4);
            // Multi-byte fields are passed through ConvertFromBigEndian before use. These version
            // fields get no scaling after that.
            block.nbi_eeprom_ver1 = ((ConvertFromBigEndian(define.nbi_eeprom_ver1)));
            block.nbi_eeprom_ver2 = ((ConvertFromBigEndian(define.nbi_eeprom_ver2)));
            block.nbi_eeprom_ver3 = ((ConvertFromBigEndian(define.nbi_eeprom_ver3)));
            block.nbi_eeprom_ver4 = ((ConvertFromBigEndian(define.nbi_eeprom_ver4)));
            block.pct_sel_flg1 = (define.pct_sel_flg1);
            block.pct_sel_flg2 = (define.pct_sel_flg2);
            block.pct_sel_flg3 = (define.pct_sel_flg3);
            block.pct_sel_flg4 = (define.pct_sel_flg4);
            block.motor_sel_flg1 = (define.motor_sel_flg1);
            block.motor_sel_flg2 = (define.motor_sel_flg2);
            block.motor_sel_flg3 = (define.motor_sel_flg3);
            block.motor_sel_flg4 = (define.motor_sel_flg4);
            block.motor_sel_flg5 = (define.motor_sel_flg5);
            block.coa_dd_sel_flg = (define.coa_dd_sel_flg);
            block.reserv_5_1 = (define.reserv_5_1);
            block.reserv_5_2 = (define.reserv_5_2);
            // Byte-order conversion runs first, then division by 0.5 doubles the value: a
            // converted 30 becomes 60.0. sw_plugout_time follows the same path.
            block.cs_pulse_time = ((ConvertFromBigEndian(define.cs_pulse_time))) / 0.5;
            block.cs_pulse_count = (define.cs_pulse_count);
            block.start_lim_i = (define.start_lim_i) / 2.0;
            block.add_duty_i = (define.add_duty_i) / 2.0;
            block.reserv_6_1 = (define.reserv_6_1);
            block.heavy_duty_current = (define.heavy_duty_current) / 2.0;
            block.reserv_7_1 = (define.reserv_7_1);
            block.reserv_7_2 = (define.reserv_7_2);
            block.reserv_7_3 = (define.reserv_7_3);
            block.reserv_7_4 = (define.reserv_7_4);
            block.reserv_7_5 = (define.reserv_7_5);
            block.reserv_7_6 = (define.reserv_7_6);
            block.reserv_7_7 = (define.reserv_7_7);
            block.reserv_7_8 = (define.reserv_7_8);
            block.reserv_7_9 = (define.reserv_7_9);
            block.mode_switching_order0 = (define.mode_switching_order0);
            block.mode_switching_order1 = (define.mode_switching_order1);
            block.mode_switching_order2 = (define.mode_switching_order2);
            block.mode_switching_order3 = (define.mode_switching_order3);
            block.mode_switching_order4 = (define.mode_switching_order4);
            block.mode_switching_order5 = (define.mode_switching_order5);
            block.mode_switching_order6 = (define.mode_switching_order6);
            block.mode_switching_order7 = (define.mode_switching_order7);
            block.mode_sel_flg = (define.mode_sel_flg);
            block.no_load_point = (define.no_load_point) / 2.0;
            block.lcd_max_i = (define.lcd_max_i) / 2.0;
            block.lcd_ave_time = (define.lcd_ave_time);
            block.sw_plugout_time = (ConvertFromBigEndian(define.sw_plugout_time)) / 0.5;
            // Division by 10.0 gives one decimal place: raw 25 becomes 2.5. The same rule applies
            // to gear_cng_hold_time, time_low_hz_cnt and time_hi_hz_cnt.
            block.gear_forceview_time = (define.gear_forceview_time) / 10.0;
            block.gear_cng_hold_time = (define.gear_cng_hold_time) / 10.0;
            block.max_dd_cur = (define.max_dd_cur) / 2.0;
            block.add_dd_buf_t = (define.add_dd_buf_t);
            block.dec_dd_buf_t = (define.dec_dd_buf_t);
            block.lmt_dd_duty = (define.lmt_dd_duty);
            // Converted first, then divided by 10.0: a converted 123 becomes 12.3. lmt_end_dd_spd
            // is handled the same way.
            block.lmt_st_dd_spd = (ConvertFromBigEndian(define.lmt_st_dd_spd)) / 10.0;
            block.lmt_end_dd_spd = (ConvertFromBigEndian(define.lmt_end_dd_spd)) / 10.0;
            // Divided by 18.6 after conversion, so the result is rarely a whole number. A
            // converted 372 gives about 20.0, with floating-point rounding.
            block.light_add_v = (ConvertFromBigEndian(define.light_add_v)) / 18.6;
            block.light_power_level1 = (define.light_power_level1);
            block.light_power_level2 = (define.light_power_level2);
            block.light_power_add_time = ((ConvertFromBigEndian(define.light_power_add_time)));
            block.time_low_hz_cnt = (define.time_low_hz_cnt) / 10.0;
            block.time_hi_hz_cnt = (define.time_hi_hz_cnt) / 10.0;
            block.time_hold_shift_down = (define.time_hold_shift_down);
            block.reserv_8_1 = (define.reserv_8_1);
            block.reserv_8_2 = (define.reserv_8_2);
            block.di2_power_save_t = (define.di2_power_save_t);
            block.reserv_9_1 = (define.reserv_9_1);
            block.reserv_9_2 = (define.reserv_9_2);
            block.reserv_9_3 = (define.reserv_9_3);
            block.reserv_9_4 = (define.reserv_9_4);
            block.reserv_9_5 = (define.reserv_9_5);
            block.reserv_9_6 = (define.reserv_9_6);
            // The check and checksum fields only get byte-order conversion. GetBlock does not
            // compare them with the rest of the data.
            block.check_adj_data = ((ConvertFromBigEndian(define.check_adj_data)));
            block.checksum1 = ((ConvertFromBigEndian(define.checksum1)));
            return block;
        }
    }
}
