/*
 * Declares fixed binary layouts for three Block0 variants (two Center, one Front) and two Block10
 * Center variants, plus two Block10 companion structs with wider field types. Each Define struct
 * uses sequential layout with one-byte packing, so its fields sit in declaration order with no
 * padding, and a field's offset is the sum of the sizes declared before it. The two Center Block0
 * layouts and both Block10 Define layouts total 128 bytes; the Front 2014 Block0 layout totals
 * 126. The two Convert structs repeat the Block10 field names in the same order but use int,
 * double and uint, so they cannot be overlaid on those bytes. There are no methods or shared
 * state, and as value types every assignment copies the whole struct.
 */
using System.Runtime.InteropServices;
using Lorvolin.Framework.View.Resource;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region 構造体の定義

    #region Block0 2017X0-センター専用

    /// <summary>
    /// Center 2017X0 Block0 image, 128 bytes: 44 single bytes, then four ushort words at 44–51,
    /// then mostly bytes, with further ushorts at 64, 92, 100, 102, 104, 108 and 122, and the
    /// four-byte checksum1 at 124–127. Renaming a field never moves anything, but changing a width
    /// or inserting or removing a field shifts every later offset, checksum1 included. Every ushort
    /// already lands on an even offset and the uint on a multiple of four, so Pack=1 does not
    /// change this particular layout; it only keeps it fixed if fields change.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block0DefineCenter2017X0
    {
        /// <summary>
        /// Offset 0. serial_number1..3 follow at offsets 1–3 as three separate bytes; no wider
        /// field combines them.
        /// </summary>
        public byte inspection_step;
        public byte serial_number1;
        public byte serial_number2;
        public byte serial_number3;
        /// <summary>
        /// production_year through production_sec take offsets 4 to 9, one byte each, so each part
        /// of this stamp is limited to 0–255.
        /// </summary>
        public byte production_year;
        public byte production_month;
        public byte production_day;
        public byte production_hour;
        public byte production_min;
        public byte production_sec;
        /// <summary>
        /// Offsets 10–11, the same bytes Block0DefineFront2014 names cotroller_data1 and
        /// cotroller_data2.
        /// </summary>
        public byte reserv_1_1;
        public byte reserv_1_2;
        /// <summary>
        /// board_check_no is at 12, the board date at 13–15, and the board number is split into
        /// bytes at 16 (hi) and 17 (lo). As two separate bytes, these keep their declared order
        /// whatever the host's byte order is, unlike the ushort fields.
        /// </summary>
        public byte board_check_no;
        public byte board_year;
        public byte board_month;
        public byte board_day;
        public byte board_no_hi;
        public byte board_no_lo;
        /// <summary>
        /// adj_ast_fact and adj_ast_adr are at 18–19, followed by max_trq_nm at 20 and max_trq_adi2
        /// at 21.
        /// </summary>
        public byte adj_ast_fact;
        public byte adj_ast_adr;
        public byte max_trq_nm;
        public byte max_trq_adi2;
        /// <summary>
        /// Offsets 22–23. They must stay one byte each for adj_voltage_vb to remain at 24.
        /// </summary>
        public byte reserv_2_1;           //X4:8cm
        public byte reserv_2_2;           //X4:10cm
        public byte adj_voltage_vb;
        public byte adj_voltage_sw;
        public byte adj_voltage_vl;
        public byte adj_voltage_evb;
        /// <summary>
        /// Offsets 28–29. Block0DefineCenter2017X1 names these same two bytes x1_shift2_edge_volt
        /// and x1_shift1_edge_volt, so one byte image gives differently named fields depending on
        /// which struct is used.
        /// </summary>
        public byte voltage_ev_gear1;
        public byte voltage_ev_gear2;
        public byte reserv_3_1;
        public byte reserv_3_2;
        public byte reserv_3_3;           //SPTの基準補正値：85mm用
        public byte init_trq1;            //SPTの基準補正値：100mm用(reserved)
        /// <summary>
        /// The t_t/t_a bytes alternate across offsets 34–39 as three pairs in declared order.
        /// reserv_4_1..4 then fill 40–43.
        /// </summary>
        public byte t_t1;
        public byte t_a1;
        public byte t_t2;
        public byte t_a2;
        public byte t_t3;
        public byte t_a3;
        public byte reserv_4_1;
        public byte reserv_4_2;
        public byte reserv_4_3;
        public byte reserv_4_4;
        /// <summary>
        /// The first multi-byte fields: ushort words at 44–45, 46–47, 48–49 and 50–51. In memory,
        /// each word's two bytes follow the host's byte order.
        /// </summary>
        public ushort  nbi_eeprom_ver1;
        public ushort  nbi_eeprom_ver2;
        public ushort  nbi_eeprom_ver3;
        public ushort  nbi_eeprom_ver4;
        /// <summary>
        /// pct_sel_flg1..4 take 52–55, motor_sel_flg1..5 take 56–60, and coa_dd_sel_flg is at 61.
        /// All are plain bytes with no bit fields declared here.
        /// </summary>
        public byte pct_sel_flg1;
        public byte pct_sel_flg2;
        public byte pct_sel_flg3;
        public byte pct_sel_flg4;
        public byte motor_sel_flg1;
        public byte motor_sel_flg2;
        public byte motor_sel_flg3;       //MTR-TYPE
        public byte motor_sel_flg4;
        public byte motor_sel_flg5;
        public byte coa_dd_sel_flg;       //Dドラ動作選択フラグ
        public byte reserv_5_1;
        public byte reserv_5_2;
        /// <summary>
        /// A ushort at 64–65, so it ranges 0–65535. Block0DefineFront2014 stores cs_pulse_time as a
        /// single byte at 111, with a range of 0–255.
        /// </summary>
        public ushort  cs_pulse_time;     //＜処理速度改善対応＞
        public byte cs_pulse_count;       //CS休止期間中のB相オアフラグチェック回数
        public byte start_lim_i;          //スタート時の軸負荷制限値
        public byte add_duty_i;           //スタート時の付加duty閾値
        public byte reserv_6_1;
        public byte heavy_duty_current;   //電流過負荷duty閉限定値
        /// <summary>
        /// reserv_7_1..9 fill offsets 71–79, which places mode_switching_order0 at 80.
        /// </summary>
        public byte reserv_7_1;
        public byte reserv_7_2;
        public byte reserv_7_3;
        public byte reserv_7_4;
        public byte reserv_7_5;
        public byte reserv_7_6;
        public byte reserv_7_7;
        public byte reserv_7_8;
        public byte reserv_7_9;
        /// <summary>
        /// Eight order bytes at 80–87, then mode_sel_flg at 88 and no_load_point at 89.
        /// </summary>
        public byte mode_switching_order0;
        public byte mode_switching_order1;
        public byte mode_switching_order2;
        public byte mode_switching_order3;
        public byte mode_switching_order4;
        public byte mode_switching_order5;
        public byte mode_switching_order6;
        public byte mode_switching_order7;
        public byte mode_sel_flg;
        public byte no_load_point;        //基板の無負荷電流値
        public byte lcd_max_i;
        public byte lcd_ave_time;
        /// <summary>
        /// A ushort at 92–93. Block0DefineFront2014 keeps sw_plugout_time as one byte at 110.
        /// </summary>
        public ushort sw_plugout_time;
        public byte gear_forceview_time;
        public byte gear_cng_hold_time;
        public byte max_dd_cur;
        public byte add_dd_buf_t;
        public byte dec_dd_buf_t;
        public byte lmt_dd_duty;
        /// <summary>
        /// Three consecutive ushorts at 100, 102 and 104. The Front 2014 layout stores the two
        /// speed limits as single bytes at 95–96 and has no light fields.
        /// </summary>
        public ushort lmt_st_dd_spd;
        public ushort lmt_end_dd_spd;
        public ushort light_add_v;
        public byte light_power_level1;
        public byte light_power_level2;
        /// <summary>
        /// A ushort at 108–109, after the two light level bytes at 106–107.
        /// </summary>
        public ushort light_power_add_time;
        public byte time_low_hz_cnt;     //低速検出カウンタ値
        public byte time_hi_hz_cnt;      //高速検出カウンタ値
        public byte time_hold_shift_down;//変速ダウンホールド時間
        /// <summary>
        /// Offset 113. In Block0DefineCenter2017X1, this offset is named reserv_8_2 and offset 114
        /// is named reserv_8_3, so the name reserv_8_2 points to different offsets in the two
        /// Center layouts.
        /// </summary>
        public byte reserv_8_1;          //低速検出禁止解除エッジ本数
        public byte reserv_8_2;
        public byte di2_power_save_t;
        /// <summary>
        /// reserv_9_1..6 fill 116–121. The X1 layout names the last two of these offsets
        /// mt_x1_shift2_edge_volt and mt_x1_shift1_edge_volt.
        /// </summary>
        public byte reserv_9_1;
        public byte reserv_9_2;
        public byte reserv_9_3;
        public byte reserv_9_4;
        public byte reserv_9_5;
        public byte reserv_9_6;
        /// <summary>
        /// check_adj_data takes 122–123, and checksum1 ends the 128-byte block at 124–127. The
        /// struct only holds both values; nothing here computes them.
        /// </summary>
        public ushort check_adj_data;
        public uint checksum1;
    }
    #endregion
            
    #region Block0 2017X1-センター専用

    /// <summary>
    /// Center 2017X1 Block0 image. It has the same 128-byte size and every offset of
    /// Block0DefineCenter2017X0, because the widths match field for field. Only some names differ:
    /// offsets 28–29, the ushort words at 44–51, offsets 112–114, and offsets 120–121.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block0DefineCenter2017X1
    {
        public byte inspection_step;
        public byte serial_number1;
        public byte serial_number2;
        public byte serial_number3;
        public byte production_year;
        public byte production_month;
        public byte production_day;
        public byte production_hour;
        public byte production_min;
        public byte production_sec;
        public byte reserv_1_1;
        public byte reserv_1_2;
        public byte board_check_no;
        public byte board_year;
        public byte board_month;
        public byte board_day;
        public byte board_no_hi;
        public byte board_no_lo;
        public byte adj_ast_fact;
        public byte adj_ast_adr;
        public byte max_trq_nm;
        public byte max_trq_adi2;
        public byte reserv_2_1;           //X4:8cm
        public byte reserv_2_2;           //X4:10cm
        public byte adj_voltage_vb;
        public byte adj_voltage_sw;
        public byte adj_voltage_vl;
        public byte adj_voltage_evb;
        /// <summary>
        /// Offsets 28–29, named voltage_ev_gear1/2 in the X0 layout. Here the shift2 byte comes
        /// before the shift1 byte.
        /// </summary>
        public byte x1_shift2_edge_volt;             //変電タップ切替エッジ電圧(2本切替時)
        public byte x1_shift1_edge_volt;             //変電タップ切替エッジ電圧(1本切替時)
        public byte reserv_3_1;
        public byte reserv_3_2;
        public byte reserv_3_3;           //SPTの基準補正値：85mm用
        public byte init_trq1;            //SPTの基準補正値：100mm用(reserved)
        public byte t_t1;
        public byte t_a1;
        public byte t_t2;
        public byte t_a2;
        public byte t_t3;
        public byte t_a3;
        public byte reserv_4_1;
        public byte reserv_4_2;
        public byte reserv_4_3;
        public byte reserv_4_4;
        /// <summary>
        /// The same four ushort words at 44–51 that Block0DefineCenter2017X0 names
        /// nbi_eeprom_ver1..4.
        /// </summary>
        public ushort  pct_eeprom_ver1;
        public ushort  pct_eeprom_ver2;
        public ushort  pct_eeprom_ver3;
        public ushort  pct_eeprom_ver4;
        public byte pct_sel_flg1;
        public byte pct_sel_flg2;
        public byte pct_sel_flg3;
        public byte pct_sel_flg4;
        public byte motor_sel_flg1;
        public byte motor_sel_flg2;
        public byte motor_sel_flg3;       //MTR-TYPE
        public byte motor_sel_flg4;
        public byte motor_sel_flg5;
        public byte coa_dd_sel_flg;       //Dドラ動作選択フラグ
        public byte reserv_5_1;
        public byte reserv_5_2;
        /// <summary>
        /// As in X0, a ushort at 64–65, followed by cs_pulse_count at 66.
        /// </summary>
        public ushort  cs_pulse_time;     //＜処理速度改善対応＞
        public byte cs_pulse_count;       //CS休止期間中のB相オアフラグチェック回数
        public byte start_lim_i;          //スタート時の軸負荷制限値
        public byte add_duty_i;           //スタート時の付加duty閾値
        public byte reserv_6_1;
        public byte heavy_duty_current;   //電流過負荷duty閉限定値
        public byte reserv_7_1;
        public byte reserv_7_2;
        public byte reserv_7_3;
        public byte reserv_7_4;
        public byte reserv_7_5;
        public byte reserv_7_6;
        public byte reserv_7_7;
        public byte reserv_7_8;
        public byte reserv_7_9;
        public byte mode_switching_order0;
        public byte mode_switching_order1;
        public byte mode_switching_order2;
        public byte mode_switching_order3;
        public byte mode_switching_order4;
        public byte mode_switching_order5;
        public byte mode_switching_order6;
        public byte mode_switching_order7;
        public byte mode_sel_flg;
        public byte no_load_point;        //基板の無負荷電流値
        public byte lcd_max_i;
        public byte lcd_ave_time;
        public ushort sw_plugout_time;
        public byte gear_forceview_time;
        public byte gear_cng_hold_time;
        public byte max_dd_cur;
        public byte add_dd_buf_t;
        public byte dec_dd_buf_t;
        public byte lmt_dd_duty;
        public ushort lmt_st_dd_spd;
        public ushort lmt_end_dd_spd;
        public ushort light_add_v;
        public byte light_power_level1;
        public byte light_power_level2;
        public ushort light_power_add_time;
        public byte time_low_hz_cnt;     //低速検出カウンタ値
        public byte time_hi_hz_cnt;      //高速検出カウンタ値
        /// <summary>
        /// Offset 112, the byte X0 names time_hold_shift_down. The two reserved bytes after it are
        /// at 113 and 114.
        /// </summary>
        public byte sUpDownHoldTime;     //変速ダウンホールド時間
        public byte reserv_8_2;          //低速検出禁止解除エッジ本数
        public byte reserv_8_3;
        public byte di2_power_save_t;
        public byte reserv_9_1;
        public byte reserv_9_2;
        public byte reserv_9_3;
        public byte reserv_9_4;
        /// <summary>
        /// Offsets 120–121, which are reserved bytes in X0. The shift2-before-shift1 order repeats
        /// the pair at 28–29.
        /// </summary>
        public byte mt_x1_shift2_edge_volt;          //MT変電タップ切替エッジ電圧(2本切替時)
        public byte mt_x1_shift1_edge_volt;          //MT変電タップ切替エッジ電圧(1本切替時)
        /// <summary>
        /// check_adj_data at 122–123 and checksum1 at 124–127, unchanged from X0.
        /// </summary>
        public ushort check_adj_data;
        public uint checksum1;
    }
    #endregion

    #region Block0 2014-COMFRONT3

    /// <summary>
    /// Front 2014 Block0 image, 126 bytes. Pack=1 matters here: checksum1 falls at offset 122,
    /// which is not a multiple of four. Default alignment would insert two padding bytes, moving it
    /// to 124 and growing the struct to 128. The field order also differs from the Center layouts,
    /// with the version words directly after the board bytes. Several fields that are ushorts there
    /// (cs_pulse_time, sw_plugout_time, the dd speed limits) are single bytes here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block0DefineFront2014
    {
        public byte inspection_step;
        public byte serial_number1;
        public byte serial_number2;
        public byte serial_number3;
        public byte production_year;
        public byte production_month;
        public byte production_day;
        public byte production_hour;
        public byte production_min;
        public byte production_sec;
        /// <summary>
        /// Offsets 10–11, where both Center layouts have reserv_1_1 and reserv_1_2.
        /// </summary>
        public byte cotroller_data1;
        public byte cotroller_data2;
        public byte board_check_no;
        public byte board_year;
        public byte board_month;
        public byte board_day;
        public byte board_no_hi;
        public byte board_no_lo;
        /// <summary>
        /// Four ushort words at 18–25, immediately after board_no_lo at 17. The Center layouts put
        /// the matching words at 44–51, so code reading both kinds of image cannot share offsets
        /// for them.
        /// </summary>
        public ushort  nbi_eeprom_ver1;
        public ushort  nbi_eeprom_ver2;
        public ushort  nbi_eeprom_ver3;
        public ushort  nbi_eeprom_ver4;
        public byte adj_ast_fact;
        public byte adj_ast_adr;
        /// <summary>
        /// Offset 28, between adj_ast_adr at 27 and adj_voltage_vb at 29. This layout has no
        /// adj_voltage_evb byte.
        /// </summary>
        public byte adj_full_duty;
        public byte adj_voltage_vb;
        public byte adj_voltage_sw;
        public byte adj_voltage_vl;
        public byte correction_value;
        public byte double_on_ib;
        public byte adj_trq;
        public byte current;
        /// <summary>
        /// sin_map_0..4 take 36–40, followed by sin_on_rpm at 41 and sin_off_rpm at 42.
        /// </summary>
        public byte sin_map_0;
        public byte sin_map_1;
        public byte sin_map_2;
        public byte sin_map_3;
        public byte sin_map_4;
        public byte sin_on_rpm;
        public byte sin_off_rpm;
        /// <summary>
        /// k1_a and the two bytes after it take offsets 43–45, one byte each.
        /// </summary>
        public byte k1_a;
        public byte ki;
        public byte kp; 
        /// <summary>
        /// The only ushort after the version words, at 46–47. n_duty_a and n_duty_b follow at
        /// 48–49, and reserv_1_1..6 fill 50–55.
        /// </summary>
        public ushort max_duty;
        public byte n_duty_a;
        public byte n_duty_b;
        public byte reserv_1_1;
        public byte reserv_1_2;
        public byte reserv_1_3;
        public byte reserv_1_4;
        public byte reserv_1_5;
        public byte reserv_1_6;
        /// <summary>
        /// pct_sel_flg1..4 take 56–59, motor_sel_flg1..5 take 60–64, and coa_dd_sel_flg is at 65.
        /// Each sits four bytes later than in the Center layouts.
        /// </summary>
        public byte pct_sel_flg1;
        public byte pct_sel_flg2;
        public byte pct_sel_flg3;
        public byte pct_sel_flg4;
        public byte motor_sel_flg1;
        public byte motor_sel_flg2;
        public byte motor_sel_flg3;
        public byte motor_sel_flg4;
        public byte motor_sel_flg5;
        public byte coa_dd_sel_flg;
        public byte reserv_2_1;
        public byte reserv_2_2;
        public byte reserv_2_3;
        public byte reserv_2_4;
        public byte reserv_2_5;
        public byte reserv_2_6;
        /// <summary>
        /// The eight order bytes take 72–79 and mode_sel_flg is at 80, each eight bytes earlier
        /// than in the Center layouts.
        /// </summary>
        public byte mode_switching_order0;
        public byte mode_switching_order1;
        public byte mode_switching_order2;
        public byte mode_switching_order3;
        public byte mode_switching_order4;
        public byte mode_switching_order5;
        public byte mode_switching_order6;
        public byte mode_switching_order7;
        public byte mode_sel_flg;
        /// <summary>
        /// Offsets 81–82. No Center Block0 field has either name.
        /// </summary>
        public byte sw_c_auto_judge_time;
        public byte sw_disp_c_auto_time;
        public byte no_load_point;
        public byte lcd_max_i;
        public byte lcd_ave_time;
        /// <summary>
        /// update_distance through batt_cap_min_per take offsets 86–91.
        /// </summary>
        public byte update_distance;
        public byte range_upper_limit_rate;
        public byte range_lower_limit_rate;
        public byte filt_a;
        public byte filt_b;
        public byte batt_cap_min_per;
        public byte max_dd_cur;
        public byte add_dd_buf_t;
        public byte dec_dd_buf_t;
        /// <summary>
        /// Single bytes at 95 and 96, whereas both Center Block0 layouts use ushorts for these
        /// names.
        /// </summary>
        public byte lmt_st_dd_spd;
        public byte lmt_end_dd_spd;
        public byte dd_out_off_timer;
        public byte lmt_dd_duty;
        public byte dd_data1;
        public byte dd_data2;
        /// <summary>
        /// wheelspd_stop_time through usb_power_save_t run from 101 to 109. run_jdg_spd is a byte
        /// at 103 here, while the Block10 Define layouts hold a byte of the same name at offset 0.
        /// </summary>
        public byte wheelspd_stop_time;
        public byte lmt_spd_dif;
        public byte run_jdg_spd;
        public byte speed_sens_err_time;
        public byte speed_sens_ret_time;
        public byte over_cur;
        public byte cur_ofs_data;
        public byte power_save_t;
        public byte usb_power_save_t;
        /// <summary>
        /// The remaining named bytes run from sw_plugout_time at 110 to heavy_duty_current at 116,
        /// with cs_pulse_time at 111.
        /// </summary>
        public byte sw_plugout_time;
        public byte cs_pulse_time;        //＜処理速度改善対応＞
        public byte cs_pulse_count;       //CS休止期間中のB相オアフラグチェック回数
        public byte start_lim_i;          //スタート時の軸負荷制限値
        public byte add_duty_i;           //スタート時の付加duty閾値
        public byte mot_lock_time;
        public byte heavy_duty_current;   //電流過負荷duty閉限定値
        /// <summary>
        /// reserv_3_1..5 fill 117–121, bringing checksum1 to offset 122.
        /// </summary>
        public byte reserv_3_1;
        public byte reserv_3_2;
        public byte reserv_3_3;
        public byte reserv_3_4;
        public byte reserv_3_5;
        /// <summary>
        /// Ends the block at 122–125, two bytes earlier than checksum1 in the Center layouts.
        /// </summary>
        public uint checksum1;
    }
    #endregion

    #region Block10 2017E/N-センター専用


        /// <summary>
        /// Repeats every field name of Block10DefineCenter2017ENX0 in the same order. Byte fields
        /// become int or double, the ushort power_on_v1 becomes double, and checksum stays uint.
        /// With no StructLayout attribute, C#'s default sequential layout with natural alignment
        /// applies. The field widths alone total 640 bytes before any padding, so this struct
        /// cannot be overlaid on the 128-byte image, and values have to be moved field by field.
        /// </summary>
        public struct Block10ConvertCenter2017ENX0
        {
            /// <summary>
            /// A double in place of the byte at Define offset 0. A double holds every value 0–255
            /// exactly, plus fractions.
            /// </summary>
            public double run_jdg_spd;          //ドラ低速判定スピード

            /// <summary>
            /// reserv_1_1..9 are ints in the same positions as Define offsets 1–9.
            /// </summary>
            public int reserv_1_1;
            public int reserv_1_2;
            public int reserv_1_3;
            public int reserv_1_4;
            public int reserv_1_5;
            public int reserv_1_6;
            public int reserv_1_7;
            public int reserv_1_8;
            public int reserv_1_9;

            /// <summary>
            /// A double in place of the ushort at Define offsets 10–11. It represents every value
            /// 0–65535 exactly.
            /// </summary>
            public double power_on_v1;          //通常状態検出電圧値

            public int reserv_2_1;
            public int reserv_2_2;
            public int reserv_2_3;
            public int reserv_2_4;
            public int reserv_2_5;
            public int reserv_2_6;
            public int reserv_2_7;
            public int reserv_2_8;

            //    過負荷ワット数                                                                                
            public int lmt_min_watt;            //過負荷１から２へ緩和ポイントワット数
            /// <summary>
            /// Both watt fields stay int, matching the bytes at Define offsets 20–21.
            /// </summary>
            public int lmt_max_watt;            //過負荷１から２へ悪化ポイントワット数
                                                                                          
            /// <summary>
            /// In each FET group, the five map0 fields are int and the five map1 fields are double.
            /// Name index i matches Define offsets 22+i and 27+i; for example, tmp_fet3_map1_2
            /// corresponds to offset 29.
            /// </summary>
            public int tmp_fet3_map0_0;         //FET Ｕ素子温度検出 map-軸番号0
            public int tmp_fet3_map0_1;
            public int tmp_fet3_map0_2;
            public int tmp_fet3_map0_3;
            public int tmp_fet3_map0_4;
            public double tmp_fet3_map1_0;      //FET Ｕ素子温度検出 map-軸番号0
            public double tmp_fet3_map1_1;
            public double tmp_fet3_map1_2;
            public double tmp_fet3_map1_3;
            public double tmp_fet3_map1_4;

            /// <summary>
            /// The W-side FET group matches Define offsets 32–36 (map0, int) and 37–41 (map1,
            /// double).
            /// </summary>
            public int tmp_fet6_map0_0;         //FET Ｗ素子温度検出 map-軸番号0
            public int tmp_fet6_map0_1;
            public int tmp_fet6_map0_2;
            public int tmp_fet6_map0_3;
            public int tmp_fet6_map0_4;
            public double tmp_fet6_map1_0;      //FET Ｗ素子温度検出 map-電圧値0
            public double tmp_fet6_map1_1;
            public double tmp_fet6_map1_2;
            public double tmp_fet6_map1_3;
            public double tmp_fet6_map1_4;

    //モータ抵抗測定        過熱状態検出  抵抗値Ｕ8.9Ω
            public int tmp_motor_u_map0_x;      //Ｕ相モータ温度換算:軸番号0
            public int tmp_motor_u_map1_x;      //Ｕ相モータ温度換算:軸番号1
            public int tmp_motor_u_map2_x;      //Ｕ相モータ温度換算:軸番号2
            public int tmp_motor_u_map3_x;      //Ｕ相モータ温度換算:軸番号3
            public int tmp_motor_u_map4_x;      //Ｕ相モータ温度換算:軸番号4
            /// <summary>
            /// The U-phase group lists five int x fields and then five double y fields, matching
            /// Define offsets 42–46 and 47–51. Entry i pairs mapi_x at 42+i with mapi_y at 47+i.
            /// </summary>
            public double tmp_motor_u_map0_y;   //Ｕ相モータ温度換算:抵抗値0
            public double tmp_motor_u_map1_y;   //Ｕ相モータ温度換算:抵抗値1
            public double tmp_motor_u_map2_y;   //Ｕ相モータ温度換算:抵抗値2
            public double tmp_motor_u_map3_y;   //Ｕ相モータ温度換算:抵抗値3
            public double tmp_motor_u_map4_y;   //Ｕ相モータ温度換算:抵抗値4

    //モータ抵抗測定        過熱状態検出  抵抗値Ｗ8.9Ω
            public int tmp_motor_w_map0_x;      //Ｗ相モータ温度換算:軸番号0
            public int tmp_motor_w_map1_x;      //Ｗ相モータ温度換算:軸番号1
            public int tmp_motor_w_map2_x;      //Ｗ相モータ温度換算:軸番号2
            public int tmp_motor_w_map3_x;      //Ｗ相モータ温度換算:軸番号3
            public int tmp_motor_w_map4_x;      //Ｗ相モータ温度換算:軸番号4
            /// <summary>
            /// The W-phase y values are doubles matching Define offsets 57–61. The x values before
            /// them match 52–56.
            /// </summary>
            public double tmp_motor_w_map0_y;   //Ｗ相モータ温度換算:抵抗値0
            public double tmp_motor_w_map1_y;   //Ｗ相モータ温度換算:抵抗値1
            public double tmp_motor_w_map2_y;   //Ｗ相モータ温度換算:抵抗値2
            public double tmp_motor_w_map3_y;   //Ｗ相モータ温度換算:抵抗値3
            public double tmp_motor_w_map4_y;   //Ｗ相モータ温度換算:抵抗値4

            /// <summary>
            /// Four doubles matching the bytes at Define offsets 62–65, in start/end order for
            /// level 1 and then level 2.
            /// </summary>
            public double start_overheat_i_lv1; //軸負荷レベル１下限値(リッター)
            public double end_overheat_i_lv1;   //軸負荷レベル１上限値(リッター)
            public double start_overheat_i_lv2; //軸負荷レベル２下限値(リッター)
            public double end_overheat_i_lv2;   //軸負荷レベル２上限値(リッター)

    //過回転状態検出
            public int hard_rpm_motor_map0_x;   //回転数換算:軸番号0
            /// <summary>
            /// The only ten-entry group: ten int x fields and then ten double y fields, matching
            /// Define offsets 66–75 and 76–85. For example, hard_rpm_motor_map3_y corresponds to
            /// offset 79.
            /// </summary>
            public int hard_rpm_motor_map1_x;   //回転数換算:軸番号1
            public int hard_rpm_motor_map2_x;   //回転数換算:軸番号2
            public int hard_rpm_motor_map3_x;   //回転数換算:軸番号3
            public int hard_rpm_motor_map4_x;   //回転数換算:軸番号4
            public int hard_rpm_motor_map5_x;   //回転数換算:軸番号5
            public int hard_rpm_motor_map6_x;   //回転数換算:軸番号6
            public int hard_rpm_motor_map7_x;   //回転数換算:軸番号7
            public int hard_rpm_motor_map8_x;   //回転数換算:軸番号8
            public int hard_rpm_motor_map9_x;   //回転数換算:軸番号9
            public double hard_rpm_motor_map0_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map1_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map2_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map3_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map4_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map5_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map6_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map7_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map8_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map9_y;//回転数換算:mm/sec

            /// <summary>
            /// 38 ints matching the reserved bytes at Define offsets 86–123.
            /// </summary>
            public int reserv_3_1;
            public int reserv_3_2;
            public int reserv_3_3;
            public int reserv_3_4;
            public int reserv_3_5;
            public int reserv_3_6;
            public int reserv_3_7;
            public int reserv_3_8;
            public int reserv_3_9;
            public int reserv_3_10;
            public int reserv_3_11;
            public int reserv_3_12;
            public int reserv_3_13;
            public int reserv_3_14;
            public int reserv_3_15;
            public int reserv_3_16;
            public int reserv_3_17;
            public int reserv_3_18;
            public int reserv_3_19;
            public int reserv_3_20;
            public int reserv_3_21;
            public int reserv_3_22;
            public int reserv_3_23;
            public int reserv_3_24;
            public int reserv_3_25;
            public int reserv_3_26;
            public int reserv_3_27;
            public int reserv_3_28;
            public int reserv_3_29;
            public int reserv_3_30;
            public int reserv_3_31;
            public int reserv_3_32;
            public int reserv_3_33;
            public int reserv_3_34;
            public int reserv_3_35;
            public int reserv_3_36;
            public int reserv_3_37;
            public int reserv_3_38;

            /// <summary>
            /// The only field whose type matches the Define struct: a four-byte uint, mirroring
            /// offset 124.
            /// </summary>
            public uint checksum;

        }
        #endregion

        #region Block10 2017GX0-センター専用

        /// <summary>
        /// Identical to Block10ConvertCenter2017ENX0 in every field name, type and order, but
        /// declared as a separate type. A change to one does not affect the other.
        /// </summary>
        public struct Block10ConvertCenter2017GX0
        {
            /// <summary>
            /// A double mirroring the byte at offset 0 of Block10DefineCenter2017GX0.
            /// </summary>
            public double run_jdg_spd;          //ドラ低速判定スピード

            public int reserv_1_1;
            public int reserv_1_2;
            public int reserv_1_3;
            public int reserv_1_4;
            public int reserv_1_5;
            public int reserv_1_6;
            public int reserv_1_7;
            public int reserv_1_8;
            public int reserv_1_9;

            /// <summary>
            /// A double mirroring the ushort at GX0 Define offsets 10–11.
            /// </summary>
            public double power_on_v1;          //通常状態検出電圧値

            public int reserv_2_1;
            public int reserv_2_2;
            public int reserv_2_3;
            public int reserv_2_4;
            public int reserv_2_5;
            public int reserv_2_6;
            public int reserv_2_7;
            public int reserv_2_8;

            //    過負荷ワット数                                                                                
            public int lmt_min_watt;            //過負荷１から２へ緩和ポイントワット数
            public int lmt_max_watt;            //過負荷１から２へ悪化ポイントワット数
                                                                                          
            /// <summary>
            /// map0 (int) and map1 (double) match GX0 Define offsets 22–26 and 27–31.
            /// </summary>
            public int tmp_fet3_map0_0;         //FET Ｕ素子温度検出 map-軸番号0
            public int tmp_fet3_map0_1;
            public int tmp_fet3_map0_2;
            public int tmp_fet3_map0_3;
            public int tmp_fet3_map0_4;
            public double tmp_fet3_map1_0;      //FET Ｕ素子温度検出 map-軸番号0
            public double tmp_fet3_map1_1;
            public double tmp_fet3_map1_2;
            public double tmp_fet3_map1_3;
            public double tmp_fet3_map1_4;

            public int tmp_fet6_map0_0;         //FET Ｗ素子温度検出 map-軸番号0
            public int tmp_fet6_map0_1;
            public int tmp_fet6_map0_2;
            public int tmp_fet6_map0_3;
            public int tmp_fet6_map0_4;
            public double tmp_fet6_map1_0;      //FET Ｗ素子温度検出 map-電圧値0
            public double tmp_fet6_map1_1;
            public double tmp_fet6_map1_2;
            public double tmp_fet6_map1_3;
            public double tmp_fet6_map1_4;

    //モータ抵抗測定        過熱状態検出  抵抗値Ｕ8.9Ω
            public int tmp_motor_u_map0_x;      //Ｕ相モータ温度換算:軸番号0
            public int tmp_motor_u_map1_x;      //Ｕ相モータ温度換算:軸番号1
            public int tmp_motor_u_map2_x;      //Ｕ相モータ温度換算:軸番号2
            public int tmp_motor_u_map3_x;      //Ｕ相モータ温度換算:軸番号3
            public int tmp_motor_u_map4_x;      //Ｕ相モータ温度換算:軸番号4
            public double tmp_motor_u_map0_y;   //Ｕ相モータ温度換算:抵抗値0
            public double tmp_motor_u_map1_y;   //Ｕ相モータ温度換算:抵抗値1
            public double tmp_motor_u_map2_y;   //Ｕ相モータ温度換算:抵抗値2
            public double tmp_motor_u_map3_y;   //Ｕ相モータ温度換算:抵抗値3
            public double tmp_motor_u_map4_y;   //Ｕ相モータ温度換算:抵抗値4

    //モータ抵抗測定        過熱状態検出  抵抗値Ｗ8.9Ω
            public int tmp_motor_w_map0_x;      //Ｗ相モータ温度換算:軸番号0
            public int tmp_motor_w_map1_x;      //Ｗ相モータ温度換算:軸番号1
            public int tmp_motor_w_map2_x;      //Ｗ相モータ温度換算:軸番号2
            public int tmp_motor_w_map3_x;      //Ｗ相モータ温度換算:軸番号3
            public int tmp_motor_w_map4_x;      //Ｗ相モータ温度換算:軸番号4
            public double tmp_motor_w_map0_y;   //Ｗ相モータ温度換算:抵抗値0
            public double tmp_motor_w_map1_y;   //Ｗ相モータ温度換算:抵抗値1
            public double tmp_motor_w_map2_y;   //Ｗ相モータ温度換算:抵抗値2
            public double tmp_motor_w_map3_y;   //Ｗ相モータ温度換算:抵抗値3
            public double tmp_motor_w_map4_y;   //Ｗ相モータ温度換算:抵抗値4

            /// <summary>
            /// These four doubles mirror GX0 Define offsets 62–65.
            /// </summary>
            public double start_overheat_i_lv1; //軸負荷レベル１下限値(リッター)
            public double end_overheat_i_lv1;   //軸負荷レベル１上限値(リッター)
            public double start_overheat_i_lv2; //軸負荷レベル２下限値(リッター)
            public double end_overheat_i_lv2;   //軸負荷レベル２上限値(リッター)

    //過回転状態検出
            public int hard_rpm_motor_map0_x;   //回転数換算:軸番号0
            public int hard_rpm_motor_map1_x;   //回転数換算:軸番号1
            public int hard_rpm_motor_map2_x;   //回転数換算:軸番号2
            public int hard_rpm_motor_map3_x;   //回転数換算:軸番号3
            public int hard_rpm_motor_map4_x;   //回転数換算:軸番号4
            public int hard_rpm_motor_map5_x;   //回転数換算:軸番号5
            public int hard_rpm_motor_map6_x;   //回転数換算:軸番号6
            public int hard_rpm_motor_map7_x;   //回転数換算:軸番号7
            public int hard_rpm_motor_map8_x;   //回転数換算:軸番号8
            public int hard_rpm_motor_map9_x;   //回転数換算:軸番号9
            /// <summary>
            /// The ten double y values match GX0 Define offsets 76–85; the x ints above them match
            /// 66–75.
            /// </summary>
            public double hard_rpm_motor_map0_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map1_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map2_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map3_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map4_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map5_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map6_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map7_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map8_y;//回転数換算:mm/sec
            public double hard_rpm_motor_map9_y;//回転数換算:mm/sec

            /// <summary>
            /// 38 ints for GX0 Define offsets 86–123.
            /// </summary>
            public int reserv_3_1;
            public int reserv_3_2;
            public int reserv_3_3;
            public int reserv_3_4;
            public int reserv_3_5;
            public int reserv_3_6;
            public int reserv_3_7;
            public int reserv_3_8;
            public int reserv_3_9;
            public int reserv_3_10;
            public int reserv_3_11;
            public int reserv_3_12;
            public int reserv_3_13;
            public int reserv_3_14;
            public int reserv_3_15;
            public int reserv_3_16;
            public int reserv_3_17;
            public int reserv_3_18;
            public int reserv_3_19;
            public int reserv_3_20;
            public int reserv_3_21;
            public int reserv_3_22;
            public int reserv_3_23;
            public int reserv_3_24;
            public int reserv_3_25;
            public int reserv_3_26;
            public int reserv_3_27;
            public int reserv_3_28;
            public int reserv_3_29;
            public int reserv_3_30;
            public int reserv_3_31;
            public int reserv_3_32;
            public int reserv_3_33;
            public int reserv_3_34;
            public int reserv_3_35;
            public int reserv_3_36;
            public int reserv_3_37;
            public int reserv_3_38;

            /// <summary>
            /// A uint for GX0 Define offset 124.
            /// </summary>
            public uint checksum;

        }
        #endregion

    #region Block10 2017E/N-センター専用

    /// <summary>
    /// Block10 image for the E/N Center variant, 128 bytes. Bytes take offsets 0–9, a ushort takes
    /// 10–11, bytes take 12–123, and the uint checksum takes 124–127. Both multi-byte fields
    /// already sit on natural boundaries, so Pack=1 changes nothing in this layout; it only keeps
    /// the layout fixed if fields are altered.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block10DefineCenter2017ENX0
    {
        /// <summary>
        /// Offset 0, followed by reserv_1_1..9 at 1–9.
        /// </summary>
        public byte run_jdg_spd;          //ドラ低速判定スピード
        public byte reserv_1_1;
        public byte reserv_1_2;
        public byte reserv_1_3;
        public byte reserv_1_4;
        public byte reserv_1_5;
        public byte reserv_1_6;
        public byte reserv_1_7;
        public byte reserv_1_8;
        public byte reserv_1_9;
        /// <summary>
        /// A ushort at 10–11, the only multi-byte field besides checksum. Its bytes follow host
        /// byte order in memory.
        /// </summary>
        public ushort power_on_v1;        //通常状態検出電圧値
        public byte reserv_2_1;
        public byte reserv_2_2;
        public byte reserv_2_3;
        public byte reserv_2_4;
        public byte reserv_2_5;
        public byte reserv_2_6;
        public byte reserv_2_7;
        public byte reserv_2_8;
        /// <summary>
        /// Offsets 20–21, after reserv_2_1..8 at 12–19.
        /// </summary>
        public byte lmt_min_watt;         //過負荷１から２へ緩和ポイントワット数
        public byte lmt_max_watt;         //過負荷１から２へ悪化ポイントワット数
        /// <summary>
        /// The FET U group: map0_0..4 at 22–26 and map1_0..4 at 27–31, grouped rather than
        /// interleaved.
        /// </summary>
        public byte tmp_fet3_map0_0;      //FET Ｕ素子温度検出 map-軸番号0
        public byte tmp_fet3_map0_1;
        public byte tmp_fet3_map0_2;
        public byte tmp_fet3_map0_3;
        public byte tmp_fet3_map0_4;
        public byte tmp_fet3_map1_0;      //FET Ｕ素子温度検出 map-軸番号0
        public byte tmp_fet3_map1_1;
        public byte tmp_fet3_map1_2;
        public byte tmp_fet3_map1_3;
        public byte tmp_fet3_map1_4;
        /// <summary>
        /// The FET W group: map0 at 32–36 and map1 at 37–41.
        /// </summary>
        public byte tmp_fet6_map0_0;      //FET Ｗ素子温度検出 map-軸番号0
        public byte tmp_fet6_map0_1;
        public byte tmp_fet6_map0_2;
        public byte tmp_fet6_map0_3;
        public byte tmp_fet6_map0_4;
        public byte tmp_fet6_map1_0;      //FET Ｗ素子温度検出 map-電圧値0
        public byte tmp_fet6_map1_1;
        public byte tmp_fet6_map1_2;
        public byte tmp_fet6_map1_3;
        public byte tmp_fet6_map1_4;
        /// <summary>
        /// U-phase x bytes take 42–46 and y bytes take 47–51.
        /// </summary>
        public byte tmp_motor_u_map0_x;   //Ｕ相モータ温度換算:軸番号0
        public byte tmp_motor_u_map1_x;
        public byte tmp_motor_u_map2_x;
        public byte tmp_motor_u_map3_x;
        public byte tmp_motor_u_map4_x;
        public byte tmp_motor_u_map0_y;   //Ｕ相モータ温度換算:軸番号0
        public byte tmp_motor_u_map1_y;
        public byte tmp_motor_u_map2_y;
        public byte tmp_motor_u_map3_y;
        public byte tmp_motor_u_map4_y;
        /// <summary>
        /// W-phase x bytes take 52–56 and y bytes take 57–61.
        /// </summary>
        public byte tmp_motor_w_map0_x;   //Ｗ相モータ温度換算:軸番号0
        public byte tmp_motor_w_map1_x;
        public byte tmp_motor_w_map2_x;
        public byte tmp_motor_w_map3_x;
        public byte tmp_motor_w_map4_x;
        public byte tmp_motor_w_map0_y;   //Ｗ相モータ温度換算:抵抗値0
        public byte tmp_motor_w_map1_y;
        public byte tmp_motor_w_map2_y;
        public byte tmp_motor_w_map3_y;
        public byte tmp_motor_w_map4_y;
        /// <summary>
        /// Four bytes at 62–65.
        /// </summary>
        public byte start_overheat_i_lv1; //軸負荷レベル１下限値
        public byte end_overheat_i_lv1;   //軸負荷レベル１上限値
        public byte start_overheat_i_lv2; //軸負荷レベル２下限値
        public byte end_overheat_i_lv2;   //軸負荷レベル２上限値
        /// <summary>
        /// Ten x bytes at 66–75, then ten y bytes at 76–85.
        /// </summary>
        public byte hard_rpm_motor_map0_x;//回転数換算:軸番号0
        public byte hard_rpm_motor_map1_x;
        public byte hard_rpm_motor_map2_x;
        public byte hard_rpm_motor_map3_x;
        public byte hard_rpm_motor_map4_x;
        public byte hard_rpm_motor_map5_x;
        public byte hard_rpm_motor_map6_x;
        public byte hard_rpm_motor_map7_x;
        public byte hard_rpm_motor_map8_x;
        public byte hard_rpm_motor_map9_x;
        public byte hard_rpm_motor_map0_y;//回転数換算:軸番号0
        public byte hard_rpm_motor_map1_y;
        public byte hard_rpm_motor_map2_y;
        public byte hard_rpm_motor_map3_y;
        public byte hard_rpm_motor_map4_y;
        public byte hard_rpm_motor_map5_y;
        public byte hard_rpm_motor_map6_y;
        public byte hard_rpm_motor_map7_y;
        public byte hard_rpm_motor_map8_y;
        public byte hard_rpm_motor_map9_y;
        /// <summary>
        /// 38 reserved bytes fill 86–123, so the checksum lands at 124.
        /// </summary>
        public byte reserv_3_1;
        public byte reserv_3_2;
        public byte reserv_3_3;
        public byte reserv_3_4;
        public byte reserv_3_5;
        public byte reserv_3_6;
        public byte reserv_3_7;
        public byte reserv_3_8;
        public byte reserv_3_9;
        public byte reserv_3_10;
        public byte reserv_3_11;
        public byte reserv_3_12;
        public byte reserv_3_13;
        public byte reserv_3_14;
        public byte reserv_3_15;
        public byte reserv_3_16;
        public byte reserv_3_17;
        public byte reserv_3_18;
        public byte reserv_3_19;
        public byte reserv_3_20;
        public byte reserv_3_21;
        public byte reserv_3_22;
        public byte reserv_3_23;
        public byte reserv_3_24;
        public byte reserv_3_25;
        public byte reserv_3_26;
        public byte reserv_3_27;
        public byte reserv_3_28;
        public byte reserv_3_29;
        public byte reserv_3_30;
        public byte reserv_3_31;
        public byte reserv_3_32;
        public byte reserv_3_33;
        public byte reserv_3_34;
        public byte reserv_3_35;
        public byte reserv_3_36;
        public byte reserv_3_37;
        public byte reserv_3_38;
        /// <summary>
        /// The last four bytes, 124–127.
        /// </summary>
        public uint checksum;
    }
    #endregion
            
    #region Block10 2017GX0-センター専用

    /// <summary>
    /// The GX0 Center Block10 image is identical to Block10DefineCenter2017ENX0 field for field,
    /// with the same 128 bytes and the same offsets, but it is declared as a separate type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block10DefineCenter2017GX0
    {
        /// <summary>
        /// Offset 0, with reserv_1_1..9 at 1–9.
        /// </summary>
        public byte run_jdg_spd;          //ドラ低速判定スピード
        public byte reserv_1_1;
        public byte reserv_1_2;
        public byte reserv_1_3;
        public byte reserv_1_4;
        public byte reserv_1_5;
        public byte reserv_1_6;
        public byte reserv_1_7;
        public byte reserv_1_8;
        public byte reserv_1_9;
        /// <summary>
        /// A ushort at 10–11 in host byte order.
        /// </summary>
        public ushort power_on_v1;        //通常状態検出電圧値
        public byte reserv_2_1;
        public byte reserv_2_2;
        public byte reserv_2_3;
        public byte reserv_2_4;
        public byte reserv_2_5;
        public byte reserv_2_6;
        public byte reserv_2_7;
        public byte reserv_2_8;
        public byte lmt_min_watt;         //過負荷１から２へ緩和ポイントワット数
        public byte lmt_max_watt;         //過負荷１から２へ悪化ポイントワット数
        /// <summary>
        /// The FET U group at 22–31, the FET W group at 32–41, and the motor U and W groups at
        /// 42–61.
        /// </summary>
        public byte tmp_fet3_map0_0;      //FET Ｕ素子温度検出 map-軸番号0
        public byte tmp_fet3_map0_1;
        public byte tmp_fet3_map0_2;
        public byte tmp_fet3_map0_3;
        public byte tmp_fet3_map0_4;
        public byte tmp_fet3_map1_0;      //FET Ｕ素子温度検出 map-軸番号0
        public byte tmp_fet3_map1_1;
        public byte tmp_fet3_map1_2;
        public byte tmp_fet3_map1_3;
        public byte tmp_fet3_map1_4;
        public byte tmp_fet6_map0_0;      //FET Ｗ素子温度検出 map-軸番号0
        public byte tmp_fet6_map0_1;
        public byte tmp_fet6_map0_2;
        public byte tmp_fet6_map0_3;
        public byte tmp_fet6_map0_4;
        public byte tmp_fet6_map1_0;      //FET Ｗ素子温度検出 map-電圧値0
        public byte tmp_fet6_map1_1;
        public byte tmp_fet6_map1_2;
        public byte tmp_fet6_map1_3;
        public byte tmp_fet6_map1_4;
        public byte tmp_motor_u_map0_x;   //Ｕ相モータ温度換算:軸番号0
        public byte tmp_motor_u_map1_x;
        public byte tmp_motor_u_map2_x;
        public byte tmp_motor_u_map3_x;
        public byte tmp_motor_u_map4_x;
        public byte tmp_motor_u_map0_y;   //Ｕ相モータ温度換算:軸番号0
        public byte tmp_motor_u_map1_y;
        public byte tmp_motor_u_map2_y;
        public byte tmp_motor_u_map3_y;
        public byte tmp_motor_u_map4_y;
        public byte tmp_motor_w_map0_x;   //Ｗ相モータ温度換算:軸番号0
        public byte tmp_motor_w_map1_x;
        public byte tmp_motor_w_map2_x;
        public byte tmp_motor_w_map3_x;
        public byte tmp_motor_w_map4_x;
        public byte tmp_motor_w_map0_y;   //Ｗ相モータ温度換算:抵抗値0
        public byte tmp_motor_w_map1_y;
        public byte tmp_motor_w_map2_y;
        public byte tmp_motor_w_map3_y;
        public byte tmp_motor_w_map4_y;
        public byte start_overheat_i_lv1; //軸負荷レベル１下限値
        public byte end_overheat_i_lv1;   //軸負荷レベル１上限値
        public byte start_overheat_i_lv2; //軸負荷レベル２下限値
        public byte end_overheat_i_lv2;   //軸負荷レベル２上限値
        /// <summary>
        /// Ten x bytes at 66–75, then ten y bytes at 76–85.
        /// </summary>
        public byte hard_rpm_motor_map0_x;//回転数換算:軸番号0
        public byte hard_rpm_motor_map1_x;
        public byte hard_rpm_motor_map2_x;
        public byte hard_rpm_motor_map3_x;
        public byte hard_rpm_motor_map4_x;
        public byte hard_rpm_motor_map5_x;
        public byte hard_rpm_motor_map6_x;
        public byte hard_rpm_motor_map7_x;
        public byte hard_rpm_motor_map8_x;
        public byte hard_rpm_motor_map9_x;
        public byte hard_rpm_motor_map0_y;//回転数換算:軸番号0
        public byte hard_rpm_motor_map1_y;
        public byte hard_rpm_motor_map2_y;
        public byte hard_rpm_motor_map3_y;
        public byte hard_rpm_motor_map4_y;
        public byte hard_rpm_motor_map5_y;
        public byte hard_rpm_motor_map6_y;
        public byte hard_rpm_motor_map7_y;
        public byte hard_rpm_motor_map8_y;
        public byte hard_rpm_motor_map9_y;
        /// <summary>
        /// 38 reserved bytes at 86–123.
        /// </summary>
        public byte reserv_3_1;
        public byte reserv_3_2;
        public byte reserv_3_3;
        public byte reserv_3_4;
        public byte reserv_3_5;
        public byte reserv_3_6;
        public byte reserv_3_7;
        public byte reserv_3_8;
        public byte reserv_3_9;
        public byte reserv_3_10;
        public byte reserv_3_11;
        public byte reserv_3_12;
        public byte reserv_3_13;
        public byte reserv_3_14;
        public byte reserv_3_15;
        public byte reserv_3_16;
        public byte reserv_3_17;
        public byte reserv_3_18;
        public byte reserv_3_19;
        public byte reserv_3_20;
        public byte reserv_3_21;
        public byte reserv_3_22;
        public byte reserv_3_23;
        public byte reserv_3_24;
        public byte reserv_3_25;
        public byte reserv_3_26;
        public byte reserv_3_27;
        public byte reserv_3_28;
        public byte reserv_3_29;
        public byte reserv_3_30;
        public byte reserv_3_31;
        public byte reserv_3_32;
        public byte reserv_3_33;
        public byte reserv_3_34;
        public byte reserv_3_35;
        public byte reserv_3_36;
        public byte reserv_3_37;
        public byte reserv_3_38;
        /// <summary>
        /// The checksum at 124–127 ends the 128-byte block.
        /// </summary>
        public uint checksum;

    }
    #endregion

    #endregion


}
