/*
 * Holds system block 2 of a Front2014 motor unit and exposes it in raw and converted form.
 * SetBlockData parses the incoming bytes with the base class's MemoryToStruct and stores the
 * result only on success, writing a trace entry otherwise. GetBlockData writes the stored value
 * back with StructToMemory, and GetBlock copies every field into a new Block2ConvertFront2014.
 * Unlike the block-0 counterpart, the copy applies no byte-order or other conversion to any field,
 * the checksum included. All three methods share the private Block property, so the other two read
 * whatever the last successful SetBlockData left there.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// システムブロック2のデータ定義（Front2014）
    /// </summary>
    public class Block2Front2014 : BlockBase
    {
        /// <summary>
        /// ブロック番号2のデータ領域
        /// </summary>
        private Block2DefineFront2014 Block { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block2Front2014() : base(2) { }

        /// <summary>
        /// ブロック番号2のデータを、データ領域に設定する
        /// </summary>
        /// <param name="data"></param>
        public override void SetBlockData(byte[] data)
        {
            // Parse into a local first so that Block is only overwritten once MemoryToStruct
            // reports success.
            Block2DefineFront2014 s = new Block2DefineFront2014();
            if (this.MemoryToStruct<Block2DefineFront2014>(data, ref s))
            {
                this.Block = s;
            }
            else
            {
                // A failed parse is only traced; Block keeps its earlier value and the caller is
                // not told.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block2Define Error");
            }
        }

        /// <summary>
        /// 現在のブロック番号2のデータを取得する
        /// </summary>
        /// <returns></returns>
        public override byte[] GetBlockData()
        {
            // Serializes the stored block as it is; before any successful SetBlockData this is the
            // property's default value.
            return this.StructToMemory<Block2DefineFront2014>(this.Block);
        }

        /// <summary>
        /// 現在のデータ領域の値をコンバートして返す
        /// </summary>
        /// <returns></returns>
        public Block2ConvertFront2014 GetBlock()
        {
            // Each call builds a new conversion object from a local taken from Block.
            Block2ConvertFront2014 convert = new Block2ConvertFront2014();
            Block2DefineFront2014 defin = this.Block;

            // Voltage, temperature and current limits are copied one to one without scaling or
            // byte-order conversion.
            convert.warning_v1 = defin.warning_v1;
            convert.stop_v1 = defin.stop_v1;
            convert.warning_t = defin.warning_t;
            convert.stop_t = defin.stop_t;
            convert.lim_mot_i = defin.lim_mot_i;
            convert.lim_pwm_voltage = defin.lim_pwm_voltage;
            convert.power_on_v1 = defin.power_on_v1;
            convert.bulb_on_v = defin.bulb_on_v;
            convert.bulb_off_v = defin.bulb_off_v;
            convert.add_warning_v = defin.add_warning_v;
            convert.add_stop_v = defin.add_stop_v;
            convert.add_return_v = defin.add_return_v;
            convert.return_time = defin.return_time;
            convert.lmt_min_watt = defin.lmt_min_watt;
            convert.lmt_max_watt = defin.lmt_max_watt;
            // Each temperature map has two rows (map0, map1) of five points, for fet3, fet6, motor
            // and mwire in turn; the Center2016X0 manager reads the map0_0 point of its own block
            // 2 as a limit start temperature.
            convert.tmp_fet3_map0_0 = defin.tmp_fet3_map0_0;
            convert.tmp_fet3_map0_1 = defin.tmp_fet3_map0_1;
            convert.tmp_fet3_map0_2 = defin.tmp_fet3_map0_2;
            convert.tmp_fet3_map0_3 = defin.tmp_fet3_map0_3;
            convert.tmp_fet3_map0_4 = defin.tmp_fet3_map0_4;
            convert.tmp_fet3_map1_0 = defin.tmp_fet3_map1_0;
            convert.tmp_fet3_map1_1 = defin.tmp_fet3_map1_1;
            convert.tmp_fet3_map1_2 = defin.tmp_fet3_map1_2;
            convert.tmp_fet3_map1_3 = defin.tmp_fet3_map1_3;
            convert.tmp_fet3_map1_4 = defin.tmp_fet3_map1_4;
            convert.tmp_fet6_map0_0 = defin.tmp_fet6_map0_0;
            convert.tmp_fet6_map0_1 = defin.tmp_fet6_map0_1;
            convert.tmp_fet6_map0_2 = defin.tmp_fet6_map0_2;
            convert.tmp_fet6_map0_3 = defin.tmp_fet6_map0_3;
            convert.tmp_fet6_map0_4 = defin.tmp_fet6_map0_4;
            convert.tmp_fet6_map1_0 = defin.tmp_fet6_map1_0;
            convert.tmp_fet6_map1_1 = defin.tmp_fet6_map1_1;
            convert.tmp_fet6_map1_2 = defin.tmp_fet6_map1_2;
            convert.tmp_fet6_map1_3 = defin.tmp_fet6_map1_3;
            convert.tmp_fet6_map1_4 = defin.tmp_fet6_map1_4;
            convert.tmp_motor_map0_0 = defin.tmp_motor_map0_0;
            convert.tmp_motor_map0_1 = defin.tmp_motor_map0_1;
            convert.tmp_motor_map0_2 = defin.tmp_motor_map0_2;
            convert.tmp_motor_map0_3 = defin.tmp_motor_map0_3;
            convert.tmp_motor_map0_4 = defin.tmp_motor_map0_4;
            convert.tmp_motor_map1_0 = defin.tmp_motor_map1_0;
            convert.tmp_motor_map1_1 = defin.tmp_motor_map1_1;
            convert.tmp_motor_map1_2 = defin.tmp_motor_map1_2;
            convert.tmp_motor_map1_3 = defin.tmp_motor_map1_3;
            convert.tmp_motor_map1_4 = defin.tmp_motor_map1_4;
            convert.tmp_mwire_map0_0 = defin.tmp_mwire_map0_0;
            convert.tmp_mwire_map0_1 = defin.tmp_mwire_map0_1;
            convert.tmp_mwire_map0_2 = defin.tmp_mwire_map0_2;
            convert.tmp_mwire_map0_3 = defin.tmp_mwire_map0_3;
            convert.tmp_mwire_map0_4 = defin.tmp_mwire_map0_4;
            convert.tmp_mwire_map1_0 = defin.tmp_mwire_map1_0;
            convert.tmp_mwire_map1_1 = defin.tmp_mwire_map1_1;
            convert.tmp_mwire_map1_2 = defin.tmp_mwire_map1_2;
            convert.tmp_mwire_map1_3 = defin.tmp_mwire_map1_3;
            convert.tmp_mwire_map1_4 = defin.tmp_mwire_map1_4;
            // Overheat current thresholds come as start/end pairs for two levels and are copied
            // unchanged.
            convert.start_overheat_i_lv1 = defin.start_overheat_i_lv1;
            convert.end_overheat_i_lv1 = defin.end_overheat_i_lv1;
            convert.start_overheat_i_lv2 = defin.start_overheat_i_lv2;
            convert.end_overheat_i_lv2 = defin.end_overheat_i_lv2;
            convert.ib_lmt_inc = defin.ib_lmt_inc;
            convert.ib_lmt_dec = defin.ib_lmt_dec;
            convert.iblmt_mot_inc = defin.iblmt_mot_inc;
            convert.iblmt_mot_dec = defin.iblmt_mot_dec;
            convert.single_on_kb = defin.single_on_kb;
            convert.light_on_kb = defin.light_on_kb;
            convert.ki_b = defin.ki_b;
            convert.kp_b = defin.kp_b;
            // powew_off_wait is copied under the name it has in both layouts.
            convert.powew_off_wait = defin.powew_off_wait;
            convert.reserved1 = defin.reserved1;
            convert.lmt_st_charge_v = defin.lmt_st_charge_v;
            convert.lmt_end_charge_v = defin.lmt_end_charge_v;
            convert.lmt_lo_st_charge_v = defin.lmt_lo_st_charge_v;
            convert.lmt_lo_end_charge_v = defin.lmt_lo_end_charge_v;
            convert.add_charge = defin.add_charge;
            convert.dec_charge = defin.dec_charge;
            convert.lo_charge_duty = defin.lo_charge_duty;
            convert.rpm_v_const = defin.rpm_v_const;
            convert.lmt_charge_spd_margin = defin.lmt_charge_spd_margin;
            convert.lmt_charge_spd_hys = defin.lmt_charge_spd_hys;
            convert.des_charge_duty_k_lo = defin.des_charge_duty_k_lo;
            convert.add_charge_k_lo = defin.add_charge_k_lo;
            convert.dec_charge_k_lo = defin.dec_charge_k_lo;
            convert.add_charge_k_hi = defin.add_charge_k_hi;
            convert.dec_charge_k_hi = defin.dec_charge_k_hi;
            convert.chg_dd_margin = defin.chg_dd_margin;
            convert.charge_dd_judge_time = defin.charge_dd_judge_time;
            convert.over_cur_ib = defin.over_cur_ib;
            // Duty up and down counters, four of each, are copied in the same order as they are
            // declared.
            convert.n_DutyUpCnt_1 = defin.n_DutyUpCnt_1;
            convert.n_DutyUpCnt_2 = defin.n_DutyUpCnt_2;
            convert.n_DutyUpCnt_3 = defin.n_DutyUpCnt_3;
            convert.n_DutyUpCnt_4 = defin.n_DutyUpCnt_4;
            convert.n_DutyDownCnt_1 = defin.n_DutyDownCnt_1;
            convert.n_DutyDownCnt_2 = defin.n_DutyDownCnt_2;
            convert.n_DutyDownCnt_3 = defin.n_DutyDownCnt_3;
            convert.n_DutyDownCnt_4 = defin.n_DutyDownCnt_4;
            convert.n_FC_SPD_Hi = defin.n_FC_SPD_Hi;
            convert.n_FC_SPD_Lo = defin.n_FC_SPD_Lo;
            convert.n_FC_SPD_Max1 = defin.n_FC_SPD_Max1;
            convert.n_FC_SPD_Max2 = defin.n_FC_SPD_Max2;
            convert.n_FC_SPD_START = defin.n_FC_SPD_START;
            convert.n_FC_SPD_STOP = defin.n_FC_SPD_STOP;
            convert.n_MaxDutyUp = defin.n_MaxDutyUp;
            convert.n_MaxDutyDown = defin.n_MaxDutyDown;
            convert.n_R_Duty_Up = defin.n_R_Duty_Up;
            convert.n_R_Duty_Down = defin.n_R_Duty_Down;
            convert.n_ddS_Ave_P = defin.n_ddS_Ave_P;
            convert.n_ddS_Ave_M = defin.n_ddS_Ave_M;
            convert.n_dS_UP1 = defin.n_dS_UP1;
            convert.n_dS_UP2 = defin.n_dS_UP2;
            convert.n_dS_UP3 = defin.n_dS_UP3;
            convert.n_dS_DOWN = defin.n_dS_DOWN;
            convert.bW_dif_CHG_spd = defin.bW_dif_CHG_spd;
            convert.reserved2 = defin.reserved2;
            // The checksum is copied as stored, with no byte-order conversion and no check against
            // the data.
            convert.checksum = defin.checksum;
            return convert;
        }
    }
}
