/*
 * Holds data block 2 and exposes it in converted form. SetBlockData parses bytes into
 * Block2DefineCenter2017X1 with MemoryToStruct, GetBlockData writes the stored Block back with
 * StructToMemory, and GetBlock maps each field into Block2ConvertCenter2017X1. Each of the four
 * tmp_ groups (fet3, fet6, motor, mwire) has five map0 values copied as stored and five map1
 * values halved into doubles. Most other fields are reserved values copied unchanged.
 */
using System;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 2017 X1センター機能情報定義データ
    /// </summary>
    [CLSCompliant(false)]
    public class Block2Center2017X1: BlockBase
    {  
        /// <summary>
        /// Block e^2P-ROM情報
        /// </summary>
        private Block2DefineCenter2017X1 Block { get; set; }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block2Center2017X1()
            : base(2)
        {
        }

        /// <summary>
        /// ブロックデータ設定
        /// </summary>
        /// <param name="data">更新データ</param>
        public override void SetBlockData(byte[] data)
        {
            // Block changes only if MemoryToStruct returns true. A failed parse logs a trace entry
            // and keeps the previous block, and SetBlockData itself returns nothing to report the
            // failure.
            Block2DefineCenter2017X1 block = default(Block2DefineCenter2017X1);

            if (this.MemoryToStruct(data, ref block))
            {
                Block = block;
            }
            else
            {
                // エラー
                MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                    MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, 
                    "Block2Define Error");
            }
        }

        /// <summary>
        /// ブロックデータ取得
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public override byte[] GetBlockData()
        {
            // Serializes the current Block: the last successfully parsed data, or the type's
            // default value if SetBlockData never succeeded.
            return this.StructToMemory<Block2DefineCenter2017X1>(this.Block);
        }

        /// <summary>
        /// データ取得
        /// </summary>
        /// <returns>データ</returns>
        public Block2ConvertCenter2017X1 GetBlock()
        {
            // Reads Block only; a new result object is built on each call.
            var convertBlock = new Block2ConvertCenter2017X1();

            // 変換リストに従って取得
            Block2DefineCenter2017X1 before = this.Block;
            convertBlock.reserv_1_1 = before.reserv_1_1;
            convertBlock.reserv_1_2 = before.reserv_1_2;
            convertBlock.reserv_1_3 = before.reserv_1_3;
            convertBlock.reserv_1_4 = before.reserv_1_4;
            convertBlock.reserv_1_5 = before.reserv_1_5;
            convertBlock.reserv_1_6 = before.reserv_1_6;
            convertBlock.reserv_1_7 = before.reserv_1_7;
            // Halved with a double result, so a raw 61 gives 30.5.
            convertBlock.lim_mot_i = (double)before.lim_mot_i / 2;   // A
            convertBlock.reserv_2_1 = before.reserv_2_1;
            convertBlock.reserv_2_2 = before.reserv_2_2;
            // Converted, then divided by 18.6, so a converted 186 gives 10.0. Block 0 uses the
            // same factor for light_add_v.
            convertBlock.power_on_v1 = (double)ConvertFromBigEndian(before.power_on_v1) / 18.6;  // V
            convertBlock.reserv_3_1 = before.reserv_3_1;
            convertBlock.reserv_3_2 = before.reserv_3_2;
            convertBlock.reserv_3_3 = before.reserv_3_3;
            convertBlock.reserv_3_4 = before.reserv_3_4;
            convertBlock.reserv_3_5 = before.reserv_3_5;
            convertBlock.reserv_3_6 = before.reserv_3_6;
            convertBlock.reserv_3_7 = before.reserv_3_7;
            convertBlock.reserv_3_8 = before.reserv_3_8;
            // Dividing by 0.1 multiplies by ten, so a raw 25 gives 250.0. lmt_max_watt follows the
            // same rule.
            convertBlock.lmt_min_watt = (double)before.lmt_min_watt / 0.1;  // W
            convertBlock.lmt_max_watt = (double)before.lmt_max_watt / 0.1;  // W

            // Within each tmp_ group, the five map0 values are copied unchanged and the five map1
            // values are halved: a raw 40 in map1_0 gives 20.0.
            convertBlock.tmp_fet3_map0_0 = before.tmp_fet3_map0_0;
            convertBlock.tmp_fet3_map0_1 = before.tmp_fet3_map0_1;
            convertBlock.tmp_fet3_map0_2 = before.tmp_fet3_map0_2;
            convertBlock.tmp_fet3_map0_3 = before.tmp_fet3_map0_3;
            convertBlock.tmp_fet3_map0_4 = before.tmp_fet3_map0_4;
            convertBlock.tmp_fet3_map1_0 = (double)before.tmp_fet3_map1_0 / 2;   // A
            convertBlock.tmp_fet3_map1_1 = (double)before.tmp_fet3_map1_1 / 2;   // A
            convertBlock.tmp_fet3_map1_2 = (double)before.tmp_fet3_map1_2 / 2;   // A
            convertBlock.tmp_fet3_map1_3 = (double)before.tmp_fet3_map1_3 / 2;   // A
            convertBlock.tmp_fet3_map1_4 = (double)before.tmp_fet3_map1_4 / 2;   // A

            convertBlock.tmp_fet6_map0_0 = before.tmp_fet6_map0_0;
            convertBlock.tmp_fet6_map0_1 = before.tmp_fet6_map0_1;
            convertBlock.tmp_fet6_map0_2 = before.tmp_fet6_map0_2;
            convertBlock.tmp_fet6_map0_3 = before.tmp_fet6_map0_3;
            convertBlock.tmp_fet6_map0_4 = before.tmp_fet6_map0_4;
            convertBlock.tmp_fet6_map1_0 = (double)before.tmp_fet6_map1_0 / 2;   // A
            convertBlock.tmp_fet6_map1_1 = (double)before.tmp_fet6_map1_1 / 2;   // A
            convertBlock.tmp_fet6_map1_2 = (double)before.tmp_fet6_map1_2 / 2;   // A
            convertBlock.tmp_fet6_map1_3 = (double)before.tmp_fet6_map1_3 / 2;   // A
            convertBlock.tmp_fet6_map1_4 = (double)before.tmp_fet6_map1_4 / 2;   // A

            convertBlock.tmp_motor_map0_0 = before.tmp_motor_map0_0;
            convertBlock.tmp_motor_map0_1 = before.tmp_motor_map0_1;
            convertBlock.tmp_motor_map0_2 = before.tmp_motor_map0_2;
            convertBlock.tmp_motor_map0_3 = before.tmp_motor_map0_3;
            convertBlock.tmp_motor_map0_4 = before.tmp_motor_map0_4;
            convertBlock.tmp_motor_map1_0 = (double)before.tmp_motor_map1_0 / 2; // A
            convertBlock.tmp_motor_map1_1 = (double)before.tmp_motor_map1_1 / 2; // A
            convertBlock.tmp_motor_map1_2 = (double)before.tmp_motor_map1_2 / 2; // A
            convertBlock.tmp_motor_map1_3 = (double)before.tmp_motor_map1_3 / 2; // A
            convertBlock.tmp_motor_map1_4 = (double)before.tmp_motor_map1_4 / 2; // A

            convertBlock.tmp_mwire_map0_0 = before.tmp_mwire_map0_0;
            convertBlock.tmp_mwire_map0_1 = before.tmp_mwire_map0_1;
            convertBlock.tmp_mwire_map0_2 = before.tmp_mwire_map0_2;
            convertBlock.tmp_mwire_map0_3 = before.tmp_mwire_map0_3;
            convertBlock.tmp_mwire_map0_4 = before.tmp_mwire_map0_4;
            convertBlock.tmp_mwire_map1_0 = (double)before.tmp_mwire_map1_0 / 2; // A
            convertBlock.tmp_mwire_map1_1 = (double)before.tmp_mwire_map1_1 / 2; // A
            convertBlock.tmp_mwire_map1_2 = (double)before.tmp_mwire_map1_2 / 2; // A
            convertBlock.tmp_mwire_map1_3 = (double)before.tmp_mwire_map1_3 / 2; // A
            convertBlock.tmp_mwire_map1_4 = (double)before.tmp_mwire_map1_4 / 2; // A

            // The overheat start and end currents at both levels are halved as well, so a raw 9
            // gives 4.5.
            convertBlock.start_overheat_i_lv1 = (double)before.start_overheat_i_lv1 / 2; // A
            convertBlock.end_overheat_i_lv1 = (double)before.end_overheat_i_lv1 / 2;   // A
            convertBlock.start_overheat_i_lv2 = (double)before.start_overheat_i_lv2 / 2; // A
            convertBlock.end_overheat_i_lv2 = (double)before.end_overheat_i_lv2 / 2;   // A
            // Divided by 10, so a raw 15 gives 1.5.
            convertBlock.dd_hold_sw_time = (double)before.dd_hold_sw_time / 10;  // ms
            convertBlock.reserv_4_1 = before.reserv_4_1;

            // The x1 shift margins, hysteresis levels and semi-auto shift time are copied without
            // scaling.
            convertBlock.x1_shift2_stop_margin = before.x1_shift2_stop_margin;
            convertBlock.x1_shift1_stop_margin = before.x1_shift1_stop_margin;
            convertBlock.x1_shift2_level_hys_down = before.x1_shift2_level_hys_down;
            convertBlock.x1_shift1_level_hys_down = before.x1_shift1_level_hys_down;
            convertBlock.x1_shift2_level_hys_top = before.x1_shift2_level_hys_top;
            convertBlock.x1_shift1_level_hys_top = before.x1_shift1_level_hys_top;
            convertBlock.x1_semi_auto_shift_time = before.x1_semi_auto_shift_time;		
            // reserv_5_2 through reserv_5_50 are copied one by one. This mapping has no
            // reserv_5_1.
            convertBlock.reserv_5_2 = before.reserv_5_2;
            convertBlock.reserv_5_3 = before.reserv_5_3;
            convertBlock.reserv_5_4 = before.reserv_5_4;
            convertBlock.reserv_5_5 = before.reserv_5_5;
            convertBlock.reserv_5_6 = before.reserv_5_6;
            convertBlock.reserv_5_7 = before.reserv_5_7;
            convertBlock.reserv_5_8 = before.reserv_5_8;
            convertBlock.reserv_5_9 = before.reserv_5_9;
            convertBlock.reserv_5_10 = before.reserv_5_10;
            convertBlock.reserv_5_11 = before.reserv_5_11;
            convertBlock.reserv_5_12 = before.reserv_5_12;
            convertBlock.reserv_5_13 = before.reserv_5_13;
            convertBlock.reserv_5_14 = before.reserv_5_14;
            convertBlock.reserv_5_15 = before.reserv_5_15;
            convertBlock.reserv_5_16 = before.reserv_5_16;
            convertBlock.reserv_5_17 = before.reserv_5_17;
            convertBlock.reserv_5_18 = before.reserv_5_18;
            convertBlock.reserv_5_19 = before.reserv_5_19;
            convertBlock.reserv_5_20 = before.reserv_5_20;
            convertBlock.reserv_5_21 = before.reserv_5_21;
            convertBlock.reserv_5_22 = before.reserv_5_22;
            convertBlock.reserv_5_23 = before.reserv_5_23;
            convertBlock.reserv_5_24 = before.reserv_5_24;
            convertBlock.reserv_5_25 = before.reserv_5_25;
            convertBlock.reserv_5_26 = before.reserv_5_26;
            convertBlock.reserv_5_27 = before.reserv_5_27;
            convertBlock.reserv_5_28 = before.reserv_5_28;
            convertBlock.reserv_5_29 = before.reserv_5_29;
            convertBlock.reserv_5_30 = before.reserv_5_30;
            convertBlock.reserv_5_31 = before.reserv_5_31;
            convertBlock.reserv_5_32 = before.reserv_5_32;
            convertBlock.reserv_5_33 = before.reserv_5_33;
            convertBlock.reserv_5_34 = before.reserv_5_34;
            convertBlock.reserv_5_35 = before.reserv_5_35;
            convertBlock.reserv_5_36 = before.reserv_5_36;
            convertBlock.reserv_5_37 = before.reserv_5_37;
            convertBlock.reserv_5_38 = before.reserv_5_38;
            convertBlock.reserv_5_39 = before.reserv_5_39;
            convertBlock.reserv_5_40 = before.reserv_5_40;
            convertBlock.reserv_5_41 = before.reserv_5_41;
            convertBlock.reserv_5_42 = before.reserv_5_42;
            convertBlock.reserv_5_43 = before.reserv_5_43;
            convertBlock.reserv_5_44 = before.reserv_5_44;
            convertBlock.reserv_5_45 = before.reserv_5_45;
            convertBlock.reserv_5_46 = before.reserv_5_46;
            convertBlock.reserv_5_47 = before.reserv_5_47;
            convertBlock.reserv_5_48 = before.reserv_5_48;
            convertBlock.reserv_5_49 = before.reserv_5_49;
            convertBlock.reserv_5_50 = before.reserv_5_50;
            // Only the checksum goes through ConvertFromBigEndian in this block. It is copied into
            // the result without being checked against the other fields.
            convertBlock.checksum = this.ConvertFromBigEndian(before.checksum);
            return convertBlock;
        }
    }
}
