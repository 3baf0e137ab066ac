/*
 * Declares data-only Block0 structs in two forms. Six of them carry [StructLayout(Sequential, Pack
 * = 1)] and are built from byte, ushort and uint fields; each adds up to exactly 128 bytes and
 * ends with a uint checksum in bytes 124–127. Three carry no attribute and use int, double, ushort
 * and uint fields. No type has methods, so every conversion, checksum calculation and range check
 * lives with the callers. Block0ConvertCenter2017X0 and Block0ConvertCenter2017X1 follow the field
 * sequences of Block0DefineCenter2016X0 and Block0DefineCenter2016X1 slot for slot with wider
 * types, so moving a value back into a packed form needs an explicit narrowing cast.
 */
using System.Runtime.InteropServices;

namespace Lorvolin.Framework.View.Implement.Main.Manager 
{
    /// <summary>
    /// 2017年式Center用Block0構造体定義  
    /// </summary>
    public struct Block0ConvertCenter2017X0
    {
        /// <summary>
        /// Widened counterpart of Block0DefineCenter2016X0. The field names and their order match
        /// that packed struct one for one, but byte fields become int, several become double, and
        /// check_adj_data goes from ushort to int. Because int is 4 bytes and double 8, the offsets
        /// here have nothing in common with the 128-byte packed image. A raw byte copy between the
        /// two types would not line up, and values must be moved field by field.
        /// </summary>
        public int inspection_step; // 工程番号

        //固体情報

        /// <summary>　製造シリアルNo1 </summary>
        public int serial_number1;
        /// <summary>　製造シリアルNo2 </summary>
        public int serial_number2;
        /// <summary>　製造シリアルNo3 </summary>
        public int serial_number3;
        /// <summary>　製造年 </summary>
        public int production_year;
        /// <summary>　製造月</summary>
        public int production_month;
        /// <summary>　製造日</summary>
        public int production_day;
        /// <summary>　製造時</summary>
        public int production_hour;
        /// <summary>　製造分</summary>
        public int production_min;
        /// <summary>　製造秒</summary>
        public int production_sec;
        /// <summary>　拡張用</summary>
        public int reserv_1_1;
        /// <summary>　拡張用</summary>
        public int reserv_1_2;

        //CPUボードデータ
        public int board_check_no; //CPUボードチェックNo
        /// <summary>　生産年</summary>
        public int board_year;
        /// <summary>　生産月</summary>
        public int board_month;
        /// <summary>　生産日</summary>
        public int board_day;
        /// <summary>　ボードNo1</summary>
        public int board_no_hi;
        /// <summary>　ボードNo2</summary>
        public int board_no_lo;

        //基板情報
        public int adj_ast_fact;         //トルクセンサオフセット出力(乗算値)
        public int adj_ast_adr;          //トルクセンサオフセット出力(加算値)

        /// <summary>
        /// max_trq_nm is a double, but in Block0DefineCenter2016X0 the same slot is the single byte
        /// at offset 20. Only whole values from 0 to 255 survive a cast into that byte; fractions
        /// are dropped, and anything larger wraps in an unchecked context.
        /// </summary>
        public double max_trq_nm;         //調整5用 最大トルク設定
        public int max_trq_adi2;            //最大ADI2瞬断値 

        public int reserv_2_1;           //拡張用
        public int reserv_2_2;           //拡張用
        public int adj_voltage_vb;       //電圧検索テーブルVb
        public int adj_voltage_sw;       //電圧検索テーブルSW電圧
        public int adj_voltage_vl;       //電圧検索テーブルVL(UV判定レベル)
        public int adj_voltage_evb;      //電源電圧(EV版で使用)
        /// <summary>
        /// In both X1 structs, x1_shift2_edge_volt and x1_shift1_edge_volt sit in these two slots
        /// instead. Code that copies X0 and X1 records by position therefore moves gear values into
        /// shift-edge fields.
        /// </summary>
        public int voltage_ev_gear1;     //アシストギアの比
        public int voltage_ev_gear2;     //アシストギアの比分母
        public int reserv_3_1;           //拡張用
        public int reserv_3_2;           //拡張用
        public int reserv_3_3;           //拡張用

        /// <summary>
        /// The seven torque-table fields keep the interleaved order init_trq1, t_t1, t_a1, t_t2,
        /// t_a2, t_t3, t_a3. This matches offsets 33–39 of the packed 2016 layouts and offsets
        /// 13–19 of the 2013/2014 layouts, where each is one byte.
        /// </summary>
        public int init_trq1;
        public int t_t1;
        public int t_a1;
        public int t_t2;                 //起き上がり開始トルク値
        public int t_a2;                 //480-400 eeprom
        public int t_t3;                 //起き上がり終了トルク値
        public int t_a3;

        public int reserv_4_1;           //拡張用
        public int reserv_4_2;           //拡張用
        public int reserv_4_3;           //拡張用
        public int reserv_4_4;           //拡張用

        //NBI/DD EEPROM用項目
        public int nbi_eeprom_ver1;            //バージョン1
        /// <summary>
        /// The four version fields are int here, but in Block0DefineCenter2016X0 they are ushort at
        /// offsets 44, 46, 48 and 50. They are the first two-byte values in that layout, so any
        /// value above 65535 cannot be stored back.
        /// </summary>
        public int nbi_eeprom_ver2;            //バージョン2
        public int nbi_eeprom_ver3;            //バージョン3
        public int nbi_eeprom_ver4;            //バージョン4

        //PCT EEPROM用項目
        public int pct_sel_flg1;         //製品選択フラグ1
        public int pct_sel_flg2;         //製品選択フラグ2
        public int pct_sel_flg3;         //製品選択フラグ3
        public int pct_sel_flg4;         //製品選択フラグ4

        //MOT EEPROM用項目
        public int motor_sel_flg1;       //モータ選択フラグ1
        public int motor_sel_flg2;       //モータ選択フラグ2
        public int motor_sel_flg3;       //モータ選択フラグ3
        public int motor_sel_flg4;       //モータ選択フラグ4
        public int motor_sel_flg5;       //モータ選択フラグ5

        //COA用項目
        public int coa_dd_sel_flg;       //ドリームドライブ選択フラグ
        public int reserv_5_1;
        public int reserv_5_2;

        /// <summary>
        /// In the packed 2016 layouts cs_pulse_time is the only two-byte member of this group: a
        /// ushort at offset 64. The fields cs_pulse_count, start_lim_i and add_duty_i follow it as
        /// single bytes at 66, 67 and 68, so those three must stay within 0–255 when packed.
        /// </summary>
        public double cs_pulse_time; //0.1Sで入力
        public int cs_pulse_count;
        public double start_lim_i;
        public double add_duty_i;

        public int reserv_6_1;           //拡張用
        /// <summary>
        /// heavy_duty_current is a double here but one byte at offset 70 in the packed 2016
        /// layouts. The reserv_6_1 slot before it sits at offset 69.
        /// </summary>
        public double heavy_duty_current;
        //通常EPSモードPVI値追加
        public int reserv_7_1;

        //転がしPVI値追加
        public int reserv_7_2;
        /// <summary>
        /// The nine reserv_7 slots fill offsets 71–79 in the packed forms. Removing or adding one
        /// would move mode_switching_order0 off offset 80 and shift every field after it.
        /// </summary>
        public int reserv_7_3;
        public int reserv_7_4;
        public int reserv_7_5;
        public int reserv_7_6;
        public int reserv_7_7;
        public int reserv_7_8;
        public int reserv_7_9;

        /// <summary>
        /// The eight order slots plus mode_sel_flg occupy offsets 80–88 in the packed 2016 layouts,
        /// one byte each. They are separate named fields, not an array, so code that walks them
        /// must name each one.
        /// </summary>
        public int mode_switching_order0;
        public int mode_switching_order1;
        public int mode_switching_order2;
        public int mode_switching_order3;
        public int mode_switching_order4;
        public int mode_switching_order5;
        public int mode_switching_order6;
        public int mode_switching_order7;
        public int mode_sel_flg;

        /// <summary>
        /// no_load_point and lcd_max_i are doubles whose comments give 10 A and 0.1 units. Their
        /// packed counterparts are single bytes at offsets 89 and 90, so the scaled value, not the
        /// physical one, has to fit in 0–255.
        /// </summary>
        public double no_load_point;     // ダイナモ無負荷点 10A単位
        public double lcd_max_i;          // LCD/LED電流表示最大値 0.1単位
        public int lcd_ave_time;

        /// <summary>
        /// sw_plugout_time is a ushort at offset 92 in the packed form. The two gear times after it
        /// are single bytes at 94 and 95, even though all three are described in 100 mS units.
        /// </summary>
        public double sw_plugout_time;     //プラグアウト判定 100mS単位
        public double gear_forceview_time;//ギア判定時間 100mS単位
        public double gear_cng_hold_time;  //ギア切替ホールド時間 100mS単位
        public double max_dd_cur;     // ドリームドライブ上限値(ALT 106/106 Gr含む 10A単位
        public int add_dd_buf_t;       //  ドリームドライブ加算時間  10mS単位
        public int dec_dd_buf_t;       //  ドリームドライブ減算時間  10mS単位

