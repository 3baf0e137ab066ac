using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region [ ブロック０ (Big Endian) ] 

    /// <summary>
    /// ブロック０ 構造体
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct Block0DefineCenter2017GX0 : IBlockBaseDefine
    {
        /// <summary>
        /// Fields follow the controller's block order byte for byte under sequential layout.
        /// Inserting, removing or resizing a field shifts every later offset and corrupts both
        /// reading and write-back.
        /// </summary>
        public byte inspection_step;                            // 1 特殊検査時ｽﾃｯﾌﾟ
        public byte reserv_1_1;                                 // 2 予備 1-1

        public byte board_check_no;                             // 3 製基板チェックNo（SH62をBCD化）
        public byte board_year;                                 // 4 製基板年
        public byte board_month;                                // 5 製基板月
        public byte board_day;                                  // 6 製基板日
        public byte board_serial_no_high;                       // 7 製基板製造番号（上位）
        public byte board_serial_no_lo;                         // 8 製基板製造番号（下位）
        public byte serial_number1;                             // 9 機体製造番号+01 
        public byte serial_number2;                             // 10 機体製造番号+02  
        public byte serial_number3;                             // 11 機体製造番号+03  
        public byte production_year;                            // 12 製造年 
        public byte production_month;                           // 13 製造月 
        public byte production_day;                             // 14 製造日 
        public byte production_hour;                            // 15 製造施時間 
        public byte production_min;                             // 16 製造時間（分）     
        public byte production_sec;                             // 17 製造時間（秒）

        public byte reserv_2_1;                                 // 18 予備 2-1
        public byte reserv_2_2;                                 // 19 予備 2-2
        public byte reserv_2_3;                                 // 20 予備 2-3
        public byte reserv_2_4;                                 // 21 予備 2-4
        public byte reserv_2_5;                                 // 22 予備 2-5
        public byte reserv_2_6;                                 // 23 予備 2-6
        public byte reserv_2_7;                                 // 24 予備 2-7
        public byte reserv_2_8;                                 // 25 予備 2-8
        public byte reserv_2_9;                                 // 26 予備 2-9
        public byte reserv_2_10;                                // 27 予備 2-10
        public byte reserv_2_11;                                // 28 予備 2-11
        public byte reserv_2_12;                                // 29 予備 2-12
        public byte reserv_2_13;                                // 30 予備 2-13
        public byte reserv_2_14;                                // 31 予備 2-14
        public byte reserv_2_15;                                // 32 予備 2-15
        public byte reserv_2_16;                                // 33 予備 2-16
        public byte reserv_2_17;                                // 34 予備 2-17

        /// <summary>
        /// From here the values are two-byte words stored high byte first. They stay unswapped in
        /// this struct and are swapped only in GetBlock.
        /// </summary>
        public ushort adj_ast_fact;                             // 35,36 アシスト調整係数
        public ushort adj_ast_adr;                              // 37,38 最远用APS ｱﾄﾞﾚｽ
        public ushort max_trq_nm;                               // 39,40 調整APSにおけるx2倍ﾄﾙｸ
        public ushort max_trq_adi2;                             // 41,42 アシストトルク制御時 調整時の最大ﾄﾙｸ

        public ushort adj_voltage_vb;                           // 43,44 調整時の 電源電圧 
		public ushort adj_voltage_sw;                           // 45,46 調整時の SW電圧
        public ushort adj_voltage_vl;                           // 47,48 調整時の Vlc電圧
        public ushort adj_voltage_evb;                          // 49,50 調整時の 回生電源電圧 
        public ushort voltage_ev_gear1;                         // 51,52 回生制御 電圧閾値（ギヤ4〜１）
        public ushort voltage_ev_gear2;                         // 53,54 回生制御 電圧閾値（ギヤ9〜5）
        public ushort mt_voltage_ev_gear1;                      // 55,56 MT用回生制御 電圧閾値（ギヤ4〜１）
        public ushort mt_voltage_ev_gear2;                      // 57,58 MT用回生制御 電圧閾値（ギヤ9〜5）

        public ushort t_t0;                                     // 59,60 ﾄﾙｸｾﾝｻ 始動 ﾄﾙｸ（調整APS）
        public ushort t_t1;                                     // 61,62 ﾄﾙｸｾﾝｻ 始動 ﾄﾙｸ（調整APS）
        public ushort t_t2;                                     // 63,64 ﾄﾙｸｾﾝｻ 始動 ﾄﾙｸ（調整APS）
        public ushort t_t3;                                     // 65,66 ﾄﾙｸｾﾝｻ 始動 ﾄﾙｸ（調整APS）
        public ushort t_a0;                                     // 67,68 ﾄﾙｸｾﾝｻ 始動 APS（調整時）
        public ushort t_a1;                                     // 69,70 ﾄﾙｸｾﾝｻ 始動 APS（調整時）
        public ushort t_a2;                                     // 71,72 ﾄﾙｸｾﾝｻ 始動 APS（調整時）
        public ushort t_a3;                                     // 73,74 ﾄﾙｸｾﾝｻ 始動 APS（調整時）

        public byte reserv_3_1;                                 // 75 予備 3-1
        public byte reserv_3_2;                                 // 76 予備 3-2
        public byte reserv_3_3;                                 // 77 予備 3-3
        public byte reserv_3_4;                                 // 78 予備 3-4
        public byte reserv_3_5;                                 // 79 予備 3-5
        public byte reserv_3_6;                                 // 80 予備 3-6
        public byte reserv_3_7;                                 // 81 予備 3-7
        public byte reserv_3_8;                                 // 82 予備 3-8
        public byte reserv_3_9;                                 // 83 予備 3-9
        public byte reserv_3_10;                                // 84 予備 3-10
        public byte reserv_3_11;                                // 85 予備 3-11
        public byte reserv_3_12;                                // 86 予備 3-12
        public byte reserv_3_13;                                // 87 予備 3-13
        public byte reserv_3_14;                                // 88 予備 3-14
        public byte reserv_3_15;                                // 89 予備 3-15
        public byte reserv_3_16;                                // 90 予備 3-16
        public byte reserv_3_17;                                // 91 予備 3-17
        public byte reserv_3_18;                                // 92 予備 3-18
        public byte reserv_3_19;                                // 93 予備 3-19
        public byte reserv_3_20;                                // 94 予備 3-20
        public byte reserv_3_21;                                // 95 予備 3-21
        public byte reserv_3_22;                                // 96 予備 3-22
        public byte reserv_3_23;                                // 97 予備 3-23
        public byte reserv_3_24;                                // 98 予備 3-24
        public byte reserv_3_25;                                // 99 予備 3-25
        public byte reserv_3_26;                                // 100 予備 3-26
        public byte reserv_3_27;                                // 101 予備 3-27
        public byte reserv_3_28;                                // 102 予備 3-28
        public byte reserv_3_29;                                // 103 予備 3-29
        public byte reserv_3_30;                                // 104 予備 3-30
        public byte reserv_3_31;                                // 105 予備 3-31
        public byte reserv_3_32;                                // 106 予備 3-32
        public byte reserv_3_33;                                // 107 予備 3-33
        public byte reserv_3_34;                                // 108 予備 3-34
        public byte reserv_3_35;                                // 109 予備 3-35
        public byte reserv_3_36;                                // 110 予備 3-36
        public byte reserv_3_37;                                // 111 予備 3-37
        public byte reserv_3_38;                                // 112 予備 3-38
        public byte reserv_3_39;                                // 113 予備 3-39
        public byte reserv_3_40;                                // 114 予備 3-40
        public byte reserv_3_41;                                // 115 予備 3-41
        public byte reserv_3_42;                                // 116 予備 3-42
        public byte reserv_3_43;                                // 117 予備 3-43
        public byte reserv_3_44;                                // 118 予備 3-44
        public byte reserv_3_45;                                // 119 予備 3-45
        public byte reserv_3_46;                                // 120 予備 3-46
        public byte reserv_3_47;                                // 121 予備 3-47
        public byte reserv_3_48;                                // 122 予備 3-48

        /// <summary>
        /// The checksum is kept in the raw struct so that write-back returns it exactly as read.
        /// </summary>
        public ushort check_adj_data;                           // 123,124 上記領域のﾁｪｯｸｻﾑ値

        public byte reserv_4_1;                                 // 125 予備 4-1
        public byte reserv_4_2;                                 // 126 予備 4-2
        public byte reserv_4_3;                                 // 127 予備 4-3
        public byte reserv_4_4;                                 // 128 予備 4-4
        public byte reserv_4_5;                                 // 129 予備 4-5
        public byte reserv_4_6;                                 // 130 予備 4-6
        public byte reserv_4_7;                                 // 131 予備 4-7
        public byte reserv_4_8;                                 // 132 予備 4-8
        public byte reserv_4_9;                                 // 133 予備 4-9
        public byte reserv_4_10;                                // 134 予備 4-10
        public byte reserv_4_11;                                // 135 予備 4-11
        public byte reserv_4_12;                                // 136 予備 4-12
        public byte reserv_4_13;                                // 137 予備 4-13
        public byte reserv_4_14;                                // 138 予備 4-14
        public byte reserv_4_15;                                // 139 予備 4-15
        public byte reserv_4_16;                                // 140 予備 4-16
        public byte reserv_4_17;                                // 141 予備 4-17
        public byte reserv_4_18;                                // 142 予備 4-18
        public byte reserv_4_19;                                // 143 予備 4-19
        public byte reserv_4_20;                                // 144 予備 4-20
        public byte reserv_4_21;                                // 145 予備 4-21
        public byte reserv_4_22;                                // 146 予備 4-22
        public byte reserv_4_23;                                // 147 予備 4-23
        public byte reserv_4_24;                                // 148 予備 4-24
        public byte reserv_4_25;                                // 149 予備 4-25
        public byte reserv_4_26;                                // 150 予備 4-26
        public byte reserv_4_27;                                // 151 予備 4-27
        public byte reserv_4_28;                                // 152 予備 4-28
        public byte reserv_4_29;                                // 153 予備 4-29
        public byte reserv_4_30;                                // 154 予備 4-30
        public byte reserv_4_31;                                // 155 予備 4-31
        public byte reserv_4_32;                                // 156 予備 4-32
        public byte reserv_4_33;                                // 157 予備 4-33
        public byte reserv_4_34;                                // 158 予備 4-34
        public byte reserv_4_35;                                // 159 予備 4-35
        public byte reserv_4_36;                                // 160 予備 4-36
        public byte reserv_4_37;                                // 161 予備 4-37
        public byte reserv_4_38;                                // 162 予備 4-38
        public byte reserv_4_39;                                // 163 予備 4-39
        public byte reserv_4_40;                                // 164 予備 4-40
        public byte reserv_4_41;                                // 165 予備 4-41
        public byte reserv_4_42;                                // 166 予備 4-42
        public byte reserv_4_43;                                // 167 予備 4-43
        public byte reserv_4_44;                                // 168 予備 4-44
        public byte reserv_4_45;                                // 169 予備 4-45
        public byte reserv_4_46;                                // 170 予備 4-46
        public byte reserv_4_47;                                // 171 予備 4-47
        public byte reserv_4_48;                                // 172 予備 4-48
        public byte reserv_4_49;                                // 173 予備 4-49
        public byte reserv_4_50;                                // 174 予備 4-50
        public byte reserv_4_51;                                // 175 予備 4-51
        public byte reserv_4_52;                                // 176 予備 4-52
        public byte reserv_4_53;                                // 177 予備 4-53
        public byte reserv_4_54;                                // 178 予備 4-54
        public byte reserv_4_55;                                // 179 予備 4-55
        public byte reserv_4_56;                                // 180 予備 4-56
        public byte reserv_4_57;                                // 181 予備 4-57
        public byte reserv_4_58;                                // 182 予備 4-58
        public byte reserv_4_59;                                // 183 予備 4-59
        public byte reserv_4_60;                                // 184 予備 4-60
        public byte reserv_4_61;                                // 185 予備 4-61
        public byte reserv_4_62;                                // 186 予備 4-62
        public byte reserv_4_63;                                // 187 予備 4-63
        public byte reserv_4_64;                                // 188 予備 4-64
        public byte reserv_4_65;                                // 189 予備 4-65
        public byte reserv_4_66;                                // 190 予備 4-66
        public byte reserv_4_67;                                // 191 予備 4-67
        public byte reserv_4_68;                                // 192 予備 4-68
        public byte reserv_4_69;                                // 193 予備 4-69
        public byte reserv_4_70;                                // 194 予備 4-70
        public byte reserv_4_71;                                // 195 予備 4-71
        public byte reserv_4_72;                                // 196 予備 4-72
        public byte reserv_4_73;                                // 197 予備 4-73
        public byte reserv_4_74;                                // 198 予備 4-74
        public byte reserv_4_75;                                // 199 予備 4-75
        public byte reserv_4_76;                                // 200 予備 4-76
        public byte reserv_4_77;                                // 201 予備 4-77
        public byte reserv_4_78;                                // 202 予備 4-78
        public byte reserv_4_79;                                // 203 予備 4-79
        public byte reserv_4_80;                                // 204 予備 4-80
        public byte reserv_4_81;                                // 205 予備 4-81
        public byte reserv_4_82;                                // 206 予備 4-82
        public byte reserv_4_83;                                // 207 予備 4-83
        public byte reserv_4_84;                                // 208 予備 4-84
        public byte reserv_4_85;                                // 209 予備 4-85
        public byte reserv_4_86;                                // 210 予備 4-86
        public byte reserv_4_87;                                // 211 予備 4-87
        public byte reserv_4_88;                                // 212 予備 4-88
        public byte reserv_4_89;                                // 213 予備 4-89
        public byte reserv_4_90;                                // 214 予備 4-90
        public byte reserv_4_91;                                // 215 予備 4-91
        public byte reserv_4_92;                                // 216 予備 4-92
        public byte reserv_4_93;                                // 217 予備 4-93
        public byte reserv_4_94;                                // 218 予備 4-94
        public byte reserv_4_95;                                // 219 予備 4-95
        public byte reserv_4_96;                                // 220 予備 4-96
        public byte reserv_4_97;                                // 221 予備 4-97
        public byte reserv_4_98;                                // 222 予備 4-98
        public byte reserv_4_99;                                // 223 予備 4-99
        public byte reserv_4_100;                               // 224 予備 4-100,
        public byte reserv_4_101;                               // 225 予備 4-101,
        public byte reserv_4_102;                               // 226 予備 4-102,
        public byte reserv_4_103;                               // 227 予備 4-103,
        public byte reserv_4_104;                               // 228 予備 4-104,
        public byte reserv_4_105;                               // 229 予備 4-105,
        public byte reserv_4_106;                               // 230 予備 4-106,
        public byte reserv_4_107;                               // 231 予備 4-107,
        public byte reserv_4_108;                               // 232 予備 4-108,
        public byte reserv_4_109;                               // 233 予備 4-109,
        public byte reserv_4_110;                               // 234 予備 4-110,
        public byte reserv_4_111;                               // 235 予備 4-111,
        public byte reserv_4_112;                               // 236 予備 4-112,
        public byte reserv_4_113;                               // 237 予備 4-113,
        public byte reserv_4_114;                               // 238 予備 4-114,
        public byte reserv_4_115;                               // 239 予備 4-115,
        public byte reserv_4_116;                               // 240 予備 4-116,
        public byte reserv_4_117;                               // 241 予備 4-117,
        public byte reserv_4_118;                               // 242 予備 4-118,
        public byte reserv_4_119;                               // 243 予備 4-119,
        public byte reserv_4_120;                               // 244 予備 4-120,
        public byte reserv_4_121;                               // 245 予備 4-121,
        public byte reserv_4_122;                               // 246 予備 4-122,
        public byte reserv_4_123;                               // 247 予備 4-123,
        public byte reserv_4_124;                               // 248 予備 4-124,
        public byte reserv_4_125;                               // 249 予備 4-125,
        public byte reserv_4_126;                               // 250 予備 4-126,
        public byte reserv_4_127;                               // 251 予備 4-127,
        public byte reserv_4_128;                               // 252 予備 4-128,
        public byte reserv_4_129;                               // 253 予備 4-129,
        public byte reserv_4_130;                               // 254 予備 4-130,
        public byte reserv_4_131;                               // 255 予備 4-131,

        /// <summary>
        /// The last word of the block. Its position depends on every field above keeping its size.
        /// </summary>
        public ushort checksum1;                                // 256,257 ブロック０の aec_cs
    }

    /// <summary>
    /// ブロック０ 変換後構造体
    /// </summary>
    public struct Block0ConvertCenter2017GX0
    {
        /// <summary>
        /// The display form of block 0. Scaled values become double, while raw bytes and checksums
        /// keep their stored types.
        /// </summary>
        public byte inspection_step;                            // 1 特殊検査時ｽﾃｯﾌﾟ
        public byte reserv_1_1;                                 // 2 予備 1-1

        public byte board_check_no;                             // 3 製基板チェックNo（SH62をBCD化）
        public byte board_year;                                 // 4 製基板年
        public byte board_month;                                // 5 製基板月
        public byte board_day;                                  // 6 製基板日
        public byte board_serial_no_high;                       // 7 製基板製造番号（上位）
        public byte board_serial_no_lo;                         // 8 製基板製造番号（下位）
        public byte serial_number1;                             // 9 機体製造番号+01 
        public byte serial_number2;                             // 10 機体製造番号+02  
        public byte serial_number3;                             // 11 機体製造番号+03  
        public byte production_year;                            // 12 製造年 
        public byte production_month;                           // 13 製造月 
        public byte production_day;                             // 14 製造日 
        public byte production_hour;                            // 15 製造施時間 
        public byte production_min;                             // 16 製造時間（分）     
        public byte production_sec;                             // 17 製造時間（秒）

        public byte reserv_2_1;                                 // 18 予備 2-1
        public byte reserv_2_2;                                 // 19 予備 2-2
        public byte reserv_2_3;                                 // 20 予備 2-3
        public byte reserv_2_4;                                 // 21 予備 2-4
        public byte reserv_2_5;                                 // 22 予備 2-5
        public byte reserv_2_6;                                 // 23 予備 2-6
        public byte reserv_2_7;                                 // 24 予備 2-7
        public byte reserv_2_8;                                 // 25 予備 2-8
        public byte reserv_2_9;                                 // 26 予備 2-9
        public byte reserv_2_10;                                // 27 予備 2-10
        public byte reserv_2_11;                                // 28 予備 2-11
        public byte reserv_2_12;                                // 29 予備 2-12
        public byte reserv_2_13;                                // 30 予備 2-13
        public byte reserv_2_14;                                // 31 予備 2-14
        public byte reserv_2_15;                                // 32 予備 2-15
        public byte reserv_2_16;                                // 33 予備 2-16
        public byte reserv_2_17;                                // 34 予備 2-17

        /// <summary>
        /// These hold values already byte-swapped and scaled by GetBlock, not raw words.
        /// </summary>
        public double adj_ast_fact;                             // 35,36 アシスト調整係数
        public double adj_ast_adr;                              // 37,38 最远用APS ｱﾄﾞﾚｽ
        public double max_trq_nm;                               // 39,40 調整APSにおけるx2倍ﾄﾙｸ
        public double max_trq_adi2;                             // 41,42 アシストトルク制御時 調整時の最大ﾄﾙｸ

        public double adj_voltage_vb;                           // 43,44 調整時の 電源電圧 
		public double adj_voltage_sw;                           // 45,46 調整時の SW電圧
        public double adj_voltage_vl;                           // 47,48 調整時の Vlc電圧
        public double adj_voltage_evb;                          // 49,50 調整時の 回生電源電圧 
        public double voltage_ev_gear1;                         // 51,52 回生制御 電圧閾値（ギヤ4〜１）
        public double voltage_ev_gear2;                         // 53,54 回生制御 電圧閾値（ギヤ9〜5）
        public double mt_voltage_ev_gear1;                      // 55,56 MT用回生制御 電圧閾値（ギヤ4〜１）
        public double mt_voltage_ev_gear2;                      // 57,58 MT用回生制御 電圧閾値（ギヤ9〜5）

        public double t_t0;                                     // 59,60 ﾄﾙｸｾﾝｻ 始動 ﾄﾙｸ（調整APS）
        public double t_t1;                                     // 61,62 ﾄﾙｸｾﾝｻ 始動 ﾄﾙｸ（調整APS）
        public double t_t2;                                     // 63,64 ﾄﾙｸｾﾝｻ 始動 ﾄﾙｸ（調整APS）
        public double t_t3;                                     // 65,66 ﾄﾙｸｾﾝｻ 始動 ﾄﾙｸ（調整APS）
        public double t_a0;                                     // 67,68 ﾄﾙｸｾﾝｻ 始動 APS（調整時）
        public double t_a1;                                     // 69,70 ﾄﾙｸｾﾝｻ 始動 APS（調整時）
        public double t_a2;                                     // 71,72 ﾄﾙｸｾﾝｻ 始動 APS（調整時）
        public double t_a3;                                     // 73,74 ﾄﾙｸｾﾝｻ 始動 APS（調整時）

        public byte reserv_3_1;                                 // 75 予備 3-1
        public byte reserv_3_2;                                 // 76 予備 3-2
        public byte reserv_3_3;                                 // 77 予備 3-3
        public byte reserv_3_4;                                 // 78 予備 3-4
        public byte reserv_3_5;                                 // 79 予備 3-5
        public byte reserv_3_6;                                 // 80 予備 3-6
        public byte reserv_3_7;                                 // 81 予備 3-7
        public byte reserv_3_8;                                 // 82 予備 3-8
        public byte reserv_3_9;                                 // 83 予備 3-9
        public byte reserv_3_10;                                // 84 予備 3-10
        public byte reserv_3_11;                                // 85 予備 3-11
        public byte reserv_3_12;                                // 86 予備 3-12
        public byte reserv_3_13;                                // 87 予備 3-13
        public byte reserv_3_14;                                // 88 予備 3-14
        public byte reserv_3_15;                                // 89 予備 3-15
        public byte reserv_3_16;                                // 90 予備 3-16
        public byte reserv_3_17;                                // 91 予備 3-17
        public byte reserv_3_18;                                // 92 予備 3-18
        public byte reserv_3_19;                                // 93 予備 3-19
        public byte reserv_3_20;                                // 94 予備 3-20
        public byte reserv_3_21;                                // 95 予備 3-21
        public byte reserv_3_22;                                // 96 予備 3-22
        public byte reserv_3_23;                                // 97 予備 3-23
        public byte reserv_3_24;                                // 98 予備 3-24
        public byte reserv_3_25;                                // 99 予備 3-25
        public byte reserv_3_26;                                // 100 予備 3-26
        public byte reserv_3_27;                                // 101 予備 3-27
        public byte reserv_3_28;                                // 102 予備 3-28
        public byte reserv_3_29;                                // 103 予備 3-29
        public byte reserv_3_30;                                // 104 予備 3-30
        public byte reserv_3_31;                                // 105 予備 3-31
        public byte reserv_3_32;                                // 106 予備 3-32
        public byte reserv_3_33;                                // 107 予備 3-33
        public byte reserv_3_34;                                // 108 予備 3-34
        public byte reserv_3_35;                                // 109 予備 3-35
        public byte reserv_3_36;                                // 110 予備 3-36
        public byte reserv_3_37;                                // 111 予備 3-37
        public byte reserv_3_38;                                // 112 予備 3-38
        public byte reserv_3_39;                                // 113 予備 3-39
        public byte reserv_3_40;                                // 114 予備 3-40
        public byte reserv_3_41;                                // 115 予備 3-41
        public byte reserv_3_42;                                // 116 予備 3-42
        public byte reserv_3_43;                                // 117 予備 3-43
        public byte reserv_3_44;                                // 118 予備 3-44
        public byte reserv_3_45;                                // 119 予備 3-45
        public byte reserv_3_46;                                // 120 予備 3-46
        public byte reserv_3_47;                                // 121 予備 3-47
        public byte reserv_3_48;                                // 122 予備 3-48

        public ushort check_adj_data;                           // 123,124 上記領域のﾁｪｯｸｻﾑ値

        /// <summary>
        /// Only the reserved bytes up to 122 and the two checksum words are carried into this view.
        /// </summary>
        public ushort checksum1;                                // 256,257 ブロック０の aec_cs
    }

    /// <summary>
    /// ブロック０ クラス
    /// </summary>
    public class Block0Center2017GX0 : BlockBase
    {
        /// <summary>
        /// Raw block exactly as read, with fields still in the controller's big-endian order.
        /// GetBlock derives the readable view from it and GetBlockData writes it back unchanged.
        /// </summary>
        private Block0DefineCenter2017GX0 Block { get; set; }

        public Block0Center2017GX0() : base(0)
        {
        }

        /// <summary>
        /// Fills the raw block from controller bytes. If the conversion fails, the previous block
        /// is kept and only a trace log entry is written, so a caller sees stale data rather than
        /// an exception.
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            // Conversion goes into a local first so that a failed conversion never overwrites the
            // stored block.
            Block0DefineCenter2017GX0 define = default(Block0DefineCenter2017GX0);
            if (this.MemoryToStruct<Block0DefineCenter2017GX0>(data, ref define))
            {
                Block = define;
                return;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block0Define Error");
        }

        /// <summary>
        /// Returns the raw block, reserved bytes included, so a read followed by a write-back
        /// leaves every byte the tool does not interpret as it was.
        /// </summary>
        public override byte[] GetBlockData()
        {
            return this.StructToMemory<Block0DefineCenter2017GX0>(Block);
        }

        /// <summary>
        /// Builds a read-only view for display. Multi-byte values are byte-swapped and scaled;
        /// single bytes are copied as they are. Changing the returned struct does not affect what
        /// GetBlockData writes.
        /// </summary>
        public Block0ConvertCenter2017GX0 GetBlock()
        {
            Block0ConvertCenter2017GX0 convert = default(Block0ConvertCenter2017GX0);
            Block0DefineCenter2017GX0 define = Block;

            convert.inspection_step = define.inspection_step;
            convert.reserv_1_1 = define.reserv_1_1;
            convert.board_check_no = define.board_check_no;
            convert.board_year = define.board_year;
            convert.board_month = define.board_month;
            convert.board_day = define.board_day;
            convert.board_serial_no_high = define.board_serial_no_high;
            convert.board_serial_no_lo = define.board_serial_no_lo;
            convert.serial_number1 = define.serial_number1;
            convert.serial_number2 = define.serial_number2;
            convert.serial_number3 = define.serial_number3;
            // The production date and time pass through ConvertXtoD, while the board date bytes
            // above are copied untouched. Keep the two groups separate when editing.
            convert.production_year = ConvertXtoD(define.production_year);
            convert.production_month = ConvertXtoD(define.production_month);
            convert.production_day = ConvertXtoD(define.production_day);
            convert.production_hour = ConvertXtoD(define.production_hour);
            convert.production_min = ConvertXtoD(define.production_min);
            convert.production_sec = ConvertXtoD(define.production_sec);

            convert.reserv_2_1 = define.reserv_2_1;
            convert.reserv_2_2 = define.reserv_2_2;
            convert.reserv_2_3 = define.reserv_2_3;
            convert.reserv_2_4 = define.reserv_2_4;
            convert.reserv_2_5 = define.reserv_2_5;
            convert.reserv_2_6 = define.reserv_2_6;
            convert.reserv_2_7 = define.reserv_2_7;
            convert.reserv_2_8 = define.reserv_2_8;
            convert.reserv_2_9 = define.reserv_2_9;
            convert.reserv_2_10 = define.reserv_2_10;
            convert.reserv_2_11 = define.reserv_2_11;
            convert.reserv_2_12 = define.reserv_2_12;
            convert.reserv_2_13 = define.reserv_2_13;
            convert.reserv_2_14 = define.reserv_2_14;
            convert.reserv_2_15 = define.reserv_2_15;
            convert.reserv_2_16 = define.reserv_2_16;
            convert.reserv_2_17 = define.reserv_2_17;

            // ConvertFromBigEndian turns the controller's high-byte-first pair into a number, e.g.
            // bytes 0x01 0x2C give 300.
            convert.adj_ast_fact = this.ConvertFromBigEndian(define.adj_ast_fact);
            convert.adj_ast_adr = this.ConvertFromBigEndian(define.adj_ast_adr);
            // Stored at twice the value: raw 200 shows as 100.
            convert.max_trq_nm = this.ConvertFromBigEndian(define.max_trq_nm) / 2d;
            convert.max_trq_adi2 = this.ConvertFromBigEndian(define.max_trq_adi2);

            convert.adj_voltage_vb = this.ConvertFromBigEndian(define.adj_voltage_vb);
            convert.adj_voltage_sw = this.ConvertFromBigEndian(define.adj_voltage_sw);
            convert.adj_voltage_vl = this.ConvertFromBigEndian(define.adj_voltage_vl);
            convert.adj_voltage_evb = this.ConvertFromBigEndian(define.adj_voltage_evb);
            convert.voltage_ev_gear1 = this.ConvertFromBigEndian(define.voltage_ev_gear1);
            convert.voltage_ev_gear2 = this.ConvertFromBigEndian(define.voltage_ev_gear2);
            convert.mt_voltage_ev_gear1 = this.ConvertFromBigEndian(define.mt_voltage_ev_gear1);
            convert.mt_voltage_ev_gear2 = this.ConvertFromBigEndian(define.mt_voltage_ev_gear2);

            // The four torque points are stored in tenths: raw 123 shows as 12.3. The APS points
            // below are left unscaled.
            convert.t_t0 = this.ConvertFromBigEndian(define.t_t0) / 10d;
            convert.t_t1 = this.ConvertFromBigEndian(define.t_t1) / 10d;
            convert.t_t2 = this.ConvertFromBigEndian(define.t_t2) / 10d;
            convert.t_t3 = this.ConvertFromBigEndian(define.t_t3) / 10d;
            convert.t_a0 = this.ConvertFromBigEndian(define.t_a0);
            convert.t_a1 = this.ConvertFromBigEndian(define.t_a1);
            convert.t_a2 = this.ConvertFromBigEndian(define.t_a2);
            convert.t_a3 = this.ConvertFromBigEndian(define.t_a3);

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
            convert.reserv_3_28 = define.reserv_3_28;
            convert.reserv_3_29 = define.reserv_3_29;
            convert.reserv_3_30 = define.reserv_3_30;
            convert.reserv_3_31 = define.reserv_3_31;
            convert.reserv_3_32 = define.reserv_3_32;
            convert.reserv_3_33 = define.reserv_3_33;
            convert.reserv_3_34 = define.reserv_3_34;
            convert.reserv_3_35 = define.reserv_3_35;
            convert.reserv_3_36 = define.reserv_3_36;
            convert.reserv_3_37 = define.reserv_3_37;
            convert.reserv_3_38 = define.reserv_3_38;
            convert.reserv_3_39 = define.reserv_3_39;
            convert.reserv_3_40 = define.reserv_3_40;
            convert.reserv_3_41 = define.reserv_3_41;
            convert.reserv_3_42 = define.reserv_3_42;
            convert.reserv_3_43 = define.reserv_3_43;
            convert.reserv_3_44 = define.reserv_3_44;
            convert.reserv_3_45 = define.reserv_3_45;
            convert.reserv_3_46 = define.reserv_3_46;
            convert.reserv_3_47 = define.reserv_3_47;
            convert.reserv_3_48 = define.reserv_3_48;

            // Both checksum words are only byte-swapped for display. The raw block keeps them as
            // read, and nothing here recomputes them.
            convert.check_adj_data = this.ConvertFromBigEndian(define.check_adj_data);
            convert.checksum1 = this.ConvertFromBigEndian(define.checksum1);
            return convert;
        }
    }

    #endregion
}
