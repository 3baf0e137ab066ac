/*
 * Holds the first settings block for the 2017 X1 center layout. It matches
 * Block2ConvertCenter2016X1 in field order and types, with two changes that keep the layout. The
 * two level_hys fields now end in _down, and the slot that was reserv_5_1 is named
 * x1_semi_auto_shift_time. After dd_hold_sw_time the tail still holds 57 ints, so size and
 * checksum offset equal those of the 2016 and 2017 X0 and X1 blocks. There are no methods; the
 * field sequence is the contract.
 */
using System.Runtime.InteropServices;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	/// <summary>
	/// Doubles align to 8 bytes under the default packing, so the struct marshals to 632 bytes,
	/// with the checksum at 628.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Block2ConvertCenter2017X1
	{
		// 1 ブロック目

		public int  reserv_1_1;
		public int  reserv_1_2;
		public int  reserv_1_3;
		public int  reserv_1_4;
		public int  reserv_1_5;
		public int  reserv_1_6;
		public int  reserv_1_7;
		/// <summary>
		/// After the seven ints at 0 to 27, 4 padding bytes place this double at 32.
		/// </summary>
		public double lim_mot_i;
		public int  reserv_2_1;
		public int  reserv_2_2;
		public double power_on_v1;
		public int  reserv_3_1;
		public int  reserv_3_2;
		public int  reserv_3_3;
		public int  reserv_3_4;
		public int  reserv_3_5;
		public int  reserv_3_6;
		public int  reserv_3_7;
		public int  reserv_3_8;
		/// <summary>
		/// The power limits follow eight reserved ints and sit at 88 and 96.
		/// </summary>
		public double lmt_min_watt;             //  (2) 最小消費電力 [KW]
		public double lmt_max_watt;             //  (3) 最大消費電力 [KW]
		public int tmp_fet3_map0_0;             //  (44) FET3 温度テーブル 0
		public int tmp_fet3_map0_1;             //  (45) FET3 温度テーブル 1
		public int tmp_fet3_map0_2;             //  (46) FET3 温度テーブル 2
		public int tmp_fet3_map0_3;             //  (47) FET3 温度テーブル 3
		public int tmp_fet3_map0_4;             //  (48) FET3 温度テーブル 4
		/// <summary>
		/// The five FET3 map0 ints end at 124, so this double table is padded to 128. The same gap
		/// comes before the FET6, motor and mwire map1 tables.
		/// </summary>
		public double tmp_fet3_map1_0;             //  (49) FET3 温度補正テーブル 0
		public double tmp_fet3_map1_1;             //  (50) FET3 温度補正テーブル 1
		public double tmp_fet3_map1_2;             //  (51) FET3 温度補正テーブル 2
		public double tmp_fet3_map1_3;             //  (52) FET3 温度補正テーブル 3
		public double tmp_fet3_map1_4;             //  (53) FET3 温度補正テーブル 4
		public int tmp_fet6_map0_0;             //  (54) FET6 温度テーブル 0
		public int tmp_fet6_map0_1;             //  (55) FET6 温度テーブル 1
		public int tmp_fet6_map0_2;             //  (56) FET6 温度テーブル 2
		public int tmp_fet6_map0_3;             //  (57) FET6 温度テーブル 3
		public int tmp_fet6_map0_4;             //  (58) FET6 温度テーブル 4
		public double tmp_fet6_map1_0;             //  (59) FET6 温度テーブル 0
		public double tmp_fet6_map1_1;             //  (60) FET6 温度テーブル 1
		public double tmp_fet6_map1_2;             //  (61) FET6 温度テーブル 2
		public double tmp_fet6_map1_3;             //  (62) FET6 温度テーブル 3
		public double tmp_fet6_map1_4;             //  (63) FET6 温度テーブル 4
		public int tmp_motor_map0_0;            //  (64) モーター温度テーブル 0
		public int tmp_motor_map0_1;            //  (65) モーター温度テーブル 1
		public int tmp_motor_map0_2;            //  (66) モーター温度テーブル 2
		public int tmp_motor_map0_3;            //  (67) モーター温度テーブル 3
		public int tmp_motor_map0_4;            //  (68) モーター温度テーブル 4
		public double tmp_motor_map1_0;            //  (69) モーター温度テーブル 0
		public double tmp_motor_map1_1;            //  (70) モーター温度テーブル 1
		public double tmp_motor_map1_2;            //  (71) モーター温度テーブル 2
		public double tmp_motor_map1_3;            //  (72) モーター温度テーブル 3
		public double tmp_motor_map1_4;            //  (73) モーター温度テーブル 4
		public int tmp_mwire_map0_0;            //  (64) モーター温度テーブル 0
		public int tmp_mwire_map0_1;            //  (65) モーター温度テーブル 1
		public int tmp_mwire_map0_2;            //  (66) モーター温度テーブル 2
		public int tmp_mwire_map0_3;            //  (67) モーター温度テーブル 3
		public int tmp_mwire_map0_4;            //  (68) モーター温度テーブル 4
		public double tmp_mwire_map1_0;            //  (69) モーター温度テーブル 0
		public double tmp_mwire_map1_1;            //  (70) モーター温度テーブル 1
		public double tmp_mwire_map1_2;            //  (71) モーター温度テーブル 2
		public double tmp_mwire_map1_3;            //  (72) モーター温度テーブル 3
		public double tmp_mwire_map1_4;            //  (73) モーター温度テーブル 4
		/// <summary>
		/// The overheat doubles span 360 to 391, then dd_hold_sw_time takes 392.
		/// </summary>
		public double start_overheat_i_lv1;        //  (74) 過熱度低下開始温度 1
		public double end_overheat_i_lv1;          //  (75) 過熱度低下終了温度 1
		public double start_overheat_i_lv2;        //  (76) 過熱度低下開始温度 2
		public double end_overheat_i_lv2;          //  (77) 過熱度低下終了温度 2
		public double dd_hold_sw_time;          //  (78) 走行時間$ (l.201-, backup.)
		/// <summary>
		/// The reserved int at 400 is followed by the x1_ ints starting at 404.
		/// </summary>
		public int reserv_4_1;
		public int x1_shift2_stop_margin;
		public int x1_shift1_stop_margin;
		/// <summary>
		/// Renaming these from level_hys to level_hys_down left their type and slot unchanged, at
		/// offsets 412 and 416.
		/// </summary>
		public int x1_shift2_level_hys_down;
		public int x1_shift1_level_hys_down;
		public int x1_shift2_level_hys_top;
		public int x1_shift1_level_hys_top;
		/// <summary>
		/// This int is at offset 428, the slot named reserv_5_1 in the 2016 X1 block, so it reads
		/// the same bytes that slot held.
		/// </summary>
		public int x1_semi_auto_shift_time;
		/// <summary>
		/// The 49 reserved ints from reserv_5_2 to reserv_5_50 fill 432 to 627.
		/// </summary>
		public int reserv_5_2;
		public int reserv_5_3;
		public int reserv_5_4;
		public int reserv_5_5;
		public int reserv_5_6;
		public int reserv_5_7;
		public int reserv_5_8;
		public int reserv_5_9;
		public int reserv_5_10;
		public int reserv_5_11;
		public int reserv_5_12;
		public int reserv_5_13;
		public int reserv_5_14;
		public int reserv_5_15;
		public int reserv_5_16;
		public int reserv_5_17;
		public int reserv_5_18;
		public int reserv_5_19;
		public int reserv_5_20;
		public int reserv_5_21;
		public int reserv_5_22;
		public int reserv_5_23;
		public int reserv_5_24;
		public int reserv_5_25;
		public int reserv_5_26;
		public int reserv_5_27;
		public int reserv_5_28;
		public int reserv_5_29;
		public int reserv_5_30;
		public int reserv_5_31;
		public int reserv_5_32;
		public int reserv_5_33;
		public int reserv_5_34;
		public int reserv_5_35;
		public int reserv_5_36;
		public int reserv_5_37;
		public int reserv_5_38;
		public int reserv_5_39;
		public int reserv_5_40;
		public int reserv_5_41;
		public int reserv_5_42;
		public int reserv_5_43;
		public int reserv_5_44;
		public int reserv_5_45;
		public int reserv_5_46;
		public int reserv_5_47;
		public int reserv_5_48;
		public int reserv_5_49;
		public int reserv_5_50;
		/// <summary>
		/// The checksum is at offset 628, the same as in the other 2016 and 2017 center blocks.
		/// </summary>
		public uint     checksum;
	}
}
