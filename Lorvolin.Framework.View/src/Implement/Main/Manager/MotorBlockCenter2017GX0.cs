/*
 * Reads stored motor data for one motor variant out of numbered data blocks and exposes it through
 * the MotorBlockBase getters. AddBlock creates a block object for block numbers 0, 4, 5 and 10 and
 * ignores any other number; the getters later fetch those objects with GetBlock and read fields
 * from their converted form. Block 0 supplies the manufacture date, serial number and torque AD
 * values, and block 10 supplies the temperature limit thresholds. GetLogBlock picks block 5 for
 * StartRun data and block 4 for any other data type. Each getter with an err parameter sets it to
 * NORMAL or NOT_CORRESPONDING and signals a failed read through a sentinel return value instead.
 */
using System;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    public class MotorBlockCenter2017GX0 : MotorBlockBase
    {
        #region constructor
        public MotorBlockCenter2017GX0(MotorControl ctrl)
            : base(ctrl)
        {
            // do nothing
        }
        #endregion
        #region abstruct method

        /// <summary>
        /// ブロックを持つ
        /// </summary>
        protected override void AddBlock(byte blockNo)
        {
            // Only four block numbers are recognised; any other value falls through the switch and
            // no block object is created for it.
            switch (blockNo)
            {
                // Block0
                case 0x00:
                    AddBlock(new Block0Center2017GX0());
                    break;
                // Block4
                case 0x04:
                    AddBlock(new Block4Center2017GX0());
                    break;
                // Block5
                case 0x05:
                    AddBlock(new Block5Center2017GX0());
                    break;
                // Block10
                case 0x0A:
                    AddBlock(new Block10Center2017GX0());
                    break;
            }
        }
        #endregion

        #region wrapper method

        public override bool IsConfigErr()
        {
            // Returns the plain negation of IsChkMotorWarning for the EpromInitError check on
            // Normal data.
            return !_motorCtrl.IsChkMotorWarning(Interface.MotorEcWarningType.EpromInitError, Interface.MotorDataType.Normal);
        }

        /// <summary>
        /// モータの製造日を取得する 
        /// </summary>
        public override DateTime GetCreaetDateValue(out int err)
        {
            // Unlike most getters this has no try/catch: a failed block lookup or cast, or a field
            // combination DateTime rejects such as month 13, throws to the caller even though err
            // is already NORMAL. The stored year is an offset from 2000, so 17 becomes 2017.
            err = (int)Err.NORMAL;
            // Block0
            Block0ConvertCenter2017GX0 b0 = ((Block0Center2017GX0)GetBlock(0x00)).GetBlock();
            // 実データ取得
            DateTime dt = new DateTime(
                b0.production_year + 2000, b0.production_month, b0.production_day,
                b0.production_hour, b0.production_min, b0.production_sec);
            return dt;
        }
        /// <summary>
        /// モータのシリアル番号を取得する
        /// </summary>
        public override int GetSerialNoValue(out int err)
        {
            // Combines three fields with weights 65536 and 256; serial parts 0x01, 0x02 and 0x03
            // give 65536 + 512 + 3 = 66051. As with the date, failures are not caught here.
            err = (int)Err.NORMAL;
            // Block0
            Block0ConvertCenter2017GX0 b0 = ((Block0Center2017GX0)GetBlock(0x00)).GetBlock();
            // 実データ取得
            int serialNo = b0.serial_number1 * ((int)Math.Pow(16, 4)) + b0.serial_number2 * ((int)Math.Pow(16, 2)) + b0.serial_number3;
            return serialNo;
        }
        /// <summary>
        /// パワーオン回数を取得する
        /// </summary>
        public override int GetPowerOnTimes(Interface.MotorDataType dtType, out int err)
        {
            // err is set to NORMAL before the read, and the catch does not change it, so callers
            // must detect a failed read from the -1 result rather than from err.
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).sw_on_count;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Flashの書き込み回数を取得する
        /// </summary>
        public override uint GetFlashWriteCycle(Interface.MotorDataType dtType, out int err)
        {
            // Failure returns 0, which cannot be told apart from a real count of zero writes.
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).flash_write_cycle;
            }
            catch
            {
                return 0;
            }
        }
        public override double GetRunTime(Interface.MotorDataType dtType, out int err)
        {
            // Like GetFlashWriteCycle, a failed read returns 0 rather than the -1 used by the
            // distance getters.
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).run_time;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// The total distance comes from the init_odo_distance field of the log block chosen by
        /// dtType.
        /// </summary>
        public override double GetTotalDistance(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).init_odo_distance;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// The five mode-distance getters map Auto, High, Standard, Eco and NoAssist to mode4 down
        /// to mode0, and each returns -1 on failure.
        /// </summary>
        public override double GetDistanceModeAuto(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).mode4_distance;
            }
            catch
            {
                return -1;
            }
        }
        public override double GetDistanceModeHigh(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).mode3_distance;
            }
            catch
            {
                return -1;
            }
        }
        public override double GetDistanceModeStandard(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).mode2_distance;
            }
            catch
            {
                return -1;
            }
        }
        public override double GetDistanceModeEco(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).mode1_distance;
            }
            catch
            {
                return -1;
            }
        }
        public override double GetDistanceModeNoAssist(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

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
        /// Motor-on time uses -1 on failure, while run time uses 0.
        /// </summary>
        public override double GetMotorOnTime(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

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
        /// No data is read here: err is NOT_CORRESPONDING and -1 is returned, the pattern shared by
        /// every unsupported count and distance getter in this class.
        /// </summary>
        public override double GetHeavyDutyTime(Interface.MotorDataType dtType, out int err)
        {
            // バッテリー高負荷走行時間 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        /// <summary>
        /// Temperature getters use -999 as the failure value, distinct from the -1 used for counts
        /// and distances.
        /// </summary>
        public override int GetFet3MaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).fet3_max_tmp;
            }
            catch
            {
                return -999;
            }
        }
        /// <summary>
        /// Limit-start temperatures come from block 10 rather than a log block, so they take no
        /// data-type argument; any lookup or cast failure gives -999.
        /// </summary>
        public override int GetFet3LimitStartTmp(out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                int blockNo = 0x0A;
                Block10ConvertCenter2017GX0 b10 = ((Block10Center2017GX0)GetBlock(blockNo)).GetBlock();
                return b10.tmp_fet3_map0_0;
            }
            catch
            {
                return -999;
            }
        }
        public override int GetFet6MaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).fet6_max_tmp;
            }
            catch
            {
                return -999;
            }
        }
        public override int GetFet6LimitStartTmp(out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                int blockNo = 0x0A;
                Block10ConvertCenter2017GX0 b10 = ((Block10Center2017GX0)GetBlock(blockNo)).GetBlock();
                return b10.tmp_fet6_map0_0;
            }
            catch
            {
                return -999;
            }
        }
        /// <summary>
        /// Unsupported, so it returns -999 with NOT_CORRESPONDING; per-phase maxima are read
        /// instead by GetMotorUMaxTmp and GetMotorWMaxTmp.
        /// </summary>
        public override int GetMotorMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            // モータ温度最大値 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -999;
        }
        public override int GetMotorUMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;
            try
            {
                return GetLogBlock(dtType).motor_u_max_tmp;
            }
            catch
            {
                return -999;
            }
        }
        public override int GetMotorWMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;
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
        /// Also unsupported; only the U and W limit-start getters below read block 10.
        /// </summary>
        public override int GetMotorLimitStartTmp(out int err)
        {
            // モータ温度補正開始温度 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -999;
        }
        public override int GetMotorULimitStartTmp(out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                int blockNo = 0x0A;
                Block10ConvertCenter2017GX0 b10 = ((Block10Center2017GX0)GetBlock(blockNo)).GetBlock();
                return b10.tmp_motor_u_map0_x;
            }
            catch
            {
                return -999;
            }
        }
        public override int GetMotorWLimitStartTmp(out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                int blockNo = 0x0A;
                Block10ConvertCenter2017GX0 b10 = ((Block10Center2017GX0)GetBlock(blockNo)).GetBlock();
                return b10.tmp_motor_w_map0_x;
            }
            catch
            {
                return -999;
            }
        }
        /// <summary>
        /// Battery-side temperatures are still taken from the motor log block selected by dtType,
        /// like the other log getters.
        /// </summary>
        public override int GetCellMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).batt_cell_max_tmp;
            }
            catch
            {
                return -999;
            }
        }
        public override int GetFetMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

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
        /// Every getter from here to the end of this region returns -1 with NOT_CORRESPONDING and
        /// reads no block.
        /// </summary>
        public override int GetHandSwitchComErr(Interface.MotorDataType dtType, out int err)
        {
            // デバイスUART通信エラー発生回数 ECU対象外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetBatteryCommunicationErrTimes(Interface.MotorDataType dtType, out int err)
        {
            // バッテリー通信エラー発生回数 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetTorqueSensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            // トルクセンサー内部ショートエラー_初回走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetTorqueSensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            // トルクセンサー内部ショートエラー_最終走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetBatterySensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            // バッテリーセンサー内部ショートエラー_初回走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetBatterySensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            // バッテリーセンサー内部ショートエラー_最終走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetParamShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            // パラメータショートエラー_初回走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetParamShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            // パラメータショートエラー_最終走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetCsSensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            // ケイデンスセンサー内部ショートエラー_初回走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetCsSensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            // ケイデンスセンサー内部ショートエラー_最終走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetBatteryAttestationErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            // 正規品未認証エラー_初回走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetBatteryAttestationErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            // 正規品未認証エラー_最終走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetOverCurrentErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            // バッテリ過電流保護エラー発生回数情報_初回走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        public override int GetOverCurrentErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            // バッテリ過電流保護エラー発生回数情報_最終走行距離 対応外
            err = (int)Err.NOT_CORRESPONDING;
            return -1;
        }
        #endregion

        #region 追加項目

        /// <summary>
        /// X1シフト制御区間平均モータ駆動時間を取得する
        /// </summary>
        public override double GetX1Shift2MotorOnTime(Interface.MotorDataType dtType, out int err)
        {
            // The X1 getters return 0 on failure, so a 0 result does not distinguish no recorded
            // events from an unreadable block.
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).x1_shift2_motor_on_time;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// X1シフト発生回数を取得する
        /// </summary>
        public override uint GetX1ShiftCount(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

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
        /// X1シフト遷移時の減速ギア噛み合わせエラーの発生回数を取得する
        /// </summary>
        public override Int32 GetX1Shift1ErrCount(Interface.MotorDataType dtType, out int err)
        {
            // The two error counts are signed Int32 while the shift count is uint; all of them use
            // 0 as the failure value.
            err = (int)Err.NORMAL;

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
        /// X1シフト制御区間のギア噛み合わせエラーの発生回数を取得する
        /// </summary>
        public override Int32 GetX1Shift2ErrCount(Interface.MotorDataType dtType, out int err)
        {
            err = (int)Err.NORMAL;

            try
            {
                return GetLogBlock(dtType).x1_shift2_err_count;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region AD値取得

        /// <summary>
        /// トルクセンサのAD値を取得する
        /// </summary>
        /// <param name="ad0Kg">AD値(0kg)</param>
        /// <param name="ad15Kg">AD値(15kg)</param>
        /// <param name="ad35Kg">AD値(35kg)</param>
        /// <param name="ad50Kg">AD値(50kg)</param>
        public override bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg)
        {
            // Outputs are zeroed first because out parameters must be assigned on every path. The
            // block is fetched before any output is set, so a failure leaves all four at 0 and
            // returns false.
            ad0Kg = 0;
            ad15Kg = 0;
            ad35Kg = 0;
            ad50Kg = 0;

            try
            {
                // Block0
                Block0ConvertCenter2017GX0 b0 = ((Block0Center2017GX0)GetBlock(0x00)).GetBlock();

                // In the default unchecked context an explicit cast to byte keeps only the low
                // eight bits, so if these fields are wider than a byte, larger values are
                // truncated rather than rejected.
                ad0Kg = (byte)b0.t_a0;
                ad15Kg = (byte)b0.t_a1;
                ad35Kg = (byte)b0.t_a2;
                ad50Kg = (byte)b0.t_a3;
            }
            catch
            {
                return false;
            }

            return true;
        }

        #endregion

        #region private method

        /// <summary>
        /// 走行開始データの有無
        /// </summary>
        private Block5ConvertCenter2017GX0 GetLogBlock(Interface.MotorDataType type)
        {
            int blockNo = 0;

            // StartRun reads block 5, and every other data type, including Normal, reads block 4.
            // Both are read through the Block5Center2017GX0 type, and any lookup or cast failure
            // propagates to the calling getter's catch.
            switch (type)
            {
                case Interface.MotorDataType.StartRun:
                    blockNo = 0x05;
                    break;
                default:
                    blockNo = 0x04;
                    break;
            }

            Block5ConvertCenter2017GX0 b5 = ((Block5Center2017GX0)GetBlock(blockNo)).GetBlock();
            return b5;
        }

        #endregion
    }
}
