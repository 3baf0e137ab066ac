/*
 * Holds the first settings block for the 2013 center unit as a fixed run of plain fields: power
 * limits, six five-entry temperature tables, overheat levels, current-limit steps, a pair of
 * ten-entry rpm tables, gains, eight mode order slots, reserved words, selection flags and a
 * closing unsigned checksum. The struct has no methods. What it means lies wholly in the order and
 * types of its fields, which fix each value's byte offset when the struct is marshaled to or from
 * a raw buffer. Adding, removing, reordering or retyping any field moves every later offset, the
 * checksum's included.
 */
using System.Runtime.InteropServices;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Sequential layout keeps the fields in the order they are declared. With the default packing
    /// of 8, each double starts on an 8-byte boundary, so a double placed after an odd number of
    /// ints gets 4 hidden padding bytes. Under that rule the marshaled size comes to 576 bytes: the
    /// checksum sits at offset 568, followed by 4 bytes of tail padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Block2ConvertCenter2013
    {
        #region 1 ブロック目

        // 1 ブロック目
        public int  pct_eeprom_ver1_1;          //  (1) パネコン処理 EEPROM 対応確保用
        public int  pct_eeprom_ver1_2;          //  (1) パネコン処理 EEPROM 対応確保用
        public int  pct_eeprom_ver2_1;          //  (1) パネコン処理 EEPROM 対応確保用
        public int  pct_eeprom_ver2_2;          //  (1) パネコン処理 EEPROM 対応確保用
        public int  pct_eeprom_ver3_1;          //  (1) パネコン処理 EEPROM 対応確保用
        public int  pct_eeprom_ver3_2;          //  (1) パネコン処理 EEPROM 対応確保用
        public int  pct_eeprom_ver4_1;          //  (1) パネコン処理 EEPROM 対応確保用
        public int  pct_eeprom_ver4_2;          //  (1) パネコン処理 EEPROM 対応確保用
        /// <summary>
        /// The eight version ints above fill offsets 0 to 31, so this double starts at 32 and needs
        /// no padding. The two limit doubles end at 48.
        /// </summary>
        public double lmt_min_watt;             //  (2) 最小消費電力 [KW]
        public double lmt_max_watt;             //  (3) 最大消費電力 [KW]
        /// <summary>
        /// Six five-int tables follow: FET3, FET6 and motor, each as a map0 and a map1 table with
        /// index suffixes 0 to 4. Together they fill 120 bytes, offsets 48 to 167.
        /// </summary>
        public int tmp_fet3_map0_0;             //  (44) FET3 温度テーブル 0
        public int tmp_fet3_map0_1;             //  (45) FET3 温度テーブル 1
        public int tmp_fet3_map0_2;             //  (46) FET3 温度テーブル 2
        public int tmp_fet3_map0_3;             //  (47) FET3 温度テーブル 3
        public int tmp_fet3_map0_4;             //  (48) FET3 温度テーブル 4
        public int tmp_fet3_map1_0;             //  (49) FET3 温度補正テーブル 0
        public int tmp_fet3_map1_1;             //  (50) FET3 温度補正テーブル 1
        public int tmp_fet3_map1_2;             //  (51) FET3 温度補正テーブル 2
        public int tmp_fet3_map1_3;             //  (52) FET3 温度補正テーブル 3
        public int tmp_fet3_map1_4;             //  (53) FET3 温度補正テーブル 4
        public int tmp_fet6_map0_0;             //  (54) FET6 温度テーブル 0
        public int tmp_fet6_map0_1;             //  (55) FET6 温度テーブル 1
        public int tmp_fet6_map0_2;             //  (56) FET6 温度テーブル 2
        public int tmp_fet6_map0_3;             //  (57) FET6 温度テーブル 3
        public int tmp_fet6_map0_4;             //  (58) FET6 温度テーブル 4
        public int tmp_fet6_map1_0;             //  (59) FET6 温度テーブル 0
        public int tmp_fet6_map1_1;             //  (60) FET6 温度テーブル 1
        public int tmp_fet6_map1_2;             //  (61) FET6 温度テーブル 2
        public int tmp_fet6_map1_3;             //  (62) FET6 温度テーブル 3
        public int tmp_fet6_map1_4;             //  (63) FET6 温度テーブル 4
        public int tmp_motor_map0_0;            //  (64) モーター温度テーブル 0
        public int tmp_motor_map0_1;            //  (65) モーター温度テーブル 1
        public int tmp_motor_map0_2;            //  (66) モーター温度テーブル 2
        public int tmp_motor_map0_3;            //  (67) モーター温度テーブル 3
        public int tmp_motor_map0_4;            //  (68) モーター温度テーブル 4
        public int tmp_motor_map1_0;            //  (69) モーター温度テーブル 0
        public int tmp_motor_map1_1;            //  (70) モーター温度テーブル 1
        public int tmp_motor_map1_2;            //  (71) モーター温度テーブル 2
        public int tmp_motor_map1_3;            //  (72) モーター温度テーブル 3
        public int tmp_motor_map1_4;            //  (73) モーター温度テーブル 4
        /// <summary>
        /// The overheat levels are ints here, at offsets 168 to 183. The 2016 and 2017 center
        /// blocks hold them as doubles, so the bytes cannot be copied between those layouts
        /// unchanged.
        /// </summary>
        public int start_overheat_i_lv1;        //  (74) 過熱度低下開始温度 1
        public int end_overheat_i_lv1;          //  (75) 過熱度低下終了温度 1
        public int start_overheat_i_lv2;        //  (76) 過熱度低下開始温度 2
        public int end_overheat_i_lv2;          //  (77) 過熱度低下終了温度 2
        public int cut_off_dist;                //  (78) 走行時間$ (l.201-, backup.)
        /// <summary>
        /// cut_off_dist ends at 188, which is not a multiple of 8. Four padding bytes therefore
        /// come first, this double sits at 192 to 199, and stop_dist_i_eep follows at 200.
        /// </summary>
        public double stop_dist_time_eep;       //  (79) 停止距離$ [S] (l.201-, backup.)
        public int stop_dist_i_eep;             //  (80) 停止距離$ (l.201-, backup.)
        public int ib_lmt_inc;                  //  (88) バッテリ電流値制限値増加幅
        public int ib_lmt_dec;                  //  (89) バッテリ電流値制限値減少幅
        public int iblmt_mot_inc;               //  (90) バッテリ電流値制限値増加幅
        public int iblmt_mot_dec;               //  (91) バッテリ電流値制限値減少幅
        /// <summary>
        /// The four limit-step ints end at 220, so 4 padding bytes precede this ten-double table,
        /// which spans 224 to 303. The ten-int rpm_motor_map1 table then takes 304 to 343.
        /// </summary>
        public double rpm_motor_map0_0;         //  (104) $
        public double rpm_motor_map0_1;         //  (105) $
        public double rpm_motor_map0_2;         //  (106) $
        public double rpm_motor_map0_3;         //  (107) $
        public double rpm_motor_map0_4;         //  (108) $
        public double rpm_motor_map0_5;         //  (109) $
        public double rpm_motor_map0_6;         //  (110) $
        public double rpm_motor_map0_7;         //  (111) $
        public double rpm_motor_map0_8;         //  (112) $
        public double rpm_motor_map0_9;         //  (113) $
        public int rpm_motor_map1_0;            //  (114) $
        public int rpm_motor_map1_1;            //  (115) $
        public int rpm_motor_map1_2;            //  (116) $
        public int rpm_motor_map1_3;            //  (117) $
        public int rpm_motor_map1_4;            //  (118) $
        public int rpm_motor_map1_5;            //  (119) $
        public int rpm_motor_map1_6;            //  (120) $
        public int rpm_motor_map1_7;            //  (121) $
        public int rpm_motor_map1_8;            //  (122) $
        public int rpm_motor_map1_9;            //  (123) $
        /// <summary>
        /// Offset 344 is already a multiple of 8, so this double lines up without padding.
        /// </summary>
        public double lim_pwm_voltage;          //  (131) KP電源圧[V]
        public int max_dd_cur;                  //  (139) $
        public int add_dd_buf_t;                //  (140) $
        public int dec_dd_buf_t;                //  (141) $
        public int lmt_st_dd_spd;               //  (142) $
        public int lmt_end_dd_spd;              //  (143) $
        public int dd_out_off_timer;            //  (144) $
        public int lmt_dd_duty;                 //  (145) $
        public int lim_mot_i;                   //  (148) $
        public int ki_1dd;                      //  (151) $
        public int ki_2dd;                      //  (155) $
        public int kp_1dd;                      //  (156) $
        public int kp_2dd;                      //  (157) $
        /// <summary>
        /// The four gain ints end at 400, so both change_k_rpm doubles land on 8-byte boundaries,
        /// at 400 and 408.
        /// </summary>
        public double change_k_rpm1dd;          //  (162) $
        public double change_k_rpm2dd;          //  (166) $
        public int mode_switching_order0;       //  (168) $
        public int mode_switching_order1;       //  (169) $
        public int mode_switching_order2;       //  (170) $
        public int mode_switching_order3;       //  (171) $
        public int mode_switching_order4;       //  (172) $
        public int mode_switching_order5;       //  (173) $
        public int mode_switching_order6;       //  (174) $
        public int mode_switching_order7;       //  (175) $
        public int mode_sel_flg;                //  (176) $  MODEボタン状態
        public int sw_c_auto_judge_time;        //  (177) $
        public int sw_disp_c_auto_time;         //  (178) $
        public int no_load_point;               //  (179) 空転補正

        public int lcd_max_i;                   //  (186) $  C値自動表示のメータに対する電流最大値。パネコンYとリンク
        /// <summary>
        /// lcd_max_i ends at 468, so 4 padding bytes come before this double, which starts at 472.
        /// </summary>
        public double on_trq2_time;             //  (187) $
        public int lcd_ave_time;                //  (188) $
        public int start_lim_i;                 //  (194) $
        public int add_duty_i;                  //  (195) $
        public int start_as_crk_angle;          //  (196) $
        /// <summary>
        /// start_as_crk_angle ends at 496, an 8-byte boundary, so this double needs no padding.
        /// </summary>
        public double cs_pulse_time;            //  (197) $
        public int cs_pulse_count;              //  (198) $
        /// <summary>
        /// The nine reserved ints hold 36 bytes, offsets 508 to 543. Renaming one in place keeps
        /// the layout intact. Dropping one pulls the flags and the checksum 4 bytes earlier.
        /// </summary>
        public int reserved1;
        public int reserved2;
        public int reserved3;
        public int reserved4;
        public int reserved5;
        public int reserved6;
        public int reserved7;
        public int reserved8;
        public int reserved9;

        public int motor_sel_flg1;              //  (201) $  モータ制御切換 (Motor Control Change Function)
        public int motor_sel_flg2;
        public int motor_sel_flg3;
        public int motor_sel_flg4;
        public int motor_sel_flg5;
        /// <summary>
        /// This is the last data field, ending at 568. The checksum follows at once, so any size
        /// change above moves where the checksum is found.
        /// </summary>
        public int coa_dd_sel_flg;

        // 1 ブロック目のチェックサム
        public uint checksum;                   //  チェックサム

        #endregion
    }
}