        /// <summary>
        /// lmt_dd_duty is int and the two speed limits are double here. Block0ConvertFront2014 uses
        /// the opposite types for the same names, so shared code cannot assume one numeric type per
        /// field name.
        /// </summary>
        public int lmt_dd_duty;//1A単位 10mS
        public double lmt_st_dd_spd;
        public double lmt_end_dd_spd;

        /// <summary>
        /// light_add_v (double) and light_power_add_time (int) are ushorts at offsets 104 and 108
        /// in the packed form. The two level fields between them are bytes at 106 and 107.
        /// </summary>
        public double light_add_v;//ライト加算量 V単位
        public int light_power_level1;// 制御レベル１
        public int light_power_level2;// 制御レベル２
        public int light_power_add_time;// 追加時間 1秒単位

        /// <summary>
        /// Both counters are doubles here but single bytes at offsets 110 and 111 in the packed
        /// form.
        /// </summary>
        public double time_low_hz_cnt;
        public double time_hi_hz_cnt;
        /// <summary>
        /// time_hold_shift_down sits at offset 112 in the packed form. Block0ConvertCenter2017X1
        /// puts sUpDownHoldTime in the same slot, and Block0DefineCenter2016X1 puts reserv_8_1
        /// there.
        /// </summary>
        public int time_hold_shift_down;
        public int reserv_8_1;
        public int reserv_8_2;
        /// <summary>
        /// di2_power_save_t is the byte at offset 115 in both packed 2016 layouts; the six reserv_9
        /// bytes then fill offsets 116–121.
        /// </summary>
        public int di2_power_save_t;// DI2遮断 300mS単位

        public int reserv_9_1;
        public int reserv_9_2;
        public int reserv_9_3;
        public int reserv_9_4;
        public int reserv_9_5;
        public int reserv_9_6;

        /// <summary>
        /// check_adj_data is an int here but a ushort at offset 122 in every packed Center layout
        /// from 2016 on, so only its low 16 bits survive packing.
        /// </summary>
        public int check_adj_data;// 4byteチェック
        /// <summary>
        /// checksum1 keeps the same uint type as its packed counterpart at offset 124, so no
        /// narrowing is needed. This struct holds no logic that keeps it in step with the other
        /// fields.
        /// </summary>
        public uint checksum1;
    }


    /// <summary>
    /// 2017年式Center用Block0構造体定義  
    /// </summary>
    public struct Block0ConvertCenter2017X1
    {
        /// <summary>
        /// Widened counterpart of Block0DefineCenter2016X1, with the same field count and order but
        /// different names in three places. sUpDownHoldTime stands in the reserv_8_1 slot.
        /// mt_x1_shift2_edge_volt and mt_x1_shift1_edge_volt stand in the reserv_9_5 and reserv_9_6
        /// slots. A name-based copy leaves those three unmatched, while a position-based copy pairs
        /// them.
        /// </summary>
        public int inspection_step; // 工程番号

        //固体情報

        /// <summary>　製造シリアルNo1 </summary>
        public int serial_number1;
        /// <summary>　製造シリアルNo2 </summary>
        public int serial_number2;
        /// <summary>　製造シリアルNo3 </summary>
        public int serial_number3;
        /// <summary>　製造年 </summary>
        public int production_year;
        /// <summary>　製造月</summary>
        public int production_month;
        /// <summary>　製造日</summary>
        public int production_day;
        /// <summary>　製造時</summary>
        public int production_hour;
        /// <summary>　製造分</summary>
        public int production_min;
        /// <summary>　製造秒</summary>
        public int production_sec;
        /// <summary>　拡張用</summary>
        public int reserv_1_1;
        /// <summary>　拡張用</summary>
        public int reserv_1_2;

        //                        CPUボードデータ
        public int board_check_no; //CPUボードチェックNo
        /// <summary>　生産年</summary>
        public int board_year;
        /// <summary>　生産月</summary>
        public int board_month;
        /// <summary>　生産日</summary>
        public int board_day;
        /// <summary>　ボードNo1</summary>
        public int board_no_hi;
        /// <summary>　ボードNo2</summary>
        public int board_no_lo;

        //                        基板情報
        public int adj_ast_fact;         //トルクセンサオフセット出力(乗算値)
        public int adj_ast_adr;          //トルクセンサオフセット出力(加算値)
        public double max_trq_nm;         //調整5用 最大トルク設定
        public int max_trq_adi2;            //最大ADI2瞬断値 
        public int reserv_2_1;           //拡張用
        public int reserv_2_2;           //拡張用
        public int adj_voltage_vb;       //電圧検索テーブルVb
        public int adj_voltage_sw;       //電圧検索テーブルSW電圧
        public int adj_voltage_vl;       //電圧検索テーブルVL(UV判定レベル)
        public int adj_voltage_evb;      //電源電圧(EV版で使用)
        /// <summary>
        /// These two slots hold voltage_ev_gear1 and voltage_ev_gear2 in the X0 structs, so the X0
        /// and X1 variants differ here even though the surrounding fields match.
        /// </summary>
        public int x1_shift2_edge_volt;  //シフト2エッジ検出回数
        public int x1_shift1_edge_volt;  //シフト1エッジ検出回数
        public int reserv_3_1;           //拡張用
        public int reserv_3_2;           //拡張用
        public int reserv_3_3;           //拡張用

        public int init_trq1;
        public int t_t1;
        public int t_a1;
        public int t_t2;               //起き上がり開始トルク値
        public int t_a2;               //480-400 eeprom
        public int t_t3;               //起き上がり終了トルク値
        public int t_a3;

        public int reserv_4_1;           //拡張用
        public int reserv_4_2;           //拡張用
        public int reserv_4_3;           //拡張用
        public int reserv_4_4;           //拡張用

        //PCT EEPROM用項目
        public int pct_eeprom_ver1;         //PVI Verのため、"nbi_eeprom_ver1"から名称変更
        /// <summary>
        /// The pct_eeprom_ver fields occupy the same slots as nbi_eeprom_ver1–4 in
        /// Block0ConvertCenter2017X0. In Block0DefineCenter2016X1 they are ushorts at offsets
        /// 44–51.
        /// </summary>
        public int pct_eeprom_ver2;         //PVI Verのため、"nbi_eeprom_ver2"から名称変更
        public int pct_eeprom_ver3;         //PVI Verのため、"nbi_eeprom_ver3"から名称変更
        public int pct_eeprom_ver4;         //PVI Verのため、"nbi_eeprom_ver4"から名称変更

        public int pct_sel_flg1;         //製品選択フラグ1
        public int pct_sel_flg2;         //製品選択フラグ2
        public int pct_sel_flg3;         //製品選択フラグ3
        public int pct_sel_flg4;         //製品選択フラグ4

        //MOT EEPROM用項目
        public int motor_sel_flg1;       //モータ選択フラグ1
        public int motor_sel_flg2;       //モータ選択フラグ2
        public int motor_sel_flg3;       //モータ選択フラグ3
        public int motor_sel_flg4;       //モータ選択フラグ4
        public int motor_sel_flg5;       //モータ選択フラグ5

        //COA用項目
        public int coa_dd_sel_flg;       //ドリームドライブ選択フラグ
        public int reserv_5_1;
        public int reserv_5_2;

        /// <summary>
        /// In the packed form this value is a ushort at offset 64. The ranges given in the comments
        /// here are documentation only; nothing in the struct enforces them.
        /// </summary>
        public double cs_pulse_time; // csセンサパルスクリア時間 300-1500mS 0.1Sで入力
        public int cs_pulse_count;       // csセンサパルスクリア回数　COAs:1回　COAq:値不要
        /// <summary>
        /// The 1–100A range fits the single byte that start_lim_i has at offset 67 in
        /// Block0DefineCenter2016X1. add_duty_i sits at offset 68.
        /// </summary>
        public double start_lim_i; //ドリームドライブ動作開始電流　1-100A
        public double add_duty_i;  //ドリームドライブ加算時の目標電流 1-6A

        public int reserv_6_1;           //拡張用
        /// <summary>
        /// Packs to the byte at offset 70, the same as in the X0 variant.
        /// </summary>
        public double heavy_duty_current;//ドリームドライブ機能とは別機能
        //通常EPSモードPVI値追加
        public int reserv_7_1;
        //転がしPVI値追加
        public int reserv_7_2;
        /// <summary>
        /// The reserv_7 run keeps nine slots so that mode_switching_order0 still lands at offset 80
        /// in the packed X1 layout.
        /// </summary>
        public int reserv_7_3;
        public int reserv_7_4;
        public int reserv_7_5;
        public int reserv_7_6;
        public int reserv_7_7;
        public int reserv_7_8;
        public int reserv_7_9;

        /// <summary>
        /// Same eight-slot order table and selector flag as in X0, packed at offsets 80–88.
        /// </summary>
        public int mode_switching_order0;
        public int mode_switching_order1;
        public int mode_switching_order2;
        public int mode_switching_order3;
        public int mode_switching_order4;
        public int mode_switching_order5;
        public int mode_switching_order6;
        public int mode_switching_order7;
        public int mode_sel_flg;

