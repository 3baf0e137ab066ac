/*
 * Holds the same 118 fields as the packed Block1DefineCenter2017ENX0 layout, with the same names
 * and order, but in wider types. Every byte and ushort there is an int here, internal_gear_ratio
 * becomes a double, and checksum1 stays a uint. There is no StructLayout, and the fields alone
 * take 476 bytes (116 ints, one double, one uint), so this struct cannot be laid over the 128-byte
 * packed buffer. Values can only move between the two forms field by field. A field added to one
 * struct needs a partner at the same position in the other to keep the one-to-one match.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// As a struct it is copied on every assignment or by-value pass, so writing to a copy leaves
    /// the source unchanged, and each copy moves at least 476 bytes.
    /// </summary>
    public struct Block1ConvertCenter2017ENX0
    {
        /// <summary>
        /// These come from single bytes at packed offsets 0 and 1, so values taken from there lie
        /// in 0–255 even though an int can hold more.
        /// </summary>
        public int front_gear_teath;
        public int rear_gear_teath;
        /// <summary>
        /// This is a double here but a ushort in the packed layout, so this field can hold a
        /// fraction that the packed field cannot store directly.
        /// </summary>
        public double internal_gear_ratio;
        /// <summary>
        /// This comes from a ushort at packed offsets 4–5, so its range there is 0–65535.
        /// </summary>
        public int tire_circumference;
        public int reserv_1_1;
        public int reserv_1_2;
        // user_sel_flag1
        public int user_sel_flag1;
        public int user_sel_flag2;
        public int user_sel_flag3;
        public int user_sel_flag4;
        public int user_sel_flag5;
        /// <summary>
        /// Stored in one byte in the packed layout, so a value above 255 here has no exact packed
        /// form.
        /// </summary>
        public int user_sel_flag_write_count;
        public int mode_switching_order1;
        public int mode_switching_order2;
        public int mode_switching_order3;
        public int mode_switching_order4;
        public int mode_switching_order5;
        public int mode_sel_flag;
        public int start_up_assist_mode;
        public int reserv_2_1;
        /// <summary>
        /// assist_stop_capacity and the four adj_assist_ratio fields come from ushorts in the
        /// packed layout. The limit_torque fields below come from bytes, with a smaller range.
        /// </summary>
        public int assist_stop_capacity;
        // adj_assist_ratio_hi
        public int adj_assist_ratio_hi;
        public int adj_assist_ratio_std;
        public int adj_assist_ratio_eco;
        public int adj_assist_ratio_auto;
        // limit_torque_hi
        public int limit_torque_hi;
        public int limit_torque_std;
        public int limit_torque_eco;
        public int limit_torque_auto;
        /// <summary>
        /// regulation_mode comes from packed offset 36 and is the last named setting before the
        /// reserved run.
        /// </summary>
        public int regulation_mode;
        /// <summary>
        /// reserv_3_1 to reserv_3_27 mirror the reserved bytes at packed offsets 37–63.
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
        /// <summary>
        /// user_data_1_*, user_data_2_* and user_data_3_* each hold twenty values. They mirror the
        /// byte-wide user_data fields at packed offsets 64–123.
        /// </summary>
        public int user_data_1_1;
        public int user_data_1_2;
        public int user_data_1_3;
        public int user_data_1_4;
        public int user_data_1_5;
        public int user_data_1_6;
        public int user_data_1_7;
        public int user_data_1_8;
        public int user_data_1_9;
        public int user_data_1_10;
        public int user_data_1_11;
        public int user_data_1_12;
        public int user_data_1_13;
        public int user_data_1_14;
        public int user_data_1_15;
        public int user_data_1_16;
        public int user_data_1_17;
        public int user_data_1_18;
        public int user_data_1_19;
        public int user_data_1_20;
        public int user_data_2_1;
        public int user_data_2_2;
        public int user_data_2_3;
        public int user_data_2_4;
        public int user_data_2_5;
        public int user_data_2_6;
        public int user_data_2_7;
        public int user_data_2_8;
        public int user_data_2_9;
        public int user_data_2_10;
        public int user_data_2_11;
        public int user_data_2_12;
        public int user_data_2_13;
        public int user_data_2_14;
        public int user_data_2_15;
        public int user_data_2_16;
        public int user_data_2_17;
        public int user_data_2_18;
        public int user_data_2_19;
        public int user_data_2_20;
        public int user_data_3_1;
        public int user_data_3_2;
        public int user_data_3_3;
        public int user_data_3_4;
        public int user_data_3_5;
        public int user_data_3_6;
        public int user_data_3_7;
        public int user_data_3_8;
        public int user_data_3_9;
        public int user_data_3_10;
        public int user_data_3_11;
        public int user_data_3_12;
        public int user_data_3_13;
        public int user_data_3_14;
        public int user_data_3_15;
        public int user_data_3_16;
        public int user_data_3_17;
        public int user_data_3_18;
        public int user_data_3_19;
        public int user_data_3_20;
        /// <summary>
        /// Kept as a uint, the same type as the packed field at offsets 124–127, so the full 32-bit
        /// value carries over with no change of range.
        /// </summary>
        public uint checksum1;
    }
}
