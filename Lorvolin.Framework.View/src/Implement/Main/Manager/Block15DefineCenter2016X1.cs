/*
 * Defines the fixed byte layout of a 128-byte record of counters, peak values, error flag bytes,
 * distances and shift counts, so that a buffer of that size lines up with this struct field by
 * field. Fields are laid out in declaration order with no padding, so each offset is the sum of
 * the sizes declared before it. The field list and offsets match Block15DefineCenter2017X1
 * exactly. Through offset 98 the layout matches Block15DefineCenter2017X0 except at byte 31. From
 * offset 99 the X0 layout keeps the remaining bytes reserved, while this layout names them.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack=1 is what holds the offsets. Without it, motor_on_time, a uint coming right after
    /// batt_rem_cap_dif at 32–33, would be moved from offset 34 up to 36. Every later field would
    /// then shift by two bytes and the struct would grow past 128 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block15DefineCenter2016X1
    {
        public byte data_out_time;
        public byte out_data_0;
        public byte out_data_1;
        public byte out_data_2;
        public byte out_data_3;
        public byte assistTrkPrg;
        /// <summary>
        /// This is the first multi-byte field, at offsets 6–7. As a ushort it ranges from 0 to
        /// 65535.
        /// </summary>
        public ushort sw_on_count;
        public byte fet3_max_tmp;
        public byte fet6_max_tmp;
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
        /// <summary>
        /// Offset 31 closes the four err_flag_all bytes (28–31). The X0 and Front2014 layouts leave
        /// this byte as reserv_1.
        /// </summary>
        public byte err_flag_all_1;
        public byte err_flag_all_2;
        public byte err_flag_all_3;
        public byte err_flag_all_4;
        public ushort batt_rem_cap_dif;
        /// <summary>
        /// This field sits at offsets 34–37, a uint starting on an offset that is not a multiple of
        /// four, which only Pack=1 allows. init_odo_distance follows at 38–41.
        /// </summary>
        public uint motor_on_time;
        public uint init_odo_distance;
        public ushort heavy_duty_time;
        /// <summary>
        /// Six first_/final_ ushort pairs run from here through offset 67, each field two bytes
        /// wide.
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
        /// The eight mode distances take offsets 68–83 in numeric order.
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
        /// Three byte counters sit at offsets 84–86. Each is stored in one byte, so it cannot
        /// exceed 255.
        /// </summary>
        public byte sw_com_error_count;
        public byte battery_com_error_count;
        public byte di2_com_error_count;
        public byte reserv_1_1;
        public byte batt_cell_max_tmp;
        public byte batt_fet_max_tmp;
        public ushort max_spd1_motor_rot;
        public ushort max_spd1_wheel_size;
        public ushort max_spd2_motor_rot;
        public ushort max_spd2_wheel_size;
        public byte mwire_max_tmp;
        public byte reserv_2_1;
        /// <summary>
        /// This uint at offsets 100–103 is where this layout starts to differ from the X0 layouts,
        /// which keep bytes 99–127 reserved.
        /// </summary>
        public uint pct_x1_shift_count;
        public byte x1_shift1_err_count;
        public byte x1_shift2_err_count;
        public byte x1_shift_err_count;
        public byte reserv_3_1;
        public uint x1_shift2_motor_on_time;
        public byte reserv_4_1;
        public byte reserv_4_2;
        public byte reserv_4_3;
        public byte reserv_4_4;
        /// <summary>
        /// reserv_4_1 to reserv_4_12 fill offsets 112–123 and keep error_flag4 at the very end.
        /// </summary>
        public byte reserv_4_5;
        public byte reserv_4_6;
        public byte reserv_4_7;
        public byte reserv_4_8;
        public byte reserv_4_9;
        public byte reserv_4_10;
        public byte reserv_4_11;
        public byte reserv_4_12;
        /// <summary>
        /// The error_flag4 bytes take offsets 124–127, bringing the record to exactly 128 bytes.
        /// </summary>
        public byte error_flag4_1;
        public byte error_flag4_2;
        public byte error_flag4_3;
        public byte error_flag4_x;
    }
}
