using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region [ ブロック１０ (Big Endian) ] 

    /// <summary>
    /// ブロック１０ 構造体
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct Block10DefineCenter2017GX0 : IBlockBaseDefine
    {
        /// <summary>
        /// Fields follow the controller's block order under sequential layout. Changing any field
        /// size moves every later offset, the checksum included.
        /// </summary>
        public byte run_jdg_spd;                  // 1:起動時走行 判定速度[km/h] 

        public byte reserv_1_1;                   // 2: 予備 1-1
        public byte reserv_1_2;                   // 3: 予備 1-2
        public byte reserv_1_3;                   // 4: 予備 1-3
        public byte reserv_1_4;                   // 5: 予備 1-4
        public byte reserv_1_5;                   // 6: 予備 1-5
        public byte reserv_1_6;                   // 7: 予備 1-6
        public byte reserv_1_7;                   // 8: 予備 1-7
        public byte reserv_1_8;                   // 9: 予備 1-8
        public byte reserv_1_9;                   // 10: 予備 1-9
        public byte reserv_1_10;                  // 11: 予備 1-10

        /// <summary>
        /// Stored as 18.6 counts per volt, high byte first.
        /// </summary>
        public ushort power_on_v1;                // 12,13: イグニション電圧監視値 起動判定時高速巡回電圧 [1/18.6Volt]
        public ushort reserv_2;                   // 14,15: 最遠用 予備

        public byte reserv_3_1;                                // 16: 予備 3-1
        public byte reserv_3_2;                                // 17: 予備 3-2
        public byte reserv_3_3;                                // 18: 予備 3-3
        public byte reserv_3_4;                                // 19: 予備 3-4
        public byte reserv_3_5;                                // 20: 予備 3-5
        public byte reserv_3_6;                                // 21: 予備 3-6
        public byte reserv_3_7;                                // 22: 予備 3-7
        public byte reserv_3_8;                                // 23: 予備 3-8

        public ushort lmt_min_watt;                             // 24,25: アシスト停止容制限 Min値
        public ushort lmt_max_watt;                             // 26,27: アシスト停止容量 Max値（0.1Wを10倍した値の100倍で送付）

        /// <summary>
        /// Each map is five x-axis bytes followed by five y-axis bytes. Only the y bytes are scaled
        /// in GetBlock.
        /// </summary>
        public byte tmp_fet3_map0_0;                            // 28:FET3予測温度地図 x軸0 下段
        public byte tmp_fet3_map0_1;
        public byte tmp_fet3_map0_2;
        public byte tmp_fet3_map0_3;
        public byte tmp_fet3_map0_4;                            // 32:予備
        public byte tmp_fet3_map1_0;
        public byte tmp_fet3_map1_1;
        public byte tmp_fet3_map1_2;
        public byte tmp_fet3_map1_3;
        public byte tmp_fet3_map1_4;

        public byte tmp_fet6_map0_0;                            // 38:FET6予測温度地図 x軸0
        public byte tmp_fet6_map0_1;
        public byte tmp_fet6_map0_2;
        public byte tmp_fet6_map0_3;
        public byte tmp_fet6_map0_4;                             // 42:予備
        public byte tmp_fet6_map1_0;
        public byte tmp_fet6_map1_1;
        public byte tmp_fet6_map1_2;
        public byte tmp_fet6_map1_3;
        public byte tmp_fet6_map1_4;

        public byte tmp_motor_u_map0_x;                          // 48:モータｂｚコイル x軸温度
        public byte tmp_motor_u_map1_x;
        public byte tmp_motor_u_map2_x;
        public byte tmp_motor_u_map3_x;
        public byte tmp_motor_u_map4_x;
        public byte tmp_motor_u_map0_y;                          // 53:モータｂｚコイル ｙ軸制限開始電流
        public byte tmp_motor_u_map1_y;
        public byte tmp_motor_u_map2_y;
        public byte tmp_motor_u_map3_y;
        public byte tmp_motor_u_map4_y;

        public byte tmp_motor_w_map0_x;                          // 58:モータｂダッシュコイル温度
        public byte tmp_motor_w_map1_x;
        public byte tmp_motor_w_map2_x;
        public byte tmp_motor_w_map3_x;
        public byte tmp_motor_w_map4_x;
        public byte tmp_motor_w_map0_y;                          // 63:モータｂダッシュコイル ｙ軸制限開始電流
        public byte tmp_motor_w_map1_y;
        public byte tmp_motor_w_map2_y;
        public byte tmp_motor_w_map3_y;
        public byte tmp_motor_w_map4_y;

        /// <summary>
        /// The current limits are stored in half-amp steps.
        /// </summary>
        public byte start_overheat_i_lv1;                        // 68: 過熱 制限電流開始 LEVEL1 電流上限 [1/2 A]
        public byte end_overheat_i_lv1;                          // 69: 過熱 制限電流開始 LEVEL1 電流下限 [1/2 A]
        public byte start_overheat_i_lv2;                        // 70: 過熱 制限電流開始 LEVEL2 電流上限
        public byte end_overheat_i_lv2;                          // 71: 過熱 制限電流開始 LEVEL2 電流下限
 
        public ushort reserv_4_1;                                // 72,73:  予備
        public ushort reserv_4_2;                                // 74,75:  予備
        public ushort reserv_4_3;                                // 76,77:  予備
        public ushort reserv_4_4;                                // 78,79:  予備
        public ushort reserv_4_5;                                // 80,81:  予備
        public ushort reserv_4_6;                                // 82,83:  予備
        public ushort reserv_4_7;                                // 84,85:  予備
        public ushort reserv_4_8;                                // 86,87:  予備
        public ushort reserv_4_9;                                // 88,89:  予備
        public ushort reserv_4_10;                               // 90,91:  予備
        public ushort reserv_4_11;                               // 92,93:  予備
        public ushort reserv_4_12;                               // 94,95:  予備
        public ushort reserv_4_13;                               // 96,97:  予備
        public ushort reserv_4_14;                               // 98,99:  予備
        public ushort reserv_4_15;                               // 100,101: 予備
        public ushort reserv_4_16;                               // 102,103: 予備
        public ushort reserv_4_17;                               // 104,105: 予備
        public ushort reserv_4_18;                               // 106,107: 予備
        public ushort reserv_4_19;                               // 108,109: 予備
        public ushort reserv_4_20;                               // 110,111: 予備
        public ushort reserv_4_21;                               // 112,113: 予備
        public ushort reserv_4_22;                               // 114,115: 予備
        public ushort reserv_4_23;                               // 116,117: 予備
        public ushort reserv_4_24;                               // 118,119: 予備
        public ushort reserv_4_25;                               // 120,121: 予備
        public ushort reserv_4_26;                               // 122,123: 予備
        public ushort reserv_4_27;                               // 124,125: 予備
        public ushort reserv_4_28;                               // 126,127: 予備
        public ushort reserv_4_29;                               // 128,129: 予備
        public ushort reserv_4_30;                               // 130,131: 予備
        public ushort reserv_4_31;                               // 132,133: 予備
        public ushort reserv_4_32;                               // 134,135: 予備
        public ushort reserv_4_33;                               // 136,137: 予備
        public ushort reserv_4_34;                               // 138,139: 予備
        public ushort reserv_4_35;                               // 140,141: 予備
        public ushort reserv_4_36;                               // 142,143: 予備
        public ushort reserv_4_37;                               // 144,145: 予備
        public ushort reserv_4_38;                               // 146,147: 予備

        /// <summary>
        /// The checksum is kept as read so write-back returns it unchanged.
        /// </summary>
        public ushort checksum;                                  // 148,149: ブロック１０のaec_cs
    }

    /// <summary>
    /// ブロック１０ 変換後構造体
    /// </summary>
    public struct Block10ConvertCenter2017GX0
    {
        /// <summary>
        /// The display form of block 10. Scaled values are double, and watt limits are int after
        /// truncation.
        /// </summary>
        public byte run_jdg_spd;                  // 1:起動時走行 判定速度[km/h] 

        public byte reserv_1_1;                   // 2: 予備 1-1
        public byte reserv_1_2;                   // 3: 予備 1-2
        public byte reserv_1_3;                   // 4: 予備 1-3
        public byte reserv_1_4;                   // 5: 予備 1-4
        public byte reserv_1_5;                   // 6: 予備 1-5
        public byte reserv_1_6;                   // 7: 予備 1-6
        public byte reserv_1_7;                   // 8: 予備 1-7
        public byte reserv_1_8;                   // 9: 予備 1-8
        public byte reserv_1_9;                   // 10: 予備 1-9
        public byte reserv_1_10;                  // 11: 予備 1-10

        public double power_on_v1;                // 12,13: イグニション電圧監視値 起動判定時高速巡回電圧 [1/18.6Volt]
        public double reserv_2;                   // 14,15: 最遠用 予備

        public byte reserv_3_1;                   // 16: 予備 3-1
        public byte reserv_3_2;                   // 17: 予備 3-2
        public byte reserv_3_3;                   // 18: 予備 3-3
        public byte reserv_3_4;                   // 19: 予備 3-4
        public byte reserv_3_5;                   // 20: 予備 3-5
        public byte reserv_3_6;                   // 21: 予備 3-6
        public byte reserv_3_7;                   // 22: 予備 3-7
        public byte reserv_3_8;                   // 23: 予備 3-8

        /// <summary>
        /// An int because GetBlock truncates after scaling.
        /// </summary>
        public int lmt_min_watt;                  // 24,25: アシスト停止容制限 Min値
        public int lmt_max_watt;                  // 26,27: アシスト停止容量 Max値（0.1Wを10倍した値の100倍で送付 

        public byte tmp_fet3_map0_0;              // 28:FET3予測温度地図 x軸0 下段
        public byte tmp_fet3_map0_1;
        public byte tmp_fet3_map0_2;
        public byte tmp_fet3_map0_3;
        public byte tmp_fet3_map0_4;              // 32:予備
        /// <summary>
        /// Holds the halved value, so it is a double while the x bytes stay bytes.
        /// </summary>
        public double tmp_fet3_map1_0;
        public double tmp_fet3_map1_1;
        public double tmp_fet3_map1_2;
        public double tmp_fet3_map1_3;
        public double tmp_fet3_map1_4;

        public byte tmp_fet6_map0_0;              // 38:FET6予測温度地図 x軸0
        public byte tmp_fet6_map0_1;
        public byte tmp_fet6_map0_2;
        public byte tmp_fet6_map0_3;
        public byte tmp_fet6_map0_4;              // 42:予備
        public double tmp_fet6_map1_0;
        public double tmp_fet6_map1_1;
        public double tmp_fet6_map1_2;
        public double tmp_fet6_map1_3;
        public double tmp_fet6_map1_4;

        public byte tmp_motor_u_map0_x;           // 48:モータｂｚコイル x軸温度
        public byte tmp_motor_u_map1_x;
        public byte tmp_motor_u_map2_x;
        public byte tmp_motor_u_map3_x;
        public byte tmp_motor_u_map4_x;
        public double tmp_motor_u_map0_y;         // 53:モータｂｚコイル ｙ軸制限開始電流
        public double tmp_motor_u_map1_y;
        public double tmp_motor_u_map2_y;
        public double tmp_motor_u_map3_y;
        public double tmp_motor_u_map4_y;

        public byte tmp_motor_w_map0_x;           // 58:モータｂダッシュコイル温度
        public byte tmp_motor_w_map1_x;
        public byte tmp_motor_w_map2_x;
        public byte tmp_motor_w_map3_x;
        public byte tmp_motor_w_map4_x;
        public double tmp_motor_w_map0_y;         // 63:モータｂダッシュコイル ｙ軸制限開始電流
        public double tmp_motor_w_map1_y;
        public double tmp_motor_w_map2_y;
        public double tmp_motor_w_map3_y;
        public double tmp_motor_w_map4_y;

        public double start_overheat_i_lv1;       // 68: 過熱 制限電流開始 LEVEL1 電流上限 [1/2 A]
        public double end_overheat_i_lv1;         // 69: 過熱 制限電流開始 LEVEL1 電流下限 [1/2 A]
        public double start_overheat_i_lv2;       // 70: 過熱 制限電流開始 LEVEL2 電流上限
        public double end_overheat_i_lv2;         // 71: 過熱 制限電流開始 LEVEL2 電流下限
        
 
        public ushort reserv_4_1;                 // 72,73:  予備
        public ushort reserv_4_2;                 // 74,75:  予備
        public ushort reserv_4_3;                 // 76,77:  予備
        public ushort reserv_4_4;                 // 78,79:  予備
        public ushort reserv_4_5;                 // 80,81:  予備
        public ushort reserv_4_6;                 // 82,83:  予備
        public ushort reserv_4_7;                 // 84,85:  予備
        public ushort reserv_4_8;                 // 86,87:  予備
        public ushort reserv_4_9;                 // 88,89:  予備
        public ushort reserv_4_10;                // 90,91:  予備
        public ushort reserv_4_11;                // 92,93:  予備
        public ushort reserv_4_12;                // 94,95:  予備
        public ushort reserv_4_13;                // 96,97:  予備
        public ushort reserv_4_14;                // 98,99:  予備
        public ushort reserv_4_15;                // 100,101: 予備
        public ushort reserv_4_16;                // 102,103: 予備
        public ushort reserv_4_17;                // 104,105: 予備
        public ushort reserv_4_18;                // 106,107: 予備
        public ushort reserv_4_19;                // 108,109: 予備
        public ushort reserv_4_20;                // 110,111: 予備
        public ushort reserv_4_21;                // 112,113: 予備
        public ushort reserv_4_22;                // 114,115: 予備
        public ushort reserv_4_23;                // 116,117: 予備
        public ushort reserv_4_24;                // 118,119: 予備
        public ushort reserv_4_25;                // 120,121: 予備
        public ushort reserv_4_26;                // 122,123: 予備
        public ushort reserv_4_27;                // 124,125: 予備
        public ushort reserv_4_28;                // 126,127: 予備
        public ushort reserv_4_29;                // 128,129: 予備
        public ushort reserv_4_30;                // 130,131: 予備
        public ushort reserv_4_31;                // 132,133: 予備
        public ushort reserv_4_32;                // 134,135: 予備
        public ushort reserv_4_33;                // 136,137: 予備
        public ushort reserv_4_34;                // 138,139: 予備
        public ushort reserv_4_35;                // 140,141: 予備
        public ushort reserv_4_36;                // 142,143: 予備
        public ushort reserv_4_37;                // 144,145: 予備
        public ushort reserv_4_38;                // 146,147: 予備

        public ushort checksum;                   // 148,149: ブロック１０のaec_cs
    }

    /// <summary>
    /// ブロック１０ クラス
    /// </summary>
    public class Block10Center2017GX0 : BlockBase
    {
        /// <summary>
        /// Raw block 10 as read. GetBlockData writes back exactly this.
        /// </summary>
        private Block10DefineCenter2017GX0 Block { get; set; }

        public Block10Center2017GX0() : base(10)
        {
        }

        /// <summary>
        /// On a failed conversion the previous block stays and only a trace entry records it.
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            Block10DefineCenter2017GX0 define = default(Block10DefineCenter2017GX0);
            if (this.MemoryToStruct<Block10DefineCenter2017GX0>(data, ref define))
            {
                Block = define;
                return;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block10Define Error");
        }

        /// <summary>
        /// The reserved words and the checksum round-trip as read.
        /// </summary>
        public override byte[] GetBlockData()
        {
            return this.StructToMemory<Block10DefineCenter2017GX0>(Block);
        }

        /// <summary>
        /// A read-only view. Editing the result does not change the written block.
        /// </summary>
        public Block10ConvertCenter2017GX0 GetBlock()
        {
            Block10ConvertCenter2017GX0 convert = default(Block10ConvertCenter2017GX0);
            Block10DefineCenter2017GX0 define = Block;

            convert.run_jdg_spd = define.run_jdg_spd;

            convert.reserv_1_1 = define.reserv_1_1;
            convert.reserv_1_2 = define.reserv_1_2;
            convert.reserv_1_3 = define.reserv_1_3;
            convert.reserv_1_4 = define.reserv_1_4;
            convert.reserv_1_5 = define.reserv_1_5;
            convert.reserv_1_6 = define.reserv_1_6;
            convert.reserv_1_7 = define.reserv_1_7;
            convert.reserv_1_8 = define.reserv_1_8;
            convert.reserv_1_9 = define.reserv_1_9;
            convert.reserv_1_10 = define.reserv_1_10;

            // Counts become volts: raw 744 shows as 40.
            convert.power_on_v1 = this.ConvertFromBigEndian(define.power_on_v1) / 18.6;

            convert.reserv_3_1 = define.reserv_3_1;
            convert.reserv_3_2 = define.reserv_3_2;
            convert.reserv_3_3 = define.reserv_3_3;
            convert.reserv_3_4 = define.reserv_3_4;
            convert.reserv_3_5 = define.reserv_3_5;
            convert.reserv_3_6 = define.reserv_3_6;
            convert.reserv_3_7 = define.reserv_3_7;
            convert.reserv_3_8 = define.reserv_3_8;

            // Dividing by 0.1 scales by ten, and the int cast truncates any fraction.
            convert.lmt_min_watt = (int)(define.lmt_min_watt / 0.1);
            convert.lmt_max_watt = (int)(define.lmt_max_watt / 0.1);

            convert.tmp_fet3_map0_0 = define.tmp_fet3_map0_0;
            convert.tmp_fet3_map0_1 = define.tmp_fet3_map0_1;
            convert.tmp_fet3_map0_2 = define.tmp_fet3_map0_2;
            convert.tmp_fet3_map0_3 = define.tmp_fet3_map0_3;
            convert.tmp_fet3_map0_4 = define.tmp_fet3_map0_4;
            // The y-axis values are in half steps: raw 50 shows as 25.
            convert.tmp_fet3_map1_0 = define.tmp_fet3_map1_0 / 2d;
            convert.tmp_fet3_map1_1 = define.tmp_fet3_map1_1 / 2d;
            convert.tmp_fet3_map1_2 = define.tmp_fet3_map1_2 / 2d;
            convert.tmp_fet3_map1_3 = define.tmp_fet3_map1_3 / 2d;
            convert.tmp_fet3_map1_4 = define.tmp_fet3_map1_4 / 2d;

            convert.tmp_fet6_map0_0 = define.tmp_fet6_map0_0;
            convert.tmp_fet6_map0_1 = define.tmp_fet6_map0_1;
            convert.tmp_fet6_map0_2 = define.tmp_fet6_map0_2;
            convert.tmp_fet6_map0_3 = define.tmp_fet6_map0_3;
            convert.tmp_fet6_map0_4 = define.tmp_fet6_map0_4;
            convert.tmp_fet6_map1_0 = define.tmp_fet6_map1_0 / 2d;
            convert.tmp_fet6_map1_1 = define.tmp_fet6_map1_1 / 2d;
            convert.tmp_fet6_map1_2 = define.tmp_fet6_map1_2 / 2d;
            convert.tmp_fet6_map1_3 = define.tmp_fet6_map1_3 / 2d;
            convert.tmp_fet6_map1_4 = define.tmp_fet6_map1_4 / 2d;

            convert.tmp_motor_u_map0_x = define.tmp_motor_u_map0_x;
            convert.tmp_motor_u_map1_x = define.tmp_motor_u_map1_x;
            convert.tmp_motor_u_map2_x = define.tmp_motor_u_map2_x;
            convert.tmp_motor_u_map3_x = define.tmp_motor_u_map3_x;
            convert.tmp_motor_u_map4_x = define.tmp_motor_u_map4_x;
            convert.tmp_motor_u_map0_y = define.tmp_motor_u_map0_y / 2d;
            convert.tmp_motor_u_map1_y = define.tmp_motor_u_map1_y / 2d;
            convert.tmp_motor_u_map2_y = define.tmp_motor_u_map2_y / 2d;
            convert.tmp_motor_u_map3_y = define.tmp_motor_u_map3_y / 2d;
            convert.tmp_motor_u_map4_y = define.tmp_motor_u_map4_y / 2d;

            convert.tmp_motor_w_map0_x = define.tmp_motor_w_map0_x;
            convert.tmp_motor_w_map1_x = define.tmp_motor_w_map1_x;
            convert.tmp_motor_w_map2_x = define.tmp_motor_w_map2_x;
            convert.tmp_motor_w_map3_x = define.tmp_motor_w_map3_x;
            convert.tmp_motor_w_map4_x = define.tmp_motor_w_map4_x;
            convert.tmp_motor_w_map0_y = define.tmp_motor_w_map0_y / 2d;
            convert.tmp_motor_w_map1_y = define.tmp_motor_w_map1_y / 2d;
            convert.tmp_motor_w_map2_y = define.tmp_motor_w_map2_y / 2d;
            convert.tmp_motor_w_map3_y = define.tmp_motor_w_map3_y / 2d;
            convert.tmp_motor_w_map4_y = define.tmp_motor_w_map4_y / 2d;

            // Half-amp steps become amps: raw 30 shows as 15.
            convert.start_overheat_i_lv1 = define.start_overheat_i_lv1 / 2d;
            convert.end_overheat_i_lv1 = define.end_overheat_i_lv1 / 2d;
            convert.start_overheat_i_lv2 = define.start_overheat_i_lv2 / 2d;
            convert.end_overheat_i_lv2 = define.end_overheat_i_lv2 / 2d;

            convert.reserv_4_1 = define.reserv_4_1;
            convert.reserv_4_2 = define.reserv_4_2;
            convert.reserv_4_3 = define.reserv_4_3;
            convert.reserv_4_4 = define.reserv_4_4;
            convert.reserv_4_5 = define.reserv_4_5;
            convert.reserv_4_6 = define.reserv_4_6;
            convert.reserv_4_7 = define.reserv_4_7;
            convert.reserv_4_8 = define.reserv_4_8;
            convert.reserv_4_9 = define.reserv_4_9;
            convert.reserv_4_10 = define.reserv_4_10;
            convert.reserv_4_11 = define.reserv_4_11;
            convert.reserv_4_12 = define.reserv_4_12;
            convert.reserv_4_13 = define.reserv_4_13;
            convert.reserv_4_14 = define.reserv_4_14;
            convert.reserv_4_15 = define.reserv_4_15;
            convert.reserv_4_16 = define.reserv_4_16;
            convert.reserv_4_17 = define.reserv_4_17;
            convert.reserv_4_18 = define.reserv_4_18;
            convert.reserv_4_19 = define.reserv_4_19;
            convert.reserv_4_20 = define.reserv_4_20;
            convert.reserv_4_21 = define.reserv_4_21;
            convert.reserv_4_22 = define.reserv_4_22;
            convert.reserv_4_23 = define.reserv_4_23;
            convert.reserv_4_24 = define.reserv_4_24;
            convert.reserv_4_25 = define.reserv_4_25;
            convert.reserv_4_26 = define.reserv_4_26;
            convert.reserv_4_27 = define.reserv_4_27;
            convert.reserv_4_28 = define.reserv_4_28;
            convert.reserv_4_29 = define.reserv_4_29;
            convert.reserv_4_30 = define.reserv_4_30;
            convert.reserv_4_31 = define.reserv_4_31;
            convert.reserv_4_32 = define.reserv_4_32;
            convert.reserv_4_33 = define.reserv_4_33;
            convert.reserv_4_34 = define.reserv_4_34;
            convert.reserv_4_35 = define.reserv_4_35;
            convert.reserv_4_36 = define.reserv_4_36;
            convert.reserv_4_37 = define.reserv_4_37;
            convert.reserv_4_38 = define.reserv_4_38;

            // Only byte-swapped for display. It is not recomputed here.
            convert.checksum = this.ConvertFromBigEndian(define.checksum);
            return convert;
        }
    }

    #endregion
}
