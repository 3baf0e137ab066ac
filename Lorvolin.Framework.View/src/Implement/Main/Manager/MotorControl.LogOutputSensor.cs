/*
 * Turns the motor's log, sensor and output-state data held by MotorControl into display strings
 * for the main form. Each getter first checks Manager.IsConnectMotor, then reads a value either
 * from MotorBlockData, with an out status code, or straight from the raw buffers _dtRLOG, _dtRCS
 * and _dtTRQR. It range-checks the value and formats it, and a failed check is thrown and caught
 * inside the same method so that it becomes the localized None text. Distance getters share a
 * 0..0xFFFF window with an optional mile conversion. X1 shift and temperature getters branch on
 * ApparatusType and on whether dtType is Normal. GetTotalMonthsValue is the one method here that
 * throws to its caller.
 */
using System;
using System.Globalization;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータ制御管理クラス。
    /// </summary>
    public partial class MotorControl
    {
        #region public

        #region// 制御ログ情報取得
        /// <summary>
        /// バッテリセンサ異常クリア記録走行距離を取得する
        /// </summary>
        public string GetBatterySensorShortErrDisLast(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // A disconnected motor returns before any data is touched, so MotorBlockData is never
            // read while there is no connection.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            // Every failure below ends in the catch and gives the same None text: a thrown range
            // error, a null MotorBlockData or an exception from the reader. A caller therefore
            // cannot tell missing data from bad data.
            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // Only the sign of the status in iret is examined. A negative status returns None
                // directly, without raising anything.
                int iValue = MotorBlockData.GetBatterySensorShortErrDisLast(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // The accepted window is 0 through 0xFFFF (65535). Values above it are clamped
                // only for Center2013 with Real data. For example, 70000 becomes 65535 in that
                // case, while the same 70000 with Normal data or on any other apparatus throws and
                // returns None.
                if (iValue > 0xFFFF)
                {
                    if ((ApparatusType == MotorApparatusType.Center2013) &&
                        (dtType == MotorDataType.Real))
                    {
                        // The clamp keeps the displayed value at the top of the window instead of
                        // dropping it, but only for this one apparatus and data-type pairing.
                        iValue = 0xFFFF;
                    }
                    else
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                }

                // Conversion runs only for Mile, and any other unit returns the stored value
                // unchanged. The converted result is cast back to int, so the returned string
                // never has a decimal part.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }
                // A plain integer string with no group separators, so 1234 is returned as "1234".
                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 制限防止エラー発生記録走行距離(1番目)を取得する
        /// </summary>
        public string GetParamShortErrDisFirst(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Same gate as the other distance getters: disconnected means None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            // The same structure as GetBatterySensorShortErrDisLast, with its own MotorBlockData
            // reader.
            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // The reader takes dtType unchanged, so Normal, Real or any other data type is
                // selected entirely inside MotorBlockData.
                int iValue = MotorBlockData.GetParamShortErrDisFirst(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // Every "First" distance getter in this file has no Center2013 clamp. Anything
                // above 0xFFFF throws and returns None, whatever the apparatus or data type.
                if (iValue > 0xFFFF)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // Only Mile triggers ConvertDistance, and the other arguments are the same as in
                // every distance getter here.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }

                // The result is always a whole number because iValue is an int at this point.
                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 制限防止エラー発生記録走行距離(2番目以降すべてかつ表示クリア除く)を取得する
        /// </summary>
        public string GetParamShortErrDisLast(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None before the try is entered.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            // Thrown errors inside this try never reach the caller.
            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // A negative status means the value is unavailable, and the method returns None
                // without throwing.
                int iValue = MotorBlockData.GetParamShortErrDisLast(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // Like every "Last" distance getter here, this one clamps values above 65535 to
                // 65535 for Center2013 Real data and rejects them otherwise.
                if (iValue > 0xFFFF)
                {
                    if ((ApparatusType == MotorApparatusType.Center2013) &&
                        (dtType == MotorDataType.Real))
                    {
                        iValue = 0xFFFF;
                    }
                    else
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // Mile conversion happens after the clamp, so a clamped 65535 is what gets
                // converted.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }

                // The string is returned in the unit chosen by unitType.
                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// CSセンサエラー履歴記録走行距離(1番目)を取得する
        /// </summary>
        public string GetCsSensorShortErrDisFirst(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Same connection gate as the other getters.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // The reader for the first recorded CS sensor distance, checked the same way as
                // the others.
                int iValue = MotorBlockData.GetCsSensorShortErrDisFirst(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // No clamp here. Values above 0xFFFF throw and become None.
                if (iValue > 0xFFFF)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // Mile conversion only, with other units returned raw.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }

                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// CSセンサエラー履歴記録走行距離(最新)を取得する
        /// </summary>
        public string GetCsSensorShortErrDisLast(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // A negative iret returns None at once.
                int iValue = MotorBlockData.GetCsSensorShortErrDisLast(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // The Center2013 Real clamp applies here too. For example, 100000 becomes 65535,
                // while on other apparatus it gives None.
                if (iValue > 0xFFFF)
                {
                    if ((ApparatusType == MotorApparatusType.Center2013) &&
                        (dtType == MotorDataType.Real))
                    {
                        iValue = 0xFFFF;
                    }
                    else
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // Conversion follows the range handling.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }

                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// バッテリエラー履歴記録走行距離(1番目)を取得する
        /// </summary>
        public string GetBatteryAttestationErrDisFirst(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // The value comes from the first recorded battery attestation error distance in
                // MotorBlockData.
                int iValue = MotorBlockData.GetBatteryAttestationErrDisFirst(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // Without a clamp, anything over 65535 ends as None.
                if (iValue > 0xFFFF)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // Mile conversion only.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }

                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// バッテリエラー履歴記録走行距離(最新)を取得する
        /// </summary>
        public string GetBatteryAttestationErrDisLast(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // A negative status returns None before any range check.
                int iValue = MotorBlockData.GetBatteryAttestationErrDisLast(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // The clamp is limited to Center2013 with Real data, and other combinations over
                // 65535 throw.
                if (iValue > 0xFFFF)
                {
                    if ((ApparatusType == MotorApparatusType.Center2013) &&
                        (dtType == MotorDataType.Real))
                    {
                        iValue = 0xFFFF;
                    }
                    else
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // Conversion is applied to the possibly clamped value.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }

                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 過電流エラー履歴記録走行距離(1番目)を取得する
        /// </summary>
        public string GetOverCurrentErrDisFirst(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // The reader for the first recorded over-current distance.
                int iValue = MotorBlockData.GetOverCurrentErrDisFirst(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // The upper bound is strict with no clamp, as in the other "First" getters.
                if (iValue > 0xFFFF)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // Mile conversion only.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }

                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 過電流エラー履歴記録走行距離(最新)を取得する
        /// </summary>
        public string GetOverCurrentErrDisLast(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iret;
                // A negative status returns None.
                int iValue = MotorBlockData.GetOverCurrentErrDisLast(dtType, out iret);
                if (iret < 0)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // データチェック
                if (iValue < 0)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // The same clamp rule as the other "Last" distance getters.
                if (iValue > 0xFFFF)
                {
                    if ((ApparatusType == MotorApparatusType.Center2013) &&
                        (dtType == MotorDataType.Real))
                    {
                        iValue = 0xFFFF;
                    }
                    else
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // Only Mile converts.
                if (unitType == ControlUnitType.Mile)
                {
                    iValue = (int)ConvertDistance(iValue, unitType, 0, true);
                }

                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary>
        /// X1シフト第二モータON総時間を取得する
        /// </summary>
        public string GetX1Shift2MotorOnTime(MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None before the apparatus switch.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            // These are declared outside the switch so the range check after it sees whatever the
            // running branch set. The default branch returns before either is read.
            double dValue;
            double dMaxLimit;

            try
            {
                // Only Center2017_GX0 and Center2017_ENX0 provide this value. Any other apparatus
                // returns None without reading data.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        int iret;
                        // Normal data is read straight from the _dtRLOG buffer, and other data
                        // types go through MotorBlockData with a status check.
                        if (dtType == MotorDataType.Normal)
                        {
                            // The unsigned 32-bit value read at offset 34 is divided by 60.0, and
                            // the double literal forces floating division. A raw 90 therefore
                            // becomes 1.5 before truncation.
                            dValue = (FormatUtil.ByteToUInt32(_dtRLOG, 34)) / (60.0D);
                        }
                        else
                        {
                            // MotorBlockData is not null-checked in this method. A null would
                            // raise inside the try and also end as None.
                            dValue = MotorBlockData.GetX1Shift2MotorOnTime(dtType, out iret);
                            if (iret < 0)
                            {
                                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            }
                        }
                        // The value goes through FormatUtil.Truncate with 1, the same call used
                        // for the limit, so both sides of the check are at the same precision.
                        dValue = FormatUtil.Truncate(dValue, 1);
                        // 71582788.25 equals 4294967295 / 60, the largest unsigned 32-bit value
                        // over the same divisor used at offset 34.
                        dMaxLimit = FormatUtil.Truncate(71582788.25D, 1);
                        break;
                    default:
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // データチェック
                if ((dValue < 0) || (dValue > dMaxLimit))
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }

                // Values below 0 or above dMaxLimit were thrown above. "F1" always prints one
                // decimal place with the current culture's separator, so 1.5 gives "1.5" and 2
                // gives "2.0".
                return dValue.ToString("F1");
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// X1シフト回数を取得する
        /// </summary>
        public string GetX1ShiftCount(MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            // This is UInt32 so the whole unsigned range fits. No range check follows, so any
            // value read is printed as it is.
            UInt32 iValue;

            try
            {
                // Only the two Center2017 apparatus types return a count, and the rest get None.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        int iret;
                        if (dtType == MotorDataType.Normal)
                        {
                            // For Normal data the count is read from _dtRLOG at offset 38, four
                            // bytes after the motor-on time at offset 34.
                            iValue = (FormatUtil.ByteToUInt32(_dtRLOG, 38));
                        }
                        else
                        {
                            // Other data types use MotorBlockData, and a negative status gives
                            // None.
                            iValue = MotorBlockData.GetX1ShiftCount(dtType, out iret);
                            if (iret < 0)
                            {
                                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            }
                        }
                        break;
                    default:
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // A plain decimal string, so 0 prints as "0" rather than None.
                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary>
        /// X1シフト異常カウント(現象1)を取得する
        /// </summary>
        public string GetX1Shift1ErrCount(MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            int iValue;

            try
            {
                // As with the other X1 getters, only Center2017_GX0 and Center2017_ENX0 are
                // handled.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        int iret;
                        if (dtType == MotorDataType.Normal)
                        {
                            // For Normal data this is a single byte at offset 42, so it can only
                            // be 0 to 255. Neither path applies a range check.
                            iValue = _dtRLOG[42];
                        }
                        else
                        {
                            // The non-Normal path has no bounds beyond the status check.
                            iValue = MotorBlockData.GetX1Shift1ErrCount(dtType, out iret);
                            if (iret < 0)
                            {
                                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            }
                        }
                        break;
                    default:
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // Printed as a decimal integer.
                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// X1シフト異常カウント(現象2)を取得する
        /// </summary>
        public string GetX1Shift2ErrCount(MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            int iValue;

            try
            {
                // Other apparatus types return None.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        int iret;
                        if (dtType == MotorDataType.Normal)
                        {
                            // The byte at offset 43, right after the one read by
                            // GetX1Shift1ErrCount.
                            iValue = _dtRLOG[43];
                        }
                        else
                        {
                            // A negative status from MotorBlockData gives None.
                            iValue = MotorBlockData.GetX1Shift2ErrCount(dtType, out iret);
                            if (iret < 0)
                            {
                                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            }
                        }
                        break;
                    default:
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // Printed as a decimal integer.
                return iValue.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 総期間月数を取得する
        /// </summary>
        public double GetTotalMonthsValue(DateTime dtTarget, DateTime dtNow)
        {
            // The month difference comes from FormatUtil.CalcDiffMonth with dtTarget first. A
            // negative result throws to the caller because this method has no catch, unlike the
            // string getters. Zero is accepted.
            double dret = FormatUtil.CalcDiffMonth(dtTarget, dtNow);
            if (0 > dret)
            {
                throw new Exception("Error:data is over valid range.");
            }
            return dret;
        }
        #endregion
        #region// BOXシリアルNO情報取得
        /// <summary>
        /// BOXシリアルNOを取得する
        /// </summary>
        public string GetBoardNo()
        {
            // Both the connection and a non-null _dtRCS are required. If either fails, or
            // formatting throws (for example IndexOutOfRangeException on a buffer shorter than six
            // elements), control falls through to the None return.
            if (Manager.IsConnectMotor && (_dtRCS != null))
            {
                try
                {
                    // The first six elements are written as uppercase hex, each padded to two
                    // digits and joined with no separators. Bytes 0x01, 0xAB, 0x02, 0x03, 0x04,
                    // 0x05 give "01AB02030405".
                    return string.Format(
                        // [Format]: BOXシリアルNO（R版切り替え用）
                        "{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}",
                        // [Arg0]: BOXシリアルNO 1バイト目
                        _dtRCS[0],
                        // [Arg1]: BOXシリアルNO 2バイト目
                        _dtRCS[1],
                        // [Arg2]: BOXシリアルNO 3バイト目
                        _dtRCS[2],
                        // [Arg3]: BOXシリアルNO 4バイト目
                        _dtRCS[3],
                        // [Arg4]: BOXシリアルNO 5バイト目
                        _dtRCS[4],
                        // [Arg5]: BOXシリアルNO 6バイト目
                        _dtRCS[5]);
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }
        #endregion
        #region// アシスト別温度情報取得
        /// <summary>
        /// セル最大温度情報を取得する
        /// </summary>
        public string GetCellMaxTmp(MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            // The null check on MotorBlockData runs even on the Center2017 Normal path, which
            // reads _dtRLOG instead. A null MotorBlockData gives None there too.
            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                // Assigned on every path that reaches the range check below.
                int iValue;
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        if (dtType == MotorDataType.Normal)
                        {
                            // On Center2017 with Normal data the temperature byte carries an
                            // offset of 128, so 0..255 maps to -128..127. For example, 153 gives
                            // 25 and 0 gives -128.
                            iValue = _dtRLOG[28] - 128;
                        }
                        else
                        {
                            // The names iret and iret1 differ because C# forbids reusing a local
                            // name in an enclosing switch scope.
                            int iret;
                            iValue = MotorBlockData.GetCellMaxTmp(dtType, out iret);
                            if (iret < 0)
                            {
                                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            }
                        }
                        break;
                    default:
                        int iret1;
                        // Every other apparatus always reads from MotorBlockData, whatever dtType
                        // is.
                        iValue = MotorBlockData.GetCellMaxTmp(dtType, out iret1);
                        if (iret1 < 0)
                        {
                            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                        break;
                }

                // データチェック
                if (iValue < -128)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // The accepted range is -128 to 127, exactly what the offset byte can produce.
                // Reader values outside it throw and become None.
                if (127 < iValue)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }

                // Turning the checked integer into display text is left to GetTempratureString.
                return GetTempratureString(iValue);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// パワートランジスタ最大温度情報を取得する
        /// </summary>
        public string GetFetMaxTmp(MotorDataType dtType = MotorDataType.Normal)
        {
            // Disconnected gives None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            // This mirrors GetCellMaxTmp step for step, with a different buffer index and reader.
            try
            {
                // データ無しのチェック
                if (MotorBlockData == null)
                {
                    // データ無し
                    throw new Exception("Error: no data.");
                }
                int iValue;
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        if (dtType == MotorDataType.Normal)
                        {
                            // The same offset-128 encoding, one byte later at index 29. For
                            // example, 128 gives 0.
                            iValue = _dtRLOG[29] - 128;
                        }
                        else
                        {
                            int iret;
                            iValue = MotorBlockData.GetFetMaxTmp(dtType, out iret);
                            if (iret < 0)
                            {
                                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            }
                        }
                        break;
                    default:
                        int iret1;
                        // Non-Center2017 apparatus always use the MotorBlockData reader.
                        iValue = MotorBlockData.GetFetMaxTmp(dtType, out iret1);
                        if (iret1 < 0)
                        {
                            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                        break;
                }

                // データチェック
                if (iValue < -128)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }
                // The same -128..127 window as the cell temperature.
                if (127 < iValue)
                {
                    // 有効範囲外
                    throw new Exception("Error:data is over valid range.");
                }

                // Formatted by the shared temperature helper.
                return GetTempratureString(iValue);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }
        #endregion
        #region// 出力ランプ情報取得
        /// <summary>
        /// 出力ランプ照明情報を取得する
        /// </summary>
        public string GetOutputLight()
        {
            // The connection check wraps the try here instead of coming before it. An exception
            // while reading Light falls through to the None return.
            if (Manager.IsConnectMotor)
            {
                try
                {
                    // True gives the On text and false gives the Off text.
                    if (Light)
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().On;
                    }
                    else
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().Off;
                    }
                }
                catch { }
            }
            // Reached when disconnected or when reading the state throws.
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// 出力ランプ照明情報[36V]の値を取得する
        /// </summary>
        public int GetOutputLight36VValue()
        {
            // This returns a code instead of text: -1 when not connected or the read failed, 0
            // when the output is disabled, 1 when it is enabled with Light36V false, and 2 when it
            // is enabled with Light36V true.
            if (Manager.IsConnectMotor)
            {
                try
                {
                    // Enabled is checked first, so Light36V is never read while the output is
                    // disabled.
                    if (!Light36VEnabled)                        
                    {
                        return 0; 
                    }
                    else if (Light36V)
                    {
                        return 2;
                    }
                    else
                    {
                        return 1; 
                    }
                }
                catch { }
            }
            // -1 also covers an exception from either property, because the empty catch falls
            // through to here.
            return -1;
        }

        /// <summary>
        /// 出力ランプ照明情報[36V]を取得する
        /// </summary>
        public string GetOutputLight36V()
        {
            // 2 maps to OnFullTime, 1 to On, 0 to Off, and -1 or any other code to None. An
            // enabled output with Light36V false therefore shows On.
            switch (GetOutputLight36VValue())
            {
                case 2:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().OnFullTime;
                case 1:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().On;
                case 0:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().Off;
                default:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 出力ランプ照明情報[6V]の値を取得する
        /// </summary>
        public int GetOutputLight6VValue()
        {
            // The same code scheme as GetOutputLight36VValue, using Light6VEnabled and Light6V.
            if (Manager.IsConnectMotor)
            {
                try
                {
                    // Disabled returns 0 without reading Light6V.
                    if (!Light6VEnabled)
                    {
                        return 0;
                    }
                    else if (Light6V)
                    {
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                }
                catch { }
            }
            // Disconnected or failed reads give -1.
            return -1;
        }

        /// <summary>
        /// 出力ランプ照明情報[6V]を取得する
        /// </summary>
        public string GetOutputLight6V()
        {
            // The same mapping as GetOutputLight36V: 2 gives OnFullTime, 1 gives On, 0 gives Off,
            // and anything else gives None.
            switch (GetOutputLight6VValue())
            {
                case 2:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().OnFullTime;
                case 1:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().On;
                case 0:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().Off;
                default:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 出力ライト情報[電源ON]情報を取得する
        /// </summary>
        public string GetOutputPowerOnLight()
        {
            // PowerOnLight follows the same connected, On/Off, or None pattern as GetOutputLight.
            if (Manager.IsConnectMotor)
            {
                try
                {
                    // True gives On and false gives Off.
                    if (PowerOnLight)
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().On;
                    }
                    else
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().Off;
                    }
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// 出力ドライビングストッパー表示2情報を取得する
        /// </summary>
        public string GetOutputDD()
        {
            // This reads DD and maps true to On, false to Off, and disconnected or failure to
            // None.
            if (Manager.IsConnectMotor)
            {
                try
                {
                    if (DD)
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().On;
                    }
                    else
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().Off;
                    }
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// 出力ドライビングストッパー表示2を取得する
        /// </summary>
        public string GetOutputDi2()
        {
            // This reads Di2, a different property from DD, with the same On/Off/None mapping.
            if (Manager.IsConnectMotor)
            {
                try
                {
                    if (Di2)
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().On;
                    }
                    else
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().Off; 
                    }
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }
        #endregion

        #region// センサー情報取得
        /// <summary>
        /// トルクセンサ製造日を取得する
        /// </summary>
        public string GetTorqueCreaetDate(string cultureName = null)
        {
            // Torque sensor getters also require IsExistTrqrData. Without that data they return
            // None without reading anything.
            if (Manager.IsConnectMotor && IsExistTrqrData())
            {
                try
                {
                    // A null or empty culture name uses the current culture's short date pattern
                    // "d". Otherwise the named culture is used, and an unknown name makes the
                    // CultureInfo constructor throw, which the catch turns into None.
                    if (string.IsNullOrEmpty(cultureName))
                    {
                        DateTime dt = GetTorqueCreaetDateValue();
                        return dt.ToString("d");
                    }
                    else
                    {
                        return GetTorqueCreaetDateValue().ToString("d", new CultureInfo(cultureName));
                    }
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// トルクセンサ製造番号を取得する
        /// </summary>
        public string GetTorqueSerialNo()
        {
            if (Manager.IsConnectMotor && IsExistTrqrData())
            {
                try
                {
                    // The serial number must fit in 24 bits, from 0 through 0xFFFFFF, or the check
                    // throws and None is returned.
                    int iValue = GetTorqueSerialNoValue();

                    // データチェック
                    if (iValue < 0)
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                    if (iValue > 0xFFFFFF)
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }

                    // "X6" pads to six uppercase hex digits, so 4660 gives "001234" and 0xFFFFFF
                    // gives "FFFFFF".
                    return iValue.ToString("X6");
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// トルクセンサタイプデータを取得する
        /// </summary>
        public string GetTorqueTypeData()
        {
            if (Manager.IsConnectMotor && IsExistTrqrData())
            {
                try
                {
                    // Here the value is a byte, so the decimal string is always between "0" and
                    // "255". For example, 12 gives "12".
                    byte iValue = GetTorqueSensorTypeDateValue();

                    // データチェック
                    if (iValue < 0)
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                    if (iValue > 0xFF)
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }

                    return iValue.ToString();
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// トルクセンサバーコード情報を取得する
        /// </summary>
        public string GetTorqueSensorBarcode()
        {
            // Gated on the connection and IsExistTrqrData. A _dtTRQR shorter than twelve elements
            // throws inside the try and ends as None.
            if (Manager.IsConnectMotor && IsExistTrqrData())
            {
                try
                {
                    // Twelve elements are joined as uppercase hex. Positions 1 and 9 use X1, with
                    // at least one digit, and the rest use X2, padded to two. So 0x0A gives "A" at
                    // position 1 but "0A" at position 0, and the result is at least 22 characters.
                    return string.Format(
                        // [Format]: トルクセンサバーコード
                        "{0:X2}{1:X1}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}{8:X2}{9:X1}{10:X2}{11:X2}",
                        // [Arg00]: トルクセンサバーコード 0バイト目
                        _dtTRQR[0],
                        // [Arg01]: トルクセンサバーコード 1バイト目
                        _dtTRQR[1],
                        // [Arg02]: トルクセンサバーコード 2バイト目
                        _dtTRQR[2],
                        // [Arg03]: トルクセンサバーコード 3バイト目
                        _dtTRQR[3],
                        // [Arg04]: トルクセンサバーコード 4バイト目
                        _dtTRQR[4],
                        // [Arg05]: トルクセンサバーコード 5バイト目
                        _dtTRQR[5],
                        // [Arg06]: トルクセンサバーコード 6バイト目
                        _dtTRQR[6],
                        // [Arg07]: トルクセンサバーコード 7バイト目
                        _dtTRQR[7],
                        // [Arg08]: トルクセンサバーコード 8バイト目
                        _dtTRQR[8],
                        // [Arg09]: トルクセンサバーコード 9バイト目
                        _dtTRQR[9],
                        // [Arg10]: トルクセンサバーコード 10バイト目
                        _dtTRQR[10],
                        // [Arg11]: トルクセンサバーコード 11バイト目
                        _dtTRQR[11]);
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// モータセンサ製造日を取得する
        /// </summary>
        public string GetMotorSensorCreaetDate(string cultureName = null)
        {
            // The motor sensor getters mirror the torque sensor ones but are gated on
            // IsExistMOTData and read through the GetMotorSensor value helpers.
            if (Manager.IsConnectMotor && IsExistMOTData())
            {
                try
                {
                    // Null or empty means the current culture. Any other name must be a valid
                    // culture, or the result is None.
                    if (string.IsNullOrEmpty(cultureName))
                    {
                        DateTime dt = GetMotorSensorCreaetDateValue();
                        return dt.ToString("d");
                    }
                    else
                    {
                        // The short date pattern "d" of the named culture, so the same date prints
                        // differently per culture.
                        return GetMotorSensorCreaetDateValue().ToString("d", new CultureInfo(cultureName));
                    }
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// モータセンサ製造番号を取得する
        /// </summary>
        public string GetMotorSensorSerialNo()
        {
            if (Manager.IsConnectMotor && IsExistMOTData())
            {
                try
                {
                    // This is held to the same 24-bit range as the torque sensor serial number.
                    int iValue= GetMotorSensorSerialNoValue();

                    // データチェック
                    if (iValue < 0)
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                    if (iValue > 0xFFFFFF)
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }

                    // Six uppercase hex digits, zero-padded. For example, 255 gives "0000FF".
                    return iValue.ToString("X6");
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// モータセンサタイプデータを取得する
        /// </summary>
        public string GetMotorSensorTypeData()
        {
            if (Manager.IsConnectMotor && IsExistMOTData())
            {
                try
                {
                    // A byte value, printed as decimal from 0 to 255.
                    byte iValue = GetMotorSensorTypeDateValue();

                    // データチェック
                    if (iValue < 0)
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }
                    if (iValue > 0xFF)
                    {
                        // 有効範囲外
                        throw new Exception("Error:data is over valid range.");
                    }

                    // A decimal string with no padding.
                    return iValue.ToString();
                }
                catch { }
            }
            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }
        #endregion
        #endregion
    }
}
