/*
 * Holds data block number 0 as a fixed-layout structure and turns it into a readable form.
 * SetBlockData marshals raw bytes into a new structure through BlockBase.MemoryToStruct, and
 * stores it only when that succeeds. GetBlockData marshals the stored structure back to bytes with
 * the same layout. GetBlock copies every field into a converted object: it decodes hex-digit date
 * and time fields, decodes big-endian numbers and scales a few values. The ENX0 motor block class
 * reads the production date, serial numbers and torque AD saturation values from that converted
 * object.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// ブロック0データクラス
    /// </summary>
    public class Block0Center2017ENX0 : BlockBase
    {
        /// <summary>
        /// ブロックデータ
        /// </summary>
        private Block0DefineCenter2017ENX0 _Block
        {
            // Holds the structure from the last successful SetBlockData; GetBlockData and GetBlock
            // both read it, and a failed parse leaves the earlier value in place.
            get;
            set;
        }

        /// <summary>
        /// constructor
        /// </summary>
        public Block0Center2017ENX0() : base(0) { }

        /// <summary>
        /// データ設定
        /// </summary>
        /// <param name="data">ブロックデータ</param>
        public override void SetBlockData(byte[] data)
        {
            // A fresh instance is filled rather than _Block itself, so a copy that fails partway
            // can never overwrite the stored block.
            Block0DefineCenter2017ENX0 block = new Block0DefineCenter2017ENX0();

            // False comes back for a null array, for an array shorter than the structure's
            // marshaled size, or when copying throws; in each case _Block keeps its previous
            // contents.
            if (MemoryToStruct(data, ref block))
            {
                // This is the only place _Block is replaced.
                _Block = block;
            }
            else
            {
                // The failure is only written to the trace log and not thrown, so the caller gets
                // no sign from this method that the data was rejected.
                Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                    Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, "Block0Define Error"
                    );
            }
        }

        /// <summary>
        /// データ取得
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public override byte[] GetBlockData()
        {
            // Uses the same marshaled layout that SetBlockData reads, so bytes passed in come back
            // unchanged up to the structure's size, and any trailing extra bytes are dropped.
            return StructToMemory<Block0DefineCenter2017ENX0>(this._Block);
        }
		
		/// <summary>
        /// ブロック0データ 変換後取得
        /// </summary>
        /// <returns>ブロック0データ 変換後</returns>
        public Block0ConvertCenter2017ENX0 GetBlock()
        {
            // Fields are handled in three ways below. Reserved and board fields are copied as they
            // are. Production date and time fields go through ConvertXtoD, which reads the stored
            // hex digits as a decimal number, so 0x17 becomes 17, and the motor block class then
            // adds 2000 to make the year 2017. Multi-byte numeric fields go through the
            // ConvertFromBigEndian overload that matches their type, which turns the stored
            // big-endian order into a host value.
            Block0ConvertCenter2017ENX0 convert = new Block0ConvertCenter2017ENX0();
            // Every field below is read from blockData. Where scaling is applied, it happens after
            // the big-endian decode: a decoded max_trq_nm of 160 gives 80.0, and a decoded t_t0 of
            // 235 gives 23.5.
            Block0DefineCenter2017ENX0 blockData = this._Block;

            // 検査 STEP   (3024Y6001-01)
            convert.inspection_step = blockData.inspection_step;

            // 予備1-1     (3024Y6001-08)
            convert.reserv_1_1 = blockData.reserv_1_1;
            // ボード検査 No  (3024Y6001-09)
            convert.board_check_no = blockData.board_check_no;
            // ボード製年     (3024Y6001-10)
            convert.board_year = blockData.board_year;
            // ボード製月    (3024Y6001-11)
            convert.board_month = blockData.board_month;
            // ボード製日      (3024Y6001-12)
            convert.board_day = blockData.board_day;
            // ボードシリアル No 上位  (3024Y6001-13)
            convert.board_serial_no_high = blockData.board_serial_no_high;
            // ボードシリアル No 下位  (3024Y6001-14)
            convert.board_serial_no_lo = blockData.board_serial_no_lo;
            // 製造シリアル No 1(*1)
            convert.serial_number1 = blockData.serial_number1;
            // 製造シリアル No 2(*1)
            convert.serial_number2 = blockData.serial_number2;
            // 製造シリアル No 3(*1)
            convert.serial_number3 = blockData.serial_number3;

            // 製造 年  (*1)
            convert.production_year = ConvertXtoD(blockData.production_year);
            // 製造 月  (*1)
            convert.production_month = ConvertXtoD(blockData.production_month);
            // 製造 日  (*1)
            convert.production_day = ConvertXtoD(blockData.production_day);
            // 製造 時  (*1)
            convert.production_hour = ConvertXtoD(blockData.production_hour);
            // 製造 分  (*1)
            convert.production_min = ConvertXtoD(blockData.production_min);
            // 製造 秒  (*1)
            convert.production_sec = ConvertXtoD(blockData.production_sec);

            // 予備2-1
            convert.reserv_2_1 = blockData.reserv_2_1;
            // 予備2-2
            convert.reserv_2_2 = blockData.reserv_2_2;
            // 予備2-3
            convert.reserv_2_3 = blockData.reserv_2_3;
            // 予備2-4
            convert.reserv_2_4 = blockData.reserv_2_4;
            // 予備2-5
            convert.reserv_2_5 = blockData.reserv_2_5;
            // 予備2-6
            convert.reserv_2_6 = blockData.reserv_2_6;
            // 予備2-7
            convert.reserv_2_7 = blockData.reserv_2_7;
            // 予備2-8
            convert.reserv_2_8 = blockData.reserv_2_8;
            // 予備2-9
            convert.reserv_2_9 = blockData.reserv_2_9;
            // 予備2-10
            convert.reserv_2_10 = blockData.reserv_2_10;
            // 予備2-11
            convert.reserv_2_11 = blockData.reserv_2_11;
            // 予備2-12
            convert.reserv_2_12 = blockData.reserv_2_12;
            // 予備2-13
            convert.reserv_2_13 = blockData.reserv_2_13;
            // 予備2-14
            convert.reserv_2_14 = blockData.reserv_2_14;
            // 予備2-15
            convert.reserv_2_15 = blockData.reserv_2_15;
            // 予備2-16
            convert.reserv_2_16 = blockData.reserv_2_16;
            // 予備2-17
            convert.reserv_2_17 = blockData.reserv_2_17;
            // ASTdataGain（15Kg）
            convert.adj_ast_fact = ConvertFromBigEndian(blockData.adj_ast_fact);
            // ASTdata書き込みアドレス（15Kg）
            convert.adj_ast_adr = ConvertFromBigEndian(blockData.adj_ast_adr);

            // ABG_TRQ　MAX
            convert.max_trq_nm = ConvertFromBigEndian(blockData.max_trq_nm) / 2.0;
            // AＤ換算値
            convert.max_trq_adi2 = ConvertFromBigEndian(blockData.max_trq_adi2);

            // 電圧調整_Vb
            convert.adj_voltage_vb = ConvertFromBigEndian(blockData.adj_voltage_vb);
            // 電圧調整_SW
            convert.adj_voltage_sw = ConvertFromBigEndian(blockData.adj_voltage_sw);
            // 電圧調整_Vl
            convert.adj_voltage_vl = ConvertFromBigEndian(blockData.adj_voltage_vl);

            // 電圧調整_EVb
            convert.adj_voltage_evb = ConvertFromBigEndian(blockData.adj_voltage_evb);

            // 放電時電圧_Gear1
            convert.voltage_ev_gear1 = ConvertFromBigEndian(blockData.voltage_ev_gear1);
            // 放電時電圧_Gear2
            convert.voltage_ev_gear2 = ConvertFromBigEndian(blockData.voltage_ev_gear2);

            // TM放電時電圧_Gear1
            convert.mt_voltage_ev_gear1 = ConvertFromBigEndian(blockData.mt_voltage_ev_gear1);
            // TM放電時電圧_Gear2
            convert.mt_voltage_ev_gear2 = ConvertFromBigEndian(blockData.mt_voltage_ev_gear2);

            // Tm-0℃補正値
            convert.t_t0 = ConvertFromBigEndian(blockData.t_t0) / 10.0;
            // Tm-15℃補正値
            convert.t_t1 = ConvertFromBigEndian(blockData.t_t1) / 10.0;
            // Tm-35℃補正値
            convert.t_t2 = ConvertFromBigEndian(blockData.t_t2) / 10.0;
            // Tm-50℃補正値
            convert.t_t3 = ConvertFromBigEndian(blockData.t_t3) / 10.0;

            // トルクAD飽和値         (ボード生産検査データ DA24765_10画面DA用)
            convert.t_a0 = ConvertFromBigEndian(blockData.t_a0);
            // トルクAD飽和値(-15℃)   (ボード生産検査データ DA24765_10画面DA用)
            convert.t_a1 = ConvertFromBigEndian(blockData.t_a1);
            // トルクAD飽和値(-35℃)   (ボード生産検査データ DA24765_10画面DA用)
            convert.t_a2 = ConvertFromBigEndian(blockData.t_a2);
            // トルクAD飽和値(-50℃)   (ボード生産検査データ DA24765_10画面DA用)
            convert.t_a3 = ConvertFromBigEndian(blockData.t_a3);

            // 予備3-1　～　48
            convert.reserv_3_1 = blockData.reserv_3_1;
            // The third reserved group is carried over field by field with no byte-order
            // conversion or scaling.
            convert.reserv_3_2 = blockData.reserv_3_2;
            convert.reserv_3_3 = blockData.reserv_3_3;
            convert.reserv_3_4 = blockData.reserv_3_4;
            convert.reserv_3_5 = blockData.reserv_3_5;
            convert.reserv_3_6 = blockData.reserv_3_6;
            convert.reserv_3_7 = blockData.reserv_3_7;
            convert.reserv_3_8 = blockData.reserv_3_8;
            convert.reserv_3_9 = blockData.reserv_3_9;
            convert.reserv_3_10 = blockData.reserv_3_10;
            convert.reserv_3_11 = blockData.reserv_3_11;
            convert.reserv_3_12 = blockData.reserv_3_12;
            convert.reserv_3_13 = blockData.reserv_3_13;
            convert.reserv_3_14 = blockData.reserv_3_14;
            convert.reserv_3_15 = blockData.reserv_3_15;
            convert.reserv_3_16 = blockData.reserv_3_16;
            convert.reserv_3_17 = blockData.reserv_3_17;
            convert.reserv_3_18 = blockData.reserv_3_18;
            convert.reserv_3_19 = blockData.reserv_3_19;
            convert.reserv_3_20 = blockData.reserv_3_20;
            convert.reserv_3_21 = blockData.reserv_3_21;
            convert.reserv_3_22 = blockData.reserv_3_22;
            convert.reserv_3_23 = blockData.reserv_3_23;
            convert.reserv_3_24 = blockData.reserv_3_24;
            convert.reserv_3_25 = blockData.reserv_3_25;
            convert.reserv_3_26 = blockData.reserv_3_26;
            convert.reserv_3_27 = blockData.reserv_3_27;
            convert.reserv_3_28 = blockData.reserv_3_28;
            convert.reserv_3_29 = blockData.reserv_3_29;
            convert.reserv_3_30 = blockData.reserv_3_30;
            convert.reserv_3_31 = blockData.reserv_3_31;
            convert.reserv_3_32 = blockData.reserv_3_32;
            convert.reserv_3_33 = blockData.reserv_3_33;
            convert.reserv_3_34 = blockData.reserv_3_34;
            convert.reserv_3_35 = blockData.reserv_3_35;
            convert.reserv_3_36 = blockData.reserv_3_36;
            convert.reserv_3_37 = blockData.reserv_3_37;
            convert.reserv_3_38 = blockData.reserv_3_38;
            convert.reserv_3_39 = blockData.reserv_3_39;
            convert.reserv_3_40 = blockData.reserv_3_40;
            convert.reserv_3_41 = blockData.reserv_3_41;
            convert.reserv_3_42 = blockData.reserv_3_42;
            convert.reserv_3_43 = blockData.reserv_3_43;
            convert.reserv_3_44 = blockData.reserv_3_44;
            convert.reserv_3_45 = blockData.reserv_3_45;
            convert.reserv_3_46 = blockData.reserv_3_46;
            convert.reserv_3_47 = blockData.reserv_3_47;
            convert.reserv_3_48 = blockData.reserv_3_48;

            // check_adj_data
            convert.check_adj_data = ConvertFromBigEndian(blockData.check_adj_data);
            // checksum
            convert.checksum1 = ConvertFromBigEndian(blockData.checksum1);
            
            // The result has no validity flag. A date or time field of 255 means ConvertXtoD found
            // 0xFF or hex digits it could not read as a decimal number.
            return convert;
        }
    }
}
