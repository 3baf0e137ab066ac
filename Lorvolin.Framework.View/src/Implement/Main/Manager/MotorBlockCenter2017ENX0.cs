using System;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータブロッククラス 2017年 ENX0（23Ah）
    /// </summary>
    public class MotorBlockCenter2017ENX0 : MotorBlockBase
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ctrl">モータ制御情報</param>
        public MotorBlockCenter2017ENX0(MotorControl ctrl) : base(ctrl) { }

        /// <summary>
        /// ブロックデータを生成する
        /// </summary>
        /// <param name="blockNo">ブロック番号</param>
        protected override void AddBlock(byte blockNo)
        {
            // Only blocks 0, 4, 5 and 10 are built for this model. Any other number adds nothing,
            // so GetBlock for it has no block of this model's type and the casts in the getters
            // below fail.
            switch (blockNo)
            {
                case 0: AddBlock(new Block0Center2017ENX0()); break;
                case 4: AddBlock(new Block4Center2017ENX0()); break;
                case 5: AddBlock(new Block5Center2017ENX0()); break;
                case 10: AddBlock(new Block10Center2017ENX0()); break;
                default: break;
            }
        }

        /// <summary>
        /// EPROM初期化エラー発生確認
        /// </summary>
        /// <returns>true: エラー発生</returns>
        public override bool IsConfigErr()
        {
            // IsChkMotorWarning is passed the EPROM init warning type, and its result is inverted.
            // The method returns true when that check comes back false.
            return !_motorCtrl.IsChkMotorWarning(Interface.MotorEcWarningType.EpromInitError, Interface.MotorDataType.Normal);
        }

        /// <summary>
        /// モータ製造日取得
        /// </summary>
        /// <param name="err">エラー情報</param>
        /// <returns>製造日</returns>
        public override DateTime GetCreaetDateValue(out int err)
        {
            // err is always 0 here. A bad date surfaces as an exception instead: month 0, day 32,
            // or the 0xFF that ConvertXtoD returns for unreadable BCD all make the DateTime
            // constructor throw.
            err = 0;

            Block0ConvertCenter2017ENX0 tmp = ((Block0Center2017ENX0)GetBlock(0)).GetBlock();
            // The stored year is two digits, so 2000 is added. Example: year byte 0x17 becomes 17
            // after ConvertXtoD, giving 2017.
            DateTime time = new DateTime(tmp.production_year + 2000, tmp.production_month, tmp.production_day, tmp.production_hour, tmp.production_min, tmp.production_sec);

            return time;
        }

        /// <summary>
        /// シリアルＮｏ取得
        /// </summary>
        /// <param name="err">エラー情報</param>
        /// <returns>シリアルＮｏ</returns>
        public override int GetSerialNoValue(out int err)
        {
            err = 0;

            Block0ConvertCenter2017ENX0 tmp = ((Block0Center2017ENX0)GetBlock(0)).GetBlock();
            // The serial is three bytes packed high to low as 16^4, 16^2 and 1, so serial_number1
            // can be up to 255 without overlapping the next byte. Example: 0x01, 0x02, 0x03 gives
            // 0x010203 = 66051.
            int serialno = tmp.serial_number1 * (int)Math.Pow(16, 4) + tmp.serial_number2 * (int)Math.Pow(16, 2) + tmp.serial_number3;

            return serialno;
        }

        /// <summary>
        /// 電源投入回数取得 kaisu
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetPowerOnTimes(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                // If block 5 or 4 is missing or of another type, the cast throws and the catch
                // below returns -1 as the read-failure value. err stays 0 either way.
                return GetLogBlock(dtType).sw_on_count;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// フラッシュ累計書込み回数取得 kaisu
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override uint GetFlashWriteCycle(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                // A uint cannot hold -1, so a failed read is reported as 0, and 0 is also a valid
                // count.
                return GetLogBlock(dtType).flash_write_cycle;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 運転時間取得 h
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetRunTime(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                // A failed read returns 0.0 here, not -1 as the distance getters do, so callers
                // cannot tell it from a real zero hours.
                return GetLogBlock(dtType).run_time;
            }
            catch
            {
                return 0.0;
            }
        }

        /// <summary>
        /// 全距離取得 km
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetTotalDistance(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                // The total distance is taken from the init_odo_distance field.
                return GetLogBlock(dtType).init_odo_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モードAuto距離取得 km
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeAuto(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                // Assist modes map in reverse field order: Auto is mode4, High mode3, Standard
                // mode2, ECO mode1 and NoAssist mode0.
                return GetLogBlock(dtType).mode4_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モードHigh距離取得 km
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeHigh(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).mode3_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モードStandard距離取得 km
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeStandard(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).mode2_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モードECO距離取得 km
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeEco(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).mode1_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モードNoAssist距離取得 km
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeNoAssist(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).mode0_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// ＭＯＴＯＲ運転時間
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetMotorOnTime(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).motor_on_time;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 高トルク時間取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetHeavyDutyTime(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            // This model has no heavy-duty time. Both err and the return value are -1 to mark the
            // item as not supported.
            return -1;
        }

        /// <summary>
        /// FET3最大温度取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFet3MaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                // -999 is the failure value for every temperature getter. It lies outside any
                // plausible reading, so it cannot clash with a real temperature.
                return GetLogBlock(dtType).fet3_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// FET3制限開始温度取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFet3LimitStartTmp(out int err)
        {
            err = 0;

            try
            {
                // ＦＥＴ３制40度＿最大値
                int blockNo = 10;
                // Limit start temperatures come from calibration block 10 and do not depend on
                // dtType, which is why this overload takes none.
                Block10ConvertCenter2017ENX0 blockdata = ((Block10Center2017ENX0)GetBlock(blockNo)).GetBlock();

                // The start temperature is the first entry, [0][0], of the FET3 map.
                return blockdata.tmp_fet3_map0_0;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// FET6最大温度取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFet6MaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).fet6_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// FET6制限開始温度取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFet6LimitStartTmp(out int err)
        {
            err = 0;

            try
            {
                // ＦＥＴ６３０Ａ制限40度＿最小値
                int blockNo = 10;
                Block10ConvertCenter2017ENX0 blockdata = ((Block10Center2017ENX0)GetBlock(blockNo)).GetBlock();

                // The start temperature is the first entry, [0][0], of the FET6 map.
                return blockdata.tmp_fet6_map0_0;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// モータ温度Max取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetMotorMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = -1;

            // This model only records per-coil maxima (U and W), so the single motor maximum is
            // marked unsupported with err -1.
            return -999;
        }

        /// <summary>
        /// モータコイルUMax取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetMotorUMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).motor_u_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// モータコイルWMax取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetMotorWMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).motor_w_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// モータ温度制限開始温度取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetMotorLimitStartTmp(out int err)
        {
            err = -1;
            // This model has only per-coil limits, so the combined motor limit is unsupported.
            return -999;
        }

        /// <summary>
        /// モータコイルU制限開始温度取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetMotorULimitStartTmp(out int err)
        {
            err = 0;

            try
            {
                // モータコイルU制限110度＿最小値
                int blockNo = 10;
                Block10ConvertCenter2017ENX0 blockdata = ((Block10Center2017ENX0)GetBlock(blockNo)).GetBlock();

                return blockdata.tmp_motor_u_map0_x;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// モータコイルW制限開始温度取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetMotorWLimitStartTmp(out int err)
        {
            err = 0;

            try
            {
                // モータコイルW制限110度＿最大値
                int blockNo = 10;
                Block10ConvertCenter2017ENX0 blockdata = ((Block10Center2017ENX0)GetBlock(blockNo)).GetBlock();

                return blockdata.tmp_motor_w_map0_x;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// バッテリセル最大温度取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetCellMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).batt_cell_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// バッテリＦＥＴ回路最大温度取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFetMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).batt_fet_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// ハンドスイッチ 通信異常 回数取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetHandSwitchComErr(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            // This counter and the first/last-distance error getters below are not recorded by
            // this model. They all return -1 with err -1.
            return -1;
        }

        /// <summary>
        /// バッテリ通信異常 回数取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatteryCommunicationErrTimes(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// トルクセンサ短絡異常 初回距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetTorqueSensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// トルクセンサ短絡異常 最終距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetTorqueSensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// バッテリセンサ短絡異常 初回距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatterySensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// バッテリセンサ短絡異常 最終距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatterySensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// モータパラメータ短絡異常 初回距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetParamShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// モータパラメータ短絡異常 最終距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetParamShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// モータＣＳセンサ短絡異常 初回距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetCsSensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// モータＣＳセンサ短絡異常 最終距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetCsSensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// バッテリ認証不良 初回距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatteryAttestationErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// バッテリ認証不良 最終距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatteryAttestationErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// モータ過電流 初回距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetOverCurrentErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// モータ過電流 最終距離取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetOverCurrentErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = -1;
            return -1;
        }

        /// <summary>
        /// X1-shift 2 MotorON時間 取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns>0.0:異常</returns>
        public override double GetX1Shift2MotorOnTime(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                // On failure this returns 0, per the returns tag, and 0 cannot be told apart from
                // a zero reading.
                return GetLogBlock(dtType).x1_shift2_motor_on_time;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// X1-shift 累計切替回数取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns>0:異常</returns>
        public override uint GetX1ShiftCount(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).x1_shift_count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// X1-shift 1 変速異常回数取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns>0:異常</returns>
        public override int GetX1Shift1ErrCount(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).x1_shift1_err_count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// X1-shift 2 変速異常回数取得
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err"></param>
        /// <returns>0:異常</returns>
        public override int GetX1Shift2ErrCount(Interface.MotorDataType dtType, out int err)
        {
            err = 0;

            try
            {
                return GetLogBlock(dtType).x1_shift2_err_count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// トルクＡＤ値取得
        /// </summary>
        /// <param name="ad0Kg"></param>
        /// <param name="ad15Kg"></param>
        /// <param name="ad35Kg"></param>
        /// <param name="ad50Kg"></param>
        /// <returns></returns>
        public override bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg)
        {
            // The outputs are cleared first so that they hold 0 when the method returns false.
            ad0Kg = 0;
            ad15Kg = 0;
            ad35Kg = 0;
            ad50Kg = 0;

            try
            {
                Block0ConvertCenter2017ENX0 iBlock = ((Block0Center2017ENX0)GetBlock(0)).GetBlock();

                // The calibration values are narrowed to byte, so only the low eight bits of each
                // converted value are kept.
                ad0Kg = (byte)iBlock.t_a0;
                ad15Kg = (byte)iBlock.t_a1;
                ad35Kg = (byte)iBlock.t_a2;
                ad50Kg = (byte)iBlock.t_a3;
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// モータログデータブロック取得
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private Block5ConvertCenter2017ENX0 GetLogBlock(Interface.MotorDataType type)
        {
            // Normal data reads log block 5, and any other MotorDataType reads block 4. Both are
            // cast to the Block5 type, so block 4 must also hold a Block5Center2017ENX0 or this
            // throws.
            return ((Block5Center2017ENX0)GetBlock(Interface.MotorDataType.Normal == type ? 5 : 4)).GetBlock();
        }


    }
}
