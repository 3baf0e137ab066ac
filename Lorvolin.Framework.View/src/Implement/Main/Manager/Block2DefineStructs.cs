/*
 * Defines six byte-exact images of one 128-byte EEPROM block. Each is a struct marshalled with
 * Pack = 1, so Marshal.SizeOf and every field offset follow declaration order with no padding. The
 * 2013 and 2014 structs share one layout, and the four 2016/2017 structs share another. In that
 * second layout the X1 forms give named fields to bytes the X0 forms leave as reserve: 68 to 73 in
 * 2016 and 68 to 74 in 2017. In every layout the uint checksum fills offsets 124 to 127. The types
 * hold data only and do not refer to one another, so the struct a buffer is read through decides
 * what its bytes are called.
 */
using System.Runtime.InteropServices;          //-6.0# RC 修正(Marshal.SizeOf)

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    // アトリビュート情報(VITA(CenterMCUの2013年追加分):Center MCU用EP1コードサイズ 真ん中のEEPROM領域)2013.06.12
    // BUGNO:M10P_0013_000564 対策(2013.07.12)
    // PCの値取得⇒分解コードで分割/結合⇒書込み⇒MCU読出し⇒分解コードで分割/結合した値と比較
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block2DefineCenter2013
    {
        // validate check for PCT file =========================
        public byte pct_eeprom_ver1_1;      //27_1	下位バージョン   上下位バージョンが連続で0xA5 0x5Aの場合、それ以降の値が妥
        /// <summary>
        /// The eight version bytes fill offsets 0 to 7 in declaration order, ver1_1 at 0 and ver4_2
        /// at 7, so every setting below starts at offset 8 or later.
        /// </summary>
        public byte pct_eeprom_ver1_2;      //27_2  上位バージョン
        public byte pct_eeprom_ver2_1;      //27_3  下位バージョン
        public byte pct_eeprom_ver2_2;      //27_4  上位バージョン
        public byte pct_eeprom_ver3_1;      //27_5  下位バージョン
        public byte pct_eeprom_ver3_2;      //27_6  上位バージョン
        public byte pct_eeprom_ver4_1;      //27_7  下位バージョン
        public byte pct_eeprom_ver4_2;      //28_1  上位バージョン

        /// <summary>
        /// lmt_min_watt and lmt_max_watt sit at offsets 8 and 9; as plain bytes each is limited to
        /// 0 to 255, and any scaling to real units is not expressed in the struct.
        /// </summary>
        public byte lmt_min_watt;           //28_2  下位バージョンが5Aの場合の瞬停パワー最小値
        public byte lmt_max_watt;           //28_3  下位バージョンが5Aの場合の瞬停パワー最大値

        /// <summary>
        /// The tmp_fet3 table is ten separate bytes at offsets 10 to 19, two rows of five (map0
        /// then map1); as fields rather than an array each element has a fixed inline offset,
        /// whereas a byte[] field would need MarshalAs ByValArray with SizeConst to marshal inline.
        /// </summary>
        public byte tmp_fet3_map0_0;        //28_4(および以下)  下位バージョンが5Aの場合の瞬停パワーの1点めのマップ値
        public byte tmp_fet3_map0_1;
        public byte tmp_fet3_map0_2;
        public byte tmp_fet3_map0_3;
        public byte tmp_fet3_map0_4;
        public byte tmp_fet3_map1_0;
        public byte tmp_fet3_map1_1;
        public byte tmp_fet3_map1_2;
        public byte tmp_fet3_map1_3;
        public byte tmp_fet3_map1_4;

        /// <summary>
        /// The tmp_fet6 rows follow directly at offsets 20 to 29, with the same two-by-five shape
        /// as tmp_fet3.
        /// </summary>
        public byte tmp_fet6_map0_0;        //下位バージョンが5Aの場合の瞬停パワーの2点めのマップ値
        public byte tmp_fet6_map0_1;
        public byte tmp_fet6_map0_2;
        public byte tmp_fet6_map0_3;
        public byte tmp_fet6_map0_4;
        public byte tmp_fet6_map1_0;
        public byte tmp_fet6_map1_1;
        public byte tmp_fet6_map1_2;
        public byte tmp_fet6_map1_3;
        public byte tmp_fet6_map1_4;

        /// <summary>
        /// tmp_motor map0 occupies offsets 30 to 34 and map1 offsets 35 to 39, ending the 30 bytes
        /// of temperature tables.
        /// </summary>
        public byte tmp_motor_map0_0;       //下位バージョンが5Aの場合のモータ温度制限値1
        public byte tmp_motor_map0_1;
        public byte tmp_motor_map0_2;
        public byte tmp_motor_map0_3;
        public byte tmp_motor_map0_4;
        public byte tmp_motor_map1_0;       //下位バージョンが5Aの場合のモータ温度制限値2
        public byte tmp_motor_map1_1;
        public byte tmp_motor_map1_2;
        public byte tmp_motor_map1_3;
        public byte tmp_motor_map1_4;

        /// <summary>
        /// The four overheat bytes at offsets 40 to 43 alternate start and end values, level 1
        /// before level 2.
        /// </summary>
        public byte start_overheat_i_lv1;   //下位バージョンが5Aの場合の温度異常検出1、解除パラメータ
        public byte end_overheat_i_lv1;
        public byte start_overheat_i_lv2;
        public byte end_overheat_i_lv2;

        /// <summary>
        /// cut_off_dist is the first two-byte field, at offsets 44 and 45; marshalling reads it in
        /// the host's byte order, so on a little-endian machine offset 44 is its low byte, and its
        /// range is 0 to 65535.
        /// </summary>
        public ushort cut_off_dist;         // 切断距離(1m)
        /// <summary>
        /// stop_dist_time_eep and stop_dist_i_eep are at offsets 46 and 47. Pack = 1 never inserts
        /// padding, so adding one byte field ahead of cut_off_dist would put the ushort at odd
        /// offset 45 and move these and everything after, checksum included, by one byte.
        /// </summary>
        public byte stop_dist_time_eep;     // 切断パワー到達時間
        public byte stop_dist_i_eep;        // 切断パワー最大値

        /// <summary>
        /// The four brake-current rate bytes fill offsets 48 to 51; swapping any two keeps the size
        /// at 128 but changes which stored byte each name reads.
        /// </summary>
        public byte ib_lmt_inc;             // ブレーキ電流増加静止割合設定
        public byte ib_lmt_dec;             // ブレーキ電流減少静止割合設定
        public byte iblmt_mot_inc;          // ブレーキ起動発動待機電流増加モータ停止時割合設定
        public byte iblmt_mot_dec;          // ブレーキ起動発動待機電流減少モータ停止時割合設定

        /// <summary>
        /// rpm_motor_map0 is one row of ten bytes at offsets 52 to 61, unlike the five-wide
        /// temperature rows above.
        /// </summary>
        public byte rpm_motor_map0_0;       //モータ回転数(pwmdty_tgt用)
        public byte rpm_motor_map0_1;
        public byte rpm_motor_map0_2;
        public byte rpm_motor_map0_3;
        public byte rpm_motor_map0_4;
        public byte rpm_motor_map0_5;
        public byte rpm_motor_map0_6;
        public byte rpm_motor_map0_7;
        public byte rpm_motor_map0_8;
        public byte rpm_motor_map0_9;
        /// <summary>
        /// rpm_motor_map1_k is the byte at offset 62 + k, so rpm_motor_map1_9 is at 71, directly
        /// before lim_pwm_voltage.
        /// </summary>
        public byte rpm_motor_map1_0;       //モータ空転数用
        public byte rpm_motor_map1_1;
        public byte rpm_motor_map1_2;
        public byte rpm_motor_map1_3;
        public byte rpm_motor_map1_4;
        public byte rpm_motor_map1_5;
        public byte rpm_motor_map1_6;
        public byte rpm_motor_map1_7;
        public byte rpm_motor_map1_8;
        public byte rpm_motor_map1_9;

        /// <summary>
        /// lim_pwm_voltage is the second ushort, at offsets 72 and 73, so it can hold up to 65535
        /// where the neighbouring byte fields stop at 255.
        /// </summary>
        public ushort lim_pwm_voltage;      //0-Duty比計算用電圧値(2.97V表示値に乗算)
        /// <summary>
        /// The seven DD duty bytes run from offset 74 (max_dd_cur) to offset 80 (lmt_dd_duty).
        /// </summary>
        public byte max_dd_cur;             //直巻きduty_max値 
        public byte add_dd_buf_t;           //直巻きduty_max値加算時間     
        public byte dec_dd_buf_t;           //直巻きduty_max値減算時間
        public byte lmt_st_dd_spd;          //LMT_STにおいて直巻きDutyが停止する回転数
        public byte lmt_end_dd_spd;         //LMT_ENDにおいて直巻きDutyが立ち上がる回転数
        public byte dd_out_off_timer;       //DD_OUT_OFF_TIME（暫定ソフト用）
        public byte lmt_dd_duty;            //LMT_DD_DUTYの値

        /// <summary>
        /// lim_mot_i is at offset 81 here, while the 2016 and 2017 layouts put a field of the same
        /// name at offset 7, so the value is only found under this name when the image is read
        /// through the matching struct.
        /// </summary>
        public byte lim_mot_i;              //バージョン情報のAA_5A認識要素追加に伴い、LMT_MOT_Iをバージョン情報の下位バージョンに応じ　て設定(1.4.0)

        /// <summary>
        /// The six DD speed-control coefficients occupy offsets 82 to 87: the two ki bytes first,
        /// then the two kp bytes, then the two change factors.
        /// </summary>
        public byte ki_1dd;                 //1-1. 2次DDモータ回転数制御係数(Constant for controlling DD motor speed)
        public byte ki_2dd;                 //1-2. 2次DDモータ回転数制御係数
        public byte kp_1dd;                 //1-3. 2次DDモータ回転数制御比例係数
        public byte kp_2dd;                 //1-4. 2次DDモータ回転数制御比例係数(Ratio factor for controlling DD motor speed)
        public byte change_k_rpm1dd;        //1-5. 2次DDモータ回転数制御変更係数(Factor for switching controlling algorithm for DD motor spped)
        public byte change_k_rpm2dd;        //1-6. 2次DDモータ回転数制御変更係数(Factor for switching controlling algorithm for DD motor speed)

        /// <summary>
        /// The eight mode_switching_order bytes fill offsets 88 to 95, and mode_sel_flg follows at
        /// 96.
        /// </summary>
        public byte mode_switching_order0;  //1-7. 拡張SWモード1 M0P0
        public byte mode_switching_order1;  //1-8. 拡張SWモード1 M0P1    //この部分はツールからのみ設定の物でよい
        public byte mode_switching_order2;  //1-9. 拡張SWモード2 M0P2
        public byte mode_switching_order3;  //1-10. 拡張SWモード2 M0P3
        public byte mode_switching_order4;  //1-11. 拡張SWモード3 M1P0
        public byte mode_switching_order5;  //1-12. 拡張SWモード3 M1P1
        public byte mode_switching_order6;  //1-13. 拡張SWモード4 M1P2
        public byte mode_switching_order7;  //1-14. 拡張SWモード4 M1P3
        public byte mode_sel_flg;           //1-15. モード切替え有無のフラグ

        /// <summary>
        /// Offsets 97 to 104 hold eight single-byte timing and current settings, from
        /// sw_c_auto_judge_time to add_duty_i.
        /// </summary>
        public byte sw_c_auto_judge_time;   //1-16. ネジのループ判定開始時Cモード時の判定時間
        public byte sw_disp_c_auto_time;    //1-17. ネジのループ判定開始時モード表示LED点滅周期
        public byte no_load_point;          //1-18. 無負荷時のPower設定
        public byte lcd_max_i;              //1-19. 無負荷時LCDへの出力目安値
        public byte on_trq2_time;           //1-20. Power-Back 10% Time
        public byte lcd_ave_time;           //1-21. リングタイムの平均を取る回数
        public byte start_lim_i;            //1-22. 起動時間及び立ち上がり電流推移
        public byte add_duty_i;             //1-23. 立ち上げ電流

        /// <summary>
        /// start_as_crk_angle is the single byte at offset 105, which is why its stated range stops
        /// at 255.
        /// </summary>
        public byte start_as_crk_angle;     //1-24. アセンブリ締結シーケンスの基準位置(0-255の値、0を指定するとインパクトモード開始時の識別脈動を見る。指…
        /// <summary>
        /// cs_pulse_time is the third ushort, at offsets 106 and 107, which bounds the stated
        /// microsecond period at 65535.
        /// </summary>
        public ushort cs_pulse_time;        //1-24. CSパルス有効期間[us]。ネジ締め開始から指定期間分はCSパルスを搾り込む。
        /// <summary>
        /// cs_pulse_count at offset 108 is a byte, so the count tops out at 255.
        /// </summary>
        public byte cs_pulse_count;         //1-25. 指定回数分だ、CSパルスの搾り込みを行う。

        /// <summary>
        /// reserved1 to reserved9 fill offsets 109 to 117 and hold the motor selection flags and
        /// checksum at fixed positions; removing one would shift those fields down by a byte.
        /// </summary>
        public byte reserved1;   //25_1
        public byte reserved2;   //25_2
        public byte reserved3;   //25_3
        public byte reserved4;   //25_4
        public byte reserved5;   //25_5
        public byte reserved6;   //25_6
        public byte reserved7;   //25_7
        public byte reserved8;   //26_1
        public byte reserved9;   //26_2

        /// <summary>
        /// The five motor_sel_flg bytes sit at offsets 118 to 122, and coa_dd_sel_flg at 123 is the
        /// last settings byte before the checksum.
        /// </summary>
        public byte motor_sel_flg1;         //26_3 201dd motor_sel_flg
        public byte motor_sel_flg2;         //26_4 201dd motor_sel_flg
        public byte motor_sel_flg3;         //26_5 201dd motor_sel_flg
        public byte motor_sel_flg4;         //26_6 201dd motor_sel_flg
        public byte motor_sel_flg5;         //26_7 201dd motor_sel_flg
        public byte coa_dd_sel_flg;         //27_1

	    //チェックサム
        public uint checksum;               //27_2
    };

    // アトリビュート情報(VITA(CenterMCUの2014年追加分):Center MCU用EP1コードサイズ 真ん中のEEPROM領域)
    // 2014.07.26 (ソフトリビジョン5.1.0以降)
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block2DefineCenter2014
    {
        // validate check for PCT file =========================
        public byte pct_eeprom_ver1_1;      //27_1	下位バージョン   上下位バージョンが連続で0xA5 0x5Aの場合、それ以降の値が妥
        /// <summary>
        /// This layout matches Block2DefineCenter2013 field for field and type for type, so both
        /// share every offset and the 128-byte size, and bytes marshalled from one read back
        /// unchanged through the other; a change to either must be made in both to keep that true.
        /// </summary>
        public byte pct_eeprom_ver1_2;      //27_2  上位バージョン
        public byte pct_eeprom_ver2_1;      //27_3  下位バージョン
        public byte pct_eeprom_ver2_2;      //27_4  上位バージョン
        public byte pct_eeprom_ver3_1;      //27_5  下位バージョン
        public byte pct_eeprom_ver3_2;      //27_6  上位バージョン
        public byte pct_eeprom_ver4_1;      //27_7  下位バージョン
        public byte pct_eeprom_ver4_2;      //28_1  上位バージョン

        /// <summary>
        /// Marshal.SizeOf for this struct adds up as 8 + 2 + 30 + 4 + 4 + 4 + 20 + 2 + 7 + 1 + 6 +
        /// 9 + 8 + 4 + 9 + 6 + 4 = 128, taking the field groups in declaration order.
        /// </summary>
        public byte lmt_min_watt;           //28_2  下位バージョンが5Aの場合の瞬停パワー最小値
        public byte lmt_max_watt;           //28_3  下位バージョンが5Aの場合の瞬停パワー最大値

        /// <summary>
        /// The three temperature tables together span offsets 10 to 39, and each must stay exactly
        /// ten bytes for every later offset to hold.
        /// </summary>
        public byte tmp_fet3_map0_0;        //28_4(および以下)  下位バージョンが5Aの場合の瞬停パワーの1点めのマップ値
        public byte tmp_fet3_map0_1;
        public byte tmp_fet3_map0_2;
        public byte tmp_fet3_map0_3;
        public byte tmp_fet3_map0_4;
        public byte tmp_fet3_map1_0;
        public byte tmp_fet3_map1_1;
        public byte tmp_fet3_map1_2;
        public byte tmp_fet3_map1_3;
        public byte tmp_fet3_map1_4;

        public byte tmp_fet6_map0_0;        //下位バージョンが5Aの場合の瞬停パワーの2点めのマップ値
        public byte tmp_fet6_map0_1;
        public byte tmp_fet6_map0_2;
        public byte tmp_fet6_map0_3;
        public byte tmp_fet6_map0_4;
        public byte tmp_fet6_map1_0;
        public byte tmp_fet6_map1_1;
        public byte tmp_fet6_map1_2;
        public byte tmp_fet6_map1_3;
        public byte tmp_fet6_map1_4;

        public byte tmp_motor_map0_0;       //下位バージョンが5Aの場合のモータ温度制限値1
        public byte tmp_motor_map0_1;
        public byte tmp_motor_map0_2;
        public byte tmp_motor_map0_3;
        public byte tmp_motor_map0_4;
        public byte tmp_motor_map1_0;       //下位バージョンが5Aの場合のモータ温度制限値2
        public byte tmp_motor_map1_1;
        public byte tmp_motor_map1_2;
        public byte tmp_motor_map1_3;
        public byte tmp_motor_map1_4;

        public byte start_overheat_i_lv1;   //下位バージョンが5Aの場合の温度異常検出1、解除パラメータ
        public byte end_overheat_i_lv1;
        public byte start_overheat_i_lv2;
        public byte end_overheat_i_lv2;

        public ushort cut_off_dist;         // 切断距離(1m)
        public byte stop_dist_time_eep;     // 切断パワー到達時間
        public byte stop_dist_i_eep;        // 切断パワー最大値

        public byte ib_lmt_inc;             // ブレーキ電流増加静止割合設定
        public byte ib_lmt_dec;             // ブレーキ電流減少静止割合設定
        public byte iblmt_mot_inc;          // ブレーキ起動発動待機電流増加モータ停止時割合設定
        public byte iblmt_mot_dec;          // ブレーキ起動発動待機電流減少モータ停止時割合設定

        /// <summary>
        /// The rpm rows span 20 bytes, offsets 52 to 71; map0_k is at 52 + k and map1_k at 62 + k.
        /// </summary>
        public byte rpm_motor_map0_0;       //モータ回転数(pwmdty_tgt用)
        public byte rpm_motor_map0_1;
        public byte rpm_motor_map0_2;
        public byte rpm_motor_map0_3;
        public byte rpm_motor_map0_4;
        public byte rpm_motor_map0_5;
        public byte rpm_motor_map0_6;
        public byte rpm_motor_map0_7;
        public byte rpm_motor_map0_8;
        public byte rpm_motor_map0_9;
        public byte rpm_motor_map1_0;       //モータ空転数用
        public byte rpm_motor_map1_1;
        public byte rpm_motor_map1_2;
        public byte rpm_motor_map1_3;
        public byte rpm_motor_map1_4;
        public byte rpm_motor_map1_5;
        public byte rpm_motor_map1_6;
        public byte rpm_motor_map1_7;
        public byte rpm_motor_map1_8;
        public byte rpm_motor_map1_9;

        /// <summary>
        /// lim_pwm_voltage is one of three ushorts here, at 44, 72 and 106, and the checksum is at
        /// 124. All four fall on offsets their size divides, so the layout would come out the same
        /// without Pack = 1, but an odd-length insertion ahead of any of them would not.
        /// </summary>
        public ushort lim_pwm_voltage;      //0-Duty比計算用電圧値(2.97V表示値に乗算)
        public byte max_dd_cur;             //直巻きduty_max値 
        public byte add_dd_buf_t;           //直巻きduty_max値加算時間     
        public byte dec_dd_buf_t;           //直巻きduty_max値減算時間
        public byte lmt_st_dd_spd;          //LMT_STにおいて直巻きDutyが停止する回転数
        public byte lmt_end_dd_spd;         //LMT_ENDにおいて直巻きDutyが立ち上がる回転数
        public byte dd_out_off_timer;       //DD_OUT_OFF_TIME（暫定ソフト用）
        public byte lmt_dd_duty;            //LMT_DD_DUTYの値

        /// <summary>
        /// lim_mot_i keeps offset 81, the same as in the 2013 form.
        /// </summary>
        public byte lim_mot_i;              //バージョン情報のAA_5A認識要素追加に伴い、LMT_MOT_Iをバージョン情報の下位バージョンに応じ　て設定(1.4.0)

        public byte ki_1dd;                 //1-1. 2次DDモータ回転数制御係数(Constant for controlling DD motor speed)
        public byte ki_2dd;                 //1-2. 2次DDモータ回転数制御係数
        public byte kp_1dd;                 //1-3. 2次DDモータ回転数制御比例係数
        public byte kp_2dd;                 //1-4. 2次DDモータ回転数制御比例係数(Ratio factor for controlling DD motor speed)
        public byte change_k_rpm1dd;        //1-5. 2次DDモータ回転数制御変更係数(Factor for switching controlling algorithm for DD motor spped)
        public byte change_k_rpm2dd;        //1-6. 2次DDモータ回転数制御変更係数(Factor for switching controlling algorithm for DD motor speed)

        /// <summary>
        /// mode_switching_orderN lies at offset 88 + N, so order7 is at 95 and mode_sel_flg at 96.
        /// </summary>
        public byte mode_switching_order0;  //1-7. 拡張SWモード1 M0P0
        public byte mode_switching_order1;  //1-8. 拡張SWモード1 M0P1    //この部分はツールからのみ設定の物でよい
        public byte mode_switching_order2;  //1-9. 拡張SWモード2 M0P2
        public byte mode_switching_order3;  //1-10. 拡張SWモード2 M0P3
        public byte mode_switching_order4;  //1-11. 拡張SWモード3 M1P0
        public byte mode_switching_order5;  //1-12. 拡張SWモード3 M1P1
        public byte mode_switching_order6;  //1-13. 拡張SWモード4 M1P2
        public byte mode_switching_order7;  //1-14. 拡張SWモード4 M1P3
        public byte mode_sel_flg;           //1-15. モード切替え有無のフラグ

        public byte sw_c_auto_judge_time;   //1-16. ネジのループ判定開始時Cモード時の判定時間
        public byte sw_disp_c_auto_time;    //1-17. ネジのループ判定開始時モード表示LED点滅周期
        public byte no_load_point;          //1-18. 無負荷時のPower設定
        public byte lcd_max_i;              //1-19. 無負荷時LCDへの出力目安値
        public byte on_trq2_time;           //1-20. Power-Back 10% Time
        public byte lcd_ave_time;           //1-21. リングタイムの平均を取る回数
        public byte start_lim_i;            //1-22. 起動時間及び立ち上がり電流推移
        public byte add_duty_i;             //1-23. 立ち上げ電流

        /// <summary>
        /// start_as_crk_angle at 105 and cs_pulse_count at 108 bracket the two-byte cs_pulse_time
        /// at 106 and 107.
        /// </summary>
        public byte start_as_crk_angle;     //1-24. アセンブリ締結シーケンスの基準位置(0-255の値、0を指定するとインパクトモード開始時の識別脈動を見る。指…
        public ushort cs_pulse_time;        //1-24. CSパルス有効期間[us]。ネジ締め開始から指定期間分はCSパルスを搾り込む。
        public byte cs_pulse_count;         //1-25. 指定回数分だ、CSパルスの搾り込みを行う。

        /// <summary>
        /// Offsets 109 to 117; a new byte setting can take over one of these names without moving
        /// any other offset, whereas adding a field instead would grow the struct past 128 bytes.
        /// </summary>
        public byte reserved1;   //25_1
        public byte reserved2;   //25_2
        public byte reserved3;   //25_3
        public byte reserved4;   //25_4
        public byte reserved5;   //25_5
        public byte reserved6;   //25_6
        public byte reserved7;   //25_7
        public byte reserved8;   //26_1
        public byte reserved9;   //26_2

        /// <summary>
        /// motor_sel_flgN sits at offset 117 + N, so motor_sel_flg5 is at 122 and coa_dd_sel_flg
        /// follows at 123.
        /// </summary>
        public byte motor_sel_flg1;         //26_3 201dd motor_sel_flg
        public byte motor_sel_flg2;         //26_4 201dd motor_sel_flg
        public byte motor_sel_flg3;         //26_5 201dd motor_sel_flg
        public byte motor_sel_flg4;         //26_6 201dd motor_sel_flg
        public byte motor_sel_flg5;         //26_7 201dd motor_sel_flg

        public byte coa_dd_sel_flg;         //27_1

	    //チェックサム
        public uint checksum;               //27_2
    };

    // アトリビュート情報(VITA(CenterMCUの2016年追加分):Center MCU用EP1コードサイズ 真ん中のEEPROM領域)
    // 2016.06.16 MCU_27_1-X0が３Aバージョン、MCU_27_1-X1が5Aバージョン
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block2DefineCenter2016X0
    {
   	    // validate check for PCT file
        public byte reserv_1_1; //27_1
        /// <summary>
        /// Offsets 0 to 6 are reserve bytes here, where the 2013/2014 layout keeps its version
        /// bytes, so the two families give different meanings to the same leading bytes.
        /// </summary>
        public byte reserv_1_2; //27_2
        public byte reserv_1_3; //27_3
        public byte reserv_1_4; //27_4
        public byte reserv_1_5; //27_5
        public byte reserv_1_6; //27_6
        public byte reserv_1_7; //27_7
        /// <summary>
        /// lim_mot_i at offset 7 is the only named byte among the first ten.
        /// </summary>
        public byte lim_mot_i;  //28_1
        public byte reserv_2_1; //28_2
        public byte reserv_2_2; //28_3
        /// <summary>
        /// power_on_v1 is the only ushort before the checksum, at offsets 10 and 11, and holds 0 to
        /// 65535 in the host's byte order.
        /// </summary>
        public ushort power_on_v1; //28_4-28_5
        /// <summary>
        /// reserv_3_1 to reserv_3_8 fill offsets 12 to 19, so lmt_min_watt lands at 20 rather than
        /// the 8 it has in the 2013/2014 layout.
        /// </summary>
        public byte reserv_3_1; //28_6
        public byte reserv_3_2; //28_7
        public byte reserv_3_3; //29_1
        public byte reserv_3_4; //29_2
        public byte reserv_3_5; //29_3
        public byte reserv_3_6; //29_4
        public byte reserv_3_7; //29_5
        public byte reserv_3_8; //29_6
        public byte lmt_min_watt; //29_7
        public byte lmt_max_watt; //30_1
        /// <summary>
        /// Each temperature table is still two rows of five bytes: tmp_fet3 at 22 to 31, tmp_fet6
        /// at 32 to 41 and tmp_motor at 42 to 51.
        /// </summary>
        public byte tmp_fet3_map0_0; //30_2
        public byte tmp_fet3_map0_1; //30_3
        public byte tmp_fet3_map0_2; //30_4
        public byte tmp_fet3_map0_3; //30_5
        public byte tmp_fet3_map0_4; //30_6
        public byte tmp_fet3_map1_0; //30_7
        public byte tmp_fet3_map1_1; //31_1
        public byte tmp_fet3_map1_2; //31_2
        public byte tmp_fet3_map1_3; //31_3
        public byte tmp_fet3_map1_4; //31_4
        public byte tmp_fet6_map0_0; //31_5
        public byte tmp_fet6_map0_1; //31_6
        public byte tmp_fet6_map0_2; //31_7
        public byte tmp_fet6_map0_3; //32_1
        public byte tmp_fet6_map0_4; //32_2
        public byte tmp_fet6_map1_0; //32_3
        public byte tmp_fet6_map1_1; //32_4
        public byte tmp_fet6_map1_2; //32_5
        public byte tmp_fet6_map1_3; //32_6
        public byte tmp_fet6_map1_4; //32_7
        public byte tmp_motor_map0_0; //33_1
        public byte tmp_motor_map0_1; //33_2
        public byte tmp_motor_map0_2; //33_3
        public byte tmp_motor_map0_3; //33_4
        public byte tmp_motor_map0_4; //33_5
        public byte tmp_motor_map1_0; //33_6
        public byte tmp_motor_map1_1; //33_7
        public byte tmp_motor_map1_2; //34_1
        public byte tmp_motor_map1_3; //34_2
        public byte tmp_motor_map1_4; //34_3
        /// <summary>
        /// tmp_mwire adds a fourth ten-byte table at offsets 52 to 61, which the 2013/2014 layout
        /// does not have.
        /// </summary>
        public byte tmp_mwire_map0_0; //34_4
        public byte tmp_mwire_map0_1; //34_5
        public byte tmp_mwire_map0_2; //34_6
        public byte tmp_mwire_map0_3; //34_7
        public byte tmp_mwire_map0_4; //35_1
        public byte tmp_mwire_map1_0; //35_2
        public byte tmp_mwire_map1_1; //35_3
        public byte tmp_mwire_map1_2; //35_4
        public byte tmp_mwire_map1_3; //35_5
        public byte tmp_mwire_map1_4; //35_6
        /// <summary>
        /// The overheat start and end bytes move to offsets 62 to 65, 22 bytes later than their
        /// offsets 40 to 43 in the older layout.
        /// </summary>
        public byte start_overheat_i_lv1; //35_7
        public byte end_overheat_i_lv1; //36_1
        public byte start_overheat_i_lv2; //36_2
        public byte end_overheat_i_lv2; //36_3
        /// <summary>
        /// dd_hold_sw_time at offset 66 is the last named setting in this form; everything from 67
        /// to 123 is reserve.
        /// </summary>
        public byte dd_hold_sw_time; //36_4
        /// <summary>
        /// The 57 reserv_4 bytes cover offsets 67 to 123, so 67 + 57 = 124 puts the checksum at
        /// offset 124 and keeps the struct at 128 bytes.
        /// </summary>
        public byte reserv_4_1; //36_5
        public byte reserv_4_2; //36_6
        public byte reserv_4_3; //36_7
        public byte reserv_4_4; //37_1
        public byte reserv_4_5; //37_2
        public byte reserv_4_6; //37_3
        public byte reserv_4_7; //37_4
        public byte reserv_4_8; //37_5
        public byte reserv_4_9; //37_6
        public byte reserv_4_10; //37_7
        public byte reserv_4_11; //38_1
        public byte reserv_4_12; //38_2
        public byte reserv_4_13; //38_3
        public byte reserv_4_14; //38_4
        public byte reserv_4_15; //38_5
        public byte reserv_4_16; //38_6
        public byte reserv_4_17; //38_7
        public byte reserv_4_18; //39_1
        public byte reserv_4_19; //39_2
        public byte reserv_4_20; //39_3
        public byte reserv_4_21; //39_4
        public byte reserv_4_22; //39_5
        public byte reserv_4_23; //39_6
        public byte reserv_4_24; //39_7
        public byte reserv_4_25; //40_1
        public byte reserv_4_26; //40_2
        public byte reserv_4_27; //40_3
        public byte reserv_4_28; //40_4
        public byte reserv_4_29; //40_5
        public byte reserv_4_30; //40_6
        public byte reserv_4_31; //40_7
        public byte reserv_4_32; //41_1
        public byte reserv_4_33; //41_2
        public byte reserv_4_34; //41_3
        public byte reserv_4_35; //41_4
        public byte reserv_4_36; //41_5
        public byte reserv_4_37; //41_6
        public byte reserv_4_38; //41_7
        public byte reserv_4_39; //42_1
        public byte reserv_4_40; //42_2
        public byte reserv_4_41; //42_3
        public byte reserv_4_42; //42_4
        public byte reserv_4_43; //42_5
        public byte reserv_4_44; //42_6
        public byte reserv_4_45; //42_7
        public byte reserv_4_46; //43_1
        public byte reserv_4_47; //43_2
        public byte reserv_4_48; //43_3
        public byte reserv_4_49; //43_4
        public byte reserv_4_50; //43_5
        public byte reserv_4_51; //43_6
        public byte reserv_4_52; //43_7
        public byte reserv_4_53; //44_1
        public byte reserv_4_54; //44_2
        public byte reserv_4_55; //44_3
        public byte reserv_4_56; //44_4
        public byte reserv_4_57; //44_5

	    /// <summary>
	    /// The checksum takes the last four bytes, the same place as in the 2013/2014 layout,
	    /// although the bytes before it mean different things in the two families.
	    /// </summary>
	    public uint checksum;    //44_6
    };

    // アトリビュート情報(VITA(CenterMCUの2016年追加分):Center MCU用EP1コードサイズ 真ん中のEEPROM領域)
    // 2016.06.16 MCU_27_1-X0が３Aバージョン、MCU_27_1-X1が5Aバージョン
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block2DefineCenter2016X1
    {
   	    // validate check for PCT file
        public byte reserv_1_1; //27_1
        /// <summary>
        /// Bytes 0 to 67 match Block2DefineCenter2016X0 name for name and offset for offset; only
        /// the reserve region after reserv_4_1 is laid out differently.
        /// </summary>
        public byte reserv_1_2; //27_2
        public byte reserv_1_3; //27_3
        public byte reserv_1_4; //27_4
        public byte reserv_1_5; //27_5
        public byte reserv_1_6; //27_6
        public byte reserv_1_7; //27_7
        public byte lim_mot_i;  //28_1
        public byte reserv_2_1; //28_2
        public byte reserv_2_2; //28_3
        public ushort power_on_v1; //28_4-28_5
        public byte reserv_3_1; //28_6
        public byte reserv_3_2; //28_7
        public byte reserv_3_3; //29_1
        public byte reserv_3_4; //29_2
        public byte reserv_3_5; //29_3
        public byte reserv_3_6; //29_4
        public byte reserv_3_7; //29_5
        public byte reserv_3_8; //29_6
        public byte lmt_min_watt; //29_7
        public byte lmt_max_watt; //30_1
        public byte tmp_fet3_map0_0; //30_2
        public byte tmp_fet3_map0_1; //30_3
        public byte tmp_fet3_map0_2; //30_4
        public byte tmp_fet3_map0_3; //30_5
        public byte tmp_fet3_map0_4; //30_6
        public byte tmp_fet3_map1_0; //30_7
        public byte tmp_fet3_map1_1; //31_1
        public byte tmp_fet3_map1_2; //31_2
        public byte tmp_fet3_map1_3; //31_3
        public byte tmp_fet3_map1_4; //31_4
        public byte tmp_fet6_map0_0; //31_5
        public byte tmp_fet6_map0_1; //31_6
        public byte tmp_fet6_map0_2; //31_7
        public byte tmp_fet6_map0_3; //32_1
        public byte tmp_fet6_map0_4; //32_2
        public byte tmp_fet6_map1_0; //32_3
        public byte tmp_fet6_map1_1; //32_4
        public byte tmp_fet6_map1_2; //32_5
        public byte tmp_fet6_map1_3; //32_6
        public byte tmp_fet6_map1_4; //32_7
        public byte tmp_motor_map0_0; //33_1
        public byte tmp_motor_map0_1; //33_2
        public byte tmp_motor_map0_2; //33_3
        public byte tmp_motor_map0_3; //33_4
        public byte tmp_motor_map0_4; //33_5
        public byte tmp_motor_map1_0; //33_6
        public byte tmp_motor_map1_1; //33_7
        public byte tmp_motor_map1_2; //34_1
        public byte tmp_motor_map1_3; //34_2
        public byte tmp_motor_map1_4; //34_3
        public byte tmp_mwire_map0_0; //34_4
        public byte tmp_mwire_map0_1; //34_5
        public byte tmp_mwire_map0_2; //34_6
        public byte tmp_mwire_map0_3; //34_7
        public byte tmp_mwire_map0_4; //35_1
        public byte tmp_mwire_map1_0; //35_2
        public byte tmp_mwire_map1_1; //35_3
        public byte tmp_mwire_map1_2; //35_4
        public byte tmp_mwire_map1_3; //35_5
        public byte tmp_mwire_map1_4; //35_6
        public byte start_overheat_i_lv1; //35_7
        public byte end_overheat_i_lv1; //36_1
        public byte start_overheat_i_lv2; //36_2
        public byte end_overheat_i_lv2; //36_3
        /// <summary>
        /// dd_hold_sw_time at 66 and reserv_4_1 at 67 are shared with the X0 form, where reserv_4_1
        /// is the first of 57 reserve bytes.
        /// </summary>
        public byte dd_hold_sw_time; //36_4
        public byte reserv_4_1; //36_5
        /// <summary>
        /// The six x1_ bytes take offsets 68 to 73, which the X0 form names reserv_4_2 to
        /// reserv_4_7; reading an X1 image through X0 leaves these values in reserve fields rather
        /// than dropping them.
        /// </summary>
        public byte x1_shift2_stop_margin; //36_6
        public byte x1_shift1_stop_margin; //36_7
        /// <summary>
        /// The hysteresis bytes alternate shift2 then shift1, like the stop margins above: the
        /// plain pair is at 70 and 71 and the _top pair at 72 and 73.
        /// </summary>
        public byte x1_shift2_level_hys; //37_1
        public byte x1_shift1_level_hys; //37_2
        public byte x1_shift2_level_hys_top; //37_3
        public byte x1_shift1_level_hys_top; //37_4
        /// <summary>
        /// reserv_5_1 to reserv_5_50 span offsets 74 to 123, so 74 + 50 = 124 puts the checksum
        /// where every other layout here has it.
        /// </summary>
        public byte reserv_5_1; //37_5
        public byte reserv_5_2; //37_6
        public byte reserv_5_3; //37_7
        public byte reserv_5_4; //38_1
        public byte reserv_5_5; //38_2
        public byte reserv_5_6; //38_3
        public byte reserv_5_7; //38_4
        public byte reserv_5_8; //38_5
        public byte reserv_5_9; //38_6
        public byte reserv_5_10; //38_7
        public byte reserv_5_11; //39_1
        public byte reserv_5_12; //39_2
        public byte reserv_5_13; //39_3
        public byte reserv_5_14; //39_4
        public byte reserv_5_15; //39_5
        public byte reserv_5_16; //39_6
        public byte reserv_5_17; //39_7
        public byte reserv_5_18; //40_1
        public byte reserv_5_19; //40_2
        public byte reserv_5_20; //40_3
        public byte reserv_5_21; //40_4
        public byte reserv_5_22; //40_5
        public byte reserv_5_23; //40_6
        public byte reserv_5_24; //40_7
        public byte reserv_5_25; //41_1
        public byte reserv_5_26; //41_2
        public byte reserv_5_27; //41_3
        public byte reserv_5_28; //41_4
        public byte reserv_5_29; //41_5
        public byte reserv_5_30; //41_6
        public byte reserv_5_31; //41_7
        public byte reserv_5_32; //42_1
        public byte reserv_5_33; //42_2
        public byte reserv_5_34; //42_3
        public byte reserv_5_35; //42_4
        public byte reserv_5_36; //42_5
        public byte reserv_5_37; //42_6
        public byte reserv_5_38; //42_7
        public byte reserv_5_39; //43_1
        public byte reserv_5_40; //43_2
        public byte reserv_5_41; //43_3
        public byte reserv_5_42; //43_4
        public byte reserv_5_43; //43_5
        public byte reserv_5_44; //43_6
        public byte reserv_5_45; //43_7
        public byte reserv_5_46; //44_1
        public byte reserv_5_47; //44_2
        public byte reserv_5_48; //44_3
        public byte reserv_5_49; //44_4
        public byte reserv_5_50; //44_5

	    public uint checksum;    //44_6
    };

    // アトリビュート情報(VITA(CenterMCUの2017年追加分):Center MCU用EP1コードサイズ 真ん中のEEPROM領域)
    // 2017.5.22 MCU_27_1-X0が３Aバージョン、MCU_27_1-X1が5Aバージョン
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block2DefineCenter2017X0
    {
   	    // validate check for PCT file
        public byte reserv_1_1; //27_1
        /// <summary>
        /// Every field from reserv_1_1 to the checksum has the same name, type and position as in
        /// Block2DefineCenter2016X0, so a buffer reads the same through either.
        /// </summary>
        public byte reserv_1_2; //27_2
        public byte reserv_1_3; //27_3
        public byte reserv_1_4; //27_4
        public byte reserv_1_5; //27_5
        public byte reserv_1_6; //27_6
        public byte reserv_1_7; //27_7
        public byte lim_mot_i;  //28_1
        public byte reserv_2_1; //28_2
        public byte reserv_2_2; //28_3
        public ushort power_on_v1; //28_4-28_5
        public byte reserv_3_1; //28_6
        public byte reserv_3_2; //28_7
        public byte reserv_3_3; //29_1
        public byte reserv_3_4; //29_2
        public byte reserv_3_5; //29_3
        public byte reserv_3_6; //29_4
        public byte reserv_3_7; //29_5
        public byte reserv_3_8; //29_6
        public byte lmt_min_watt; //29_7
        public byte lmt_max_watt; //30_1
        public byte tmp_fet3_map0_0; //30_2
        public byte tmp_fet3_map0_1; //30_3
        public byte tmp_fet3_map0_2; //30_4
        public byte tmp_fet3_map0_3; //30_5
        public byte tmp_fet3_map0_4; //30_6
        public byte tmp_fet3_map1_0; //30_7
        public byte tmp_fet3_map1_1; //31_1
        public byte tmp_fet3_map1_2; //31_2
        public byte tmp_fet3_map1_3; //31_3
        public byte tmp_fet3_map1_4; //31_4
        public byte tmp_fet6_map0_0; //31_5
        public byte tmp_fet6_map0_1; //31_6
        public byte tmp_fet6_map0_2; //31_7
        public byte tmp_fet6_map0_3; //32_1
        public byte tmp_fet6_map0_4; //32_2
        public byte tmp_fet6_map1_0; //32_3
        public byte tmp_fet6_map1_1; //32_4
        public byte tmp_fet6_map1_2; //32_5
        public byte tmp_fet6_map1_3; //32_6
        public byte tmp_fet6_map1_4; //32_7
        public byte tmp_motor_map0_0; //33_1
        public byte tmp_motor_map0_1; //33_2
        public byte tmp_motor_map0_2; //33_3
        public byte tmp_motor_map0_3; //33_4
        public byte tmp_motor_map0_4; //33_5
        public byte tmp_motor_map1_0; //33_6
        public byte tmp_motor_map1_1; //33_7
        public byte tmp_motor_map1_2; //34_1
        public byte tmp_motor_map1_3; //34_2
        public byte tmp_motor_map1_4; //34_3
        public byte tmp_mwire_map0_0; //34_4
        public byte tmp_mwire_map0_1; //34_5
        public byte tmp_mwire_map0_2; //34_6
        public byte tmp_mwire_map0_3; //34_7
        public byte tmp_mwire_map0_4; //35_1
        public byte tmp_mwire_map1_0; //35_2
        public byte tmp_mwire_map1_1; //35_3
        public byte tmp_mwire_map1_2; //35_4
        public byte tmp_mwire_map1_3; //35_5
        public byte tmp_mwire_map1_4; //35_6
        public byte start_overheat_i_lv1; //35_7
        public byte end_overheat_i_lv1; //36_1
        public byte start_overheat_i_lv2; //36_2
        public byte end_overheat_i_lv2; //36_3
        /// <summary>
        /// dd_hold_sw_time remains at offset 66, and the 57 reserve bytes after it again run to
        /// offset 123.
        /// </summary>
        public byte dd_hold_sw_time; //36_4
        public byte reserv_4_1; //36_5
        public byte reserv_4_2; //36_6
        public byte reserv_4_3; //36_7
        public byte reserv_4_4; //37_1
        public byte reserv_4_5; //37_2
        public byte reserv_4_6; //37_3
        public byte reserv_4_7; //37_4
        public byte reserv_4_8; //37_5
        public byte reserv_4_9; //37_6
        public byte reserv_4_10; //37_7
        public byte reserv_4_11; //38_1
        public byte reserv_4_12; //38_2
        public byte reserv_4_13; //38_3
        public byte reserv_4_14; //38_4
        public byte reserv_4_15; //38_5
        public byte reserv_4_16; //38_6
        public byte reserv_4_17; //38_7
        public byte reserv_4_18; //39_1
        public byte reserv_4_19; //39_2
        public byte reserv_4_20; //39_3
        public byte reserv_4_21; //39_4
        public byte reserv_4_22; //39_5
        public byte reserv_4_23; //39_6
        public byte reserv_4_24; //39_7
        public byte reserv_4_25; //40_1
        public byte reserv_4_26; //40_2
        public byte reserv_4_27; //40_3
        public byte reserv_4_28; //40_4
        public byte reserv_4_29; //40_5
        public byte reserv_4_30; //40_6
        public byte reserv_4_31; //40_7
        public byte reserv_4_32; //41_1
        public byte reserv_4_33; //41_2
        public byte reserv_4_34; //41_3
        public byte reserv_4_35; //41_4
        public byte reserv_4_36; //41_5
        public byte reserv_4_37; //41_6
        public byte reserv_4_38; //41_7
        public byte reserv_4_39; //42_1
        public byte reserv_4_40; //42_2
        public byte reserv_4_41; //42_3
        public byte reserv_4_42; //42_4
        public byte reserv_4_43; //42_5
        public byte reserv_4_44; //42_6
        public byte reserv_4_45; //42_7
        public byte reserv_4_46; //43_1
        public byte reserv_4_47; //43_2
        public byte reserv_4_48; //43_3
        public byte reserv_4_49; //43_4
        public byte reserv_4_50; //43_5
        public byte reserv_4_51; //43_6
        public byte reserv_4_52; //43_7
        public byte reserv_4_53; //44_1
        public byte reserv_4_54; //44_2
        public byte reserv_4_55; //44_3
        public byte reserv_4_56; //44_4
        public byte reserv_4_57; //44_5

	    /// <summary>
	    /// The checksum is at 124, as in the 2016 X0 form, after 124 bytes of settings and reserve.
	    /// </summary>
	    public uint checksum;    //44_6
    };

    // アトリビュート情報(VITA(CenterMCUの2017年追加分):Center MCU用EP1コードサイズ 真ん中のEEPROM領域)
    // 2017.5.22 MCU_27_1-X0が３Aバージョン、MCU_27_1-X1が5Aバージョン
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Block2DefineCenter2017X1
    {
   	    // validate check for PCT file
        public byte reserv_1_1; //27_1
        /// <summary>
        /// Offsets 0 to 73 match Block2DefineCenter2016X1 except for the names of the bytes at 70
        /// and 71, and this form also names offset 74.
        /// </summary>
        public byte reserv_1_2; //27_2
        public byte reserv_1_3; //27_3
        public byte reserv_1_4; //27_4
        public byte reserv_1_5; //27_5
        public byte reserv_1_6; //27_6
        public byte reserv_1_7; //27_7
        public byte lim_mot_i;  //28_1
        public byte reserv_2_1; //28_2
        public byte reserv_2_2; //28_3
        public ushort power_on_v1; //28_4-28_5
        public byte reserv_3_1; //28_6
        public byte reserv_3_2; //28_7
        public byte reserv_3_3; //29_1
        public byte reserv_3_4; //29_2
        public byte reserv_3_5; //29_3
        public byte reserv_3_6; //29_4
        public byte reserv_3_7; //29_5
        public byte reserv_3_8; //29_6
        public byte lmt_min_watt; //29_7
        public byte lmt_max_watt; //30_1
        public byte tmp_fet3_map0_0; //30_2
        public byte tmp_fet3_map0_1; //30_3
        public byte tmp_fet3_map0_2; //30_4
        public byte tmp_fet3_map0_3; //30_5
        public byte tmp_fet3_map0_4; //30_6
        public byte tmp_fet3_map1_0; //30_7
        public byte tmp_fet3_map1_1; //31_1
        public byte tmp_fet3_map1_2; //31_2
        public byte tmp_fet3_map1_3; //31_3
        public byte tmp_fet3_map1_4; //31_4
        public byte tmp_fet6_map0_0; //31_5
        public byte tmp_fet6_map0_1; //31_6
        public byte tmp_fet6_map0_2; //31_7
        public byte tmp_fet6_map0_3; //32_1
        public byte tmp_fet6_map0_4; //32_2
        public byte tmp_fet6_map1_0; //32_3
        public byte tmp_fet6_map1_1; //32_4
        public byte tmp_fet6_map1_2; //32_5
        public byte tmp_fet6_map1_3; //32_6
        public byte tmp_fet6_map1_4; //32_7
        public byte tmp_motor_map0_0; //33_1
        public byte tmp_motor_map0_1; //33_2
        public byte tmp_motor_map0_2; //33_3
        public byte tmp_motor_map0_3; //33_4
        public byte tmp_motor_map0_4; //33_5
        public byte tmp_motor_map1_0; //33_6
        public byte tmp_motor_map1_1; //33_7
        public byte tmp_motor_map1_2; //34_1
        public byte tmp_motor_map1_3; //34_2
        public byte tmp_motor_map1_4; //34_3
        public byte tmp_mwire_map0_0; //34_4
        public byte tmp_mwire_map0_1; //34_5
        public byte tmp_mwire_map0_2; //34_6
        public byte tmp_mwire_map0_3; //34_7
        public byte tmp_mwire_map0_4; //35_1
        public byte tmp_mwire_map1_0; //35_2
        public byte tmp_mwire_map1_1; //35_3
        public byte tmp_mwire_map1_2; //35_4
        public byte tmp_mwire_map1_3; //35_5
        public byte tmp_mwire_map1_4; //35_6
        public byte start_overheat_i_lv1; //35_7
        public byte end_overheat_i_lv1; //36_1
        public byte start_overheat_i_lv2; //36_2
        public byte end_overheat_i_lv2; //36_3
        public byte dd_hold_sw_time; //36_4
        public byte reserv_4_1; //36_5
        public byte x1_shift2_stop_margin; //36_6
        public byte x1_shift1_stop_margin; //36_7
        /// <summary>
        /// x1_shift2_level_hys_down and x1_shift1_level_hys_down occupy 70 and 71, the bytes the
        /// 2016 X1 form calls x1_shift2_level_hys and x1_shift1_level_hys, so the same stored
        /// values appear under either name.
        /// </summary>
        public byte x1_shift2_level_hys_down; //37_1
        public byte x1_shift1_level_hys_down; //37_2
        public byte x1_shift2_level_hys_top; //37_3
        public byte x1_shift1_level_hys_top; //37_4
        /// <summary>
        /// x1_semi_auto_shift_time takes offset 74, which the 2016 X1 form keeps as reserv_5_1, so
        /// the reserve numbering here starts at reserv_5_2 and the remaining reserve names line up
        /// with the 2016 form.
        /// </summary>
        public byte x1_semi_auto_shift_time; //37_5
        /// <summary>
        /// reserv_5_2 to reserv_5_50 are 49 bytes at offsets 75 to 123, one fewer than in 2016 X1
        /// to make room for the new field: 75 + 49 = 124.
        /// </summary>
        public byte reserv_5_2; //37_6
        public byte reserv_5_3; //37_7
        public byte reserv_5_4; //38_1
        public byte reserv_5_5; //38_2
        public byte reserv_5_6; //38_3
        public byte reserv_5_7; //38_4
        public byte reserv_5_8; //38_5
        public byte reserv_5_9; //38_6
        public byte reserv_5_10; //38_7
        public byte reserv_5_11; //39_1
        public byte reserv_5_12; //39_2
        public byte reserv_5_13; //39_3
        public byte reserv_5_14; //39_4
        public byte reserv_5_15; //39_5
        public byte reserv_5_16; //39_6
        public byte reserv_5_17; //39_7
        public byte reserv_5_18; //40_1
        public byte reserv_5_19; //40_2
        public byte reserv_5_20; //40_3
        public byte reserv_5_21; //40_4
        public byte reserv_5_22; //40_5
        public byte reserv_5_23; //40_6
        public byte reserv_5_24; //40_7
        public byte reserv_5_25; //41_1
        public byte reserv_5_26; //41_2
        public byte reserv_5_27; //41_3
        public byte reserv_5_28; //41_4
        public byte reserv_5_29; //41_5
        public byte reserv_5_30; //41_6
        public byte reserv_5_31; //41_7
        public byte reserv_5_32; //42_1
        public byte reserv_5_33; //42_2
        public byte reserv_5_34; //42_3
        public byte reserv_5_35; //42_4
        public byte reserv_5_36; //42_5
        public byte reserv_5_37; //42_6
        public byte reserv_5_38; //42_7
        public byte reserv_5_39; //43_1
        public byte reserv_5_40; //43_2
        public byte reserv_5_41; //43_3
        public byte reserv_5_42; //43_4
        public byte reserv_5_43; //43_5
        public byte reserv_5_44; //43_6
        public byte reserv_5_45; //43_7
        public byte reserv_5_46; //44_1
        public byte reserv_5_47; //44_2
        public byte reserv_5_48; //44_3
        public byte reserv_5_49; //44_4
        public byte reserv_5_50; //44_5

	    /// <summary>
	    /// Widening any field above, for example from byte to ushort, would move this checksum to
	    /// offset 125 and make Marshal.SizeOf return 129.
	    /// </summary>
	    public uint checksum;    //44_6
    };
}
