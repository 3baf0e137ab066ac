/*
 * Manages the block data read from a Center2016X0 motor unit and answers queries about it.
 * AddBlock maps block numbers 0, 2, 14 and 15 to their model-specific block classes; the getters
 * then fetch a block through the base class's GetBlock, cast it to the expected type and read one
 * field from its converted form. Identity data such as production time, serial number and torque
 * A/D values comes from block 0, temperature limits from block 2, and history values from block 15
 * for MotorDataType.Normal or block 14 otherwise. Most getters set err to 0, catch every exception
 * and report failure only through a sentinel return value: -1 for counts and distances, -999 for
 * temperatures.
 */
using System;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    ///  モータユニットのブロックデータ管理クラス（センタ2016X0）
    /// </summary>
    public class MotorBlockCenter2016X0 : MotorBlockBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="ctrl"></param>
        public MotorBlockCenter2016X0(MotorControl ctrl)
            : base(ctrl)
        {
        }

        /// <summary>
        /// 指定したブロック番号で、ブロック管理クラスのインスタンスを生成する
        /// </summary>
        /// <param name="blockNo"></param>
        protected override void AddBlock(byte blockNo)
        {
            // Block numbers other than 0, 2, 14 and 15 fall through the switch, so no block object
            // is created for them.
            switch (blockNo)
            {
                // Each case hands a new block object to the base class's AddBlock overload.
                case 0:
                    //システムブロック 0
                    AddBlock(new Block0Center2016X0());
                    break;
                case 2:
                    //システムブロック 2
                    AddBlock(new Block2Center2016X0());
                    break;
                // Blocks 14 and 15 are both history blocks; the getters below pick 15 for
                // MotorDataType.Normal and 14 for any other data type.
                case 14:
                    // 運転履歴ブロック 14
                    AddBlock(new Block14Center2016X0());
                    break;
                case 15:
                    // 運転履歴ブロック 15
                    AddBlock(new Block15Center2016X0());
                    break;
            }
        }



        /// <summary>
        /// 設定不良か判定
        /// </summary>
        /// <returns></returns>
        public override bool IsConfigErr()
        {
            // Reports a configuration error exactly when IsChkMotorWarning returns false for
            // EpromInitError in the Normal data set; there is no other condition.
            return !this._motorCtrl.IsChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Normal);
        }

        /// <summary>
        /// 製造日時を取得
        /// </summary>
        /// <param name="err">-999:エラー,0:OK</param>
        /// <returns></returns>
        public override DateTime GetCreaetDateValue(out int err)
        {
            // err is always 0 here; nothing catches exceptions, so a failed block lookup or cast
            // reaches the caller as an exception.
            err = 0;
            var obj = ((Block0Center2016X0)GetBlock(0)).GetBlock();
            // The stored year is offset by 2000: year 16, month 3, day 5 gives 2016-03-05. The
            // DateTime constructor throws ArgumentOutOfRangeException for impossible values such
            // as month 0 or day 31 in April.
            DateTime value = new DateTime(obj.production_year + 2000, obj.production_month, obj.production_day, obj.production_hour, obj.production_min, obj.production_sec);
            return value;
        }
        /// <summary>
        /// シリアルNo取得
        /// </summary>
        /// <returns></returns>
        public override int GetSerialNoValue(out int err)
        {
            // Like the date getter, this sets err to 0 and lets any exception propagate.
            err = 0;
            var obj = ((Block0Center2016X0)GetBlock(0)).GetBlock();
            // The three parts are weighted by 16^4 = 65536 and 16^2 = 256, so parts 1, 2, 3 give
            // 65536 + 512 + 3 = 66051. Math.Pow returns a double, but these powers are exact, so
            // the int casts lose nothing.
            int serialNo = obj.serial_number1 * (int)Math.Pow(16, 4) + obj.serial_number2 * (int)Math.Pow(16, 2) + obj.serial_number3;
            return serialNo;
        }
        /// <summary>
        /// 電源ON回数を取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetPowerOnTimes(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                // Normal data comes from block 15 and any other type from block 14; both are read
                // through a cast to Block15Center2016X0, and any exception from the lookup or the
                // cast lands in the catch.
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.sw_on_count;
            }
            catch
            {
                // err stays 0 even here, so -1 is the only sign that the count could not be read.
                return -1;
            }
        }



        #region ブロック15

        /// <summary>
        /// 累積走行距離を取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetTotalDistance(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // The odometer value is returned as a double with no scaling applied here.
                return obj.init_odo_distance;
            }
            catch
            {
                // Distance getters return -1 on failure, the same sentinel as the counts, even
                // though the return type is double.
                return -1;
            }
        }

        /// <summary>
        /// 高モード距離を取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeHigh(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // High mode reads mode3_distance; the next three getters read mode2, mode1 and
                // mode0 for standard, eco and no-assist.
                return obj.mode3_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 標準モード距離を取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeStandard(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.mode2_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// エコモード距離を取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeEco(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // Eco mode reads mode1_distance from the same history block.
                return obj.mode1_distance;
            }
            catch
            {
                return -1;
            }
        }


        /// <summary>
        /// おさんぽモード距離を取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetDistanceModeNoAssist(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // No-assist mode reads mode0_distance, the lowest-numbered mode field.
                return obj.mode0_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モーター軸回転時間を取得
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetMotorOnTime(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // Motor-on time is returned as stored, as a double, or -1 on failure.
                return obj.motor_on_time;
            }
            catch
            {
                return -1;
            }
        }
        
        /// <summary>
        /// 高負荷時間
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override double GetHeavyDutyTime(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // Heavy-duty time follows the same block choice and -1 sentinel as the distances.
                return obj.heavy_duty_time;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// MPU最大温度
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFet3MaxTmp(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // The stored temperature is passed through the base GetIDataConvert1 before it is
                // returned; temperature getters return -999 on failure, unlike the -1 of the count
                // and distance getters.
                return this.GetIDataConvert1(obj.fet3_max_tmp);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// MPU（FET3）開始温度
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFet3LimitStartTmp(out int err)
        {
            err = 0;
            try
            {
                // Limit start temperatures do not depend on MotorDataType: they always come from
                // block 2, taking the first point (map0_0) of the matching map.
                int blockNo = 2;
                var obj = ((Block2Center2016X0)GetBlock(blockNo)).GetBlock();
                return this.GetIDataConvert1(obj.tmp_fet3_map0_0);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// パワユニFET最大温度
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFet6MaxTmp(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // Power-unit FET maximum uses fet6_max_tmp with the same GetIDataConvert1
                // conversion as the FET3 value.
                return this.GetIDataConvert1(obj.fet6_max_tmp);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// パワユニFET（6分の一）開始温度
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFet6LimitStartTmp(out int err)
        {
            err = 0;
            try
            {
                int blockNo = 2;
                var obj = ((Block2Center2016X0)GetBlock(blockNo)).GetBlock();
                // Start temperature for the power-unit FET is the first point of the FET6 map in
                // block 2.
                return this.GetIDataConvert1(obj.tmp_fet6_map0_0);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// モーター最大温度
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetMotorMaxTmp(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // Motor maximum temperature is read from cs_max_tmp and converted like the other
                // motor-side temperatures.
                return this.GetIDataConvert1(obj.cs_max_tmp);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// モーター開始温度
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetMotorLimitStartTmp(out int err)
        {
            err = 0;
            try
            {
                int blockNo = 2;
                var obj = ((Block2Center2016X0)GetBlock(blockNo)).GetBlock();
                // Motor start temperature is the first point of the motor map in block 2.
                return this.GetIDataConvert1(obj.tmp_motor_map0_0);
            }
            catch
            {
                return -999;
            }
        }


        /// <summary>
        /// 電池セル最大温度
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetCellMaxTmp(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // Battery cell and charge FET maxima are returned as stored, without
                // GetIDataConvert1, but still use -999 as the failure value.
                return obj.batt_cell_max_tmp;
            }
            catch
            {
                return -999;
            }
        }


        /// <summary>
        /// 充電FET最大温度
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetFetMaxTmp(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.batt_fet_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// 手元スイッチ通信エラー回数
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetHandSwitchComErr(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // Communication error counts are returned unchanged, or -1 on failure.
                return obj.sw_com_error_count;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 電池通信エラー回数
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatteryCommunicationErrTimes(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.battery_com_error_count;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサショートエラー初回検出時新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetTorqueSensorShortErrDisFirst(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // Error-history getters come in first/last pairs that read the first_* and final_*
                // fields of the same block; each returns the stored value unchanged, or -1 on
                // failure.
                return obj.first_trq_short_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサショートエラー直近検出時新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetTorqueSensorShortErrDisLast(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.final_trq_short_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリ電流センサエラー初回検出時の新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatterySensorShortErrDisFirst(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // The current sensor error pair reads first_current_sensor_error_distance and
                // final_current_sensor_error_distance.
                return obj.first_current_sensor_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリ電流センサエラー直近検出時の新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatterySensorShortErrDisLast(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.final_current_sensor_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリゲイン誤差エラー初回検出時の新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetParamShortErrDisFirst(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // The gain error pair reads the first_parameter_error_distance and
                // final_parameter_error_distance fields.
                return obj.first_parameter_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリゲイン誤差エラー直近検出時の新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetParamShortErrDisLast(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.final_parameter_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 電池電流容量センサー異常エラー検出時の新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetCsSensorShortErrDisFirst(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // The cs sensor pair reads first_cs_error_distance and final_cs_error_distance,
                // even though both summaries describe the same event.
                return obj.first_cs_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 電池電流容量センサー異常エラー検出時の新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetCsSensorShortErrDisLast(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.final_cs_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリ認証エラー初回検出時新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatteryAttestationErrDisFirst(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // The authentication pair reads the rom_id error fields.
                return obj.first_rom_id_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリ認証エラー直近検出時新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetBatteryAttestationErrDisLast(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.final_rom_id_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モーター過電流エラー初回検出時新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetOverCurrentErrDisFirst(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                // The over-current pair is the last of the first/last history getters and follows
                // the same block choice and -1 sentinel.
                return obj.first_over_current_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モーター過電流エラー直近検出時新品バッテリ残量
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        public override int GetOverCurrentErrDisLast(MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = dtType == MotorDataType.Normal ? 15 : 14;
                var obj = ((Block15Center2016X0)GetBlock(blockNo)).GetBlock();
                return obj.final_over_current_distance;
            }
            catch
            {
                return -1;
            }
        }
        
        #endregion

        #region ブロック0

        /// <summary>
        /// Ａ/dのデータを取得
        /// </summary>
        /// <param name="ad0Kg"></param>
        /// <param name="ad15Kg"></param>
        /// <param name="ad35Kg"></param>
        /// <param name="ad50Kg"></param>
        /// <returns></returns>
        public override bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg)
        {
            // The out parameters are assigned before the try because the catch returns early; on
            // failure all four stay 0 and the method returns false.
            ad0Kg = 0;
            ad15Kg = 0;
            ad35Kg = 0;
            ad50Kg = 0;
            try
            {
                // Torque A/D values always come from block 0, whatever data type the other getters
                // use.
                var obj = ((Block0Center2016X0)GetBlock(0)).GetBlock();
                // Byte casts keep only the low 8 bits in the default unchecked context, so a
                // stored 0x1FF would come out as 0xFF, and they do not throw.
                ad0Kg = (byte)obj.init_trq1;
                // t_a1, t_a2 and t_a3 fill the 15, 35 and 50 kg outputs in that order; init_trq1
                // supplies the 0 kg point.
                ad15Kg = (byte)obj.t_a1;
                ad35Kg = (byte)obj.t_a2;
                ad50Kg = (byte)obj.t_a3;
            }
            catch
            {
                return false;
            }
            // true means block 0 was fetched and all four values were assigned.
            return true;
        }

        #endregion
    }
}
