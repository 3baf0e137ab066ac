/*
 * Holds one parsed record of block 10 and moves it between three forms: the raw byte array, the
 * Block10DefineCenter2017ENX0 layout record, and a Block10ConvertCenter2017ENX0 holding scaled
 * values. SetBlockData has to run first. It parses the bytes through the base class's
 * MemoryToStruct and keeps the result in the private Block property. GetBlockData turns that
 * stored record back into bytes through StructToMemory. GetBlock reads the same record and fills a
 * new convert object field by field, dividing some raw fields by fixed factors, and it never
 * changes Block itself.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    ///燃費パラメータ読み書き用Block情報
    /// </summary>
    public class Block10Center2017ENX0 : BlockBase
    {
        /// <summary>
        /// Last record parsed without error. GetBlockData and GetBlock both read it, and a failed
        /// parse leaves it as it was.
        /// </summary>
        private Block10DefineCenter2017ENX0 Block { get; set; }

        /// <summary>
        ///コンストラクタ
        /// </summary>
        public Block10Center2017ENX0()
            : base(10)
        {
        }

        /// <summary>
        /// Blockデータをセットする
        /// </summary>
        /// <param name="data">Blockデータ</param>
        public override void SetBlockData(byte[] data)
        {
            // Parsing goes into a fresh local record so a failed parse never touches the stored
            // Block.
            Block10DefineCenter2017ENX0 block = new Block10DefineCenter2017ENX0();

            // MemoryToStruct reports success as a bool, and only a true result replaces Block.
            if (MemoryToStruct(data, ref block) == true)
            {
                Block = block;
            }
            else
            {
                // On failure the method writes this fixed trace line and then returns normally, so
                // the caller gets no return value or flag saying the data was rejected.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block10Define Error");
            }
        }

        /// <summary>
        /// BlockデータをバイナリデータからでGetする
        /// </summary>
        /// <returns>Blockデータ</returns>
        public override byte[] GetBlockData()
        {
            // Serializes the stored record as it stands, so the bytes reflect the last successful
            // SetBlockData; values changed on a convert object from GetBlock play no part here.
            return StructToMemory(Block);
        }

        /// <summary>
        /// Blockデータを変換する
        /// </summary>
        /// <returns>Blockデータ</returns>
        public Block10ConvertCenter2017ENX0 GetBlock()
        {
            // A new convert object is built on every call, and edits to it do not flow back into
            // Block.
            Block10ConvertCenter2017ENX0 block = new Block10ConvertCenter2017ENX0();
            // Every field below is read through define, which is the stored record.
            Block10DefineCenter2017ENX0 define = Block;

            // Fields without arithmetic, such as run_jdg_spd and the reserved fields, are carried
            // over unchanged.
            block.run_jdg_spd = define.run_jdg_spd;
            block.reserv_1_1 = define.reserv_1_1;
            block.reserv_1_2 = define.reserv_1_2;
            block.reserv_1_3 = define.reserv_1_3;
            block.reserv_1_4 = define.reserv_1_4;
            block.reserv_1_5 = define.reserv_1_5;
            block.reserv_1_6 = define.reserv_1_6;
            block.reserv_1_7 = define.reserv_1_7;
            block.reserv_1_7 = define.reserv_1_8;
            block.reserv_1_7 = define.reserv_1_9;
            block.reserv_1_7 = define.reserv_1_9;
            // power_on_v1 is stored big-endian, so ConvertFromBigEndian reorders its bytes before
            // the division by 18.6; a raw value of 372 gives about 20.
            block.power_on_v1 = ConvertFromBigEndian(define.power_on_v1) / 18.6;
            block.reserv_3_1 = define.reserv_3_1;
            block.reserv_3_2 = define.reserv_3_2;
            block.reserv_3_3 = define.reserv_3_3;
            block.reserv_3_4 = define.reserv_3_4;
            block.reserv_3_5 = define.reserv_3_5;
            block.reserv_3_6 = define.reserv_3_6;
            block.reserv_3_7 = define.reserv_3_7;
            block.reserv_3_8 = define.reserv_3_8;
            // Both watt limits are read without byte reordering. Dividing by 0.1 scales them
            // roughly tenfold, and the int cast drops whatever fraction the division leaves.
            block.lmt_min_watt = (int)(define.lmt_min_watt / 0.1);
            block.lmt_max_watt = (int)(define.lmt_max_watt / 0.1);
            // Each tmp_fet map has five map0 entries copied as they are and five map1 entries
            // divided by 2d. The d suffix makes this floating-point division, so raw 85 becomes
            // 42.5 rather than 42.
            block.tmp_fet3_map0_0 = define.tmp_fet3_map0_0;
            block.tmp_fet3_map0_1 = define.tmp_fet3_map0_1;
            block.tmp_fet3_map0_2 = define.tmp_fet3_map0_2;
            block.tmp_fet3_map0_3 = define.tmp_fet3_map0_3;
            block.tmp_fet3_map0_4 = define.tmp_fet3_map0_4;
            block.tmp_fet3_map1_0 = define.tmp_fet3_map1_0 / 2d;
            block.tmp_fet3_map1_1 = define.tmp_fet3_map1_1 / 2d;
            block.tmp_fet3_map1_2 = define.tmp_fet3_map1_2 / 2d;
            block.tmp_fet3_map1_3 = define.tmp_fet3_map1_3 / 2d;
            block.tmp_fet3_map1_4 = define.tmp_fet3_map1_4 / 2d;
            block.tmp_fet6_map0_0 = define.tmp_fet6_map0_0;
            block.tmp_fet6_map0_1 = define.tmp_fet6_map0_1;
            block.tmp_fet6_map0_2 = define.tmp_fet6_map0_2;
            block.tmp_fet6_map0_3 = define.tmp_fet6_map0_3;
            block.tmp_fet6_map0_4 = define.tmp_fet6_map0_4;
            block.tmp_fet6_map1_0 = define.tmp_fet6_map1_0 / 2d;
            block.tmp_fet6_map1_1 = define.tmp_fet6_map1_1 / 2d;
            block.tmp_fet6_map1_2 = define.tmp_fet6_map1_2 / 2d;
            block.tmp_fet6_map1_3 = define.tmp_fet6_map1_3 / 2d;
            block.tmp_fet6_map1_4 = define.tmp_fet6_map1_4 / 2d;
            // The motor maps follow the same split: the five x entries are copied and the five y
            // entries are halved into doubles.
            block.tmp_motor_u_map0_x = define.tmp_motor_u_map0_x;
            block.tmp_motor_u_map1_x = define.tmp_motor_u_map1_x;
            block.tmp_motor_u_map2_x = define.tmp_motor_u_map2_x;
            block.tmp_motor_u_map3_x = define.tmp_motor_u_map3_x;
            block.tmp_motor_u_map4_x = define.tmp_motor_u_map4_x;
            block.tmp_motor_u_map0_y = define.tmp_motor_u_map0_y / 2d;
            block.tmp_motor_u_map1_y = define.tmp_motor_u_map1_y / 2d;
            block.tmp_motor_u_map2_y = define.tmp_motor_u_map2_y / 2d;
            block.tmp_motor_u_map3_y = define.tmp_motor_u_map3_y / 2d;
            block.tmp_motor_u_map4_y = define.tmp_motor_u_map4_y / 2d;
            block.tmp_motor_w_map0_x = define.tmp_motor_w_map0_x;
            block.tmp_motor_w_map1_x = define.tmp_motor_w_map1_x;
            block.tmp_motor_w_map2_x = define.tmp_motor_w_map2_x;
            block.tmp_motor_w_map3_x = define.tmp_motor_w_map3_x;
            block.tmp_motor_w_map4_x = define.tmp_motor_w_map4_x;
            block.tmp_motor_w_map0_y = define.tmp_motor_w_map0_y / 2d;
            block.tmp_motor_w_map1_y = define.tmp_motor_w_map1_y / 2d;
            block.tmp_motor_w_map2_y = define.tmp_motor_w_map2_y / 2d;
            block.tmp_motor_w_map3_y = define.tmp_motor_w_map3_y / 2d;
            block.tmp_motor_w_map4_y = define.tmp_motor_w_map4_y / 2d;
            // The overheat start and end values for both levels are halved like the map y values,
            // so raw 101 gives 50.5.
            block.start_overheat_i_lv1 = define.start_overheat_i_lv1 / 2d;
            block.end_overheat_i_lv1 = define.end_overheat_i_lv1 / 2d;
            block.start_overheat_i_lv2 = define.start_overheat_i_lv2 / 2d;
            block.end_overheat_i_lv2 = define.end_overheat_i_lv2 / 2d;
            block.reserv_3_1 = define.reserv_3_1;
            block.reserv_3_2 = define.reserv_3_2;
            block.reserv_3_3 = define.reserv_3_3;
            block.reserv_3_4 = define.reserv_3_4;
            block.reserv_3_5 = define.reserv_3_5;
            block.reserv_3_6 = define.reserv_3_6;
            block.reserv_3_7 = define.reserv_3_7;
            block.reserv_3_8 = define.reserv_3_8;
            // The reserved fields up to reserv_3_38 are copied without conversion.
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
            block.reserv_3_28 = define.reserv_3_28;
            block.reserv_3_29 = define.reserv_3_29;
            block.reserv_3_30 = define.reserv_3_30;
            block.reserv_3_31 = define.reserv_3_31;
            block.reserv_3_32 = define.reserv_3_32;
            block.reserv_3_33 = define.reserv_3_33;
            block.reserv_3_34 = define.reserv_3_34;
            block.reserv_3_35 = define.reserv_3_35;
            block.reserv_3_36 = define.reserv_3_36;
            block.reserv_3_37 = define.reserv_3_37;
            block.reserv_3_38 = define.reserv_3_38;
            // The checksum is only byte-reordered and passed through; nothing in this method
            // compares it against the other fields.
            block.checksum = ConvertFromBigEndian(define.checksum);

            return block;
        }
    }
}
