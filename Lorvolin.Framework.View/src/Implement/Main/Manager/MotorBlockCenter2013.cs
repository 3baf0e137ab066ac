/*
 * Reads diagnostic data for a centre motor unit out of numbered data blocks and turns it into
 * dates, serial numbers, counters, distances and temperatures. AddBlock decides which block
 * objects exist: 0 for configuration, 2 for temperature limit maps, and 14 and 15 for running
 * records. When dtType is ODO_Store, a getter reads block 15 alone. Otherwise it first checks
 * block 14's checksum and then combines blocks 14 and 15: counters and times are added, maximum
 * temperatures take the smaller raw value, and error distances are shifted by block 14's
 * init_odo_distance. Failures come back as -1 or -999 in the return value, and err is set to -1
 * only when the checksum fails.
 */
using System;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// センターモータブロッククラス
    /// </summary>
    public class MotorBlockCenter2013 : MotorBlockBase
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ctrl">モータコントローラ</param>
        public MotorBlockCenter2013(MotorControl ctrl)
            : base( ctrl ) {}

        #endregion

        #region プロテクト関数
        /// <summary>
        /// ブロックを追加する
        /// </summary>
        /// <param name="blockNo">ブロック番号</param>
        protected override void AddBlock( byte blockNo )
        {
            // Only block numbers 0, 2, 14 and 15 create block objects. Any other number falls
            // through the switch and adds nothing. These numbers must stay in step with the
            // GetBlock numbers that the getters below cast and read.
            switch (blockNo)
            {
                case 0:
                    this.AddBlock( new Block0Center2013() );
                    break;
                // Block 1 is listed but creates no object, just like any number without a case.
                case 1:
                    break;
                case 2:
                    this.AddBlock( new Block2Center2013() );
                    break;
                case 14:
                    this.AddBlock( new Block14Center2013() );
                    break;
                case 15:
                    this.AddBlock( new Block15Center2013() );
                    break;
            }
        }
        #endregion

        #region パブリック関数
        /// <summary>
        /// コンフィグデータ不備チェック
        /// </summary>
        /// <returns>false:正常 true:不正</returns>
        public override bool IsConfigErr()
        {
            //モータ構成情報データを取得する
            byte[] crcConfigData = GetBlockData( 0x00 );
            // When block 0 data is not available, the method reports no configuration error.
            if( crcConfigData != null )
            {
                // Both of the first two bytes must be 0xFF to flag an error. For example, {0xFF,
                // 0xFF, ...} returns true and {0xFF, 0x00, ...} returns false. The array needs at
                // least two bytes for this check.
                if( (0xFF == crcConfigData[ 0 ]) && (0xFF == crcConfigData[ 1 ]) )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 製造年月日時刻取得
        /// </summary>
        /// <param name="err">取得エラー情報 取得エラーの場合、成功:0 失敗:-1</param>
        /// <returns>製造年月日時刻</returns>
        public override DateTime GetCreaetDateValue(out Int32 err)
        {
            // err is set to 0 and never changed. Nothing here catches exceptions, so a bad cast of
            // block 0 or an out-of-range field (month 0, for instance) makes the DateTime
            // constructor throw straight to the caller.
            err = 0;

            //モータ構成情報データを取得する
            Block0ConvertCenter2013 data = ((Block0Center2013)GetBlock( 0x00 )).GetBlock();

            //製造年月日時刻を作成する
            DateTime createDate = new DateTime( data.production_year + 2000,
                                                data.production_month,
                                                data.production_day,
                                                data.production_hour,
                                                data.production_min,
                                                data.production_sec );

            // The stored year is an offset from 2000. Stored fields 15, 3, 7, 14, 30, 0 give
            // 2015-03-07 14:30:00.
            return createDate;
        }

        /// <summary>
        /// 製造番号値取得
        /// </summary>
        /// <param name="err">取得エラー情報 取得エラーの場合、成功:0 失敗:-1</param>
        /// <returns>製造番号値</returns>
        public override Int32 GetSerialNoValue(out Int32 err)
        {
            // err is always 0 here. Exceptions from the block cast are not caught.
            err = 0;

            //モータ構成情報データを取得する
            Block0ConvertCenter2013 data = ((Block0Center2013)GetBlock( 0x00 )).GetBlock();

            //製造番号3桁分を繋げて1つの数値にする 16進数のためconstは使用できない
            Int32 serialValue = (data.unit_serial_number_1 * (Int32)Math.Pow( 16, 4 ) +
                                 data.unit_serial_number_2 * (Int32)Math.Pow( 16, 2 ) +
                                 data.unit_serial_number_3);
            
            // The three parts are weighted by 65536, 256 and 1. For parts 0x12, 0x34 and 0x56 that
            // gives 0x12*65536 + 0x34*256 + 0x56 = 1193046, which is 0x123456. The parts only sit
            // as separate bytes if each one is below 0x100.
            return serialValue;
        }
        /// <summary>
        /// Power-on count. This method sets the pattern that the counter and time getters below
        /// follow: with ODO_Store it returns block 15's value alone, and otherwise it returns the
        /// sum of blocks 14 and 15 once block 14 passes its checksum.
        /// </summary>
        public override Int32 GetPowerOnTimes(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                // ODO_Store skips the checksum entirely and reads only block 15.
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.sw_on_count;
                }

                // Block 14 must pass its checksum before any combined value is built. A failure is
                // the only path that sets err to -1.
                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                // Block 14 is read through the same Block15Center2013 layout as block 15, so both
                // expose the same field names.
                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The result is the sum of the two blocks. For example, 120 power-ons in block 14
                // and 30 in block 15 return 150.
                return (dataForRepair.sw_on_count + dataForDadd.sw_on_count);
            }
            catch
            {
                // An exception returns -1 but leaves err at 0, so callers cannot tell it apart
                // from a checksum failure by err alone.
                return -1;
            }
        }

        /// <summary>
        /// Total distance as a Double, built like the power-on count from init_odo_distance in
        /// blocks 14 and 15.
        /// </summary>
        public override Double GetTotalDistance(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.init_odo_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // For example, 3000 in block 14 plus 450 in block 15 returns 3450.
                return (dataForRepair.init_odo_distance + dataForDadd.init_odo_distance);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// mode3_distance is the field summed for this getter, in the same ODO_Store and checksum
        /// pattern.
        /// </summary>
        public override Double GetDistanceModeHigh(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.mode3_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                return (dataForRepair.mode3_distance + dataForDadd.mode3_distance);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern, summing mode2_distance.
        /// </summary>
        public override Double GetDistanceModeStandard(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.mode2_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                return (dataForRepair.mode2_distance + dataForDadd.mode2_distance);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern, summing mode1_distance.
        /// </summary>
        public override Double GetDistanceModeEco(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.mode1_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                return (dataForRepair.mode1_distance + dataForDadd.mode1_distance);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern, summing mode0_distance.
        /// </summary>
        public override Double GetDistanceModeNoAssist(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.mode0_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                return (dataForRepair.mode0_distance + dataForDadd.mode0_distance);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Motor-on time as a Double. It is summed from motor_on_time in blocks 14 and 15 once the
        /// checksum passes.
        /// </summary>
        public override Double GetMotorOnTime(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.motor_on_time;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                return (dataForRepair.motor_on_time + dataForDadd.motor_on_time);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Heavy-duty time. It is summed from heavy_duty_time in both blocks under the same rules.
        /// </summary>
        public override Double GetHeavyDutyTime(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.heavy_duty_time;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                return (dataForRepair.heavy_duty_time + dataForDadd.heavy_duty_time);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// FET3相最大温度取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetFet3MaxTmp( MotorDataType dtType, out Int32 err )
        {
            // A caught exception returns -999, not -1, so temperature callers must check for both
            // -999 and the -1 from a checksum failure.
            err = 0;

            try
            {
                // The raw block 15 value goes through GetIDataConvert1, unlike the counters, which
                // are returned as stored.
                if( MotorDataType.ODO_Store == dtType )
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock( 15 )).GetBlock();
                    return GetIDataConvert1( data.fet3_max_tmp );
                }

                // A checksum failure returns -1 without conversion, while success returns a
                // converted value, so -1 is ambiguous unless err is checked.
                if( false == ((Block15Center2013)this.GetBlock( 14 )).IsCheckSum() )
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock( 14 )).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock( 15 )).GetBlock();

                // The two raw values are compared before conversion and the smaller one is
                // converted. For raw 80 in block 14 and 65 in block 15, 65 is converted; when they
                // are equal, block 14's value is used.
                if( dataForRepair.fet3_max_tmp > dataForDadd.fet3_max_tmp )
                {
                    return GetIDataConvert1( dataForDadd.fet3_max_tmp );
                }
                else
                {
                    return GetIDataConvert1( dataForRepair.fet3_max_tmp );
                }
            }
            catch
            {
                // -999 is the failure value shared by every temperature getter in this class.
                return (Int32)(-999);
            }
        }

        /// <summary>
        /// FET3相制限開始値取得
        /// </summary>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetFet3LimitStartTmp( out Int32 err )
        {
            err = 0;

            try
            {
                // Block 2 holds the limit map. Its first entry, map0_0, is taken as the start
                // value, and dtType plays no part.
                Int32 num = 0x02;
                Block2ConvertCenter2013 data = ((Block2Center2013)this.GetBlock( num )).GetBlock();
                return GetIDataConvert1( data.tmp_fet3_map0_0 );
            }
            catch
            {
                // err stays 0 on failure, so the -999 return is the only sign that the read
                // failed.
                return (Int32)(-999);
            }
        }

        /// <summary>
        /// FET6相最大温度取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetFet6MaxTmp( MotorDataType dtType, out Int32 err )
        {
            err = 0;

            try
            {
                if( MotorDataType.ODO_Store == dtType )
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock( 15 )).GetBlock();
                    return GetIDataConvert1( data.fet6_max_tmp );
                }

                if( false == ((Block15Center2013)this.GetBlock( 14 )).IsCheckSum() )
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock( 14 )).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock( 15 )).GetBlock();

                // Same smaller-of-two rule as the FET3 maximum, applied to fet6_max_tmp.
                if( dataForRepair.fet6_max_tmp > dataForDadd.fet6_max_tmp )
                {
                    return GetIDataConvert1( dataForDadd.fet6_max_tmp );
                }
                else
                {
                    return GetIDataConvert1( dataForRepair.fet6_max_tmp );
                }
            }
            catch
            {
                // On an exception, -999 is returned and err stays 0.
                return (Int32)(-999);
            }
        }

        /// <summary>
        /// FET6相制限開始値
        /// </summary>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetFet6LimitStartTmp( out Int32 err )
        {
            err = 0;

            try
            {
                // Reads tmp_fet6_map0_0 from block 2 with the same conversion as the FET3 limit.
                Int32 num = 0x02;
                Block2ConvertCenter2013 data = ((Block2Center2013)this.GetBlock( num )).GetBlock();
                return GetIDataConvert1( data.tmp_fet6_map0_0 );
            }
            catch
            {
                return (Int32)(-999);
            }
        }

        /// <summary>
        /// モータ温度最大値
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetMotorMaxTmp( MotorDataType dtType, out Int32 err )
        {
            err = 0;

            try
            {
                if( MotorDataType.ODO_Store == dtType )
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock( 15 )).GetBlock();
                    return GetIDataConvert1( data.cs_max_tmp );
                }

                if( false == ((Block15Center2013)this.GetBlock( 14 )).IsCheckSum() )
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock( 14 )).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock( 15 )).GetBlock();

                // The motor maximum uses cs_max_tmp under the same smaller-of-two rule. For raw 90
                // in block 14 and 95 in block 15, 90 is converted.
                if( dataForRepair.cs_max_tmp > dataForDadd.cs_max_tmp )
                {
                    return GetIDataConvert1( dataForDadd.cs_max_tmp );
                }
                else
                {
                    return GetIDataConvert1( dataForRepair.cs_max_tmp );
                }
            }
            catch
            {
                // On an exception, -999 is returned and err stays 0.
                return (Int32)(-999);
            }
        }

        /// <summary>
        /// モータ制限開始値
        /// </summary>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetMotorLimitStartTmp( out Int32 err )
        {
            err = 0;

            try
            {
                // Reads tmp_motor_map0_0, the first motor map entry in block 2.
                Int32 num = 0x02;
                Block2ConvertCenter2013 data = ((Block2Center2013)this.GetBlock( num )).GetBlock();
                return GetIDataConvert1( data.tmp_motor_map0_0 );
            }
            catch
            {
                return (Int32)(-999);
            }
        }

        /// <summary>
        /// 最大セル電圧取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetCellMaxTmp( MotorDataType dtType, out Int32 err )
        {
            err = 0;

            // No block is read. The method always returns -999 with err 0, for either dtType.
            return -999;
        }

        /// <summary>
        /// 最大FET温度取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetFetMaxTmp( MotorDataType dtType, out Int32 err )
        {
            err = 0;

            // No block is read. The method always returns -999 with err 0, for either dtType.
            return -999;
        }

        /// <summary>
        /// ハンドSW通信異常回数取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetHandSwitchComErr(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.sw_com_error_count;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The communication error counts of both blocks are added. For example, 4 and 2
                // give 6.
                return (dataForRepair.sw_com_error_count + dataForDadd.sw_com_error_count);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリ通信異常回数取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得した値</returns>
        public override Int32 GetBatteryCommunicationErrTimes(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.battery_com_error_count;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The battery communication error counts of both blocks are added, following the
                // same checksum rule as the other counters.
                return (dataForRepair.battery_com_error_count + dataForDadd.battery_com_error_count);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサ短絡1回目の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetTorqueSensorShortErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.first_trq_short_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // A positive first-occurrence distance already stored in block 14 wins and is
                // returned as it stands.
                if (dataForRepair.first_trq_short_distance > 0)
                {
                    return dataForRepair.first_trq_short_distance;
                }
                else if (dataForDadd.first_trq_short_distance <= 0)
                {
                    // Neither block holds a positive distance, so block 14's value (zero or
                    // negative) is returned unchanged.
                    return dataForRepair.first_trq_short_distance;
                }
                else
                {
                    // Only block 15 has a positive value, so it is offset by block 14's
                    // init_odo_distance, truncated to Int32. For example, init_odo 3000 and block
                    // 15 value 120 give 3120.
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.first_trq_short_distance;
                }
            }
            catch
            {
                // An exception returns -1 with err 0, the same value a checksum failure returns.
                return -1;
            }
        }

        /// <summary>
        /// トルクセンサ短絡最終回の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetTorqueSensorShortErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.final_trq_short_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // For the last occurrence, block 15 decides. When its distance is zero or less,
                // block 14's value is returned even if that is also zero.
                if (dataForDadd.final_trq_short_distance <= 0)
                {
                    return dataForRepair.final_trq_short_distance;
                }
                else
                {
                    // Block 15's distance is offset by block 14's init_odo_distance. For example,
                    // init_odo 3000 and final 40 give 3040, even when block 14's own final value
                    // is 2500.
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.final_trq_short_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリセンサ短絡1回目の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetBatterySensorShortErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.first_current_sensor_error_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The same three-way first-occurrence rule as the torque sensor, applied to
                // first_current_sensor_error_distance.
                if (dataForRepair.first_current_sensor_error_distance > 0)
                {
                    return dataForRepair.first_current_sensor_error_distance;
                }
                else if (dataForDadd.first_current_sensor_error_distance <= 0)
                {
                    return dataForRepair.first_current_sensor_error_distance;
                }
                else
                {
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.first_current_sensor_error_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリセンサ短絡最終回の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetBatterySensorShortErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.final_current_sensor_error_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The same last-occurrence rule, applied to final_current_sensor_error_distance:
                // block 15 is used only when positive, then offset by block 14's
                // init_odo_distance.
                if (dataForDadd.final_current_sensor_error_distance <= 0)
                {
                    return dataForRepair.final_current_sensor_error_distance;
                }
                else
                {
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.final_current_sensor_error_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// パラメータ異常1回目の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetParamShortErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.first_parameter_error_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // A positive value in block 14 takes priority, then a positive value in block 15,
                // which is offset by block 14's odometer.
                if (dataForRepair.first_parameter_error_distance > 0)
                {
                    return dataForRepair.first_parameter_error_distance;
                }
                else if (dataForDadd.first_parameter_error_distance <= 0)
                {
                    return dataForRepair.first_parameter_error_distance;
                }
                else
                {
                    // For example, block 14 holds 0 and block 15 holds 75 with init_odo 1200,
                    // giving 1275.
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.first_parameter_error_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// パラメータ異常最終回の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetParamShortErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.final_parameter_error_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // Block 15's final parameter error distance is used only when positive; otherwise
                // block 14's value is returned.
                if (dataForDadd.final_parameter_error_distance <= 0)
                {
                    return dataForRepair.final_parameter_error_distance;
                }
                else
                {
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.final_parameter_error_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Cs値異常1回目の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetCsSensorShortErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.first_cs_error_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The same first-occurrence rule, applied to first_cs_error_distance.
                if (dataForRepair.first_cs_error_distance > 0)
                {
                    return dataForRepair.first_cs_error_distance;
                }
                else if (dataForDadd.first_cs_error_distance <= 0)
                {
                    return dataForRepair.first_cs_error_distance;
                }
                else
                {
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.first_cs_error_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Cs値異常最終回の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetCsSensorShortErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.final_cs_error_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The same last-occurrence rule, applied to final_cs_error_distance.
                if (dataForDadd.final_cs_error_distance <= 0)
                {
                    return dataForRepair.final_cs_error_distance;
                }
                else
                {
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.final_cs_error_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリROM ID異常1回目の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetBatteryAttestationErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.first_rom_id_error_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The same first-occurrence rule, applied to first_rom_id_error_distance.
                if (dataForRepair.first_rom_id_error_distance > 0)
                {
                    return dataForRepair.first_rom_id_error_distance;
                }
                else if (dataForDadd.first_rom_id_error_distance <= 0)
                {
                    return dataForRepair.first_rom_id_error_distance;
                }
                else
                {
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.first_rom_id_error_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// バッテリROM ID異常最終回の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetBatteryAttestationErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.final_rom_id_error_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The same last-occurrence rule, applied to final_rom_id_error_distance.
                if (dataForDadd.final_rom_id_error_distance <= 0)
                {
                    return dataForRepair.final_rom_id_error_distance;
                }
                else
                {
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.final_rom_id_error_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 過電流異常1回目の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetOverCurrentErrDisFirst(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.first_over_current_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // The same first-occurrence rule, applied to first_over_current_distance.
                if (dataForRepair.first_over_current_distance > 0)
                {
                    return dataForRepair.first_over_current_distance;
                }
                else if (dataForDadd.first_over_current_distance <= 0)
                {
                    return dataForRepair.first_over_current_distance;
                }
                else
                {
                    // The (Int32) cast applies only to init_odo_distance before the addition. A
                    // fractional odometer value is truncated; for example, 3000.7 plus 10 gives
                    // 3010.
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.first_over_current_distance;
                }
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 過電流異常最終回の走行距離を取得
        /// </summary>
        /// <param name="dtType">過去保存データ/現状値</param>
        /// <param name="err">成功:0 失敗:-1</param>
        /// <returns>取得値</returns>
        public override Int32 GetOverCurrentErrDisLast(MotorDataType dtType, out Int32 err)
        {
            err = 0;

            try
            {
                if (MotorDataType.ODO_Store == dtType)
                {
                    Block15ConvertCenter2013 data = ((Block15Center2013)this.GetBlock(15)).GetBlock();
                    return data.final_over_current_distance;
                }

                if (false == ((Block15Center2013)this.GetBlock(14)).IsCheckSum())
                {
                    err = -1;
                    return -1;
                }

                Block15ConvertCenter2013 dataForRepair = ((Block15Center2013)this.GetBlock(14)).GetBlock();
                Block15ConvertCenter2013 dataForDadd = ((Block15Center2013)this.GetBlock(15)).GetBlock();

                // For the last over-current distance, only a positive value in block 15 leads to
                // the offset sum.
                if (dataForDadd.final_over_current_distance <= 0)
                {
                    return dataForRepair.final_over_current_distance;
                }
                else
                {
                    // The result is block 14's odometer plus block 15's final over-current
                    // distance. For example, 5000 and 25 give 5025.
                    return (Int32)dataForRepair.init_odo_distance + dataForDadd.final_over_current_distance;
                }
            }
            catch
            {
                // An exception returns -1 with err 0, the same value a checksum failure returns.
                return -1;
            }
        }

        /// <summary>
        /// トルクAD値取得
        /// </summary>
        /// <param name="ad0Kg">0kg</param>
        /// <param name="ad15Kg">15kg</param>
        /// <param name="ad35Kg">35kg</param>
        /// <param name="ad50Kg">50kg</param>
        /// <returns>false:失敗 true:成功</returns>
        public override bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg)
        {
            // The outputs are zeroed first so that they are already assigned if reading block 0
            // throws and the method returns false.
            ad0Kg = 0x00;
            ad15Kg = 0x00;
            ad35Kg = 0x00;
            ad50Kg = 0x00;
            // Only block 0 is read. There is no dtType and no checksum check, so the values come
            // as stored.
            try
            {
                Block0ConvertCenter2013 data = ((Block0Center2013)this.GetBlock(0)).GetBlock();

                // The (byte) casts keep only the low 8 bits if the source fields are wider,
                // because the default context is unchecked.
                ad0Kg = (byte)data.init_trq1;
                ad15Kg = (byte)data.t_a1;
                ad35Kg = (byte)data.t_a2;
                ad50Kg = (byte)data.t_a3;
            }
            catch
            {
                // If a value was written before the exception, it stays in its output even though
                // the method returns false.
                return false;
            }

            return true;
        }
        #endregion
    }
}
