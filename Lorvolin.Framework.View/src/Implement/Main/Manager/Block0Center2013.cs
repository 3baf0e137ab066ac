/*
 * Holds block 0 as a fixed-layout record and moves it between raw bytes and a converted view.
 * SetBlockData fills the private Block record from a byte array through the base class
 * MemoryToStruct. GetBlockData turns that same record back into bytes through StructToMemory.
 * GetBlock builds a Block0ConvertCenter2013 from it, passing some fields through ConvertXtoD or
 * ConvertFromBigEndian and copying the rest. Both GetBlockData and GetBlock read only the stored
 * Block, so they show real data only after a SetBlockData call has succeeded; the constructor
 * hands block number 0 to BlockBase.
 */
#region

using Lorvolin.MaintenanceSystem.View.Utility;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block0の読込処理
    /// </summary>
    public class Block0Center2013 : BlockBase
    {
        /// <summary>
        /// get or set BlockData
        /// </summary>
        private Block0DefineCenter2013 Block { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public Block0Center2013()
            : base(0)
        {
        }

        /// <summary>
        /// get blockdata from memory
        /// </summary>
        /// <param name="data">byte[]</param>
        public override void SetBlockData(byte[] data)
        {
            // The record is filled into a local first, so a conversion that fails, even part way,
            // never reaches Block. The stored record changes only when MemoryToStruct reports
            // success.
            Block0DefineCenter2013 temp = default(Block0DefineCenter2013);

            // On failure nothing is thrown and nothing is returned to the caller: a trace line is
            // written and Block keeps what it held before. That is either the last good block or
            // its initial value, and GetBlockData and GetBlock go on reporting that older data
            // without any sign that the load failed.
            if (MemoryToStruct(data, ref temp))
                Block = temp;
            else
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block0Define Error");
        }

        /// <summary>
        /// set blockdata to memory
        /// </summary>
        /// <returns></returns>
        public override byte[] GetBlockData()
        {
            // Serializes the stored record instead of returning the array given to SetBlockData,
            // so the output is the Block layout as StructToMemory writes it. Before any successful
            // SetBlockData, this serializes Block's initial value.
            return StructToMemory(Block);
        }

        /// <summary>
        /// get blockconvert data
        /// </summary>
        /// <returns>Block0ConvertCenter2013</returns>
        public Block0ConvertCenter2013 GetBlock()
        {
            // Builds a new Block0ConvertCenter2013 on every call from the current Block. The six
            // unit production date and time fields go through ConvertXtoD, while
            // sw_production_year, sw_production_month and sw_production_day are copied unchanged.
            // max_duty, gear_ratio, wheel_size and the four checksum fields go through
            // ConvertFromBigEndian. Every other field, including the reserv fields, is copied as
            // stored. Each field is assigned by name, so a field added to both record types is not
            // carried over until a line is added here.
            return new Block0ConvertCenter2013
            {
                unit_type = Block.unit_type,
                unit_serial_number_1 = Block.unit_serial_number_1,
                unit_serial_number_2 = Block.unit_serial_number_2,
                unit_serial_number_3 = Block.unit_serial_number_3,
                production_year = ConvertXtoD(Block.production_year),
                production_month = ConvertXtoD(Block.production_month),
                production_day = ConvertXtoD(Block.production_day),
                production_hour = ConvertXtoD(Block.production_hour),
                production_min = ConvertXtoD(Block.production_min),
                production_sec = ConvertXtoD(Block.production_sec),
                adj_voltage_vb = Block.adj_voltage_vb,
                adj_voltage_sw = Block.adj_voltage_sw,
                reserv_1 = Block.reserv_1,
                init_trq1 = Block.init_trq1,
                t_t1 = Block.t_t1,
                t_a1 = Block.t_a1,
                t_t2 = Block.t_t2,
                t_a2 = Block.t_a2,
                t_t3 = Block.t_t3,
                t_a3 = Block.t_a3,
                adj_ast_fact = Block.adj_ast_fact,
                adj_ast_adr = Block.adj_ast_adr,
                k1_a = Block.k1_a,
                ki = Block.ki,
                kp = Block.kp,
                adj_full_duty = Block.adj_full_duty,
                max_duty = ConvertFromBigEndian(Block.max_duty),
                checksum1 = ConvertFromBigEndian(Block.checksum1),
                sw_serial_number_1 = Block.sw_serial_number_1,
                sw_serial_number_2 = Block.sw_serial_number_2,
                sw_serial_number_3 = Block.sw_serial_number_3,
                sw_production_year = Block.sw_production_year,
                sw_production_month = Block.sw_production_month,
                sw_production_day = Block.sw_production_day,
                sw_hardware_ver_1 = Block.sw_hardware_ver_1,
                sw_hardware_ver_2 = Block.sw_hardware_ver_2,
                sw_software_ver_1 = Block.sw_software_ver_1,
                sw_software_ver_2 = Block.sw_software_ver_2,
                sw_clear = Block.sw_clear,
                reserv_2 = Block.reserv_2,
                checksum2 = ConvertFromBigEndian(Block.checksum2),
                fg_data = Block.fg_data,
                rg_data = Block.rg_data,
                gear_ratio = ConvertFromBigEndian(Block.gear_ratio),
                wheel_size = ConvertFromBigEndian(Block.wheel_size),
                checksum3 = ConvertFromBigEndian(Block.checksum3),
                reserv_3 = Block.reserv_3,
                reserv_4 = Block.reserv_4,
                reserv_5 = Block.reserv_5,
                reserv_6 = Block.reserv_6,
                reserv_7 = Block.reserv_7,
                reserv_8 = Block.reserv_8,
                reserv_9 = Block.reserv_9,
                reserv_10 = Block.reserv_10,
                reserv_11 = Block.reserv_11,
                reserv_12 = Block.reserv_12,
                reserv_13 = Block.reserv_13,
                reserv_14 = Block.reserv_14,
                reserv_15 = Block.reserv_15,
                reserv_16 = Block.reserv_16,
                reserv_17 = Block.reserv_17,
                reserv_18 = Block.reserv_18,
                reserv_19 = Block.reserv_19,
                reserv_20 = Block.reserv_20,
                reserv_21 = Block.reserv_21,
                reserv_22 = Block.reserv_22,
                reserv_23 = Block.reserv_23,
                reserv_24 = Block.reserv_24,
                reserv_25 = Block.reserv_25,
                reserv_26 = Block.reserv_26,
                reserv_27 = Block.reserv_27,
                reserv_28 = Block.reserv_28,
                reserv_29 = Block.reserv_29,
                reserv_30 = Block.reserv_30,
                reserv_31 = Block.reserv_31,
                reserv_32 = Block.reserv_32,
                reserv_33 = Block.reserv_33,
                reserv_34 = Block.reserv_34,
                reserv_35 = Block.reserv_35,
                reserv_36 = Block.reserv_36,
                reserv_37 = Block.reserv_37,
                reserv_38 = Block.reserv_38,
                reserv_39 = Block.reserv_39,
                reserv_40 = Block.reserv_40,
                reserv_41 = Block.reserv_41,
                reserv_42 = Block.reserv_42,
                reserv_43 = Block.reserv_43,
                reserv_44 = Block.reserv_44,
                reserv_45 = Block.reserv_45,
                reserv_46 = Block.reserv_46,
                reserv_47 = Block.reserv_47,
                reserv_48 = Block.reserv_48,
                reserv_49 = Block.reserv_49,
                reserv_50 = Block.reserv_50,
                reserv_51 = Block.reserv_51,
                reserv_52 = Block.reserv_52,
                reserv_53 = Block.reserv_53,
                reserv_54 = Block.reserv_54,
                reserv_55 = Block.reserv_55,
                reserv_56 = Block.reserv_56,
                reserv_57 = Block.reserv_57,
                reserv_58 = Block.reserv_58,
                reserv_59 = Block.reserv_59,
                reserv_60 = Block.reserv_60,
                reserv_61 = Block.reserv_61,
                reserv_62 = Block.reserv_62,
                reserv_63 = Block.reserv_63,
                reserv_64 = Block.reserv_64,
                reserv_65 = Block.reserv_65,
                reserv_66 = Block.reserv_66,
                reserv_67 = Block.reserv_67,
                reserv_68 = Block.reserv_68,
                checksum4 = ConvertFromBigEndian(Block.checksum4)
            };
        }
    }
}
