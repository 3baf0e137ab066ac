/*
 * Holds the first settings block for the 2016 X0 center layout. A few named values are spread
 * among numbered reserved ints, followed by five-entry temperature tables, where map0 is int and
 * map1 is double, and overheat levels and a hold time as doubles, with an unsigned checksum last.
 * There are no methods; each value's place in a raw buffer is fixed only by field order and type.
 * This block puts lim_mot_i, power_on_v1 and the power limits at other offsets than the 2013 and
 * 2014 center blocks do, so the two kinds of layout do not share offsets.
 */
using System.Runtime.InteropServices;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	/// <summary>
	/// With sequential layout and default packing, doubles align to 8 bytes. By that rule the
	/// struct marshals to 632 bytes, with the checksum at offset 628 and 4 bytes of tail padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Block2ConvertCenter2016X0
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
		/// The seven reserved ints end at 28, so 4 padding bytes come before this double, which
		/// starts at 32. Here lim_mot_i is a double; in the 2013 and 2014 center blocks it is an
		/// int.
		/// </summary>
		public double lim_mot_i;
		public int  reserv_2_1;
		public int  reserv_2_2;
		/// <summary>
		/// The two reserved ints take 40 to 47, so this double sits aligned at 48. The eight
		/// reserv_3 ints then fill 56 to 87.
		/// </summary>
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
		/// The power limits start at 88 and end at 104.
		/// </summary>
		public double lmt_min_watt;             //  (2) 最小消費電力 [KW]
		public double lmt_max_watt;             //  (3) 最大消費電力 [KW]
		public int tmp_fet3_map0_0;             //  (44) FET3 温度テーブル 0
		public int tmp_fet3_map0_1;             //  (45) FET3 温度テーブル 1
		public int tmp_fet3_map0_2;             //  (46) FET3 温度テーブル 2
		public int tmp_fet3_map0_3;             //  (47) FET3 温度テーブル 3
		public int tmp_fet3_map0_4;             //  (48) FET3 温度テーブル 4
		/// <summary>
		/// The five int entries above end at 124, so this double table is padded to start at 128.
		/// The same 4-byte gap occurs before each of the four map1 double tables.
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
		/// <summary>
		/// The mwire tables follow the motor pair: five ints at 296, then five doubles at 320.
		/// </summary>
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
		/// Four overheat doubles at 360 to 391, then dd_hold_sw_time at 392.
		/// </summary>
		public double start_overheat_i_lv1;        //  (74) 過熱度低下開始温度 1
		public double end_overheat_i_lv1;          //  (75) 過熱度低下終了温度 1
		public double start_overheat_i_lv2;        //  (76) 過熱度低下開始温度 2
		public double end_overheat_i_lv2;          //  (77) 過熱度低下終了温度 2
		public double dd_hold_sw_time;          //  (78) 走行時間$ (l.201-, backup.)
		/// <summary>
		/// Fifty-seven reserved ints span offsets 400 to 627. A layout that names some of them must
		/// keep the count of ints at 57 for the checksum to stay at 628.
		/// </summary>
		public int reserv_4_1;
		public int reserv_4_2;
		public int reserv_4_3;
		public int reserv_4_4;
		public int reserv_4_5;
		public int reserv_4_6;
		public int reserv_4_7;
		public int reserv_4_8;
		public int reserv_4_9;
		public int reserv_4_10;
		public int reserv_4_11;
		public int reserv_4_12;
		public int reserv_4_13;
		public int reserv_4_14;
		public int reserv_4_15;
		public int reserv_4_16;
		public int reserv_4_17;
		public int reserv_4_18;
		public int reserv_4_19;
		public int reserv_4_20;
		public int reserv_4_21;
		public int reserv_4_22;
		public int reserv_4_23;
		public int reserv_4_24;
		public int reserv_4_25;
		public int reserv_4_26;
		public int reserv_4_27;
		public int reserv_4_28;
		public int reserv_4_29;
		public int reserv_4_30;
		public int reserv_4_31;
		public int reserv_4_32;
		public int reserv_4_33;
		public int reserv_4_34;
		public int reserv_4_35;
		public int reserv_4_36;
		public int reserv_4_37;
		public int reserv_4_38;
		public int reserv_4_39;
		public int reserv_4_40;
		public int reserv_4_41;
		public int reserv_4_42;
		public int reserv_4_43;
		public int reserv_4_44;
		public int reserv_4_45;
		public int reserv_4_46;
		public int reserv_4_47;
		public int reserv_4_48;
		public int reserv_4_49;
		public int reserv_4_50;
		public int reserv_4_51;
		public int reserv_4_52;
		public int reserv_4_53;
		public int reserv_4_54;
		public int reserv_4_55;
		public int reserv_4_56;
		public int reserv_4_57;

		/// <summary>
		/// The checksum is the final field, at offset 628.
		/// </summary>
		public uint     checksum;
	}
}
