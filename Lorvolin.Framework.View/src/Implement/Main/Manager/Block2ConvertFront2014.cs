/*
 * Holds the second settings block for the 2014 front unit as a fixed run of fields: voltage and
 * timing thresholds, power limits, eight five-entry temperature tables, overheat levels,
 * current-limit steps, charge-control values, duty counters, speed thresholds and a closing
 * unsigned checksum. There are no methods. Field order and type alone decide each value's byte
 * offset when the struct is marshaled. Several doubles come after odd runs of ints, so their
 * positions depend on the alignment padding described below.
 */
using System.Runtime.InteropServices;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Sequential layout with default packing aligns each double to 8 bytes. That puts 4 padding
    /// bytes before lim_pwm_voltage, tmp_mwire_map1_0, charge_dd_judge_time and n_dS_UP1, and gives
    /// a total of 608 bytes with the checksum at 604.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct Block2ConvertFront2014
	{
		// 2 ブロック目

		public double warning_v1;               //  ( 5) $
		public double stop_v1;                  //  ( 6) $
		public int warning_t;                   //  ( 7) $
		public int stop_t;                      //  ( 8) $
		public int lim_mot_i;                   //  ( 9) $
		/// <summary>
		/// The three ints above end at 28, so this double starts at 32.
		/// </summary>
		public double lim_pwm_voltage;          //  (11) KP電源圧[V]
		public double power_on_v1;              //  (12) $
		public double bulb_on_v;                //  (13) バルブに供給時の充電しきい値[V]
		public double bulb_off_v;               //  (14) バルブに非供給時の充電しきい値[V]
		public double add_warning_v;            //  (15) $
		public double add_stop_v;               //  (16) $
		public double add_return_v;             //  (17) $
		public double return_time;              //  (18) $
		/// <summary>
		/// Nine doubles from offset 32 bring the power limits to 96 and 104.
		/// </summary>
		public double lmt_min_watt;             //  (20) 最小消費電力 [KW]
		public double lmt_max_watt;             //  (21) 最大消費電力 [KW]
		/// <summary>
		/// The FET3, FET6 and motor tables are all ints in this block, 30 of them spanning 112 to
		/// 231. The 2016 and later center blocks hold each map1 table as doubles.
		/// </summary>
		public int tmp_fet3_map0_0;             //  (22) FET3 温度テーブル 0
		public int tmp_fet3_map0_1;             //  (23) FET3 温度テーブル 1
		public int tmp_fet3_map0_2;             //  (24) FET3 温度テーブル 2
		public int tmp_fet3_map0_3;             //  (25) FET3 温度テーブル 3
		public int tmp_fet3_map0_4;             //  (26) FET3 温度テーブル 4
		public int tmp_fet3_map1_0;             //  (27) FET3 温度補正テーブル 0
		public int tmp_fet3_map1_1;             //  (28) FET3 温度補正テーブル 1
		public int tmp_fet3_map1_2;             //  (29) FET3 温度補正テーブル 2
		public int tmp_fet3_map1_3;             //  (30) FET3 温度補正テーブル 3
		public int tmp_fet3_map1_4;             //  (31) FET3 温度補正テーブル 4
		public int tmp_fet6_map0_0;             //  (32) FET6 温度テーブル 0
		public int tmp_fet6_map0_1;             //  (33) FET6 温度テーブル 1
		public int tmp_fet6_map0_2;             //  (34) FET6 温度テーブル 2
		public int tmp_fet6_map0_3;             //  (35) FET6 温度テーブル 3
		public int tmp_fet6_map0_4;             //  (36) FET6 温度テーブル 4
		public int tmp_fet6_map1_0;             //  (37) FET6 温度テーブル 0
		public int tmp_fet6_map1_1;             //  (38) FET6 温度テーブル 1
		public int tmp_fet6_map1_2;             //  (39) FET6 温度テーブル 2
		public int tmp_fet6_map1_3;             //  (40) FET6 温度テーブル 3
		public int tmp_fet6_map1_4;             //  (41) FET6 温度テーブル 4
		public int tmp_motor_map0_0;            //  (42) モーター温度テーブル 0
		public int tmp_motor_map0_1;            //  (43) モーター温度テーブル 1
		public int tmp_motor_map0_2;            //  (44) モーター温度テーブル 2
		public int tmp_motor_map0_3;            //  (45) モーター温度テーブル 3
		public int tmp_motor_map0_4;            //  (46) モーター温度テーブル 4
		public int tmp_motor_map1_0;            //  (47) モーター温度テーブル 0
		public int tmp_motor_map1_1;            //  (48) モーター温度テーブル 1
		public int tmp_motor_map1_2;            //  (49) モーター温度テーブル 2
		public int tmp_motor_map1_3;            //  (50) モーター温度テーブル 3
		public int tmp_motor_map1_4;            //  (51) モーター温度テーブル 4
		/// <summary>
		/// The mwire map0 table stays int, at 232 to 251.
		/// </summary>
		public int tmp_mwire_map0_0;            //  (42) モーター温度テーブル 0
		public int tmp_mwire_map0_1;            //  (43) モーター温度テーブル 1
		public int tmp_mwire_map0_2;            //  (44) モーター温度テーブル 2
		public int tmp_mwire_map0_3;            //  (45) モーター温度テーブル 3
		public int tmp_mwire_map0_4;            //  (46) モーター温度テーブル 4
		/// <summary>
		/// This double table begins at 256 after 4 padding bytes, because the int table above ends
		/// at 252.
		/// </summary>
		public double tmp_mwire_map1_0;            //  (47) モーター温度テーブル 0
		public double tmp_mwire_map1_1;            //  (48) モーター温度テーブル 1
		public double tmp_mwire_map1_2;            //  (49) モーター温度テーブル 2
		public double tmp_mwire_map1_3;            //  (50) モーター温度テーブル 3
		public double tmp_mwire_map1_4;            //  (51) モーター温度テーブル 4
		/// <summary>
		/// The four overheat doubles cover 296 to 327. The limit-step ints after them start at 328.
		/// </summary>
		public double start_overheat_i_lv1;        //  (52) 過熱度低下開始温度 1
		public double end_overheat_i_lv1;          //  (53) 過熱度低下終了温度 1
		public double start_overheat_i_lv2;        //  (54) 過熱度低下開始温度 2
		public double end_overheat_i_lv2;          //  (55) 過熱度低下終了温度 2
		public int ib_lmt_inc;                  //  (62) $
		public int ib_lmt_dec;                  //  (63) $
		public int iblmt_mot_inc;               //  (64) $
		public int iblmt_mot_dec;               //  (65) $
		public int single_on_kb;                //  (77) $
		public int light_on_kb;                 //  (78) $
		public int ki_b;                        //  (80) $
		public int kp_b;                        //  (81) $
		public int powew_off_wait;              //  (82) $
        /// <summary>
        /// This reserved int sits at 364 and ends at 368, so lmt_st_charge_v falls on an 8-byte
        /// boundary without any padding.
        /// </summary>
        public int reserved1;
        public double lmt_st_charge_v;           //  (87) $
		public double lmt_end_charge_v;          //  (88) $
		public double lmt_lo_st_charge_v;        //  (89) $
		public double lmt_lo_end_charge_v;       //  (90) $
		/// <summary>
		/// The two charge ints at 400 and 404 end at 408, so lo_charge_duty lines up without
		/// padding.
		/// </summary>
		public int add_charge;                  //  (95) $
		public int dec_charge;                  //  (96) $
		public double lo_charge_duty;            //  (97) $
		public double rpm_v_const;               //  (98) $
		public int lmt_charge_spd_margin;       //  (99) $
		public int lmt_charge_spd_hys;          // (100) $
		/// <summary>
		/// Both spd ints end at 432, where this double sits aligned.
		/// </summary>
		public double des_charge_duty_k_lo;      // (104) $
		public int add_charge_k_lo;             // (105) $
		public int dec_charge_k_lo;             // (106) $
		public int add_charge_k_hi;             // (107) $
		public int dec_charge_k_hi;             // (108) $
		public int chg_dd_margin;               // (111) $
		/// <summary>
		/// chg_dd_margin ends at 460, so this double is padded to 464.
		/// </summary>
		public double charge_dd_judge_time;      // (119) $
		public int over_cur_ib;                 // (120) $
		/// <summary>
		/// Four up counters and four down counters take 476 to 507, indexed 1 to 4 by suffix.
		/// </summary>
		public int n_DutyUpCnt_1;               // (124) $
		public int n_DutyUpCnt_2;               // (125) $
		public int n_DutyUpCnt_3;               // (126) $
		public int n_DutyUpCnt_4;               // (127) $
		public int n_DutyDownCnt_1;             // (128) $
		public int n_DutyDownCnt_2;             // (129) $
		public int n_DutyDownCnt_3;             // (130) $
		public int n_DutyDownCnt_4;             // (131) $
		public int n_FC_SPD_Hi;                 // (143) $
		public int n_FC_SPD_Lo;                 // (144) $
		public int n_FC_SPD_Max1;               // (147) $
		public int n_FC_SPD_Max2;               // (148) $
		public int n_FC_SPD_START;              // (150) $
		public int n_FC_SPD_STOP;               // (151) $
		public int n_MaxDutyUp;                 // (152) $
		public int n_MaxDutyDown;               // (153) $
		public int n_R_Duty_Up;                 // (154) $
		public int n_R_Duty_Down;               // (155) $
		public int n_ddS_Ave_P;                 // (161) $
		public int n_ddS_Ave_M;                 // (162) $
		/// <summary>
		/// The run of ints before this ends at 556, so these four doubles start at 560 after
		/// padding and end at 592.
		/// </summary>
		public double n_dS_UP1;                  // (164) $
		public double n_dS_UP2;                  // (165) $
		public double n_dS_UP3;                  // (166) $
		public double n_dS_DOWN;                 // (167) $
		public double bW_dif_CHG_spd;            // (172) $
		/// <summary>
		/// This int at 600 and the checksum at 604 together fill up to 608, a multiple of 8, so the
		/// struct ends with no tail padding.
		/// </summary>
		public int reserved2;

        // 2 ブロック目のチェックサム
        public uint checksum;                   // チェックサム
	}
}
