/*
 * Keeps block 5's parsed record and offers it as raw bytes or as converted values. SetBlockData
 * parses bytes through the base class's MemoryToStruct and stores the record only on success.
 * GetBlockData writes that stored record back through StructToMemory, and GetBlock reads it into a
 * new Block5ConvertCenter2017ENX0. Counters and reserved fields are mostly copied as stored, while
 * times and distances are reordered from big-endian and scaled, and two temperatures are offset.
 * Block4Center2017ENX0 derives from this class, so any change here also changes block 4.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    ///燃費パラメータ読み書き用Block情報
    /// </summary>
    public class Block5Center2017ENX0 : BlockBase
    {
        /// <summary>
        /// Record from the last successful parse, read by both GetBlockData and GetBlock.
        /// </summary>
        private Block5DefineCenter2017ENX0 Block { get; set; }

        /// <summary>
        ///コンストラクタ
        /// </summary>
        public Block5Center2017ENX0()
            : base(5)
        {
        }

        /// <summary>
        /// Blockデータをセットする
        /// </summary>
        /// <param name="data">Blockデータ</param>
        public override void SetBlockData(byte[] data)
        {
            // A fresh record keeps a failed parse from altering Block.
            Block5DefineCenter2017ENX0 block = new Block5DefineCenter2017ENX0();

            if (MemoryToStruct(data, ref block) == true)
            {
                Block = block;
            }
            else
            {
                // The fixed message names Block5Define even when a Block4Center2017ENX0 instance
                // fails, because block 4 inherits this method.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block5Define Error");
            }
        }

        /// <summary>
        /// BlockデータをバイナリデータからでGetする
        /// </summary>
        /// <returns>Blockデータ</returns>
        public override byte[] GetBlockData()
        {
            // Serializes the stored record, not the converted values.
            return StructToMemory(Block);
        }

        /// <summary>
        /// Blockデータを変換する
        /// </summary>
        /// <returns>Blockデータ</returns>
        public Block5ConvertCenter2017ENX0 GetBlock()
        {
            Block5ConvertCenter2017ENX0 block = new Block5ConvertCenter2017ENX0();
            Block5DefineCenter2017ENX0 define = Block;

            // These two counts are byte-reordered from big-endian, with no scaling.
            block.sw_on_count = ConvertFromBigEndian(define.sw_on_count);
            block.flash_write_cycle = ConvertFromBigEndian(define.flash_write_cycle);
            // The err_cnt fields, one per error kind, are copied as stored without byte
            // reordering.
            block.err_cnt_trq_zero_reset = define.err_cnt_trq_zero_reset;
            block.err_cnt_trq_sens_short = define.err_cnt_trq_sens_short;
            block.err_cnt_current_sens = define.err_cnt_current_sens;
            block.err_cnt_eeprom = define.err_cnt_eeprom;
            block.err_cnt_hall_ic = define.err_cnt_hall_ic;
            block.err_cnt_bat_auth = define.err_cnt_bat_auth;
            block.err_cnt_trq_sens_input = define.err_cnt_trq_sens_input;
            block.err_cnt_mot_over_current = define.err_cnt_mot_over_current;
            block.err_cnt_trq_sens_low_lmt = define.err_cnt_trq_sens_low_lmt;
            block.err_cnt_console_com_lost = define.err_cnt_console_com_lost;
            block.err_cnt_console_short = define.err_cnt_console_short;
            block.err_cnt_process_write = define.err_cnt_process_write;
            block.reserv_1_1 = define.reserv_1_1;
            block.reserv_1_2 = define.reserv_1_2;
            block.reserv_1_3 = define.reserv_1_3;
            block.reserv_1_4 = define.reserv_1_4;
            block.err_cnt_di2_short = define.err_cnt_di2_short;
            block.err_cnt_di2_com_lost = define.err_cnt_di2_com_lost;
            block.err_cnt_crank_sens = define.err_cnt_crank_sens;
            block.err_cnt_x1_shifter = define.err_cnt_x1_shifter;
            block.err_cnt_speed_sens = define.err_cnt_speed_sens;
            block.err_cnt_bat_com_lost = define.err_cnt_bat_com_lost;
            block.err_cnt_spd_sens_tamper = define.err_cnt_spd_sens_tamper;
            block.reserv_2 = define.reserv_2;
            block.err_cnt_mot_over_tmp_lv2 = define.err_cnt_mot_over_tmp_lv2;
            block.err_cnt_mot_over_tmp_lv1 = define.err_cnt_mot_over_tmp_lv1;
            block.err_cnt_bat_over_tmp_lv2 = define.err_cnt_bat_over_tmp_lv2;
            block.err_cnt_bat_over_tmp_lv1 = define.err_cnt_bat_over_tmp_lv1;
            block.reserv_3_1 = define.reserv_3_1;
            block.reserv_3_2 = define.reserv_3_2;
            block.reserv_3_3 = define.reserv_3_3;
            block.reserv_3_4 = define.reserv_3_4;
            block.err_cnt_pw_moni_circuit = define.err_cnt_pw_moni_circuit;
            block.err_cnt_walk_assist_btn = define.err_cnt_walk_assist_btn;
            block.err_cnt_wdt = define.err_cnt_wdt;
            block.err_cnt_seq_moni = define.err_cnt_seq_moni;
            block.reserv_4_1 = define.reserv_4_1;
            block.reserv_4_2 = define.reserv_4_2;
            block.reserv_4_3 = define.reserv_4_3;
            block.reserv_4_4 = define.reserv_4_4;
            block.err_cnt_safety_wakeup = define.err_cnt_safety_wakeup;
            block.err_cnt_safety_seq = define.err_cnt_safety_seq;
            block.err_cnt_safety_circuit = define.err_cnt_safety_circuit;
            block.err_cnt_safety_com = define.err_cnt_safety_com;
            block.err_cnt_monitor = define.err_cnt_monitor;
            block.err_cnt_monitor_com = define.err_cnt_monitor_com;
            block.reserv_5_1 = define.reserv_5_1;
            block.reserv_5_2 = define.reserv_5_2;
            block.reserv_6_1 = define.reserv_6_1;
            block.reserv_6_2 = define.reserv_6_2;
            block.reserv_6_3 = define.reserv_6_3;
            block.reserv_6_4 = define.reserv_6_4;
            block.reserv_6_5 = define.reserv_6_5;
            block.reserv_6_6 = define.reserv_6_6;
            block.reserv_6_7 = define.reserv_6_7;
            block.reserv_6_8 = define.reserv_6_8;
            block.reserv_6_9 = define.reserv_6_9;
            block.reserv_6_10 = define.reserv_6_10;
            block.reserv_6_11 = define.reserv_6_11;
            block.reserv_6_12 = define.reserv_6_12;
            // Both times are byte-reordered and divided by 60d, so raw 150 becomes 2.5; the d
            // suffix keeps the fraction.
            block.run_time = ConvertFromBigEndian(define.run_time) / 60d;
            block.motor_on_time = ConvertFromBigEndian(define.motor_on_time) / 60d;
            // The distances are reordered and divided by 10d, so raw 1234 becomes 123.4.
            block.init_odo_distance = ConvertFromBigEndian(define.init_odo_distance) / 10d;
            block.mode0_distance = ConvertFromBigEndian(define.mode0_distance) / 10d;
            block.mode1_distance = ConvertFromBigEndian(define.mode1_distance) / 10d;
            block.mode2_distance = ConvertFromBigEndian(define.mode2_distance) / 10d;
            block.mode3_distance = ConvertFromBigEndian(define.mode3_distance) / 10d;
            block.mode4_distance = ConvertFromBigEndian(define.mode4_distance) / 10d;
            // The two batt temperatures are stored with an offset of 128, so raw 153 becomes 25
            // and raw 100 becomes -28.
            block.batt_cell_max_tmp = define.batt_cell_max_tmp - 128;
            block.batt_fet_max_tmp = define.batt_fet_max_tmp - 128;
            // The other four maximum temperatures have no offset and are copied as stored.
            block.fet3_max_tmp = define.fet3_max_tmp;
            block.fet6_max_tmp = define.fet6_max_tmp;
            block.motor_u_max_tmp = define.motor_u_max_tmp;
            block.motor_w_max_tmp = define.motor_w_max_tmp;
            block.reserv_7_1 = define.reserv_7_1;
            block.reserv_7_2 = define.reserv_7_2;
            block.reserv_7_3 = define.reserv_7_3;
            block.reserv_7_4 = define.reserv_7_4;
            // x1_shift2_motor_on_time uses the same reorder-and-divide-by-60d scaling as run_time.
            block.x1_shift2_motor_on_time = ConvertFromBigEndian(define.x1_shift2_motor_on_time) / 60d;
            // x1_shift_count is only byte-reordered, and the two shift error counts below are
            // copied unchanged.
            block.x1_shift_count = ConvertFromBigEndian(define.x1_shift_count);
            block.x1_shift1_err_count = define.x1_shift1_err_count;
            block.x1_shift2_err_count = define.x1_shift2_err_count;

            return block;
        }
    }
}
