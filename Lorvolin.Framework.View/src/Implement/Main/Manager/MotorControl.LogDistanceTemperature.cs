/*
 * Turns motor log values into display strings: distances for each assist mode, motor-on and
 * heavy-duty times, FET and motor temperatures, communication error counts and sensor-short assist
 * distances. Every getter first checks Manager.IsConnectMotor and MotorBlockData. It then reads a
 * number either straight from the raw buffer _dtRLOG, which happens only for Center2017_GX0 or
 * Center2017_ENX0 with MotorDataType.Normal, or from the matching MotorBlockData getter, which
 * mostly reports unusable data through a negative out status. The number is range-checked, clamped
 * in a few getters for Center2013 real data, passed through ConvertDistance when a Mile unit is
 * requested, and formatted. Inside each try block, failures thrown or returned come back as the
 * common None string from ResourceFactory rather than as an exception.
 */
using System;
using System.Globalization;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータ制御、モータ情報を管理するクラス
    /// </summary>
    public partial class MotorControl
    {
        /// <summary>
        /// high側の有効な距離を返す
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetDistanceModeHigh(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // A double, so the raw integer divided by 10.0 keeps one decimal. For example, a raw
            // 1234 becomes 123.4.
            double meter;

            // 有効でないデータだった場合
            int status;

            // メーターで取得
            string info;
            // The bare catch below covers everything in this block. Range-check throws, a null
            // dereference or a failed read of _dtRLOG all end as the None string instead of
            // reaching the caller.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    // MotorBlockData must be set even when the raw-buffer branch would be used,
                    // because this test runs before the apparatus switch.
                    info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    // Returning inside the try skips the range checks and the unit conversion
                    // entirely.
                    return info;
                }

                // The raw measured value can be read directly only by the two 2017 apparatus
                // types. Every other type, and any dtType other than Normal, goes through
                // MotorBlockData.
                switch (ApparatusType)
                {
                    // The GX0 and ENX0 labels fall through to one shared body, so both types read
                    // the same offset in _dtRLOG.
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if(dtType == MotorDataType.Normal)
                            // rawデータから25位置目以降の2バイトを取得し10で割る
                            meter = FormatUtil.ByteToUShort(_dtRLOG, 24) / 10.0;
                        else
                        {
                            // Non-Normal requests on the 2017 types still come from the block
                            // data, which signals unusable data through status rather than by
                            // throwing.
                            meter = MotorBlockData.GetDistanceModeHigh(dtType, out status);
                            // 有効でないデータだった場合
                            if (status < 0)
                            {
                                // A negative status means the block data has no valid distance.
                                // None is returned at once, without reaching the range check.
                                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                                return info;
                            }
                        }
                        // On the raw path, status stays unassigned and is never read; only meter
                        // carries on to the checks below.
                        break;
                    // Center2013 and every other non-2017 type land here and use the block data
                    // whatever dtType is, so the raw buffer is never consulted for them.
                    default:
                        // 値を返却
                        meter = MotorBlockData.GetDistanceModeHigh(dtType, out status);
                        // 有効でないデータだった場合
                        if (status < 0)
                        {
                            // Same invalid-data exit as the 2017 branch: a negative status gives
                            // None with no exception involved.
                            info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            return info;
                        }
                        break;
                }

                // 2013で実測値の場合(0~gとgより大きいか)
                if (meter < 0)
                {
                    // A negative distance is treated like any other out-of-range value. The throw
                    // is caught below and the result becomes None.
                    throw new Exception("Error:data is over valid range.");
                }
                // 6553.5 is the upper limit shared by all four distance getters. A value such as
                // 6553.6 fails it, while 6553.5 itself passes.
                if (meter > 6553.5)
                {
                    // Only Center2013 with MotorDataType.Real may exceed the limit, and it is
                    // clamped rather than rejected. For example, 7000.0 becomes 6553.5. Normal
                    // data on Center2013, and every other apparatus, fall to the throw.
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        meter = 6553.5;
                    }
                    else
                    {
                        // Reached for any over-limit value that is not Center2013 real data. This
                        // includes the 2017 raw path, so a too-large raw reading shows as None.
                        throw new Exception("Error:data is over valid range.");
                    }
                }

                // 単位変換して返却
                if (unitType == ControlUnitType.Mile)
                {
                    // Conversion happens only for the Mile unit and only after the range check, so
                    // the 6553.5 limit applies to the unconverted value. Any other unit shows the
                    // value exactly as read.
                    meter = ConvertDistance(meter, unitType, 1, true);
                }
                // "F1" always writes one decimal using the current culture's separator. For
                // example, 123 becomes 123.0, and the integer getters further down use the
                // invariant culture instead.
                info = (meter).ToString("F1");
            }
            catch
            {
                // Every throw above and any unexpected exception end here. The caller gets the
                // same None string for a missing block, bad data or an out-of-range value, with no
                // way to tell them apart.
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            // The result is either a formatted number or the None string, never null, as long as
            // the resource lookups themselves return a string.
            return info;
        }

        /// <summary>
        /// Standardモードの有効な距離を返す
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetDistanceModeStandard(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // Holds the Standard-mode distance; the flow matches GetDistanceModeHigh step for
            // step.
            double meter;

            // 有効でないデータだった場合
            int status;

            // メーターで取得
            string info;
            // As in the High getter, the bare catch turns any failure in this block into None.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    return info;
                }

                // Same apparatus split as GetDistanceModeHigh. Here the raw branch reads the two
                // bytes starting at index 22, so with offsets 18, 20, 22 and 24 the four mode
                // distances sit back to back in _dtRLOG.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if (dtType == MotorDataType.Normal)
                            // rawデータから23位置目以降の2バイトを取得し10で割る
                            meter = FormatUtil.ByteToUShort(_dtRLOG, 22) / 10.0;
                        else
                        {
                            // Non-Normal data on the 2017 types comes from the block data's
                            // Standard-mode getter, with validity reported through status.
                            meter = MotorBlockData.GetDistanceModeStandard(dtType, out status);
                            // 有効でないデータだった場合
                            if (status < 0)
                            {
                                // A negative status gives None immediately, skipping the limit and
                                // the conversion.
                                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                                return info;
                            }
                        }
                        break;
                    default:
                        // 値を返却
                        meter = MotorBlockData.GetDistanceModeStandard(dtType, out status);
                        // 有効でないデータだった場合
                        if (status < 0)
                        {
                            info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            return info;
                        }
                        break;
                }

                // 2013で実測値の場合(0~gとgより大きいか)
                if (meter < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Same 6553.5 ceiling as the other distance getters. A value over it is clamped
                // only in the Center2013 real-data case.
                if (meter > 6553.5)
                {
                    // Example: Center2013 with Real and 8000.0 gives 6553.5, but the same 8000.0
                    // with Normal throws and shows None.
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        meter = 6553.5;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }

                // 単位変換して返却
                if (unitType == ControlUnitType.Mile)
                {
                    // Mile conversion uses the same arguments as the High getter, so both modes
                    // display with matching precision.
                    meter = ConvertDistance(meter, unitType, 1, true);
                }
                // Current-culture formatting, so the decimal separator follows the machine's
                // settings.
                info = (meter).ToString("F1");
            }
            catch
            {
                // All failures collapse to None, just like the other distance getters.
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// ECOモードの有効な距離を返す
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetDistanceModeEco(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // Holds the Eco-mode distance for the same read, check, convert and format sequence.
            double meter;

            // 有効でないデータだった場合
            int status;

            // メーターで取得
            string info;
            // The bare catch that follows covers the raw read, the block-data call and both range
            // checks.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    return info;
                }

                // The raw branch for the 2017 types reads the two bytes at index 20, between the
                // NoAssist field at 18 and the Standard field at 22.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if (dtType == MotorDataType.Normal)
                            // rawデータから21位置目以降の2バイトを取得し10で割る
                            meter = FormatUtil.ByteToUShort(_dtRLOG, 20) / 10.0;
                        else
                        {
                            // Other data types on the 2017 apparatus use the block data's Eco-mode
                            // value and its status.
                            meter = MotorBlockData.GetDistanceModeEco(dtType, out status);
                            // 有効でないデータだった場合
                            if (status < 0)
                            {
                                // No valid Eco value in the block data: None is returned without
                                // an exception.
                                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                                return info;
                            }
                        }
                        break;
                    default:
                        // 値を返却
                        meter = MotorBlockData.GetDistanceModeEco(dtType, out status);
                        // 有効でないデータだった場合
                        if (status < 0)
                        {
                            info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            return info;
                        }
                        break;
                }

                // 2013で実測値の場合(0~gとgより大きいか)
                if (meter < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Upper bound 6553.5. A block-data value such as 7000.0 passes only after being
                // clamped for Center2013 real data.
                if (meter > 6553.5)
                {
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        meter = 6553.5;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }

                // 単位変換して返却
                if (unitType == ControlUnitType.Mile)
                {
            // Runs only for Mile. Because the range check already passed, the converted figure is
            // not checked again.
            meter = ConvertDistance(meter, unitType, 1, true);
                }
                // Rounded to one decimal for display by "F1".
                info = (meter).ToString("F1");
            }
            catch
            {
                // Any exception from the steps above becomes None here.
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// NoAssistモードの有効な距離を返す
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetDistanceModeNoAssist(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // Holds the NoAssist-mode distance; it is handled exactly like the other three modes.
            double meter;

            // 有効でないデータだった場合
            int status;

            // メーターで取得
            string info;
            // Failures inside this block never propagate; they all become None in the catch.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    return info;
                }

                // The raw branch reads index 18, the lowest of the four back-to-back two-byte
                // distance fields. A raw value of 500 would be shown as 50.0.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if (dtType == MotorDataType.Normal)
                            // rawデータから19位置目以降の2バイトを取得し10で割る
                            meter = FormatUtil.ByteToUShort(_dtRLOG, 18) / 10.0;
                        else
                        {
                            // For dtType other than Normal, the 2017 types take the block data's
                            // NoAssist value instead of the raw bytes.
                            meter = MotorBlockData.GetDistanceModeNoAssist(dtType, out status);
                            // 有効でないデータだった場合
                            if (status < 0)
                            {
                                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                                return info;
                            }
                        }
                        break;
                    default:
                        // 値を返却
                        meter = MotorBlockData.GetDistanceModeNoAssist(dtType, out status);
                        // 有効でないデータだった場合
                        if (status < 0)
                        {
                            info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            return info;
                        }
                        break;
                }

                // 2013で実測値の場合(0~gとgより大きいか)
                if (meter < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Same ceiling and same Center2013 real-data clamp as the other distance getters.
                if (meter > 6553.5)
                {
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        meter = 6553.5;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }

                // 単位変換して返却
                if (unitType == ControlUnitType.Mile)
                {
                    meter = ConvertDistance(meter, unitType, 1, true);
                }
                // Formatted with the current culture, one decimal place.
                info = (meter).ToString("F1");
            }
            catch
            {
                // Reached on any exception, producing the same None string as the invalid-status
                // path.
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// モータ通電時間を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetMotorOnTime(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor)
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // 抽出後データ保管
            double motor;

            // 最大値
            double anything;

            // メーターで取得
            string info;
            // The try block covers the choice of source, the truncation and the range check below.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    return info;
                }

                // The 2017 types read the measured on-time from the raw buffer and also use a
                // different ceiling in anything than the other apparatus types.
                switch (ApparatusType)
                {
                    // The raw branch reads four bytes from index 10 and divides by 60.0. For
                    // example, 150 becomes 2.5. That value and the ceiling both go through
                    // FormatUtil.Truncate with 1, so they are compared at the same precision.
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if (dtType == MotorDataType.Normal)
                            // rawデータから11位置目以降の4バイトを取得し60で割る
                            motor = FormatUtil.ByteToUInt32(_dtRLOG, 10) / 60.0;
                        else
                        {
                            // 値を返却
                            motor = MotorBlockData.GetMotorOnTime(dtType, out status);
                            // 有効でないデータだった場合
                            if (status < 0)
                            {
                                // An invalid block-data status exits with None before any
                                // truncation or range check.
                                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                                return info;
                            }
                        }
                        // 小数第2位以下を切り捨て
                        motor = FormatUtil.Truncate(motor, 1);
                        // GX0は計算後の値
                        anything = FormatUtil.Truncate(71582788.25, 1);
                        // After this break, motor and anything are both assigned for the 2017
                        // types, whichever source was used.
                        break;
                    // Non-2017 types take the value only from the block data, and this branch
                    // skips FormatUtil.Truncate. Any extra digits are left for "F1" to round at
                    // the end.
                    default:
                        // 値を返却
                        motor = MotorBlockData.GetMotorOnTime(dtType, out status);
                        // 有効でないデータだった場合
                        if (status < 0)
                        {
                            info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            // None on a negative status, matching the 2017 branch.
                            return info;
                        }
                        // The ceiling for non-2017 types, used as-is without truncation.
                        anything = 2147483647.5;
                        break;
                }

                // 2013で実測値の場合(0~hとhより大きいか)
                if (motor < 0)
                {
                    // Negative on-times are rejected and shown as None through the catch.
                    throw new Exception("Error:data is over valid range.");
                }
                // The ceiling depends on the branch taken above, so the same value can pass on one
                // apparatus type and fail on another.
                if (motor > anything)
                {
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        // Only Center2013 real data is clamped, down to 2147483647.5. Everything
                        // else over its ceiling throws.
                        motor = anything;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // One decimal in the current culture, so 2.5 is shown as 2.5 with the local
                // separator.
                info = (motor).ToString("F1");
            }
            catch
            {
                // Every failure in this getter, including a missing block, becomes None.
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// 高出力モードの通電時間を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetHeavyDutyTime(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // 抽出後データ保管
            double heavy;

            // メーターで取得
            string info;
            // Heavy-duty time has no raw-buffer branch. Every apparatus type, including the 2017
            // ones with Normal data, reads it from MotorBlockData.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    // Thrown only to reach the catch below, which turns a missing block into None,
                    // the same result as the early returns in the distance getters.
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                heavy = MotorBlockData.GetHeavyDutyTime(dtType, out status);
                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013で実測値の場合(0~hとhより大きいか)
                if (heavy < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // 32767.5 is this getter's own ceiling, lower than the on-time ceilings.
                if (heavy > 32767.5)
                {
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        // Center2013 real data above the ceiling is clamped. For example, 40000.0
                        // becomes 32767.5; any other combination throws.
                        heavy = 32767.5;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // Formatted with one decimal in the current culture.
                info = (heavy).ToString("F1");
            }
            catch
            {
                // Collects the missing-block throw as well as the range throws.
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// FET3の最大温度を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetFet3MaxTmp(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // An int temperature, so the range checks and GetTempratureString work on whole
            // numbers.
            int tmp;

            // 有効でないデータだった場合
            int status;

            // 温度で取得(文字列)
            string info;
            // The bare catch turns the missing-block throw and any range failure into None.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // The 2017 types with Normal data read a single byte from the raw buffer. Indexes
                // 30 to 33 hold FET3, FET6, motor U and motor W in that order.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if (dtType == MotorDataType.Normal)
                            // rawデータから31位置目の1バイトを取得
                            tmp = _dtRLOG[30];
                        else
                        {
                            // 値を返却
                            tmp = MotorBlockData.GetFet3MaxTmp(dtType, out status);

                            // 有効でないデータだった場合
                            if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                        // The value has come from either the raw byte at index 30 or the block
                        // data; the same range check follows for both.
                        break;
                    // Non-2017 types rely only on the block data, and a negative status gives
                    // None.
                    default:
                        // 値を返却
                        tmp = MotorBlockData.GetFet3MaxTmp(dtType, out status);

                        // 有効でないデータだった場合
                        if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        break;
                }

                // 2013で実測値の場合(0~0xffでunknow含む-30を認証し、0xffより大きいか)
                if (tmp < -30)
                {
                    // Values from -30 to 255 are accepted. Below -30 the throw yields None, and
                    // there is no clamping for any apparatus type.
                    throw new Exception("Error:data is over valid range.");
                }
                // Over 255 is rejected for every apparatus and data type, unlike the counts and
                // distances, which allow a Center2013 clamp.
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // The accepted integer is turned into its display text by GetTempratureString.
                info = GetTempratureString(tmp);
            }
            catch
            {
                // Any failure, including inside GetTempratureString, becomes None.
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// FET3の出力Limit開始温度を返す
        /// </summary>
        /// <returns>温度</returns>
        public string GetFet3LimitStartTmp()
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 温度で取得(文字列)
            string info;
            // This limit-start getter takes no dtType and no status, so the range check is its
            // only test of the block value.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    // A missing block becomes None through the catch.
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int tmp = MotorBlockData.GetFet3LimitStartTmp();
                // 2013実測値の(0~0xffでunknow含む-30を認証し、0xffより大きくない)
                if (tmp < -30)
                {
                    // Same -30 to 255 window as the maximum-temperature getters.
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Display text from GetTempratureString for any value that passed the window.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// FET6の最大温度を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetFet6MaxTmp(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            int tmp;

            // 有効でないデータだった場合
            int status;

            // 温度で取得(文字列)
            string info;
            // Structure matches GetFet3MaxTmp; only the raw index and the block-data getter
            // differ.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // The raw branch reads the single byte at index 31, next to the FET3 byte at 30.
                switch (ApparatusType)
                {
                    // Both 2017 labels share the raw-byte read for Normal data.
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if (dtType == MotorDataType.Normal)
                            // rawデータから32位置目の1バイトを取得
                            tmp = _dtRLOG[31];
                        else
                        {
                            // 値を返却
                            tmp = MotorBlockData.GetFet6MaxTmp(dtType, out status);

                            // 有効でないデータだった場合
                            if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                        break;
                    default:
                        // 値を返却
                        tmp = MotorBlockData.GetFet6MaxTmp(dtType, out status);

                        // 有効でないデータだった場合
                        if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        // Non-2017 types use the block data, with None on a negative status.
                        break;
                }

                // 2013で実測値の場合(0~0xffでunknow含む-30を認証し、0xffより大きいか)
                if (tmp < -30)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Values within -30 to 255 are formatted by GetTempratureString.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// FET6の出力Limit開始温度を返す
        /// </summary>
        /// <returns>温度</returns>
        public string GetFet6LimitStartTmp()
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 温度で取得(文字列)
            string info;
            // Like GetFet3LimitStartTmp: no data type, no status, only the -30 to 255 range check.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int tmp = MotorBlockData.GetFet6LimitStartTmp();
                // 2013実測値の(0~0xffでunknow含む-30を認証し、0xffより大きくない)
                if (tmp < -30)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Display text for the FET6 limit-start temperature.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// モータの最大温度を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetMotorMaxTmp(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // 温度で取得(文字列)
            string info;
            // The motor maximum temperature has no raw branch; every apparatus type reads it from
            // MotorBlockData with the requested dtType.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    // A missing block goes through the catch and shows as None.
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int tmp = MotorBlockData.GetMotorMaxTmp(dtType, out status);

                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013で実測値の場合(0~0xffでunknow含む-30を認証し、0xffより大きいか)
                if (tmp < -30)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Same -30 to 255 window and formatting as the FET temperatures.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// モータUの最大温度を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetMotorUMaxTmp(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            int tmp;

            // 有効でないデータだった場合
            int status;

            // 温度で取得(文字列)
            string info;
            // Unlike the other maximum temperatures, this value exists only for the 2017 apparatus
            // types, as the switch shows.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // The 2017 types read index 32 for Normal data and the block data otherwise. Any
                // other type goes straight to None.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if (dtType == MotorDataType.Normal)
                            // rawデータから33位置目の1バイトを取得
                            tmp = _dtRLOG[32];
                        else
                        {
                            // 値を返却
                            tmp = MotorBlockData.GetMotorUMaxTmp(dtType, out status);
                            // 有効でないデータだった場合
                            if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                        break;
                    default:
                        // Non-2017 apparatus types never query the block data for this value and
                        // always get None.
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 2013で実測値の場合(0~0xffでunknow含む-30を認証し、0xffより大きいか)
                if (tmp < -30)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // For the 2017 types, a value inside -30 to 255 is formatted by
                // GetTempratureString.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// モータWの最大温度を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetMotorWMaxTmp(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            int tmp;

            // 有効でないデータだった場合
            int status;

            // 温度で取得(文字列)
            string info;
            // Mirrors GetMotorUMaxTmp, reading the next raw byte.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // The raw branch uses index 33, the last of the four single-byte temperatures.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // 実測値の場合
                        if (dtType == MotorDataType.Normal)
                            // rawデータから34位置目の1バイトを取得
                            tmp = _dtRLOG[33];
                        else
                        {
                            // 値を返却
                            tmp = MotorBlockData.GetMotorWMaxTmp(dtType, out status);
                            // 有効でないデータだった場合
                            if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                        break;
                    default:
                        // Every non-2017 apparatus type gets None without a block-data lookup.
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 2013で実測値の場合(0~0xffでunknow含む-30を認証し、0xffより大きいか)
                if (tmp < -30)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Formatted through GetTempratureString once inside -30 to 255.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// モータの出力Limit開始温度を返す
        /// </summary>
        /// <returns>温度</returns>
        public string GetMotorLimitStartTmp()
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // 温度で取得(文字列)
            string info;
            // The motor limit-start getter has no data-type parameter but does report validity
            // through status, unlike the FET limit-start getters.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int tmp = MotorBlockData.GetMotorLimitStartTmp(out status);
                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013実測値の(0~0xffでunknow含む-30を認証し、0xffより大きくない)
                if (tmp < -30)
                {
                    // Negative status has already returned None; a value below -30 ends as None
                    // through the catch.
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Display text from GetTempratureString.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// モータUの出力Limit開始温度を返す
        /// </summary>
        /// <returns>温度</returns>
        public string GetMotorULimitStartTmp()
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // 温度で取得(文字列)
            string info;
            // Same shape as GetMotorLimitStartTmp, using the block data's motor U value.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int tmp = MotorBlockData.GetMotorULimitStartTmp(out status);
                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013実測値の(0~0xffでunknow含む-30を認証し、0xffより大きくない)
                if (tmp < -30)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Formatted only after passing the -30 to 255 window.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// モータWの出力Limit開始温度を返す
        /// </summary>
        /// <returns>温度</returns>
        public string GetMotorWLimitStartTmp()
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // 温度で取得(文字列)
            string info;
            // Same shape again, using the block data's motor W value.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int tmp = MotorBlockData.GetMotorWLimitStartTmp(out status);
                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013実測値の(0~0xffでunknow含む-30を認証し、0xffより大きくない)
                if (tmp < -30)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                if (tmp > 255)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Formatted through GetTempratureString.
                info = GetTempratureString(tmp);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// HSWの一斉通信エラー回数を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetHandSwitchComErr(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // エラー回数で取得
            string info;
            // Counts come only from the block data, for every apparatus type.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int meter = MotorBlockData.GetHandSwitchComErr(dtType, out status);

                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013で実測値の場合(0~0xffとffより大きいか)
                if (meter < 0)
                {
                    // A negative count is rejected and shown as None.
                    throw new Exception("Error:data is over valid range.");
                }
                // 255 is the count ceiling for this getter and the battery communication getter.
                if (meter > 255)
                {
                    // Center2013 real data is clamped. For example, 300 becomes 255 and is shown
                    // as 255; other combinations over the ceiling throw.
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        meter = 255;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // Formatted with the invariant culture, so a count such as 42 is always plain
                // digits, whatever the machine's regional settings.
                info = (meter).ToString(CultureInfo.InvariantCulture.NumberFormat);
            }
            catch
            {
                // Missing block and out-of-range counts both become None.
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// バッテリー通信エラー回数を返す
        /// </summary>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetBatteryCommunicationErrTimes(MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // エラー回数で取得
            string info;
            // Same pattern as GetHandSwitchComErr, applied to the battery communication error
            // count.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int batterry = MotorBlockData.GetBatteryCommunicationErrTimes(dtType, out status);

                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013で実測値の場合(0~0xffとffより大きいか)
                if (batterry < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // The ceiling is 255, with the same Center2013 real-data clamp.
                if (batterry > 255)
                {
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        // A clamped value is then formatted like any other count.
                        batterry = 255;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // Invariant-culture integer text, no decimals.
                info = (batterry).ToString(CultureInfo.InvariantCulture.NumberFormat);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// TQセンサー短絡時発生1度目の発生アシスト距離を返す
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetTorqueSensorShortErrDisFirst(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // エラー回数で取得
            string info;
            // The first torque-sensor short distance is an int from the block data; there is no
            // raw branch.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int meter = MotorBlockData.GetTorqueSensorShortErrDisFirst(dtType, out status);

                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                // 2013で実測値の場合(0~0xffffとffffより大きいか)
                if (meter < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Over 65535 always throws here, with no Center2013 clamp, unlike
                // GetTorqueSensorShortErrDisLast.
                if (meter > 65535)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 単位変換して返却
                if (unitType == ControlUnitType.Mile)
                {
                    // ConvertDistance is called with 0 in place of the 1 used by the mode
                    // distances, and its double result is cast to int, which drops any fraction
                    // toward zero. For example, 12.9 becomes 12.
                    meter = (int)ConvertDistance(meter, unitType, 0, true);
                }
                // Invariant-culture integer text, so no decimal point appears even after
                // conversion.
                info = (meter).ToString(CultureInfo.InvariantCulture.NumberFormat);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// TQセンサー短絡時発生2度目の発生アシスト距離を返す
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetTorqueSensorShortErrDisLast(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // エラー回数で取得
            string info;
            // The second torque-sensor short distance follows the same flow as the first, apart
            // from the over-limit clamp.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int meter = MotorBlockData.GetTorqueSensorShortErrDisLast(dtType, out status);

                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013で実測値の場合(0~0xffffとffffより大きいか)
                if (meter < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Here, unlike for the first occurrence, Center2013 real data over 65535 is
                // clamped to 65535 instead of rejected.
                if (meter > 65535)
                {
                    if (ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        meter = 65535;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }

                // 単位変換して返却
                if (unitType == ControlUnitType.Mile)
                {
                    // Conversion runs after clamping, so a clamped 65535 is what gets converted
                    // for Mile.
                    meter = (int)ConvertDistance(meter, unitType, 0, true);
                }
                // Formatted as an integer with the invariant culture.
                info = (meter).ToString(CultureInfo.InvariantCulture.NumberFormat);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return info;
        }

        /// <summary>
        /// バッテリセンサー短絡時発生1度目の発生アシスト距離を返す
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="dtType">実測値か予測値取得</param>
        /// <returns></returns>
        public string GetBatterySensorShortErrDisFirst(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // 車両未接続の場合
            if (!Manager.IsConnectMotor) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // 有効でないデータだった場合
            int status;

            // エラー回数で取得
            string info;
            // The battery sensor short distance comes from the block data, with the same range and
            // conversion rules as the first torque-sensor occurrence.
            try
            {
                // ブロックデータが未決定の場合
                if (MotorBlockData == null)
                {
                    Exception e = new Exception("Error: no data.");
                    throw e;
                }

                // 値を返却
                int meter = MotorBlockData.GetBatterySensorShortErrDisFirst(dtType, out status);

                // 有効でないデータだった場合
                if (status < 0) return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 2013で実測値の場合(0~0xffffとffffより大きいか)
                if (meter < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // Over 65535 always yields None; there is no clamp in this getter.
                if (meter > 65535)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 単位変換して返却
                if (unitType == ControlUnitType.Mile)
                {
                    // As with the torque distances, the converted double is cast to int, so any
                    // fraction is dropped.
                    meter = (int)ConvertDistance(meter, unitType, 0, true);
                }
                // Plain integer text in the invariant culture.
                info = (meter).ToString(CultureInfo.InvariantCulture.NumberFormat);
            }
            catch
            {
                info = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            // Either the formatted distance or None; exceptions inside the try never leave this
            // method.
            return info;
        }
    }
}
