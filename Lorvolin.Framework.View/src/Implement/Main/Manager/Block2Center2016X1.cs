/*
 * Holds parameter block 2 as a fixed binary layout and gives it out as raw bytes or as converted
 * values. SetBlockData stores the parsed layout only when MemoryToStruct succeeds, and
 * GetBlockData serializes the stored fields back with StructToMemory. GetBlock maps each stored
 * field into the converted layout. It halves the second row of each temperature map and the
 * overheat limits, and rescales a few other fields. The three members share only Block, so the
 * getters reflect the last successful SetBlockData, or Block's default before any.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// BLOCK2
    /// </summary>
    public class Block2Center2016X1 : BlockBase
    {
        /// <summary>
        /// ブロック格納データ
        /// </summary>
        private Block2DefineCenter2016X1 Block { get; set; }


        /// <summary>
        /// コンストラクター
        /// </summary>
        public Block2Center2016X1()
            : base(2)
        {
        }

        /// <summary>
        /// ブロックデータをセット
        /// </summary>
        /// <param name="data">ブロックデータ</param>
        public override void SetBlockData(byte[] data)
        {
            // The parsed local replaces Block only on success; a failed parse keeps the earlier
            // block and writes a trace entry.
            Block2DefineCenter2016X1 block = default(Block2DefineCenter2016X1);
            if (MemoryToStruct(data, ref block))
            {
                this.Block = block;
            }
            else
            {
                // エラーログ出力
                Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                    Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program,
                    "Block2Define Error");
            }
        }

        /// <summary>
        /// ブロックデータを取得
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public override byte[] GetBlockData()
        {
            // Serializes the raw stored fields; GetBlock's scaled values are never written back
            // into Block.
            return StructToMemory(this.Block);
        }

        /// <summary>
        /// BLOCK2 CONVERT変換
        /// </summary>
        public Block2ConvertCenter2016X1 GetBlock()
        {
            // The result starts at its default and each field is then assigned; a field not named
            // below keeps its default in the result.
            Block2ConvertCenter2016X1 ret = default(Block2ConvertCenter2016X1);

            // Block is read once, so every assignment below uses the same stored value.
            Block2DefineCenter2016X1 block = this.Block;


            ret.reserv_1_1 = block.reserv_1_1;
            ret.reserv_1_2 = block.reserv_1_2;
            ret.reserv_1_3 = block.reserv_1_3;
            ret.reserv_1_4 = block.reserv_1_4;
            ret.reserv_1_5 = block.reserv_1_5;
            ret.reserv_1_6 = block.reserv_1_6;
            ret.reserv_1_7 = block.reserv_1_7;
            // Dividing by 2D keeps the half step: a raw 45 gives 22.5, where integer division
            // would give 22.
            ret.lim_mot_i = block.lim_mot_i / 2D;
            ret.reserv_2_1 = block.reserv_2_1;
            ret.reserv_2_2= block.reserv_2_2;
            // Converted by ConvertFromBigEndian, then divided by 18.6: a converted 372 gives about
            // 20.0; block 0's light_add_v uses the same factor.
            ret.power_on_v1 = ConvertFromBigEndian(block.power_on_v1) / 18.6D;
            ret.reserv_3_1 = block.reserv_3_1;
            ret.reserv_3_2 = block.reserv_3_2;
            ret.reserv_3_3 = block.reserv_3_3;
            ret.reserv_3_4 = block.reserv_3_4;
            ret.reserv_3_5 = block.reserv_3_5;
            ret.reserv_3_6 = block.reserv_3_6;
            ret.reserv_3_7 = block.reserv_3_7;
            ret.reserv_3_8 = block.reserv_3_8;
            // Dividing by 0.1D multiplies by about ten: a raw 25 gives about 250; lmt_max_watt is
            // scaled the same way.
            ret.lmt_min_watt = block.lmt_min_watt / 0.1D;
            ret.lmt_max_watt = block.lmt_max_watt / 0.1D;
            // Each temperature map has two rows of five entries: the map0 row is copied raw and
            // the map1 row is halved, so a map1 raw 30 gives 15.0. The fet3, fet6, motor and mwire
            // maps all follow this pattern.
            ret.tmp_fet3_map0_0 = block.tmp_fet3_map0_0;
            ret.tmp_fet3_map0_1 = block.tmp_fet3_map0_1;
            ret.tmp_fet3_map0_2 = block.tmp_fet3_map0_2;
            ret.tmp_fet3_map0_3 = block.tmp_fet3_map0_3;
            ret.tmp_fet3_map0_4 = block.tmp_fet3_map0_4;
            ret.tmp_fet3_map1_0 = block.tmp_fet3_map1_0 / 2D;
            ret.tmp_fet3_map1_1 = block.tmp_fet3_map1_1 / 2D;
            ret.tmp_fet3_map1_2 = block.tmp_fet3_map1_2 / 2D;
            ret.tmp_fet3_map1_3 = block.tmp_fet3_map1_3 / 2D;
            ret.tmp_fet3_map1_4 = block.tmp_fet3_map1_4 / 2D;
            ret.tmp_fet6_map0_0 = block.tmp_fet6_map0_0;
            ret.tmp_fet6_map0_1 = block.tmp_fet6_map0_1;
            ret.tmp_fet6_map0_2 = block.tmp_fet6_map0_2;
            ret.tmp_fet6_map0_3 = block.tmp_fet6_map0_3;
            ret.tmp_fet6_map0_4 = block.tmp_fet6_map0_4;
            ret.tmp_fet6_map1_0 = block.tmp_fet6_map1_0 / 2D;
            ret.tmp_fet6_map1_1 = block.tmp_fet6_map1_1 / 2D;
            ret.tmp_fet6_map1_2 = block.tmp_fet6_map1_2 / 2D;
            ret.tmp_fet6_map1_3 = block.tmp_fet6_map1_3 / 2D;
            ret.tmp_fet6_map1_4 = block.tmp_fet6_map1_4 / 2D;
            ret.tmp_motor_map0_0 = block.tmp_motor_map0_0;
            ret.tmp_motor_map0_1 = block.tmp_motor_map0_1;
            ret.tmp_motor_map0_2 = block.tmp_motor_map0_2;
            ret.tmp_motor_map0_3 = block.tmp_motor_map0_3;
            ret.tmp_motor_map0_4 = block.tmp_motor_map0_4;
            ret.tmp_motor_map1_0 = block.tmp_motor_map1_0 / 2D;
            ret.tmp_motor_map1_1 = block.tmp_motor_map1_1 / 2D;
            ret.tmp_motor_map1_2 = block.tmp_motor_map1_2 / 2D;
            ret.tmp_motor_map1_3 = block.tmp_motor_map1_3 / 2D;
            ret.tmp_motor_map1_4 = block.tmp_motor_map1_4 / 2D;
            ret.tmp_mwire_map0_0 = block.tmp_mwire_map0_0;
            ret.tmp_mwire_map0_1 = block.tmp_mwire_map0_1;
            ret.tmp_mwire_map0_2 = block.tmp_mwire_map0_2;
            ret.tmp_mwire_map0_3 = block.tmp_mwire_map0_3;
            ret.tmp_mwire_map0_4 = block.tmp_mwire_map0_4;
            ret.tmp_mwire_map1_0 = block.tmp_mwire_map1_0 / 2D;
            ret.tmp_mwire_map1_1 = block.tmp_mwire_map1_1 / 2D;
            ret.tmp_mwire_map1_2 = block.tmp_mwire_map1_2 / 2D;
            ret.tmp_mwire_map1_3 = block.tmp_mwire_map1_3 / 2D;
            ret.tmp_mwire_map1_4 = block.tmp_mwire_map1_4 / 2D;
            // All four overheat start and end limits are halved in the same way as the map1 rows.
            ret.start_overheat_i_lv1 = block.start_overheat_i_lv1 / 2D;
            ret.end_overheat_i_lv1 = block.end_overheat_i_lv1 / 2D;
            ret.start_overheat_i_lv2 = block.start_overheat_i_lv2 / 2D;
            ret.end_overheat_i_lv2 = block.end_overheat_i_lv2 / 2D;
            // Divided by 10 in floating point: a raw 15 gives 1.5.
            ret.dd_hold_sw_time = block.dd_hold_sw_time / 10D;
            ret.reserv_4_1 = block.reserv_4_1;
            // The x1 shift stop margins and hysteresis values are copied raw, with no scaling.
            ret.x1_shift2_stop_margin = block.x1_shift2_stop_margin;
            ret.x1_shift1_stop_margin = block.x1_shift1_stop_margin;
            ret.x1_shift2_level_hys = block.x1_shift2_level_hys;
            ret.x1_shift1_level_hys = block.x1_shift1_level_hys;
            ret.x1_shift2_level_hys_top = block.x1_shift2_level_hys_top;
            ret.x1_shift1_level_hys_top = block.x1_shift1_level_hys_top;
            // reserv_5_1 through reserv_5_50 are copied one by one; any reserved field of the
            // converted layout not named here stays at its default.
            ret.reserv_5_1 = block.reserv_5_1;
            ret.reserv_5_2 = block.reserv_5_2;
            ret.reserv_5_3 = block.reserv_5_3;
            ret.reserv_5_4 = block.reserv_5_4;
            ret.reserv_5_5 = block.reserv_5_5;
            ret.reserv_5_6 = block.reserv_5_6;
            ret.reserv_5_7 = block.reserv_5_7;
            ret.reserv_5_8 = block.reserv_5_8;
            ret.reserv_5_9 = block.reserv_5_9;
            ret.reserv_5_10 = block.reserv_5_10;
            ret.reserv_5_11 = block.reserv_5_11;
            ret.reserv_5_12 = block.reserv_5_12;
            ret.reserv_5_13 = block.reserv_5_13;
            ret.reserv_5_14 = block.reserv_5_14;
            ret.reserv_5_15 = block.reserv_5_15;
            ret.reserv_5_16 = block.reserv_5_16;
            ret.reserv_5_17 = block.reserv_5_17;
            ret.reserv_5_18 = block.reserv_5_18;
            ret.reserv_5_19 = block.reserv_5_19;
            ret.reserv_5_20 = block.reserv_5_20;
            ret.reserv_5_21 = block.reserv_5_21;
            ret.reserv_5_22 = block.reserv_5_22;
            ret.reserv_5_23 = block.reserv_5_23;
            ret.reserv_5_24 = block.reserv_5_24;
            ret.reserv_5_25 = block.reserv_5_25;
            ret.reserv_5_26 = block.reserv_5_26;
            ret.reserv_5_27 = block.reserv_5_27;
            ret.reserv_5_28 = block.reserv_5_28;
            ret.reserv_5_29 = block.reserv_5_29;
            ret.reserv_5_30 = block.reserv_5_30;
            ret.reserv_5_31 = block.reserv_5_31;
            ret.reserv_5_32 = block.reserv_5_32;
            ret.reserv_5_33 = block.reserv_5_33;
            ret.reserv_5_34 = block.reserv_5_34;
            ret.reserv_5_35 = block.reserv_5_35;
            ret.reserv_5_36 = block.reserv_5_36;
            ret.reserv_5_37 = block.reserv_5_37;
            ret.reserv_5_38 = block.reserv_5_38;
            ret.reserv_5_39 = block.reserv_5_39;
            ret.reserv_5_40 = block.reserv_5_40;
            ret.reserv_5_41 = block.reserv_5_41;
            ret.reserv_5_42 = block.reserv_5_42;
            ret.reserv_5_43 = block.reserv_5_43;
            ret.reserv_5_44 = block.reserv_5_44;
            ret.reserv_5_45 = block.reserv_5_45;
            ret.reserv_5_46 = block.reserv_5_46;
            ret.reserv_5_47 = block.reserv_5_47;
            ret.reserv_5_48 = block.reserv_5_48;
            ret.reserv_5_49 = block.reserv_5_49;
            ret.reserv_5_50 = block.reserv_5_50;
            // checksum is converted and copied only; GetBlock does not check it against the other
            // fields.
            ret.checksum = ConvertFromBigEndian(block.checksum);
            
            return ret;
        }
    }
}
