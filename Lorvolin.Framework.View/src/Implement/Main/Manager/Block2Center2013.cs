/*
 * Holds block 2 as a fixed-layout record and moves it between raw bytes and a converted view.
 * SetBlockData parses a byte array into the private Block through the base class MemoryToStruct
 * and keeps it only when parsing succeeds. GetBlockData writes that record back out through
 * StructToMemory. GetBlock copies it field by field into a Block2ConvertCenter2013. All three work
 * on the one stored Block, so the two readers reflect the most recent successful SetBlockData
 * call. The constructor registers block number 2 with BlockBase.
 */
#region

using Lorvolin.MaintenanceSystem.View.Utility;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block2の読込処理
    /// </summary>
    public class Block2Center2013 : BlockBase
    {
        /// <summary>
        /// BlockData
        /// </summary>
        private Block2DefineCenter2013 Block { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public Block2Center2013()
            : base(2)
        {
        }

        /// <summary>
        /// get blockdata from memory
        /// </summary>
        /// <param name="data">byte[]</param>
        public override void SetBlockData(byte[] data)
        {
            // The record is built in a local and assigned to Block only after MemoryToStruct
            // succeeds. Without this, a failed or partial conversion could leave Block half
            // filled, and GetBlockData and GetBlock would then report it.
            Block2DefineCenter2013 temp = default(Block2DefineCenter2013);

            // When MemoryToStruct fails, the only effect is a trace log line; no exception or
            // result reaches the caller. Block keeps the last successfully loaded record, or its
            // initial value if none has been loaded, so a caller cannot tell from this method
            // alone whether the new data was taken.
            if (MemoryToStruct(data, ref temp))
                Block = temp;
            else
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block2Define Error");
        }

        /// <summary>
        /// set blockdata to memory
        /// </summary>
        /// <returns></returns>
        public override byte[] GetBlockData()
        {
            // Returns bytes produced from the stored Block, not the array that was passed to
            // SetBlockData. Any difference between the input and the layout StructToMemory writes
            // shows up here. Before a successful SetBlockData, the result is the serialized
            // initial value of Block.
            return StructToMemory(Block);
        }

        /// <summary>
        /// get blockconvert data
        /// </summary>
        /// <returns>Block2ConvertCenter2013</returns>
        public Block2ConvertCenter2013 GetBlock()
        {
            // Builds a new Block2ConvertCenter2013 on each call. Only checksum passes through
            // ConvertFromBigEndian. Every other field is copied exactly as stored in Block, with
            // no scaling or conversion, including the version pairs, the temperature and rpm map
            // entries, the mode switching order, the selection flags and the reserved fields.
            // Because each field is assigned by name, a field added to both record types is not
            // carried over until a matching line is added here.
            return new Block2ConvertCenter2013
            {
                pct_eeprom_ver1_1 = Block.pct_eeprom_ver1_1,
                pct_eeprom_ver1_2 = Block.pct_eeprom_ver1_2,
                pct_eeprom_ver2_1 = Block.pct_eeprom_ver2_1,
                pct_eeprom_ver2_2 = Block.pct_eeprom_ver2_2,
                pct_eeprom_ver3_1 = Block.pct_eeprom_ver3_1,
                pct_eeprom_ver3_2 = Block.pct_eeprom_ver3_2,
                pct_eeprom_ver4_1 = Block.pct_eeprom_ver4_1,
                pct_eeprom_ver4_2 = Block.pct_eeprom_ver4_2,
                lmt_min_watt = Block.lmt_min_watt,
                lmt_max_watt = Block.lmt_max_watt,
                tmp_fet3_map0_0 = Block.tmp_fet3_map0_0,
                tmp_fet3_map0_1 = Block.tmp_fet3_map0_1,
                tmp_fet3_map0_2 = Block.tmp_fet3_map0_2,
                tmp_fet3_map0_3 = Block.tmp_fet3_map0_3,
                tmp_fet3_map0_4 = Block.tmp_fet3_map0_4,
                tmp_fet3_map1_0 = Block.tmp_fet3_map1_0,
                tmp_fet3_map1_1 = Block.tmp_fet3_map1_1,
                tmp_fet3_map1_2 = Block.tmp_fet3_map1_2,
                tmp_fet3_map1_3 = Block.tmp_fet3_map1_3,
                tmp_fet3_map1_4 = Block.tmp_fet3_map1_4,
                tmp_fet6_map0_0 = Block.tmp_fet6_map0_0,
                tmp_fet6_map0_1 = Block.tmp_fet6_map0_1,
                tmp_fet6_map0_2 = Block.tmp_fet6_map0_2,
                tmp_fet6_map0_3 = Block.tmp_fet6_map0_3,
                tmp_fet6_map0_4 = Block.tmp_fet6_map0_4,
                tmp_fet6_map1_0 = Block.tmp_fet6_map1_0,
                tmp_fet6_map1_1 = Block.tmp_fet6_map1_1,
                tmp_fet6_map1_2 = Block.tmp_fet6_map1_2,
                tmp_fet6_map1_3 = Block.tmp_fet6_map1_3,
                tmp_fet6_map1_4 = Block.tmp_fet6_map1_4,
                tmp_motor_map0_0 = Block.tmp_motor_map0_0,
                tmp_motor_map0_1 = Block.tmp_motor_map0_1,
                tmp_motor_map0_2 = Block.tmp_motor_map0_2,
                tmp_motor_map0_3 = Block.tmp_motor_map0_3,
                tmp_motor_map0_4 = Block.tmp_motor_map0_4,
                tmp_motor_map1_0 = Block.tmp_motor_map1_0,
                tmp_motor_map1_1 = Block.tmp_motor_map1_1,
                tmp_motor_map1_2 = Block.tmp_motor_map1_2,
                tmp_motor_map1_3 = Block.tmp_motor_map1_3,
                tmp_motor_map1_4 = Block.tmp_motor_map1_4,
                start_overheat_i_lv1 = Block.start_overheat_i_lv1,
                end_overheat_i_lv1 = Block.end_overheat_i_lv1,
                start_overheat_i_lv2 = Block.start_overheat_i_lv2,
                end_overheat_i_lv2 = Block.end_overheat_i_lv2,
                cut_off_dist = Block.cut_off_dist,
                stop_dist_time_eep = Block.stop_dist_time_eep,
                stop_dist_i_eep = Block.stop_dist_i_eep,
                ib_lmt_inc = Block.ib_lmt_inc,
                ib_lmt_dec = Block.ib_lmt_dec,
                iblmt_mot_inc = Block.iblmt_mot_inc,
                iblmt_mot_dec = Block.iblmt_mot_dec,
                rpm_motor_map0_0 = Block.rpm_motor_map0_0,
                rpm_motor_map0_1 = Block.rpm_motor_map0_1,
                rpm_motor_map0_2 = Block.rpm_motor_map0_2,
                rpm_motor_map0_3 = Block.rpm_motor_map0_3,
                rpm_motor_map0_4 = Block.rpm_motor_map0_4,
                rpm_motor_map0_5 = Block.rpm_motor_map0_5,
                rpm_motor_map0_6 = Block.rpm_motor_map0_6,
                rpm_motor_map0_7 = Block.rpm_motor_map0_7,
                rpm_motor_map0_8 = Block.rpm_motor_map0_8,
                rpm_motor_map0_9 = Block.rpm_motor_map0_9,
                rpm_motor_map1_0 = Block.rpm_motor_map1_0,
                rpm_motor_map1_1 = Block.rpm_motor_map1_1,
                rpm_motor_map1_2 = Block.rpm_motor_map1_2,
                rpm_motor_map1_3 = Block.rpm_motor_map1_3,
                rpm_motor_map1_4 = Block.rpm_motor_map1_4,
                rpm_motor_map1_5 = Block.rpm_motor_map1_5,
                rpm_motor_map1_6 = Block.rpm_motor_map1_6,
                rpm_motor_map1_7 = Block.rpm_motor_map1_7,
                rpm_motor_map1_8 = Block.rpm_motor_map1_8,
                rpm_motor_map1_9 = Block.rpm_motor_map1_9,
                lim_pwm_voltage = Block.lim_pwm_voltage,
                max_dd_cur = Block.max_dd_cur,
                add_dd_buf_t = Block.add_dd_buf_t,
                dec_dd_buf_t = Block.dec_dd_buf_t,
                lmt_st_dd_spd = Block.lmt_st_dd_spd,
                lmt_end_dd_spd = Block.lmt_end_dd_spd,
                dd_out_off_timer = Block.dd_out_off_timer,
                lmt_dd_duty = Block.lmt_dd_duty,
                lim_mot_i = Block.lim_mot_i,
                ki_1dd = Block.ki_1dd,
                ki_2dd = Block.ki_2dd,
                kp_1dd = Block.kp_1dd,
                kp_2dd = Block.kp_2dd,
                change_k_rpm1dd = Block.change_k_rpm1dd,
                change_k_rpm2dd = Block.change_k_rpm2dd,
                mode_switching_order0 = Block.mode_switching_order0,
                mode_switching_order1 = Block.mode_switching_order1,
                mode_switching_order2 = Block.mode_switching_order2,
                mode_switching_order3 = Block.mode_switching_order3,
                mode_switching_order4 = Block.mode_switching_order4,
                mode_switching_order5 = Block.mode_switching_order5,
                mode_switching_order6 = Block.mode_switching_order6,
                mode_switching_order7 = Block.mode_switching_order7,
                mode_sel_flg = Block.mode_sel_flg,
                sw_c_auto_judge_time = Block.sw_c_auto_judge_time,
                sw_disp_c_auto_time = Block.sw_disp_c_auto_time,
                no_load_point = Block.no_load_point,
                lcd_max_i = Block.lcd_max_i,
                on_trq2_time = Block.on_trq2_time,
                lcd_ave_time = Block.lcd_ave_time,
                start_lim_i = Block.start_lim_i,
                add_duty_i = Block.add_duty_i,
                start_as_crk_angle = Block.start_as_crk_angle,
                cs_pulse_time = Block.cs_pulse_time,
                cs_pulse_count = Block.cs_pulse_count,
                reserved1 = Block.reserved1,
                reserved2 = Block.reserved2,
                reserved3 = Block.reserved3,
                reserved4 = Block.reserved4,
                reserved5 = Block.reserved5,
                reserved6 = Block.reserved6,
                reserved7 = Block.reserved7,
                reserved8 = Block.reserved8,
                reserved9 = Block.reserved9,
                motor_sel_flg1 = Block.motor_sel_flg1,
                motor_sel_flg2 = Block.motor_sel_flg2,
                motor_sel_flg3 = Block.motor_sel_flg3,
                motor_sel_flg4 = Block.motor_sel_flg4,
                motor_sel_flg5 = Block.motor_sel_flg5,
                coa_dd_sel_flg = Block.coa_dd_sel_flg,
                checksum = ConvertFromBigEndian(Block.checksum)
        };
    }
}
}
