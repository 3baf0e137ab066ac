/*
 * Keeps block 0 of the device data as a raw layout struct and turns it into a converted struct for
 * display. SetBlockData parses a byte array into the layout struct and stores it in the private
 * Block property only when parsing succeeds. GetBlockData serializes that same struct back to
 * bytes. GetBlock reads it and builds a Block0ConvertCenter2017GX0: it copies identifiers and
 * reserved bytes as they are, passes the production time fields through ConvertXtoD, and passes
 * the remaining numeric fields through ConvertFromBigEndian, some with fixed scale factors. Until
 * SetBlockData succeeds, the other two methods work on the default value of the layout struct.
 */
using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region [ ブロック０ (Big Endian) ] 

    /// <summary>
    /// ブロック０ クラス
    /// </summary>
    public class Block0Center2017GX0 : BlockBase
    {
        /// <summary>
        /// Holds the last successfully parsed layout. It is replaced only when MemoryToStruct
        /// reports success, so a failed parse keeps the earlier contents, or the type's default if
        /// nothing has been parsed yet.
        /// </summary>
        private Block0DefineCenter2017GX0 Block { get; set; }

        /// <summary>
        /// Passes 0 to BlockBase as this block's number; each block class in these files passes its
        /// own number the same way.
        /// </summary>
        public Block0Center2017GX0() : base(0)
        {
        }

        /// <summary>
        /// Parses a raw byte array into the layout struct and stores it. A bad buffer raises
        /// nothing here; the caller sees no return value, and the failure is only written to the
        /// trace log.
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            Block0DefineCenter2017GX0 define = default(Block0DefineCenter2017GX0);
            // MemoryToStruct fills define through the ref argument and returns whether it
            // succeeded. Block is assigned only on success, so a rejected buffer's partially
            // filled local is discarded.
            if (this.MemoryToStruct<Block0DefineCenter2017GX0>(data, ref define))
            {
                Block = define;
                return;
            }
            // Reached only when parsing failed; Block keeps its previous value.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block0Define Error");
        }

        /// <summary>
        /// Serializes the stored layout struct back into bytes. This returns the raw form, not the
        /// scaled values that GetBlock produces.
        /// </summary>
        public override byte[] GetBlockData()
        {
            return this.StructToMemory<Block0DefineCenter2017GX0>(Block);
        }

        /// <summary>
        /// Builds the converted view field by field. It only reads Block, so repeated calls return
        /// the same result until SetBlockData stores new data.
        /// </summary>
        public Block0ConvertCenter2017GX0 GetBlock()
        {
            Block0ConvertCenter2017GX0 convert = default(Block0ConvertCenter2017GX0);
            // Block is read once into a local, so every field below comes from the same stored
            // value.
            Block0DefineCenter2017GX0 define = Block;

            // Identifier, board date and serial fields are copied without byte-order conversion or
            // scaling.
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
            // Each production date and time field goes through ConvertXtoD, unlike the board date
            // fields above, which are copied raw.
            convert.production_year = ConvertXtoD(define.production_year);
            convert.production_month = ConvertXtoD(define.production_month);
            convert.production_day = ConvertXtoD(define.production_day);
            convert.production_hour = ConvertXtoD(define.production_hour);
            convert.production_min = ConvertXtoD(define.production_min);
            convert.production_sec = ConvertXtoD(define.production_sec);

            // Reserved fields are carried over unchanged, so the converted struct mirrors the full
            // layout.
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

            // From here on, the numeric fields pass through ConvertFromBigEndian before any
            // scaling, in line with the big-endian layout named by the region.
            convert.adj_ast_fact = this.ConvertFromBigEndian(define.adj_ast_fact);
            convert.adj_ast_adr = this.ConvertFromBigEndian(define.adj_ast_adr);
            // Dividing by 2d forces floating-point division, so a converted 131 gives 65.5 rather
            // than 65; max_trq_adi2 below is not halved.
            convert.max_trq_nm = this.ConvertFromBigEndian(define.max_trq_nm) / 2d;
            convert.max_trq_adi2 = this.ConvertFromBigEndian(define.max_trq_adi2);

            // The voltage adjustment and gear voltage fields are byte-order converted only, with
            // no scale factor.
            convert.adj_voltage_vb = this.ConvertFromBigEndian(define.adj_voltage_vb);
            convert.adj_voltage_sw = this.ConvertFromBigEndian(define.adj_voltage_sw);
            convert.adj_voltage_vl = this.ConvertFromBigEndian(define.adj_voltage_vl);
            convert.adj_voltage_evb = this.ConvertFromBigEndian(define.adj_voltage_evb);
            convert.voltage_ev_gear1 = this.ConvertFromBigEndian(define.voltage_ev_gear1);
            convert.voltage_ev_gear2 = this.ConvertFromBigEndian(define.voltage_ev_gear2);
            convert.mt_voltage_ev_gear1 = this.ConvertFromBigEndian(define.mt_voltage_ev_gear1);
            convert.mt_voltage_ev_gear2 = this.ConvertFromBigEndian(define.mt_voltage_ev_gear2);

            // t_t0 to t_t3 are scaled to tenths, so a converted 25 becomes 2.5, while t_a0 to t_a3
            // keep their converted values unscaled.
            convert.t_t0 = this.ConvertFromBigEndian(define.t_t0) / 10d;
            convert.t_t1 = this.ConvertFromBigEndian(define.t_t1) / 10d;
            convert.t_t2 = this.ConvertFromBigEndian(define.t_t2) / 10d;
            convert.t_t3 = this.ConvertFromBigEndian(define.t_t3) / 10d;
            convert.t_a0 = this.ConvertFromBigEndian(define.t_a0);
            convert.t_a1 = this.ConvertFromBigEndian(define.t_a1);
            convert.t_a2 = this.ConvertFromBigEndian(define.t_a2);
            convert.t_a3 = this.ConvertFromBigEndian(define.t_a3);

            // The third reserved group of 48 entries is copied as is.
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

            // The check and checksum fields are byte-order converted and reported, but not checked
            // against the other fields here.
            convert.check_adj_data = this.ConvertFromBigEndian(define.check_adj_data);
            convert.checksum1 = this.ConvertFromBigEndian(define.checksum1);
            return convert;
        }
    }

    #endregion
}
