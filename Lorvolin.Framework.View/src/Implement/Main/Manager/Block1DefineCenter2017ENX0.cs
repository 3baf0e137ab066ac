/*
 * Lays out a 128-byte block byte for byte. It holds gear and tire fields, user selection flags,
 * mode switching order, assist and torque fields, a reserved run, sixty user_data bytes and a
 * closing uint checksum1. Fields follow declaration order with Pack=1, so each offset is the
 * running sum of the sizes declared before it. Block1DefineCenter2017GX0 has the identical layout.
 * Block1ConvertCenter2017ENX0 repeats these fields in the same order in wider types.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using System.Runtime.InteropServices;

//-------------------------------------------------------------
//-- データ構造体群
//-------------------------------------------------------------
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Block1DefineCenter2017ENX0
    {
        /// <summary>
        /// front_gear_teath and rear_gear_teath are at offsets 0 and 1. As bytes, each holds 0–255.
        /// </summary>
        public byte front_gear_teath;
        public byte rear_gear_teath;
        /// <summary>
        /// internal_gear_ratio at 2–3 and tire_circumference at 4–5 both start on even offsets. So
        /// does every other ushort here, and checksum1 starts at 124, a multiple of four. Pack=1
        /// therefore changes no offset today, but it keeps them fixed if an inserted field would
        /// otherwise draw padding.
        /// </summary>
        public ushort internal_gear_ratio;
        public ushort tire_circumference;
        /// <summary>
        /// Reserved bytes 6 and 7 put user_sel_flag1 at offset 8.
        /// </summary>
        public byte reserv_1_1;
        public byte reserv_1_2;
        // user_sel_flag1
        public byte user_sel_flag1;
        public byte user_sel_flag2;
        public byte user_sel_flag3;
        public byte user_sel_flag4;
        public byte user_sel_flag5;
        /// <summary>
        /// Offset 13. The five user_sel_flag bytes before it take 8–12.
        /// </summary>
        public byte user_sel_flag_write_count;
        /// <summary>
        /// mode_switching_order1 to 5 fill offsets 14–18, followed by mode_sel_flag at 19 and
        /// start_up_assist_mode at 20.
        /// </summary>
        public byte mode_switching_order1;
        public byte mode_switching_order2;
        public byte mode_switching_order3;
        public byte mode_switching_order4;
        public byte mode_switching_order5;
        public byte mode_sel_flag;
        public byte start_up_assist_mode;
        /// <summary>
        /// Reserved byte 21 puts assist_stop_capacity on the even offset 22.
        /// </summary>
        public byte reserv_2_1;
        /// <summary>
        /// This ushort is at 22–23. The adj_assist_ratio hi, std, eco and auto fields follow at 24,
        /// 26, 28 and 30, two bytes each.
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
        /// regulation_mode is at offset 36. The four limit_torque bytes before it take 32–35.
        /// </summary>
        public byte regulation_mode;
        /// <summary>
        /// reserv_3_1 to reserv_3_27 fill offsets 37–63, so user_data starts at 64.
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
        /// The three user_data groups take twenty bytes each: 64–83, 84–103 and 104–123.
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
        /// The only uint, at offsets 124–127, ends the block at 128 bytes. Its range is
        /// 0–4294967295.
        /// </summary>
        public uint checksum1;
    }
}
