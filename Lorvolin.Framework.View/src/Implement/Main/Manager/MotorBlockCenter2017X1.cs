/*
 * Reads stored values for one motor controller model. Each value comes from a fixed-layout block
 * object obtained through the base class's GetBlock. The constructor only hands the MotorControl
 * to MotorBlockBase. AddBlock tells the base which concrete block object belongs to numbers 0, 2,
 * 14 and 15, and each getter fetches one of those blocks, casts it to its concrete type and
 * returns a single field from it. Block 0 supplies the production date, serial number and torque
 * calibration values. Block 2 supplies limit-start temperatures. Blocks 15 and 14 supply counters,
 * distances and peak temperatures for Normal and for any other data type. Most getters catch every
 * exception and return a sentinel value instead of throwing.
 */
using System;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// MotorBlockCenter2017X1
    /// </summary>
    public class MotorBlockCenter2017X1 : MotorBlockBase
    {
        /// <summary>
        /// MotorBlockCenter2017X1
        /// </summary>
        /// <param name="ctrl">対象motorControl</param>
        public MotorBlockCenter2017X1(MotorControl ctrl) : base(ctrl)
        {
        }

        /// <summary>
        /// Blockを登録する
        /// </summary>
        /// <param name="blockNo">Block番号</param>
        protected override void AddBlock(byte blockNo)
        {
            // Maps a block number to the block object passed to the base class's AddBlock
            // overload. Only 0, 2, 14 and 15 have a case; any other number leaves the switch
            // without registering anything, so none of the getters below asks for other numbers.
            switch (blockNo)
            {
                case 0:
                    // Block 0 is read by GetCreaetDateValue, GetSerialNoValue and
                    // GetTorqueAdValue, each casting it back to Block0Center2017X1.
                    AddBlock( new Block0Center2017X1 ());
                    break;
                case 2:
                    // Block 2 is read only by the three limit-start temperature getters, which
                    // take no data-type parameter.
                    AddBlock( new Block2Center2017X1 ());
                    break;
                case 14:
                    // Block 14 is the one the getters fetch whenever the MotorDataType passed in
                    // is anything other than Normal.
                    AddBlock(new Block14Center2017X1());
                    break;
                case 15:
                    // Block 15 serves Normal data, and it is also the type that every dtType
                    // getter casts to, whichever of 14 or 15 it fetched.
                    AddBlock(new Block15Center2017X1());
                    break;
            }
        }

        /// <summary>
        /// EEPROM初期化用エラー
        /// <para>NGの場合がありEEPROM初期化</para>
        /// </summary>
        /// <returns>OK:true NG:false</returns>
        public override bool IsConfigErr()
        {
            // Asks the MotorControl about the EEPROM-init warning on Normal data and negates the
            // answer, so this returns true when that warning is not reported and false when it is.
            return !_motorCtrl.IsChkMotorWarning(
               Interface.MotorEcWarningType.EpromInitError, Interface.MotorDataType.Normal);
        }

        /// <summary>
        /// 製造日を取得
        /// </summary>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>製造日</returns>
        public override DateTime GetCreaetDateValue(out int err)
        {
            // err is only ever set to 0 here. There is no try/catch, so a failed fetch, a failed
            // cast or an out-of-range date field throws out of this method, unlike the getters
            // further down.
            err = 0;
            // The cast relies on AddBlock having registered a Block0Center2017X1 for number 0; any
            // other object there makes it throw InvalidCastException.
            var block = ((Block0Center2017X1)GetBlock(0)).GetBlock();
            // The year is stored as an offset from 2000, so production_year 17 gives 2017. The
            // DateTime constructor throws ArgumentOutOfRangeException for impossible values such
            // as month 0, hour 24 or day 31 in a 30-day month.
            DateTime dt = new DateTime(
                                block.production_year + 2000,
                                block.production_month,
                                block.production_day,
                                block.production_hour,
                                block.production_min,
                                block.production_sec);
            return dt;
        }

        /// <summary>
        /// シリアル番号を取得
        /// </summary>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>serial_num1～3から計算したシリアル番号</returns>
        public override int GetSerialNoValue(out int err)
        {
            err = 0;
            var block = ((Block0Center2017X1)GetBlock(0)).GetBlock();
            // The three fields are weighted by 16^4 = 65536, 16^2 = 256 and 1. For example, 0x01,
            // 0x23 and 0x45 give 65536 + 8960 + 69 = 74565, which is 0x012345. Math.Pow returns a
            // double, and the int casts are exact for these two powers.
            int sNo = block.serial_number1 * (int)Math.Pow(16, 4) + //(4桁目)
                      block.serial_number2 * (int)Math.Pow(16, 2) + //(3,2桁目)
                      block.serial_number3; //(1桁目)
            return sNo;
        }

        /// <summary>
        /// 電源ON累積回数
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetPowerOnTimes(Interface.MotorDataType dtType, out int err)
        {
            // err is assigned before the try, so it stays 0 even when the catch returns -1;
            // callers have to detect failure from the return value itself.
            err = 0;
            try
            {
                // Normal selects block 15, and every other MotorDataType value selects block 14.
                // The same choice is repeated in each getter below that takes dtType.
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                // The fetched object is cast to Block15Center2017X1 even when block 14 was chosen,
                // so the object registered for 14 must be usable as that type. If it is not, the
                // cast throws and the catch returns -1.
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // sw_on_count is returned as read, with no scaling.
                return block.sw_on_count;
             }
            
            catch
            {
                // The bare catch turns every exception into -1, whether it came from GetBlock, the
                // cast or the field read.
                return -1;
            }
        }


        /// <summary>
        /// アシスト走行距離
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override double GetTotalDistance(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // init_odo_distance is returned as a double, and failure again yields -1 from the
                // same block selection as GetPowerOnTimes.
                return block.init_odo_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// ハイモード、ヘビーモードでのアシスト距離
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override double GetDistanceModeHigh(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // The four assist-mode distance getters each read a different numbered field of
                // the same block: this one reads mode3_distance, Standard reads mode2, Eco reads
                // mode1 and NoAssist reads mode0.
                return block.mode3_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// スタンダードでのアシスト距離
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override double GetDistanceModeStandard(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // mode2_distance, with the same block 15/14 choice and -1 on failure.
                return block.mode2_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// エコでのアシスト距離
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override double GetDistanceModeEco(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // mode1_distance, read the same way as the other mode distances.
                return block.mode1_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// アシスト無しでの走行距離
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override double GetDistanceModeNoAssist(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // mode0_distance is the last of the four numbered mode fields.
                return block.mode0_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// モーターON時間
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override double GetMotorOnTime(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // motor_on_time is returned as read. Unlike the FET and motor temperatures, it is
                // not passed through GetIDataConvert1.
                return block.motor_on_time;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// ヘビーモードにある時間
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override double GetHeavyDutyTime(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // heavy_duty_time follows the same block choice and -1 failure value as the other
                // time and distance getters.
                return block.heavy_duty_time;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Fet3最大温度
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-999</returns>
        public override int GetFet3MaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // fet3_max_tmp goes through the base class's GetIDataConvert1, so the result is
                // that conversion's output rather than the raw field.
                return GetIDataConvert1(block.fet3_max_tmp);
            }
            catch
            {
                // Temperature getters return -999 instead of -1 on failure, so checks for failure
                // must use the sentinel that belongs to each getter.
                return -999;
            }
        }

        /// <summary>
        /// Fet3制限開始値
        /// </summary>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-999</returns>
        public override int GetFet3LimitStartTmp(out int err)
        {
            err = 0;
            try
            {
                // The limit-start value always comes from block 2. With no data-type parameter,
                // Normal and other data share this one value.
                int blockNo = 2;
                var block = ((Block2Center2017X1)GetBlock(blockNo)).GetBlock();
                // Only the map entry tmp_fet3_map0_0 is read, and it gets the same
                // GetIDataConvert1 conversion as GetFet3MaxTmp.
                return GetIDataConvert1(block.tmp_fet3_map0_0);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// Fet6最大温度
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-999</returns>
        public override int GetFet6MaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // Identical to GetFet3MaxTmp apart from the field, fet6_max_tmp.
                return GetIDataConvert1(block.fet6_max_tmp);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// Fet6制限開始値
        /// </summary>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-999</returns>
        public override int GetFet6LimitStartTmp(out int err)
        {
            err = 0;
            try
            {
                int blockNo = 2;
                var block = ((Block2Center2017X1)GetBlock(blockNo)).GetBlock();
                // Reads tmp_fet6_map0_0 from block 2 with the same conversion as the other
                // limit-start getters.
                return GetIDataConvert1(block.tmp_fet6_map0_0);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// Motor最大温度
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-999</returns>
        public override int GetMotorMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // The motor's peak temperature is taken from the field cs_max_tmp and converted by
                // GetIDataConvert1.
                return GetIDataConvert1(block.cs_max_tmp);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// Motor制限開始値
        /// </summary>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-999</returns>
        public override int GetMotorLimitStartTmp(out int err)
        {
            err = 0;
            try
            {
                int blockNo = 2;
                var block = ((Block2Center2017X1)GetBlock(blockNo)).GetBlock();
                // tmp_motor_map0_0 of block 2 is the motor's limit-start value, converted like the
                // FET ones.
                return GetIDataConvert1(block.tmp_motor_map0_0);
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// BatteryのCell最大温度
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-999</returns>
        public override int GetCellMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // batt_cell_max_tmp is returned raw, without GetIDataConvert1, yet still shares
                // the -999 failure value with the converted temperatures.
                return block.batt_cell_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// BatteryのFet最大温度
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-999</returns>
        public override int GetFetMaxTmp(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // batt_fet_max_tmp is also returned without conversion.
                return block.batt_fet_max_tmp;
            }
            catch
            {
                return -999;
            }
        }

        /// <summary>
        /// Hand Switch 無線通信エラーカウント（上り）
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetHandSwitchComErr(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // Communication error counts use -1 on failure, like the distance getters rather
                // than the temperature ones.
                return block.sw_com_error_count;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Battery 無線通信エラー回数
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetBatteryCommunicationErrTimes(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // battery_com_error_count is read the same way as sw_com_error_count.
                return block.battery_com_error_count;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサーショートエラー距離_初検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetTorqueSensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // Each first/last pair below reads two separate fields of one block, first_... and
                // final_.... Nothing here checks how the two values relate to each other.
                return block.first_trq_short_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサーショートエラー距離_最後検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetTorqueSensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // final_trq_short_distance is the second half of the torque-sensor pair.
                return block.final_trq_short_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリー電流センサーショートエラー距離_初検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetBatterySensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // The battery current-sensor pair reads first_current_sensor_error_distance here.
                return block.first_current_sensor_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリー電流センサーショートエラー距離_最後検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetBatterySensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // The pair ends with final_current_sensor_error_distance.
                return block.final_current_sensor_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// パラメータセットエラー距離_初検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetParamShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // first_parameter_error_distance is the first of the parameter-error pair.
                return block.first_parameter_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// パラメータセットエラー距離_最後検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetParamShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                return block.final_parameter_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// CSセンサーエラー距離_初検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetCsSensorShortErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // The CS sensor pair uses the fields first_cs_error_distance and
                // final_cs_error_distance.
                return block.first_cs_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// CSセンサーエラー距離_最後検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetCsSensorShortErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                return block.final_cs_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリー認証エラー距離_初検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetBatteryAttestationErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // The attestation pair reads the fields first_rom_id_error_distance and
                // final_rom_id_error_distance.
                return block.first_rom_id_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリー認証エラー距離_最後検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetBatteryAttestationErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                return block.final_rom_id_error_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 過電流エラー距離_初検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetOverCurrentErrDisFirst(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // The over-current pair is the last of the first/last fields, starting with
                // first_over_current_distance.
                return block.first_over_current_distance;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 過電流エラー距離_最後検出
        /// </summary>
        /// <param name="dtType">吐き出しデータタイプ</param>
        /// <param name="err">0:正常 0以上:エラー情報</param>
        /// <returns>取得成功値 取得に失敗した場合は-1</returns>
        public override int GetOverCurrentErrDisLast(Interface.MotorDataType dtType, out int err)
        {
            err = 0;
            try
            {
                int blockNo = (dtType == Interface.MotorDataType.Normal) ? 15 : 14;
                var block = ((Block15Center2017X1)GetBlock(blockNo)).GetBlock();
                // final_over_current_distance closes the over-current pair with the same block
                // choice and -1 on failure.
                return block.final_over_current_distance;
            }
            catch
            {
                return -1;
            }
        }

        #region "トルクセンサー調整値"

        /// <summary>
        /// トルクセンサー調整値AD値50kg値取得
        /// </summary>
        /// <param name="ad0Kg">AD値0kg値</param>
        /// <param name="ad15Kg">AD値15kg値</param>
        /// <param name="ad35Kg">AD値35kg値</param>
        /// <param name="ad50Kg">AD値50kg値</param>
        /// <returns>正常：true　異常：false</returns>
        public override bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg)
        {
            // C# requires every out parameter to be assigned before any return, including the
            // return false in the catch. All four are therefore zeroed first, and a caller that
            // gets false also gets these zeros unless a later assignment ran.
            ad0Kg = 0;
            ad15Kg = 0;
            ad35Kg = 0;
            ad50Kg = 0;

            try
            {
                int blockNo = 0;
                // Calibration values come only from block 0; there is no data-type choice here.
                var block = ((Block0Center2017X1)GetBlock(blockNo)).GetBlock();
                // In the default unchecked context, a cast to byte from a wider field keeps only
                // the low 8 bits. For example, 300 would become 44.
                ad0Kg = (byte)block.init_trq1;
                // The fields init_trq1, t_a1, t_a2 and t_a3 are assigned in that order to the 0,
                // 15, 35 and 50 kg outputs.
                ad15Kg = (byte)block.t_a1;
                ad35Kg = (byte)block.t_a2;
                ad50Kg = (byte)block.t_a3;
            }
            catch
            {
                // Any exception from GetBlock, the cast or a field read ends here, and the method
                // reports false.
                return false;
            }

            // true only means the block was fetched and read; the four byte values are not
            // range-checked or compared with each other.
            return true;
        }
        #endregion
    }
}