        /// <summary>
        /// Types and units in this block repeat those of Block0ConvertCenter2017X0, so both Center
        /// convert structs can share one scaling routine for these fields.
        /// </summary>
        public double no_load_point;     // ダイナモ無負荷点 10A単位
        public double lcd_max_i;          // LCD/LED電流表示最大値 0.1単位
        public int lcd_ave_time;

        public double sw_plugout_time;     //プラグアウト判定 100mS単位
        public double gear_forceview_time;//ギア判定時間 100mS単位
        public double gear_cng_hold_time;  //ギア切替ホールド時間 100mS単位
        public double max_dd_cur;     // ドリームドライブ上限値(ALT 106/106 Gr含む 10A単位
        public int add_dd_buf_t;       //  ドリームドライブ加算時間  10mS単位
        public int dec_dd_buf_t;       //  ドリームドライブ減算時間  10mS単位

        public int lmt_dd_duty;//1A単位 10mS
        public double lmt_st_dd_spd;
        public double lmt_end_dd_spd;

        public double light_add_v;//ライト加算量 V単位
        public int light_power_level1;// 制御レベル１
        public int light_power_level2;// 制御レベル２
        public int light_power_add_time;// 追加時間 1秒単位

        public double time_low_hz_cnt;
        public double time_hi_hz_cnt;

        /// <summary>
        /// sUpDownHoldTime lands at offset 112 in the packed X1 form, where the field is named
        /// reserv_8_1. The two fields after it take offsets 113 and 114.
        /// </summary>
        public int sUpDownHoldTime;// ↑↓ホールド時間               1秒単位
        public int reserv_8_2;// ↑↓ホールド回数               
        public int reserv_8_3;// ↑↓リトースイッチ               
        public int di2_power_save_t;// DI2遮断 300mS単位

        /// <summary>
        /// Only four reserv_9 slots remain here, covering offsets 116–119 in packed form. The
        /// packed struct keeps six, and the last two are renamed below.
        /// </summary>
        public int reserv_9_1;//誤差要因の信号・・・・１回目
        public int reserv_9_2;//誤差要因の信号・・・・２回目
        public int reserv_9_3;//誤差要因の信号・・・・３回目
        public int reserv_9_4;//誤差要因の信号・・・・４回目

        /// <summary>
        /// These two fields correspond to reserv_9_5 and reserv_9_6 of Block0DefineCenter2016X1, at
        /// offsets 120 and 121. That keeps check_adj_data at offset 122.
        /// </summary>
        public int mt_x1_shift2_edge_volt;  //MT用　シフト2エッジ検出回数
        public int mt_x1_shift1_edge_volt;  //MT用　シフト1エッジ検出回数

        /// <summary>
        /// int here but ushort at offset 122 in the packed X1 layout.
        /// </summary>
        public int check_adj_data;// 4byteチェック
        /// <summary>
        /// Last field, matching the uint at offset 124 in the packed X1 layout.
        /// </summary>
        public uint checksum1;
    }




    /// <summary>
    /// 2016年式フロント用Block0構造体定義
    /// 調整5もこれを使用する。
    /// </summary>
    public struct Block0ConvertFront2014
    {
        /// <summary>
        /// Widened record with no packed counterpart in this namespace. It mixes int, double and
        /// ushort fields and ends with checksum1 alone, without the check_adj_data field of the
        /// Center convert structs. Several field names match Center fields but with different
        /// types: no_load_point, start_lim_i and add_duty_i are int here, and lmt_dd_duty is
        /// double.
        /// </summary>
        public int inspection_step; // 工程番号

        //固体情報

        /// <summary>　製造シリアルNo1 </summary>
        public int serial_number1;
        /// <summary>　製造シリアルNo2 </summary>
        public int serial_number2;
        /// <summary>　製造シリアルNo3 </summary>
        public int serial_number3;
        /// <summary>　製造年 </summary>
        public int production_year;
        /// <summary>　製造月</summary>
        public int production_month;
        /// <summary>　製造日</summary>
        public int production_day;
        /// <summary>　製造時</summary>
        public int production_hour;
        /// <summary>　製造分</summary>
        public int production_min;
        /// <summary>　製造秒</summary>
        public int production_sec;
        /// <summary>　変速機種類</summary>
        public int cotroller_data1;//1;
        /// <summary>
        /// The summary above covers cotroller_data1 only; cotroller_data2 is a separate int with no
        /// description of its own.
        /// </summary>
        public int cotroller_data2;//1;

        //CPUボードデータ
        public int board_check_no; //CPUボードチェックNo
        /// <summary>　生産年</summary>
        public int board_year;
        /// <summary>　生産月</summary>
        public int board_month;
        /// <summary>　生産日</summary>
        public int board_day;
        /// <summary>　ボードNo1</summary>
        public int board_no_hi;
        /// <summary>　ボードNo2</summary>
        public int board_no_lo;

        /// <summary>　NBI-EEPROM情報</summary>
        public ushort nbi_eeprom_ver1;
        /// <summary>
        /// The version fields are ushort although nearly every neighbour is int, so assigning an
        /// int to them needs a cast and silently truncates anything above 65535 in an unchecked
        /// context.
        /// </summary>
        public ushort nbi_eeprom_ver2;
        public ushort nbi_eeprom_ver3;
        public ushort nbi_eeprom_ver4;

        //基板情報
        public int adj_ast_fact;         //トルクセンサオフセット出力(乗算値)
        public int adj_ast_adr;          //トルクセンサオフセット出力(加算値)
        /// <summary>
        /// adj_full_duty shares its name with the byte at offset 25 in the 2013 and 2014 packed
        /// Center layouts, but it is an int here.
        /// </summary>
        public int adj_full_duty;        //トルク350位値
        public int adj_voltage_vb;       //電圧検索テーブルVb
        public int adj_voltage_sw;       //電圧検索テーブルSW電圧
        public int adj_voltage_vl;       //電圧検索テーブルVL(UV判定レベル)
        /// <summary>
        /// correction_value and double_on_ib are ints whose comments give 10A units, so a stored
        /// value of 3 stands for 30 A under that convention.
        /// </summary>
        public int correction_value;     // ソフト標準値の補正値 (ドリームドライブ無し 10A単位
        public int double_on_ib; // 結線数別上限値(ドリームドライブ無し 10A単位
        public int adj_trq;
        public int current;

        /// <summary>
        /// The five sin_map entries are separate fields. Going by their comments they are ordered
        /// from the most negative current band at index 0 to the most positive at index 4, so the
        /// field order carries that ordering.
        /// </summary>
        public int sin_map_0;            //「-2~-3」Aに対応する1V付近の鋸波の波高値
        public int sin_map_1;            //「-1~-2」Aに対応する1V付近の鋸波の波高値
        public int sin_map_2;            //「0~-1」Aに対応する1V付近の鋸波の波高値
        public int sin_map_3;            //「1~2」Aに対応する1V付近の鋸波の波高値
        public int sin_map_4;            //「2~3」Aに対応する1V付近の鋸波の波高値
        /// <summary>
        /// sin_on_rpm and sin_off_rpm form a pair of separate thresholds; the struct does not
        /// require either one to be larger than the other.
        /// </summary>
        public int sin_on_rpm;           //正弦波の回転数判定基準
        public int sin_off_rpm;

        /// <summary>
        /// k1_a, ki and kp share names with the bytes at offsets 22, 23 and 24 of the 2013 and 2014
        /// packed Center layouts, where each must fit in 0–255.
        /// </summary>
        public int k1_a;                 //k1設定値計算用
        public int ki;
        public int kp;
        /// <summary>
        /// max_duty is ushort, the same type as the max_duty at offset 26 in the 2013 and 2014
        /// packed layouts, so no narrowing is needed for this field.
        /// </summary>
        public ushort max_duty;  //adj_max_dutyからmax_dutyに変更
        /// <summary>
        /// n_duty_a and n_duty_b are the only start-up values in this struct; the Center structs
        /// have no fields with these names.
        /// </summary>
        public int n_duty_a;             //Normalモード始動用Duty値
        public int n_duty_b;             //Normalモード始動用PVI値

        /// <summary>
        /// The six reserv_1 ints sit before the product and motor selection flags and are the only
        /// spare slots in that part of the struct.
        /// </summary>
        public int reserv_1_1;           //拡張用
        public int reserv_1_2;           //拡張用
        public int reserv_1_3;           //拡張用
        public int reserv_1_4;           //拡張用
        public int reserv_1_5;           //拡張用
        public int reserv_1_6;           //拡張用


        
        //PCT EEPROM用項目
        public int pct_sel_flg1;         //製品選択フラグ1
        public int pct_sel_flg2;         //製品選択フラグ2
        public int pct_sel_flg3;         //製品選択フラグ3
        public int pct_sel_flg4;         //製品選択フラグ4

        //MOT EEPROM用項目
        public int motor_sel_flg1;       //モータ選択フラグ1
        public int motor_sel_flg2;       //モータ選択フラグ2
        public int motor_sel_flg3;       //モータ選択フラグ3
        public int motor_sel_flg4;       //モータ選択フラグ4
        public int motor_sel_flg5;       //モータ選択フラグ5

