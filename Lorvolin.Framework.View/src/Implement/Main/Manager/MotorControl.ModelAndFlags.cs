/*
 * Part of the motor control class that stores raw byte blocks received from the motor, decodes
 * them into typed values, and resets diagnosis results to their not-yet state. Each Set method
 * keeps its array only when it is long enough and otherwise clears it, and each GetCmdData method
 * returns the stored array only while Manager reports a motor connection. The maintenance status
 * byte must be stored before SetModel runs, because that byte chooses which configured model-name
 * list the received name is matched against to set ApparatusType. ApparatusType then decides where
 * user data and flag bytes are read from, and the PLUsr working copies are filled from these
 * decoded values.
 */
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Utility.Extensions;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.MaintenanceSystem.View.Utility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータコントロールクラスです。
    /// </summary>
    public partial class MotorControl
    {
        /// <summary>
        /// 動作診断結果を初期化する。
        /// </summary>
        /// <param name="getInitData">動作診断（減速比設定）取得をクリアする</param>
        /// <param name="getTrPoint">動作診断（変速点設定）取得をクリアする</param>
        /// <param name="setTrPoint">動作診断（変速点設定）書込をクリアする</param>
        public void ClearTransmissionAdjustResults(bool getInitData, bool getTrPoint, bool setTrPoint)
        {
            // Each flag clears its own stage and every later one: clearing the reduction-ratio
            // read also resets the shift-point read and write, and clearing the shift-point read
            // also resets the write. For example, passing only getTrPoint keeps the fixed ranges
            // and adjust voltages but zeroes the current re-adjust voltages, the transmission
            // point and both shift-point results.
            if (getInitData)
            {
                TdGetInitDataResult = MotorTestResult.NotYet;
                Td2ndFixedRangeMax = 0;
                Td2ndFactoryAdjustVolt = 0;
                Td2ndReAdjustVolt = 0;
                Td2ndFixedRangeMin = 0;
                Td1stFixedRangeMax = 0;
                Td1stFactoryAdjustVolt = 0;
                Td1stReAdjustVolt = 0;
                Td1stFixedRangeMin = 0;
            }
            // Runs when either earlier stage is cleared, because a shift-point read depends on the
            // reduction-ratio data read before it.
            if (getInitData || getTrPoint)
            {
                TdGetTransmissionPointResult = MotorTestResult.NotYet;
                Td2ndReAdjustVoltCurrent = 0;
                Td1stReAdjustVoltCurrent = 0;
                TdTransmissionPoint = 0;
            }
            // The write result always depends on the two reads above, so any of the three flags
            // resets it.
            if (getInitData || getTrPoint || setTrPoint)
            {
                TdSetTransmissionPointResult = MotorTestResult.NotYet;
            }
        }

        /// <summary>
        /// トルク診断の結果を初期化する。
        /// </summary>
        public void ClearTorqueDiagnosisResults()
        {
            // Zero stands for "no reading" in the current AD value and in all four load-level
            // values until a new torque diagnosis fills them.
            TorqueDiagnosisResult = MotorTestResult.NotYet;
            TorqueDiagnosisAdCurrent = 0;
            TorqueDiagnosisAdkgLevel1 = 0;
            TorqueDiagnosisAdkgLevel2 = 0;
            TorqueDiagnosisAdkgLevel3 = 0;
            TorqueDiagnosisAdkgLevel4 = 0;
        }

        /// <summary>
        /// クランク回転診断の結果を初期化する。
        /// </summary>
        public void ClearCrankDiagnosisResults()
        {
            CrankDiagnosisResult = MotorTestResult.NotYet;
            CrankDiagnosisCadence = 0;
        }

        /// <summary>
        /// 診断用の受信データをクリアします。
        /// </summary>
        public void ClearForDiagnosis()
        {
            // Dropping these received buffers means a later diagnosis cannot read data left over
            // from an earlier run.
            _dtIData = null;
            _dtECData = null;
            _dtECRealData = null;
        }

        /// <summary>
        /// 製品診断の結果を初期化する。
        /// </summary>
        public void ClearProductDiagnosisResults()
        {
            // The total result is reset together with each sensor and light result, so a partly
            // run product diagnosis does not show an overall verdict.
            PrTotalDiagnosisResult = MotorTestResult.NotYet;
            PrTorqueSensorDiagnosisResult = MotorTestResult.NotYet;
            PrRotateSensorDiagnosisResult = MotorTestResult.NotYet;
            PrRotateSensorCadence = 0;
            PrSpeedSensorDiagnosisResult = MotorTestResult.NotYet;
            PrSpeedSensorValue = 0;
            PrLightDiagnosisResult = MotorTestResult.NotYet;
        }

        /// <summary>
        /// 周辺システム長のユーザーデータを更新する。
        /// </summary>
        public void UpdatePeripheralLengthUsrData()
        {
            // Any exception ends the copy early with no error reported, so fields assigned before
            // the failing line hold new values and the rest keep their old ones.
            try
            {
                // Tire is divided by 1000 and kept as a double, so a stored value of 2100 becomes
                // 2.1 in the working copy.
                PLUsrWheelPerimeter = Tire / 1000.0;
                PLUsrRearGear = Rsp;
                PLUsrInnerGearRatio = InnerGearRatio / 1000.0;
                PLUsrFrontGear = Fsp;
                PLFile = "";
                PLFrmFile = "";
                // Boolean flags are stored as 1 or 0. The "Store" fields are set to the same value
                // at the same time and hold the value that was read, to compare against later
                // edits.
                PLUsrMotorLight = Light ? 1 : 0;
                // The light output value is read twice, once for the editable copy and once for
                // its stored copy.
                PLUsrMotorLight36V = GetOutputLight36VValue();
                PLUsrMotorLight36VStore = GetOutputLight36VValue();
                PLUsrMotorLight6V = GetOutputLight6VValue();
                PLUsrMotorLight6VStore = GetOutputLight6VValue();
                PLUsrMotorPowerOnLight = PowerOnLight ? 1 : 0;
                PLUsrMotorPowerOnLightStore = PowerOnLight ? 1 : 0;
                PLUsrMotorDD = DD ? 1 : 0;
                PLUsrMotorDi2 = Di2 ? 1 : 0;
                PLUsrMotorDi2Store = Di2 ? 1 : 0;
                // Passing false to the user-data getters returns an empty string, not the display
                // placeholder for "none", when nothing is stored. The Checked flags are reset so
                // no field starts out marked.
                PLUsrMakerInfo1 = GetRudUserData1(false);
                PLUsrMakerInfo1Checked = false;
                PLUsrMakerInfo2 = GetRudUserData2(false);
                PLUsrMakerInfo2Checked = false;
                PLUsrMakerInfo3 = GetRudUserData3(false);
                PLUsrMakerInfo3Checked = false;
                PLUsrTorqueBarcode = GetTorqueSensorBarcode();
                PLUsrRotateSensorChecked = false;
                PLUsrMotorBarcode = GetMotorBarcode();
            }
            catch
            {
            }
        }

        /// <summary>
        /// アシストのユーザーデータを更新する。
        /// </summary>
        public bool UpdateAssistUsrData()
        {
            try
            {
                // Only the 2017 GX0 and ENX0 types fill the assist working copies and return true.
                // Every other type skips the switch and reaches the final return false.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // For positions 1 to 4 a None order is stored as Off, so each of these
                        // four positions always holds a real mode.
                        PLUsrModeSwitchingOrder1 = (ModeSwitchingOrder1 == MotorAssistMode.None) ? MotorAssistMode.Off : ModeSwitchingOrder1;
                        PLUsrModeSwitchingOrder2 = (ModeSwitchingOrder2 == MotorAssistMode.None) ? MotorAssistMode.Off : ModeSwitchingOrder2;
                        PLUsrModeSwitchingOrder3 = (ModeSwitchingOrder3 == MotorAssistMode.None) ? MotorAssistMode.Off : ModeSwitchingOrder3;
                        PLUsrModeSwitchingOrder4 = (ModeSwitchingOrder4 == MotorAssistMode.None) ? MotorAssistMode.Off : ModeSwitchingOrder4;
                        // Position 5 is copied as is, so it can stay None. The start-up mode check
                        // below depends on that.
                        PLUsrModeSwitchingOrder5 = ModeSwitchingOrder5;
                        PLUsrModeSelFlag = ModeSelFlag;
                        // The start-up mode and the stop capacity are passed through Within with
                        // their own min and max values before they are stored.
                        PLUsrStartUpAssistMode = StartUpAssistMode.Within(StartUpAssistModeMin, StartUpAssistModeMax);
                        PLUsrAssistStopCapacity = AssistStopCapacity.Within(AssistStopCapacityMin, AssistStopCapacityMax);
                        // Runs after the start-up mode has been limited. A value of 4 with no
                        // fifth order position is lowered to 3.
                        if (PLUsrModeSwitchingOrder5 == MotorAssistMode.None && PLUsrStartUpAssistMode == 4)
                        {
                            // モード順が「なし」の場合でも、起動時モード順を「ECO+」にはできなくする
                            PLUsrStartUpAssistMode = 3;
                        }
                        // Returning here stops the method before the final return false, which
                        // covers unsupported types.
                        return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            // Reached for any apparatus type other than 2017 GX0 and ENX0, with no working copies
            // changed.
            return false;
        }

        /// <summary>
        /// アシストモードユーザーデータを書込の範囲にする。
        /// </summary>
        public void FixAssistUsrData()
        {
            // Limits the stop capacity again after the user may have edited it, so the value sent
            // to the motor uses the same min and max that UpdateAssistUsrData applies.
            PLUsrAssistStopCapacity = PLUsrAssistStopCapacity.Within(AssistStopCapacityMin, AssistStopCapacityMax);
        }

        /// <summary>
        /// ウォークアシストのボタン状態検査状態を設定する。
        /// </summary>
        /// <param name="data">ボタン操作検査のデータ</param>
        public bool SetWalkAssistState(byte[] data)
        {
            // A null or empty array is rejected without clearing the old state, so the last valid
            // button state is kept.
            if (data == null || data.Length < 1)
                return false;

            // The array is stored by reference. Only its first byte is read, by
            // IsWalkAssistButtonPressed.
            _dtWalkAssistState = data;
            return true;
        }

        /// <summary>
        /// ウォークアシストボタンが押下されているか
        /// </summary>
        public bool IsWalkAssistButtonPressed
        {
            get
            {
                // With no state received yet, the button counts as not pressed.
                if (_dtWalkAssistState == null || _dtWalkAssistState.Length == 0)
                    return false;

                // Only a first byte of exactly 1 counts as pressed. Any other value, such as 2,
                // counts as not pressed.
                return _dtWalkAssistState[0] == 1;
            }
        }
        /// <summary>
        /// 型番別取得サポート
        /// </summary>
        public List<List<int>> AccountNumberSupport { get; private set; }
        /// <summary>
        /// 最新のメンテナンスモードステータスを設定する。
        /// </summary>
        /// <param name="data">メンテナンスモードステータス</param>
        public void SetMaintenance(byte[] data)
        {
            // The old status is cleared first, so empty input leaves no status and the status
            // checks below see null.
            _dtMaintenance = null;
            if (data == null || data.Length < 1)
                return;

            // Only the first byte is kept, as a nullable byte, and any further bytes are dropped.
            _dtMaintenance = data[0];
        }

        /// <summary>
        /// 最新のメンテナンスモードステータスを取得する。
        /// </summary>
        public byte[] GetCmdDataMaintenance(bool isConnectCheck = true)
        {
            // When isConnectCheck is false the connection test is skipped. IsRutcSupported relies
            // on this to read the status before the connection is confirmed.
            if (isConnectCheck && !Manager.IsConnectMotorWithVersionError)
                return null;

            if (_dtMaintenance == null || _dtMaintenance == null)
                return null;

            // A new one-byte array is built on each call, so callers can change it without
            // touching the stored status.
            return new byte[] { (byte)_dtMaintenance };
        }

        /// <summary>
        /// 接続バージョンを取得する。
        /// </summary>
        /// <returns>接続バージョン</returns>
        public int GetConnectVersion()
        {
            // With no connection or no stored status, data is null and the method falls through to
            // return 1.
            byte[] data = GetCmdDataMaintenance(true);
            if (data != null)
            {
                // The upper four bits choose the result and a low four bits of 0 or 6 give the
                // same number. For example, 0x36 and 0x30 both return 4.
                if (data[0] == 0x00 || data[0] == 0x06)  // ハード種類：27AUX0、バージョン：Ver.0.0「接続成功」「接続Verエラー」
                {
                    return 1;
                }
                else if (data[0] == 0x10 || data[0] == 0x16)   // ハード種類：X0、バージョン：Ver.0.1「接続成功」「接続Verエラー」
                {
                    return 2;
                }
                else if (data[0] == 0x20 || data[0] == 0x26)   // ハード種類：X0、バージョン：Ver.0.2「接続成功」「接続Verエラー」
                {
                    return 3;
                }
                else if (data[0] == 0x30 || data[0] == 0x36)   // ハード種類：X0、バージョン：Ver.0.3「接続成功」「接続Verエラー」
                {
                    return 4;
                }
                else if (data[0] == 0x40 || data[0] == 0x46)   // ハード種類：X1、バージョン：Ver.0.0「接続成功」「接続Verエラー」
                {
                    return 5;
                }
                else if (data[0] == 0x50 || data[0] == 0x56)   // ハード種類：X1、バージョン：Ver.0.1「接続成功」「接続Verエラー」
                {
                    return 6;
                }
                else if (data[0] == 0x60 || data[0] == 0x66)   // ハード種類：X0、バージョン：Ver.1.0「接続成功」「接続Verエラー」
                {
                    return 8;
                }
                else if (data[0] == 0x70 || data[0] == 0x76)   // ハード種類：X0、バージョン：Ver.1.1「接続成功」「接続Verエラー」
                {
                    return 9;
                }
            }
            // Fallback for null data and for any status byte not listed above, including the 7
            // values tested by IsMaintenanceError.
            return 1;
        }

        /// <summary>
        /// 接続Verエラーがあるか。
        /// </summary>
        /// <returns></returns>
        public bool IsVersionError(bool isConnectCheck = true)
        {
            bool ret = false;
            // IsVersionError, IsConnectSuccess and IsMaintenanceError all test the same status
            // byte. Within each upper four bits, a low four bits of 6, 0 and 7 respectively select
            // the case, so for a given byte at most one of the three returns true.
            byte[] data = GetCmdDataMaintenance(isConnectCheck);
            if(data != null)
            {
                // Only bytes ending in 6 match, for example 0x26. The matching byte ending in 0,
                // 0x20, is not a version error.
                if(data[0] == 0x06 || data[0] == 0x16 // ハード種類：27AUX0、ハード種類：X0、バージョン：Ver.0.1「接続Verエラー」
                    || data[0] == 0x26 || data[0] == 0x36 // ハード種類：X0、バージョン：Ver.0.2「接続Verエラー」、バージョン：Ver.0.3「接続Verエラー」
                    || data[0] == 0x46 || data[0] == 0x56 // ハード種類：X1、バージョン：Ver.0.0「接続Verエラー」、バージョン：Ver.0.1「接続Verエラー」
                    || data[0] == 0x66 || data[0] == 0x76) // ハード種類：X0、バージョン：Ver.1.0「接続Verエラー」、ハード種類：X0、バージョン：Ver.1.1「接続Verエラー」
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// 「接続成功」か。
        /// </summary>
        /// <returns></returns>
        public bool IsConnectSuccess(bool isConnectCheck = true)
        {
            bool ret = false;
            byte[] data = GetCmdDataMaintenance(isConnectCheck);
            if (data != null)
            {
                // Only bytes whose low four bits are 0 match. So 0x40 is a success, while 0x46 and
                // 0x47 are not.
                if (data[0] == 0x00 || data[0] == 0x10 // ハード種類：27AUX0、ハード種類：X0、バージョン：Ver.0.0「接続成功」、バージョン：Ver.0.1「接続成功」
                    || data[0] == 0x20 || data[0] == 0x30 // ハード種類：X0、バージョン：Ver.0.2「接続成功」、バージョン：Ver.0.3「接続成功」
                    || data[0] == 0x40 || data[0] == 0x50 // ハード種類：X1、バージョン：Ver.0.0「接続成功」、バージョン：Ver.0.1「接続成功」
                    || data[0] == 0x60 || data[0] == 0x70) // ハード種類：X0、バージョン：Ver.1.0「接続成功」、ハード種類：X0、バージョン：Ver.1.1「接続成功」
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// 「保守モード移行済み」か。
        /// </summary>
        /// <returns></returns>
        public bool IsMaintenanceError(bool isConnectCheck = true)
        {
            bool ret = false;
            byte[] data = GetCmdDataMaintenance(isConnectCheck);
            if (data != null)
            {
                // Only bytes whose low four bits are 7 match, for example 0x57.
                if (data[0] == 0x07 || data[0] == 0x17 // ハード種類：27AUX0、ハード種類：X0、バージョン：Ver.0.1「接続Verエラー、保守モード移行済み」
                    || data[0] == 0x27 || data[0] == 0x37 // ハード種類：X0、バージョン：Ver.0.2「接続Verエラー、保守モード移行済み」、バージョン：Ver.0.3「接続Verエラー、保守モード移行済み」
                    || data[0] == 0x47 || data[0] == 0x57 // ハード種類：X1、バージョン：Ver.0.0「接続Verエラー、保守モード移行済み」、バージョン：Ver.0.1「接続Verエラー、保守モード移行済み」
                    || data[0] == 0x67 || data[0] == 0x77) // ハード種類：X0、バージョン：Ver.1.0「接続Verエラー、保守モード移行済み」、ハード種類：X0、バージョン：Ver.1.1「接続Verエラー、保守モード移行済み」
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        ///　接続バージョンにより、製品情報（Rutc）取得サポートする。
        /// </summary>
        /// <returns></returns>
        public bool IsRutcSupported()
        {
            // Reads the status without the connection check, so support can be decided even when
            // Manager reports no connection.
            byte[] data = GetCmdDataMaintenance(false);
            if (data == null || data.Length == 0) return false;
            // The status byte is cast to ResultParamType and compared against the listed members.
            // Any other value, such as one of the older hardware codes, means the product
            // information is not supported.
            switch ((ResultParamType)data[0])
            {
                case ResultParamType.MtMaintenanceMode2017X0Success: //  2017X0「モード移行成功」 
                case ResultParamType.MtUpdateBootLoader2017X0Error: // 2017X0「BootLoader更新モード移行成功」
                case ResultParamType.MtMaintenanceMode2017ENX0Success: //  2017ENX0「モード移行成功」
                case ResultParamType.MtUpdateBootLoader2017ENX0Error: // 2017ENX0「BootLoader更新モード移行成功」
                case ResultParamType.MtMaintenanceMode2017GX0Success: //  2017GX0「モード移行成功」
                case ResultParamType.MtUpdateBootLoader2017GX0Error: // 2017GX0「BootLoader更新モード移行成功」
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// モータ型番値（RMNM）を取得する。
        /// </summary>
        /// <returns>モータ型番値</returns>
        public byte[] GetCmdDataModel()
        {
            // Both a missing Manager and a missing connection give null. ModelName treats null as
            // "no model".
            if (Manager == null || !Manager.IsConnectMotorWithVersionError)
                return null;

            return _dtModel;
        }

        /// <summary>
        /// モータ型番値（RMNM）を設定する。
        /// </summary>
        /// <param name="data">モータ型番値</param>
        /// <returns>実行結果</returns>
        public bool SetModel(byte[] data)
        {
            // The old model bytes and MotorBlockData are cleared before checking the input, so a
            // failed call leaves neither from an earlier motor.
            _dtModel = null;
            MotorBlockData = null;

            // Fewer than 8 bytes is rejected and the type is set to Unknown, so later type-based
            // branches take their default paths.
            if (data == null || data.Length < 8)
            {
                ApparatusType = MotorApparatusType.Unknown;
                return false;
            }

            // The bytes are kept even if no model list matches them below, so ModelName can still
            // show the received name.
            _dtModel = data;

            bool ret = false;
            try
            {
                // The type starts as Unknown and changes only when one of the IsMatch methods
                // calls SetMotorType.
                ApparatusType = MotorApparatusType.Unknown;

                // The whole array is decoded as UTF-8 with no trimming, so padding bytes in the
                // array become part of the name that is compared.
                string name = Encoding.UTF8.GetString(_dtModel);
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("ModelName={0}", name));
                // The maintenance status stored by SetMaintenance chooses which model list to use.
                // If it is null or not listed here, no branch runs and the method returns false.
                if (_dtMaintenance == 0x70 || _dtMaintenance == 0x76)  // バージョン：Ver.1.1「接続成功」「接続Verエラー」
                {
                    ret = IsMatch17CenterGx0(name);
                }
                else if (_dtMaintenance == 0x60 || _dtMaintenance == 0x66)  // バージョン：Ver.1.0「接続成功」「接続Verエラー」
                {
                    ret = IsMatch17CenterEnx0(name);
                }
                else if (_dtMaintenance == 0x50 || _dtMaintenance == 0x56) // ハード種類：X0、バージョン：Ver.0.1「接続成功」「接続Verエラー」
                {
                    ret = IsMatch17CenterX0(name);
                }
                else if (_dtMaintenance == 0x40 || _dtMaintenance == 0x46) // ハード種類：X1、バージョン：Ver.0.0「接続成功」「接続Verエラー」
                {
                    ret = IsMatch16CenterX1(name);
                }
                else if (_dtMaintenance == 0x30 || _dtMaintenance == 0x36) // ハード種類：X0、バージョン：Ver.0.3「接続成功」「接続Verエラー」
                {
                    ret = IsMatch16CenterX0(name);
                }
                else if (_dtMaintenance == 0x20 || _dtMaintenance == 0x26) // ハード種類：X0、バージョン：Ver.0.2「接続成功」「接続Verエラー」
                {
                    //26AUX0
                    ret = IsMatch14Front(name);
                    // Status codes 0x10 and 0x20 can belong to either a front or a center unit, so
                    // the center list is tried only after the front list fails.
                    if(!ret)
                    {
                        //26CUX0
                        ret = IsMatch14Center(name);
                    }
                }
                else if (_dtMaintenance == 0x10 || _dtMaintenance == 0x16) // ハード種類：X0、バージョン：Ver.0.1「接続成功」「接続Verエラー」
                {
                    //16AUX0
                    ret = IsMatch14Front(name);
                    if (!ret)
                    {
                        //16CUX0
                        ret = IsMatch14Center(name);
                    }
                }
                else if (_dtMaintenance == 0x00 || _dtMaintenance == 0x06) // ハード種類：27AUX0、バージョン：Ver.0.0「接続成功」「接続Verエラー」
                {
                    // Any exception in the matching is swallowed and ret keeps the value it had,
                    // which is false unless a matcher had already returned true.
                    ret = IsMatch13Center(name);
                }
            }
            catch
            {
            }
            // True only when some list contained the name. On false, ApparatusType stays Unknown.
            return ret;
        }

        /// <summary>
        /// 103 2017ENX0のモータユニットの型番判定
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        private bool IsMatch17CenterEnx0(string modelName)
        {
            // Every IsMatch method follows the same pattern: it reads a list of model names from
            // the motor-unit ini section under its own key, with a default when the key is
            // missing, and on a match calls SetMotorType with its fixed type.
            List<string> list = Manager.GetMotorPrivateProfileStringList(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_17CENTER_ENX0_MODEL,
                IniFileDefine.MOTORUNIT_KEY_NAME_17CENTER_ENX0_MODEL_DEFAULT);
            // The type is recorded only on a match. On failure nothing changes, so the caller can
            // try another list.
            if (IsMatchData(list, modelName))
            {
                SetMotorType(MotorApparatusType.Center2017_ENX0);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 103 2017GX0のモータユニットの型番判定
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        private bool IsMatch17CenterGx0(string modelName)
        {
            List<string> list = Manager.GetMotorPrivateProfileStringList(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_17CENTER_GX0_MODEL,
                IniFileDefine.MOTORUNIT_KEY_NAME_17CENTER_GX0_MODEL_DEFAULT);
            if (IsMatchData(list, modelName))
            {
                SetMotorType(MotorApparatusType.Center2017_GX0);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 101 2017xのモータユニットの型番判定
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        private bool IsMatch17CenterX0(string modelName)
        {
            List<string> list = Manager.GetMotorPrivateProfileStringList(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_17CENTER_MODEL,
                IniFileDefine.MOTORUNIT_KEY_NAME_17CENTER_MODEL_DEFAULT);
            if (IsMatchData(list, modelName))
            {
                SetMotorType(MotorApparatusType.Center2017_X0);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 100 2016xのモータユニットの型番判定(mother1)
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        private bool IsMatch16CenterX1(string modelName)
        {
            List<string> list = Manager.GetMotorPrivateProfileStringList(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_16CENTER_X1_MODEL,
                IniFileDefine.MOTORUNIT_KEY_NAME_16CENTER_X1_MODEL_DEFAULT);
            if (IsMatchData(list, modelName))
            {
                SetMotorType(MotorApparatusType.Center2016_X1);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 100 2016xのモータユニットの型番判定(mother0)
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        private bool IsMatch16CenterX0(string modelName)
        {
            List<string> list = Manager.GetMotorPrivateProfileStringList(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_16CENTER_MODEL,
                IniFileDefine.MOTORUNIT_KEY_NAME_16CENTER_MODEL_DEFAULT);
            if (IsMatchData(list, modelName))
            {
                SetMotorType(MotorApparatusType.Center2016_X0);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 21 2014xAUのモータユニットの型番判定
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        private bool IsMatch14Front(string modelName)
        {
            List<string> list = Manager.GetMotorPrivateProfileStringList(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_14FRONT_MODEL,
                IniFileDefine.MOTORUNIT_KEY_NAME_14FRONT_MODEL_DEFAULT);
            if (IsMatchData(list, modelName))
            {
                SetMotorType(MotorApparatusType.Front2014);
                return true;
            }
            return false;

        }
        /// <summary>
        /// 20 2014xCUのモータユニットの型番判定
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        private bool IsMatch14Center(string modelName)
        {
            List<string> list = Manager.GetMotorPrivateProfileStringList(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_14CENTER_MODEL,
                IniFileDefine.MOTORUNIT_KEY_NAME_14CENTER_MODEL_DEFAULT);
            if (IsMatchData(list, modelName))
            {
                SetMotorType(MotorApparatusType.Center2014);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 13 2013セットのモータユニットの型番判定
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        private bool IsMatch13Center(string modelName)
        {
            List<string> list = Manager.GetMotorPrivateProfileStringList(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_13CENTER_MODEL,
                IniFileDefine.MOTORUNIT_KEY_NAME_13CENTER_MODEL_DEFAULT);
            if (IsMatchData(list, modelName)){
                SetMotorType(MotorApparatusType.Center2013);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 型番判定用にリストの中にデータが含まれるか
        /// </summary>
        /// <param name="list"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool IsMatchData(List<string> list, string data)
        {
            // Returns on the first match, so duplicate entries in the list make no difference.
            foreach (string item in list)
            {
                // string.Compare with ignoreCase true makes the match case-insensitive, so a
                // received "ab-1" matches a configured "AB-1".
                if (string.Compare(item, data, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// モータ型番値を取得する。
        /// </summary>
        /// <returns>モータ型番値</returns>
        public string ModelName
        {
            get
            {
                try
                {
                    // The null check goes through GetCmdDataModel, so a lost connection shows the
                    // "none" string even while the model bytes are still stored.
                    if (GetCmdDataModel() == null)
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    // A decoding error falls to the catch and also returns the "none" string.
                    return Encoding.UTF8.GetString(_dtModel);
                }
                catch
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        /// <summary>
        /// モータ種類を取得する。
        /// </summary>
        /// <returns>モータ種類</returns>
        public MotorApparatusType ApparatusType { get; private set; }

        /// <summary>
        /// モータ型番値によるモータ型番別iniファイルのセクションを取得する。
        /// </summary>
        /// <returns>モータ型番別iniファイルのセクション</returns>
        private string MotorModelIniSection
        {
            get
            {
                // Only 2017 X0 and X1 add a suffix to the model name. Other types use the name
                // alone as the ini section.
                switch (ApparatusType)
                {
                    case MotorApparatusType.Center2017_X0:
                        return ModelName + Center2017X0ModelSuffix;
                    case MotorApparatusType.Center2017_X1:
                        return ModelName + Center2017X1ModelSuffix;
                    default:
                        return ModelName;
                }
            }
        }

        /// <summary>
        /// モータ型番固有のiniデータ（整数）を取得する。初期値.iniファイルは読まない。
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">デフォルト値</param>
        /// <returns>値</returns>
        public int GetMotorIntData(string key, int defaultValue)
        {
            // The section comes from MotorModelIniSection, so the key is looked up under whatever
            // ModelName and ApparatusType are current. With no model data, the section is the
            // "none" display string.
            return _iniUtil.GetIntData(MotorModelIniSection, key, defaultValue);
        }

        /// <summary>
        /// モータ型番固有のiniデータ（文字列）を取得する。初期値.iniファイルは読まない。
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">デフォルト値</param>
        /// <returns>値</returns>
        public string GetMotorStringData(string key, string defaultValue)
        {
            return _iniUtil.GetStringData(MotorModelIniSection, key, defaultValue);
        }

        /// <summary>
        /// ユーザ情報を取得する。
        /// </summary>
        /// <returns>ユーザ情報</returns>
        public byte[] GetCmdDataRud()
        {
            // Needs IsConnectMotor, not the version-error-tolerant check that the maintenance and
            // model getters use.
            if (!Manager.IsConnectMotor)
                return null;

            return _dtRud;
        }

        /// <summary>
        /// ユーザ情報を設定する。
        /// </summary>
        /// <param name="data">ユーザ情報</param>
        public void SetRud(byte[] data)
        {
            _dtRud = null;
            // 60 bytes are needed for the three 20-byte maker-info fields read by ConvertRud. A
            // shorter array clears the data.
            if (data == null || data.Length < 60)
                return;

            _dtRud = data;
        }

        /// <summary>
        /// ユーザ情報を取得する。
        /// </summary>
        /// <returns>モータ製造情報１</returns>
        public string GetRudUserData1(bool isView = true)
        {
            // The three user-data getters read consecutive 20-byte slices: bytes 0–19, 20–39 and
            // 40–59.
            return ConvertRud(0, 20, isView);
        }

        /// <summary>
        /// ユーザ情報を取得する。
        /// </summary>
        /// <returns>モータ製造情報２</returns>
        public string GetRudUserData2(bool isView = true)
        {
            return ConvertRud(20, 20, isView);
        }

        /// <summary>
        /// ユーザ情報を取得する。
        /// </summary>
        /// <returns>モータ製造情報３</returns>
        public string GetRudUserData3(bool isView = true)
        {
            return ConvertRud(40, 20, isView);
        }

        /// <summary>
        /// モータユーザーデータを変換する。
        /// </summary>
        /// <param name="start">開始位置</param>
        /// <param name="length">要求長</param>
        /// <param name="isView">表示用の場合はtrue</param>
        /// <returns>変換したデータ</returns>
        private string ConvertRud(int start, int length, bool isView)
        {
            // The result starts empty, so a missing block or any exception gives an empty string,
            // which is then replaced by the placeholder only in view mode.
            string value = string.Empty;
            try
            {
                byte[] data = null;
                // For 2017 GX0 and ENX0, user data comes from the RNVD block, not from the RUD
                // block set by SetRud.
                if (ApparatusType == MotorApparatusType.Center2017_GX0 || ApparatusType == MotorApparatusType.Center2017_ENX0)
                {
                    byte[] rud;
                    rud = GetCmdDataRNVD();
                    if (rud != null)
                    {
                        data = new byte[60];
                        // 60 bytes are copied from RNVD offset 36, so for these types user data 2
                        // (start 20) comes from RNVD bytes 56–75. An RNVD block shorter than 96
                        // bytes throws here and the result stays empty.
                        Array.Copy(rud, 36, data, 0, data.Length);
                    }
                }
                else
                    data = GetCmdDataRud();
                // The selected slice is converted by FormatUtil.MakerInfoMachineToPc, using start
                // and length inside the 60-byte buffer.
                if (data != null)
                {
                    value = FormatUtil.MakerInfoMachineToPc(data, start, length);
                }
            }
            catch
            {
            }
            // Only view mode swaps an empty result for the "none" string. Non-view callers get the
            // empty string, which they can store.
            if (isView && string.IsNullOrEmpty(value))
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            return value;
        }

        /// <summary>
        /// フラグを取得する。
        /// </summary>
        /// <returns>フラグ</returns>
        public byte[] GetCmdDataReadFlag()
        {
            if (!Manager.IsConnectMotor)
                return null;

            return _dtReadFlag;
        }

        /// <summary>
        /// フラグを設定する。
        /// </summary>
        /// <param name="data">フラグ</param>
        public void SetReadFlag(byte[] data)
        {
            _dtReadFlag = null;
            // Six flag bytes are required. Fewer bytes clear the stored flags, so every flag reads
            // as 0.
            if (data == null || data.Length < 6)
                return;

            _dtReadFlag = data;
        }

        /// <summary>
        /// フラグを取得する。
        /// </summary>
        /// <param name="index">フラグのインデックス（0～5）</param>
        /// <returns>フラグ</returns>
        public byte GetReadFlag(int index)
        {
            // index is one-based: GetReadFlag(1) reads the first flag byte. For 2017 GX0 and ENX0
            // the flags start at RNVD offset 8, so GetReadFlag(2) reads _dtRNVD[9].
            if (ApparatusType == MotorApparatusType.Center2017_GX0 || ApparatusType == MotorApparatusType.Center2017_ENX0)
            {
                // No stored block gives 0, so every bit test built on this call returns false.
                return _dtRNVD == null ? (byte)0 : _dtRNVD[8 + index - 1];
            }
            else
            {
                // An index that falls outside the array throws. The flag properties below catch
                // this and return false.
                return _dtReadFlag == null ? (byte)0 : _dtReadFlag[index - 1];
            }
        }

        /// <summary>
        /// 6V有灯を取得する。（超小型LED有効無効）
        /// </summary>
        public bool Light6VEnabled
        {
            get
            {
                try
                {
                    // The four light properties test separate bits of flag byte 2: bit 4 and bit 3
                    // for the 6V enabled and output flags, bit 2 and bit 1 for the 36V ones.
                    byte value = GetReadFlag(2);
                    return (value & BIT4) == BIT4;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// 6V有灯を取得する。（超小型LED出力）
        /// </summary>
        public bool Light6V
        {
            get
            {
                try
                {
                    byte value = GetReadFlag(2);
                    return (value & BIT3) == BIT3;
                }
                catch
                {
                }
                return false;
            }
        }
        /// <summary>
        /// 36V有灯を取得する。（26形LED有効無効）
        /// </summary>
        public bool Light36VEnabled
        {
            get
            {
                try
                {
                    byte value = GetReadFlag(2);
                    return (value & BIT2) == BIT2;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// 36V有灯を取得する。（26形LED出力）
        /// </summary>
        public bool Light36V
        {
            get
            {
                try
                {
                    byte value = GetReadFlag(2);
                    return (value & BIT1) == BIT1;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// パワーオン点灯を取得する。
        /// </summary>
        public bool PowerOnLight
        {
            get
            {
                try
                {
                    // Chooses the byte from Manager.MotorApparatus, not from this object's
                    // ApparatusType. For the listed center types the flag is bit 0 of flag byte 2.
                    switch (Manager.MotorApparatus)
                    {
                        case MotorApparatusType.Center2016_X1:
                        case MotorApparatusType.Center2016_X0:
                        case MotorApparatusType.Center2017_X1:
                        case MotorApparatusType.Center2017_X0:
                        case MotorApparatusType.Center2017_ENX0:
                        case MotorApparatusType.Center2017_GX0:
                            {
                                byte value = GetReadFlag(2);
                                return (value & BIT0) == BIT0;
                            }
                    }

                    {
                        // Every other type reads bit 4 of flag byte 1. An exception, for example
                        // when Manager is null, falls to the catch and gives false.
                        byte value = GetReadFlag(1);
                        return (value & BIT4) == BIT4;
                    }
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// 回転センサを取得する。
        /// </summary>
        public bool RotateSensor
        {
            get
            {
                try
                {
                    // Rotate sensor, torque sensor, DD and light are bits 3, 2, 1 and 0 of flag
                    // byte 1.
                    byte value = GetReadFlag(1);
                    return (value & BIT3) == BIT3;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// トルクセンサを取得する。
        /// </summary>
        public bool TorqueSensor
        {
            get
            {
                try
                {
                    byte value = GetReadFlag(1);
                    return (value & BIT2) == BIT2;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// DDを取得する。
        /// </summary>
        public bool DD
        {
            get
            {
                try
                {
                    byte value = GetReadFlag(1);
                    return (value & BIT1) == BIT1;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// 照明を取得する。
        /// </summary>
        public bool Light
        {
            get
            {
                try
                {
                    byte value = GetReadFlag(1);
                    return (value & BIT0) == BIT0;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Di2を取得する。
        /// </summary>
        public bool Di2
        {
            get
            {
                try
                {
                    byte value = GetReadFlag(1);
                    return (value & BIT0) == BIT0;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// 現在のFLAG1状態を更新する。
        /// </summary>
        public void UpdateFlag1()
        {
            // Stores the current flags as non-null values. IsPreviousChageFlag1 returns false
            // until this has been called at least once.
            PreviousPowerOnLight = PowerOnLight;
            PreviousRotateSensor = RotateSensor;
            PreviousTorqueSensor = TorqueSensor;
            PreviousDD = DD;
            PreviousLight = Light;
        }

        /// <summary>
        /// フラグ1変化しているか。
        /// </summary>
        /// <returns></returns>
        public bool IsPreviousChageFlag1()
        {
            // Before the first UpdateFlag1 there is nothing to compare against, so no change is
            // reported.
            if (!PreviousRotateSensor.HasValue || !PreviousTorqueSensor.HasValue)
            {
                return false;
            }

            // Only the rotate-sensor and torque-sensor bits are compared. A change in DD, light or
            // power-on light alone does not count as a change.
            if (RotateSensor == PreviousRotateSensor && TorqueSensor == PreviousTorqueSensor)
            {
                return false;   // 回転センサ電源ON、無トルクの状態で回転センサがアクティブになると、Flag1.0は回転センサアクティブでも0となる仕様のため
            }
            return true;
        }

        /// <summary>
        /// 前回のパワーオン点灯を取得する。
        /// </summary>
        public bool? PreviousPowerOnLight { get; private set; }

        /// <summary>
        /// 前回の回転センサを取得する。
        /// </summary>
        public bool? PreviousRotateSensor { get; private set; }

        /// <summary>
        /// 前回のトルクセンサを取得する。
        /// </summary>
        public bool? PreviousTorqueSensor { get; private set; }

        /// <summary>
        /// 前回のDDを取得する。
        /// </summary>
        public bool? PreviousDD { get; private set; }

        /// <summary>
        /// 前回の照明を取得する。
        /// </summary>
        public bool? PreviousLight { get; private set; }
        #region 生産管理情報
        /// <summary>
        /// 生産管理情報を返す。接続状態をチェックする必要がある。
        /// </summary>
        /// <returns>生産管理情報</returns>
        public byte[] GetCmdDataRUTC()
        {
            // Needs both a connection and a status that IsRutcSupported accepts. A motor with
            // older status codes gets null even if unit-composition data was stored.
            if (!Manager.IsConnectMotorWithVersionError || !IsRutcSupported())
                return null;

            return _dtUnitComposition;
        }

        /// <summary>
        /// 生産管理情報を設定する。
        /// </summary>
        public void SetUnitComposition(byte[] data)
        {
            // Arrays shorter than 4 bytes are stored as null rather than kept.
            if (data == null || data.Length < 4)
            {
                _dtUnitComposition = null;
            }
            else
            {
                _dtUnitComposition = data;
            }
        }

        /// <summary>
        /// シフトボタン診断対応か
        /// </summary>
        public bool IsShiftButtonDiagnosisEnabled
        {
            get
            {
                byte[] data = GetCmdDataRUTC();
                if ( data == null ) return false;
                // Bit 0 of the first product-management byte turns on shift-button diagnosis. For
                // example, 0x03 enables it and 0x02 does not.
                return 0 != (data[0] & 0x01);
            }
        }
        #endregion

        #region TRQR
        /// <summary>
        /// True only when the motor is connected and SetTRQR has stored at least 12 bytes.
        /// </summary>
        public bool IsExistTrqrData()
        {
            if (null != GetCmdDataTRQR())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// TORQ情報を返す。接続状態をチェックする必要がある。
        /// </summary>
        /// <returns></returns>
        public byte[] GetCmdDataTRQR()
        {
            if (!Manager.IsConnectMotor)
                return null;

            return _dtTRQR;
        }

        /// <summary>
        /// TORQ情報を設定する。
        /// </summary>
        /// <param name="data">TORQ情報</param>
        public void SetTRQR(byte[] data)
        {
            _dtTRQR = null;
            // 12 bytes is the highest index read by the accessors below (byte 11) plus one, so a
            // stored block always covers every field.
            if (data == null || data.Length < 12)
                return;

            _dtTRQR = data;
        }

        /// <summary>
        /// TRQR GetTorqueCreaetDateValue設定
        /// </summary>
        /// <returns></returns>
        public DateTime GetTorqueCreaetDateValue()
        {
            // Only the connection is checked. The accessors that follow index _dtTRQR directly, so
            // SetTRQR must have stored valid data before they are called.
            if (!Manager.IsConnectMotor)
                throw new Exception("Error: no data.");

            // Byte 0 is the day, byte 1 the month and byte 2 the year offset from 2000. An invalid
            // day or month, such as month 0, makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            DateTime date = new DateTime(_dtTRQR[2] + 2000, (int)_dtTRQR[1], (int)_dtTRQR[0]);
            if (date < new DateTime(2000, 1, 1, 0, 0, 0))
                throw new Exception("Error:data is over valid range.");
            // The year byte can reach 255, so any value above 99 gives a year after 2099 and is
            // rejected here.
            if (date > new DateTime(2099, 12, 31, 23, 59, 59))
                throw new Exception("Error:data is over valid range.");

            return date;
        }

        /// <summary>
        /// TRQR GetTorqueSerialNoValue設定
        /// </summary>
        /// <returns></returns>
        public int GetTorqueSerialNoValue()
        {
            // Bytes 3 and 4 form a 16-bit value with the high byte first. For example, 0x01 and
            // 0x2C give 300.
            return (_dtTRQR[3] << 0x08) | _dtTRQR[4];
        }

        /// <summary>
        /// TRQR TorqueSensorAd0kg設定
        /// </summary>
        /// <returns></returns>
        public byte TorqueSensorAd0kg
        {
            // The four AD properties return the raw bytes 5 to 8 one to one, for the 0, 15, 25 and
            // 40 kg loads.
            get { return _dtTRQR[5]; }
        }

        /// <summary>
        /// TRQR TorqueSensorAd15kg設定
        /// </summary>
        /// <returns></returns>
        public byte TorqueSensorAd15kg
        {
            get { return _dtTRQR[6]; }
        }

        /// <summary>
        /// TRQR TorqueSensorAd25
        /// </summary>
        /// <returns></returns>
        public byte TorqueSensorAd25kg
        {
            get { return _dtTRQR[7]; }
        }

        /// <summary>
        /// TRQR TorqueSensorAd40
        /// </summary>
        /// <returns></returns>
        public byte TorqueSensorAd40kg
        {
            get { return _dtTRQR[8]; }
        }

        /// <summary>
        /// TRQR GetTorqueSensorTypeDateValue設定
        /// </summary>
        /// <returns></returns>
        public byte GetTorqueSensorTypeDateValue()
        {
            return _dtTRQR[9];
        }

        /// <summary>
        /// TRQR GetTorqueSensorBarcodeCrc設定
        /// </summary>
        /// <returns></returns>
        public int GetTorqueSensorBarcodeCrc()
        {
            // Bytes 10 and 11 form a 16-bit value with the high byte first, in the same way as the
            // serial number.
            return (_dtTRQR[10] << 0x08) | _dtTRQR[11];
        }

        /// <summary>
        /// MOT情報有無チェック
        /// </summary>
        /// <returns></returns>
        public bool IsExistMOTData()
        {
            // True exactly when GetCmdDataMOTDataR returns a non-null array.
            if (null != GetCmdDataMOTDataR())
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
