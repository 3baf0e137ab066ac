/*
 * Declares fixed byte layouts for two data blocks, plus wider value types for one of them. The
 * Define structs use sequential layout with Pack = 1, so when marshalled to or from a byte buffer
 * each field sits directly after the previous one with no padding. The 2014 block and each 2017
 * block come to exactly 128 bytes. The two Convert structs repeat the 2017 field list in the same
 * order with wider types (Int32 and Double) and carry no layout attribute, so their size and
 * offsets do not match the 128-byte block.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region Block2 2014

    /// <summary>
    /// 2014用Blockデータの構造体を提供します
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block2DefineFront2014
    {
        /// <summary>
        /// Offset 0. Each field's offset is the sum of the sizes of the fields above it, so
        /// inserting, removing or resizing any field moves every later field and the checksum.
        /// </summary>
        public UInt16 warning_v1;
        public UInt16 stop_v1;
        public UInt16 warning_t;
        /// <summary>
        /// A Byte at offset 6 and lim_mot_i at 7 bring the next UInt16 back to the even offset 8.
        /// </summary>
        public Byte stop_t;
        public Byte lim_mot_i;
        /// <summary>
        /// The four UInt16 fields from here run through offsets 8 to 15.
        /// </summary>
        public UInt16 lim_pwm_voltage;
        public UInt16 power_on_v1;
        public UInt16 bulb_on_v;
        public UInt16 bulb_off_v;
        /// <summary>
        /// First of 60 consecutive single-byte fields, at offsets 16 through 75, ending with
        /// reserved1.
        /// </summary>
        public Byte add_warning_v;
        public Byte add_stop_v;
        public Byte add_return_v;
        public Byte return_time;
        public Byte lmt_min_watt;
        public Byte lmt_max_watt;
        /// <summary>
        /// Offsets 22 to 31 hold five map0 entries followed by five map1 entries; the fet6, motor
        /// and mwire groups below repeat this ten-byte pattern at offsets 32, 42 and 52.
        /// </summary>
        public Byte tmp_fet3_map0_0;
        public Byte tmp_fet3_map0_1;
        public Byte tmp_fet3_map0_2;
        public Byte tmp_fet3_map0_3;
        public Byte tmp_fet3_map0_4;
        public Byte tmp_fet3_map1_0;
        public Byte tmp_fet3_map1_1;
        public Byte tmp_fet3_map1_2;
        public Byte tmp_fet3_map1_3;
        public Byte tmp_fet3_map1_4;
        public Byte tmp_fet6_map0_0;
        public Byte tmp_fet6_map0_1;
        public Byte tmp_fet6_map0_2;
        public Byte tmp_fet6_map0_3;
        public Byte tmp_fet6_map0_4;
        public Byte tmp_fet6_map1_0;
        public Byte tmp_fet6_map1_1;
        public Byte tmp_fet6_map1_2;
        public Byte tmp_fet6_map1_3;
        public Byte tmp_fet6_map1_4;
        public Byte tmp_motor_map0_0;
        public Byte tmp_motor_map0_1;
        public Byte tmp_motor_map0_2;
        public Byte tmp_motor_map0_3;
        public Byte tmp_motor_map0_4;
        public Byte tmp_motor_map1_0;
        public Byte tmp_motor_map1_1;
        public Byte tmp_motor_map1_2;
        public Byte tmp_motor_map1_3;
        public Byte tmp_motor_map1_4;
        public Byte tmp_mwire_map0_0;
        public Byte tmp_mwire_map0_1;
        public Byte tmp_mwire_map0_2;
        public Byte tmp_mwire_map0_3;
        public Byte tmp_mwire_map0_4;
        public Byte tmp_mwire_map1_0;
        public Byte tmp_mwire_map1_1;
        public Byte tmp_mwire_map1_2;
        public Byte tmp_mwire_map1_3;
        public Byte tmp_mwire_map1_4;
        /// <summary>
        /// Two lv1 and lv2 start/end pairs at offsets 62 to 65.
        /// </summary>
        public Byte start_overheat_i_lv1;
        public Byte end_overheat_i_lv1;
        public Byte start_overheat_i_lv2;
        public Byte end_overheat_i_lv2;
        public Byte ib_lmt_inc;
        public Byte ib_lmt_dec;
        public Byte iblmt_mot_inc;
        public Byte iblmt_mot_dec;
        public Byte single_on_kb;
        public Byte light_on_kb;
        public Byte ki_b;
        public Byte kp_b;
        public Byte powew_off_wait;
        /// <summary>
        /// Offset 75. This byte places the following UInt16 at offset 76; removing it would move
        /// every later field, including checksum, back by one byte.
        /// </summary>
        public Byte reserved1;
        /// <summary>
        /// Four UInt16 values at offsets 76, 78, 80 and 82.
        /// </summary>
        public UInt16 lmt_st_charge_v;
        public UInt16 lmt_end_charge_v;
        public UInt16 lmt_lo_st_charge_v;
        public UInt16 lmt_lo_end_charge_v;
        /// <summary>
        /// First of 40 single-byte fields, at offsets 84 through 123.
        /// </summary>
        public Byte add_charge;
        public Byte dec_charge;
        public Byte lo_charge_duty;
        public Byte rpm_v_const;
        public Byte lmt_charge_spd_margin;
        public Byte lmt_charge_spd_hys;
        public Byte des_charge_duty_k_lo;
        public Byte add_charge_k_lo;
        public Byte dec_charge_k_lo;
        public Byte add_charge_k_hi;
        public Byte dec_charge_k_hi;
        public Byte chg_dd_margin;
        public Byte charge_dd_judge_time;
        public Byte over_cur_ib;
        /// <summary>
        /// n_DutyUpCnt_1 to 4 sit at offsets 98 to 101, and n_DutyDownCnt_1 to 4 at 102 to 105.
        /// </summary>
        public Byte n_DutyUpCnt_1;
        public Byte n_DutyUpCnt_2;
        public Byte n_DutyUpCnt_3;
        public Byte n_DutyUpCnt_4;
        public Byte n_DutyDownCnt_1;
        public Byte n_DutyDownCnt_2;
        public Byte n_DutyDownCnt_3;
        public Byte n_DutyDownCnt_4;
        /// <summary>
        /// The six n_FC_SPD_ bytes occupy offsets 106 to 111.
        /// </summary>
        public Byte n_FC_SPD_Hi;
        public Byte n_FC_SPD_Lo;
        public Byte n_FC_SPD_Max1;
        public Byte n_FC_SPD_Max2;
        public Byte n_FC_SPD_START;
        public Byte n_FC_SPD_STOP;
        public Byte n_MaxDutyUp;
        public Byte n_MaxDutyDown;
        public Byte n_R_Duty_Up;
        public Byte n_R_Duty_Down;
        public Byte n_ddS_Ave_P;
        public Byte n_ddS_Ave_M;
        public Byte n_dS_UP1;
        public Byte n_dS_UP2;
        public Byte n_dS_UP3;
        public Byte n_dS_DOWN;
        public Byte bW_dif_CHG_spd;
        /// <summary>
        /// Offset 123, the last byte before checksum.
        /// </summary>
        public Byte reserved2;
        /// <summary>
        /// Occupies the last four bytes, offsets 124 to 127, which makes the struct 128 bytes;
        /// Marshal.SizeOf of this type is 128.
        /// </summary>
        public UInt32 checksum;
    }
    #endregion

    #region Block5 2017

    /// <summary>
    /// 2017電気部品用Blockデータの構造体を提供します
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block5DefineCenter2017ENX0
    {
        /// <summary>
        /// Offset 0, two bytes.
        /// </summary>
        public UInt16 sw_on_count;
        /// <summary>
        /// Offset 2. Default marshalling would align this UInt32 to offset 4 and add two padding
        /// bytes; Pack = 1 keeps it at 2, so every later offset in this struct depends on the
        /// attribute.
        /// </summary>
        public UInt32 flash_write_cycle;
        /// <summary>
        /// Start of 60 single-byte fields at offsets 6 through 65, ending with reserv_6_12.
        /// </summary>
        public Byte err_cnt_trq_zero_reset;
        public Byte err_cnt_trq_sens_short;
        public Byte err_cnt_current_sens;
        public Byte err_cnt_eeprom;
        public Byte err_cnt_hall_ic;
        public Byte err_cnt_bat_auth;
        public Byte err_cnt_trq_sens_input;
        public Byte err_cnt_mot_over_current;
        public Byte err_cnt_trq_sens_low_lmt;
        public Byte err_cnt_console_com_lost;
        public Byte err_cnt_console_short;
        public Byte err_cnt_process_write;
        /// <summary>
        /// reserv_1_1 to 4 sit at offsets 18 to 21. Like every reserv_ field, they hold their place
        /// in the layout, so deleting one shifts all the fields that follow.
        /// </summary>
        public Byte reserv_1_1;
        public Byte reserv_1_2;
        public Byte reserv_1_3;
        public Byte reserv_1_4;
        /// <summary>
        /// Offset 22; the seven err_cnt_ bytes here run to offset 28, and reserv_2 is at 29.
        /// </summary>
        public Byte err_cnt_di2_short;
        public Byte err_cnt_di2_com_lost;
        public Byte err_cnt_crank_sens;
        public Byte err_cnt_x1_shifter;
        public Byte err_cnt_speed_sens;
        public Byte err_cnt_bat_com_lost;
        public Byte err_cnt_spd_sens_tamper;
        public Byte reserv_2;
        /// <summary>
        /// Offsets 30 to 33, followed by reserv_3_1 to 4 at 34 to 37.
        /// </summary>
        public Byte err_cnt_mot_over_tmp_lv2;
        public Byte err_cnt_mot_over_tmp_lv1;
        public Byte err_cnt_bat_over_tmp_lv2;
        public Byte err_cnt_bat_over_tmp_lv1;
        public Byte reserv_3_1;
        public Byte reserv_3_2;
        public Byte reserv_3_3;
        public Byte reserv_3_4;
        /// <summary>
        /// Offsets 38 to 41, followed by reserv_4_1 to 4 at 42 to 45.
        /// </summary>
        public Byte err_cnt_pw_moni_circuit;
        public Byte err_cnt_walk_assist_btn;
        public Byte err_cnt_wdt;
        public Byte err_cnt_seq_moni;
        public Byte reserv_4_1;
        public Byte reserv_4_2;
        public Byte reserv_4_3;
        public Byte reserv_4_4;
        /// <summary>
        /// Six bytes at offsets 46 to 51, then reserv_5_1 and 5_2 at 52 and 53.
        /// </summary>
        public Byte err_cnt_safety_wakeup;
        public Byte err_cnt_safety_seq;
        public Byte err_cnt_safety_circuit;
        public Byte err_cnt_safety_com;
        public Byte err_cnt_monitor;
        public Byte err_cnt_monitor_com;
        public Byte reserv_5_1;
        public Byte reserv_5_2;
        /// <summary>
        /// reserv_6_1 to 12 occupy offsets 54 to 65.
        /// </summary>
        public Byte reserv_6_1;
        public Byte reserv_6_2;
        public Byte reserv_6_3;
        public Byte reserv_6_4;
        public Byte reserv_6_5;
        public Byte reserv_6_6;
        public Byte reserv_6_7;
        public Byte reserv_6_8;
        public Byte reserv_6_9;
        public Byte reserv_6_10;
        public Byte reserv_6_11;
        public Byte reserv_6_12;
        /// <summary>
        /// Offset 66, which is not a multiple of 4. run_time, motor_on_time and init_odo_distance
        /// together cover offsets 66 to 77.
        /// </summary>
        public UInt32 run_time;
        public UInt32 motor_on_time;
        public UInt32 init_odo_distance;
        /// <summary>
        /// Five UInt16 values, mode0 first, at offsets 78 to 87.
        /// </summary>
        public UInt16 mode0_distance;
        public UInt16 mode1_distance;
        public UInt16 mode2_distance;
        public UInt16 mode3_distance;
        public UInt16 mode4_distance;
        /// <summary>
        /// Six *_max_tmp bytes at offsets 88 to 93, then reserv_7_1 to 4 at 94 to 97.
        /// </summary>
        public Byte batt_cell_max_tmp;
        public Byte batt_fet_max_tmp;
        public Byte fet3_max_tmp;
        public Byte fet6_max_tmp;
        public Byte motor_u_max_tmp;
        public Byte motor_w_max_tmp;
        public Byte reserv_7_1;
        public Byte reserv_7_2;
        public Byte reserv_7_3;
        public Byte reserv_7_4;
        /// <summary>
        /// Offset 98; x1_shift_count follows at 102, and both UInt32 values are unaligned.
        /// </summary>
        public UInt32 x1_shift2_motor_on_time;
        public UInt32 x1_shift_count;
        /// <summary>
        /// Offsets 106 and 107.
        /// </summary>
        public Byte x1_shift1_err_count;
        public Byte x1_shift2_err_count;
        /// <summary>
        /// reserv_8_1 to 20 fill offsets 108 to 127, which brings the struct to 128 bytes;
        /// Marshal.SizeOf of this type is 128.
        /// </summary>
        public Byte reserv_8_1;
        public Byte reserv_8_2;
        public Byte reserv_8_3;
        public Byte reserv_8_4;
        public Byte reserv_8_5;
        public Byte reserv_8_6;
        public Byte reserv_8_7;
        public Byte reserv_8_8;
        public Byte reserv_8_9;
        public Byte reserv_8_10;
        public Byte reserv_8_11;
        public Byte reserv_8_12;
        public Byte reserv_8_13;
        public Byte reserv_8_14;
        public Byte reserv_8_15;
        public Byte reserv_8_16;
        public Byte reserv_8_17;
        public Byte reserv_8_18;
        public Byte reserv_8_19;
        public Byte reserv_8_20;
    }

    /// <summary>
    /// 2017電気部品用Blockデータの構造体を提供します
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block5DefineCenter2017GX0
    {
        /// <summary>
        /// Same field list, order and types as Block5DefineCenter2017ENX0, so the same offsets and
        /// 128-byte size apply. The two are separate types, so an edit to one layout has to be
        /// repeated in the other by hand to keep them alike.
        /// </summary>
        public UInt16 sw_on_count;
        /// <summary>
        /// Offset 2, unaligned, so it depends on Pack = 1 just as in the ENX0 layout.
        /// </summary>
        public UInt32 flash_write_cycle;
        public Byte err_cnt_trq_zero_reset;
        public Byte err_cnt_trq_sens_short;
        public Byte err_cnt_current_sens;
        public Byte err_cnt_eeprom;
        public Byte err_cnt_hall_ic;
        public Byte err_cnt_bat_auth;
        public Byte err_cnt_trq_sens_input;
        public Byte err_cnt_mot_over_current;
        public Byte err_cnt_trq_sens_low_lmt;
        public Byte err_cnt_console_com_lost;
        public Byte err_cnt_console_short;
        public Byte err_cnt_process_write;
        public Byte reserv_1_1;
        public Byte reserv_1_2;
        public Byte reserv_1_3;
        public Byte reserv_1_4;
        public Byte err_cnt_di2_short;
        public Byte err_cnt_di2_com_lost;
        public Byte err_cnt_crank_sens;
        public Byte err_cnt_x1_shifter;
        public Byte err_cnt_speed_sens;
        public Byte err_cnt_bat_com_lost;
        public Byte err_cnt_spd_sens_tamper;
        public Byte reserv_2;
        public Byte err_cnt_mot_over_tmp_lv2;
        public Byte err_cnt_mot_over_tmp_lv1;
        public Byte err_cnt_bat_over_tmp_lv2;
        public Byte err_cnt_bat_over_tmp_lv1;
        public Byte reserv_3_1;
        public Byte reserv_3_2;
        public Byte reserv_3_3;
        public Byte reserv_3_4;
        public Byte err_cnt_pw_moni_circuit;
        public Byte err_cnt_walk_assist_btn;
        public Byte err_cnt_wdt;
        public Byte err_cnt_seq_moni;
        public Byte reserv_4_1;
        public Byte reserv_4_2;
        public Byte reserv_4_3;
        public Byte reserv_4_4;
        public Byte err_cnt_safety_wakeup;
        public Byte err_cnt_safety_seq;
        public Byte err_cnt_safety_circuit;
        public Byte err_cnt_safety_com;
        public Byte err_cnt_monitor;
        public Byte err_cnt_monitor_com;
        public Byte reserv_5_1;
        public Byte reserv_5_2;
        public Byte reserv_6_1;
        public Byte reserv_6_2;
        public Byte reserv_6_3;
        public Byte reserv_6_4;
        public Byte reserv_6_5;
        public Byte reserv_6_6;
        public Byte reserv_6_7;
        public Byte reserv_6_8;
        public Byte reserv_6_9;
        public Byte reserv_6_10;
        public Byte reserv_6_11;
        public Byte reserv_6_12;
        /// <summary>
        /// Offset 66, the same as in ENX0.
        /// </summary>
        public UInt32 run_time;
        public UInt32 motor_on_time;
        public UInt32 init_odo_distance;
        public UInt16 mode0_distance;
        public UInt16 mode1_distance;
        public UInt16 mode2_distance;
        public UInt16 mode3_distance;
        public UInt16 mode4_distance;
        public Byte batt_cell_max_tmp;
        public Byte batt_fet_max_tmp;
        public Byte fet3_max_tmp;
        public Byte fet6_max_tmp;
        public Byte motor_u_max_tmp;
        public Byte motor_w_max_tmp;
        public Byte reserv_7_1;
        public Byte reserv_7_2;
        public Byte reserv_7_3;
        public Byte reserv_7_4;
        /// <summary>
        /// Offset 98, the same as in ENX0.
        /// </summary>
        public UInt32 x1_shift2_motor_on_time;
        public UInt32 x1_shift_count;
        public Byte x1_shift1_err_count;
        public Byte x1_shift2_err_count;
        public Byte reserv_8_1;
        public Byte reserv_8_2;
        public Byte reserv_8_3;
        public Byte reserv_8_4;
        public Byte reserv_8_5;
        public Byte reserv_8_6;
        public Byte reserv_8_7;
        public Byte reserv_8_8;
        public Byte reserv_8_9;
        public Byte reserv_8_10;
        public Byte reserv_8_11;
        public Byte reserv_8_12;
        public Byte reserv_8_13;
        public Byte reserv_8_14;
        public Byte reserv_8_15;
        public Byte reserv_8_16;
        public Byte reserv_8_17;
        public Byte reserv_8_18;
        public Byte reserv_8_19;
        /// <summary>
        /// Final byte, at offset 127.
        /// </summary>
        public Byte reserv_8_20;
    }

    /// <summary>
    /// 2017電気部品用Blockデータの構造体を提供します
    /// </summary>
    public struct Block5ConvertCenter2017ENX0
    {
        /// <summary>
        /// Mirrors Block5DefineCenter2017ENX0 field for field in the same order, with wider types.
        /// The UInt16 and Byte fields become Int32, while run_time, motor_on_time,
        /// init_odo_distance, x1_shift2_motor_on_time and the UInt16 mode distances become Double.
        /// flash_write_cycle and x1_shift_count keep UInt32. With no StructLayout attribute, this
        /// type's size and offsets differ from the 128-byte block.
        /// </summary>
        public Int32 sw_on_count;
        /// <summary>
        /// Keeps the raw UInt32 type, so its value range is unchanged.
        /// </summary>
        public UInt32 flash_write_cycle;
        /// <summary>
        /// Int32 can represent every Byte value from 0 to 255 exactly, and it can also hold
        /// negatives.
        /// </summary>
        public Int32 err_cnt_trq_zero_reset;
        public Int32 err_cnt_trq_sens_short;
        public Int32 err_cnt_current_sens;
        public Int32 err_cnt_eeprom;
        public Int32 err_cnt_hall_ic;
        public Int32 err_cnt_bat_auth;
        public Int32 err_cnt_trq_sens_input;
        public Int32 err_cnt_mot_over_current;
        public Int32 err_cnt_trq_sens_low_lmt;
        public Int32 err_cnt_console_com_lost;
        public Int32 err_cnt_console_short;
        public Int32 err_cnt_process_write;
        public Int32 reserv_1_1;
        public Int32 reserv_1_2;
        public Int32 reserv_1_3;
        public Int32 reserv_1_4;
        public Int32 err_cnt_di2_short;
        public Int32 err_cnt_di2_com_lost;
        public Int32 err_cnt_crank_sens;
        public Int32 err_cnt_x1_shifter;
        public Int32 err_cnt_speed_sens;
        public Int32 err_cnt_bat_com_lost;
        public Int32 err_cnt_spd_sens_tamper;
        public Int32 reserv_2;
        public Int32 err_cnt_mot_over_tmp_lv2;
        public Int32 err_cnt_mot_over_tmp_lv1;
        public Int32 err_cnt_bat_over_tmp_lv2;
        public Int32 err_cnt_bat_over_tmp_lv1;
        public Int32 reserv_3_1;
        public Int32 reserv_3_2;
        public Int32 reserv_3_3;
        public Int32 reserv_3_4;
        public Int32 err_cnt_pw_moni_circuit;
        public Int32 err_cnt_walk_assist_btn;
        public Int32 err_cnt_wdt;
        public Int32 err_cnt_seq_moni;
        public Int32 reserv_4_1;
        public Int32 reserv_4_2;
        public Int32 reserv_4_3;
        public Int32 reserv_4_4;
        public Int32 err_cnt_safety_wakeup;
        public Int32 err_cnt_safety_seq;
        public Int32 err_cnt_safety_circuit;
        public Int32 err_cnt_safety_com;
        public Int32 err_cnt_monitor;
        public Int32 err_cnt_monitor_com;
        public Int32 reserv_5_1;
        public Int32 reserv_5_2;
        public Int32 reserv_6_1;
        public Int32 reserv_6_2;
        public Int32 reserv_6_3;
        public Int32 reserv_6_4;
        public Int32 reserv_6_5;
        public Int32 reserv_6_6;
        public Int32 reserv_6_7;
        public Int32 reserv_6_8;
        public Int32 reserv_6_9;
        public Int32 reserv_6_10;
        public Int32 reserv_6_11;
        public Int32 reserv_6_12;
        /// <summary>
        /// Double represents every UInt32 value exactly, since its 53-bit significand exceeds 32
        /// bits, so 4294967295 fits without rounding; the type also admits fractional values.
        /// </summary>
        public Double run_time;
        public Double motor_on_time;
        public Double init_odo_distance;
        /// <summary>
        /// The raw UInt16 mode distances are Double here as well, matching run_time.
        /// </summary>
        public Double mode0_distance;
        public Double mode1_distance;
        public Double mode2_distance;
        public Double mode3_distance;
        public Double mode4_distance;
        /// <summary>
        /// The six *_max_tmp bytes widen to Int32.
        /// </summary>
        public Int32 batt_cell_max_tmp;
        public Int32 batt_fet_max_tmp;
        public Int32 fet3_max_tmp;
        public Int32 fet6_max_tmp;
        public Int32 motor_u_max_tmp;
        public Int32 motor_w_max_tmp;
        public Int32 reserv_7_1;
        public Int32 reserv_7_2;
        public Int32 reserv_7_3;
        public Int32 reserv_7_4;
        /// <summary>
        /// Double, matching the other widened UInt32 fields above, while x1_shift_count just below
        /// keeps UInt32.
        /// </summary>
        public Double x1_shift2_motor_on_time;
        public UInt32 x1_shift_count;
        public Int32 x1_shift1_err_count;
        public Int32 x1_shift2_err_count;
        public Int32 reserv_8_1;
        public Int32 reserv_8_2;
        public Int32 reserv_8_3;
        public Int32 reserv_8_4;
        public Int32 reserv_8_5;
        public Int32 reserv_8_6;
        public Int32 reserv_8_7;
        public Int32 reserv_8_8;
        public Int32 reserv_8_9;
        public Int32 reserv_8_10;
        public Int32 reserv_8_11;
        public Int32 reserv_8_12;
        public Int32 reserv_8_13;
        public Int32 reserv_8_14;
        public Int32 reserv_8_15;
        public Int32 reserv_8_16;
        public Int32 reserv_8_17;
        public Int32 reserv_8_18;
        public Int32 reserv_8_19;
        public Int32 reserv_8_20;
    }

    /// <summary>
    /// 2017電気部品用Blockデータの構造体を提供します
    /// </summary>
    public struct Block5ConvertCenter2017GX0
    {
        /// <summary>
        /// Same field list and types as Block5ConvertCenter2017ENX0, paired with
        /// Block5DefineCenter2017GX0 in the same way.
        /// </summary>
        public Int32 sw_on_count;
        public UInt32 flash_write_cycle;
        public Int32 err_cnt_trq_zero_reset;
        public Int32 err_cnt_trq_sens_short;
        public Int32 err_cnt_current_sens;
        public Int32 err_cnt_eeprom;
        public Int32 err_cnt_hall_ic;
        public Int32 err_cnt_bat_auth;
        public Int32 err_cnt_trq_sens_input;
        public Int32 err_cnt_mot_over_current;
        public Int32 err_cnt_trq_sens_low_lmt;
        public Int32 err_cnt_console_com_lost;
        public Int32 err_cnt_console_short;
        public Int32 err_cnt_process_write;
        public Int32 reserv_1_1;
        public Int32 reserv_1_2;
        public Int32 reserv_1_3;
        public Int32 reserv_1_4;
        public Int32 err_cnt_di2_short;
        public Int32 err_cnt_di2_com_lost;
        public Int32 err_cnt_crank_sens;
        public Int32 err_cnt_x1_shifter;
        public Int32 err_cnt_speed_sens;
        public Int32 err_cnt_bat_com_lost;
        public Int32 err_cnt_spd_sens_tamper;
        public Int32 reserv_2;
        public Int32 err_cnt_mot_over_tmp_lv2;
        public Int32 err_cnt_mot_over_tmp_lv1;
        public Int32 err_cnt_bat_over_tmp_lv2;
        public Int32 err_cnt_bat_over_tmp_lv1;
        public Int32 reserv_3_1;
        public Int32 reserv_3_2;
        public Int32 reserv_3_3;
        public Int32 reserv_3_4;
        public Int32 err_cnt_pw_moni_circuit;
        public Int32 err_cnt_walk_assist_btn;
        public Int32 err_cnt_wdt;
        public Int32 err_cnt_seq_moni;
        public Int32 reserv_4_1;
        public Int32 reserv_4_2;
        public Int32 reserv_4_3;
        public Int32 reserv_4_4;
        public Int32 err_cnt_safety_wakeup;
        public Int32 err_cnt_safety_seq;
        public Int32 err_cnt_safety_circuit;
        public Int32 err_cnt_safety_com;
        public Int32 err_cnt_monitor;
        public Int32 err_cnt_monitor_com;
        public Int32 reserv_5_1;
        public Int32 reserv_5_2;
        public Int32 reserv_6_1;
        public Int32 reserv_6_2;
        public Int32 reserv_6_3;
        public Int32 reserv_6_4;
        public Int32 reserv_6_5;
        public Int32 reserv_6_6;
        public Int32 reserv_6_7;
        public Int32 reserv_6_8;
        public Int32 reserv_6_9;
        public Int32 reserv_6_10;
        public Int32 reserv_6_11;
        public Int32 reserv_6_12;
        /// <summary>
        /// Double, as in the ENX0 variant; the raw field is a UInt32.
        /// </summary>
        public Double run_time;
        public Double motor_on_time;
        public Double init_odo_distance;
        public Double mode0_distance;
        public Double mode1_distance;
        public Double mode2_distance;
        public Double mode3_distance;
        public Double mode4_distance;
        public Int32 batt_cell_max_tmp;
        public Int32 batt_fet_max_tmp;
        public Int32 fet3_max_tmp;
        public Int32 fet6_max_tmp;
        public Int32 motor_u_max_tmp;
        public Int32 motor_w_max_tmp;
        public Int32 reserv_7_1;
        public Int32 reserv_7_2;
        public Int32 reserv_7_3;
        public Int32 reserv_7_4;
        public Double x1_shift2_motor_on_time;
        /// <summary>
        /// Stays UInt32, like flash_write_cycle.
        /// </summary>
        public UInt32 x1_shift_count;
        public Int32 x1_shift1_err_count;
        public Int32 x1_shift2_err_count;
        public Int32 reserv_8_1;
        public Int32 reserv_8_2;
        public Int32 reserv_8_3;
        public Int32 reserv_8_4;
        public Int32 reserv_8_5;
        public Int32 reserv_8_6;
        public Int32 reserv_8_7;
        public Int32 reserv_8_8;
        public Int32 reserv_8_9;
        public Int32 reserv_8_10;
        public Int32 reserv_8_11;
        public Int32 reserv_8_12;
        public Int32 reserv_8_13;
        public Int32 reserv_8_14;
        public Int32 reserv_8_15;
        public Int32 reserv_8_16;
        public Int32 reserv_8_17;
        public Int32 reserv_8_18;
        public Int32 reserv_8_19;
        public Int32 reserv_8_20;
    }
    #endregion

}