        //COA用項目
        public int coa_dd_sel_flg;       //ドリームドライブ選択フラグ
        /// <summary>
        /// The six reserv_2 slots follow coa_dd_sel_flg. The Center convert structs have only two
        /// spares in the same place.
        /// </summary>
        public int reserv_2_1;           //予備
        public int reserv_2_2;           //予備
        public int reserv_2_3;           //予備
        public int reserv_2_4;           //予備
        public int reserv_2_5;           //予備
        public int reserv_2_6;           //予備

        /// <summary>
        /// The comments tie order0 to Normal mode and order5 to Training2 mode. The remaining slots
        /// carry no mode label in the code.
        /// </summary>
        public int mode_switching_order0;//Normalモード時
        public int mode_switching_order1;
        public int mode_switching_order2;
        public int mode_switching_order3;
        public int mode_switching_order4;
        public int mode_switching_order5;//Training2モード時
        public int mode_switching_order6;
        public int mode_switching_order7;
        public int mode_sel_flg;

        /// <summary>
        /// sw_c_auto_judge_time and sw_disp_c_auto_time appear only in this struct.
        /// </summary>
        public int sw_c_auto_judge_time;
        public int sw_disp_c_auto_time;

        /// <summary>
        /// no_load_point is an int here but a double in both Center convert structs, even though
        /// all three comments use the same 10A unit.
        /// </summary>
        public int no_load_point;       // ダイナモ無負荷点 10A単位

        /// <summary>
        /// lcd_ave_time and update_distance carry the numbers 100 and 40 in their comments, but the
        /// struct sets no defaults, so every field still starts at 0 in a new instance.
        /// </summary>
        public double lcd_max_i;          // LCD/LED電流表示最大値 0.1単位
        public int lcd_ave_time;         // 100
        public int update_distance;      // 40

        /// <summary>
        /// The two limit rates and filt_a, filt_b and batt_cap_min_per have no counterparts in the
        /// Center structs.
        /// </summary>
        public int range_upper_limit_rate;
        public int range_lower_limit_rate;

        public int filt_a;
        public int filt_b;
        public int batt_cap_min_per;

        /// <summary>
        /// max_dd_cur is a double here and in the Center convert structs, but the Center packed
        /// layouts store it in one byte at offset 97.
        /// </summary>
        public double max_dd_cur;     // ドリームドライブ上限値(ALT 106/106 Gr含む 10A単位

        public int add_dd_buf_t;       //  ドリームドライブ加算時間  10mS単位
        public int dec_dd_buf_t;       //  ドリームドライブ減算時間  10mS単位

        /// <summary>
        /// lmt_st_dd_spd and lmt_end_dd_spd are ints here but doubles in the Center convert
        /// structs; lmt_dd_duty below is double here but int there.
        /// </summary>
        public int lmt_st_dd_spd;//1A単位に変換　10mS
        public int lmt_end_dd_spd;
        public int dd_out_off_timer;
        public double lmt_dd_duty;

        public int dd_data1;//本番ではカット可「現状未使用」
        public int dd_data2;//本番ではカット可「現状未使用」

        /// <summary>
        /// The wheel-speed stop values are ints. The comments give the stop time in seconds and the
        /// speed-sensor times in 100 mS units, so the units differ inside this block.
        /// </summary>
        public int wheelspd_stop_time;//ホイールスピードストップ判定時間　今は[１秒]で使用
        public int lmt_spd_dif;//ホイールスピードストップ判定用　ホイールスピードのRALA瞬断値と瞬断値の差の制限値
        public int run_jdg_spd;//[RALA]走行判定用Dutyを変化させる境界値(瞬断値)
        
        /// <summary>
        /// Under the 100 mS unit in the comment, a speed_sens_err_time of 5 means 0.5 s.
        /// </summary>
        public int speed_sens_err_time;//スピードセンサ故障判定時間　100mS単位で使用
        public int speed_sens_ret_time;//スピードセンサ復帰判定時間

        /// <summary>
        /// over_cur and cur_ofs_data exist only in this struct.
        /// </summary>
        public int over_cur;//過電流検出電流値

        public int cur_ofs_data;         // 電流値オフセット用データ

        /// <summary>
        /// power_save_t and usb_power_save_t are two independent ints; nothing in the struct links
        /// them.
        /// </summary>
        public int power_save_t;         // パワーセーブ時間
        public int usb_power_save_t;     // USBパワーセーブ時間

        /// <summary>
        /// sw_plugout_time and cs_pulse_time are doubles as in the Center structs, but start_lim_i
        /// and add_duty_i after them are ints here.
        /// </summary>
        public double sw_plugout_time;     //プラグアウト判定 100mS単位
        public double cs_pulse_time; //0.1Sで入力
        public int cs_pulse_count;
        public int start_lim_i;
        public int add_duty_i;
        /// <summary>
        /// mot_lock_time appears only in this struct.
        /// </summary>
        public double mot_lock_time;
        public double heavy_duty_current;


        /// <summary>
        /// The five reserv_3 ints are the last spare slots before checksum1.
        /// </summary>
        public int reserv_3_1;           //拡張用
        public int reserv_3_2;           //拡張用
        public int reserv_3_3;           //拡張用
        public int reserv_3_4;           //拡張用
        public int reserv_3_5;           //拡張用

        /// <summary>
        /// checksum1 is the only integrity field in this struct; there is no check_adj_data slot.
        /// </summary>
        public uint checksum1;
    };

    /// <summary>
    /// 旧ブロック0フォーマット
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block0DefineCenter2013
    {
        /// <summary>
        /// Packed 128-byte layout with four uint checksums, at offsets 28, 44, 54 and 124. The
        /// single-byte fields run from offset 0 (unit_type) to 25 (adj_full_duty), and max_duty is
        /// a ushort at 26. Every multi-byte field position depends on Pack = 1.
        /// </summary>
        public byte unit_type;
        public byte unit_serial_number_1;
        public byte unit_serial_number_2;
        public byte unit_serial_number_3;
        public byte production_year;
        public byte production_month;
        public byte production_day;
        public byte production_hour;
        public byte production_min;
        public byte production_sec;
        public byte adj_voltage_vb;
        public byte adj_voltage_sw;
        /// <summary>
        /// reserv_1 sits at offset 12. The torque fields from init_trq1 to t_a3 follow at offsets
        /// 13–19.
        /// </summary>
        public byte reserv_1;
        public byte init_trq1;
        public byte t_t1;
        public byte t_a1;
        public byte t_t2;
        public byte t_a2;
        public byte t_t3;
        public byte t_a3;

        /// <summary>
        /// adj_ast_fact and adj_ast_adr are at offsets 20 and 21; k1_a, ki and kp are at 22–24.
        /// </summary>
        public byte  adj_ast_fact;
        public byte  adj_ast_adr;
        public byte  k1_a;
        public byte  ki;
        public byte  kp;
        public byte  adj_full_duty;

        //追加
        public ushort max_duty;

        /// <summary>
        /// checksum1 occupies offsets 28–31, directly after max_duty, so the fields before it span
        /// bytes 0–27.
        /// </summary>
        public uint checksum1;
        /// <summary>
        /// The sw_ group fills offsets 32–43: three serial bytes, three date bytes, two hardware
        /// bytes, two software bytes, sw_clear and reserv_2.
        /// </summary>
        public byte sw_serial_number_1;
        public byte sw_serial_number_2;
        public byte sw_serial_number_3;
        public byte sw_production_year;
        public byte sw_production_month;
        public byte sw_production_day;
        public byte sw_hardware_ver_1;
        public byte sw_hardware_ver_2;
        public byte sw_software_ver_1;
        public byte sw_software_ver_2;
        public byte sw_clear;
        public byte reserv_2;
        /// <summary>
        /// checksum2 occupies offsets 44–47, so the second group spans bytes 32–43.
        /// </summary>
        public uint checksum2;
        /// <summary>
        /// fg_data and rg_data are at offsets 48 and 49; gear_ratio and wheel_size are ushorts at
        /// 50 and 52.
        /// </summary>
        public byte fg_data;
        public byte rg_data;
        public ushort gear_ratio;
        public ushort wheel_size;
        /// <summary>
        /// checksum3 starts at offset 54. Without Pack = 1, default alignment would move this uint
        /// to offset 56 and change the struct size.
        /// </summary>
        public uint checksum3;
        /// <summary>
        /// The 66 reserve bytes reserv_3 to reserv_68 fill offsets 58–123. They keep checksum4 at
        /// offset 124 and the total at 128 bytes.
        /// </summary>
        public byte reserv_3;
        public byte reserv_4;
        public byte reserv_5;
        public byte reserv_6;
        public byte reserv_7;
        public byte reserv_8;
        public byte reserv_9;
        public byte reserv_10;
        public byte reserv_11;
        public byte reserv_12;
        public byte reserv_13;
        public byte reserv_14;
        public byte reserv_15;
        public byte reserv_16;
        public byte reserv_17;
        public byte reserv_18;
        public byte reserv_19;
        public byte reserv_20;
        public byte reserv_21;
        public byte reserv_22;
        public byte reserv_23;
        public byte reserv_24;
        public byte reserv_25;
        public byte reserv_26;
        public byte reserv_27;
        public byte reserv_28;
        public byte reserv_29;
        public byte reserv_30;
        public byte reserv_31;
        public byte reserv_32;
        public byte reserv_33;
        public byte reserv_34;
        public byte reserv_35;
        public byte reserv_36;
        public byte reserv_37;
        public byte reserv_38;
        public byte reserv_39;
        public byte reserv_40;
        public byte reserv_41;
        public byte reserv_42;
        public byte reserv_43;
        public byte reserv_44;
        public byte reserv_45;
        public byte reserv_46;
        public byte reserv_47;
        public byte reserv_48;
        public byte reserv_49;
        public byte reserv_50;
        public byte reserv_51;
        public byte reserv_52;
        public byte reserv_53;
        public byte reserv_54;
        public byte reserv_55;
        public byte reserv_56;
        public byte reserv_57;
        public byte reserv_58;
        public byte reserv_59;
        public byte reserv_60;
        public byte reserv_61;
        public byte reserv_62;
        public byte reserv_63;
        public byte reserv_64;
        public byte reserv_65;
        public byte reserv_66;
        public byte reserv_67;
        public byte reserv_68;
        /// <summary>
        /// checksum4 takes the last four bytes, offsets 124–127.
        /// </summary>
        public uint checksum4;
    }

