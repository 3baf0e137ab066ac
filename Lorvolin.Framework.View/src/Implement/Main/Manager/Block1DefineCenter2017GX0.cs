/*
 * Maps a 128-byte block onto byte, ushort and uint fields in declaration order, with the same
 * names, types and offsets as Block1DefineCenter2017ENX0. The block runs from gear and tire values
 * through selection flags, mode order, assist ratios and torque limits. Reserved space and three
 * twenty-byte user_data groups follow, and checksum1 closes the block. Block1ConvertCenter2017GX0
 * carries the same fields, in order, in wider types.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With Pack=1 nothing is padded. Every multi-byte field here already lands on its natural
    /// boundary, such as assist_stop_capacity at 22 and checksum1 at 124, so the attribute keeps
    /// the offsets stable if a field is later inserted out of alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block1DefineCenter2017GX0
    {
        /// <summary>
        /// These two bytes sit at offsets 0 and 1, so each value is 0–255.
        /// </summary>
        public byte front_gear_teath;
        public byte rear_gear_teath;
        /// <summary>
        /// This ushort at 2–3 is followed by tire_circumference at 4–5. Both range from 0 to 65535.
        /// </summary>
        public ushort internal_gear_ratio;
        public ushort tire_circumference;
        public byte reserv_1_1;
        public byte reserv_1_2;
        // user_sel_flag1
        public byte user_sel_flag1;
        public byte user_sel_flag2;
        public byte user_sel_flag3;
        public byte user_sel_flag4;
        public byte user_sel_flag5;
        /// <summary>
        /// Offset 13, directly after the five user_sel_flag bytes at 8–12.
        /// </summary>
        public byte user_sel_flag_write_count;
        /// <summary>
        /// mode_switching_order1 to 5 sit at offsets 14–18. mode_sel_flag and start_up_assist_mode
        /// follow at 19 and 20.
        /// </summary>
        public byte mode_switching_order1;
        public byte mode_switching_order2;
        public byte mode_switching_order3;
        public byte mode_switching_order4;
        public byte mode_switching_order5;
        public byte mode_sel_flag;
        public byte start_up_assist_mode;
        /// <summary>
        /// Reserved byte 21 keeps assist_stop_capacity at the even offset 22.
        /// </summary>
        public byte reserv_2_1;
        /// <summary>
        /// This ushort is at 22–23. The adj_assist_ratio fields then take 24–31, two bytes each.
        /// </summary>
        public ushort assist_stop_capacity;
        // adj_assist_ratio_hi
        public ushort adj_assist_ratio_hi;
        public ushort adj_assist_ratio_std;
        public ushort adj_assist_ratio_eco;
        public ushort adj_assist_ratio_auto;
        // limit_torque_hi
        public byte limit_torque_hi;
        public byte limit_torque_std;
        public byte limit_torque_eco;
        public byte limit_torque_auto;
        /// <summary>
        /// Offset 36 follows the four limit_torque bytes at 32–35.
        /// </summary>
        public byte regulation_mode;
        /// <summary>
        /// reserv_3_1 to reserv_3_27 cover offsets 37–63, which starts user_data at 64.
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
        /// <summary>
        /// user_data_1_* fill 64–83, user_data_2_* fill 84–103 and user_data_3_* fill 104–123.
        /// </summary>
        public byte user_data_1_1;
        public byte user_data_1_2;
        public byte user_data_1_3;
        public byte user_data_1_4;
        public byte user_data_1_5;
        public byte user_data_1_6;
        public byte user_data_1_7;
        public byte user_data_1_8;
        public byte user_data_1_9;
        public byte user_data_1_10;
        public byte user_data_1_11;
        public byte user_data_1_12;
        public byte user_data_1_13;
        public byte user_data_1_14;
        public byte user_data_1_15;
        public byte user_data_1_16;
        public byte user_data_1_17;
        public byte user_data_1_18;
        public byte user_data_1_19;
        public byte user_data_1_20;
        public byte user_data_2_1;
        public byte user_data_2_2;
        public byte user_data_2_3;
        public byte user_data_2_4;
        public byte user_data_2_5;
        public byte user_data_2_6;
        public byte user_data_2_7;
        public byte user_data_2_8;
        public byte user_data_2_9;
        public byte user_data_2_10;
        public byte user_data_2_11;
        public byte user_data_2_12;
        public byte user_data_2_13;
        public byte user_data_2_14;
        public byte user_data_2_15;
        public byte user_data_2_16;
        public byte user_data_2_17;
        public byte user_data_2_18;
        public byte user_data_2_19;
        public byte user_data_2_20;
        public byte user_data_3_1;
        public byte user_data_3_2;
        public byte user_data_3_3;
        public byte user_data_3_4;
        public byte user_data_3_5;
        public byte user_data_3_6;
        public byte user_data_3_7;
        public byte user_data_3_8;
        public byte user_data_3_9;
        public byte user_data_3_10;
        public byte user_data_3_11;
        public byte user_data_3_12;
        public byte user_data_3_13;
        public byte user_data_3_14;
        public byte user_data_3_15;
        public byte user_data_3_16;
        public byte user_data_3_17;
        public byte user_data_3_18;
        public byte user_data_3_19;
        public byte user_data_3_20;
        /// <summary>
        /// This uint at 124–127 is the last field and brings the struct to 128 bytes.
        /// </summary>
        public uint checksum1;
    }
}
