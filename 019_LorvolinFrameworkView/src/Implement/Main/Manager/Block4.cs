using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region [ ブロック５/２/４ (Big Endian) ] 

    /// <summary>
    /// ブロック４ 構造体
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct Block5DefineCenter2017GX0 : IBlockBaseDefine
    {
        /// <summary>
        /// Fields follow the controller's block order under sequential layout, and this block has
        /// no checksum word. The same layout also serves block 4 through the derived class.
        /// </summary>
        public ushort sw_on_count;                 //  1,2   SWオン回数 [b] （ソフトウェアリビジョンから変更）
        public ushort flash_write_cycle;           //  3,4,

        public byte err_cnt_trq_zero_reset;        // 5 エラーカウンタ（トルクゼロ点リセット）
        public byte err_cnt_trq_sens_short;        // 6 エラーカウンタ（トルクセンサ系ショート異常）
        public byte err_cnt_current_sens;          // 7 エラーカウンタ（電流センサ異常）
        public byte err_cnt_eeprom;                // 8 エラーカウンタ（EEPROM異常）
        public byte err_cnt_hall_ic;               // 9 エラーカウンタ（ホールIC異常）
        public byte err_cnt_bat_auth;              // 10 エラーカウンタ（バッテリ認証異常）
        public byte err_cnt_trq_sens_input;        // 11 エラーカウンタ（トルクセンサ入力異常）
        public byte err_cnt_mot_over_current;      // 12 エラーカウンタ（モータ過電流異常）
        public byte err_cnt_trq_sens_low_lmt;      // 13 エラーカウンタ（トルクセンサ系断線異常）
        public byte err_cnt_console_com_lost;      // 14 エラーカウンタ（コンソール通信異常）
        public byte err_cnt_console_short;         // 15 エラーカウンタ（コンソール系ショート異常）
        public byte err_cnt_process_write;         // 16 エラーカウンタ（動作中書込エラー検出）

        public byte reserv_1_1;                    // 17 予備 1-1
        public byte reserv_1_2;                    // 18 予備 1-2
        public byte reserv_1_3;                    // 19 予備 1-3
        public byte reserv_1_4;                    // 20 予備 1-4

        public byte err_cnt_di2_short;             // 21 エラーカウンタ （DI2系ショート異常）
        public byte err_cnt_di2_com_lost;          // 22 エラーカウンタ（DI2系通信異常）（DI2からのみ使用）
        public byte err_cnt_crank_sens;            // 23 エラーカウンタ（クランクセンサ異常２）
        public byte err_cnt_x1_shifter;            // 24 エラーカウンタ（X shift系異常）
        public byte err_cnt_speed_sens;            // 25 エラーカウンタ（車速センサ異常）
        public byte err_cnt_bat_com_lost;          // 26 エラーカウンタ（バッテリ認証通信異常）
        public byte err_cnt_spd_sens_tamper;       // 27 エラーカウンタ（車速センサの改造疑い）
        public byte reserv_2;                      // 28  

        public byte err_cnt_mot_over_tmp_lv2;      // 29 モータ過熱エラーカウンタ（レベル２）
        public byte err_cnt_mot_over_tmp_lv1;      // 30 モータ過熱エラーカウンタ（レベル１）
        public byte err_cnt_bat_over_tmp_lv2;      // 31 バッテリ過熱エラーカウンタ（レベル２）
        public byte err_cnt_bat_over_tmp_lv1;      // 32 バッテリ過熱エラーカウンタ（レベル１）

        public byte reserv_3_1;                    // 33 予備 1-1
        public byte reserv_3_2;                    // 34 予備 1-2
        public byte reserv_3_3;                    // 35 予備 1-3
        public byte reserv_3_4;                    // 36 予備 1-4
        public byte err_cnt_pw_moni_circuit;       // 37 エラーカウンタ（電源系異常）
        public byte err_cnt_walk_assist_btn;       // 38 エラーカウンタ（ウォークアシストボタン操作異常）
        public byte err_cnt_wdt;                   // 39 エラーカウンタ（WDT入力）
        public byte err_cnt_seq_moni;              // 40 エラーカウンタ（制御回路異常）
        public byte reserv_4_1;                    // 41 予備 1-1
        public byte reserv_4_2;                    // 42 予備 1-2
        public byte reserv_4_3;                    // 43 予備 1-3
        public byte reserv_4_4;                    // 44 予備 1-4
        public byte err_cnt_safety_wakeup;         // 45 エラーカウンタ（Safety Wakeup回路異常）
        public byte err_cnt_safety_seq;            // 46 エラーカウンタ（Safety WakeUp駆動回路異常）
        public byte err_cnt_safety_circuit;        // 47 エラーカウンタ（Safety回路異常）
        public byte err_cnt_safety_com;            // 48 エラーカウンタ（Safetyマイコン通信異常）
        public byte err_cnt_monitor;               // 49 エラーカウンタ(モニタ接続不良)
        public byte err_cnt_monitor_com;           // 50 エラーカウンタ(モニタ接続通信異常)
        public byte reserv_5_1;                    // 51 予備 5-1
        public byte reserv_5_2;                    // 52 予備 5-2
        public byte reserv_6_1;                    // 53 予備 6-1
        public byte reserv_6_2;                    // 54 予備 6-2
        public byte reserv_6_3;                    // 55 予備 6-3
        public byte reserv_6_4;                    // 56 予備 6-4
        public byte reserv_6_5;                    // 57 予備 6-5
        public byte reserv_6_6;                    // 58 予備 6-6
        public byte reserv_6_7;                    // 59 予備 6-7
        public byte reserv_6_8;                    // 60 予備 6-8
        public byte reserv_6_9;                    // 61 予備 6-9
        public byte reserv_6_10;                   // 62 予備 6-10
        public byte reserv_6_11;                   // 63 予備 6-11
        public byte reserv_6_12;                   // 64 予備 6-12

        /// <summary>
        /// Times are stored in minutes, high byte first.
        /// </summary>
        public ushort run_time;                    // 65,66 本体通電時間(分)
        public ushort motor_on_time;               // 67,68 アシストモータ動作中通電時間(分)

        public ushort init_odo_distance;           // 69,70 初期ODOカウント (0.01km)
        public ushort mode0_distance;              // 71,72 モード０相当のODO距離（0.01Q）
        public ushort mode1_distance;              // 73,74 モード１相当のODO距離（0.01Q）
        public ushort mode2_distance;              // 75,76 モード２相当のODO距離（0.01Q）
        public ushort mode3_distance;              // 77,78 モード３相当のODO距離（0.01Q）
        public ushort mode4_distance;              // 79,80 モード４相当のODO距離（0.01Q）
        /// <summary>
        /// The battery temperatures are stored with an offset of 128; GetBlock subtracts it. The
        /// other temperature bytes are shown as raw degrees.
        /// </summary>
        public byte batt_cell_max_tmp;             // 81 バッテリ最高温度 (℃)  
        public byte batt_fet_max_tmp;              // 82 バッテリFET温度 (℃)   
        public byte fet3_max_tmp;                  // 83 FET3最高温度 (℃)  
        public byte fet6_max_tmp;                  // 84 FET6最高温度 (℃)    
        public byte motor_u_max_tmp;               // 85 モータｂｚコイル最高温度 (℃)   
        public byte motor_w_max_tmp;               // 86 モータｂダッシュコイル最高温度 (℃)   

        public byte reserv_7_1;                    // 87 予備 7-1
        public byte reserv_7_2;                    // 88 予備 7-2
        public byte reserv_7_3;                    // 89 予備 7-3
        public byte reserv_7_4;                    // 90 予備 7-4

        public ushort x1_shift2_motor_on_time;     // 91,92 アシストモータ動作中通電時間(分)
        public ushort x1_shift_count;              // 93,94 X shiftスイッチ動作回数 [b]
        public byte x1_shift1_err_count;           // 95 X shift１スイッv異常カウンタ
        public byte x1_shift2_err_count;           // 96 X shift２スイッv異常カウンタ
    }

    /// <summary>
    /// ブロック４ 変換後構造体
    /// </summary>
    public struct Block5ConvertCenter2017GX0
    {
        /// <summary>
        /// Counters keep their stored types in the view, while times, distances and temperatures
        /// become double.
        /// </summary>
        public ushort sw_on_count;                 //  1,2   SWオン回数 [b] （ソフトウェアリビジョンから変更）
        public ushort flash_write_cycle;           //  3,4,

        public byte err_cnt_trq_zero_reset;        // 5 エラーカウンタ（トルクゼロ点リセット）
        public byte err_cnt_trq_sens_short;        // 6 エラーカウンタ（トルクセンサ系ショート異常）
        public byte err_cnt_current_sens;          // 7 エラーカウンタ（電流センサ異常）
        public byte err_cnt_eeprom;                // 8 エラーカウンタ（EEPROM異常）
        public byte err_cnt_hall_ic;               // 9 エラーカウンタ（ホールIC異常）
        public byte err_cnt_bat_auth;              // 10 エラーカウンタ（バッテリ認証異常）
        public byte err_cnt_trq_sens_input;        // 11 エラーカウンタ（トルクセンサ入力異常）
        public byte err_cnt_mot_over_current;      // 12 エラーカウンタ（モータ過電流異常）
        public byte err_cnt_trq_sens_low_lmt;      // 13 エラーカウンタ（トルクセンサ系断線異常）
        public byte err_cnt_console_com_lost;      // 14 エラーカウンタ（コンソール通信異常）
        public byte err_cnt_console_short;         // 15 エラーカウンタ（コンソール系ショート異常）
        public byte err_cnt_process_write;         // 16 エラーカウンタ（動作中書込エラー検出）

        public byte reserv_1_1;                    // 17 予備 1-1
        public byte reserv_1_2;                    // 18 予備 1-2
        public byte reserv_1_3;                    // 19 予備 1-3
        public byte reserv_1_4;                    // 20 予備 1-4

        public byte err_cnt_di2_short;             // 21 エラーカウンタ （DI2系ショート異常）
        public byte err_cnt_di2_com_lost;          // 22 エラーカウンタ（DI2系通信異常）（DI2からのみ使用）
        public byte err_cnt_crank_sens;            // 23 エラーカウンタ（クランクセンサ異常２）
        public byte err_cnt_x1_shifter;            // 24 エラーカウンタ（X shift系異常）
        public byte err_cnt_speed_sens;            // 25 エラーカウンタ（車速センサ異常）
        public byte err_cnt_bat_com_lost;          // 26 エラーカウンタ（バッテリ認証通信異常）
        public byte err_cnt_spd_sens_tamper;       // 27 エラーカウンタ（車速センサの改造疑い）
        public byte reserv_2;                      // 28  

        public byte err_cnt_mot_over_tmp_lv2;      // 29 モータ過熱エラーカウンタ（レベル２）
        public byte err_cnt_mot_over_tmp_lv1;      // 30 モータ過熱エラーカウンタ（レベル１）
        public byte err_cnt_bat_over_tmp_lv2;      // 31 バッテリ過熱エラーカウンタ（レベル２）
        public byte err_cnt_bat_over_tmp_lv1;      // 32 バッテリ過熱エラーカウンタ（レベル１）

        public byte reserv_3_1;                    // 33 予備 1-1
        public byte reserv_3_2;                    // 34 予備 1-2
        public byte reserv_3_3;                    // 35 予備 1-3
        public byte reserv_3_4;                    // 36 予備 1-4
        public byte err_cnt_pw_moni_circuit;       // 37 エラーカウンタ（電源系異常）
        public byte err_cnt_walk_assist_btn;       // 38 エラーカウンタ（ウォークアシストボタン操作異常）
        public byte err_cnt_wdt;                   // 39 エラーカウンタ（WDT入力）
        public byte err_cnt_seq_moni;              // 40 エラーカウンタ（制御回路異常）
        public byte reserv_4_1;                    // 41 予備 1-1
        public byte reserv_4_2;                    // 42 予備 1-2
        public byte reserv_4_3;                    // 43 予備 1-3
        public byte reserv_4_4;                    // 44 予備 1-4
        public byte err_cnt_safety_wakeup;         // 45 エラーカウンタ（Safety Wakeup回路異常）
        public byte err_cnt_safety_seq;            // 46 エラーカウンタ（Safety WakeUp駆動回路異常）
        public byte err_cnt_safety_circuit;        // 47 エラーカウンタ（Safety回路異常）
        public byte err_cnt_safety_com;            // 48 エラーカウンタ（Safetyマイコン通信異常）
        public byte err_cnt_monitor;               // 49 エラーカウンタ(モニタ接続不良)
        public byte err_cnt_monitor_com;           // 50 エラーカウンタ(モニタ接続通信異常)
        public byte reserv_5_1;                    // 51 予備 5-1
        public byte reserv_5_2;                    // 52 予備 5-2
        public byte reserv_6_1;                    // 53 予備 6-1
        public byte reserv_6_2;                    // 54 予備 6-2
        public byte reserv_6_3;                    // 55 予備 6-3
        public byte reserv_6_4;                    // 56 予備 6-4
        public byte reserv_6_5;                    // 57 予備 6-5
        public byte reserv_6_6;                    // 58 予備 6-6
        public byte reserv_6_7;                    // 59 予備 6-7
        public byte reserv_6_8;                    // 60 予備 6-8
        public byte reserv_6_9;                    // 61 予備 6-9
        public byte reserv_6_10;                   // 62 予備 6-10
        public byte reserv_6_11;                   // 63 予備 6-11
        public byte reserv_6_12;                   // 64 予備 6-12

        public double run_time;                    // 65,66 本体通電時間(分)
        public double motor_on_time;               // 67,68 アシストモータ動作中通電時間(分)

        public double init_odo_distance;           // 69,70 初期ODOカウント (0.01km)
        public double mode0_distance;              // 71,72 モード０相当のODO距離（0.01Q）
        public double mode1_distance;              // 73,74 モード１相当のODO距離（0.01Q）
        public double mode2_distance;              // 75,76 モード２相当のODO距離（0.01Q）
        public double mode3_distance;              // 77,78 モード３相当のODO距離（0.01Q）
        public double mode4_distance;              // 79,80 モード４相当のODO距離（0.01Q）
        public double batt_cell_max_tmp;           // 81 バッテリ最高温度 (℃)  
        public double batt_fet_max_tmp;            // 82 バッテリFET温度 (℃)   
        public double fet3_max_tmp;                // 83 FET3最高温度 (℃)  
        public double fet6_max_tmp;                // 84 FET6最高温度 (℃)    
        public double motor_u_max_tmp;             // 85 モータｂｚコイル最高温度 (℃)   
        public double motor_w_max_tmp;             // 86 モータｂダッシュコイル最高温度 (℃)   

        public byte reserv_7_1;                    // 87 予備 7-1
        public byte reserv_7_2;                    // 88 予備 7-2
        public byte reserv_7_3;                    // 89 予備 7-3
        public byte reserv_7_4;                    // 90 予備 7-4

        public double x1_shift2_motor_on_time;     // 91,92 アシストモータ動作中通電時間(分)
        public double x1_shift_count;              // 93,94 X shiftスイッチ動作回数 [b]
        public byte x1_shift1_err_count;           // 95 X shift１スイッv異常カウンタ
        public byte x1_shift2_err_count;           // 96 X shift２スイッv異常カウンタ
    }

    /// <summary>
    /// ブロック５ クラス
    /// </summary>
    public class Block5Center2017GX0 : BlockBase
    {
        /// <summary>
        /// Raw block as read. Block 4 shares it, with the same layout.
        /// </summary>
        private Block5DefineCenter2017GX0 Block { get; set; }

        /// <summary>
        /// Sets the block number 5. The derived block 4 class later replaces it.
        /// </summary>
        public Block5Center2017GX0() : base(5)
        {
        }

        /// <summary>
        /// On a failed conversion the previous block stays and only a trace entry is written.
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            Block5DefineCenter2017GX0 define = default(Block5DefineCenter2017GX0);
            if (this.MemoryToStruct<Block5DefineCenter2017GX0>(data, ref define))
            {
                Block = define;
                return;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block5Define Error");
        }

        /// <summary>
        /// Every reserved byte is written back as read.
        /// </summary>
        public override byte[] GetBlockData()
        {
            return this.StructToMemory<Block5DefineCenter2017GX0>(Block);
        }

        /// <summary>
        /// A read-only view. Changes to it do not reach GetBlockData.
        /// </summary>
        public Block5ConvertCenter2017GX0 GetBlock()
        {
            Block5ConvertCenter2017GX0 convert = default(Block5ConvertCenter2017GX0);
            Block5DefineCenter2017GX0 define = Block;

            // Only byte-swapped. The result keeps the ushort type of the field.
            convert.sw_on_count = this.ConvertFromBigEndian(define.sw_on_count);
            convert.flash_write_cycle = this.ConvertFromBigEndian(define.flash_write_cycle);

            convert.err_cnt_trq_zero_reset = define.err_cnt_trq_zero_reset;
            convert.err_cnt_trq_sens_short = define.err_cnt_trq_sens_short;
            convert.err_cnt_current_sens = define.err_cnt_current_sens;
            convert.err_cnt_eeprom = define.err_cnt_eeprom;
            convert.err_cnt_hall_ic = define.err_cnt_hall_ic;
            convert.err_cnt_bat_auth = define.err_cnt_bat_auth;
            convert.err_cnt_trq_sens_input = define.err_cnt_trq_sens_input;
            convert.err_cnt_mot_over_current = define.err_cnt_mot_over_current;
            convert.err_cnt_trq_sens_low_lmt = define.err_cnt_trq_sens_low_lmt;
            convert.err_cnt_console_com_lost = define.err_cnt_console_com_lost;
            convert.err_cnt_console_short = define.err_cnt_console_short;
            convert.err_cnt_process_write = define.err_cnt_process_write;

            convert.reserv_1_1 = define.reserv_1_1;
            convert.reserv_1_2 = define.reserv_1_2;
            convert.reserv_1_3 = define.reserv_1_3;
            convert.reserv_1_4 = define.reserv_1_4;

            convert.err_cnt_di2_short = define.err_cnt_di2_short;
            convert.err_cnt_di2_com_lost = define.err_cnt_di2_com_lost;
            convert.err_cnt_crank_sens = define.err_cnt_crank_sens;
            convert.err_cnt_x1_shifter = define.err_cnt_x1_shifter;
            convert.err_cnt_speed_sens = define.err_cnt_speed_sens;
            convert.err_cnt_bat_com_lost = define.err_cnt_bat_com_lost;
            convert.err_cnt_spd_sens_tamper = define.err_cnt_spd_sens_tamper;
            convert.reserv_2 = define.reserv_2;

            convert.err_cnt_mot_over_tmp_lv2 = define.err_cnt_mot_over_tmp_lv2;
            convert.err_cnt_mot_over_tmp_lv1 = define.err_cnt_mot_over_tmp_lv1;
            convert.err_cnt_bat_over_tmp_lv2 = define.err_cnt_bat_over_tmp_lv2;
            convert.err_cnt_bat_over_tmp_lv1 = define.err_cnt_bat_over_tmp_lv1;

            convert.reserv_3_1 = define.reserv_3_1;
            convert.reserv_3_2 = define.reserv_3_2;
            convert.reserv_3_3 = define.reserv_3_3;
            convert.reserv_3_4 = define.reserv_3_4;
            convert.err_cnt_pw_moni_circuit = define.err_cnt_pw_moni_circuit;
            convert.err_cnt_walk_assist_btn = define.err_cnt_walk_assist_btn;
            convert.err_cnt_wdt = define.err_cnt_wdt;
            convert.err_cnt_seq_moni = define.err_cnt_seq_moni;
            convert.reserv_4_1 = define.reserv_4_1;
            convert.reserv_4_2 = define.reserv_4_2;
            convert.reserv_4_3 = define.reserv_4_3;
            convert.reserv_4_4 = define.reserv_4_4;
            convert.err_cnt_safety_wakeup = define.err_cnt_safety_wakeup;
            convert.err_cnt_safety_seq = define.err_cnt_safety_seq;
            convert.err_cnt_safety_circuit = define.err_cnt_safety_circuit;
            convert.err_cnt_safety_com = define.err_cnt_safety_com;
            convert.err_cnt_monitor = define.err_cnt_monitor;
            convert.err_cnt_monitor_com = define.err_cnt_monitor_com;
            convert.reserv_5_1 = define.reserv_5_1;
            convert.reserv_5_2 = define.reserv_5_2;
            convert.reserv_6_1 = define.reserv_6_1;
            convert.reserv_6_2 = define.reserv_6_2;
            convert.reserv_6_3 = define.reserv_6_3;
            convert.reserv_6_4 = define.reserv_6_4;
            convert.reserv_6_5 = define.reserv_6_5;
            convert.reserv_6_6 = define.reserv_6_6;
            convert.reserv_6_7 = define.reserv_6_7;
            convert.reserv_6_8 = define.reserv_6_8;
            convert.reserv_6_9 = define.reserv_6_9;
            convert.reserv_6_10 = define.reserv_6_10;
            convert.reserv_6_11 = define.reserv_6_11;
            convert.reserv_6_12 = define.reserv_6_12;

            // Minutes become hours: raw 90 shows as 1.5.
            convert.run_time = this.ConvertFromBigEndian(define.run_time) / 60d;
            convert.motor_on_time = this.ConvertFromBigEndian(define.motor_on_time) / 60d;

            // Distances are divided by ten: raw 1234 shows as 123.4.
            convert.init_odo_distance = this.ConvertFromBigEndian(define.init_odo_distance) / 10d;
            convert.mode0_distance = this.ConvertFromBigEndian(define.mode0_distance) / 10d;
            convert.mode1_distance = this.ConvertFromBigEndian(define.mode1_distance) / 10d;
            convert.mode2_distance = this.ConvertFromBigEndian(define.mode2_distance) / 10d;
            convert.mode3_distance = this.ConvertFromBigEndian(define.mode3_distance) / 10d;
            convert.mode4_distance = this.ConvertFromBigEndian(define.mode4_distance) / 10d;
            // The stored offset is removed: raw 153 shows as 25.
            convert.batt_cell_max_tmp = define.batt_cell_max_tmp - 128;
            convert.batt_fet_max_tmp = define.batt_fet_max_tmp - 128;
            convert.fet3_max_tmp = define.fet3_max_tmp;
            convert.fet6_max_tmp = define.fet6_max_tmp;
            convert.motor_u_max_tmp = define.motor_u_max_tmp;
            convert.motor_w_max_tmp = define.motor_w_max_tmp;

            convert.reserv_7_1 = define.reserv_7_1;
            convert.reserv_7_2 = define.reserv_7_2;
            convert.reserv_7_3 = define.reserv_7_3;
            convert.reserv_7_4 = define.reserv_7_4;

            // Also minutes to hours, the same as run_time.
            convert.x1_shift2_motor_on_time = this.ConvertFromBigEndian(define.x1_shift2_motor_on_time) / 60d;
            convert.x1_shift_count = this.ConvertFromBigEndian(define.x1_shift_count);
            convert.x1_shift1_err_count = define.x1_shift1_err_count;
            convert.x1_shift2_err_count = define.x1_shift2_err_count;
            return convert;
        }
    }

    /// <summary>
    /// ブロック４ クラス
    /// </summary>
    public class Block4Center2017GX0 : Block5Center2017GX0
    {
        /// <summary>
        /// The base constructor runs first with 5, so this assignment leaves the block number at 4
        /// while keeping the block 5 layout and conversion.
        /// </summary>
        public Block4Center2017GX0()
        {
            BlockNo = 4;
        }
    }

    #endregion
}