    /// <summary>
    /// 2014年式Center用Block0構造体定義
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block0DefineCenter2014
    {
        /// <summary>
        /// Packed 128-byte layout whose first 48 bytes match Block0DefineCenter2013 field for
        /// field, including checksum1 at 28 and checksum2 at 44. After that it diverges: reserve
        /// bytes, inspection_step at 58, adj_voltage_vl at 70 and checksum3 at 124, where the 2013
        /// struct has checksum4.
        /// </summary>
        public byte unit_type;
        public byte unit_serial_number_1;
        public byte unit_serial_number_2;
        public byte unit_serial_number_3;
        public byte production_year;
        public byte production_month;
        public byte production_day;
        public byte production_hour;
        public byte production_min;
        public byte production_sec;
        public byte adj_voltage_vb;
        public byte adj_voltage_sw;
        public byte reserv_1;
        public byte init_trq1;
        public byte t_t1;
        public byte t_a1;
        public byte t_t2;
        public byte t_a2;
        public byte t_t3;
        public byte t_a3;

        public byte adj_ast_fact;
        public byte adj_ast_adr;
        public byte k1_a;
        public byte ki;
        public byte kp;
        public byte adj_full_duty;
        public ushort max_duty;

        /// <summary>
        /// checksum1 at offset 28, the same position as in the 2013 layout.
        /// </summary>
        public uint checksum1;
        public byte sw_serial_number_1;
        public byte sw_serial_number_2;
        public byte sw_serial_number_3;
        public byte sw_production_year;
        public byte sw_production_month;
        public byte sw_production_day;
        public byte sw_hardware_ver_1;
        public byte sw_hardware_ver_2;
        public byte sw_software_ver_1;
        public byte sw_software_ver_2;
        public byte sw_clear;
        public byte reserv_2;
        /// <summary>
        /// checksum2 at offset 44, the same as in 2013.
        /// </summary>
        public uint checksum2;

        /// <summary>
        /// reserv_3_1 to reserv_3_10 cover offsets 48–57. The 2013 layout holds fg_data, rg_data,
        /// gear_ratio, wheel_size and checksum3 there, so the two formats read these bytes
        /// differently.
        /// </summary>
        public byte reserv_3_1;
        public byte reserv_3_2;
        public byte reserv_3_3;
        public byte reserv_3_4;
        public byte reserv_3_5;

        public byte reserv_3_6;
        public byte reserv_3_7;
        public byte reserv_3_8;
        public byte reserv_3_9;
        public byte reserv_3_10;

        /// <summary>
        /// inspection_step is at offset 58 here; the 2016 and 2017 packed layouts move it to offset
        /// 0.
        /// </summary>
        public byte inspection_step;
        public byte reserv_4_1;
        public byte reserv_4_2;
        public byte reserv_4_3;
        public byte reserv_4_4;

        public byte reserv_4_5;
        public byte reserv_4_6;
        public byte reserv_4_7;
        public byte reserv_4_8;
        public byte reserv_4_9;

        public byte reserv_4_10;
        public byte reserv_4_11;
        /// <summary>
        /// adj_voltage_vl sits at offset 70, after the eleven reserv_4 bytes at 59–69.
        /// </summary>
        public byte adj_voltage_vl;
        /// <summary>
        /// The 53 reserv_5 bytes fill offsets 71–123, keeping checksum3 at 124.
        /// </summary>
        public byte reserv_5_1;
        public byte reserv_5_2;

        public byte reserv_5_3;
        public byte reserv_5_4;
        public byte reserv_5_5;
        public byte reserv_5_6;
        public byte reserv_5_7;

        public byte reserv_5_8;
        public byte reserv_5_9;
        public byte reserv_5_10;
        public byte reserv_5_11;
        public byte reserv_5_12;

        public byte reserv_5_13;
        public byte reserv_5_14;
        public byte reserv_5_15;
        public byte reserv_5_16;
        public byte reserv_5_17;

        public byte reserv_5_18;
        public byte reserv_5_19;
        public byte reserv_5_20;
        public byte reserv_5_21;
        public byte reserv_5_22;

        public byte reserv_5_23;
        public byte reserv_5_24;
        public byte reserv_5_25;
        public byte reserv_5_26;
        public byte reserv_5_27;

        public byte reserv_5_28;
        public byte reserv_5_29;
        public byte reserv_5_30;
        public byte reserv_5_31;
        public byte reserv_5_32;

        public byte reserv_5_33;
        public byte reserv_5_34;
        public byte reserv_5_35;
        public byte reserv_5_36;
        public byte reserv_5_37;

        public byte reserv_5_38;
        public byte reserv_5_39;
        public byte reserv_5_40;
        public byte reserv_5_41;
        public byte reserv_5_42;

        public byte reserv_5_43;
        public byte reserv_5_44;
        public byte reserv_5_45;
        public byte reserv_5_46;
        public byte reserv_5_47;

        public byte reserv_5_48;
        public byte reserv_5_49;
        public byte reserv_5_50;
        public byte reserv_5_51;
        public byte reserv_5_52;

        public byte reserv_5_53;
        /// <summary>
        /// checksum3 is the final uint at offsets 124–127.
        /// </summary>
        public uint checksum3;
    }

