/*
 * Holds block 15 as a fixed-layout record and converts it between raw bytes and a readable form.
 * SetBlockData fills the private Block through MemoryToStruct, GetBlockData serializes it back
 * with StructToMemory, and GetBlock builds a Block15ConvertCenter2013. In that object, counters
 * and distances pass through ConvertFromBigEndian, and several times and distances are also scaled
 * into doubles. Block14Center2013 derives from this class: it sets BlockNo to 14 after this
 * constructor passes 15, and it reuses this parsing and serializing. A change to the layout
 * handling here therefore also changes block 14.
 */
#region

using Lorvolin.MaintenanceSystem.View.Utility;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block15の読込処理
    /// </summary>
    public class Block15Center2013 : BlockBase
    {
        /// <summary>
        /// BlockData
        /// </summary>
        private Block15DefineCenter2013 Block { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public Block15Center2013()
            : base(15)
        {
        }

        /// <summary>
        /// get blockdata from memory
        /// </summary>
        /// <param name="data">byte[]</param>
        public override void SetBlockData(byte[] data)
        {
            // The record is filled into a local first, so a failed or partial conversion never
            // overwrites Block. Block is assigned only when MemoryToStruct reports success.
            Block15DefineCenter2013 temp = default(Block15DefineCenter2013);

            // A failure is only traced, not thrown or returned, and Block keeps its previous
            // contents. Block14Center2013 clears its cached checksum result before calling this
            // method. After a failed load, its next IsCheckSum call therefore recomputes the
            // result over the older Block that is still stored.
            if (MemoryToStruct(data, ref temp))
                Block = temp;
            else
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block15Define Error");
        }

        /// <summary>
        /// set blockdata to memory
        /// </summary>
        /// <returns></returns>
        public override byte[] GetBlockData()
        {
            // Serializes the stored record rather than returning the bytes passed to SetBlockData.
            // Block14Center2013.IsCheckSum calls this, reads the last four bytes as the stored
            // checksum and compares them with CreateBlockDataCheckSum over the bytes before them.
            // The length and byte layout produced here therefore decide whether that check passes.
            return StructToMemory(Block);
        }

        /// <summary>
        /// get blockconvert data
        /// </summary>
        /// <returns>Block15ConvertCenter2013</returns>
        public Block15ConvertCenter2013 GetBlock()
        {
            // Builds a new object on every call from the current Block. motor_on_time and
            // heavy_duty_time are divided by 2, and init_odo_distance and mode0 to mode7 distances
            // are divided by 10. The cast to double comes before the division, so a raw
            // motor_on_time of 7 gives 3.5 and a raw mode distance of 25 gives 2.5 instead of a
            // whole number. sw_on_count, batt_rem_cap_dif and the first and final error distances
            // go through ConvertFromBigEndian without scaling. The error flags, counters,
            // temperatures and reserved fields are copied as stored.
            return new Block15ConvertCenter2013
            {
                data_out_time = Block.data_out_time,
                out_data_0 = Block.out_data_0,
                out_data_1 = Block.out_data_1,
                out_data_2 = Block.out_data_2,
                out_data_3 = Block.out_data_3,
                reserv_01 = Block.reserv_01,
                sw_on_count = ConvertFromBigEndian(Block.sw_on_count),
                fet3_max_tmp = Block.fet3_max_tmp,
                fet6_max_tmp = Block.fet6_max_tmp,
                reserved1 = Block.reserved1,
                cs_max_tmp = Block.cs_max_tmp,
                error_flag1_1 = Block.error_flag1_1,
                error_flag1_2 = Block.error_flag1_2,
                error_flag1_3 = Block.error_flag1_3,
                error_flag1_x = Block.error_flag1_x,
                error_flag2_1 = Block.error_flag2_1,
                error_flag2_2 = Block.error_flag2_2,
                error_flag2_3 = Block.error_flag2_3,
                error_flag2_x = Block.error_flag2_x,
                error_flag3_1 = Block.error_flag3_1,
                error_flag3_2 = Block.error_flag3_2,
                error_flag3_3 = Block.error_flag3_3,
                error_flag3_x = Block.error_flag3_x,
                er_sen_cur_count = Block.er_sen_cur_count,
                er_tsh_count = Block.er_tsh_count,
                sw_flag_mem = Block.sw_flag_mem,
                err_or_log = Block.err_or_log,
                err_flag_all_1 = Block.err_flag_all_1,
                err_flag_all_2 = Block.err_flag_all_2,
                err_flag_all_3 = Block.err_flag_all_3,
                reserved2 = Block.reserved2,
                batt_rem_cap_dif = ConvertFromBigEndian(Block.batt_rem_cap_dif),
                motor_on_time = (double)ConvertFromBigEndian(Block.motor_on_time) / 2,
                init_odo_distance = (double)ConvertFromBigEndian(Block.init_odo_distance) / 10,
                heavy_duty_time = (double)ConvertFromBigEndian(Block.heavy_duty_time) / 2,
                first_trq_short_distance = ConvertFromBigEndian(Block.first_trq_short_distance),
                final_trq_short_distance = ConvertFromBigEndian(Block.final_trq_short_distance),
                first_current_sensor_error_distance = ConvertFromBigEndian(Block.first_current_sensor_error_distance),
                final_current_sensor_error_distance = ConvertFromBigEndian(Block.final_current_sensor_error_distance),
                first_parameter_error_distance = ConvertFromBigEndian(Block.first_parameter_error_distance),
                final_parameter_error_distance = ConvertFromBigEndian(Block.final_parameter_error_distance),
                first_cs_error_distance = ConvertFromBigEndian(Block.first_cs_error_distance),
                final_cs_error_distance = ConvertFromBigEndian(Block.final_cs_error_distance),
                first_rom_id_error_distance = ConvertFromBigEndian(Block.first_rom_id_error_distance),
                final_rom_id_error_distance = ConvertFromBigEndian(Block.final_rom_id_error_distance),
                first_over_current_distance = ConvertFromBigEndian(Block.first_over_current_distance),
                final_over_current_distance = ConvertFromBigEndian(Block.final_over_current_distance),
                mode0_distance = (double)ConvertFromBigEndian(Block.mode0_distance) / 10,
                mode1_distance = (double)ConvertFromBigEndian(Block.mode1_distance) / 10,
                mode2_distance = (double)ConvertFromBigEndian(Block.mode2_distance) / 10,
                mode3_distance = (double)ConvertFromBigEndian(Block.mode3_distance) / 10,
                mode4_distance = (double)ConvertFromBigEndian(Block.mode4_distance) / 10,
                mode5_distance = (double)ConvertFromBigEndian(Block.mode5_distance) / 10,
                mode6_distance = (double)ConvertFromBigEndian(Block.mode6_distance) / 10,
                mode7_distance = (double)ConvertFromBigEndian(Block.mode7_distance) / 10,
                sw_com_error_count = Block.sw_com_error_count,
                battery_com_error_count = Block.battery_com_error_count,
                heavy_duty_current = Block.heavy_duty_current,
                reserved3 = Block.reserved3,
                batt_cell_max_tmp = Block.batt_cell_max_tmp,
                batt_fet_max_tmp = Block.batt_fet_max_tmp,
                reserved4 = Block.reserved4,
                reserved5 = Block.reserved5,
                reserved6 = Block.reserved6,
                reserved7 = Block.reserved7,
                reserved8 = Block.reserved8,
                reserved9 = Block.reserved9,
                reserved10 = Block.reserved10,
                reserved11 = Block.reserved11,
                reserved12 = Block.reserved12,
                reserved13 = Block.reserved13,
                reserved14 = Block.reserved14,
                reserved15 = Block.reserved15,
                reserved16 = Block.reserved16,
                reserved17 = Block.reserved17,
                reserved18 = Block.reserved18,
                reserved19 = Block.reserved19,
                reserved20 = Block.reserved20,
                reserved21 = Block.reserved21,
                reserved22 = Block.reserved22,
                reserved23 = Block.reserved23,
                reserved24 = Block.reserved24,
                reserved25 = Block.reserved25,
                reserved26 = Block.reserved26,
                reserved27 = Block.reserved27,
                reserved28 = Block.reserved28,
                reserved29 = Block.reserved29,
                reserved30 = Block.reserved30,
                reserved31 = Block.reserved31,
                reserved32 = Block.reserved32,
                reserved33 = Block.reserved33,
                reserved34 = Block.reserved34,
                reserved35 = Block.reserved35,
                reserved36 = Block.reserved36,
                reserved37 = Block.reserved37,
                reserved38 = Block.reserved38,
                reserved39 = Block.reserved39,
                reserved40 = Block.reserved40,
                reserved41 = Block.reserved41,
        };
    }
}
}
