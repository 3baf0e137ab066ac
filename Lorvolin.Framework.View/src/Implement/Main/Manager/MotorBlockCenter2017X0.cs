/*
 * Reads stored motor-unit data for the 2017X0 centre type. AddBlock(Byte) registers 2017X0 block
 * objects for block numbers 0x00, 0x02, 0x0E and 0x0F. The getters fetch a block with GetBlock,
 * take its converted record with GetBlock(), and return one field, some through GetIDataConvert1.
 * A MotorDataType of Normal selects block 15 and any other type selects block 14. Block 2 supplies
 * limit-start temperatures, and block 0 supplies the production date, serial number and torque AD
 * values. All getters but the date and serial ones swallow exceptions and return -1, -999 or
 * false, and err is always left at 0.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;


namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// センタパークBSPブロック制御クラス
    /// </summary>
    public class MotorBlockCenter2017X0 : MotorBlockBase
    {
        /// <summary>
        /// 各ブロックインスタンスを追加する
        /// </summary>
        /// <param name="blockNo">ブロック番号</param>
        protected override void AddBlock(Byte blockNo)
        {
            // Creates the 2017X0 object for a recognised block number and passes it to the
            // instance-taking AddBlock overload.
            switch (blockNo)
            {
                // Block 0 is the source for the production date, serial number and torque AD
                // values.
                case 0x00:
                    AddBlock(new Block0Center2017X0());
                    break;
                // Block 2 supplies the MOS3, MOS6 and motor limit-start temperatures.
                case 0x02:
                    AddBlock(new Block2Center2017X0());
                    break;
                // Block 14 is selected whenever a caller passes a MotorDataType other than Normal.
                case 0x0E:
                    AddBlock(new Block14Center2017X0());
                    break;
                // Block 15 is selected for MotorDataType.Normal.
                case 0x0F:
                    AddBlock(new Block15Center2017X0());
                    break;
                // Unlisted numbers fall through silently and register nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// 2017X0のインスタンスを制御する
        /// </summary>
        /// <param name="ctrl">ユーザ関数用モータブロック要求クラス</param>
        public MotorBlockCenter2017X0(MotorControl ctrl)
            : base(ctrl)
        {
        }

        /// <summary>
        /// モータコンフィグが異常かどうか取得する
        /// </summary>
        /// <returns>モータリターン情報(false:正常 true:異常)</returns>
        public override Boolean IsConfigErr()
        {
            // Returns the negated result of the EpromInitError check on Normal data: false from
            // IsChkMotorWarning gives true here.
            return !_motorCtrl.IsChkMotorWarning(MotorEcWarningType.EpromInitError
                                               , MotorDataType.Normal);
        }

        /// <summary>
        /// 生産年月日を取得
        /// </summary>
        /// <param name="err">エラーコード</param>
        /// <returns>生産年月日</returns>
        public override DateTime GetCreaetDateValue(out int err)
        {
            // err is set once and never changed, even if the code below throws.
            err = 0;

            ///ブロック0からデータを取得
            Block0ConvertCenter2017X0 retBlock0 = ((Block0Center2017X0)GetBlock(0)).GetBlock();

            // Adding 2000 turns a stored two-digit year into a full year, so 17 gives 2017. With
            // no try, an out-of-range field (month 13, minute 60) makes the DateTime constructor
            // throw to the caller.
            return new DateTime(retBlock0.production_year + 2000
                                 , retBlock0.production_month
                                 , retBlock0.production_day
                                 , retBlock0.production_hour
                                 , retBlock0.production_min
                                 , retBlock0.production_sec);

        }

        /// <summary>
        /// シリアルNo.
        /// </summary>
        /// <param name="err">エラーコード</param>
        /// <returns>シリアルNo値</returns>
        public override Int32 GetSerialNoValue(out int err)
        {
            // Like the date getter, this does not catch exceptions; err stays 0 on every return.
            err = 0;

            ///ブロック0からデータを取得
            Block0ConvertCenter2017X0 retBlock0 = ((Block0Center2017X0)GetBlock(0)).GetBlock();

            // The parts are weighted by 65536 and 256. For example, 1, 0 and 2 give 65536 + 0 + 2
            // = 65538, which is 0x010002 when each part is a single byte.
            return retBlock0.serial_number1 * (Int32)System.Math.Pow(16, 4)
                 + retBlock0.serial_number2 * (Int32)System.Math.Pow(16, 2)
                 + retBlock0.serial_number3;
        }


        /// <summary>
        /// 総電源ON回数取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>総電源ON回数データ</returns>
        public override Int32 GetPowerOnTimes(MotorDataType dtType, out Int32 err)
        {
            // err carries no information. Only the -1 below signals failure.
            err = 0;

            // Normal selects 15 and all other types select 14. Both are cast to
            // Block15Center2017X0, so the block registered for 14 must be that type or derive from
            // it.
            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The switch-on counter is returned exactly as stored.
                return Block15Data.sw_on_count;
            }
            catch
            {
                // Any exception thrown during the lookup, the cast or GetBlock() is absorbed, and
                // -1 is returned.
                return -1;
            }
        }

        /// <summary>
        /// 総距離取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>総距離データ</returns>
        public override Double GetTotalDistance(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            // Block choice is identical to GetPowerOnTimes.
            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // init_odo_distance is handed back as a Double with no scaling here.
                return Block15Data.init_odo_distance;
            }
            catch
            {
                // -1 returns as -1.0 through the Double result.
                return -1;
            }
        }

        /// <summary>
        /// ｱｼｽﾄﾓｰﾄﾞ(HI)距離取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>ｱｼｽﾄﾓｰﾄﾞ(HI)距離データ</returns>
        public override Double GetDistanceModeHigh(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // HI corresponds to mode3_distance, the highest-numbered of the four mode fields.
                return Block15Data.mode3_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// ｱｼｽﾄﾓｰﾄﾞ(STD)距離取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>ｱｼｽﾄﾓｰﾄﾞ(STD)距離データ</returns>
        public override Double GetDistanceModeStandard(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // STD corresponds to mode2_distance.
                return Block15Data.mode2_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// ｱｼｽﾄﾓｰﾄﾞ(ECO)距離取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>ｱｼｽﾄﾓｰﾄﾞ(ECO)距離データ</returns>
        public override Double GetDistanceModeEco(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // ECO corresponds to mode1_distance.
                return Block15Data.mode1_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// ｱｼｽﾄﾓｰﾄﾞ(OFF)距離取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>ｱｼｽﾄﾓｰﾄﾞ(OFF)距離データ</returns>
        public override Double GetDistanceModeNoAssist(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // OFF corresponds to mode0_distance, so mode numbers rise with assist level across
                // these four getters.
                return Block15Data.mode0_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モータ総合通電時間取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>モータ総合通電時間データ</returns>
        public override Double GetMotorOnTime(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // motor_on_time is returned with no unit conversion in this method.
                return Block15Data.motor_on_time;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モータ重負荷通電時間取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>モータ重負荷通電時間データ</returns>
        public override Double GetHeavyDutyTime(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // heavy_duty_time is read from the same block as motor_on_time for a given dtType.
                return Block15Data.heavy_duty_time;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 6FET(MOS3)最大温度取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>6FET(MOS3)最大温度</returns>
        public override Int32 GetFet3MaxTmp(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The raw reading passes through GetIDataConvert1 from the base class; the
                // counters above skip this step.
                return GetIDataConvert1(Block15Data.fet3_max_tmp);
            }
            catch
            {
                // -999 marks a failed temperature read, in contrast to -1 for counts and
                // distances.
                return -999;
            }
        }

        /// <summary>
        /// 6FET(MOS3)制限開始温度取得
        /// </summary>
        /// <param name="err">エラーコード</param>
        /// <returns>6FET(MOS3)制限開始温度</returns>
        public override Int32 GetFet3LimitStartTmp(out Int32 err)
        {
            // No dtType parameter here, so block 2 is always the source.
            err = 0;

            try
            {
                ///ブロック2を取得
                Block2ConvertCenter2017X0 Block2Data = ((Block2Center2017X0)GetBlock(2)).GetBlock();
                // tmp_fet3_map0_0 is converted with the same GetIDataConvert1 as the MOS3 maximum,
                // so both come back through one conversion.
                return GetIDataConvert1(Block2Data.tmp_fet3_map0_0);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// 6FET(MOS6)最大温度取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>6FET(MOS6)最大温度</returns>
        public override Int32 GetFet6MaxTmp(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // Identical to the MOS3 maximum except that fet6_max_tmp is read.
                return GetIDataConvert1(Block15Data.fet6_max_tmp);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// 6FET(MOS6)制限開始温度取得
        /// </summary>
        /// <param name="err">エラーコード</param>
        /// <returns>6FET(MOS6)制限開始温度</returns>
        public override Int32 GetFet6LimitStartTmp(out Int32 err)
        {
            err = 0;

            try
            {
                ///ブロック2を取得
                Block2ConvertCenter2017X0 Block2Data = ((Block2Center2017X0)GetBlock(2)).GetBlock();
                // tmp_fet6_map0_0 in block 2 is the limit-start companion of fet6_max_tmp.
                return GetIDataConvert1(Block2Data.tmp_fet6_map0_0);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// モータ最大温度取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>モータ最大温度</returns>
        public override Int32 GetMotorMaxTmp(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // cs_max_tmp supplies the motor maximum and is converted like the FET readings.
                return GetIDataConvert1(Block15Data.cs_max_tmp);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// モータ制限開始温度取得
        /// </summary>
        /// <param name="err">エラーコード</param>
        /// <returns>モータ制限開始温度</returns>
        public override Int32 GetMotorLimitStartTmp(out Int32 err)
        {
            err = 0;

            try
            {
                ///ブロック2を取得
                Block2ConvertCenter2017X0 Block2Data = ((Block2Center2017X0)GetBlock(2)).GetBlock();
                // The motor limit-start value is tmp_motor_map0_0 from block 2.
                return GetIDataConvert1(Block2Data.tmp_motor_map0_0);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// バッテリセル最大温度取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>バッテリセル最大温度</returns>
        public override Int32 GetCellMaxTmp(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The cell maximum skips GetIDataConvert1 and is returned as stored.
                return (Block15Data.batt_cell_max_tmp);
            }
            catch
            {
                // The temperature sentinel -999 applies even though no conversion is done.
                return -999;
            }
        }

        /// <summary>
        /// バッテリ-FET最大温度取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>バッテリ-FET最大温度</returns>
        public override Int32 GetFetMaxTmp(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The battery FET maximum is also returned unconverted.
                return (Block15Data.batt_fet_max_tmp);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// ハンドSW通信異常回数取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>ハンドSW通信異常回数</returns>
        public override Int32 GetHandSwitchComErr(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // sw_com_error_count is a counter, so failure returns -1 rather than -999.
                return Block15Data.sw_com_error_count;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリ通信異常回数取得
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>バッテリ通信異常</returns>
        public override Int32 GetBatteryCommunicationErrTimes(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // battery_com_error_count passes through unchanged.
                return Block15Data.battery_com_error_count;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサ断線エラー【初回】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>トルクセンサ断線エラー【初回】距離</returns>
        public override Int32 GetTorqueSensorShortErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // Error distances come in first/final pairs. This getter reads
                // first_trq_short_distance, and the following getter reads
                // final_trq_short_distance.
                return Block15Data.first_trq_short_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサ断線エラー【最終】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>トルクセンサ断線エラー【最終】距離</returns>
        public override Int32 GetTorqueSensorShortErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // This is the final-occurrence half of the torque-sensor pair.
                return Block15Data.final_trq_short_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリセンサ断線エラー【初回】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>バッテリセンサ断線エラー【初回】距離</returns>
        public override Int32 GetBatterySensorShortErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The battery-sensor pair reads the current_sensor_error_distance fields.
                return Block15Data.first_current_sensor_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリセンサ断線エラー【最終】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>バッテリセンサ断線エラー【最終】距離</returns>
        public override Int32 GetBatterySensorShortErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // A -1 here cannot be told apart from a -1 in the first-occurrence getter.
                return Block15Data.final_current_sensor_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Param情報断線エラー【初回】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>Param情報断線エラー【初回】距離</returns>
        public override Int32 GetParamShortErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The Param pair reads the parameter_error_distance fields.
                return Block15Data.first_parameter_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Param情報断線エラー【最終】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>Param情報断線エラー【最終】距離</returns>
        public override Int32 GetParamShortErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // final_parameter_error_distance comes from the same block chosen by dtType.
                return Block15Data.final_parameter_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// CSセンサ断線エラー【初回】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>CSセンサ断線エラー【初回】距離</returns>
        public override Int32 GetCsSensorShortErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The CS sensor pair reads the cs_error_distance fields.
                return Block15Data.first_cs_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// CSセンサ断線エラー【最終】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>CSセンサ断線エラー【最終】距離</returns>
        public override Int32 GetCsSensorShortErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // final_cs_error_distance completes the CS pair.
                return Block15Data.final_cs_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリROM-IDチェックエラー【初回】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>バッテリROM-IDチェックエラー【初回】距離</returns>
        public override Int32 GetBatteryAttestationErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The ROM-ID check pair reads the rom_id_error_distance fields.
                return Block15Data.first_rom_id_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリROM-IDチェックエラー【最終】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>バッテリROM-IDチェックエラー【最終】距離</returns>
        public override Int32 GetBatteryAttestationErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // final_rom_id_error_distance completes that pair.
                return Block15Data.final_rom_id_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 過電流エラー【初回】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>過電流エラー【初回】距離</returns>
        public override Int32 GetOverCurrentErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // The over-current pair reads the over_current_distance fields.
                return Block15Data.first_over_current_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 過電流エラー【最終】距離
        /// </summary>
        /// <param name="dtType">モータデータタイプ(正常・圧縮)</param>
        /// <param name="err">エラーコード</param>
        /// <returns>過電流エラー【最終】距離</returns>
        public override Int32 GetOverCurrentErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                ///データタイプによってブロック番号変更
                Int32 Block15No = (dtType == MotorDataType.Normal) ? 15 : 14;
                ///ブロック15を取得
                Block15ConvertCenter2017X0 Block15Data = ((Block15Center2017X0)GetBlock(Block15No)).GetBlock();
                // final_over_current_distance is the last of the paired error distances.
                return Block15Data.final_over_current_distance;
            }
            catch
            {
                return -1;
            }
        }

    
        /// <summary>
        /// トルクセンサ調整データ取得
        /// </summary>
        /// <param name="ad0Kg">AD値0kg時</param>
        /// <param name="ad15Kg">AD値15kg時</param>
        /// <param name="ad35Kg">AD値35kg時</param>
        /// <param name="ad50Kg">AD値50kg時</param>
        /// <returns>true:正常、false:異常</returns>
        public override bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg)
        {
            // Zeroing first satisfies C#'s rule that out parameters be assigned on the catch path,
            // and it leaves all four at 0 if the block fetch fails.
            ad0Kg = 0x00;
            ad15Kg = 0x00;
            ad35Kg = 0x00;
            ad50Kg = 0x00;

            // The lookup, cast and GetBlock() call are the steps inside this try that can throw.
            try
            {
                ///ブロック0からデータを取得
                Block0ConvertCenter2017X0 retBlock0 = ((Block0Center2017X0)GetBlock(0)).GetBlock();
                //0kg     ：init_trq1
                //15kg：t_a1
                //35kg：t_a2
                //50kg：t_a3

                ad0Kg = (byte)retBlock0.init_trq1;
                // For an integer field wider than a byte, the unchecked cast drops the upper bits;
                // for example, 0x2F0 becomes 0xF0.
                ad15Kg = (byte)retBlock0.t_a1;
                ad35Kg = (byte)retBlock0.t_a2;
                ad50Kg = (byte)retBlock0.t_a3;

                // true reports a successful read of block 0, not a validity check on the four
                // values.
                return true;
            }
            catch
            {
                // false is the only failure signal, because the outputs were already zeroed.
                return false;
            }
        }
    }

}