    /// <summary>
    /// 2016年式Center対応Block0(X0)構造体定義
    /// 
    /// 2016年式は旧構造体べースなのでタイプ名に2016が入っていない
    /// 2014年式から、2016年式EPS対地Center用に移植したが名称は2014年式Center
    /// 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block0DefineCenter2016X0
    {

        /// <summary>
        /// Packed 128-byte layout whose field sequence Block0ConvertCenter2017X0 mirrors with wider
        /// types. inspection_step moves to offset 0. It has two integrity fields: check_adj_data, a
        /// ushort at 122, and checksum1 at 124. Every ushort lands on an even offset, and checksum1
        /// sits at a multiple of four.
        /// </summary>
        public byte inspection_step;       // 工程番号

        //固体情報

        /// <summary>　製造シリアルNo1 </summary>
        public byte  serial_number1 ;
        /// <summary>　製造シリアルNo2 </summary>
        public byte  serial_number2 ;
        /// <summary>　製造シリアルNo3 </summary>
        public byte  serial_number3 ;
        /// <summary>　製造年 </summary>
        public byte production_year;
        /// <summary>　製造月</summary>
        public byte production_month;
        /// <summary>　製造日</summary>
        public byte production_day;
        /// <summary>　製造時</summary>
        public byte production_hour;
        /// <summary>　製造分</summary>
        public byte production_min;
        /// <summary>　製造秒</summary>
        public byte production_sec;
        /// <summary>　拡張用</summary>
        public byte  reserv_1_1;
        /// <summary>　拡張用</summary>
        public byte  reserv_1_2;

        //CPUボードデータ
        public byte board_check_no; //CPUボードチェックNo
        /// <summary>　生産年</summary>
        public byte board_year;
        /// <summary>　生産月</summary>
        public byte board_month;
        /// <summary>　生産日</summary>
        public byte board_day;
        /// <summary>　ボードNo1</summary>
        public byte  board_no_hi;
        /// <summary>　ボードNo2</summary>
        public byte  board_no_lo;

        //基板情報
        public byte  adj_ast_fact;         //トルクセンサオフセット出力(乗算値)
        /// <summary>
        /// adj_ast_fact and adj_ast_adr are at offsets 18 and 19, after the twelve identity bytes
        /// at 0–11 and the six board bytes at 12–17.
        /// </summary>
        public byte  adj_ast_adr;          //トルクセンサオフセット出力(加算値)

        /// <summary>
        /// max_trq_nm is a single byte at offset 20, so only whole values 0–255 are stored.
        /// </summary>
        public byte max_trq_nm;         //調整5用 最大トルク設定
        public byte max_trq_adi2;           //最大ADI2瞬断値 

        public byte  reserv_2_1;           //拡張用
        public byte  reserv_2_2;           //拡張用

        /// <summary>
        /// The four voltage bytes are at offsets 24–27.
        /// </summary>
        public byte adj_voltage_vb;       //電圧検索テーブルVb
        public byte adj_voltage_sw;       //電圧検索テーブルSW電圧
        public byte adj_voltage_vl;       //電圧検索テーブルVL(UV判定レベル)
        public byte adj_voltage_evb;      //電源電圧(EV版で使用)
        /// <summary>
        /// The gear bytes are at offsets 28 and 29; the X1 layout uses these same two bytes for the
        /// shift-edge counts.
        /// </summary>
        public byte  voltage_ev_gear1;     //アシストギアの比
        public byte  voltage_ev_gear2;     //アシストギアの比分母

        public byte  reserv_3_1;           //拡張用
        public byte  reserv_3_2;           //拡張用
        public byte  reserv_3_3;           //拡張用

        /// <summary>
        /// init_trq1 is at offset 33, followed by the t_ fields at 34–39.
        /// </summary>
        public byte init_trq1;
        public byte t_t1;
        public byte t_a1;
        public byte t_t2;                 //起き上がり開始トルク値
        public byte t_a2;                 //480-400 eeprom
        public byte t_t3;                 //起き上がり終了トルク値
        public byte t_a3;

        public byte  reserv_4_1;           //拡張用
        public byte  reserv_4_2;           //拡張用
        public byte  reserv_4_3;           //拡張用
        public byte  reserv_4_4;           //拡張用

        //NBI/DD EEPROM用項目
        public ushort nbi_eeprom_ver1;            //NBIEEPROM用　バージョン1
        /// <summary>
        /// The four nbi_eeprom_ver ushorts occupy offsets 44–51.
        /// </summary>
        public ushort nbi_eeprom_ver2;            
        public ushort nbi_eeprom_ver3;            
        public ushort nbi_eeprom_ver4;            

        //PCT EEPROM用項目
        public byte pct_sel_flg1;         //製品選択フラグ1
        /// <summary>
        /// pct_sel_flg1–4 take offsets 52–55 and motor_sel_flg1–5 take 56–60.
        /// </summary>
        public byte pct_sel_flg2;         //製品選択フラグ2
        public byte pct_sel_flg3;         //製品選択フラグ3
        public byte pct_sel_flg4;         //製品選択フラグ4

        //MOT EEPROM用項目
        public byte motor_sel_flg1;       //モータ選択フラグ1
        public byte motor_sel_flg2;       //モータ選択フラグ2
        public byte motor_sel_flg3;       //モータ選択フラグ3
        public byte motor_sel_flg4;       //モータ選択フラグ4
        public byte motor_sel_flg5;       //モータ選択フラグ5

        //COA用項目
        public byte coa_dd_sel_flg;       //ドリームドライブ選択フラグ
        public byte reserv_5_1;
        public byte reserv_5_2;

        /// <summary>
        /// cs_pulse_time is a ushort at offset 64, after coa_dd_sel_flg and two reserves at 61–63.
        /// </summary>
        public ushort cs_pulse_time; //0.1Sで入力
        public byte cs_pulse_count;
        public byte start_lim_i         ;
        public byte add_duty_i          ;

        public byte  reserv_6_1;           //拡張用
        /// <summary>
        /// heavy_duty_current is at offset 70, after reserv_6_1 at 69.
        /// </summary>
        public byte heavy_duty_current  ;

       //通常および転がし用PVI値を追加
        public byte  reserv_7_1;
        /// <summary>
        /// reserv_7_1 at offset 71 begins the nine reserve bytes that end at 79.
        /// </summary>
        public byte  reserv_7_2;
        public byte  reserv_7_3;
        public byte  reserv_7_4;
        public byte  reserv_7_5;
        public byte  reserv_7_6;
        public byte  reserv_7_7;
        public byte  reserv_7_8;
        public byte  reserv_7_9;

        /// <summary>
        /// The order table and mode_sel_flg fill offsets 80–88.
        /// </summary>
        public byte mode_switching_order0;
        public byte mode_switching_order1;
        public byte mode_switching_order2;
        public byte mode_switching_order3;
        public byte mode_switching_order4;
        public byte mode_switching_order5;
        public byte mode_switching_order6;
        public byte mode_switching_order7;
        public byte mode_sel_flg;

        /// <summary>
        /// no_load_point, lcd_max_i and lcd_ave_time are bytes at 89–91.
        /// </summary>
        public byte no_load_point      ;
        public byte lcd_max_i           ;
        public byte lcd_ave_time        ;
        /// <summary>
        /// sw_plugout_time is the ushort at 92. The five bytes from gear_forceview_time to
        /// dec_dd_buf_t follow at 94–98.
        /// </summary>
        public ushort sw_plugout_time     ;
        public byte gear_forceview_time ;
        public byte gear_cng_hold_time  ;
        public byte max_dd_cur          ;
        public byte add_dd_buf_t        ;
        public byte dec_dd_buf_t        ;


        /// <summary>
        /// lmt_dd_duty is at offset 99; the two ushort speed limits are at 100 and 102.
        /// </summary>
        public byte lmt_dd_duty         ;
        public ushort lmt_st_dd_spd      ;
        public ushort lmt_end_dd_spd     ;

        /// <summary>
        /// light_add_v is the ushort at 104, the level bytes are at 106–107, and
        /// light_power_add_time is the ushort at 108.
        /// </summary>
        public ushort light_add_v        ;
        public byte light_power_level1  ;
        public byte light_power_level2  ;
        public ushort light_power_add_time;
        public byte time_low_hz_cnt     ;
        public byte time_hi_hz_cnt      ;
        /// <summary>
        /// time_hold_shift_down is at offset 112, after the two hz counters at 110–111.
        /// </summary>
        public byte time_hold_shift_down  ;
        public byte reserv_8_1         ;
        public byte reserv_8_2         ;
        /// <summary>
        /// di2_power_save_t is at offset 115; the six reserv_9 bytes fill 116–121.
        /// </summary>
        public byte di2_power_save_t   ;
        public byte reserv_9_1         ; 
        public byte reserv_9_2         ; 
        public byte reserv_9_3         ; 
        public byte reserv_9_4         ; 
        public byte reserv_9_5         ; 
        public byte reserv_9_6         ; 
        /// <summary>
        /// check_adj_data is a ushort at offsets 122–123.
        /// </summary>
        public ushort check_adj_data    ;
        /// <summary>
        /// checksum1 is the final uint at offsets 124–127.
        /// </summary>
        public uint checksum1;
    }

