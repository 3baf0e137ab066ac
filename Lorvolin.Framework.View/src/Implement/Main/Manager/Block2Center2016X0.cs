/*
 * Handles memory block 2 of the Center2016X0 layout. SetBlockData parses the raw bytes into a
 * Block2DefineCenter2016X0 through MemoryToStruct and keeps it in Block only when parsing
 * succeeds. GetBlockData serializes that stored value with StructToMemory. GetBlock maps it into a
 * Block2ConvertCenter2016X0: it halves current and table values, scales the wattage limits by ten
 * and a hold time by a tenth, divides one converted field by 18.6 and copies reserve fields
 * unchanged. Both getters read only the last stored value, so SetBlockData must succeed before
 * they are used.
 */
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block2管理クラス(Center2016X0))
    /// </summary>
    public class Block2Center2016X0 : BlockBase
    {

        /// <summary>
        /// 基板情報に変換したブロック
        /// </summary>
        private Block2DefineCenter2016X0 Block {
            // Holds the raw parsed struct, not scaled values; scaling happens only when GetBlock
            // builds its result.
            get;
            set;
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block2Center2016X0() : base(2)
        {
        }


        /// <summary>
        /// ブロックのデータを設定する
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            // Parsed into a local, so Block is replaced only after MemoryToStruct returns true.
            Block2DefineCenter2016X0 block2 = new Block2DefineCenter2016X0();
            // MemoryToStruct fills the local through ref and reports success as a bool; only true
            // leads to the assignment below.
            if (MemoryToStruct(data, ref block2)) {
                Block = block2;
            } else {
                // A failed parse is only logged. No exception or result reaches the caller, and
                // the earlier Block stays in use.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block2Define Error");
            }
        }

        /// <summary>
        /// ブロックのデータを取得する
        /// </summary>
        public override byte[] GetBlockData()
        {
            // Serializes the raw stored struct; the values shown through GetBlock are not used
            // here.
            return StructToMemory(Block);
        }

    /// <summary>
    /// 基板情報を取得する
    /// </summary>
    /// <returns>基板情報</returns>
    public Block2ConvertCenter2016X0 GetBlock()
    {
        // A new result is made on each call, so edits to it do not affect Block.
        Block2ConvertCenter2016X0 block2 = new Block2ConvertCenter2016X0();
        var orgBlock = Block;

        // Reserve fields are copied unchanged alongside the named ones.
        block2.reserv_1_1                  = orgBlock.reserv_1_1                  ;
        block2.reserv_1_2                  = orgBlock.reserv_1_2                  ;
        block2.reserv_1_3                  = orgBlock.reserv_1_3                  ;
        block2.reserv_1_4                  = orgBlock.reserv_1_4                  ;
        block2.reserv_1_5                  = orgBlock.reserv_1_5                  ;
        block2.reserv_1_6                  = orgBlock.reserv_1_6                  ;
        block2.reserv_1_7                  = orgBlock.reserv_1_7                  ;
        // Halved in floating point: a raw 60 gives 30.0 and a raw 61 gives 30.5.
        block2.lim_mot_i                   = orgBlock.lim_mot_i / 2.0             ;
        block2.reserv_2_1                  = orgBlock.reserv_2_1                  ;
        block2.reserv_2_2                  = orgBlock.reserv_2_2                  ;
        // Converted with ConvertFromBigEndian and then divided by 18.6, so a converted 372 gives
        // 20.0.
        block2.power_on_v1                 = ConvertFromBigEndian( orgBlock.power_on_v1                                 ) / 18.6;
        block2.reserv_3_1                  = orgBlock.reserv_3_1                  ;
        block2.reserv_3_2                  = orgBlock.reserv_3_2                  ;
        block2.reserv_3_3                  = orgBlock.reserv_3_3                  ;
        block2.reserv_3_4                  = orgBlock.reserv_3_4                  ;
        block2.reserv_3_5                  = orgBlock.reserv_3_5                  ;
        block2.reserv_3_6                  = orgBlock.reserv_3_6                  ;
        block2.reserv_3_7                  = orgBlock.reserv_3_7                  ;
        block2.reserv_3_8                  = orgBlock.reserv_3_8                  ;
        // Dividing by 0.1 scales by ten, so a raw 15 reads as about 150. Because 0.1 has no exact
        // binary form, the result can differ from the exact product in the last digits.
        block2.lmt_min_watt                = orgBlock.lmt_min_watt / 0.1          ;
        // Same scaling as lmt_min_watt: a raw 40 reads as about 400.
        block2.lmt_max_watt                = orgBlock.lmt_max_watt / 0.1          ;
        // Each of the four tables (fet3, fet6, motor, mwire) is stored as two rows of five
        // entries. The map0 row is copied raw and the matching map1 row is halved.
        block2.tmp_fet3_map0_0             = orgBlock.tmp_fet3_map0_0             ;
        block2.tmp_fet3_map0_1             = orgBlock.tmp_fet3_map0_1             ;
        block2.tmp_fet3_map0_2             = orgBlock.tmp_fet3_map0_2             ;
        block2.tmp_fet3_map0_3             = orgBlock.tmp_fet3_map0_3             ;
        block2.tmp_fet3_map0_4             = orgBlock.tmp_fet3_map0_4             ;
        // Each map1 entry is halved, so a raw 90 reads as 45.0; the map0 values of the same table
        // stay raw.
        block2.tmp_fet3_map1_0             = orgBlock.tmp_fet3_map1_0 / 2.0       ;
        block2.tmp_fet3_map1_1             = orgBlock.tmp_fet3_map1_1 / 2.0       ;
        block2.tmp_fet3_map1_2             = orgBlock.tmp_fet3_map1_2 / 2.0       ;
        block2.tmp_fet3_map1_3             = orgBlock.tmp_fet3_map1_3 / 2.0       ;
        block2.tmp_fet3_map1_4             = orgBlock.tmp_fet3_map1_4 / 2.0       ;
        // The fet6 table follows the same pattern as fet3: a raw row, then a halved row.
        block2.tmp_fet6_map0_0             = orgBlock.tmp_fet6_map0_0             ;
        block2.tmp_fet6_map0_1             = orgBlock.tmp_fet6_map0_1             ;
        block2.tmp_fet6_map0_2             = orgBlock.tmp_fet6_map0_2             ;
        block2.tmp_fet6_map0_3             = orgBlock.tmp_fet6_map0_3             ;
        block2.tmp_fet6_map0_4             = orgBlock.tmp_fet6_map0_4             ;
        block2.tmp_fet6_map1_0             = orgBlock.tmp_fet6_map1_0 / 2.0       ;
        block2.tmp_fet6_map1_1             = orgBlock.tmp_fet6_map1_1 / 2.0       ;
        block2.tmp_fet6_map1_2             = orgBlock.tmp_fet6_map1_2 / 2.0       ;
        block2.tmp_fet6_map1_3             = orgBlock.tmp_fet6_map1_3 / 2.0       ;
        block2.tmp_fet6_map1_4             = orgBlock.tmp_fet6_map1_4 / 2.0       ;
        // The motor and mwire tables below repeat the same pattern.
        block2.tmp_motor_map0_0            = orgBlock.tmp_motor_map0_0            ;
        block2.tmp_motor_map0_1            = orgBlock.tmp_motor_map0_1            ;
        block2.tmp_motor_map0_2            = orgBlock.tmp_motor_map0_2            ;
        block2.tmp_motor_map0_3            = orgBlock.tmp_motor_map0_3            ;
        block2.tmp_motor_map0_4            = orgBlock.tmp_motor_map0_4            ;
        block2.tmp_motor_map1_0            = orgBlock.tmp_motor_map1_0 / 2.0      ;
        block2.tmp_motor_map1_1            = orgBlock.tmp_motor_map1_1 / 2.0      ;
        block2.tmp_motor_map1_2            = orgBlock.tmp_motor_map1_2 / 2.0      ;
        block2.tmp_motor_map1_3            = orgBlock.tmp_motor_map1_3 / 2.0      ;
        block2.tmp_motor_map1_4            = orgBlock.tmp_motor_map1_4 / 2.0      ;
        block2.tmp_mwire_map0_0            = orgBlock.tmp_mwire_map0_0            ;
        block2.tmp_mwire_map0_1            = orgBlock.tmp_mwire_map0_1            ;
        block2.tmp_mwire_map0_2            = orgBlock.tmp_mwire_map0_2            ;
        block2.tmp_mwire_map0_3            = orgBlock.tmp_mwire_map0_3            ;
        block2.tmp_mwire_map0_4            = orgBlock.tmp_mwire_map0_4            ;
        block2.tmp_mwire_map1_0            = orgBlock.tmp_mwire_map1_0 / 2.0      ;
        block2.tmp_mwire_map1_1            = orgBlock.tmp_mwire_map1_1 / 2.0      ;
        block2.tmp_mwire_map1_2            = orgBlock.tmp_mwire_map1_2 / 2.0      ;
        block2.tmp_mwire_map1_3            = orgBlock.tmp_mwire_map1_3 / 2.0      ;
        block2.tmp_mwire_map1_4            = orgBlock.tmp_mwire_map1_4 / 2.0      ;
        // The four overheat start and end values for both levels are halved like the map1 rows, so
        // a raw 100 gives 50.0.
        block2.start_overheat_i_lv1        = orgBlock.start_overheat_i_lv1 / 2.0  ;
        block2.end_overheat_i_lv1          = orgBlock.end_overheat_i_lv1 / 2.0    ;
        block2.start_overheat_i_lv2        = orgBlock.start_overheat_i_lv2 / 2.0  ;
        block2.end_overheat_i_lv2          = orgBlock.end_overheat_i_lv2 / 2.0    ;
        // Tenths scaling: a raw 15 gives 1.5.
        block2.dd_hold_sw_time             = orgBlock.dd_hold_sw_time / 10.0      ;
        // The reserve run from reserv_4_1 to reserv_4_57 is copied unchanged.
        block2.reserv_4_1                  = orgBlock.reserv_4_1                  ;
        block2.reserv_4_2                  = orgBlock.reserv_4_2                  ;
        block2.reserv_4_3                  = orgBlock.reserv_4_3                  ;
        block2.reserv_4_4                  = orgBlock.reserv_4_4                  ;
        block2.reserv_4_5                  = orgBlock.reserv_4_5                  ;
        block2.reserv_4_6                  = orgBlock.reserv_4_6                  ;
        block2.reserv_4_7                  = orgBlock.reserv_4_7                  ;
        block2.reserv_4_8                  = orgBlock.reserv_4_8                  ;
        block2.reserv_4_9                  = orgBlock.reserv_4_9                  ;
        block2.reserv_4_10                 = orgBlock.reserv_4_10                 ;
        block2.reserv_4_11                 = orgBlock.reserv_4_11                 ;
        block2.reserv_4_12                 = orgBlock.reserv_4_12                 ;
        block2.reserv_4_13                 = orgBlock.reserv_4_13                 ;
        block2.reserv_4_14                 = orgBlock.reserv_4_14                 ;
        block2.reserv_4_15                 = orgBlock.reserv_4_15                 ;
        block2.reserv_4_16                 = orgBlock.reserv_4_16                 ;
        block2.reserv_4_17                 = orgBlock.reserv_4_17                 ;
        block2.reserv_4_18                 = orgBlock.reserv_4_18                 ;
        block2.reserv_4_19                 = orgBlock.reserv_4_19                 ;
        block2.reserv_4_20                 = orgBlock.reserv_4_20                 ;
        block2.reserv_4_21                 = orgBlock.reserv_4_21                 ;
        block2.reserv_4_22                 = orgBlock.reserv_4_22                 ;
        block2.reserv_4_23                 = orgBlock.reserv_4_23                 ;
        block2.reserv_4_24                 = orgBlock.reserv_4_24                 ;
        block2.reserv_4_25                 = orgBlock.reserv_4_25                 ;
        block2.reserv_4_26                 = orgBlock.reserv_4_26                 ;
        block2.reserv_4_27                 = orgBlock.reserv_4_27                 ;
        block2.reserv_4_28                 = orgBlock.reserv_4_28                 ;
        block2.reserv_4_29                 = orgBlock.reserv_4_29                 ;
        block2.reserv_4_30                 = orgBlock.reserv_4_30                 ;
        block2.reserv_4_31                 = orgBlock.reserv_4_31                 ;
        block2.reserv_4_32                 = orgBlock.reserv_4_32                 ;
        block2.reserv_4_33                 = orgBlock.reserv_4_33                 ;
        block2.reserv_4_34                 = orgBlock.reserv_4_34                 ;
        block2.reserv_4_35                 = orgBlock.reserv_4_35                 ;
        block2.reserv_4_36                 = orgBlock.reserv_4_36                 ;
        block2.reserv_4_37                 = orgBlock.reserv_4_37                 ;
        block2.reserv_4_38                 = orgBlock.reserv_4_38                 ;
        block2.reserv_4_39                 = orgBlock.reserv_4_39                 ;
        block2.reserv_4_40                 = orgBlock.reserv_4_40                 ;
        block2.reserv_4_41                 = orgBlock.reserv_4_41                 ;
        block2.reserv_4_42                 = orgBlock.reserv_4_42                 ;
        block2.reserv_4_43                 = orgBlock.reserv_4_43                 ;
        block2.reserv_4_44                 = orgBlock.reserv_4_44                 ;
        block2.reserv_4_45                 = orgBlock.reserv_4_45                 ;
        block2.reserv_4_46                 = orgBlock.reserv_4_46                 ;
        block2.reserv_4_47                 = orgBlock.reserv_4_47                 ;
        block2.reserv_4_48                 = orgBlock.reserv_4_48                 ;
        block2.reserv_4_49                 = orgBlock.reserv_4_49                 ;
        block2.reserv_4_50                 = orgBlock.reserv_4_50                 ;
        block2.reserv_4_51                 = orgBlock.reserv_4_51                 ;
        block2.reserv_4_52                 = orgBlock.reserv_4_52                 ;
        block2.reserv_4_53                 = orgBlock.reserv_4_53                 ;
        block2.reserv_4_54                 = orgBlock.reserv_4_54                 ;
        block2.reserv_4_55                 = orgBlock.reserv_4_55                 ;
        block2.reserv_4_56                 = orgBlock.reserv_4_56                 ;
        block2.reserv_4_57                 = orgBlock.reserv_4_57                 ;
        // The checksum is only converted with ConvertFromBigEndian; GetBlock does not check it
        // against the other fields.
        block2.checksum                    = ConvertFromBigEndian( orgBlock.checksum                                    );


        // Returns the scaled copy; Block keeps the raw data for GetBlockData.
        return block2;
    }
    }
}
