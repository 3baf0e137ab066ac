/*
 * Defines fixed field sequences for several unit generations, each made only of int, uint and
 * double fields. The 2013 and 2014 structs hold only four-byte fields and split into sections,
 * each closed by a uint checksum. The 2016 and 2017 structs mix in double fields and end with
 * check_adj_data followed by a single checksum. The structs share many field names, but position
 * and type differ between generations, so a field's offset in one struct says nothing about the
 * same name in another.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    // 以下の構造体はバイトオーダーが変更されており、厳密にデータの整合性を確認する場合は挿入した可変フィールドに注意すること

    /// <summary>
    /// システムデータ使用デバイス情報構造体
    /// </summary>
    public struct Block0ConvertCenter2013
    {
        /// <summary>
        /// Every field in this struct is four bytes wide, so in the default sequential layout a
        /// field's offset is its index times four; unit_type sits at offset 0.
        /// </summary>
        public int unit_type;
        public int unit_serial_number_1;
        public int unit_serial_number_2;
        public int unit_serial_number_3;
        public int production_year;
        public int production_month;
        public int production_day;
        public int production_hour;
        public int production_min;
        public int production_sec;
        public int adj_voltage_vb;
        public int adj_voltage_sw;
        public int reserv_1;
        public int init_trq1;
        public int t_t1;
        public int t_a1;
        public int t_t2;
        public int t_a2;
        public int t_t3;
        public int t_a3;
        public int adj_ast_fact;
        public int adj_ast_adr;
        public int k1_a;
        public int ki;
        public int kp;
        public int adj_full_duty;
        public int max_duty;
        /// <summary>
        /// This closes the first section of 27 ints, and sits at offset 108.
        /// </summary>
        public uint checksum1;
        /// <summary>
        /// The second section starts at offset 112 and runs for 12 ints.
        /// </summary>
        public int sw_serial_number_1;
        public int sw_serial_number_2;
        public int sw_serial_number_3;
        public int sw_production_year;
        public int sw_production_month;
        public int sw_production_day;
        public int sw_hardware_ver_1;
        public int sw_hardware_ver_2;
        public int sw_software_ver_1;
        public int sw_software_ver_2;
        public int sw_clear;
        public int reserv_2;
        /// <summary>
        /// Sits at offset 160, after the 12 ints of the second section.
        /// </summary>
        public uint checksum2;
        /// <summary>
        /// These four values sit at offsets 164 to 176 and form the only populated third section of
        /// the 2013 struct. The 2014 struct puts reserved slots at the same offsets.
        /// </summary>
        public int fg_data;
        public int rg_data;
        public int gear_ratio;
        public int wheel_size;
        /// <summary>
        /// Sits at offset 180 and closes a section of just four values.
        /// </summary>
        public uint checksum3;
        /// <summary>
        /// reserv_3 through reserv_68 are 66 slots at offsets 184 to 444. Adding or removing one
        /// shifts checksum4.
        /// </summary>
        public int reserv_3;
        public int reserv_4;
        public int reserv_5;
        public int reserv_6;
        public int reserv_7;
        public int reserv_8;
        public int reserv_9;
        public int reserv_10;
        public int reserv_11;
        public int reserv_12;
        public int reserv_13;
        public int reserv_14;
        public int reserv_15;
        public int reserv_16;
        public int reserv_17;
        public int reserv_18;
        public int reserv_19;
        public int reserv_20;
        public int reserv_21;
        public int reserv_22;
        public int reserv_23;
        public int reserv_24;
        public int reserv_25;
        public int reserv_26;
        public int reserv_27;
        public int reserv_28;
        public int reserv_29;
        public int reserv_30;
        public int reserv_31;
        public int reserv_32;
        public int reserv_33;
        public int reserv_34;
        public int reserv_35;
        public int reserv_36;
        public int reserv_37;
        public int reserv_38;
        public int reserv_39;
        public int reserv_40;
        public int reserv_41;
        public int reserv_42;
        public int reserv_43;
        public int reserv_44;
        public int reserv_45;
        public int reserv_46;
        public int reserv_47;
        public int reserv_48;
        public int reserv_49;
        public int reserv_50;
        public int reserv_51;
        public int reserv_52;
        public int reserv_53;
        public int reserv_54;
        public int reserv_55;
        public int reserv_56;
        public int reserv_57;
        public int reserv_58;
        public int reserv_59;
        public int reserv_60;
        public int reserv_61;
        public int reserv_62;
        public int reserv_63;
        public int reserv_64;
        public int reserv_65;
        public int reserv_66;
        public int reserv_67;
        public int reserv_68;
        /// <summary>
        /// Sits at offset 448, giving 113 fields and 452 bytes in total; this is the only struct
        /// with four checksums.
        /// </summary>
        public uint checksum4;
    }

    /// <summary>
    /// GX0用データ構造体
    /// </summary>
    public struct Block0ConvertCenter2014
    {
        /// <summary>
        /// The first 41 fields, up to and including checksum2, match the 2013 struct in name, order
        /// and type. checksum1 and checksum2 therefore keep offsets 108 and 160.
        /// </summary>
        public int unit_type;
        public int unit_serial_number_1;
        public int unit_serial_number_2;
        public int unit_serial_number_3;
        public int production_year;
        public int production_month;
        public int production_day;
        public int production_hour;
        public int production_min;
        public int production_sec;
        public int adj_voltage_vb;
        public int adj_voltage_sw;
        public int reserv_1;
        public int init_trq1;
        public int t_t1;
        public int t_a1;
        public int t_t2;
        public int t_a2;
        public int t_t3;
        public int t_a3;
        public int adj_ast_fact;
        public int adj_ast_adr;
        public int k1_a;
        public int ki;
        public int kp;
        public int adj_full_duty;
        public int max_duty;
        public uint checksum1;
        public int sw_serial_number_1;
        public int sw_serial_number_2;
        public int sw_serial_number_3;
        public int sw_production_year;
        public int sw_production_month;
        public int sw_production_day;
        public int sw_hardware_ver_1;
        public int sw_hardware_ver_2;
        public int sw_software_ver_1;
        public int sw_software_ver_2;
        public int sw_clear;
        public int reserv_2;
        public uint checksum2;
        /// <summary>
        /// The layouts diverge here. Where the 2013 struct has fg_data through checksum3, this one
        /// starts a run of reserved slots.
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
        /// <summary>
        /// In this struct inspection_step sits at offset 204, behind the reserved slots. The 2016
        /// and 2017 structs put it first, at offset 0.
        /// </summary>
        public int inspection_step;
        public int reserv_4_1;
        public int reserv_4_2;
        public int reserv_4_3;
        public int reserv_4_4;
        public int reserv_4_5;
        public int reserv_4_6;
        public int reserv_4_7;
        public int reserv_4_8;
        public int reserv_4_9;
        public int reserv_4_10;
        public int reserv_4_11;
        /// <summary>
        /// Sits at offset 252, between reserv_4_11 and 53 reserved slots.
        /// </summary>
        public int adj_voltage_vl;
        public int reserv_5_1;
        public int reserv_5_2;
        public int reserv_5_3;
        public int reserv_5_4;
        public int reserv_5_5;
        public int reserv_5_6;
        public int reserv_5_7;
        public int reserv_5_8;
        public int reserv_5_9;
        public int reserv_5_10;
        public int reserv_5_11;
        public int reserv_5_12;
        public int reserv_5_13;
        public int reserv_5_14;
        public int reserv_5_15;
        public int reserv_5_16;
        public int reserv_5_17;
        public int reserv_5_18;
        public int reserv_5_19;
        public int reserv_5_20;
        public int reserv_5_21;
        public int reserv_5_22;
        public int reserv_5_23;
        public int reserv_5_24;
        public int reserv_5_25;
        public int reserv_5_26;
        public int reserv_5_27;
        public int reserv_5_28;
        public int reserv_5_29;
        public int reserv_5_30;
        public int reserv_5_31;
        public int reserv_5_32;
        public int reserv_5_33;
        public int reserv_5_34;
        public int reserv_5_35;
        public int reserv_5_36;
        public int reserv_5_37;
        public int reserv_5_38;
        public int reserv_5_39;
        public int reserv_5_40;
        public int reserv_5_41;
        public int reserv_5_42;
        public int reserv_5_43;
        public int reserv_5_44;
        public int reserv_5_45;
        public int reserv_5_46;
        public int reserv_5_47;
        public int reserv_5_48;
        public int reserv_5_49;
        public int reserv_5_50;
        public int reserv_5_51;
        public int reserv_5_52;
        public int reserv_5_53;
        /// <summary>
        /// Sits at offset 468, giving 118 fields and 472 bytes in total, with three checksums
        /// against the 2013 struct's four.
        /// </summary>
        public uint checksum3;
    }

    /// <summary>
    /// GX1用データ構造体
    /// </summary>
    public struct Block0ConvertCenter2016X0
    {
        /// <summary>
        /// This struct holds 114 fields, 16 of them double. Offsets can't be taken as index times
        /// four, and padding before a double depends on its alignment.
        /// </summary>
        public int inspection_step;
        public int serial_number1;
        public int serial_number2;
        public int serial_number3;
        public int production_year;
        public int production_month;
        public int production_day;
        public int production_hour;
        public int production_min;
        public int production_sec;
        /// <summary>
        /// Here the board fields come after serial and production data. The 2017 structs put the
        /// board fields before them.
        /// </summary>
        public int reserv_1_1;
        public int reserv_1_2;
        public int board_check_no;
        public int board_year;
        public int board_month;
        public int board_day;
        public int board_no_hi;
        public int board_no_lo;
        public int adj_ast_fact;
        public int adj_ast_adr;
        /// <summary>
        /// The first double in the struct, placed between int fields.
        /// </summary>
        public double max_trq_nm;
        public int max_trq_adi2;
        public int reserv_2_1;
        public int reserv_2_2;
        public int adj_voltage_vb;
        public int adj_voltage_sw;
        public int adj_voltage_vl;
        public int adj_voltage_evb;
        /// <summary>
        /// The X1 struct has x1_shift2_edge_volt and x1_shift1_edge_volt in these two slots. Both
        /// sides are int, so the offsets still match.
        /// </summary>
        public int voltage_ev_gear1;
        public int voltage_ev_gear2;
        public int reserv_3_1;
        public int reserv_3_2;
        public int reserv_3_3;
        /// <summary>
        /// Here the t_t and t_a values are interleaved ints, one through three. The 2017 structs
        /// add a zero entry, make t_t double, and group all t_t values before all t_a values.
        /// </summary>
        public int init_trq1;
        public int t_t1;
        public int t_a1;
        public int t_t2;
        public int t_a2;
        public int t_t3;
        public int t_a3;
        public int reserv_4_1;
        public int reserv_4_2;
        public int reserv_4_3;
        public int reserv_4_4;
        /// <summary>
        /// These four slots are named pct_eeprom_ver in the X1 struct, with the same int type.
        /// </summary>
        public int nbi_eeprom_ver1;
        public int nbi_eeprom_ver2;
        public int nbi_eeprom_ver3;
        public int nbi_eeprom_ver4;
        public int pct_sel_flg1;
        public int pct_sel_flg2;
        public int pct_sel_flg3;
        public int pct_sel_flg4;
        public int motor_sel_flg1;
        public int motor_sel_flg2;
        public int motor_sel_flg3;
        public int motor_sel_flg4;
        public int motor_sel_flg5;
        public int coa_dd_sel_flg;
        public int reserv_5_1;
        public int reserv_5_2;
        public double cs_pulse_time;
        public int cs_pulse_count;
        public double start_lim_i;
        public double add_duty_i;
        public int reserv_6_1;
        public double heavy_duty_current;
        public int reserv_7_1;
        public int reserv_7_2;
        public int reserv_7_3;
        public int reserv_7_4;
        public int reserv_7_5;
        public int reserv_7_6;
        public int reserv_7_7;
        public int reserv_7_8;
        public int reserv_7_9;
        /// <summary>
        /// There are eight slots, numbered zero through seven, followed by the selection flag.
        /// </summary>
        public int mode_switching_order0;
        public int mode_switching_order1;
        public int mode_switching_order2;
        public int mode_switching_order3;
        public int mode_switching_order4;
        public int mode_switching_order5;
        public int mode_switching_order6;
        public int mode_switching_order7;
        public int mode_sel_flg;
        public double no_load_point;
        public double lcd_max_i;
        public int lcd_ave_time;
        public double sw_plugout_time;
        public double gear_forceview_time;
        public double gear_cng_hold_time;
        public double max_dd_cur;
        public int add_dd_buf_t;
        public int dec_dd_buf_t;
        public int lmt_dd_duty;
        public double lmt_st_dd_spd;
        public double lmt_end_dd_spd;
        public double light_add_v;
        public int light_power_level1;
        public int light_power_level2;
        public int light_power_add_time;
        public double time_low_hz_cnt;
        public double time_hi_hz_cnt;
        /// <summary>
        /// In the X1 struct this slot is reserv_8_1, which is why X1 has three reserv_8 entries
        /// where this struct has two.
        /// </summary>
        public int time_hold_shift_down;
        public int reserv_8_1;
        public int reserv_8_2;
        public int di2_power_save_t;
        public int reserv_9_1;
        public int reserv_9_2;
        public int reserv_9_3;
        public int reserv_9_4;
        public int reserv_9_5;
        public int reserv_9_6;
        public int check_adj_data;
        /// <summary>
        /// The only checksum in the struct, placed last after check_adj_data.
        /// </summary>
        public uint checksum1;
    }

    /// <summary>
    /// RX1用データ構造体
    /// </summary>
    public struct Block0ConvertCenter2016X1
    {
        /// <summary>
        /// This struct has the same 114 fields with the same type at every position as the X0
        /// struct. Names differ only in three groups: the two edge-voltage slots, the four eeprom
        /// version slots and the reserv_8 run.
        /// </summary>
        public int inspection_step;
        public int serial_number1;
        public int serial_number2;
        public int serial_number3;
        public int production_year;
        public int production_month;
        public int production_day;
        public int production_hour;
        public int production_min;
        public int production_sec;
        public int reserv_1_1;
        public int reserv_1_2;
        public int board_check_no;
        public int board_year;
        public int board_month;
        public int board_day;
        public int board_no_hi;
        public int board_no_lo;
        public int adj_ast_fact;
        public int adj_ast_adr;
        public double max_trq_nm;
        public int max_trq_adi2;
        public int reserv_2_1;
        public int reserv_2_2;
        public int adj_voltage_vb;
        public int adj_voltage_sw;
        public int adj_voltage_vl;
        public int adj_voltage_evb;
        /// <summary>
        /// In this pair the shift2 value comes before the shift1 value.
        /// </summary>
        public int x1_shift2_edge_volt;
        public int x1_shift1_edge_volt;
        public int reserv_3_1;
        public int reserv_3_2;
        public int reserv_3_3;
        public int init_trq1;
        public int t_t1;
        public int t_a1;
        public int t_t2;
        public int t_a2;
        public int t_t3;
        public int t_a3;
        public int reserv_4_1;
        public int reserv_4_2;
        public int reserv_4_3;
        public int reserv_4_4;
        public int pct_eeprom_ver1;
        public int pct_eeprom_ver2;
        public int pct_eeprom_ver3;
        public int pct_eeprom_ver4;
        public int pct_sel_flg1;
        public int pct_sel_flg2;
        public int pct_sel_flg3;
        public int pct_sel_flg4;
        public int motor_sel_flg1;
        public int motor_sel_flg2;
        public int motor_sel_flg3;
        public int motor_sel_flg4;
        public int motor_sel_flg5;
        public int coa_dd_sel_flg;
        public int reserv_5_1;
        public int reserv_5_2;
        public double cs_pulse_time;
        public int cs_pulse_count;
        public double start_lim_i;
        public double add_duty_i;
        public int reserv_6_1;
        public double heavy_duty_current;
        public int reserv_7_1;
        public int reserv_7_2;
        public int reserv_7_3;
        public int reserv_7_4;
        public int reserv_7_5;
        public int reserv_7_6;
        public int reserv_7_7;
        public int reserv_7_8;
        public int reserv_7_9;
        public int mode_switching_order0;
        public int mode_switching_order1;
        public int mode_switching_order2;
        public int mode_switching_order3;
        public int mode_switching_order4;
        public int mode_switching_order5;
        public int mode_switching_order6;
        public int mode_switching_order7;
        public int mode_sel_flg;
        public double no_load_point;
        public double lcd_max_i;
        public int lcd_ave_time;
        public double sw_plugout_time;
        public double gear_forceview_time;
        public double gear_cng_hold_time;
        public double max_dd_cur;
        public int add_dd_buf_t;
        public int dec_dd_buf_t;
        public int lmt_dd_duty;
        public double lmt_st_dd_spd;
        public double lmt_end_dd_spd;
        public double light_add_v;
        public int light_power_level1;
        public int light_power_level2;
        public int light_power_add_time;
        public double time_low_hz_cnt;
        public double time_hi_hz_cnt;
        public int reserv_8_1;
        public int reserv_8_2;
        public int reserv_8_3;
        public int di2_power_save_t;
        public int reserv_9_1;
        public int reserv_9_2;
        public int reserv_9_3;
        public int reserv_9_4;
        public int reserv_9_5;
        public int reserv_9_6;
        public int check_adj_data;
        public uint checksum1;
    }

    /// <summary>
    /// ENX0、ENX1TBD用データ構造体
    /// </summary>
    public struct Block0ConvertCenter2017ENX0
    {
        /// <summary>
        /// This struct holds 104 fields, five of them double. inspection_step and reserv_1_1 lead,
        /// then the board fields, then serial and production data.
        /// </summary>
        public int inspection_step;
        public int reserv_1_1;
        public int board_check_no;
        public int board_year;
        public int board_month;
        public int board_day;
        public int board_serial_no_high;
        public int board_serial_no_lo;
        public int serial_number1;
        public int serial_number2;
        public int serial_number3;
        public int production_year;
        public int production_month;
        public int production_day;
        public int production_hour;
        public int production_min;
        public int production_sec;
        public int reserv_2_1;
        public int reserv_2_2;
        public int reserv_2_3;
        public int reserv_2_4;
        public int reserv_2_5;
        public int reserv_2_6;
        public int reserv_2_7;
        public int reserv_2_8;
        public int reserv_2_9;
        public int reserv_2_10;
        public int reserv_2_11;
        public int reserv_2_12;
        public int reserv_2_13;
        public int reserv_2_14;
        public int reserv_2_15;
        public int reserv_2_16;
        public int reserv_2_17;
        public int adj_ast_fact;
        public int adj_ast_adr;
        /// <summary>
        /// One of the five doubles; the other four are t_t0 through t_t3.
        /// </summary>
        public double max_trq_nm;
        public int max_trq_adi2;
        public int adj_voltage_vb;
        public int adj_voltage_sw;
        public int adj_voltage_vl;
        public int adj_voltage_evb;
        public int voltage_ev_gear1;
        public int voltage_ev_gear2;
        /// <summary>
        /// These slots come in addition to the voltage_ev_gear pair above, so there are four gear
        /// voltage slots in a row.
        /// </summary>
        public int mt_voltage_ev_gear1;
        public int mt_voltage_ev_gear2;
        /// <summary>
        /// Four double t_t values come first, then the four int t_a values, grouped rather than
        /// interleaved.
        /// </summary>
        public double t_t0;
        public double t_t1;
        public double t_t2;
        public double t_t3;
        public int t_a0;
        public int t_a1;
        public int t_a2;
        public int t_a3;
        /// <summary>
        /// reserv_3_1 through reserv_3_48 are 48 slots between the t_a values and check_adj_data.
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
        public int reserv_3_39;
        public int reserv_3_40;
        public int reserv_3_41;
        public int reserv_3_42;
        public int reserv_3_43;
        public int reserv_3_44;
        public int reserv_3_45;
        public int reserv_3_46;
        public int reserv_3_47;
        public int reserv_3_48;
        public int check_adj_data;
        /// <summary>
        /// The only checksum in the struct, placed last.
        /// </summary>
        public uint checksum1;
    }

    /// <summary>
    /// G98_1用データ構造体
    /// </summary>
    public struct Block0ConvertCenter2017GX0
    {
        /// <summary>
        /// Same name, order and type at every position as the ENX0 struct, so the two share one
        /// layout.
        /// </summary>
        public int inspection_step;
        public int reserv_1_1;
        public int board_check_no;
        public int board_year;
        public int board_month;
        public int board_day;
        public int board_serial_no_high;
        public int board_serial_no_lo;
        public int serial_number1;
        public int serial_number2;
        public int serial_number3;
        public int production_year;
        public int production_month;
        public int production_day;
        public int production_hour;
        public int production_min;
        public int production_sec;
        public int reserv_2_1;
        public int reserv_2_2;
        public int reserv_2_3;
        public int reserv_2_4;
        public int reserv_2_5;
        public int reserv_2_6;
        public int reserv_2_7;
        public int reserv_2_8;
        public int reserv_2_9;
        public int reserv_2_10;
        public int reserv_2_11;
        public int reserv_2_12;
        public int reserv_2_13;
        public int reserv_2_14;
        public int reserv_2_15;
        public int reserv_2_16;
        public int reserv_2_17;
        public int adj_ast_fact;
        public int adj_ast_adr;
        public double max_trq_nm;
        public int max_trq_adi2;
        public int adj_voltage_vb;
        public int adj_voltage_sw;
        public int adj_voltage_vl;
        public int adj_voltage_evb;
        public int voltage_ev_gear1;
        public int voltage_ev_gear2;
        public int mt_voltage_ev_gear1;
        public int mt_voltage_ev_gear2;
        public double t_t0;
        public double t_t1;
        public double t_t2;
        public double t_t3;
        public int t_a0;
        public int t_a1;
        public int t_a2;
        public int t_a3;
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
        public int reserv_3_39;
        public int reserv_3_40;
        public int reserv_3_41;
        public int reserv_3_42;
        public int reserv_3_43;
        public int reserv_3_44;
        public int reserv_3_45;
        public int reserv_3_46;
        public int reserv_3_47;
        public int reserv_3_48;
        public int check_adj_data;
        /// <summary>
        /// The only checksum in the struct, placed last after check_adj_data, as in ENX0.
        /// </summary>
        public uint checksum1;
    }
}