    /// <summary>
    /// 2016年式Center対応Block0(X1)構造体定義
    /// 
    /// 2016年式は旧構造体べースなのでタイプ名に2016が入っていない
    /// 2014年式から、2016年式EPS対地Center用に移植したが名称は2014年式Center
    /// 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block0DefineCenter2016X1
    {

        /// <summary>
        /// Packed 128-byte layout with the same offsets and types as Block0DefineCenter2016X0. Only
        /// the names change at offsets 28–29 (shift-edge counts instead of gears), 44–51
        /// (pct_eeprom_ver instead of nbi_eeprom_ver) and 112–114 (three reserv_8 bytes).
        /// </summary>
        public byte inspection_step;       // 工程番号

        //固体情報

        /// <summary>　製造シリアルNo1 </summary>
        public byte  serial_number1 ;
        /// <summary>　製造シリアルNo2 </summary>
        public byte  serial_number2 ;
        /// <summary>　製造シリアルNo3 </summary>
        public byte  serial_number3 ;
        /// <summary>　製造年 </summary>
        public byte production_year;
        /// <summary>　製造月</summary>
        public byte production_month;
        /// <summary>　製造日</summary>
        public byte production_day;
        /// <summary>　製造時</summary>
        public byte production_hour;
        /// <summary>　製造分</summary>
        public byte production_min;
        /// <summary>　製造秒</summary>
        public byte production_sec;
        /// <summary>　拡張用</summary>
        public byte  reserv_1_1;
        /// <summary>　拡張用</summary>
        public byte  reserv_1_2;

        //CPUボードデータ
        public byte board_check_no; //CPUボードチェックNo
        /// <summary>　生産年</summary>
        public byte board_year;
        /// <summary>　生産月</summary>
        public byte board_month;
        /// <summary>　生産日</summary>
        public byte board_day;
        /// <summary>　ボードNo1</summary>
        public byte  board_no_hi;
        /// <summary>　ボードNo2</summary>
        public byte  board_no_lo;


        //基板情報
        public byte  adj_ast_fact;         //トルクセンサオフセット出力(乗算値)
        public byte  adj_ast_adr;          //トルクセンサオフセット出力(加算値)

        public byte max_trq_nm;         //調整5用 最大トルク設定
        public byte max_trq_adi2;           //最大ADI2瞬断値 

        public byte  reserv_2_1;           //拡張用
        public byte  reserv_2_2;           //拡張用

        public byte adj_voltage_vb;       //電圧検索テーブルVb
        public byte adj_voltage_sw;       //電圧検索テーブルSW電圧
        public byte adj_voltage_vl;       //電圧検索テーブルVL(UV判定レベル)
        public byte adj_voltage_evb;      //電源電圧(EV版で使用)

        /// <summary>
        /// The shift-edge bytes are at offsets 28 and 29, where the X0 layout has the gear bytes.
        /// </summary>
        public byte x1_shift2_edge_volt;       // シフト2エッジ検出回数
        public byte x1_shift1_edge_volt;       // シフト1エッジ検出回数

        public byte  reserv_3_1;           //拡張用
        public byte  reserv_3_2;           //拡張用
        public byte  reserv_3_3;           //拡張用

        public byte init_trq1;
        public byte t_t1;
        public byte t_a1;
        public byte t_t2;                 //起き上がり開始トルク値
        public byte t_a2;                 //480-400 eeprom
        public byte t_t3;                 //起き上がり終了トルク値
        public byte t_a3;

        public byte  reserv_4_1;           //拡張用
        public byte  reserv_4_2;           //拡張用
        public byte  reserv_4_3;           //拡張用
        public byte  reserv_4_4;           //拡張用

        //PCT EEPROM
        public ushort pct_eeprom_ver1;           //PCT EEPROM用　バージョン1 // PVI Verのため、"nbi_eeprom_ver1"から名称変更
        /// <summary>
        /// The pct_eeprom_ver ushorts occupy offsets 44–51, the same bytes as nbi_eeprom_ver in X0.
        /// </summary>
        public ushort pct_eeprom_ver2;
        public ushort pct_eeprom_ver3;
        public ushort pct_eeprom_ver4;

        public byte pct_sel_flg1;         //製品選択フラグ1
        public byte pct_sel_flg2;         //製品選択フラグ2
        public byte pct_sel_flg3;         //製品選択フラグ3
        public byte pct_sel_flg4;         //製品選択フラグ4

        //MOT EEPROM用項目
        public byte motor_sel_flg1;       //モータ選択フラグ1
        public byte motor_sel_flg2;       //モータ選択フラグ2
        public byte motor_sel_flg3;       //モータ選択フラグ3
        public byte motor_sel_flg4;       //モータ選択フラグ4
        public byte motor_sel_flg5;       //モータ選択フラグ5

        //COA用項目
        public byte coa_dd_sel_flg;       //ドリームドライブ選択フラグ
        public byte reserv_5_1;
        public byte reserv_5_2;

        /// <summary>
        /// cs_pulse_time is the ushort at offset 64, the same as in X0.
        /// </summary>
        public ushort cs_pulse_time; //0.1Sで入力
        public byte cs_pulse_count;
        public byte start_lim_i         ;
        public byte add_duty_i     ;

        public byte  reserv_6_1;           //拡張用
        public byte heavy_duty_current  ;

        public byte  reserv_7_1;
        public byte  reserv_7_2;
        public byte  reserv_7_3;
        public byte  reserv_7_4;
        public byte  reserv_7_5;
        public byte  reserv_7_6;
        public byte  reserv_7_7;
        public byte  reserv_7_8;
        public byte  reserv_7_9;

        public byte mode_switching_order0;
        public byte mode_switching_order1;
        public byte mode_switching_order2;
        public byte mode_switching_order3;
        public byte mode_switching_order4;
        public byte mode_switching_order5;
        public byte mode_switching_order6;
        public byte mode_switching_order7;
        public byte mode_sel_flg;

        public byte no_load_point      ;
        public byte lcd_max_i           ;
        public byte lcd_ave_time        ;
        public ushort sw_plugout_time     ;
        public byte gear_forceview_time ;
        public byte gear_cng_hold_time  ;
        public byte max_dd_cur          ;
        public byte add_dd_buf_t        ;
        public byte dec_dd_buf_t        ;

        public byte lmt_dd_duty         ;
        public ushort lmt_st_dd_spd      ;
        public ushort lmt_end_dd_spd     ;

        /// <summary>
        /// light_add_v and light_power_add_time are ushorts at 104 and 108, the same as in X0.
        /// </summary>
        public ushort light_add_v        ;
        public byte light_power_level1  ;
        public byte light_power_level2  ;
        public ushort light_power_add_time;
        public byte time_low_hz_cnt     ;
        public byte time_hi_hz_cnt      ;
        /// <summary>
        /// reserv_8_1 to reserv_8_3 take offsets 112–114. Block0ConvertCenter2017X1 names the first
        /// of these slots sUpDownHoldTime.
        /// </summary>
        public byte reserv_8_1         ;
        public byte reserv_8_2         ;
        public byte reserv_8_3         ;
        public byte di2_power_save_t   ;
        /// <summary>
        /// reserv_9_1 to reserv_9_6 cover offsets 116–121. The convert struct maps the last two to
        /// mt_x1_shift2_edge_volt and mt_x1_shift1_edge_volt.
        /// </summary>
        public byte reserv_9_1         ; 
        public byte reserv_9_2         ; 
        public byte reserv_9_3         ; 
        public byte reserv_9_4         ; 
        public byte reserv_9_5         ; 
        public byte reserv_9_6         ; 
        /// <summary>
        /// check_adj_data is a ushort at offset 122.
        /// </summary>
        public ushort check_adj_data    ;
        /// <summary>
        /// checksum1 is the final uint at offset 124.
        /// </summary>
        public uint checksum1;
    }


    /// <summary>
    /// 2017年式Center ENパッケージ用Block0(X0)構造体定義
    /// 
    /// 2016年式は旧構造体べースなのでタイプ名に2016が入っていない
    /// 2014年式から、2016年式EPS対地Center用に移植したが名称は2014年式Center
    /// 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block0DefineCenter2017ENX0
    {
        /// <summary>
        /// Packed 128-byte layout that puts board data ahead of the unit serial, widens the
        /// adjustment values to ushort and drops the selection flags, order table and timing fields
        /// of the 2016 layouts. Most of the space goes to the reserve runs at 17–33 and 74–121.
        /// </summary>
        public byte inspection_step;       // 工程番号
 
        //CPUボードデータ
        public byte reserv_1_1;           //拡張用
        /// <summary>
        /// reserv_1_1 sits at offset 1. The six board bytes run from board_check_no at 2 to
        /// board_serial_no_lo at 7.
        /// </summary>
        public byte board_check_no; //CPUボードチェックNo
        /// <summary>　生産年</summary>
        public byte board_year;
        /// <summary>　生産月</summary>
        public byte board_month;
        /// <summary>　生産日</summary>
        public byte board_day;
        /// <summary>　ボードNo1</summary>
        public byte  board_serial_no_high;
        /// <summary>　ボードNo2</summary>
        public byte  board_serial_no_lo;

        //固体情報
        /// <summary>　製造シリアルNo1 </summary>
        public byte  serial_number1 ;
        /// <summary>　製造シリアルNo2 </summary>
        public byte  serial_number2 ;
        /// <summary>　製造シリアルNo3 </summary>
        public byte  serial_number3 ;
        /// <summary>　製造年 </summary>
        public byte production_year;
        /// <summary>　製造月</summary>
        public byte production_month;
        /// <summary>　製造日</summary>
        public byte production_day;
        /// <summary>　製造時</summary>
        public byte production_hour;
        /// <summary>　製造分</summary>
        public byte production_min;
        /// <summary>　製造秒</summary>
        public byte production_sec;
        
        /// <summary>　拡張用</summary>
        public byte reserv_2_1;         //拡張用
        /// <summary>
        /// The seventeen reserv_2 bytes fill offsets 17–33, which puts the ushort block at the even
        /// offset 34.
        /// </summary>
        public byte reserv_2_2;         //拡張用
        public byte reserv_2_3;         //拡張用
        public byte reserv_2_4;         //拡張用
        public byte reserv_2_5;         //拡張用
        public byte reserv_2_6;         //拡張用
        public byte reserv_2_7;         //拡張用
        public byte reserv_2_8;         //拡張用
        public byte reserv_2_9;         //拡張用
        public byte reserv_2_10;         //拡張用
        public byte reserv_2_11;         //拡張用
        public byte reserv_2_12;         //拡張用
        public byte reserv_2_13;         //拡張用
        public byte reserv_2_14;         //拡張用
        public byte reserv_2_15;         //拡張用
        public byte reserv_2_16;         //拡張用
        public byte reserv_2_17;         //拡張用


        //基板情報
        public ushort adj_ast_fact;         //トルクセンサオフセット出力(乗算値)
        /// <summary>
        /// Twelve ushorts from adj_ast_fact at 34 to mt_voltage_ev_gear2 at 56 hold the adjustment
        /// values. Unlike the byte-wide 2016 fields, each can hold 0–65535.
        /// </summary>
        public ushort adj_ast_adr;          //トルクセンサオフセット出力(加算値)
        public ushort max_trq_nm;           //調整5用 最大トルク設定
        public ushort max_trq_adi2;         //最大ADI2瞬断値 
        public ushort adj_voltage_vb;       //電圧検索テーブルVb
        public ushort adj_voltage_sw;       //電圧検索テーブルSW電圧
        public ushort adj_voltage_vl;       //電圧検索テーブルVL(UV判定レベル)
        public ushort adj_voltage_evb;      //電源電圧(EV版で使用)
        public ushort  voltage_ev_gear1;     //アシストギアの比
        public ushort  voltage_ev_gear2;     //アシストギアの比分母
        /// <summary>
        /// mt_voltage_ev_gear1 and mt_voltage_ev_gear2 are at offsets 54 and 56 and have no
        /// counterpart in the 2016 layouts.
        /// </summary>
        public ushort  mt_voltage_ev_gear1;     //アシストギアの比
        public ushort  mt_voltage_ev_gear2;     //アシストギアの比分母

        /// <summary>
        /// All four t_t values come first (offsets 58, 60, 62, 64), then all four t_a values
        /// (66–72). This differs from the interleaved t_t/t_a order of the older layouts, so
        /// positional copies between the formats mix the two series.
        /// </summary>
        public ushort t_t0;
        public ushort t_t1;
        public ushort t_t2;                 //起き上がり開始トルク値
        public ushort t_t3;                 //起き上がり終了トルク値
        public ushort t_a0;
        public ushort t_a1;
        public ushort t_a2;                 //480-400 eeprom
        public ushort t_a3;

        //拡張用
        public byte  reserv_3_1;           
        /// <summary>
        /// The 48 reserv_3 bytes fill offsets 74–121.
        /// </summary>
        public byte  reserv_3_2;           
        public byte  reserv_3_3;           
        public byte  reserv_3_4;           
        public byte  reserv_3_5;           
        public byte  reserv_3_6;          
        public byte  reserv_3_7;          
        public byte  reserv_3_8;    
        public byte  reserv_3_9;    
        public byte  reserv_3_10;    
        public byte  reserv_3_11;    
        public byte  reserv_3_12;    
        public byte  reserv_3_13;    
        public byte  reserv_3_14;    
        public byte  reserv_3_15;    
        public byte  reserv_3_16;    
        public byte  reserv_3_17;    
        public byte  reserv_3_18;    
        public byte  reserv_3_19;    
        public byte  reserv_3_20;    
        public byte  reserv_3_21;    
        public byte  reserv_3_22;    
        public byte  reserv_3_23;    
        public byte  reserv_3_24;    
        public byte  reserv_3_25;    
        public byte  reserv_3_26;    
        public byte  reserv_3_27;    
        public byte  reserv_3_28;    
        public byte  reserv_3_29;    
        public byte  reserv_3_30;    
        public byte  reserv_3_31;    
        public byte  reserv_3_32;    
        public byte  reserv_3_33;    
        public byte  reserv_3_34;    
        public byte  reserv_3_35;    
        public byte  reserv_3_36;    
        public byte  reserv_3_37;    
        public byte  reserv_3_38;    
        public byte  reserv_3_39;    
        public byte  reserv_3_40;    
        public byte  reserv_3_41;    
        public byte  reserv_3_42;    
        public byte  reserv_3_43;    
        public byte  reserv_3_44;    
        public byte  reserv_3_45;    
        public byte  reserv_3_46;    
        public byte  reserv_3_47;    
        public byte  reserv_3_48;    

        /// <summary>
        /// check_adj_data is a ushort at offset 122.
        /// </summary>
        public ushort check_adj_data;       //4byteチェック
        /// <summary>
        /// checksum1 is the final uint at offsets 124–127.
        /// </summary>
        public uint checksum1;
    }


