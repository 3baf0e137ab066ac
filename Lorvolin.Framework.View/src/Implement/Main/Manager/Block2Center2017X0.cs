/*
 * Reads and writes data block 2 as a fixed binary layout and converts it for display. SetBlockData
 * parses a byte array into the private Block layout and replaces it only when MemoryToStruct
 * succeeds. On failure it writes a trace and leaves the old layout in place. GetBlockData turns
 * that raw layout back into bytes without undoing any scaling. GetBlock builds a new converted
 * object from Block. It applies ConvertFromBigEndian to multi-byte fields and divides some fields
 * by 2.0, 10.0, 18.6 or 0.1.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Handles block number 2, which the constructor passes to BlockBase.
    /// </summary>
    public class Block2Center2017X0 : BlockBase
    {
        /// <summary>
        /// データブロック
        /// </summary>
        private Block2DefineCenter2017X0 Block { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block2Center2017X0()
            : base(2)
        {

        }

        /// <summary>
        /// ブロックデータを設定
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            // A local instance receives the parse, so a failure cannot corrupt the stored Block.
            Block2DefineCenter2017X0 block = new Block2DefineCenter2017X0();
            // Block is replaced only when MemoryToStruct returns true. The ref argument is how the
            // parsed data comes back.
            if (this.MemoryToStruct<Block2DefineCenter2017X0>(data, ref block))
            {
                this.Block = block;
            }
            else
            {
                // Failure is reported only through the trace log, not to the caller. Later
                // GetBlock calls then use the earlier layout, or its default if none was ever
                // parsed.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block2Define Error");
            }
        }

        /// <summary>
        /// ブロックデータを取得
        /// </summary>
        public override byte[] GetBlockData()
        {
            // Serializes the raw layout as stored, independent of any converted object returned
            // earlier.
            return this.StructToMemory<Block2DefineCenter2017X0>(this.Block);
        }

        /// <summary>
        /// データブロック変換後の構造体を取得
        /// </summary>
        public Block2ConvertCenter2017X0 GetBlock()
        {
            // A new converted object is made on each call. Editing it does not change Block or the
            // bytes from GetBlockData.
            Block2ConvertCenter2017X0 block = new Block2ConvertCenter2017X0();
            // Every field below is read from this one copy of the stored layout.
            Block2DefineCenter2017X0 define = this.Block;

            // Reserved fields are copied unchanged so the converted object mirrors the full
            // layout.
            block.reserv_1_1 = (define.reserv_1_1);
            block.reserv_1_2 = (define.reserv_1_2);
            block.reserv_1_3 = (define.reserv_1_3);
            block.reserv_1_4 = (define.reserv_1_4);
            block.reserv_1_5 = (define.reserv_1_5);
            block.reserv_1_6 = (define.reserv_1_6);
            block.reserv_1_7 = (define.reserv_1_7);
            // Halved for half-unit steps: raw 45 becomes 22.5.
            block.lim_mot_i = (define.lim_mot_i) / 2.0;
            block.reserv_2_1 = (define.reserv_2_1);
            block.reserv_2_2 = (define.reserv_2_2);
            // Byte-order conversion runs before division by 18.6. A converted 372 gives about
            // 20.0, and most inputs give fractions.
            block.power_on_v1 = (ConvertFromBigEndian(define.power_on_v1)) / 18.6;
            block.reserv_3_1 = (define.reserv_3_1);
            block.reserv_3_2 = (define.reserv_3_2);
            block.reserv_3_3 = (define.reserv_3_3);
            block.reserv_3_4 = (define.reserv_3_4);
            block.reserv_3_5 = (define.reserv_3_5);
            block.reserv_3_6 = (define.reserv_3_6);
            block.reserv_3_7 = (define.reserv_3_7);
            block.reserv_3_8 = (define.reserv_3_8);
            // Dividing by 0.1 multiplies by ten, with floating-point rounding: raw 12 becomes
            // about 120. lmt_max_watt uses the same rule.
            block.lmt_min_watt = (define.lmt_min_watt) / 0.1;
            block.lmt_max_watt = (define.lmt_max_watt) / 0.1;
            // Each temperature map has two rows of five entries. The map0 entries are copied raw.
            block.tmp_fet3_map0_0 = (define.tmp_fet3_map0_0);
            block.tmp_fet3_map0_1 = (define.tmp_fet3_map0_1);
            block.tmp_fet3_map0_2 = (define.tmp_fet3_map0_2);
            block.tmp_fet3_map0_3 = (define.tmp_fet3_map0_3);
            block.tmp_fet3_map0_4 = (define.tmp_fet3_map0_4);
            // The map1 entries of each map are halved: raw 9 becomes 4.5. The same split of raw
            // map0 and halved map1 repeats for the fet6, motor and mwire maps.
            block.tmp_fet3_map1_0 = (define.tmp_fet3_map1_0) / 2.0;
            block.tmp_fet3_map1_1 = (define.tmp_fet3_map1_1) / 2.0;
            block.tmp_fet3_map1_2 = (define.tmp_fet3_map1_2) / 2.0;
            block.tmp_fet3_map1_3 = (define.tmp_fet3_map1_3) / 2.0;
            block.tmp_fet3_map1_4 = (define.tmp_fet3_map1_4) / 2.0;
            block.tmp_fet6_map0_0 = (define.tmp_fet6_map0_0);
            block.tmp_fet6_map0_1 = (define.tmp_fet6_map0_1);
            block.tmp_fet6_map0_2 = (define.tmp_fet6_map0_2);
            block.tmp_fet6_map0_3 = (define.tmp_fet6_map0_3);
            block.tmp_fet6_map0_4 = (define.tmp_fet6_map0_4);
            block.tmp_fet6_map1_0 = (define.tmp_fet6_map1_0) / 2.0;
            block.tmp_fet6_map1_1 = (define.tmp_fet6_map1_1) / 2.0;
            block.tmp_fet6_map1_2 = (define.tmp_fet6_map1_2) / 2.0;
            block.tmp_fet6_map1_3 = (define.tmp_fet6_map1_3) / 2.0;
            block.tmp_fet6_map1_4 = (define.tmp_fet6_map1_4) / 2.0;
            block.tmp_motor_map0_0 = (define.tmp_motor_map0_0);
            block.tmp_motor_map0_1 = (define.tmp_motor_map0_1);
            block.tmp_motor_map0_2 = (define.tmp_motor_map0_2);
            block.tmp_motor_map0_3 = (define.tmp_motor_map0_3);
            block.tmp_motor_map0_4 = (define.tmp_motor_map0_4);
            block.tmp_motor_map1_0 = (define.tmp_motor_map1_0) / 2.0;
            block.tmp_motor_map1_1 = (define.tmp_motor_map1_1) / 2.0;
            block.tmp_motor_map1_2 = (define.tmp_motor_map1_2) / 2.0;
            block.tmp_motor_map1_3 = (define.tmp_motor_map1_3) / 2.0;
            block.tmp_motor_map1_4 = (define.tmp_motor_map1_4) / 2.0;
            block.tmp_mwire_map0_0 = (define.tmp_mwire_map0_0);
            block.tmp_mwire_map0_1 = (define.tmp_mwire_map0_1);
            block.tmp_mwire_map0_2 = (define.tmp_mwire_map0_2);
            block.tmp_mwire_map0_3 = (define.tmp_mwire_map0_3);
            block.tmp_mwire_map0_4 = (define.tmp_mwire_map0_4);
            block.tmp_mwire_map1_0 = (define.tmp_mwire_map1_0) / 2.0;
            block.tmp_mwire_map1_1 = (define.tmp_mwire_map1_1) / 2.0;
            block.tmp_mwire_map1_2 = (define.tmp_mwire_map1_2) / 2.0;
            block.tmp_mwire_map1_3 = (define.tmp_mwire_map1_3) / 2.0;
            block.tmp_mwire_map1_4 = (define.tmp_mwire_map1_4) / 2.0;
            // Both overheat levels, start and end, are halved like the map1 entries.
            block.start_overheat_i_lv1 = (define.start_overheat_i_lv1) / 2.0;
            block.end_overheat_i_lv1 = (define.end_overheat_i_lv1) / 2.0;
            block.start_overheat_i_lv2 = (define.start_overheat_i_lv2) / 2.0;
            block.end_overheat_i_lv2 = (define.end_overheat_i_lv2) / 2.0;
            // Divided by 10.0 for one decimal place: raw 15 becomes 1.5.
            block.dd_hold_sw_time = (define.dd_hold_sw_time) / 10.0;
            // The 57 reserved fields that follow are copied unchanged.
            block.reserv_4_1 = (define.reserv_4_1);
            block.reserv_4_2 = (define.reserv_4_2);
            block.reserv_4_3 = (define.reserv_4_3);
            block.reserv_4_4 = (define.reserv_4_4);
            block.reserv_4_5 = (define.reserv_4_5);
            block.reserv_4_6 = (define.reserv_4_6);
            block.reserv_4_7 = (define.reserv_4_7);
            block.reserv_4_8 = (define.reserv_4_8);
            block.reserv_4_9 = (define.reserv_4_9);
            block.reserv_4_10 = (define.reserv_4_10);
            block.reserv_4_11 = (define.reserv_4_11);
            block.reserv_4_12 = (define.reserv_4_12);
            block.reserv_4_13 = (define.reserv_4_13);
            block.reserv_4_14 = (define.reserv_4_14);
            block.reserv_4_15 = (define.reserv_4_15);
            block.reserv_4_16 = (define.reserv_4_16);
            block.reserv_4_17 = (define.reserv_4_17);
            block.reserv_4_18 = (define.reserv_4_18);
            block.reserv_4_19 = (define.reserv_4_19);
            block.reserv_4_20 = (define.reserv_4_20);
            block.reserv_4_21 = (define.reserv_4_21);
            block.reserv_4_22 = (define.reserv_4_22);
            block.reserv_4_23 = (define.reserv_4_23);
            block.reserv_4_24 = (define.reserv_4_24);
            block.reserv_4_25 = (define.reserv_4_25);
            block.reserv_4_26 = (define.reserv_4_26);
            block.reserv_4_27 = (define.reserv_4_27);
            block.reserv_4_28 = (define.reserv_4_28);
            block.reserv_4_29 = (define.reserv_4_29);
            block.reserv_4_30 = (define.reserv_4_30);
            block.reserv_4_31 = (define.reserv_4_31);
            block.reserv_4_32 = (define.reserv_4_32);
            block.reserv_4_33 = (define.reserv_4_33);
            block.reserv_4_34 = (define.reserv_4_34);
            block.reserv_4_35 = (define.reserv_4_35);
            block.reserv_4_36 = (define.reserv_4_36);
            block.reserv_4_37 = (define.reserv_4_37);
            block.reserv_4_38 = (define.reserv_4_38);
            block.reserv_4_39 = (define.reserv_4_39);
            block.reserv_4_40 = (define.reserv_4_40);
            block.reserv_4_41 = (define.reserv_4_41);
            block.reserv_4_42 = (define.reserv_4_42);
            block.reserv_4_43 = (define.reserv_4_43);
            block.reserv_4_44 = (define.reserv_4_44);
            block.reserv_4_45 = (define.reserv_4_45);
            block.reserv_4_46 = (define.reserv_4_46);
            block.reserv_4_47 = (define.reserv_4_47);
            block.reserv_4_48 = (define.reserv_4_48);
            block.reserv_4_49 = (define.reserv_4_49);
            block.reserv_4_50 = (define.reserv_4_50);
            block.reserv_4_51 = (define.reserv_4_51);
            block.reserv_4_52 = (define.reserv_4_52);
            block.reserv_4_53 = (define.reserv_4_53);
            block.reserv_4_54 = (define.reserv_4_54);
            block.reserv_4_55 = (define.reserv_4_55);
            block.reserv_4_56 = (define.reserv_4_56);
            block.reserv_4_57 = (define.reserv_4_57);
            // The checksum gets byte-order conversion only. It is not checked against the other
            // fields here.
            block.checksum = ((ConvertFromBigEndian(define.checksum)));
            return block;
        }
    }
}
