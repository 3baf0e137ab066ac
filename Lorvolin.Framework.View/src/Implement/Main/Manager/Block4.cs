/*
 * Handles block 5 of the device data and reuses that handling for block 4. Block5Center2017GX0
 * parses bytes into its layout struct, serializes it back, and builds a converted struct of
 * counters, error counts, times, distances and maximum temperatures. Block4Center2017GX0 inherits
 * all of that and changes only the block number. Block 4 data is therefore parsed, serialized and
 * converted with the block 5 layout and rules.
 */
using System.Runtime.InteropServices;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region [ ブロック５/２/４ (Big Endian) ] 

    /// <summary>
    /// ブロック５ クラス
    /// </summary>
    public class Block5Center2017GX0 : BlockBase
    {
        /// <summary>
        /// Each instance, block 4 ones included, keeps its own parsed layout here; a failed parse
        /// leaves it unchanged.
        /// </summary>
        private Block5DefineCenter2017GX0 Block { get; set; }

        /// <summary>
        /// Passes 5 to BlockBase. The block 4 subclass runs this constructor too before it sets its
        /// own number.
        /// </summary>
        public Block5Center2017GX0() : base(5)
        {
        }

        public override void SetBlockData(byte[] data)
        {
            Block5DefineCenter2017GX0 define = default(Block5DefineCenter2017GX0);
            // The parsed struct is stored only on success. On failure the trace log gets the
            // message below and Block stays as it was; block 4 instances write the same message
            // text because they run this method.
            if (this.MemoryToStruct<Block5DefineCenter2017GX0>(data, ref define))
            {
                Block = define;
                return;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block5Define Error");
        }

        public override byte[] GetBlockData()
        {
            // Serializes the stored layout without GetBlock's scaling.
            return this.StructToMemory<Block5DefineCenter2017GX0>(Block);
        }

        /// <summary>
        /// Builds the converted view from one read of Block; the stored layout is not changed.
        /// </summary>
        public Block5ConvertCenter2017GX0 GetBlock()
        {
            Block5ConvertCenter2017GX0 convert = default(Block5ConvertCenter2017GX0);
            Block5DefineCenter2017GX0 define = Block;

            // The switch-on count and the write cycle count are byte-order converted but not
            // scaled.
            convert.sw_on_count = this.ConvertFromBigEndian(define.sw_on_count);
            convert.flash_write_cycle = this.ConvertFromBigEndian(define.flash_write_cycle);

            // The error counters, spread between the reserved groups, are all copied without
            // conversion.
            convert.err_cnt_trq_zero_reset = define.err_cnt_trq_zero_reset;
            convert.err_cnt_trq_sens_short = define.err_cnt_trq_sens_short;
            convert.err_cnt_current_sens = define.err_cnt_current_sens;
            convert.err_cnt_eeprom = define.err_cnt_eeprom;
            convert.err_cnt_hall_ic = define.err_cnt_hall_ic;
            convert.err_cnt_bat_auth = define.err_cnt_bat_auth;
            convert.err_cnt_trq_sens_input = define.err_cnt_trq_sens_input;
            convert.err_cnt_mot_over_current = define.err_cnt_mot_over_current;
            convert.err_cnt_trq_sens_low_lmt = define.err_cnt_trq_sens_low_lmt;
            convert.err_cnt_console_com_lost = define.err_cnt_console_com_lost;
            convert.err_cnt_console_short = define.err_cnt_console_short;
            convert.err_cnt_process_write = define.err_cnt_process_write;

            convert.reserv_1_1 = define.reserv_1_1;
            convert.reserv_1_2 = define.reserv_1_2;
            convert.reserv_1_3 = define.reserv_1_3;
            convert.reserv_1_4 = define.reserv_1_4;

            convert.err_cnt_di2_short = define.err_cnt_di2_short;
            convert.err_cnt_di2_com_lost = define.err_cnt_di2_com_lost;
            convert.err_cnt_crank_sens = define.err_cnt_crank_sens;
            convert.err_cnt_x1_shifter = define.err_cnt_x1_shifter;
            convert.err_cnt_speed_sens = define.err_cnt_speed_sens;
            convert.err_cnt_bat_com_lost = define.err_cnt_bat_com_lost;
            convert.err_cnt_spd_sens_tamper = define.err_cnt_spd_sens_tamper;
            convert.reserv_2 = define.reserv_2;

            convert.err_cnt_mot_over_tmp_lv2 = define.err_cnt_mot_over_tmp_lv2;
            convert.err_cnt_mot_over_tmp_lv1 = define.err_cnt_mot_over_tmp_lv1;
            convert.err_cnt_bat_over_tmp_lv2 = define.err_cnt_bat_over_tmp_lv2;
            convert.err_cnt_bat_over_tmp_lv1 = define.err_cnt_bat_over_tmp_lv1;

            convert.reserv_3_1 = define.reserv_3_1;
            convert.reserv_3_2 = define.reserv_3_2;
            convert.reserv_3_3 = define.reserv_3_3;
            convert.reserv_3_4 = define.reserv_3_4;
            convert.err_cnt_pw_moni_circuit = define.err_cnt_pw_moni_circuit;
            convert.err_cnt_walk_assist_btn = define.err_cnt_walk_assist_btn;
            convert.err_cnt_wdt = define.err_cnt_wdt;
            convert.err_cnt_seq_moni = define.err_cnt_seq_moni;
            convert.reserv_4_1 = define.reserv_4_1;
            convert.reserv_4_2 = define.reserv_4_2;
            convert.reserv_4_3 = define.reserv_4_3;
            convert.reserv_4_4 = define.reserv_4_4;
            convert.err_cnt_safety_wakeup = define.err_cnt_safety_wakeup;
            convert.err_cnt_safety_seq = define.err_cnt_safety_seq;
            convert.err_cnt_safety_circuit = define.err_cnt_safety_circuit;
            convert.err_cnt_safety_com = define.err_cnt_safety_com;
            convert.err_cnt_monitor = define.err_cnt_monitor;
            convert.err_cnt_monitor_com = define.err_cnt_monitor_com;
            convert.reserv_5_1 = define.reserv_5_1;
            convert.reserv_5_2 = define.reserv_5_2;
            convert.reserv_6_1 = define.reserv_6_1;
            convert.reserv_6_2 = define.reserv_6_2;
            convert.reserv_6_3 = define.reserv_6_3;
            convert.reserv_6_4 = define.reserv_6_4;
            convert.reserv_6_5 = define.reserv_6_5;
            convert.reserv_6_6 = define.reserv_6_6;
            convert.reserv_6_7 = define.reserv_6_7;
            convert.reserv_6_8 = define.reserv_6_8;
            convert.reserv_6_9 = define.reserv_6_9;
            convert.reserv_6_10 = define.reserv_6_10;
            convert.reserv_6_11 = define.reserv_6_11;
            convert.reserv_6_12 = define.reserv_6_12;

            // Times are divided by 60d, so a converted 150 becomes 2.5.
            convert.run_time = this.ConvertFromBigEndian(define.run_time) / 60d;
            convert.motor_on_time = this.ConvertFromBigEndian(define.motor_on_time) / 60d;

            // Distances are kept in tenths, so a converted 1234 becomes 123.4.
            convert.init_odo_distance = this.ConvertFromBigEndian(define.init_odo_distance) / 10d;
            convert.mode0_distance = this.ConvertFromBigEndian(define.mode0_distance) / 10d;
            convert.mode1_distance = this.ConvertFromBigEndian(define.mode1_distance) / 10d;
            convert.mode2_distance = this.ConvertFromBigEndian(define.mode2_distance) / 10d;
            convert.mode3_distance = this.ConvertFromBigEndian(define.mode3_distance) / 10d;
            convert.mode4_distance = this.ConvertFromBigEndian(define.mode4_distance) / 10d;
            // Battery temperatures carry an offset of 128: a raw 153 gives 25 and a raw 0 gives
            // -128.
            convert.batt_cell_max_tmp = define.batt_cell_max_tmp - 128;
            convert.batt_fet_max_tmp = define.batt_fet_max_tmp - 128;
            // The FET and motor maximum temperatures, by contrast, are copied with no offset.
            convert.fet3_max_tmp = define.fet3_max_tmp;
            convert.fet6_max_tmp = define.fet6_max_tmp;
            convert.motor_u_max_tmp = define.motor_u_max_tmp;
            convert.motor_w_max_tmp = define.motor_w_max_tmp;

            convert.reserv_7_1 = define.reserv_7_1;
            convert.reserv_7_2 = define.reserv_7_2;
            convert.reserv_7_3 = define.reserv_7_3;
            convert.reserv_7_4 = define.reserv_7_4;

            // This time is converted and divided by 60d like the run time above. The shift count
            // below is converted but not scaled, and the two shift error counts are copied raw.
            convert.x1_shift2_motor_on_time = this.ConvertFromBigEndian(define.x1_shift2_motor_on_time) / 60d;
            convert.x1_shift_count = this.ConvertFromBigEndian(define.x1_shift_count);
            convert.x1_shift1_err_count = define.x1_shift1_err_count;
            convert.x1_shift2_err_count = define.x1_shift2_err_count;
            return convert;
        }
    }

    /// <summary>
    /// ブロック４ クラス
    /// </summary>
    public class Block4Center2017GX0 : Block5Center2017GX0
    {
        /// <summary>
        /// The implicit base constructor runs first and passes 5 to BlockBase, so the number has to
        /// be overwritten afterwards.
        /// </summary>
        public Block4Center2017GX0()
        {
            // Replacing the number is the only difference from block 5; the layout, parsing and
            // conversion are inherited unchanged.
            BlockNo = 4;
        }
    }

    #endregion
}
