/*
 * Fills the remote-control parts settings screen from the ConnectionControl held by Manager.
 * Labels are addressed by name through the base class helpers InitCtrlText and SetCtrlText.
 * InitCtrl resets the value labels and writes the distance, speed and length unit labels straight
 * away. UpdateCtrl then writes each label from the matching ConnectionControl getter. Both methods
 * return without touching any label when the target control, Manager or its ConnectionControl is
 * null. A second set of labels prefixed with "_" repeats the model, serial, versions and
 * production date.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    /// <summary>
    /// リモコンパーツ設定管理クラス
    /// </summary>
    public class ControlPartsSettingCtrlManager : BaseSettingCtrlManager
    {
        /// <summary>
        /// インスタンスを初期化
        /// </summary>
        /// <param name="targetUI"></param>
        public ControlPartsSettingCtrlManager(Control targetUI)
            : base(targetUI)
        {
        }

        #region	初期化
        /// <summary>
        /// コントロールの初期化
        /// </summary>
        public override void InitCtrl()
        {
            // Manager must be checked before its ConnectionControl is read below, so the order of
            // these tests matters.
            if (TargetUIControl == null || Manager == null)
                return;

            // With no connection, nothing is reset and the labels keep their current text.
            ConnectionControl conn = Manager.ConnectionControl;
            if (conn == null)
                return;

            // Each name must match a label on the target control. Labels such as
            // labelValueWheelSize, labelValueGearRatio and labelValueParamVersion are reset here
            // but are not written by UpdateCtrl, so they keep their reset text after an update.
            InitCtrlText("labelValueProductionDate");
            InitCtrlText("labelValueSerialNo");
            InitCtrlText("labelValueHWVersion");
            InitCtrlText("labelValueSoftVersion");
            InitCtrlText("labelValueParamVersion");
            InitCtrlText("labelValueWheelSize");
            InitCtrlText("labelValueGearRatio");
            InitCtrlText("labelValueShipmentParam");
            InitCtrlText("labelValueBackLightLightingTime");
            InitCtrlText("labelValueBackLightLightingDelayTime");
            InitCtrlText("labelValueAdditionDistance");
            // Unit labels are written during init too, so each reset value already shows its unit
            // before the first UpdateCtrl.
            SetCtrlText("labelUnitAdditionDistance", conn.GetDistanceUnit());

            InitCtrlText("labelValueTripDistance");
            SetCtrlText("labelUnitTripDistance", conn.GetDistanceUnit());

            InitCtrlText("labelValueAverageSpeed");
            SetCtrlText("labelUnitAverageSpeed", conn.GetSpeedUnit());

            InitCtrlText("labelValueMaximumSpeed");
            SetCtrlText("labelUnitMaximumSpeed", conn.GetSpeedUnit());
            
            InitCtrlText("labelValueTirePeripheralLength");
            // Tire perimeter takes the length unit, while the distances above take the distance
            // unit.
            SetCtrlText("labelUnitTirePeripheralLength", conn.GetLengthUnit());

            InitCtrlText("labelValueTime");
            InitCtrlText("labelValueContrast");
            InitCtrlText("labelValueBackLight");
            InitCtrlText("labelValueDisplayType");
            InitCtrlText("labelValueUnit");
            InitCtrlText("labelValueLanguage");
            // Motor CRC, motor timeout and LCD connect error counters, each filled from its own
            // getter in UpdateCtrl.
            InitCtrlText("labelValueMotorCrcError");
            InitCtrlText("labelValueMotorTimeOutError");
            InitCtrlText("labelValueLcdConnectError");
            // Labels without a suffix receive the current error values in UpdateCtrl. The matching
            // "2" labels below receive the cumulative values.
            InitCtrlText("labelValueErrorConnect");
            InitCtrlText("labelValueErrorEPROM");
            InitCtrlText("labelValueErrorDD");
            InitCtrlText("labelValueErrorAttestation");
            InitCtrlText("labelValueErrorAverageSpeed");
            InitCtrlText("labelValueErrorControlDeadBattery");
            InitCtrlText("labelValueErrorUpdate");
            InitCtrlText("labelValueErrorUsbPower");
            InitCtrlText("labelValueErrorCradle");
            // The cumulative set mirrors the current set name for name, with a "2" suffix.
            InitCtrlText("labelValueErrorConnect2");
            InitCtrlText("labelValueErrorEPROM2");
            InitCtrlText("labelValueErrorDD2");
            InitCtrlText("labelValueErrorAttestation2");
            InitCtrlText("labelValueErrorAverageSpeed2");
            InitCtrlText("labelValueErrorControlDeadBattery2");
            InitCtrlText("labelValueErrorUpdate2");
            InitCtrlText("labelValueErrorUsbPower2");
            InitCtrlText("labelValueErrorCradle2");
            // Cradle and hand switch recognition states are filled last in UpdateCtrl.
            InitCtrlText("labelValueCradleRecognition");
            InitCtrlText("labelValueHandSwitchRecognition");


            #region 降順
            // The _valueLabel entries are reset only. UpdateCtrl writes just the five _labelValue
            // entries below, so these keep their reset text.
            InitCtrlText("_valueLabelAdditionDistance");
            InitCtrlText("_valueLabelTripDistance");
            InitCtrlText("_valueLabelAverageSpeed");
            InitCtrlText("_valueLabelMaximumSpeed");
            InitCtrlText("_valueLabelCumulativeErrorInfo");
            InitCtrlText("_valueLabelMotorCrcError");
            InitCtrlText("_valueLabelMotorTimeOutError");
            InitCtrlText("_valueLabelLcdConnectError");
            // These five labels get values at the end of UpdateCtrl, from the same getters as the
            // unprefixed serial, version and date labels.
            InitCtrlText("_labelValueModelNo");
            InitCtrlText("_labelValueSerialNo");
            InitCtrlText("_labelValueHWVersion");
            InitCtrlText("_labelValueSoftVersion");
            InitCtrlText("_labelValueProductionDate");
            #endregion
        }
        #endregion

        #region	更新
        /// <summary>
        /// コントロールの更新
        /// </summary>
        public override void UpdateCtrl()
        {
            // The same three guards as InitCtrl, checked one at a time. Each failure leaves every
            // label untouched.
            if (Manager == null)
                return;
            if (TargetUIControl == null)
                return;

            ConnectionControl conn = Manager.ConnectionControl;
            if (conn == null)
                return;

            // GetCreateDate is called with null here, and again with null for
            // _labelValueProductionDate, so both date labels show the same result.
            SetCtrlText("labelValueProductionDate", conn.GetCreateDate(null));
            SetCtrlText("labelValueSerialNo", conn.GetSerialNo());
            SetCtrlText("labelValueHWVersion", conn.GetHWVersion());
            SetCtrlText("labelValueSoftVersion", conn.GetSoftVersion());
            SetCtrlText("labelValueShipmentParam", conn.GetShipmentParam());

            SetCtrlText("labelValueBackLightLightingTime", conn.GetBackLightLightingTime());
            SetCtrlText("labelValueBackLightLightingDelayTime", conn.GetBackLightLightingDelayTime());

            // Units are rewritten on each update, so the unit labels follow whatever the
            // connection reports at that moment.
            SetCtrlText("labelValueAdditionDistance", conn.GetAdditionDistance());
            SetCtrlText("labelUnitAdditionDistance", conn.GetDistanceUnit());

            SetCtrlText("labelValueTripDistance", conn.GetTripDistance());
            SetCtrlText("labelUnitTripDistance", conn.GetDistanceUnit());

            SetCtrlText("labelValueAverageSpeed", conn.GetAverageSpeed());
            SetCtrlText("labelUnitAverageSpeed", conn.GetSpeedUnit());

            SetCtrlText("labelValueMaximumSpeed", conn.GetMaximumSpeed());
            SetCtrlText("labelUnitMaximumSpeed", conn.GetSpeedUnit());

            SetCtrlText("labelValueTirePeripheralLength", conn.GetTirePeripheralLength());
            SetCtrlText("labelUnitTirePeripheralLength", conn.GetLengthUnit());
            SetCtrlText("labelValueTime", conn.GetTime());
            SetCtrlText("labelValueContrast", conn.GetContrast());
            // The on and off backlight values are joined into one label, for example "10 / 5" when
            // the getters give 10 and 5.
            SetCtrlText("labelValueBackLight", conn.GetBackLightOn() + " / " + conn.GetBackLightOff());
            SetCtrlText("labelValueDisplayType", conn.GetDisplayType());
            SetCtrlText("labelValueUnit", conn.GetUnit());
            SetCtrlText("labelValueLanguage", conn.GetLanguage());
            SetCtrlText("labelValueMotorCrcError", conn.GetMotorCrcError());
            SetCtrlText("labelValueMotorTimeOutError", conn.GetMotorTimeOutError());
            SetCtrlText("labelValueLcdConnectError", conn.GetLcdConnectError());
            
            // エラー情報
            SetCtrlText("labelValueErrorConnect", conn.GetCurrentErrorConnect());
            // Current error values from the GetCurrentError getters go to the unsuffixed labels.
            SetCtrlText("labelValueErrorEPROM", conn.GetCurrentErrorEPROM());
            SetCtrlText("labelValueErrorDD", conn.GetCurrentErrorDD());
            SetCtrlText("labelValueErrorAttestation", conn.GetCurrentErrorAttestation());
            SetCtrlText("labelValueErrorAverageSpeed", conn.GetCurrentErrorAverageSpeed());
            SetCtrlText("labelValueErrorControlDeadBattery", conn.GetCurrentErrorControlDeadBattery());
            SetCtrlText("labelValueErrorUpdate", conn.GetCurrentErrorUpdate());
            SetCtrlText("labelValueErrorUsbPower", conn.GetCurrentErrorUsbPower());
            SetCtrlText("labelValueErrorCradle", conn.GetCurrentErrorCradle());

            // Cumulative error values from the GetCumulativeError getters go to the "2" labels.
            SetCtrlText("labelValueErrorConnect2", conn.GetCumulativeErrorConnect());
            SetCtrlText("labelValueErrorEPROM2", conn.GetCumulativeErrorEPROM());
            SetCtrlText("labelValueErrorDD2", conn.GetCumulativeErrorDD());
            SetCtrlText("labelValueErrorAttestation2", conn.GetCumulativeErrorAttestation());
            SetCtrlText("labelValueErrorAverageSpeed2", conn.GetCumulativeErrorAverageSpeed());
            SetCtrlText("labelValueErrorControlDeadBattery2", conn.GetCumulativeErrorControlDeadBattery());
            SetCtrlText("labelValueErrorUpdate2", conn.GetCumulativeErrorUpdate());
            SetCtrlText("labelValueErrorUsbPower2", conn.GetCumulativeErrorUsbPower());
            SetCtrlText("labelValueErrorCradle2", conn.GetCumulativeErrorCradle());

            // クレードル認識
            SetCtrlText("labelValueCradleRecognition", conn.GetCradleRecognition());

            // ハンドスイッチ認識
            SetCtrlText("labelValueHandSwitchRecognition", conn.GetHandSwitchRecognition());

            #region 降順
            // The "_" labels reuse the getters called above, so both label sets show identical
            // serial, version and date text.
            SetCtrlText("_labelValueModelNo", conn.GetModelNo());
            SetCtrlText("_labelValueSerialNo", conn.GetSerialNo());
            SetCtrlText("_labelValueHWVersion", conn.GetHWVersion());
            SetCtrlText("_labelValueSoftVersion", conn.GetSoftVersion());
            SetCtrlText("_labelValueProductionDate", conn.GetCreateDate(null));
            #endregion
        }
        #endregion

    }
}
