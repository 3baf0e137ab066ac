using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region [ ブロック１ (Big Endian) ] 

    /// <summary>
    /// ブロック１ 構造体
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct Block1DefineCenter2017GX0 : IBlockBaseDefine
    {
        /// <summary>
        /// Fields follow the controller's block order under sequential layout. Every later offset
        /// depends on each field keeping its current size.
        /// </summary>
        public byte front_gear_teath;                          // 1 クランク側の歯数
        public byte rear_gear_teath;                           // 2 リア側の歯数

        /// <summary>
        /// This word and the other multi-byte fields are stored high byte first and are swapped
        /// only in GetBlock.
        /// </summary>
        public ushort internal_gear_ratio;                     // 3,4 Internal　ギヤ変速比 示度値→実歯数
        public ushort tire_circumference;                      // 5,6 タイヤ外周(mm)

        public byte reserv_1_1;                                // 7 予備 1-1
        public byte reserv_1_2;                                // 8 予備 1-2
        public byte user_sel_flag1;                            // 9 ユーザーセレクトフラグ 1
        public byte user_sel_flag2;                            // 10 ユーザーセレクトフラグ 2
        public byte user_sel_flag3;                            // 11 ユーザーセレクトフラグ 3
        public byte user_sel_flag4;                            // 12 ユーザーセレクトフラグ 4
        public byte user_sel_flag5;                            // 13 ユーザーセレクトフラグ 5
        public byte user_sel_flag_write_count;                 // 14 ユーザーセレクトフラグ保存回数

        public byte mode_switching_order1;                     // 15 モード保存順番1
        public byte mode_switching_order2;                     // 16 モード保存順番2
        public byte mode_switching_order3;                     // 17 モード保存順番3
        public byte mode_switching_order4;                     // 18 モード保存順番4
        public byte mode_switching_order5;                     // 19 モード保存順番5
        public byte mode_sel_flag;                             // 20 モードセレクトフラグ

        public byte start_up_assist_mode;                      // 21 起動時アシストモード
        public byte reserv_2_1;                                // 22 予備 2-1

        /// <summary>
        /// The raw word is in 0.1 W steps according to the field note.
        /// </summary>
        public ushort assist_stop_capacity;                    // 23,24 アシスト停止容量判定値（入力W値　0.1W）  

        public ushort adj_assist_ratio_hi;                     // 25,26 ハイパワー　アシスト比率
        public ushort adj_assist_ratio_std;                    // 27,28 スタンダード　アシスト比率
        public ushort adj_assist_ratio_eco;                    // 29,30 エコパワー　アシスト比率
        public ushort adj_assist_ratio_auto;                   // 31,32 AUTOパワー　アシスト比率

        public byte limit_torque_hi;                           // 33 ハイパワー　リミットトルク
        public byte limit_torque_std;                          // 34 スタンダード　リミットトルク
        public byte limit_torque_eco;                          // 35 エコパワー　リミットトルク
        public byte limit_torque_auto;                         // 36 AUTOパワー　リミットトルク

        /// <summary>
        /// Both flag bits are kept raw here. Decoding them is left to whoever reads the view.
        /// </summary>
        public byte regulation_mode;                           // 37 法規制
        // Bit 0:  1=Kmode  0=JISモード      Bit 1:  1=Amode  0=JISモード
        public byte reserv_3_1;                                // 38 予備 3-1
        public byte reserv_3_2;                                // 39 予備 3-2
        public byte reserv_3_3;                                // 40 予備 3-3
        public byte reserv_3_4;                                // 41 予備 3-4
        public byte reserv_3_5;                                // 42 予備 3-5
        public byte reserv_3_6;                                // 43 予備 3-6
        public byte reserv_3_7;                                // 44 予備 3-7
        public byte reserv_3_8;                                // 45 予備 3-8
        public byte reserv_3_9;                                // 46 予備 3-9
        public byte reserv_3_10;                               // 47 予備 3-10
        public byte reserv_3_11;                               // 48 予備 3-11
        public byte reserv_3_12;                               // 49 予備 3-12
        public byte reserv_3_13;                               // 50 予備 3-13
        public byte reserv_3_14;                               // 51 予備 3-14
        public byte reserv_3_15;                               // 52 予備 3-15
        public byte reserv_3_16;                               // 53 予備 3-16
        public byte reserv_3_17;                               // 54 予備 3-17
        public byte reserv_3_18;                               // 55 予備 3-18
        public byte reserv_3_19;                               // 56 予備 3-19
        public byte reserv_3_20;                               // 57 予備 3-20
        public byte reserv_3_21;                               // 58 予備 3-21
        public byte reserv_3_22;                               // 59 予備 3-22
        public byte reserv_3_23;                               // 60 予備 3-23
        public byte reserv_3_24;                               // 61 予備 3-24
        public byte reserv_3_25;                               // 62 予備 3-25
        public byte reserv_3_26;                               // 63 予備 3-26
        public byte reserv_3_27;                               // 64 予備 3-27

        public byte user_data_1_1;                             // 65 ユーザーデータ1-1
        public byte user_data_1_2;                             // 66 ユーザーデータ1-2
        public byte user_data_1_3;                             // 67 ユーザーデータ1-3
        public byte user_data_1_4;                             // 68 ユーザーデータ1-4
        public byte user_data_1_5;                             // 69 ユーザーデータ1-5
        public byte user_data_1_6;                             // 70 ユーザーデータ1-6
        public byte user_data_1_7;                             // 71 ユーザーデータ1-7
        public byte user_data_1_8;                             // 72 ユーザーデータ1-8
        public byte user_data_1_9;                             // 73 ユーザーデータ1-9
        public byte user_data_1_10;                            // 74 ユーザーデータ1-10
        public byte user_data_1_11;                            // 75 ユーザーデータ1-11
        public byte user_data_1_12;                            // 76 ユーザーデータ1-12
        public byte user_data_1_13;                            // 77 ユーザーデータ1-13
        public byte user_data_1_14;                            // 78 ユーザーデータ1-14
        public byte user_data_1_15;                            // 79 ユーザーデータ1-15
        public byte user_data_1_16;                            // 80 ユーザーデータ1-16
        public byte user_data_1_17;                            // 81 ユーザーデータ1-17
        public byte user_data_1_18;                            // 82 ユーザーデータ1-18
        public byte user_data_1_19;                            // 83 ユーザーデータ1-19
        public byte user_data_1_20;                            // 84 ユーザーデータ1-20

        public byte user_data_2_1;                             // 85 ユーザーデータ2-1
        public byte user_data_2_2;                             // 86 ユーザーデータ2-2
        public byte user_data_2_3;                             // 87 ユーザーデータ2-3
        public byte user_data_2_4;                             // 88 ユーザーデータ2-4
        public byte user_data_2_5;                             // 89 ユーザーデータ2-5
        public byte user_data_2_6;                             // 90 ユーザーデータ2-6
        public byte user_data_2_7;                             // 91 ユーザーデータ2-7
        public byte user_data_2_8;                             // 92 ユーザーデータ2-8
        public byte user_data_2_9;                             // 93 ユーザーデータ2-9
        public byte user_data_2_10;                            // 94 ユーザーデータ2-10
        public byte user_data_2_11;                            // 95 ユーザーデータ2-11
        public byte user_data_2_12;                            // 96 ユーザーデータ2-12
        public byte user_data_2_13;                            // 97 ユーザーデータ2-13
        public byte user_data_2_14;                            // 98 ユーザーデータ2-14
        public byte user_data_2_15;                            // 99 ユーザーデータ2-15
        public byte user_data_2_16;                            // 100 ユーザーデータ2-16
        public byte user_data_2_17;                            // 101 ユーザーデータ2-17
        public byte user_data_2_18;                            // 102 ユーザーデータ2-18
        public byte user_data_2_19;                            // 103 ユーザーデータ2-19
        public byte user_data_2_20;                            // 104 ユーザーデータ2-20

        public byte user_data_3_1;                             // 105 ユーザーデータ3-1
        public byte user_data_3_2;                             // 106 ユーザーデータ3-2
        public byte user_data_3_3;                             // 107 ユーザーデータ3-3
        public byte user_data_3_4;                             // 108 ユーザーデータ3-4
        public byte user_data_3_5;                             // 109 ユーザーデータ3-5
        public byte user_data_3_6;                             // 110 ユーザーデータ3-6
        public byte user_data_3_7;                             // 111 ユーザーデータ3-7
        public byte user_data_3_8;                             // 112 ユーザーデータ3-8
        public byte user_data_3_9;                             // 113 ユーザーデータ3-9
        public byte user_data_3_10;                            // 114 ユーザーデータ3-10
        public byte user_data_3_11;                            // 115 ユーザーデータ3-11
        public byte user_data_3_12;                            // 116 ユーザーデータ3-12
        public byte user_data_3_13;                            // 117 ユーザーデータ3-13
        public byte user_data_3_14;                            // 118 ユーザーデータ3-14
        public byte user_data_3_15;                            // 119 ユーザーデータ3-15
        public byte user_data_3_16;                            // 120 ユーザーデータ3-16
        public byte user_data_3_17;                            // 121 ユーザーデータ3-17
        public byte user_data_3_18;                            // 122 ユーザーデータ3-18
        public byte user_data_3_19;                            // 123 ユーザーデータ3-19
        public byte user_data_3_20;                            // 124 ユーザーデータ3-20

        /// <summary>
        /// The checksum stays as read, so a write-back returns it unchanged.
        /// </summary>
        public ushort checksum1;                               // 125,126 ブロック１の aec_cs
    }

    /// <summary>
    /// ブロック１ 変換後構造体
    /// </summary>
    public struct Block1ConvertCenter2017GX0
    {
        /// <summary>
        /// The display form of block 1. Scaled values are double or int, and flags and counters
        /// keep their raw bytes.
        /// </summary>
        public byte front_gear_teath;                          // 1 クランク側の歯数
        public byte rear_gear_teath;                           // 2 リア側の歯数

        public double internal_gear_ratio;                     // 3,4 Internal　ギヤ変速比 示度値→実歯数
        public double tire_circumference;                      // 5,6 タイヤ外周(mm)

        public byte reserv_1_1;                                // 7 予備 1-1
        public byte reserv_1_2;                                // 8 予備 1-2
        public byte user_sel_flag1;                            // 9 ユーザーセレクトフラグ 1
        public byte user_sel_flag2;                            // 10 ユーザーセレクトフラグ 2
        public byte user_sel_flag3;                            // 11 ユーザーセレクトフラグ 3
        public byte user_sel_flag4;                            // 12 ユーザーセレクトフラグ 4
        public byte user_sel_flag5;                            // 13 ユーザーセレクトフラグ 5
        public byte user_sel_flag_write_count;                 // 14 ユーザーセレクトフラグ保存回数

        public byte mode_switching_order1;                     // 15 モード保存順番1
        public byte mode_switching_order2;                     // 16 モード保存順番2
        public byte mode_switching_order3;                     // 17 モード保存順番3
        public byte mode_switching_order4;                     // 18 モード保存順番4
        public byte mode_switching_order5;                     // 19 モード保存順番5
        public byte mode_sel_flag;                             // 20 モードセレクトフラグ

        public byte start_up_assist_mode;                      // 21 起動時アシストモード
        public byte reserv_2_1;                                // 22 予備 2-1

        /// <summary>
        /// An int because GetBlock truncates the scaled value.
        /// </summary>
        public int assist_stop_capacity;                       // 23,24 アシスト停止容量判定値（入力W値　0.1W）  

        public double adj_assist_ratio_hi;                     // 25,26 ハイパワー　アシスト比率
        public double adj_assist_ratio_std;                    // 27,28 スタンダード　アシスト比率
        public double adj_assist_ratio_eco;                    // 29,30 エコパワー　アシスト比率
        public double adj_assist_ratio_auto;                   // 31,32 AUTOパワー　アシスト比率

        public byte limit_torque_hi;                           // 33 ハイパワー　リミットトルク
        public byte limit_torque_std;                          // 34 スタンダード　リミットトルク
        public byte limit_torque_eco;                          // 35 エコパワー　リミットトルク
        public byte limit_torque_auto;                         // 36 AUTOパワー　リミットトルク

        public byte regulation_mode;                           // 37 法規制
        // Bit 0:  1=Kmode  0=JISモード      Bit 1:  1=Amode  0=JISモード
        public byte reserv_3_1;                                // 38 予備 3-1
        public byte reserv_3_2;                                // 39 予備 3-2
        public byte reserv_3_3;                                // 40 予備 3-3
        public byte reserv_3_4;                                // 41 予備 3-4
        public byte reserv_3_5;                                // 42 予備 3-5
        public byte reserv_3_6;                                // 43 予備 3-6
        public byte reserv_3_7;                                // 44 予備 3-7
        public byte reserv_3_8;                                // 45 予備 3-8
        public byte reserv_3_9;                                // 46 予備 3-9
        public byte reserv_3_10;                               // 47 予備 3-10
        public byte reserv_3_11;                               // 48 予備 3-11
        public byte reserv_3_12;                               // 49 予備 3-12
        public byte reserv_3_13;                               // 50 予備 3-13
        public byte reserv_3_14;                               // 51 予備 3-14
        public byte reserv_3_15;                               // 52 予備 3-15
        public byte reserv_3_16;                               // 53 予備 3-16
        public byte reserv_3_17;                               // 54 予備 3-17
        public byte reserv_3_18;                               // 55 予備 3-18
        public byte reserv_3_19;                               // 56 予備 3-19
        public byte reserv_3_20;                               // 57 予備 3-20
        public byte reserv_3_21;                               // 58 予備 3-21
        public byte reserv_3_22;                               // 59 予備 3-22
        public byte reserv_3_23;                               // 60 予備 3-23
        public byte reserv_3_24;                               // 61 予備 3-24
        public byte reserv_3_25;                               // 62 予備 3-25
        public byte reserv_3_26;                               // 63 予備 3-26
        public byte reserv_3_27;                               // 64 予備 3-27

        public byte user_data_1_1;                             // 65 ユーザーデータ1-1
        public byte user_data_1_2;                             // 66 ユーザーデータ1-2
        public byte user_data_1_3;                             // 67 ユーザーデータ1-3
        public byte user_data_1_4;                             // 68 ユーザーデータ1-4
        public byte user_data_1_5;                             // 69 ユーザーデータ1-5
        public byte user_data_1_6;                             // 70 ユーザーデータ1-6
        public byte user_data_1_7;                             // 71 ユーザーデータ1-7
        public byte user_data_1_8;                             // 72 ユーザーデータ1-8
        public byte user_data_1_9;                             // 73 ユーザーデータ1-9
        public byte user_data_1_10;                            // 74 ユーザーデータ1-10
        public byte user_data_1_11;                            // 75 ユーザーデータ1-11
        public byte user_data_1_12;                            // 76 ユーザーデータ1-12
        public byte user_data_1_13;                            // 77 ユーザーデータ1-13
        public byte user_data_1_14;                            // 78 ユーザーデータ1-14
        public byte user_data_1_15;                            // 79 ユーザーデータ1-15
        public byte user_data_1_16;                            // 80 ユーザーデータ1-16
        public byte user_data_1_17;                            // 81 ユーザーデータ1-17
        public byte user_data_1_18;                            // 82 ユーザーデータ1-18
        public byte user_data_1_19;                            // 83 ユーザーデータ1-19
        public byte user_data_1_20;                            // 84 ユーザーデータ1-20

        public byte user_data_2_1;                             // 85 ユーザーデータ2-1
        public byte user_data_2_2;                             // 86 ユーザーデータ2-2
        public byte user_data_2_3;                             // 87 ユーザーデータ2-3
        public byte user_data_2_4;                             // 88 ユーザーデータ2-4
        public byte user_data_2_5;                             // 89 ユーザーデータ2-5
        public byte user_data_2_6;                             // 90 ユーザーデータ2-6
        public byte user_data_2_7;                             // 91 ユーザーデータ2-7
        public byte user_data_2_8;                             // 92 ユーザーデータ2-8
        public byte user_data_2_9;                             // 93 ユーザーデータ2-9
        public byte user_data_2_10;                            // 94 ユーザーデータ2-10
        public byte user_data_2_11;                            // 95 ユーザーデータ2-11
        public byte user_data_2_12;                            // 96 ユーザーデータ2-12
        public byte user_data_2_13;                            // 97 ユーザーデータ2-13
        public byte user_data_2_14;                            // 98 ユーザーデータ2-14
        public byte user_data_2_15;                            // 99 ユーザーデータ2-15
        public byte user_data_2_16;                            // 100 ユーザーデータ2-16
        public byte user_data_2_17;                            // 101 ユーザーデータ2-17
        public byte user_data_2_18;                            // 102 ユーザーデータ2-18
        public byte user_data_2_19;                            // 103 ユーザーデータ2-19
        public byte user_data_2_20;                            // 104 ユーザーデータ2-20

        public byte user_data_3_1;                             // 105 ユーザーデータ3-1
        public byte user_data_3_2;                             // 106 ユーザーデータ3-2
        public byte user_data_3_3;                             // 107 ユーザーデータ3-3
        public byte user_data_3_4;                             // 108 ユーザーデータ3-4
        public byte user_data_3_5;                             // 109 ユーザーデータ3-5
        public byte user_data_3_6;                             // 110 ユーザーデータ3-6
        public byte user_data_3_7;                             // 111 ユーザーデータ3-7
        public byte user_data_3_8;                             // 112 ユーザーデータ3-8
        public byte user_data_3_9;                             // 113 ユーザーデータ3-9
        public byte user_data_3_10;                            // 114 ユーザーデータ3-10
        public byte user_data_3_11;                            // 115 ユーザーデータ3-11
        public byte user_data_3_12;                            // 116 ユーザーデータ3-12
        public byte user_data_3_13;                            // 117 ユーザーデータ3-13
        public byte user_data_3_14;                            // 118 ユーザーデータ3-14
        public byte user_data_3_15;                            // 119 ユーザーデータ3-15
        public byte user_data_3_16;                            // 120 ユーザーデータ3-16
        public byte user_data_3_17;                            // 121 ユーザーデータ3-17
        public byte user_data_3_18;                            // 122 ユーザーデータ3-18
        public byte user_data_3_19;                            // 123 ユーザーデータ3-19
        public byte user_data_3_20;                            // 124 ユーザーデータ3-20

        public ushort checksum1;                               // 125,126 ブロック１の aec_cs
    }

    /// <summary>
    /// ブロック１ クラス
    /// </summary>
    public class Block1Center2017GX0 : BlockBase
    {
        /// <summary>
        /// Raw block 1 as read. GetBlockData writes back exactly this.
        /// </summary>
        private Block1DefineCenter2017GX0 Block { get; set; }

        public Block1Center2017GX0() : base(1)
        {
        }

        /// <summary>
        /// On a failed conversion the previous block is kept and only a trace entry records it.
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            // Conversion goes into a local so a failure cannot overwrite the stored block.
            Block1DefineCenter2017GX0 define = default(Block1DefineCenter2017GX0);
            if (this.MemoryToStruct<Block1DefineCenter2017GX0>(data, ref define))
            {
                Block = define;
                return;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block1Define Error");
        }

        /// <summary>
        /// All user data and reserved bytes round-trip untouched.
        /// </summary>
        public override byte[] GetBlockData()
        {
            return this.StructToMemory<Block1DefineCenter2017GX0>(Block);
        }

        /// <summary>
        /// A read-only view. Editing the result does not change what is written back.
        /// </summary>
        public Block1ConvertCenter2017GX0 GetBlock()
        {
            Block1ConvertCenter2017GX0 convert = default(Block1ConvertCenter2017GX0);
            Block1DefineCenter2017GX0 define = Block;

            convert.front_gear_teath = define.front_gear_teath;
            convert.rear_gear_teath = define.rear_gear_teath;
            // Stored in thousandths: raw 1500 shows as 1.5.
            convert.internal_gear_ratio = this.ConvertFromBigEndian(define.internal_gear_ratio) / 1000d;
            // Only byte-swapped. The value is already in millimetres according to the field note.
            convert.tire_circumference = this.ConvertFromBigEndian(define.tire_circumference);

            convert.reserv_1_1 = define.reserv_1_1;
            convert.reserv_1_2 = define.reserv_1_2;
            convert.user_sel_flag1 = define.user_sel_flag1;
            convert.user_sel_flag2 = define.user_sel_flag2;
            convert.user_sel_flag3 = define.user_sel_flag3;
            convert.user_sel_flag4 = define.user_sel_flag4;
            convert.user_sel_flag5 = define.user_sel_flag5;
            convert.user_sel_flag_write_count = define.user_sel_flag_write_count;

            convert.mode_switching_order1 = define.mode_switching_order1;
            convert.mode_switching_order2 = define.mode_switching_order2;
            convert.mode_switching_order3 = define.mode_switching_order3;
            convert.mode_switching_order4 = define.mode_switching_order4;
            convert.mode_switching_order5 = define.mode_switching_order5;
            convert.mode_sel_flag = define.mode_sel_flag;

            convert.start_up_assist_mode = define.start_up_assist_mode;
            convert.reserv_2_1 = define.reserv_2_1;

            // Dividing by 0.1 scales the word by ten, and the int cast then drops any fraction
            // toward zero.
            convert.assist_stop_capacity = (int)(this.ConvertFromBigEndian(define.assist_stop_capacity) / 0.1);

            convert.adj_assist_ratio_hi = this.ConvertFromBigEndian(define.adj_assist_ratio_hi);
            convert.adj_assist_ratio_std = this.ConvertFromBigEndian(define.adj_assist_ratio_std);
            convert.adj_assist_ratio_eco = this.ConvertFromBigEndian(define.adj_assist_ratio_eco);
            convert.adj_assist_ratio_auto = this.ConvertFromBigEndian(define.adj_assist_ratio_auto);

            convert.limit_torque_hi = define.limit_torque_hi;
            convert.limit_torque_std = define.limit_torque_std;
            convert.limit_torque_eco = define.limit_torque_eco;
            convert.limit_torque_auto = define.limit_torque_auto;

            convert.regulation_mode = define.regulation_mode;
            convert.reserv_3_1 = define.reserv_3_1;
            convert.reserv_3_2 = define.reserv_3_2;
            convert.reserv_3_3 = define.reserv_3_3;
            convert.reserv_3_4 = define.reserv_3_4;
            convert.reserv_3_5 = define.reserv_3_5;
            convert.reserv_3_6 = define.reserv_3_6;
            convert.reserv_3_7 = define.reserv_3_7;
            convert.reserv_3_8 = define.reserv_3_8;
            convert.reserv_3_9 = define.reserv_3_9;
            convert.reserv_3_10 = define.reserv_3_10;
            convert.reserv_3_11 = define.reserv_3_11;
            convert.reserv_3_12 = define.reserv_3_12;
            convert.reserv_3_13 = define.reserv_3_13;
            convert.reserv_3_14 = define.reserv_3_14;
            convert.reserv_3_15 = define.reserv_3_15;
            convert.reserv_3_16 = define.reserv_3_16;
            convert.reserv_3_17 = define.reserv_3_17;
            convert.reserv_3_18 = define.reserv_3_18;
            convert.reserv_3_19 = define.reserv_3_19;
            convert.reserv_3_20 = define.reserv_3_20;
            convert.reserv_3_21 = define.reserv_3_21;
            convert.reserv_3_22 = define.reserv_3_22;
            convert.reserv_3_23 = define.reserv_3_23;
            convert.reserv_3_24 = define.reserv_3_24;
            convert.reserv_3_25 = define.reserv_3_25;
            convert.reserv_3_26 = define.reserv_3_26;
            convert.reserv_3_27 = define.reserv_3_27;

            convert.user_data_1_1 = define.user_data_1_1;
            convert.user_data_1_2 = define.user_data_1_2;
            convert.user_data_1_3 = define.user_data_1_3;
            convert.user_data_1_4 = define.user_data_1_4;
            convert.user_data_1_5 = define.user_data_1_5;
            convert.user_data_1_6 = define.user_data_1_6;
            convert.user_data_1_7 = define.user_data_1_7;
            convert.user_data_1_8 = define.user_data_1_8;
            convert.user_data_1_9 = define.user_data_1_9;
            convert.user_data_1_10 = define.user_data_1_10;
            convert.user_data_1_11 = define.user_data_1_11;
            convert.user_data_1_12 = define.user_data_1_12;
            convert.user_data_1_13 = define.user_data_1_13;
            convert.user_data_1_14 = define.user_data_1_14;
            convert.user_data_1_15 = define.user_data_1_15;
            convert.user_data_1_16 = define.user_data_1_16;
            convert.user_data_1_17 = define.user_data_1_17;
            convert.user_data_1_18 = define.user_data_1_18;
            convert.user_data_1_19 = define.user_data_1_19;
            convert.user_data_1_20 = define.user_data_1_20;

            convert.user_data_2_1 = define.user_data_2_1;
            convert.user_data_2_2 = define.user_data_2_2;
            convert.user_data_2_3 = define.user_data_2_3;
            convert.user_data_2_4 = define.user_data_2_4;
            convert.user_data_2_5 = define.user_data_2_5;
            convert.user_data_2_6 = define.user_data_2_6;
            convert.user_data_2_7 = define.user_data_2_7;
            convert.user_data_2_8 = define.user_data_2_8;
            convert.user_data_2_9 = define.user_data_2_9;
            convert.user_data_2_10 = define.user_data_2_10;
            convert.user_data_2_11 = define.user_data_2_11;
            convert.user_data_2_12 = define.user_data_2_12;
            convert.user_data_2_13 = define.user_data_2_13;
            convert.user_data_2_14 = define.user_data_2_14;
            convert.user_data_2_15 = define.user_data_2_15;
            convert.user_data_2_16 = define.user_data_2_16;
            convert.user_data_2_17 = define.user_data_2_17;
            convert.user_data_2_18 = define.user_data_2_18;
            convert.user_data_2_19 = define.user_data_2_19;
            convert.user_data_2_20 = define.user_data_2_20;

            convert.user_data_3_1 = define.user_data_3_1;
            convert.user_data_3_2 = define.user_data_3_2;
            convert.user_data_3_3 = define.user_data_3_3;
            convert.user_data_3_4 = define.user_data_3_4;
            convert.user_data_3_5 = define.user_data_3_5;
            convert.user_data_3_6 = define.user_data_3_6;
            convert.user_data_3_7 = define.user_data_3_7;
            convert.user_data_3_8 = define.user_data_3_8;
            convert.user_data_3_9 = define.user_data_3_9;
            convert.user_data_3_10 = define.user_data_3_10;
            convert.user_data_3_11 = define.user_data_3_11;
            convert.user_data_3_12 = define.user_data_3_12;
            convert.user_data_3_13 = define.user_data_3_13;
            convert.user_data_3_14 = define.user_data_3_14;
            convert.user_data_3_15 = define.user_data_3_15;
            convert.user_data_3_16 = define.user_data_3_16;
            convert.user_data_3_17 = define.user_data_3_17;
            convert.user_data_3_18 = define.user_data_3_18;
            convert.user_data_3_19 = define.user_data_3_19;
            convert.user_data_3_20 = define.user_data_3_20;

            convert.checksum1 = this.ConvertFromBigEndian(define.checksum1);
            return convert;
        }
    }

    #endregion
}
