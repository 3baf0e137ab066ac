/*
 * Wraps memory block 0 of the Center2016X0 layout. SetBlockData parses raw bytes into a
 * Block0DefineCenter2016X0 through BlockBase.MemoryToStruct and keeps it in the private Block
 * property. GetBlockData turns that stored value back into bytes with StructToMemory. GetBlock
 * copies it field by field into a Block0ConvertCenter2016X0, passing some fields through
 * ConvertXtoD or ConvertFromBigEndian, dividing others by a fixed factor and copying reserve and
 * flag fields unchanged. SetBlockData must run before either getter, since both read only what it
 * last stored.
 */
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block0管理クラス(Center2016X0))
    /// </summary>
    public class Block0Center2016X0 : BlockBase
    {

        /// <summary>
        /// 基板情報に変換したブロック
        /// </summary>
        private Block0DefineCenter2016X0 Block {
            // Set only by a successful SetBlockData. A failed parse leaves the previously stored
            // value in place, so GetBlockData and GetBlock then return the older data.
            get;
            set;
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block0Center2016X0() : base(0)
        {
        }


        /// <summary>
        /// ブロックのデータを設定する
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            // The bytes are parsed into a fresh local first, so Block only changes when
            // MemoryToStruct reports success.
            Block0DefineCenter2016X0 block0 = new Block0DefineCenter2016X0();
            if (MemoryToStruct(data, ref block0)) {
                Block = block0;
            } else {
                // On failure nothing is thrown. This log entry is the only trace, and callers get
                // no return value telling them the data was rejected.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block0Define Error");
            }
        }

        /// <summary>
        /// ブロックのデータを取得する
        /// </summary>
        public override byte[] GetBlockData()
        {
            // Serializes the stored value through BlockBase, so the bytes reflect the raw field
            // values kept by SetBlockData, not the scaled values GetBlock produces.
            return StructToMemory(Block);
        }

        /// <summary>
        /// 基板情報を取得する
        /// </summary>
        /// <returns>基板情報</returns>
        public Block0ConvertCenter2016X0 GetBlock()
        {
            // A new converted object is built on every call. Changes made to it are not written
            // back to Block, so GetBlockData is unaffected.
            Block0ConvertCenter2016X0 block0 = new Block0ConvertCenter2016X0();
            // Block is read once into a local, so every field below comes from the same stored
            // value.
            var orgBlock = Block;

            // Fields without a conversion are copied unchanged; only the lines that call a helper
            // or divide are scaled.
            block0.inspection_step       = orgBlock.inspection_step      ;
            block0.serial_number1        = orgBlock.serial_number1       ;
            block0.serial_number2        = orgBlock.serial_number2       ;
            block0.serial_number3        = orgBlock.serial_number3       ;
            // Each of the six production date and time fields passes through ConvertXtoD before
            // being stored.
            block0.production_year       = ConvertXtoD( orgBlock.production_year     );
            block0.production_month      = ConvertXtoD( orgBlock.production_month    );
            block0.production_day        = ConvertXtoD( orgBlock.production_day      );
            block0.production_hour       = ConvertXtoD( orgBlock.production_hour     );
            block0.production_min        = ConvertXtoD( orgBlock.production_min      );
            block0.production_sec        = ConvertXtoD( orgBlock.production_sec      );
            block0.reserv_1_1            = orgBlock.reserv_1_1           ;
            block0.reserv_1_2            = orgBlock.reserv_1_2           ;
            block0.board_check_no        = orgBlock.board_check_no       ;
            block0.board_year            = orgBlock.board_year           ;
            block0.board_month           = orgBlock.board_month          ;
            block0.board_day             = orgBlock.board_day            ;
            block0.board_no_hi           = orgBlock.board_no_hi          ;
            block0.board_no_lo           = orgBlock.board_no_lo          ;
            block0.adj_ast_fact          = orgBlock.adj_ast_fact         ;
            block0.adj_ast_adr           = orgBlock.adj_ast_adr          ;
            // Divides by 2.0 in floating point: a raw 50 becomes 25.0, and an odd raw value such
            // as 51 keeps its half as 25.5.
            block0.max_trq_nm            = orgBlock.max_trq_nm / 2.0     ;
            block0.max_trq_adi2          = orgBlock.max_trq_adi2         ;
            block0.reserv_2_1            = orgBlock.reserv_2_1           ;
            block0.reserv_2_2            = orgBlock.reserv_2_2           ;
            block0.adj_voltage_vb        = orgBlock.adj_voltage_vb       ;
            block0.adj_voltage_sw        = orgBlock.adj_voltage_sw       ;
            block0.adj_voltage_vl        = orgBlock.adj_voltage_vl       ;
            block0.adj_voltage_evb       = orgBlock.adj_voltage_evb      ;
            block0.voltage_ev_gear1      = orgBlock.voltage_ev_gear1     ;
            block0.voltage_ev_gear2      = orgBlock.voltage_ev_gear2     ;
            block0.reserv_3_1            = orgBlock.reserv_3_1           ;
            block0.reserv_3_2            = orgBlock.reserv_3_2           ;
            block0.reserv_3_3            = orgBlock.reserv_3_3           ;
            block0.init_trq1             = orgBlock.init_trq1            ;
            block0.t_t1                  = orgBlock.t_t1                 ;
            block0.t_a1                  = orgBlock.t_a1                 ;
            block0.t_t2                  = orgBlock.t_t2                 ;
            block0.t_a2                  = orgBlock.t_a2                 ;
            block0.t_t3                  = orgBlock.t_t3                 ;
            block0.t_a3                  = orgBlock.t_a3                 ;
            block0.reserv_4_1            = orgBlock.reserv_4_1           ;
            block0.reserv_4_2            = orgBlock.reserv_4_2           ;
            block0.reserv_4_3            = orgBlock.reserv_4_3           ;
            block0.reserv_4_4            = orgBlock.reserv_4_4           ;
            // The four nbi_eeprom_ver fields go through ConvertFromBigEndian with no scaling,
            // unlike most of the other ConvertFromBigEndian fields below.
            block0.nbi_eeprom_ver1       = ConvertFromBigEndian( orgBlock.nbi_eeprom_ver1                              );
            block0.nbi_eeprom_ver2       = ConvertFromBigEndian( orgBlock.nbi_eeprom_ver2                              );
            block0.nbi_eeprom_ver3       = ConvertFromBigEndian( orgBlock.nbi_eeprom_ver3                              );
            block0.nbi_eeprom_ver4       = ConvertFromBigEndian( orgBlock.nbi_eeprom_ver4                              );
            block0.pct_sel_flg1          = orgBlock.pct_sel_flg1         ;
            block0.pct_sel_flg2          = orgBlock.pct_sel_flg2         ;
            block0.pct_sel_flg3          = orgBlock.pct_sel_flg3         ;
            block0.pct_sel_flg4          = orgBlock.pct_sel_flg4         ;
            block0.motor_sel_flg1        = orgBlock.motor_sel_flg1       ;
            block0.motor_sel_flg2        = orgBlock.motor_sel_flg2       ;
            block0.motor_sel_flg3        = orgBlock.motor_sel_flg3       ;
            block0.motor_sel_flg4        = orgBlock.motor_sel_flg4       ;
            block0.motor_sel_flg5        = orgBlock.motor_sel_flg5       ;
            block0.coa_dd_sel_flg        = orgBlock.coa_dd_sel_flg       ;
            block0.reserv_5_1            = orgBlock.reserv_5_1           ;
            block0.reserv_5_2            = orgBlock.reserv_5_2           ;
            // Dividing by 0.5 doubles the value, so a converted 100 becomes 200.0.
            // ConvertFromBigEndian runs before the division, so the scale applies to its result.
            block0.cs_pulse_time         = ConvertFromBigEndian( orgBlock.cs_pulse_time                               ) / 0.5;
            block0.cs_pulse_count        = orgBlock.cs_pulse_count       ;
            // start_lim_i, add_duty_i, heavy_duty_current and the later no_load_point, lcd_max_i
            // and max_dd_cur all use this same halving, so a raw 40 reads as 20.0.
            block0.start_lim_i           = orgBlock.start_lim_i / 2.0    ;
            block0.add_duty_i            = orgBlock.add_duty_i / 2.0     ;
            block0.reserv_6_1            = orgBlock.reserv_6_1           ;
            block0.heavy_duty_current    = orgBlock.heavy_duty_current / 2.0;
            block0.reserv_7_1            = orgBlock.reserv_7_1           ;
            block0.reserv_7_2            = orgBlock.reserv_7_2           ;
            block0.reserv_7_3            = orgBlock.reserv_7_3           ;
            block0.reserv_7_4            = orgBlock.reserv_7_4           ;
            block0.reserv_7_5            = orgBlock.reserv_7_5           ;
            block0.reserv_7_6            = orgBlock.reserv_7_6           ;
            block0.reserv_7_7            = orgBlock.reserv_7_7           ;
            block0.reserv_7_8            = orgBlock.reserv_7_8           ;
            block0.reserv_7_9            = orgBlock.reserv_7_9           ;
            block0.mode_switching_order0 = orgBlock.mode_switching_order0;
            block0.mode_switching_order1 = orgBlock.mode_switching_order1;
            block0.mode_switching_order2 = orgBlock.mode_switching_order2;
            block0.mode_switching_order3 = orgBlock.mode_switching_order3;
            block0.mode_switching_order4 = orgBlock.mode_switching_order4;
            block0.mode_switching_order5 = orgBlock.mode_switching_order5;
            block0.mode_switching_order6 = orgBlock.mode_switching_order6;
            block0.mode_switching_order7 = orgBlock.mode_switching_order7;
            block0.mode_sel_flg          = orgBlock.mode_sel_flg         ;
            block0.no_load_point         = orgBlock.no_load_point / 2.0  ;
            block0.lcd_max_i             = orgBlock.lcd_max_i / 2.0      ;
            block0.lcd_ave_time          = orgBlock.lcd_ave_time         ;
            // Same doubling as cs_pulse_time: a converted 30 becomes 60.0.
            block0.sw_plugout_time       = ConvertFromBigEndian( orgBlock.sw_plugout_time                             ) / 0.5;
            // Tenths scaling applied directly, without ConvertFromBigEndian: a raw 25 becomes 2.5.
            // gear_cng_hold_time, time_low_hz_cnt and time_hi_hz_cnt use the same factor.
            block0.gear_forceview_time   = orgBlock.gear_forceview_time / 10.0;
            block0.gear_cng_hold_time    = orgBlock.gear_cng_hold_time / 10.0;
            block0.max_dd_cur            = orgBlock.max_dd_cur / 2.0     ;
            block0.add_dd_buf_t          = orgBlock.add_dd_buf_t         ;
            block0.dec_dd_buf_t          = orgBlock.dec_dd_buf_t         ;
            block0.lmt_dd_duty           = orgBlock.lmt_dd_duty          ;
            // These two speed limits are converted first and then divided by 10.0, so a converted
            // 245 becomes 24.5.
            block0.lmt_st_dd_spd         = ConvertFromBigEndian( orgBlock.lmt_st_dd_spd                               ) / 10.0;
            block0.lmt_end_dd_spd        = ConvertFromBigEndian( orgBlock.lmt_end_dd_spd                              ) / 10.0;
            // Divides the converted value by 18.6: a converted 186 gives 10.0 and a converted 93
            // gives 5.0.
            block0.light_add_v           = ConvertFromBigEndian( orgBlock.light_add_v                                 ) / 18.6;
            block0.light_power_level1    = orgBlock.light_power_level1   ;
            block0.light_power_level2    = orgBlock.light_power_level2   ;
            // Converted but not scaled, so the value keeps its raw units.
            block0.light_power_add_time  = ConvertFromBigEndian( orgBlock.light_power_add_time                        );
            block0.time_low_hz_cnt       = orgBlock.time_low_hz_cnt / 10.0;
            block0.time_hi_hz_cnt        = orgBlock.time_hi_hz_cnt / 10.0;
            block0.time_hold_shift_down  = orgBlock.time_hold_shift_down ;
            block0.reserv_8_1            = orgBlock.reserv_8_1           ;
            block0.reserv_8_2            = orgBlock.reserv_8_2           ;
            block0.di2_power_save_t      = orgBlock.di2_power_save_t     ;
            block0.reserv_9_1            = orgBlock.reserv_9_1           ;
            block0.reserv_9_2            = orgBlock.reserv_9_2           ;
            block0.reserv_9_3            = orgBlock.reserv_9_3           ;
            block0.reserv_9_4            = orgBlock.reserv_9_4           ;
            block0.reserv_9_5            = orgBlock.reserv_9_5           ;
            block0.reserv_9_6            = orgBlock.reserv_9_6           ;
            // The check and checksum fields are only converted, not verified. GetBlock does not
            // compare them against the other fields.
            block0.check_adj_data        = ConvertFromBigEndian( orgBlock.check_adj_data                              );
            block0.checksum1             = ConvertFromBigEndian( orgBlock.checksum1                                   );


            return block0;
        }
    }
}
