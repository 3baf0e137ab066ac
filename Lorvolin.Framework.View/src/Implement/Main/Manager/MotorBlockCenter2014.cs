/*
 * Reads one motor unit variant's stored data blocks and turns selected fields into typed values
 * for the view layer. AddBlock is the hook that creates the block object for a block number.
 * Getters fetch a block with base.GetBlock, cast it to its concrete class and read one field from
 * the converted record that class returns. Block 0 gives identity data (production time, serial
 * number, torque AD values), and block 2 gives limit-start temperatures. Blocks 15 and 14 give the
 * history counters, chosen by MotorDataType. Every out err is set to 0, and failures inside a try
 * block come back as a sentinel return value (-1, -999 or false).
 */
using System;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager {
    /// <summary>
    /// A MotorBlockBase subclass: GetBlock, the AddBlock overload taking a block object and
    /// _motorCtrl are inherited, while this class decides which block classes exist and which field
    /// each getter reads.
    /// </summary>
    public class MotorBlockCenter2014 : MotorBlockBase {
        /// <summary>
        /// Adds nothing of its own; ctrl goes straight to the base constructor.
        /// </summary>
        public MotorBlockCenter2014(MotorControl ctrl)
            : base(ctrl) {
        }

        /// <summary>
        /// Receives a block number and hands the matching new block object to the inherited
        /// AddBlock overload. The switch has no default, so numbers other than 0, 2, 14 and 15 add
        /// nothing.
        /// </summary>
        protected override void AddBlock(byte blockNo) {
            switch (blockNo) {
                case 0:
                    // Block 0 carries the production timestamp, the serial number parts and the
                    // torque AD fields read by the getters below.
                    AddBlock(new Block0Center2014());
                    break;
                case 2:
                    // Block 2 carries the map0_0 temperatures for FET3, FET6 and the motor that
                    // the limit-start getters return.
                    AddBlock(new Block2Center2014());
                    break;
                case 14:
                    // Block 14 is the source a history getter picks for any MotorDataType other
                    // than Normal.
                    AddBlock(new Block14Center2014());
                    break;
                case 15:
                    // Block 15 is the source a history getter picks for Normal.
                    AddBlock(new Block15Center2014());
                    break;
            }
        }

        /// <summary>
        /// 読み込み完了可否
        /// </summary>
        /// <returns>true:読み込み完了可能　false:読み込み完了不可</returns>
        public override bool IsConfigErr() {
            // The result is the negation of the EpromInitError check on Normal data: it is true
            // when IsChkMotorWarning reports false, which matches the summary's true meaning
            // loading can complete. No block is read here.
            return !_motorCtrl.IsChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Normal);
        }

        /// <summary>
        /// 製造年月日
        /// </summary>
        /// <returns>製造年月日</returns>
        public override DateTime GetCreaetDateValue(out int err) {
            // err is always 0. The method has no try/catch, so a failing GetBlock, a failed cast,
            // or field values that DateTime rejects (for example month 0) throw to the caller
            // instead of giving a sentinel.
            err = 0;
            // GetBlock(0) returns the stored block object. Casting it to Block0Center2014 and
            // calling its own GetBlock() yields the converted record whose fields are read.
            Block0ConvertCenter2014 block = ((Block0Center2014)base.GetBlock(0)).GetBlock();
            // The year is stored as an offset from 2000, so a stored 7 gives 2007. Month, day,
            // hour, minute and second are used as stored, and the DateTime constructor checks each
            // range.
            DateTime result = new DateTime(block.production_year + 2000,
                                            block.production_month,
                                            block.production_day,
                                            block.production_hour,
                                            block.production_min,
                                            block.production_sec);

            return result;
        }

        /// <summary>
        /// シリアル番号
        /// </summary>
        /// <returns>シリアル番号</returns>
        public override int GetSerialNoValue(out int err) {
            // As in the date getter, err stays 0 and exceptions are not caught.
            err = 0;
            Block0ConvertCenter2014 block = ((Block0Center2014)base.GetBlock(0)).GetBlock();
            // Math.Pow(16, 4) is 65536 and Math.Pow(16, 2) is 256, so the three parts act as
            // base-256 digits, most significant first: parts 1, 2, 3 give 65536 + 512 + 3 = 66051.
            // Both powers are cast to int before multiplying, so the sum uses integer arithmetic.
            int result = (block.unit_serial_number_1 * (int)Math.Pow(16, 4)) +
                         (block.unit_serial_number_2 * (int)Math.Pow(16, 2)) +
                         (block.unit_serial_number_3);

            return result;
        }

        /// <summary>
        /// 電源投入回数
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>　回（-1:エラー発生）</returns>
        public override int GetPowerOnTimes(MotorDataType dtType, out int err) {
            // This and each history getter below follow one pattern. err is set to 0 and never
            // changed, and a failure shows only in the return value.
            err = 0;
            try {
                // Normal selects block 15, and every other MotorDataType value selects block 14.
                // Both paths cast the result to Block15Center2014, so a non-Normal read succeeds
                // only when the object stored under 14 can be cast to that type.
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                return block.sw_on_count;
            } catch {
                // Any exception from the lookup, the cast or the field read becomes -1.
                return -1;
            }
        }
        /// <summary>
        /// 総踏み量
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>（-1:エラー発生）</returns>
        public override double GetTotalDistance(MotorDataType dtType, out int err) {
            // Same block selection and -1 failure value as GetPowerOnTimes.
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The field init_odo_distance is what backs the total pedal amount, widened to
                // double on return.
                return block.init_odo_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// アシストモード3走行距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km（-1:エラー発生）</returns>
        public override double GetDistanceModeHigh(MotorDataType dtType, out int err) {
            // The four assist-mode distance getters from here on differ only in the field they
            // read: mode3_distance, mode2_distance, mode1_distance and mode0_distance, mapped to
            // the High, Standard, Eco and NoAssist methods in that order.
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                return block.mode3_distance;
            } catch {
                // -1 marks a failed read, as in the other history getters.
                return -1;
            }
        }
        /// <summary>
        /// アシストモード2走行距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km（-1:エラー発生）</returns>
        public override double GetDistanceModeStandard(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // mode2_distance is the Standard mode value.
                return block.mode2_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// アシストモード1走行距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km（-1:エラー発生）</returns>
        public override double GetDistanceModeEco(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // mode1_distance is the Eco mode value.
                return block.mode1_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// アシストモード0走行距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override double GetDistanceModeNoAssist(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // mode0_distance is the NoAssist value.
                return block.mode0_distance;
            } catch {
                return -1;
            }
        }

        /// <summary>
        /// モータオン時間
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Sec値（-1:エラー発生）</returns>
        public override double GetMotorOnTime(MotorDataType dtType, out int err) {
            // The time getters use the same block selection and the same -1 failure value as the
            // distances.
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // motor_on_time is returned as double, in seconds per the summary.
                return block.motor_on_time;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 重負荷時間
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Sec値（-1:エラー発生）</returns>
        public override double GetHeavyDutyTime(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // heavy_duty_time is returned the same way as motor_on_time.
                return block.heavy_duty_time;
            } catch {
                return -1;
            }
        }

        /// <summary>
        /// FET3最高温度
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>　℃（-999:エラー発生）</returns>
        public override int GetFet3MaxTmp(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The raw fet3_max_tmp passes through GetIDataConvert1, which is not declared in
                // this class, before it is returned. The battery temperatures further down skip
                // this step.
                return GetIDataConvert1(block.fet3_max_tmp);
            } catch {
                // Temperature getters use -999 instead of -1 as the failure value, so callers must
                // test for -999 on these methods.
                return -999;
            }
        }
        /// <summary>
        /// FET3制限開始温度
        /// </summary>
        /// <returns>　℃（-999:エラー発生）</returns>
        public override int GetFet3LimitStartTmp(out int err) {
            err = 0;
            try {
                // Limit-start temperatures ignore MotorDataType and always read block 2, not a
                // history block.
                byte blockNo = 2;
                Block2ConvertCenter2014 block = ((Block2Center2014)base.GetBlock(blockNo)).GetBlock();
                // The map0_0 entry is passed through the same GetIDataConvert1 call that
                // GetFet3MaxTmp uses for its maximum.
                return GetIDataConvert1(block.tmp_fet3_map0_0);
            } catch {
                return -999;
            }
        }
        /// <summary>
        /// FET6最高温度
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>　℃（-999:エラー発生）</returns>
        public override int GetFet6MaxTmp(MotorDataType dtType, out int err) {
            err = 0;
            try {
                // Same history-block selection as GetFet3MaxTmp.
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // fet6_max_tmp gets the same conversion as fet3_max_tmp.
                return GetIDataConvert1(block.fet6_max_tmp);
            } catch {
                return -999;
            }
        }
        /// <summary>
        /// FET6制限開始温度
        /// </summary>
        /// <returns>　℃（-999:エラー発生）</returns>
        public override int GetFet6LimitStartTmp(out int err) {
            err = 0;
            try {
                byte blockNo = 2;
                Block2ConvertCenter2014 block = ((Block2Center2014)base.GetBlock(blockNo)).GetBlock();
                // FET6 limit start comes from tmp_fet6_map0_0 in block 2, converted like the
                // others.
                return GetIDataConvert1(block.tmp_fet6_map0_0);
            } catch {
                return -999;
            }
        }
        /// <summary>
        /// モータ最高温度
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>　℃（-999:エラー発生）</returns>
        public override int GetMotorMaxTmp(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The motor maximum is read from cs_max_tmp and converted with GetIDataConvert1.
                return GetIDataConvert1(block.cs_max_tmp);
            } catch {
                return -999;
            }
        }
        /// <summary>
        /// モータ制限開始温度
        /// </summary>
        /// <returns>　℃（-999:エラー発生）</returns>
        public override int GetMotorLimitStartTmp(out int err) {
            err = 0;
            try {
                byte blockNo = 2;
                Block2ConvertCenter2014 block = ((Block2Center2014)base.GetBlock(blockNo)).GetBlock();
                // The motor limit start is block 2's tmp_motor_map0_0, converted the same way.
                return GetIDataConvert1(block.tmp_motor_map0_0);
            } catch {
                return -999;
            }
        }
        /// <summary>
        /// 電池セル最高温度
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>　℃（-999:エラー発生）</returns>
        public override int GetCellMaxTmp(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // batt_cell_max_tmp is returned as stored, without GetIDataConvert1, unlike the
                // FET and motor temperatures. -999 still marks failure.
                return block.batt_cell_max_tmp;
            } catch {
                return -999;
            }
        }
        /// <summary>
        /// 電池FET最高温度
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>　℃（-999:エラー発生）</returns>
        public override int GetFetMaxTmp(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // batt_fet_max_tmp is likewise returned without conversion.
                return block.batt_fet_max_tmp;
            } catch {
                return -999;
            }
        }

        /// <summary>
        /// 操作部通信エラー回数
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>　回（-1:エラー発生）</returns>
        public override int GetHandSwitchComErr(MotorDataType dtType, out int err) {
            // The communication error counters go back to -1 as their failure value, like the
            // other counts.
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // sw_com_error_count holds the hand switch unit count.
                return block.sw_com_error_count;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 電池通信エラー回数
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>　回（-1:エラー発生）</returns>
        public override int GetBatteryCommunicationErrTimes(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // battery_com_error_count is returned as stored.
                return block.battery_com_error_count;
            } catch {
                return -1;
            }
        }

        /// <summary>
        /// 発生時初回_トルクセンサショートエラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetTorqueSensorShortErrDisFirst(MotorDataType dtType, out int err) {
            // The error-distance getters from here to the torque AD method come in first/final
            // pairs. Each pair differs only in which field of the selected history block it
            // returns, as int with -1 on failure.
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // first_trq_short_distance pairs with final_trq_short_distance in the next method.
                return block.first_trq_short_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時最終_トルクセンサショートエラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetTorqueSensorShortErrDisLast(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The final torque short value uses the same block choice as the first one, so
                // both always come from the same history set.
                return block.final_trq_short_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時初回_電池電流センサショートエラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetBatterySensorShortErrDisFirst(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The battery current sensor pair reads first_current_sensor_error_distance and
                // final_current_sensor_error_distance.
                return block.first_current_sensor_error_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時最終_電池電流センサショートエラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetBatterySensorShortErrDisLast(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The final current sensor distance is returned as stored.
                return block.final_current_sensor_error_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時初回_パラメータエラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetParamShortErrDisFirst(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The parameter error pair reads first_parameter_error_distance and
                // final_parameter_error_distance.
                return block.first_parameter_error_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時最終_パラメータエラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetParamShortErrDisLast(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The final parameter error distance is returned as stored.
                return block.final_parameter_error_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時初回_CPUセンサショートエラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetCsSensorShortErrDisFirst(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The first_cs_error_distance field backs the first CPU sensor short distance.
                return block.first_cs_error_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時最終_CPUセンサショートエラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetCsSensorShortErrDisLast(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The final_cs_error_distance field backs the final CPU sensor short distance.
                return block.final_cs_error_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時初回_電池ROM認証エラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetBatteryAttestationErrDisFirst(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The battery ROM check pair reads the rom_id error distance fields.
                return block.first_rom_id_error_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時最終_電池ROM認証エラー距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetBatteryAttestationErrDisLast(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // The final ROM ID error distance is returned as stored.
                return block.final_rom_id_error_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時初回_過ｱｼｽﾄ異常距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetOverCurrentErrDisFirst(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // first_over_current_distance backs the first over-assist abnormality distance.
                return block.first_over_current_distance;
            } catch {
                return -1;
            }
        }
        /// <summary>
        /// 発生時最終_過ｱｼｽﾄ異常値距離
        /// </summary>
        /// <param name="dtType">履歴データ種類</param>
        /// <returns>Km値（-1:エラー発生）</returns>
        public override int GetOverCurrentErrDisLast(MotorDataType dtType, out int err) {
            err = 0;
            try {
                byte blockNo = (dtType == MotorDataType.Normal) ? (byte)15 : (byte)14;
                Block15ConvertCenter2014 block = ((Block15Center2014)base.GetBlock(blockNo)).GetBlock();
                // final_over_current_distance backs the final over-assist abnormality distance. -1
                // marks a failed read.
                return block.final_over_current_distance;
            } catch {
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサのAD値取得
        /// </summary>
        /// <param name="ad0Kg">0kgのAD値</param>
        /// <param name="ad15Kg">15kgのAD値</param>
        /// <param name="ad35Kg">35kgのAD値</param>
        /// <param name="ad50Kg">50kgのAD値</param>
        /// <returns>　true:正常　false:エラー</returns>
        public override bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg) {
            // The outs are zeroed before the try because C# requires every out parameter to be
            // assigned on all paths, including the catch that returns false.
            ad0Kg = 0;
            ad15Kg = 0;
            ad35Kg = 0;
            ad50Kg = 0;
            try {
                // Always reads block 0, with no history-type choice.
                Block0ConvertCenter2014 block = ((Block0Center2014)GetBlock(0)).GetBlock();
                // An explicit byte cast in the default unchecked context keeps only the low 8 bits
                // of a wider field. For example, 300 becomes 44.
                ad0Kg = (byte)block.init_trq1;
                ad15Kg = (byte)block.t_a1;
                ad35Kg = (byte)block.t_a2;
                ad50Kg = (byte)block.t_a3;
            } catch {
                // If an exception occurs partway, the outs already set keep their read values
                // while the rest stay 0. The result is still false, so all four should be ignored
                // in that case.
                return false;
            }
            // true only when all four fields were read and cast without an exception.
            return true;
        }

    }
}
