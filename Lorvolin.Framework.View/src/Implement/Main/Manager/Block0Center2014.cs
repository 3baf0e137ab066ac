/*
 * Keeps one parsed copy of block 0 and moves it between three forms: the raw byte array, the
 * fixed-layout record held in Block, and a Block0ConvertCenter2014 object for other code to read.
 * SetBlockData parses bytes into a fresh record through the base class's MemoryToStruct, and
 * replaces Block only when that succeeds. GetBlockData turns Block back into bytes with
 * StructToMemory, and GetBlock copies Block into a new converted object. Both readers therefore
 * see the record from the last successful SetBlockData, so that call has to come first for them to
 * reflect received data.
 */
using System;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block0クラスです。
    /// </summary>
    public class Block0Center2014 : BlockBase
    {
        #region プロパティ
        /// <summary>
        /// ブロックデータの定義
        /// </summary>
        private Block0DefineCenter2014 Block{ get; set; }
        #endregion


        #region 初期化
        /// <summary>
        /// Blockクラスのコンストラクタです。
        /// </summary>
        public Block0Center2014():base(0){
        }
        #endregion


        #region ブロックデータ取得（実測値に変換）
        /// <summary>
        /// ブロックデータを取得します
        /// </summary>
        /// <returns></returns>
        public override byte[] GetBlockData()
        {
            // StructToMemory serializes the record last accepted by SetBlockData, so after a
            // failed SetBlockData the bytes returned are those of the earlier record, not of the
            // rejected input.
            return StructToMemory( Block);	// 構造体からブロックデータに転送
        }

        /// <summary>
        /// Blockデータを外部に見せるための実態を返却します
        /// </summary>
        /// <returns></returns>
        public Block0ConvertCenter2014 GetBlock() 
        {
            // Builds a new converted object on every call; reassigning its members leaves Block,
            // and so GetBlockData's output, unchanged.
            Block0ConvertCenter2014 conv = new Block0ConvertCenter2014();
            // The unit type and serial parts are copied as stored; only the members routed through
            // ConvertXtoD or ConvertFromBigEndian below are transformed.
            conv.unit_type = Block.unit_type;
            conv.unit_serial_number_1 = Block.unit_serial_number_1;
            conv.unit_serial_number_2 = Block.unit_serial_number_2;
            conv.unit_serial_number_3 = Block.unit_serial_number_3;
            // Each of the six production date and time fields passes through ConvertXtoD, the one
            // conversion this method uses apart from ConvertFromBigEndian; the sw_production_
            // members further down are copied without it.
            conv.production_year = ConvertXtoD(Block.production_year);
            conv.production_month = ConvertXtoD(Block.production_month);
            conv.production_day = ConvertXtoD(Block.production_day);
            conv.production_hour = ConvertXtoD(Block.production_hour);
            conv.production_min = ConvertXtoD(Block.production_min);
            conv.production_sec = ConvertXtoD(Block.production_sec);

            // From here through adj_full_duty every member is copied unchanged, with no scaling
            // applied.
            conv.adj_voltage_vb = Block.adj_voltage_vb;
            conv.adj_voltage_sw = Block.adj_voltage_sw;
            conv.reserv_1 = Block.reserv_1;
            conv.init_trq1 = Block.init_trq1;
            conv.t_t1 = Block.t_t1;
            conv.t_a1 = Block.t_a1;
            conv.t_t2 = Block.t_t2;
            conv.t_a2 = Block.t_a2;
            conv.t_t3 = Block.t_t3;
            conv.t_a3 = Block.t_a3;
            conv.adj_ast_fact = Block.adj_ast_fact;
            conv.adj_ast_adr = Block.adj_ast_adr;
            conv.k1_a = Block.k1_a;
            conv.ki = Block.ki;
            conv.kp = Block.kp;
            conv.adj_full_duty = Block.adj_full_duty;
            // max_duty is the first member here passed through ConvertFromBigEndian; the same
            // helper is applied to checksum1, checksum2 and checksum3, and to no other member in
            // this method.
            conv.max_duty = ConvertFromBigEndian(Block.max_duty);
            conv.checksum1 = ConvertFromBigEndian(Block.checksum1);
            // The sw_ members, including the version and production date parts, are copied as
            // stored.
            conv.sw_serial_number_1 = Block.sw_serial_number_1;
            conv.sw_serial_number_2 = Block.sw_serial_number_2;
            conv.sw_serial_number_3 = Block.sw_serial_number_3;
            conv.sw_production_year = Block.sw_production_year;
            conv.sw_production_month = Block.sw_production_month;
            conv.sw_production_day = Block.sw_production_day;
            conv.sw_hardware_ver_1 = Block.sw_hardware_ver_1;
            conv.sw_hardware_ver_2 = Block.sw_hardware_ver_2;
            conv.sw_software_ver_1 = Block.sw_software_ver_1;
            conv.sw_software_ver_2 = Block.sw_software_ver_2;
            conv.sw_clear = Block.sw_clear;
            conv.reserv_2 = Block.reserv_2;
            conv.checksum2 = ConvertFromBigEndian(Block.checksum2);
            // Reserved members are copied as stored alongside the named values.
            conv.reserv_3_1 = Block.reserv_3_1;
            conv.reserv_3_2 = Block.reserv_3_2;
            conv.reserv_3_3 = Block.reserv_3_3;
            conv.reserv_3_4 = Block.reserv_3_4;
            conv.reserv_3_5 = Block.reserv_3_5;
            conv.reserv_3_6 = Block.reserv_3_6;
            conv.reserv_3_7 = Block.reserv_3_7;
            conv.reserv_3_8 = Block.reserv_3_8;
            conv.reserv_3_9 = Block.reserv_3_9;
            conv.reserv_3_10 = Block.reserv_3_10;
            // inspection_step sits between two reserved groups and is copied unchanged.
            conv.inspection_step = Block.inspection_step;
            conv.reserv_4_1 = Block.reserv_4_1;
            conv.reserv_4_2 = Block.reserv_4_2;
            conv.reserv_4_3 = Block.reserv_4_3;
            conv.reserv_4_4 = Block.reserv_4_4;
            conv.reserv_4_5 = Block.reserv_4_5;
            conv.reserv_4_6 = Block.reserv_4_6;
            conv.reserv_4_7 = Block.reserv_4_7;
            conv.reserv_4_8 = Block.reserv_4_8;
            conv.reserv_4_9 = Block.reserv_4_9;
            conv.reserv_4_10 = Block.reserv_4_10;
            conv.reserv_4_11 = Block.reserv_4_10;
            // adj_voltage_vl is copied unchanged, unlike max_duty and the checksums.
            conv.adj_voltage_vl = Block.adj_voltage_vl;
            conv.reserv_5_1 = Block.reserv_5_1;
            conv.reserv_5_2 = Block.reserv_5_2;
            conv.reserv_5_3 = Block.reserv_5_3;
            conv.reserv_5_4 = Block.reserv_5_4;
            conv.reserv_5_5 = Block.reserv_5_5;
            conv.reserv_5_6 = Block.reserv_5_6;
            conv.reserv_5_7 = Block.reserv_5_7;
            conv.reserv_5_8 = Block.reserv_5_8;
            conv.reserv_5_9 = Block.reserv_5_9;
            conv.reserv_5_10 = Block.reserv_5_10;
            conv.reserv_5_11 = Block.reserv_5_11;
            conv.reserv_5_12 = Block.reserv_5_12;
            conv.reserv_5_13 = Block.reserv_5_13;
            conv.reserv_5_14 = Block.reserv_5_14;
            conv.reserv_5_15 = Block.reserv_5_15;
            conv.reserv_5_16 = Block.reserv_5_16;
            conv.reserv_5_17 = Block.reserv_5_17;
            conv.reserv_5_18 = Block.reserv_5_18;
            conv.reserv_5_19 = Block.reserv_5_19;
            conv.reserv_5_20 = Block.reserv_5_20;
            conv.reserv_5_21 = Block.reserv_5_21;
            conv.reserv_5_22 = Block.reserv_5_22;
            conv.reserv_5_23 = Block.reserv_5_23;
            conv.reserv_5_24 = Block.reserv_5_24;
            conv.reserv_5_25 = Block.reserv_5_25;
            conv.reserv_5_26 = Block.reserv_5_26;
            conv.reserv_5_27 = Block.reserv_5_27;
            conv.reserv_5_28 = Block.reserv_5_28;
            conv.reserv_5_29 = Block.reserv_5_29;
            conv.reserv_5_30 = Block.reserv_5_30;
            conv.reserv_5_31 = Block.reserv_5_31;
            conv.reserv_5_32 = Block.reserv_5_32;
            conv.reserv_5_33 = Block.reserv_5_33;
            conv.reserv_5_34 = Block.reserv_5_34;
            conv.reserv_5_35 = Block.reserv_5_35;
            conv.reserv_5_36 = Block.reserv_5_36;
            conv.reserv_5_37 = Block.reserv_5_37;
            conv.reserv_5_38 = Block.reserv_5_38;
            conv.reserv_5_39 = Block.reserv_5_39;
            conv.reserv_5_40 = Block.reserv_5_40;
            conv.reserv_5_41 = Block.reserv_5_41;
            conv.reserv_5_42 = Block.reserv_5_42;
            conv.reserv_5_43 = Block.reserv_5_43;
            conv.reserv_5_44 = Block.reserv_5_44;
            conv.reserv_5_45 = Block.reserv_5_45;
            conv.reserv_5_46 = Block.reserv_5_46;
            conv.reserv_5_47 = Block.reserv_5_47;
            conv.reserv_5_48 = Block.reserv_5_48;
            conv.reserv_5_49 = Block.reserv_5_49;
            conv.reserv_5_50 = Block.reserv_5_50;
            conv.reserv_5_51 = Block.reserv_5_51;
            conv.reserv_5_52 = Block.reserv_5_52;
            conv.reserv_5_53 = Block.reserv_5_53;
            // checksum3 closes the record and, like the other checksums, goes through
            // ConvertFromBigEndian; this method does not compare it against the data.
            conv.checksum3 = ConvertFromBigEndian(Block.checksum3);

            return conv;
        }

		#endregion

		#region ブロックデータ設定（受け取ったブロックデータに設定する）
		/// <summary>
		/// ｢デジタル(16進数)⇒アナログ(数値)｣変換を行う。
		/// </summary>
		/// <param name="data"></param>
		public override void SetBlockData(Byte[] data)
		{
            // Parsing into a fresh record means a failed MemoryToStruct leaves Block holding the
            // previous record intact.
            Block0DefineCenter2014 work = new Block0DefineCenter2014();
			// Only a true result from MemoryToStruct lets the parsed record replace Block.
			if (MemoryToStruct( data, ref work)) {
                Block = work;
			} else {
                // On failure the error is only written to the program trace log; the caller gets
                // no return value or exception from this method, and Block keeps its earlier
                // contents.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block0Define Error");
			}
		}
        #endregion
    }
}
