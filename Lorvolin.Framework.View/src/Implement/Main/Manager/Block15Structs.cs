/*
 * Declares two families of value types for one fixed-width record. The Define structs are marked
 * Sequential with Pack = 1, so each field sits at an exact byte offset with no padding, and each
 * uses byte, ushort and uint to match its stored width. Each of the three Define structs adds up
 * to 128 bytes. The Convert structs repeat field names in the same order but widen every value to
 * int or double, with one exception that is uint. Suffixed variants share most fields and differ
 * mainly where a later variant gives a name to a slot that an earlier one leaves reserved.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Widened form of Block15DefineCenter2013, with the same field names in the same order. Each
    /// byte and most ushorts become int. The uint fields motor_on_time and init_odo_distance, and
    /// the ushort fields heavy_duty_time and mode0_distance to mode7_distance, become double. It
    /// has no StructLayout attribute, so it uses the default sequential layout with natural
    /// alignment for its doubles. Its size is therefore not the 128 bytes of the packed record, and
    /// it can't be read as a direct byte image of that record.
    /// </summary>
    public struct Block15ConvertCenter2013
    {
        /// <summary>
        /// Takes the value at byte offset 0 of the packed record. As int it holds any byte value, 0
        /// to 255, unchanged.
        /// </summary>
        public int data_out_time;
        public int out_data_0;
        public int out_data_1;
        public int out_data_2;
        public int out_data_3;
        public int reserv_01;
        /// <summary>
        /// Widened from the two-byte field at offsets 6 to 7. Any ushort value, 0 to 65535, fits an
        /// int with no change of sign.
        /// </summary>
        public int sw_on_count;
        public int fet3_max_tmp;
        public int fet6_max_tmp;
        public int reserved1;
        public int cs_max_tmp;
        /// <summary>
        /// The three error_flag groups each follow the pattern _1, _2, _3, _x. Together they take
        /// the twelve bytes at offsets 12 to 23 of the packed record, one byte per field.
        /// </summary>
        public int error_flag1_1;
        public int error_flag1_2;
        public int error_flag1_3;
        public int error_flag1_x;
        public int error_flag2_1;
        public int error_flag2_2;
        public int error_flag2_3;
        public int error_flag2_x;
        public int error_flag3_1;
        public int error_flag3_2;
        public int error_flag3_3;
        public int error_flag3_x;
        public int er_sen_cur_count;
        public int er_tsh_count;
        public int sw_flag_mem;
        public int err_or_log;
        public int err_flag_all_1;
        public int err_flag_all_2;
        public int err_flag_all_3;
        public int reserved2;
        /// <summary>
        /// Widened from the ushort at offsets 32 to 33. It is the first multi-byte value after the
        /// 32 leading single-byte slots.
        /// </summary>
        public int batt_rem_cap_dif;
        /// <summary>
        /// A double keeps every uint exactly because its 53-bit mantissa covers all 32 bits. For
        /// example, 4294967295 converts to 4294967295.0 with no rounding.
        /// </summary>
        public double motor_on_time;
        public double init_odo_distance;
        /// <summary>
        /// Unlike motor_on_time, this comes from a two-byte field, so its value here is always a
        /// whole number from 0 to 65535 when it is filled from the packed record.
        /// </summary>
        public double heavy_duty_time;
        /// <summary>
        /// The six first/final pairs are ints holding two-byte values. The pairs run in this order:
        /// trq_short, current_sensor_error, parameter_error, cs_error, rom_id_error, over_current.
        /// The same order holds in every struct in this file.
        /// </summary>
        public int first_trq_short_distance;
        public int final_trq_short_distance;
        public int first_current_sensor_error_distance;
        public int final_current_sensor_error_distance;
        public int first_parameter_error_distance;
        public int final_parameter_error_distance;
        public int first_cs_error_distance;
        public int final_cs_error_distance;
        public int first_rom_id_error_distance;
        public int final_rom_id_error_distance;
        public int first_over_current_distance;
        public int final_over_current_distance;
        /// <summary>
        /// The eight mode distances are doubles, although each is stored as a ushort at offsets 68
        /// to 83. Whole numbers up to 65535 convert exactly.
        /// </summary>
        public double mode0_distance;
        public double mode1_distance;
        public double mode2_distance;
        public double mode3_distance;
        public double mode4_distance;
        public double mode5_distance;
        public double mode6_distance;
        public double mode7_distance;
        public int sw_com_error_count;
        public int battery_com_error_count;
        /// <summary>
        /// In this variant and Convert2014, the slot after battery_com_error_count is
        /// heavy_duty_current. The 2016 and 2017 variants name that slot di2_com_error_count
        /// instead.
        /// </summary>
        public int heavy_duty_current;
        public int reserved3;
        public int batt_cell_max_tmp;
        public int batt_fet_max_tmp;
        /// <summary>
        /// reserved4 to reserved41 are 38 slots. They mirror the 38 reserved bytes at offsets 90 to
        /// 127, which keeps the field list aligned one-for-one with the packed struct.
        /// </summary>
        public int reserved4;
        public int reserved5;
        public int reserved6;
        public int reserved7;
        public int reserved8;
        public int reserved9;
        public int reserved10;
        public int reserved11;
        public int reserved12;
        public int reserved13;
        public int reserved14;
        public int reserved15;
        public int reserved16;
        public int reserved17;
        public int reserved18;
        public int reserved19;
        public int reserved20;
        public int reserved21;
        public int reserved22;
        public int reserved23;
        public int reserved24;
        public int reserved25;
        public int reserved26;
        public int reserved27;
        public int reserved28;
        public int reserved29;
        public int reserved30;
        public int reserved31;
        public int reserved32;
        public int reserved33;
        public int reserved34;
        public int reserved35;
        public int reserved36;
        public int reserved37;
        public int reserved38;
        public int reserved39;
        public int reserved40;
        public int reserved41;
    }

    /// <summary>
    /// Widened form of Block15DefineCenter2014. It matches Convert2013 slot for slot, with these
    /// differences: assistTrkPrg replaces reserv_01, the reserved names use the reserv_ spelling,
    /// and the last of the 38 trailing slots is chkWriteData instead of a reserved field. C# does
    /// not allow assignment between two distinct struct types even when their fields match, so any
    /// move between variants has to copy field by field.
    /// </summary>
    public struct Block15ConvertCenter2014
    {
        public int data_out_time;
        public int out_data_0;
        public int out_data_1;
        public int out_data_2;
        public int out_data_3;
        /// <summary>
        /// This takes byte offset 5 of the packed record, the same position that reserv_01 holds in
        /// the 2013 layout.
        /// </summary>
        public int assistTrkPrg;
        public int sw_on_count;
        public int fet3_max_tmp;
        public int fet6_max_tmp;
        /// <summary>
        /// Here this slot is still reserved. The 2016 and later variants, and Front2014, put
        /// fet_charge_max_tmp in the same position.
        /// </summary>
        public int reserv_1;
        public int cs_max_tmp;
        public int error_flag1_1;
        public int error_flag1_2;
        public int error_flag1_3;
        public int error_flag1_x;
        public int error_flag2_1;
        public int error_flag2_2;
        public int error_flag2_3;
        public int error_flag2_x;
        public int error_flag3_1;
        public int error_flag3_2;
        public int error_flag3_3;
        public int error_flag3_x;
        public int er_sen_cur_count;
        public int er_tsh_count;
        public int sw_flag_mem;
        public int err_or_log;
        public int err_flag_all_1;
        public int err_flag_all_2;
        public int err_flag_all_3;
        public int reserv_2;
        public int batt_rem_cap_dif;
        /// <summary>
        /// Widened from uint at offsets 34 to 37, exactly as in the 2013 form.
        /// </summary>
        public double motor_on_time;
        public double init_odo_distance;
        public double heavy_duty_time;
        public int first_trq_short_distance;
        public int final_trq_short_distance;
        public int first_current_sensor_error_distance;
        public int final_current_sensor_error_distance;
        public int first_parameter_error_distance;
        public int final_parameter_error_distance;
        public int first_cs_error_distance;
        public int final_cs_error_distance;
        public int first_rom_id_error_distance;
        public int final_rom_id_error_distance;
        public int first_over_current_distance;
        public int final_over_current_distance;
        public double mode0_distance;
        public double mode1_distance;
        public double mode2_distance;
        public double mode3_distance;
        public double mode4_distance;
        public double mode5_distance;
        public double mode6_distance;
        public double mode7_distance;
        public int sw_com_error_count;
        public int battery_com_error_count;
        public int heavy_duty_current;
        /// <summary>
        /// Reserved byte at offset 87. It is followed by the two single-byte values at offsets 88
        /// and 89 that end the shared leading block.
        /// </summary>
        public int reserv_3;
        public int batt_cell_max_tmp;
        public int batt_fet_max_tmp;
        /// <summary>
        /// reserv_4_1 to reserv_4_37 stand for the 37 bytes at offsets 90 to 126. Adding
        /// chkWriteData after them gives 38 slots, the same count as the 2013 tail.
        /// </summary>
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
        public int reserv_4_12;
        public int reserv_4_13;
        public int reserv_4_14;
        public int reserv_4_15;
        public int reserv_4_16;
        public int reserv_4_17;
        public int reserv_4_18;
        public int reserv_4_19;
        public int reserv_4_20;
        public int reserv_4_21;
        public int reserv_4_22;
        public int reserv_4_23;
        public int reserv_4_24;
        public int reserv_4_25;
        public int reserv_4_26;
        public int reserv_4_27;
        public int reserv_4_28;
        public int reserv_4_29;
        public int reserv_4_30;
        public int reserv_4_31;
        public int reserv_4_32;
        public int reserv_4_33;
        public int reserv_4_34;
        public int reserv_4_35;
        public int reserv_4_36;
        public int reserv_4_37;
        /// <summary>
        /// Mirrors the last byte of the packed record, at offset 127. It is widened to int like
        /// every other byte field.
        /// </summary>
        public int chkWriteData;
    }

    /// <summary>
    /// Widened form of Block15DefineCenter2016X0, keeping its field order. Compared with
    /// Convert2014, fet_charge_max_tmp fills the reserved slot after fet6_max_tmp, and
    /// di2_com_error_count takes the slot held by heavy_duty_current. Four max_spd fields and
    /// mwire_max_tmp come before a shorter tail of 29 reserved slots. There is no chkWriteData.
    /// </summary>
    public struct Block15ConvertCenter2016X0
    {
        public int data_out_time;
        public int out_data_0;
        public int out_data_1;
        public int out_data_2;
        public int out_data_3;
        public int assistTrkPrg;
        public int sw_on_count;
        public int fet3_max_tmp;
        public int fet6_max_tmp;
        /// <summary>
        /// Comes from byte offset 10 of the packed form.
        /// </summary>
        public int fet_charge_max_tmp;
        public int cs_max_tmp;
        public int error_flag1_1;
        public int error_flag1_2;
        public int error_flag1_3;
        public int error_flag1_x;
        public int error_flag2_1;
        public int error_flag2_2;
        public int error_flag2_3;
        public int error_flag2_x;
        public int error_flag3_1;
        public int error_flag3_2;
        public int error_flag3_3;
        public int error_flag3_x;
        public int er_sen_cur_count;
        public int er_tsh_count;
        public int sw_flag_mem;
        public int err_or_log;
        public int err_flag_all_1;
        public int err_flag_all_2;
        public int err_flag_all_3;
        /// <summary>
        /// Under this name the reserved byte sits at offset 31. In the X1 variants the same slot
        /// becomes err_flag_all_4.
        /// </summary>
        public int reserv_1;
        public int batt_rem_cap_dif;
        public double motor_on_time;
        public double init_odo_distance;
        public double heavy_duty_time;
        public int first_trq_short_distance;
        public int final_trq_short_distance;
        public int first_current_sensor_error_distance;
        public int final_current_sensor_error_distance;
        public int first_parameter_error_distance;
        public int final_parameter_error_distance;
        public int first_cs_error_distance;
        public int final_cs_error_distance;
        public int first_rom_id_error_distance;
        public int final_rom_id_error_distance;
        public int first_over_current_distance;
        public int final_over_current_distance;
        public double mode0_distance;
        public double mode1_distance;
        public double mode2_distance;
        public double mode3_distance;
        public double mode4_distance;
        public double mode5_distance;
        public double mode6_distance;
        public double mode7_distance;
        public int sw_com_error_count;
        public int battery_com_error_count;
        /// <summary>
        /// Widened from the byte at offset 86.
        /// </summary>
        public int di2_com_error_count;
        public int reserv_2_1;
        public int batt_cell_max_tmp;
        public int batt_fet_max_tmp;
        /// <summary>
        /// The motor_rot values become double while the wheel_size values stay int. Both come from
        /// two-byte fields at offsets 90 to 97, so each pair mixes a floating and an integer
        /// representation of same-width data.
        /// </summary>
        public double max_spd1_motor_rot;
        public int max_spd1_wheel_size;
        public double max_spd2_motor_rot;
        public int max_spd2_wheel_size;
        /// <summary>
        /// The last named field before the reserved tail. It mirrors the byte at offset 98.
        /// </summary>
        public int mwire_max_tmp;
        /// <summary>
        /// reserv_4_1 to reserv_4_29 stand for the 29 bytes at offsets 99 to 127. 99 plus 29 gives
        /// the 128-byte total.
        /// </summary>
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
        public int reserv_4_12;
        public int reserv_4_13;
        public int reserv_4_14;
        public int reserv_4_15;
        public int reserv_4_16;
        public int reserv_4_17;
        public int reserv_4_18;
        public int reserv_4_19;
        public int reserv_4_20;
        public int reserv_4_21;
        public int reserv_4_22;
        public int reserv_4_23;
        public int reserv_4_24;
        public int reserv_4_25;
        public int reserv_4_26;
        public int reserv_4_27;
        public int reserv_4_28;
        public int reserv_4_29;
    }

    /// <summary>
    /// Variant that keeps the first part of the 2016X0 field list. err_flag_all_4 replaces
    /// reserv_1, and reserv_1_1 stands where reserv_2_1 was. After mwire_max_tmp it puts a block of
    /// shift counters and a further error_flag4 group in place of the reserved tail, so its field
    /// list after mwire_max_tmp no longer lines up with Convert2016X0.
    /// </summary>
    public struct Block15ConvertCenter2016X1
    {
        public int data_out_time;
        public int out_data_0;
        public int out_data_1;
        public int out_data_2;
        public int out_data_3;
        public int assistTrkPrg;
        public int sw_on_count;
        public int fet3_max_tmp;
        public int fet6_max_tmp;
        public int fet_charge_max_tmp;
        public int cs_max_tmp;
        public int error_flag1_1;
        public int error_flag1_2;
        public int error_flag1_3;
        public int error_flag1_x;
        public int error_flag2_1;
        public int error_flag2_2;
        public int error_flag2_3;
        public int error_flag2_x;
        public int error_flag3_1;
        public int error_flag3_2;
        public int error_flag3_3;
        public int error_flag3_x;
        public int er_sen_cur_count;
        public int er_tsh_count;
        public int sw_flag_mem;
        public int err_or_log;
        public int err_flag_all_1;
        public int err_flag_all_2;
        public int err_flag_all_3;
        /// <summary>
        /// Takes the slot that 2016X0 names reserv_1. This extends err_flag_all_1 to _3 by a fourth
        /// member.
        /// </summary>
        public int err_flag_all_4;
        public int batt_rem_cap_dif;
        public double motor_on_time;
        public double init_odo_distance;
        public double heavy_duty_time;
        public int first_trq_short_distance;
        public int final_trq_short_distance;
        public int first_current_sensor_error_distance;
        public int final_current_sensor_error_distance;
        public int first_parameter_error_distance;
        public int final_parameter_error_distance;
        public int first_cs_error_distance;
        public int final_cs_error_distance;
        public int first_rom_id_error_distance;
        public int final_rom_id_error_distance;
        public int first_over_current_distance;
        public int final_over_current_distance;
        public double mode0_distance;
        public double mode1_distance;
        public double mode2_distance;
        public double mode3_distance;
        public double mode4_distance;
        public double mode5_distance;
        public double mode6_distance;
        public double mode7_distance;
        public int sw_com_error_count;
        public int battery_com_error_count;
        public int di2_com_error_count;
        /// <summary>
        /// Same position as reserv_2_1 in 2016X0, renamed here.
        /// </summary>
        public int reserv_1_1;
        public int batt_cell_max_tmp;
        public int batt_fet_max_tmp;
        public double max_spd1_motor_rot;
        public int max_spd1_wheel_size;
        public double max_spd2_motor_rot;
        public int max_spd2_wheel_size;
        public int mwire_max_tmp;
        public int reserv_2_1;
        /// <summary>
        /// The only uint among all Convert fields. It keeps values from 2147483648 to 4294967295,
        /// which an int would turn negative.
        /// </summary>
        public uint pct_x1_shift_count;
        /// <summary>
        /// The three int error counts follow the shift count directly, and reserv_3_1 separates
        /// them from the double below.
        /// </summary>
        public int x1_shift1_err_count;
        public int x1_shift2_err_count;
        public int x1_shift_err_count;
        public int reserv_3_1;
        /// <summary>
        /// A double, like motor_on_time, so it can carry fractional values that int fields can't.
        /// </summary>
        public double x1_shift2_motor_on_time;
        /// <summary>
        /// Only twelve reserved slots remain here, reserv_4_1 to reserv_4_12, ahead of the
        /// error_flag4 group.
        /// </summary>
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
        public int reserv_4_12;
        /// <summary>
        /// A fourth error group with the same _1, _2, _3, _x pattern as groups 1 to 3. It closes
        /// the struct, after the reserved slots.
        /// </summary>
        public int error_flag4_1;
        public int error_flag4_2;
        public int error_flag4_3;
        public int error_flag4_x;
    }

    /// <summary>
    /// Same field names, types and order as Convert2016X0. Because it is a separate type, values
    /// still can't be assigned between the two directly, and each field must be copied.
    /// </summary>
    public struct Block15ConvertCenter2017X0
    {
        public int data_out_time;
        public int out_data_0;
        public int out_data_1;
        public int out_data_2;
        public int out_data_3;
        public int assistTrkPrg;
        public int sw_on_count;
        public int fet3_max_tmp;
        public int fet6_max_tmp;
        /// <summary>
        /// As in 2016X0, this slot holds fet_charge_max_tmp and not a reserved field.
        /// </summary>
        public int fet_charge_max_tmp;
        public int cs_max_tmp;
        public int error_flag1_1;
        public int error_flag1_2;
        public int error_flag1_3;
        public int error_flag1_x;
        public int error_flag2_1;
        public int error_flag2_2;
        public int error_flag2_3;
        public int error_flag2_x;
        public int error_flag3_1;
        public int error_flag3_2;
        public int error_flag3_3;
        public int error_flag3_x;
        public int er_sen_cur_count;
        public int er_tsh_count;
        public int sw_flag_mem;
        public int err_or_log;
        public int err_flag_all_1;
        public int err_flag_all_2;
        public int err_flag_all_3;
        /// <summary>
        /// Kept reserved here, as in 2016X0. Only the X1 variants turn it into err_flag_all_4.
        /// </summary>
        public int reserv_1;
        public int batt_rem_cap_dif;
        public double motor_on_time;
        public double init_odo_distance;
        public double heavy_duty_time;
        public int first_trq_short_distance;
        public int final_trq_short_distance;
        public int first_current_sensor_error_distance;
        public int final_current_sensor_error_distance;
        public int first_parameter_error_distance;
        public int final_parameter_error_distance;
        public int first_cs_error_distance;
        public int final_cs_error_distance;
        public int first_rom_id_error_distance;
        public int final_rom_id_error_distance;
        public int first_over_current_distance;
        public int final_over_current_distance;
        public double mode0_distance;
        public double mode1_distance;
        public double mode2_distance;
        public double mode3_distance;
        public double mode4_distance;
        public double mode5_distance;
        public double mode6_distance;
        public double mode7_distance;
        public int sw_com_error_count;
        public int battery_com_error_count;
        /// <summary>
        /// Same position and type as in 2016X0.
        /// </summary>
        public int di2_com_error_count;
        public int reserv_2_1;
        public int batt_cell_max_tmp;
        public int batt_fet_max_tmp;
        public double max_spd1_motor_rot;
        public int max_spd1_wheel_size;
        public double max_spd2_motor_rot;
        public int max_spd2_wheel_size;
        public int mwire_max_tmp;
        /// <summary>
        /// The same 29-slot reserved tail as Convert2016X0.
        /// </summary>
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
        public int reserv_4_12;
        public int reserv_4_13;
        public int reserv_4_14;
        public int reserv_4_15;
        public int reserv_4_16;
        public int reserv_4_17;
        public int reserv_4_18;
        public int reserv_4_19;
        public int reserv_4_20;
        public int reserv_4_21;
        public int reserv_4_22;
        public int reserv_4_23;
        public int reserv_4_24;
        public int reserv_4_25;
        public int reserv_4_26;
        public int reserv_4_27;
        public int reserv_4_28;
        public int reserv_4_29;
    }

    /// <summary>
    /// Same field names, types and order as Convert2016X1, including the uint pct_x1_shift_count
    /// and the trailing error_flag4 group.
    /// </summary>
    public struct Block15ConvertCenter2017X1
    {
        public int data_out_time;
        public int out_data_0;
        public int out_data_1;
        public int out_data_2;
        public int out_data_3;
        public int assistTrkPrg;
        public int sw_on_count;
        public int fet3_max_tmp;
        public int fet6_max_tmp;
        public int fet_charge_max_tmp;
        public int cs_max_tmp;
        public int error_flag1_1;
        public int error_flag1_2;
        public int error_flag1_3;
        public int error_flag1_x;
        public int error_flag2_1;
        public int error_flag2_2;
        public int error_flag2_3;
        public int error_flag2_x;
        public int error_flag3_1;
        public int error_flag3_2;
        public int error_flag3_3;
        public int error_flag3_x;
        public int er_sen_cur_count;
        public int er_tsh_count;
        public int sw_flag_mem;
        public int err_or_log;
        public int err_flag_all_1;
        public int err_flag_all_2;
        public int err_flag_all_3;
        /// <summary>
        /// As in 2016X1, the slot after err_flag_all_3 is named err_flag_all_4 and not reserved.
        /// </summary>
        public int err_flag_all_4;
        public int batt_rem_cap_dif;
        public double motor_on_time;
        public double init_odo_distance;
        public double heavy_duty_time;
        public int first_trq_short_distance;
        public int final_trq_short_distance;
        public int first_current_sensor_error_distance;
        public int final_current_sensor_error_distance;
        public int first_parameter_error_distance;
        public int final_parameter_error_distance;
        public int first_cs_error_distance;
        public int final_cs_error_distance;
        public int first_rom_id_error_distance;
        public int final_rom_id_error_distance;
        public int first_over_current_distance;
        public int final_over_current_distance;
        public double mode0_distance;
        public double mode1_distance;
        public double mode2_distance;
        public double mode3_distance;
        public double mode4_distance;
        public double mode5_distance;
        public double mode6_distance;
        public double mode7_distance;
        public int sw_com_error_count;
        public int battery_com_error_count;
        public int di2_com_error_count;
        public int reserv_1_1;
        public int batt_cell_max_tmp;
        public int batt_fet_max_tmp;
        public double max_spd1_motor_rot;
        public int max_spd1_wheel_size;
        public double max_spd2_motor_rot;
        public int max_spd2_wheel_size;
        public int mwire_max_tmp;
        public int reserv_2_1;
        /// <summary>
        /// The only uint in this struct, matching 2016X1.
        /// </summary>
        public uint pct_x1_shift_count;
        public int x1_shift1_err_count;
        public int x1_shift2_err_count;
        public int x1_shift_err_count;
        public int reserv_3_1;
        /// <summary>
        /// A double, like the other on-time field, motor_on_time.
        /// </summary>
        public double x1_shift2_motor_on_time;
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
        public int reserv_4_12;
        /// <summary>
        /// A fourth error group with the same pattern as groups 1 to 3, placed after twelve
        /// reserved slots.
        /// </summary>
        public int error_flag4_1;
        public int error_flag4_2;
        public int error_flag4_3;
        public int error_flag4_x;
    }

    /// <summary>
    /// Matches Convert2016X0 field for field, except that di2_com_error_count and reserv_2_1 appear
    /// here as reserv_2_1 and reserv_2_2. Despite the 2014 suffix, its field list differs from
    /// Convert2014. It has fet_charge_max_tmp, the max_spd fields, mwire_max_tmp and a 29-slot tail
    /// in place of heavy_duty_current and chkWriteData.
    /// </summary>
    public struct Block15ConvertFront2014
    {
        public int data_out_time;
        public int out_data_0;
        public int out_data_1;
        public int out_data_2;
        public int out_data_3;
        public int assistTrkPrg;
        public int sw_on_count;
        public int fet3_max_tmp;
        public int fet6_max_tmp;
        public int fet_charge_max_tmp;
        public int cs_max_tmp;
        public int error_flag1_1;
        public int error_flag1_2;
        public int error_flag1_3;
        public int error_flag1_x;
        public int error_flag2_1;
        public int error_flag2_2;
        public int error_flag2_3;
        public int error_flag2_x;
        public int error_flag3_1;
        public int error_flag3_2;
        public int error_flag3_3;
        public int error_flag3_x;
        public int er_sen_cur_count;
        public int er_tsh_count;
        public int sw_flag_mem;
        public int err_or_log;
        public int err_flag_all_1;
        public int err_flag_all_2;
        public int err_flag_all_3;
        public int reserv_1;
        public int batt_rem_cap_dif;
        public double motor_on_time;
        public double init_odo_distance;
        public double heavy_duty_time;
        public int first_trq_short_distance;
        public int final_trq_short_distance;
        public int first_current_sensor_error_distance;
        public int final_current_sensor_error_distance;
        public int first_parameter_error_distance;
        public int final_parameter_error_distance;
        public int first_cs_error_distance;
        public int final_cs_error_distance;
        public int first_rom_id_error_distance;
        public int final_rom_id_error_distance;
        public int first_over_current_distance;
        public int final_over_current_distance;
        public double mode0_distance;
        public double mode1_distance;
        public double mode2_distance;
        public double mode3_distance;
        public double mode4_distance;
        public double mode5_distance;
        public double mode6_distance;
        public double mode7_distance;
        public int sw_com_error_count;
        public int battery_com_error_count;
        /// <summary>
        /// In the matching 2016X0 position this slot is di2_com_error_count. Here it and the next
        /// slot are both reserved.
        /// </summary>
        public int reserv_2_1;
        public int reserv_2_2;
        public int batt_cell_max_tmp;
        public int batt_fet_max_tmp;
        /// <summary>
        /// Same types as the 2016X0 pair: a double for motor_rot and an int for wheel_size.
        /// </summary>
        public double max_spd1_motor_rot;
        public int max_spd1_wheel_size;
        public double max_spd2_motor_rot;
        public int max_spd2_wheel_size;
        public int mwire_max_tmp;
        /// <summary>
        /// Tail of 29 reserved slots, the same count as Convert2016X0.
        /// </summary>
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
        public int reserv_4_12;
        public int reserv_4_13;
        public int reserv_4_14;
        public int reserv_4_15;
        public int reserv_4_16;
        public int reserv_4_17;
        public int reserv_4_18;
        public int reserv_4_19;
        public int reserv_4_20;
        public int reserv_4_21;
        public int reserv_4_22;
        public int reserv_4_23;
        public int reserv_4_24;
        public int reserv_4_25;
        public int reserv_4_26;
        public int reserv_4_27;
        public int reserv_4_28;
        public int reserv_4_29;
    }

    /// <summary>
    /// Sequential with Pack = 1 places fields in declaration order with no padding, so offsets
    /// follow from a running sum of field sizes. The fields add up to 128 bytes. Reordering a
    /// field, inserting one, removing one or changing its type shifts every later offset and
    /// changes that total.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct Block15DefineCenter2013
    {
        /// <summary>
        /// Offset 0. The first six single-byte fields take offsets 0 to 5.
        /// </summary>
        public byte data_out_time;
        public byte out_data_0;
        public byte out_data_1;
        public byte out_data_2;
        public byte out_data_3;
        public byte reserv_01;
        /// <summary>
        /// A ushort at offsets 6 to 7. It follows the six single bytes directly.
        /// </summary>
        public ushort sw_on_count;
        /// <summary>
        /// fet3_max_tmp, fet6_max_tmp, reserved1 and cs_max_tmp take offsets 8 to 11.
        /// </summary>
        public byte fet3_max_tmp;
        public byte fet6_max_tmp;
        public byte reserved1;
        public byte cs_max_tmp;
        /// <summary>
        /// The twelve error_flag bytes take offsets 12 to 23.
        /// </summary>
        public byte error_flag1_1;
        public byte error_flag1_2;
        public byte error_flag1_3;
        public byte error_flag1_x;
        public byte error_flag2_1;
        public byte error_flag2_2;
        public byte error_flag2_3;
        public byte error_flag2_x;
        public byte error_flag3_1;
        public byte error_flag3_2;
        public byte error_flag3_3;
        public byte error_flag3_x;
        /// <summary>
        /// er_sen_cur_count through reserved2 are eight bytes at offsets 24 to 31.
        /// </summary>
        public byte er_sen_cur_count;
        public byte er_tsh_count;
        public byte sw_flag_mem;
        public byte err_or_log;
        public byte err_flag_all_1;
        public byte err_flag_all_2;
        public byte err_flag_all_3;
        public byte reserved2;
        /// <summary>
        /// A ushort at offsets 32 to 33.
        /// </summary>
        public ushort batt_rem_cap_dif;
        /// <summary>
        /// A uint at offsets 34 to 37. Without Pack = 1 the runtime would align it to 4 and insert
        /// two padding bytes, moving it to 36 and every later field by 2.
        /// </summary>
        public uint motor_on_time;
        /// <summary>
        /// A uint at offsets 38 to 41.
        /// </summary>
        public uint init_odo_distance;
        /// <summary>
        /// A ushort at offsets 42 to 43.
        /// </summary>
        public ushort heavy_duty_time;
        /// <summary>
        /// Twelve ushorts, six first/final pairs, at offsets 44 to 67.
        /// </summary>
        public ushort first_trq_short_distance;
        public ushort final_trq_short_distance;
        public ushort first_current_sensor_error_distance;
        public ushort final_current_sensor_error_distance;
        public ushort first_parameter_error_distance;
        public ushort final_parameter_error_distance;
        public ushort first_cs_error_distance;
        public ushort final_cs_error_distance;
        public ushort first_rom_id_error_distance;
        public ushort final_rom_id_error_distance;
        public ushort first_over_current_distance;
        public ushort final_over_current_distance;
        /// <summary>
        /// Eight ushorts at offsets 68 to 83.
        /// </summary>
        public ushort mode0_distance;
        public ushort mode1_distance;
        public ushort mode2_distance;
        public ushort mode3_distance;
        public ushort mode4_distance;
        public ushort mode5_distance;
        public ushort mode6_distance;
        public ushort mode7_distance;
        /// <summary>
        /// Six single bytes at offsets 84 to 89, ending with batt_fet_max_tmp at 89.
        /// </summary>
        public byte sw_com_error_count;
        public byte battery_com_error_count;
        public byte heavy_duty_current;
        public byte reserved3;
        public byte batt_cell_max_tmp;
        public byte batt_fet_max_tmp;
        /// <summary>
        /// reserved4 to reserved41 are 38 bytes at offsets 90 to 127. They fill the record to its
        /// 128-byte total, and removing any of them would shorten it.
        /// </summary>
        public byte reserved4;
        public byte reserved5;
        public byte reserved6;
        public byte reserved7;
        public byte reserved8;
        public byte reserved9;
        public byte reserved10;
        public byte reserved11;
        public byte reserved12;
        public byte reserved13;
        public byte reserved14;
        public byte reserved15;
        public byte reserved16;
        public byte reserved17;
        public byte reserved18;
        public byte reserved19;
        public byte reserved20;
        public byte reserved21;
        public byte reserved22;
        public byte reserved23;
        public byte reserved24;
        public byte reserved25;
        public byte reserved26;
        public byte reserved27;
        public byte reserved28;
        public byte reserved29;
        public byte reserved30;
        public byte reserved31;
        public byte reserved32;
        public byte reserved33;
        public byte reserved34;
        public byte reserved35;
        public byte reserved36;
        public byte reserved37;
        public byte reserved38;
        public byte reserved39;
        public byte reserved40;
        public byte reserved41;
    }

    /// <summary>
    /// Same packing and the same 128-byte total as Block15DefineCenter2013. Every offset from 0 to
    /// 89 holds a field of the same width, so the two differ only in names at offset 5, in the
    /// reserved spelling, and in the last byte.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct Block15DefineCenter2014
    {
        public byte data_out_time;
        public byte out_data_0;
        public byte out_data_1;
        public byte out_data_2;
        public byte out_data_3;
        /// <summary>
        /// Offset 5, the byte that the 2013 layout calls reserv_01.
        /// </summary>
        public byte assistTrkPrg;
        /// <summary>
        /// A ushort at offsets 6 to 7, as in the 2013 layout.
        /// </summary>
        public ushort sw_on_count;
        public byte fet3_max_tmp;
        public byte fet6_max_tmp;
        public byte reserv_1;
        public byte cs_max_tmp;
        public byte error_flag1_1;
        public byte error_flag1_2;
        public byte error_flag1_3;
        public byte error_flag1_x;
        public byte error_flag2_1;
        public byte error_flag2_2;
        public byte error_flag2_3;
        public byte error_flag2_x;
        public byte error_flag3_1;
        public byte error_flag3_2;
        public byte error_flag3_3;
        public byte error_flag3_x;
        public byte er_sen_cur_count;
        public byte er_tsh_count;
        public byte sw_flag_mem;
        public byte err_or_log;
        public byte err_flag_all_1;
        public byte err_flag_all_2;
        public byte err_flag_all_3;
        public byte reserv_2;
        public ushort batt_rem_cap_dif;
        /// <summary>
        /// A uint at offsets 34 to 37. Pack = 1 keeps it there even though 34 is not a multiple of
        /// 4.
        /// </summary>
        public uint motor_on_time;
        public uint init_odo_distance;
        public ushort heavy_duty_time;
        public ushort first_trq_short_distance;
        public ushort final_trq_short_distance;
        public ushort first_current_sensor_error_distance;
        public ushort final_current_sensor_error_distance;
        public ushort first_parameter_error_distance;
        public ushort final_parameter_error_distance;
        public ushort first_cs_error_distance;
        public ushort final_cs_error_distance;
        public ushort first_rom_id_error_distance;
        public ushort final_rom_id_error_distance;
        public ushort first_over_current_distance;
        public ushort final_over_current_distance;
        public ushort mode0_distance;
        public ushort mode1_distance;
        public ushort mode2_distance;
        public ushort mode3_distance;
        public ushort mode4_distance;
        public ushort mode5_distance;
        public ushort mode6_distance;
        public ushort mode7_distance;
        /// <summary>
        /// sw_com_error_count through batt_fet_max_tmp take offsets 84 to 89.
        /// </summary>
        public byte sw_com_error_count;
        public byte battery_com_error_count;
        public byte heavy_duty_current;
        public byte reserv_3;
        public byte batt_cell_max_tmp;
        public byte batt_fet_max_tmp;
        /// <summary>
        /// reserv_4_1 to reserv_4_37 are 37 bytes at offsets 90 to 126.
        /// </summary>
        public byte reserv_4_1;
        public byte reserv_4_2;
        public byte reserv_4_3;
        public byte reserv_4_4;
        public byte reserv_4_5;
        public byte reserv_4_6;
        public byte reserv_4_7;
        public byte reserv_4_8;
        public byte reserv_4_9;
        public byte reserv_4_10;
        public byte reserv_4_11;
        public byte reserv_4_12;
        public byte reserv_4_13;
        public byte reserv_4_14;
        public byte reserv_4_15;
        public byte reserv_4_16;
        public byte reserv_4_17;
        public byte reserv_4_18;
        public byte reserv_4_19;
        public byte reserv_4_20;
        public byte reserv_4_21;
        public byte reserv_4_22;
        public byte reserv_4_23;
        public byte reserv_4_24;
        public byte reserv_4_25;
        public byte reserv_4_26;
        public byte reserv_4_27;
        public byte reserv_4_28;
        public byte reserv_4_29;
        public byte reserv_4_30;
        public byte reserv_4_31;
        public byte reserv_4_32;
        public byte reserv_4_33;
        public byte reserv_4_34;
        public byte reserv_4_35;
        public byte reserv_4_36;
        public byte reserv_4_37;
        /// <summary>
        /// The last byte at offset 127. 127 + 1 gives the 128-byte total.
        /// </summary>
        public byte chkWriteData;
    }

    /// <summary>
    /// Same packing and 128-byte total. The fields from offset 0 to 89 have the same widths as the
    /// 2014 layout, apart from new names at offsets 10, 86 and 87. From offset 90 on, four ushorts
    /// and a byte are followed by 29 reserved bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct Block15DefineCenter2016X0
    {
        public byte data_out_time;
        public byte out_data_0;
        public byte out_data_1;
        public byte out_data_2;
        public byte out_data_3;
        public byte assistTrkPrg;
        public ushort sw_on_count;
        public byte fet3_max_tmp;
        public byte fet6_max_tmp;
        /// <summary>
        /// Offset 10, a reserved byte in the 2013 and 2014 layouts.
        /// </summary>
        public byte fet_charge_max_tmp;
        public byte cs_max_tmp;
        public byte error_flag1_1;
        public byte error_flag1_2;
        public byte error_flag1_3;
        public byte error_flag1_x;
        public byte error_flag2_1;
        public byte error_flag2_2;
        public byte error_flag2_3;
        public byte error_flag2_x;
        public byte error_flag3_1;
        public byte error_flag3_2;
        public byte error_flag3_3;
        public byte error_flag3_x;
        public byte er_sen_cur_count;
        public byte er_tsh_count;
        public byte sw_flag_mem;
        public byte err_or_log;
        public byte err_flag_all_1;
        public byte err_flag_all_2;
        public byte err_flag_all_3;
        public byte reserv_1;
        public ushort batt_rem_cap_dif;
        /// <summary>
        /// A uint at offsets 34 to 37, unaligned, as in the other packed layouts.
        /// </summary>
        public uint motor_on_time;
        public uint init_odo_distance;
        public ushort heavy_duty_time;
        public ushort first_trq_short_distance;
        public ushort final_trq_short_distance;
        public ushort first_current_sensor_error_distance;
        public ushort final_current_sensor_error_distance;
        public ushort first_parameter_error_distance;
        public ushort final_parameter_error_distance;
        public ushort first_cs_error_distance;
        public ushort final_cs_error_distance;
        public ushort first_rom_id_error_distance;
        public ushort final_rom_id_error_distance;
        public ushort first_over_current_distance;
        public ushort final_over_current_distance;
        public ushort mode0_distance;
        public ushort mode1_distance;
        public ushort mode2_distance;
        public ushort mode3_distance;
        public ushort mode4_distance;
        public ushort mode5_distance;
        public ushort mode6_distance;
        public ushort mode7_distance;
        public byte sw_com_error_count;
        public byte battery_com_error_count;
        /// <summary>
        /// Offset 86, where the 2013 and 2014 layouts put heavy_duty_current. reserv_2_1 follows at
        /// 87.
        /// </summary>
        public byte di2_com_error_count;
        public byte reserv_2_1;
        /// <summary>
        /// Offsets 88 and 89, the same as in the earlier layouts.
        /// </summary>
        public byte batt_cell_max_tmp;
        public byte batt_fet_max_tmp;
        /// <summary>
        /// Four ushorts at offsets 90 to 97. In the widened form, the motor_rot pair becomes double
        /// and the wheel_size pair becomes int.
        /// </summary>
        public ushort max_spd1_motor_rot;
        public ushort max_spd1_wheel_size;
        public ushort max_spd2_motor_rot;
        public ushort max_spd2_wheel_size;
        /// <summary>
        /// A single byte at offset 98.
        /// </summary>
        public byte mwire_max_tmp;
        /// <summary>
        /// reserv_4_1 to reserv_4_29 are 29 bytes at offsets 99 to 127. 99 + 29 = 128, which
        /// matches the other two packed layouts.
        /// </summary>
        public byte reserv_4_1;
        public byte reserv_4_2;
        public byte reserv_4_3;
        public byte reserv_4_4;
        public byte reserv_4_5;
        public byte reserv_4_6;
        public byte reserv_4_7;
        public byte reserv_4_8;
        public byte reserv_4_9;
        public byte reserv_4_10;
        public byte reserv_4_11;
        public byte reserv_4_12;
        public byte reserv_4_13;
        public byte reserv_4_14;
        public byte reserv_4_15;
        public byte reserv_4_16;
        public byte reserv_4_17;
        public byte reserv_4_18;
        public byte reserv_4_19;
        public byte reserv_4_20;
        public byte reserv_4_21;
        public byte reserv_4_22;
        public byte reserv_4_23;
        public byte reserv_4_24;
        public byte reserv_4_25;
        public byte reserv_4_26;
        public byte reserv_4_27;
        public byte reserv_4_28;
        public byte reserv_4_29;
    }
}