    /// <summary>
    /// 2017年式Center ギガジャストパッケージ用Block0(X0)構造体定義
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block0DefineCenter2017GX0
    {
        /// <summary>
        /// Matches Block0DefineCenter2017ENX0 field for field in name, type and order, so the two
        /// share all 128 byte offsets and one struct's bytes can be read as the other's.
        /// </summary>
        public byte inspection_step;       // 工程番号
        //CPUボードデータ
        public byte reserv_1_1;           //拡張用
        /// <summary>
        /// The board data runs at offsets 2–7, after reserv_1_1 at 1.
        /// </summary>
        public byte board_check_no; //CPUボードチェックNo
        /// <summary>　生産年</summary>
        public byte board_year;
        /// <summary>　生産月</summary>
        public byte board_month;
        /// <summary>　生産日</summary>
        public byte board_day;
        /// <summary>　ボードNo1</summary>
        public byte  board_serial_no_high;
        /// <summary>　ボードNo2</summary>
        public byte  board_serial_no_lo;

        //固体情報
        /// <summary>　製造シリアルNo1 </summary>
        public byte  serial_number1 ;
        /// <summary>　製造シリアルNo2 </summary>
        public byte  serial_number2 ;
        /// <summary>　製造シリアルNo3 </summary>
        public byte  serial_number3 ;
        /// <summary>　製造年 </summary>
        public byte production_year;
        /// <summary>　製造月</summary>
        public byte production_month;
        /// <summary>　製造日</summary>
        public byte production_day;
        /// <summary>　製造時</summary>
        public byte production_hour;
        /// <summary>　製造分</summary>
        public byte production_min;
        /// <summary>　製造秒</summary>
        public byte production_sec;
        
        /// <summary>　拡張用</summary>
        public byte reserv_2_1;         //拡張用
        /// <summary>
        /// reserv_2 fills offsets 17–33.
        /// </summary>
        public byte reserv_2_2;         //拡張用
        public byte reserv_2_3;         //拡張用
        public byte reserv_2_4;         //拡張用
        public byte reserv_2_5;         //拡張用
        public byte reserv_2_6;         //拡張用
        public byte reserv_2_7;         //拡張用
        public byte reserv_2_8;         //拡張用
        public byte reserv_2_9;         //拡張用
        public byte reserv_2_10;         //拡張用
        public byte reserv_2_11;         //拡張用
        public byte reserv_2_12;         //拡張用
        public byte reserv_2_13;         //拡張用
        public byte reserv_2_14;         //拡張用
        public byte reserv_2_15;         //拡張用
        public byte reserv_2_16;         //拡張用
        public byte reserv_2_17;         //拡張用


        //基板情報
        public ushort adj_ast_fact;         //トルクセンサオフセット出力(乗算値)
        /// <summary>
        /// The ushort adjustment block spans offsets 34–57.
        /// </summary>
        public ushort adj_ast_adr;          //トルクセンサオフセット出力(加算値)
        public ushort max_trq_nm;           //調整5用 最大トルク設定
        public ushort max_trq_adi2;         //最大ADI2瞬断値 
        public ushort adj_voltage_vb;       //電圧検索テーブルVb
        public ushort adj_voltage_sw;       //電圧検索テーブルSW電圧
        public ushort adj_voltage_vl;       //電圧検索テーブルVL(UV判定レベル)
        public ushort adj_voltage_evb;      //電源電圧(EV版で使用)
        public ushort  voltage_ev_gear1;     //アシストギアの比
        public ushort  voltage_ev_gear2;     //アシストギアの比分母
        public ushort  mt_voltage_ev_gear1;     //アシストギアの比
        public ushort  mt_voltage_ev_gear2;     //アシストギアの比分母

        /// <summary>
        /// The t_t series is at 58–64 and the t_a series at 66–72.
        /// </summary>
        public ushort t_t0;
        public ushort t_t1;
        public ushort t_t2;                 //起き上がり開始トルク値
        public ushort t_t3;                 //起き上がり終了トルク値
        public ushort t_a0;
        public ushort t_a1;
        public ushort t_a2;                 //480-400 eeprom
        public ushort t_a3;

        //拡張用
        public byte  reserv_3_1;           
        /// <summary>
        /// The reserve bytes fill offsets 74–121.
        /// </summary>
        public byte  reserv_3_2;           
        public byte  reserv_3_3;           
        public byte  reserv_3_4;           
        public byte  reserv_3_5;           
        public byte  reserv_3_6;          
        public byte  reserv_3_7;          
        public byte  reserv_3_8;    
        public byte  reserv_3_9;    
        public byte  reserv_3_10;    
        public byte  reserv_3_11;    
        public byte  reserv_3_12;    
        public byte  reserv_3_13;    
        public byte  reserv_3_14;    
        public byte  reserv_3_15;    
        public byte  reserv_3_16;    
        public byte  reserv_3_17;    
        public byte  reserv_3_18;    
        public byte  reserv_3_19;    
        public byte  reserv_3_20;    
        public byte  reserv_3_21;    
        public byte  reserv_3_22;    
        public byte  reserv_3_23;    
        public byte  reserv_3_24;    
        public byte  reserv_3_25;    
        public byte  reserv_3_26;    
        public byte  reserv_3_27;    
        public byte  reserv_3_28;    
        public byte  reserv_3_29;    
        public byte  reserv_3_30;    
        public byte  reserv_3_31;    
        public byte  reserv_3_32;    
        public byte  reserv_3_33;    
        public byte  reserv_3_34;    
        public byte  reserv_3_35;    
        public byte  reserv_3_36;    
        public byte  reserv_3_37;    
        public byte  reserv_3_38;    
        public byte  reserv_3_39;    
        public byte  reserv_3_40;    
        public byte  reserv_3_41;    
        public byte  reserv_3_42;    
        public byte  reserv_3_43;    
        public byte  reserv_3_44;    
        public byte  reserv_3_45;    
        public byte  reserv_3_46;    
        public byte  reserv_3_47;    
        public byte  reserv_3_48;    

        /// <summary>
        /// check_adj_data is a ushort at offset 122.
        /// </summary>
        public ushort check_adj_data;       //4byteチェック
        /// <summary>
        /// checksum1 is the final uint at offset 124.
        /// </summary>
        public uint checksum1;
    }

}
