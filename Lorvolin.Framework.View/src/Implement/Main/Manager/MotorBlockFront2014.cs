/*
 * Reads values out of the front 2014 motor's data blocks. AddBlock creates block objects only for
 * numbers 0, 2, 14 and 15. Each getter fetches a block by number through the base class GetBlock,
 * casts it to the matching block class and reads one field from its converted form. Block 0
 * supplies the production date and serial number, block 2 the limit-start temperatures, and block
 * 15 (for MotorDataType.Normal) or block 14 (for any other type) the counters, distances and peak
 * temperatures. Most getters catch any failure and return -1 for counts and distances or -999 for
 * temperatures, while every err output is set to 0.
 */
using System;

using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /****************************************************************/
    //	フロント2014のデータブロックマネージャ
    /****************************************************************/
    public class MotorBlockFront2014 : MotorBlockBase
    {
        /// <summary>
        /// Only hands ctrl to the base class; IsConfigErr later uses _motorCtrl, which this class
        /// never assigns itself.
        /// </summary>
        public MotorBlockFront2014( MotorControl ctrl )
            : base( ctrl )
        {
        }

        /// <summary>
        /// Overrides the base hook that turns a block number into a block object for this motor
        /// type.
        /// </summary>
        protected override void AddBlock( byte blockNo )
        {
            switch( blockNo ){
            case 0:

                // Block 0 feeds GetCreaetDateValue and GetSerialNoValue, which cast it back to
                // Block0Front2014.
                AddBlock( new Block0Front2014() );
                break;
            case 2:

                // Block 2 feeds the three limit-start temperature getters, which read it whatever
                // the MotorDataType.
                AddBlock( new Block2Front2014() );
                break;
            case 14:

                // Block 14 is the block number the getters pick when the requested MotorDataType
                // is not Normal.
                AddBlock( new Block14Front2014() );
                break;
            case 15:

                // Block 15 is the block number the getters pick for MotorDataType.Normal.
                AddBlock( new Block15Front2014() );
                break;
            // Any other number adds no block, so GetBlock later finds nothing from this class for
            // it.
            default:
                break;
            }
        }
        /********************************************************/
        // 温度変換1                                         (CS)
        /********************************************************/
        protected int GetIDataConvert1ForMotorTmp( int data )
        {
            // Starts at 0 so that, if the calculation throws, the method still returns 0, which
            // lies inside the clamp range below.
            int tmp = 0;

            // Clamping the raw value to 5..253 keeps the reciprocals and the logarithm below away
            // from the ends of 0..255. At 0 or 255 one of them reaches infinity or zero.
            if ( data < 5 ) {
             data = 5;
            }
            if ( data > 253 ) {
                data = 253;
            }

            //温度計算
            try {
                double ans;

                // The temperature falls as the raw value rises. For data 128: 128/255 = 0.50196,
                // 1/0.50196 - 1 = 0.99219, its reciprocal times 10000/47000 = 0.21444, ln =
                // -1.5397, divided by 3610 = -0.00042652, plus the constant gives 0.0029275, and
                // 1/0.0029275 - 273.15 = 68.44. Adding 0.5 (or subtracting it for a negative
                // result) and casting, which truncates toward zero, rounds half away from zero, so
                // 68.44 becomes 68.
                ans = 1.0 / ((  Math.Log(
                          1.0 / ( 1.0 / (( data/255.0 )*5.0/5.0 ) - 1.0 )*10000.0/47000.0
                         )/3610.0 ) + 0.0033540164346805303 ) - 273.15;

                //四捨五入して整数化
                tmp = ( int ) ( 0d > ans ? ans - 0.5 : ans + 0.5 );
            }
            catch {
            }

            //値制限
            if ( tmp < -30 ) {
                // Lower bound. Raw 253 gives about -38.74, which rounds to -39 and is raised here
                // to -30.
                tmp = -30;
            }
            if ( tmp > 255 ) {
                // Upper bound. Raw 5 gives about 269.83, which rounds to 270 and is cut here to
                // 255.
                tmp = 255;
            }

            // The result always lies in -30..255, so the -999 that callers return on failure can
            // never be mistaken for a converted value.
            return tmp ;
        }

        /********************************************************/
        // 異常が発生しているか
        /********************************************************/
        public override bool IsConfigErr()
        {
            // Returns the negation of the motor control's EpromInitError check on Normal data:
            // true exactly when that check returns false.
            return ! _motorCtrl.IsChkMotorWarning( MotorEcWarningType.EpromInitError
                                                  ,MotorDataType.Normal ) ;
        }

        /********************************************************/
        // 製造年月日
        /********************************************************/
        public override DateTime GetCreaetDateValue( out int err )
        {
            // Set to 0 and never changed; a failure in this method shows only as an exception, not
            // through err.
            err = 0;

            // There is no try in this method, so a missing block 0 or one of another type makes
            // this line throw to the caller.
            Block0ConvertFront2014 bk
             = ( ( Block0Front2014 )GetBlock( 0 )).GetBlock();

            // The stored year is an offset from 2000, so 14 becomes 2014. An out-of-range part
            // such as month 0 or hour 24 makes the DateTime constructor throw
            // ArgumentOutOfRangeException, which is not caught here.
            DateTime dt = new DateTime( bk.production_year + 2000,
                                        bk.production_month,
                                        bk.production_day,
                                        bk.production_hour,
                                        bk.production_min,
                                        bk.production_sec ) ;

            return dt;
        }

        /********************************************************/
        // シリアルＮｏ
        /********************************************************/
        public override int GetSerialNoValue( out int err )
        {
            err = 0;

            Block0ConvertFront2014 bk
             = ( ( Block0Front2014 )GetBlock( 0 )).GetBlock();

            // Math.Pow(0x10, 4) is 65536 and Math.Pow(0x10, 2) is 256. With parts 1, 2 and 3 the
            // result is 65536 + 512 + 3 = 66051 (0x010203), so parts below 256 each take one byte
            // of the number.
            int val = bk.serial_number1 * (int)Math.Pow( 0x10, 4 )
                             +  bk.serial_number2 * (int)Math.Pow( 0x10, 2 )
                             +  bk.serial_number3  ;

            return val ;
        }

        /********************************************************/
        // 通電回数
        /********************************************************/
        public override int GetPowerOnTimes( MotorDataType dtType, out int err )
        {
            // err is set to 0 before the try and the catch leaves it unchanged, so callers must
            // test the -1 return value instead.
            err = 0;
            try
            {
                // The block number is the only place MotorDataType enters. Normal reads block 15,
                // and every other value reads block 14.
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                // Both block numbers are cast to Block15Front2014. A failed lookup, a failed cast
                // or a null block throws here and lands in the catch below.
                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                return bk.sw_on_count;
            }
            catch{
                // -1 marks a failure for counts and distances, which are never negative when read
                // successfully.
                return -1;
            }
        }

        /********************************************************/
        // 総積算走行距離
        /********************************************************/
        public override double GetTotalDistance( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // The field comes back as the method's double result. The failure value is
                // likewise -1.0 as a double.
                return bk.init_odo_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // ハイモード走行距離
        /********************************************************/
        public override double GetDistanceModeHigh( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // Each mode distance getter repeats the block choice and catch of GetTotalDistance
                // and differs only in the field it reads.
                return bk.mode3_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // スタンダードモード走行距離
        /********************************************************/
        public override double GetDistanceModeStandard( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                return bk.mode2_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // エコモード走行距離
        /********************************************************/
        public override double GetDistanceModeEco( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                return bk.mode1_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // オートモード走行距離
        /********************************************************/
        public override double GetDistanceModeNoAssist( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // mode0_distance is the field read for the no-assist getter.
                return bk.mode0_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // モーター通電時間
        /********************************************************/
        public override double GetMotorOnTime( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // The on-time is returned without any unit scaling; the only change is the
                // widening to double.
                return bk.motor_on_time ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // 重負荷モード時間
        /********************************************************/
        public override double GetHeavyDutyTime( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // 2014フロントからsec単位
                return bk.heavy_duty_time ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // ＦＥＴ温度(o3FET)             (温度)           (負荷)
        /********************************************************/
        public override int GetFet3MaxTmp( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // The FET temperatures go through GetIDataConvert1, while the motor temperatures
                // go through GetIDataConvert1ForMotorTmp.
                return GetIDataConvert1( bk.fet3_max_tmp ) ;
            }
            catch{
                // Temperature getters fail with -999 rather than -1 because a converted
                // temperature can itself be -1.
                return -999;
            }
         }

        /********************************************************/
        // 抑制開始温度(o3FET)             (温度)
        /********************************************************/
        public override int GetFet3LimitStartTmp( out int err )
        {
            err = 0;
            try
            {
                // Fixed at block 2; the limit-start getters take no MotorDataType, so Normal and
                // other data share one threshold.
                int bkno = 2;
                Block2ConvertFront2014 bk
                 = ( ( Block2Front2014 )GetBlock( bkno )).GetBlock();

                // Only the map0_0 entry of block 2 is read as the start of the limit.
                return GetIDataConvert1( bk.tmp_fet3_map0_0 ) ;
            }
            catch{
                return -999;
            }
        }

        /********************************************************/
        // ＦＥＴ温度(o6FET)             (温度)           (負荷)
        /********************************************************/
        public override int GetFet6MaxTmp( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // Same conversion as the FET3 value, applied to the FET6 peak.
                return GetIDataConvert1( bk.fet6_max_tmp ) ;
            }
            catch{
                return -999;
            }
        }

        /********************************************************/
        // 抑制開始温度(o6FET)             (温度)
        /********************************************************/
        public override int GetFet6LimitStartTmp( out int err )
        {
            err = 0;
            try
            {
                int bkno = 2;
                Block2ConvertFront2014 bk
                 = ( ( Block2Front2014 )GetBlock( bkno )).GetBlock();

                return GetIDataConvert1( bk.tmp_fet6_map0_0 ) ;
            }
            catch{
                return -999;
            }
        }

        /********************************************************/
        // モーター温度                  (温度)           (負荷)
        /********************************************************/
        public override int GetMotorMaxTmp( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // cs_max_tmp uses the motor conversion, so the result is clamped to -30..255 and
                // rounded as traced in GetIDataConvert1ForMotorTmp.
                return GetIDataConvert1ForMotorTmp( bk.cs_max_tmp ) ;
            }
            catch{
                // Lies outside the -30..255 range the motor conversion can return.
                return -999;
            }
        }

        /********************************************************/
        // 抑制開始温度(モーター)          (温度)
        /********************************************************/
        public override int GetMotorLimitStartTmp( out int err )
        {
            err = 0;
            try
            {
                int bkno = 2;
                Block2ConvertFront2014 bk
                 = ( ( Block2Front2014 )GetBlock( bkno )).GetBlock();

                // Uses the same conversion as GetMotorMaxTmp, so the peak and the threshold can be
                // compared directly.
                return GetIDataConvert1ForMotorTmp( bk.tmp_motor_map0_0 ) ;
            }
            catch{
                return -999;
            }
        }

        /********************************************************/
        // ＢＡＴ温度(ＣＥＬＬ)          (温度)           (負荷)
        /********************************************************/
        public override int GetCellMaxTmp( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // Returned raw with no temperature conversion, unlike the FET and motor
                // temperatures.
                return bk.batt_cell_max_tmp ;
            }
            catch{
                return -999;
            }
        }

        /********************************************************/
        // ＢＡＴ温度(ＦＥＴ)            (温度)           (負荷)
        /********************************************************/
        public override int GetFetMaxTmp( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // Also returned raw, so its scale is whatever block 15 or 14 stores.
                return bk.batt_fet_max_tmp ;
            }
            catch{
                return -999;
            }
        }

        /********************************************************/
        // ハンドスイッチ通信エラー回数
        /********************************************************/
        public override int GetHandSwitchComErr( MotorDataType dtType, out int err ) 
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // Read straight from the field, and -1 on failure as with the other counters.
                return bk.sw_com_error_count ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // バッテリー通信エラー回数
        /********************************************************/
        public override int GetBatteryCommunicationErrTimes( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // Same pattern as the hand switch count; only the field differs.
                return bk.battery_com_error_count ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // トルクセンサ短絡エラー距離 初回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetTorqueSensorShortErrDisFirst( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // Each First and Last pair reads two separate fields of the same block: the first_
                // field for First and the final_ field for Last.
                return bk.first_trq_short_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // トルクセンサ短絡エラー距離 今回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetTorqueSensorShortErrDisLast( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // The Last getters read the final_ field and never derive it from the first_
                // field.
                return bk.final_trq_short_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // バッテリー電流検出異常エラー距離 初回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetBatterySensorShortErrDisFirst( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // first_current_sensor_error_distance is the field behind the battery-sensor First
                // getter.
                return bk.first_current_sensor_error_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // バッテリー電流検出異常エラー距離 今回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetBatterySensorShortErrDisLast( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                return bk.final_current_sensor_error_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // データ異常エラー距離 初回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetParamShortErrDisFirst( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // first_parameter_error_distance is the field behind the parameter First getter.
                return bk.first_parameter_error_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // データ異常エラー距離 今回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetParamShortErrDisLast( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                return bk.final_parameter_error_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // モータケーブル断線エラー距離 初回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetCsSensorShortErrDisFirst( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // first_cs_error_distance is the field behind the motor-cable First getter.
                return bk.first_cs_error_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // モータケーブル断線エラー距離 今回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetCsSensorShortErrDisLast( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                    = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                return bk.final_cs_error_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // バッテリー認証エラー距離 初回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetBatteryAttestationErrDisFirst( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // first_rom_id_error_distance is the field behind the battery-authentication First
                // getter.
                return bk.first_rom_id_error_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // バッテリー認証エラー距離 今回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetBatteryAttestationErrDisLast( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                return bk.final_rom_id_error_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // バッテリー過電流エラー距離 初回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetOverCurrentErrDisFirst( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                // The over-current pair ends the block 15/14 getters; its failure value is -1,
                // like the other distances.
                return bk.first_over_current_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // バッテリー過電流エラー距離 今回
        /********************************************************/
        // ※2014フロント以前には存在しない
        public override int GetOverCurrentErrDisLast( MotorDataType dtType, out int err )
        {
            err = 0;
            try
            {
                int bkno = ( dtType == MotorDataType.Normal ? 15 : 14 );

                Block15ConvertFront2014 bk
                 = ( ( Block15Front2014 )GetBlock( bkno )).GetBlock();

                return bk.final_over_current_distance ;
            }
            catch{
                return -1;
            }
        }

        /********************************************************/
        // トルクAD値を取得する
        /********************************************************/
          // 存在しない
        public override bool GetTorqueAdValue( out byte ad0Kg
                                              ,out byte ad15Kg
                                              ,out byte ad35Kg
                                              ,out byte ad50Kg )
        {
            // All four outputs must be assigned before returning, so each is set to 0.
            ad0Kg = 0	;
            ad15Kg = 0;
            ad35Kg = 0;
            ad50Kg = 0;

            // Returns false without reading any block, so callers get no torque values from this
            // class.
            return false;
        }
    }
}
