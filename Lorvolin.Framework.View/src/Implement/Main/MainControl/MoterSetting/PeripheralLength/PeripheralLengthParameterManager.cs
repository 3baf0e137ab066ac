/*
 * Builds PeripheralLengthParameter objects from the FunctionManager's motor and connection state.
 * CreateParameter copies the user-entered PLUsr values, reads a save-log flag from the ini file,
 * and takes both file paths from the two static properties; CreatePrmParameter wraps it and then
 * forces IsRotateSensor. CreateParameterStore builds a similar object from the motor's stored
 * values instead, with no file paths and no control-part values. The static paths are shared by
 * every caller, so they must be set before CreateParameter runs for the paths to reach the new
 * object. Both builders swallow any exception and return null.
 */
using System;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength
{
    /// <summary>
    /// 各FWで構成PRMファイルを作成する為の構成情報取得
    /// </summary>
    public class PeripheralLengthParameterManager
    {
        #region プロパティ
        /// <summary>
        /// Shared by all callers until reassigned. CreateParameter copies it into each new
        /// parameter and sets IsFrmFilePathCheck only when it is non-empty.
        /// </summary>
        public static string FrmFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// Copied into the parameter by CreateParameter as is, with no empty check.
        /// </summary>
        public static string PrmFilePath
        {
            get;
            set;
        }

        #endregion //プロパティ

        /// <summary>
        /// Always passes isDirect as false. IsRotateSensor is assigned after CreateParameter
        /// returns, so it overrides the true that CreateParameter sets for Front2014 with an empty
        /// torque barcode.
        /// </summary>
        public static PeripheralLengthParameter CreatePrmParameter(FunctionManager manager, bool isRotateCheck)
        {
            PeripheralLengthParameter param = CreateParameter(manager, false);
            param.IsRotateSensor = isRotateCheck;
            return param;
        }

        /// <summary>
        /// Returns null when any step throws. Callers must check for null before use.
        /// </summary>
        public static PeripheralLengthParameter CreateParameter(FunctionManager manager, bool isDirect = false)
        {
            try
            {
                MotorControl motor = manager.MotorControl;
                ConnectionControl connection = manager.ConnectionControl;
                ControlApparatusType controlApparatus = manager.ControlApparatus;
                MotorApparatusType motorApparatus = manager.MotorApparatus;

                PeripheralLengthParameter param = new PeripheralLengthParameter(manager);
                // Only these four apparatus types include the control-part values. The flag set
                // here decides whether the connection block further down is filled in.
                switch (controlApparatus)
                {
                    // 操作部を使用する制御装置の場合
                    case ControlApparatusType.Ergonomic:
                    case ControlApparatusType.CenterLcdSwitch:
                    case ControlApparatusType.SideLcdSwitch:
                    case ControlApparatusType.OtherSwitch:
                        param.IsControlParamWrite = true;
                        break;
                    // 操作部を使用しない制御装置の場合
                    default:
                        param.IsControlParamWrite = false;
                        break;
                }
                param.IsDirectWrite = isDirect;
                param.IsFrmUpdateCheck = manager.IsPeripheralLengthAutoFrmUpdate;
                param.FrmFilePath = FrmFilePath;
                // The flag is only ever set to true here, never cleared. With an empty path it
                // keeps whatever value the constructor gave it.
                if (!string.IsNullOrEmpty(param.FrmFilePath))
                {
                    param.IsFrmFilePathCheck = true;
                }
                param.PrmFilePath = PrmFilePath;

                // Prameterファイル書込みフラグ取得
                int iValue = 0;
                // The default of 1 means a missing key turns the save-log flag on. Only a stored 0
                // turns it off; for example 2 still gives true.
                iValue = manager.GetPrivateProfileInt(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_SaveWriteLog, 1);

                param.IsSaveWriteParamFile = (iValue == 0) ? false : true;

                param.WheelPerimeter = motor.PLUsrWheelPerimeter;
                param.RearGear = motor.PLUsrRearGear;
                param.InnerGear = motor.PLUsrInnerGearRatio;
                param.MotorGear = motor.PLUsrFrontGear;
                // Int flags become bools with any non-zero value counting as true.
                param.IsMotorLight = (motor.PLUsrMotorLight == 0) ? false : true;
                param.MotorLight36V = motor.PLUsrMotorLight36V;
                param.MotorLight6V = motor.PLUsrMotorLight6V;
                param.IsMotorPowerOnLight = (motor.PLUsrMotorPowerOnLight == 0) ? false : true;
                param.IsMotorDD = (motor.PLUsrMotorDD == 0) ? false : true;
                param.IsMotorDi2 = (motor.PLUsrMotorDi2 == 0) ? false : true;
                param.MakerInfo1 = motor.PLUsrMakerInfo1;
                param.IsMakerInfo1 = motor.PLUsrMakerInfo1Checked;
                param.MakerInfo2 = motor.PLUsrMakerInfo2;
                param.IsMakerInfo2 = motor.PLUsrMakerInfo2Checked;
                param.MakerInfo3 = motor.PLUsrMakerInfo3;
                param.IsMakerInfo3 = motor.PLUsrMakerInfo3Checked;
                param.AssistModeSwitchingOrder1 = motor.PLUsrModeSwitchingOrder1;
                param.AssistModeSwitchingOrder2 = motor.PLUsrModeSwitchingOrder2;
                param.AssistModeSwitchingOrder3 = motor.PLUsrModeSwitchingOrder3;
                param.AssistModeSwitchingOrder4 = motor.PLUsrModeSwitchingOrder4;
                param.AssistModeSwitchingOrder5 = motor.PLUsrModeSwitchingOrder5;
                param.AssistModeSelFlag = motor.PLUsrModeSelFlag;
                param.StartUpAssistMode = motor.PLUsrStartUpAssistMode;
                param.AssistStopCapacity = motor.PLUsrAssistStopCapacity;

                // A non-empty torque barcode wins. With an empty barcode, only Front2014 sets
                // IsRotateSensor. Any other apparatus leaves both TorqueBarcode and IsRotateSensor
                // as the constructor set them.
                if (!string.IsNullOrEmpty(motor.PLUsrTorqueBarcode))
                {
                    //入力値を使用
                    param.TorqueBarcode = motor.PLUsrTorqueBarcode;
                }
                else if (motorApparatus == MotorApparatusType.Front2014)
                {
                    //全て0のGT04時のみ、センサ有りチェック使用
                    param.IsRotateSensor = true;
                }

                // The motor barcode is copied only for Front2014, and it is copied even when
                // empty.
                if (motorApparatus == MotorApparatusType.Front2014)
                {
                    //入力値を使用のみ
                    param.MotorBarcode = motor.PLUsrMotorBarcode;
                }

                if (param.IsControlParamWrite)
                {
                    param.ControlWheelPerimeter = connection.PLUsrWheelPerimeter;
                    param.ControlBackLightOn = connection.PLUsrBackLightOnLevel;
                    param.ControlBackLightOff = connection.PLUsrBackLightOffLevel;
                    param.ControlContrast = connection.PLUsrContransLevel;
                    param.ControlLanguage = connection.PLUsrLanguageType;
                    param.ControlUnit = connection.PLUsrUnitType;
                    param.ControlDisplayType = connection.PLUsrDisplayType;
                    // The current clock is used only when neither field equals 0x63. It is written
                    // back into the connection's PLUsrHour and PLUsrMinute, overwriting the stored
                    // values. For example, at 14:05:37 the fields become 14 and 5, and ControlTime
                    // gets 14:05:00 on year 1, month 1, day 1. If either field equals 0x63,
                    // ControlTime is null.
                    if ((connection.PLUsrHour != 0x63) && (connection.PLUsrMinute != 0x63))
                    {
                        DateTime now = DateTime.Now;
                        connection.PLUsrHour = now.Hour;
                        connection.PLUsrMinute = now.Minute;
                        param.ControlTime = new DateTime(1, 1, 1, connection.PLUsrHour, connection.PLUsrMinute, 0);
                    }
                    else
                    {
                        param.ControlTime = null;
                    }
                }
                return param;
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Uses neither static path and never sets IsControlParamWrite, so no control-part values
        /// are filled. It returns null when any step throws.
        /// </summary>
        public static PeripheralLengthParameter CreateParameterStore(FunctionManager manager)
        {
            try
            {
                MotorControl motor = manager.MotorControl;
                ConnectionControl connection = manager.ConnectionControl;
                ControlApparatusType controlApparatus = manager.ControlApparatus;
                MotorApparatusType motorApparatus = manager.MotorApparatus;

                PeripheralLengthParameter param = new PeripheralLengthParameter(manager);
                param.IsDirectWrite = false;
                param.IsFrmUpdateCheck = false;
                param.FrmFilePath = null;
                if (!string.IsNullOrEmpty(param.FrmFilePath))
                {
                    param.IsFrmFilePathCheck = true;
                }
                param.PrmFilePath = null;

                // Prameterファイル書込みフラグ取得
                int iValue = 0;
                iValue = manager.GetPrivateProfileInt(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_SaveWriteLog, 1);

                param.IsSaveWriteParamFile = (iValue == 0) ? false : true;

                // The cast comes before the division, so the result keeps its fraction. For
                // example, a Tire of 2096 gives 2.096 rather than the integer 2; InnerGearRatio is
                // scaled the same way.
                param.WheelPerimeter = (double)motor.Tire / 1000;
                param.RearGear = motor.Rsp;
                param.InnerGear = (double)motor.InnerGearRatio / 1000;
                param.MotorGear = motor.Fsp;
                param.IsMotorLight = motor.Light;
                param.MotorLight36V = motor.PLUsrMotorLight36VStore;
                param.MotorLight6V = motor.PLUsrMotorLight6VStore;
                param.IsMotorPowerOnLight = (motor.PLUsrMotorPowerOnLightStore == 0) ? false : true;
                param.IsMotorDD = (motor.DD) ? true : false;
                param.IsMotorDi2 = (motor.PLUsrMotorDi2Store == 0) ? false : true;
                // The user data is read with false, and the matching IsMakerInfo flags are
                // cleared. A stored parameter therefore carries the text without enabling it.
                param.MakerInfo1 = motor.GetRudUserData1(false);
                param.IsMakerInfo1 = false; //Store時は使用しない
                param.MakerInfo2 = motor.GetRudUserData2(false);
                param.IsMakerInfo2 = false; //Store時は使用しない
                param.MakerInfo3 = motor.GetRudUserData3(false);
                param.IsMakerInfo3 = false; //Store時は使用しない
                return param;
            }
            catch
            {
            }
            return null;
        }
    }
}
