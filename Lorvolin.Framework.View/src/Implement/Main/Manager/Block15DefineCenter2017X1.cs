/*
 * Fixes a 128-byte packed record whose field list and offsets are the same as
 * Block15DefineCenter2016X1. A buffer read under either struct gives the same value for every
 * field. Fields follow declaration order with Pack=1, so offsets run without gaps. Counters, peak
 * values and error flag bytes come first, then distances and mode totals, and then shift counters.
 * Reserved bytes and a final group of four error flag bytes close the record.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack=1 keeps unaligned uints in place, for example motor_on_time at offset 34. Default
    /// alignment would move it to 36 and shift everything after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block15DefineCenter2017X1
    {
        /// <summary>
        /// Offsets 0–5 are single bytes, which places sw_on_count at offset 6.
        /// </summary>
        public byte data_out_time;
        public byte out_data_0;
        public byte out_data_1;
        public byte out_data_2;
        public byte out_data_3;
        public byte assistTrkPrg;
        /// <summary>
        /// This ushort at offsets 6–7 holds values from 0 to 65535.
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
        public byte err_flag_all_1;
        public byte err_flag_all_2;
        public byte err_flag_all_3;
        /// <summary>
        /// err_flag_all_4 at offset 31 is present here but is a reserved byte in the X0 and
        /// Front2014 layouts.
        /// </summary>
        public byte err_flag_all_4;
        public ushort batt_rem_cap_dif;
        /// <summary>
        /// This uint at offsets 34–37 holds values up to 4294967295.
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
        /// <summary>
        /// The eight mode distances take offsets 68–83, two bytes each.
        /// </summary>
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
        /// di2_com_error_count is at offset 86, a byte that Front2014 leaves reserved.
        /// </summary>
        public byte di2_com_error_count;
        public byte reserv_1_1;
        public byte batt_cell_max_tmp;
        public byte batt_fet_max_tmp;
        /// <summary>
        /// Four ushorts take offsets 90–97: a motor_rot and a wheel_size value for each of max_spd1
        /// and max_spd2.
        /// </summary>
        public ushort max_spd1_motor_rot;
        public ushort max_spd1_wheel_size;
        public ushort max_spd2_motor_rot;
        public ushort max_spd2_wheel_size;
        public byte mwire_max_tmp;
        public byte reserv_2_1;
        /// <summary>
        /// pct_x1_shift_count at offsets 100–103 is the first field past the region shared with the
        /// X0 layouts.
        /// </summary>
        public uint pct_x1_shift_count;
        public byte x1_shift1_err_count;
        public byte x1_shift2_err_count;
        public byte x1_shift_err_count;
        public byte reserv_3_1;
        /// <summary>
        /// This uint at offsets 108–111 is the last counter before the reserved run.
        /// </summary>
        public uint x1_shift2_motor_on_time;
        /// <summary>
        /// reserv_4_1 to reserv_4_12 fill offsets 112–123.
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
        /// <summary>
        /// The error_flag4 bytes at offsets 124–127 end the record at 128 bytes.
        /// </summary>
        public byte error_flag4_1;
        public byte error_flag4_2;
        public byte error_flag4_3;
        public byte error_flag4_x;
    }
}
