/*
 * Holds block 1's parsed record and converts it in two directions. SetBlockData parses raw bytes
 * into a Block1DefineCenter2017ENX0 via the base class's MemoryToStruct, GetBlockData serializes
 * the stored record back with StructToMemory, and GetBlock builds a Block1ConvertCenter2017ENX0
 * from it. GetBlockData and GetBlock both read the private Block property, so SetBlockData must
 * have stored a record first. Most fields are copied one to one. Multi-byte ones go through the
 * base class's ConvertFromBigEndian, and a few are divided by fixed factors to turn stored
 * integers into scaled values.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    ///燃費パラメータ読み書き用Block情報
    /// </summary>
    public class Block1Center2017ENX0 : BlockBase
    {
        /// <summary>
        /// Record kept from the last successful SetBlockData; a rejected byte array leaves it as it
        /// was.
        /// </summary>
        private Block1DefineCenter2017ENX0 Block { get; set; }

        /// <summary>
        ///コンストラクタ
        /// </summary>
        public Block1Center2017ENX0()
            : base(1)
        {
        }

        /// <summary>
        /// Blockデータをセットする
        /// </summary>
        /// <param name="data">Blockデータ</param>
        public override void SetBlockData(byte[] data)
        {
            // Parsing into a new local keeps the stored Block intact when MemoryToStruct reports
            // failure.
            Block1DefineCenter2017ENX0 block = new Block1DefineCenter2017ENX0();

            // Block is replaced only when MemoryToStruct returns true.
            if (MemoryToStruct(data, ref block) == true)
            {
                Block = block;
            }
            else
            {
                // The error is only traced with a fixed message. The method returns normally, and
                // the caller gets no signal through its result.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block1Define Error");
            }
        }

        /// <summary>
        /// BlockデータをバイナリデータからでGetする
        /// </summary>
        /// <returns>Blockデータ</returns>
        public override byte[] GetBlockData()
        {
            // Writes out the stored record rather than the scaled GetBlock values, so changes made
            // to a convert object never reach these bytes.
            return StructToMemory(Block);
        }

        /// <summary>
        /// Blockデータを変換する
        /// </summary>
        /// <returns>Blockデータ</returns>
        public Block1ConvertCenter2017ENX0 GetBlock()
        {
            // A new convert object is created on each call, and nothing on it is linked back to
            // Block.
            Block1ConvertCenter2017ENX0 block = new Block1ConvertCenter2017ENX0();
            Block1DefineCenter2017ENX0 define = Block;

            // Fields copied without ConvertFromBigEndian, such as the gear tooth counts, are used
            // exactly as stored.
            block.front_gear_teath = define.front_gear_teath;
            block.rear_gear_teath = define.rear_gear_teath;
            // internal_gear_ratio is stored big-endian in thousandths. The bytes are reordered and
            // then divided by 1000d, so raw 2500 becomes 2.5.
            block.internal_gear_ratio = ConvertFromBigEndian(define.internal_gear_ratio) / 1000d;
            // tire_circumference is only byte-reordered, so it keeps the stored unit with no
            // scaling.
            block.tire_circumference = ConvertFromBigEndian(define.tire_circumference);
            block.reserv_1_1 = define.reserv_1_1;
            block.reserv_1_2 = define.reserv_1_2;
            // The five user selection flags, their write count, the five mode switching order
            // entries and the mode flags are copied without change.
            block.user_sel_flag1 = define.user_sel_flag1;
            block.user_sel_flag2 = define.user_sel_flag2;
            block.user_sel_flag3 = define.user_sel_flag3;
            block.user_sel_flag4 = define.user_sel_flag4;
            block.user_sel_flag5 = define.user_sel_flag5;
            block.user_sel_flag_write_count = define.user_sel_flag_write_count;
            block.mode_switching_order1 = define.mode_switching_order1;
            block.mode_switching_order2 = define.mode_switching_order2;
            block.mode_switching_order3 = define.mode_switching_order3;
            block.mode_switching_order4 = define.mode_switching_order4;
            block.mode_switching_order5 = define.mode_switching_order5;
            block.mode_sel_flag = define.mode_sel_flag;
            block.start_up_assist_mode = define.start_up_assist_mode;
            block.reserv_2_1 = define.reserv_2_1;
            // assist_stop_capacity is byte-reordered and then divided by 0.1, which scales it
            // roughly tenfold; the int cast drops any fraction left over.
            block.assist_stop_capacity = (int)(ConvertFromBigEndian(define.assist_stop_capacity) / 0.1);
            // The four adj_assist_ratio values are reordered from big-endian but not scaled.
            block.adj_assist_ratio_hi = ConvertFromBigEndian(define.adj_assist_ratio_hi);
            block.adj_assist_ratio_std = ConvertFromBigEndian(define.adj_assist_ratio_std);
            block.adj_assist_ratio_eco = ConvertFromBigEndian(define.adj_assist_ratio_eco);
            block.adj_assist_ratio_auto = ConvertFromBigEndian(define.adj_assist_ratio_auto);
            // The torque limits and regulation_mode are copied as stored.
            block.limit_torque_hi = define.limit_torque_hi;
            block.limit_torque_std = define.limit_torque_std;
            block.limit_torque_eco = define.limit_torque_eco;
            block.limit_torque_auto = define.limit_torque_auto;
            block.regulation_mode = define.regulation_mode;
            // Reserved fields 3_1 to 3_27 are copied unchanged.
            block.reserv_3_1 = define.reserv_3_1;
            block.reserv_3_2 = define.reserv_3_2;
            block.reserv_3_3 = define.reserv_3_3;
            block.reserv_3_4 = define.reserv_3_4;
            block.reserv_3_5 = define.reserv_3_5;
            block.reserv_3_6 = define.reserv_3_6;
            block.reserv_3_7 = define.reserv_3_7;
            block.reserv_3_8 = define.reserv_3_8;
            block.reserv_3_9 = define.reserv_3_9;
            block.reserv_3_10 = define.reserv_3_10;
            block.reserv_3_11 = define.reserv_3_11;
            block.reserv_3_12 = define.reserv_3_12;
            block.reserv_3_13 = define.reserv_3_13;
            block.reserv_3_14 = define.reserv_3_14;
            block.reserv_3_15 = define.reserv_3_15;
            block.reserv_3_16 = define.reserv_3_16;
            block.reserv_3_17 = define.reserv_3_17;
            block.reserv_3_18 = define.reserv_3_18;
            block.reserv_3_19 = define.reserv_3_19;
            block.reserv_3_20 = define.reserv_3_20;
            block.reserv_3_21 = define.reserv_3_21;
            block.reserv_3_22 = define.reserv_3_22;
            block.reserv_3_23 = define.reserv_3_23;
            block.reserv_3_24 = define.reserv_3_24;
            block.reserv_3_25 = define.reserv_3_25;
            block.reserv_3_26 = define.reserv_3_26;
            block.reserv_3_27 = define.reserv_3_27;
            // The three user_data groups, twenty fields each, are copied without conversion.
            block.user_data_1_1 = define.user_data_1_1;
            block.user_data_1_2 = define.user_data_1_2;
            block.user_data_1_3 = define.user_data_1_3;
            block.user_data_1_4 = define.user_data_1_4;
            block.user_data_1_5 = define.user_data_1_5;
            block.user_data_1_6 = define.user_data_1_6;
            block.user_data_1_7 = define.user_data_1_7;
            block.user_data_1_8 = define.user_data_1_8;
            block.user_data_1_9 = define.user_data_1_9;
            block.user_data_1_10 = define.user_data_1_10;
            block.user_data_1_11 = define.user_data_1_11;
            block.user_data_1_12 = define.user_data_1_12;
            block.user_data_1_13 = define.user_data_1_13;
            block.user_data_1_14 = define.user_data_1_14;
            block.user_data_1_15 = define.user_data_1_15;
            block.user_data_1_16 = define.user_data_1_16;
            block.user_data_1_17 = define.user_data_1_17;
            block.user_data_1_18 = define.user_data_1_18;
            block.user_data_1_19 = define.user_data_1_19;
            block.user_data_1_20 = define.user_data_1_20;
            block.user_data_2_1 = define.user_data_2_1;
            block.user_data_2_2 = define.user_data_2_2;
            block.user_data_2_3 = define.user_data_2_3;
            block.user_data_2_4 = define.user_data_2_4;
            block.user_data_2_5 = define.user_data_2_5;
            block.user_data_2_6 = define.user_data_2_6;
            block.user_data_2_7 = define.user_data_2_7;
            block.user_data_2_8 = define.user_data_2_8;
            block.user_data_2_9 = define.user_data_2_9;
            block.user_data_2_10 = define.user_data_2_10;
            block.user_data_2_11 = define.user_data_2_11;
            block.user_data_2_12 = define.user_data_2_12;
            block.user_data_2_13 = define.user_data_2_13;
            block.user_data_2_14 = define.user_data_2_14;
            block.user_data_2_15 = define.user_data_2_15;
            block.user_data_2_16 = define.user_data_2_16;
            block.user_data_2_17 = define.user_data_2_17;
            block.user_data_2_18 = define.user_data_2_18;
            block.user_data_2_19 = define.user_data_2_19;
            block.user_data_2_20 = define.user_data_2_20;
            block.user_data_3_1 = define.user_data_3_1;
            block.user_data_3_2 = define.user_data_3_2;
            block.user_data_3_3 = define.user_data_3_3;
            block.user_data_3_4 = define.user_data_3_4;
            block.user_data_3_5 = define.user_data_3_5;
            block.user_data_3_6 = define.user_data_3_6;
            block.user_data_3_7 = define.user_data_3_7;
            block.user_data_3_8 = define.user_data_3_8;
            block.user_data_3_9 = define.user_data_3_9;
            block.user_data_3_10 = define.user_data_3_10;
            block.user_data_3_11 = define.user_data_3_11;
            block.user_data_3_12 = define.user_data_3_12;
            block.user_data_3_13 = define.user_data_3_13;
            block.user_data_3_14 = define.user_data_3_14;
            block.user_data_3_15 = define.user_data_3_15;
            block.user_data_3_16 = define.user_data_3_16;
            block.user_data_3_17 = define.user_data_3_17;
            block.user_data_3_18 = define.user_data_3_18;
            block.user_data_3_19 = define.user_data_3_19;
            block.user_data_3_20 = define.user_data_3_20;
            // checksum1 is byte-reordered and passed through; GetBlock does not check it against
            // the other fields.
            block.checksum1 = ConvertFromBigEndian(define.checksum1);

            return block;
        }
    }
}
