/*
 * Maps a 128-byte packed record whose common fields sit at the same offsets as in the Center
 * layouts. It differs from Block15DefineCenter2017X0 only at byte 86: di2_com_error_count is
 * absent here, and bytes 86 and 87 are both reserved. Like X0, it leaves byte 31 and bytes 99–127
 * reserved. Fields follow declaration order with Pack=1, so each offset is the running sum of the
 * sizes before it.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Without Pack=1, motor_on_time would be padded from offset 34 up to 36 and every later offset
    /// would shift. It would then no longer line up with the Center layouts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block15DefineFront2014
    {
        public byte data_out_time;
        public byte out_data_0;
        public byte out_data_1;
        public byte out_data_2;
        public byte out_data_3;
        public byte assistTrkPrg;
        /// <summary>
        /// This ushort is at offsets 6–7 and ranges from 0 to 65535.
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
        /// The reserved byte at offset 31 keeps batt_rem_cap_dif at 32, where all four Block15
        /// layouts place it.
        /// </summary>
        public byte reserv_1;
        public ushort batt_rem_cap_dif;
        /// <summary>
        /// motor_on_time is a uint at offsets 34–37, and init_odo_distance follows at 38–41.
        /// </summary>
        public uint motor_on_time;
        public uint init_odo_distance;
        public ushort heavy_duty_time;
        /// <summary>
        /// The six first_/final_ ushort pairs take offsets 44–67, and the mode distances follow at
        /// 68–83.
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
        public ushort mode0_distance;
        public ushort mode1_distance;
        public ushort mode2_distance;
        public ushort mode3_distance;
        public ushort mode4_distance;
        public ushort mode5_distance;
        public ushort mode6_distance;
        public ushort mode7_distance;
        /// <summary>
        /// sw_com_error_count and battery_com_error_count are single bytes at offsets 84 and 85,
        /// each capped at 255 as stored.
        /// </summary>
        public byte sw_com_error_count;
        public byte battery_com_error_count;
        /// <summary>
        /// Offsets 86 and 87 are both reserved. The Center layouts use 86 for di2_com_error_count.
        /// </summary>
        public byte reserv_2_1;
        public byte reserv_2_2;
        /// <summary>
        /// batt_cell_max_tmp at offset 88 lines up with the Center layouts again.
        /// </summary>
        public byte batt_cell_max_tmp;
        public byte batt_fet_max_tmp;
        public ushort max_spd1_motor_rot;
        public ushort max_spd1_wheel_size;
        public ushort max_spd2_motor_rot;
        public ushort max_spd2_wheel_size;
        /// <summary>
        /// mwire_max_tmp at offset 98 is the last named field.
        /// </summary>
        public byte mwire_max_tmp;
        /// <summary>
        /// reserv_4_1 to reserv_4_29 cover offsets 99–127, which keeps the struct at 128 bytes.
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
