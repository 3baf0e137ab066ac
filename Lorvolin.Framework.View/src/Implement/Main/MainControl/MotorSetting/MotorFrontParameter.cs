/*
 * A user control that lays out motor log values in label tables and fills them through two helper
 * objects. On the Load event it hands the externally set Manager to a MotorParameterFunction and a
 * MoterSettingCtrlManager. It then writes localized captions and unit texts into the labels and
 * clears the values. Last, it either refreshes or clears them again, depending on
 * Manager.ApplicationMode. Manager must be assigned before the control loads, because the caption
 * and unit code reads its distance and temperature settings. UpdateFunction reacts to request
 * events by re-initializing or refreshing the panel, then passes every event on to the function
 * object.
 */
using System;
using System.Windows.Forms;

using Lorvolin.Framework.View;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モーター詳細ログ
    /// 
    /// 機能詳細：
    /// ・モーター詳細ログ情報を表示する。
    /// ・外部より制御を行うときは、Managerを設定してから制御を行うこと。
    /// 
    /// </summary>
    public partial class MotorFrontParameter : UserControl, IMotorControl
    {
        #region フィールド

        /// <summary>
        /// Receives every event given to UpdateFunction, after this control's own handling; its
        /// Manager is copied in at load time.
        /// </summary>
        private MotorParameterFunction _function;
        /// <summary>
        /// Built with this control and MotorDataType.Normal; ClearPanel delegates to its InitCtrl
        /// and UpdatePanel to its UpdateCtrl.
        /// </summary>
        private MoterSettingCtrlManager _ctrlMng;
        /// <summary>
        /// Replaced by a new instance on every InitializeResource call, so it always reflects the
        /// current set of controls.
        /// </summary>
        private FontUtil _fontUtil;

        #endregion

        #region プロパティ

        /// <summary>
        /// 制御用の各種マネージャ
        /// </summary>
        /// <remarks>
        /// データマネージャなどを含む管理用クラスをセットする
        /// </remarks>
        public FunctionManager Manager { get; set; }

        #endregion


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorFrontParameter()
        {
            // Designer
            InitializeComponent();

            // 機能機能(外からでManagerをセットしてから、MotorSettingCtrlManagerをセット、それに、コントロールを初期化します。)
            _function = new MotorParameterFunction();
            // Manager is still null at this point; both helpers only receive it in the Load
            // handler.
            _ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Normal);
        }


        /// <summary>
        /// モーターパラメータログ画面のロード処理
        /// </summary>
        private void MotorParameter_Load(object sender, EventArgs e)
        {
            // Any exception from the steps below is swallowed, so a failed load leaves the
            // designer texts ("・・・" and "-") on screen.
            try
            {
                // Manager is copied into both helpers first, because the calls below use them and
                // read Manager's unit settings.
                _function.Manager = Manager;
                _ctrlMng.Manager = Manager;

                InitializeResource();

                // ClearPanel runs InitializeResource a second time before InitCtrl.
                // InitializePanel may then run it a third time through UpdatePanel or ClearPanel.
                ClearPanel();
                this.InitializePanel();
            }
            catch
            { }
        }

        /// <summary>
        /// モーター詳細ログ画面の表示名初期化処理
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                // The per-control font changes that follow run after the call that sets fonts for
                // the whole control tree, so they are applied last.
                _fontUtil = new FontUtil(this);
                _fontUtil.InitializeAllControlFont(this);
                _fontUtil.SetLargeFont(_grpTimes);
                _fontUtil.SetLargeFont(_grpDistance);
                _fontUtil.SetUnitSmallFont(_labelUnitPowerOnTimes);
                _fontUtil.SetUnitSmallFont(_labelUnitHandSwitchComErr);
                _fontUtil.SetUnitSmallFont(_labelUnitBatteryCommunicationErrTimes);

                // Captions get two leading spaces only when the application LCID is Japanese; for
                // example, a caption "X" becomes "  X". Otherwise the prefix adds nothing.
                string marginTextPrefix = "";
                // レイアウト崩れ対応
                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    marginTextPrefix = "  ";
                }

                // Two resource objects are used: one for item captions and one for unit strings.
                IMainAreaString resource = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                IUnitString unitResource = ResourceFactory.GetMainFormStringManager().CreateUnit();

                _labelProductionDate.Text = marginTextPrefix + resource.MotorProductionDate;
                _labelUnitNo.Text = marginTextPrefix + resource.MotorUnitNo;
                _labelSerialNo.Text = marginTextPrefix + resource.MotorSerialNo;
                _labelSoftVersion.Text = marginTextPrefix + resource.MotorSoftVersion;
                _labelWheelSize.Text = marginTextPrefix + resource.MotorWheelSize;
                _labelGearRatio.Text = marginTextPrefix + resource.MotorGearRatio;
                _labelPowerOnTimes.Text = marginTextPrefix + resource.MotorPowerOnTimes;
                _labelTotalDistance.Text = marginTextPrefix + resource.MotorTotalDistance;
                _labelDistanceModeHigh.Text = marginTextPrefix + resource.MotorDistanceModeHigh;
                _labelDistanceModeStandard.Text = marginTextPrefix + resource.MotorDistanceModeStandard;
                _labelDistanceModeEco.Text = marginTextPrefix + resource.MotorDistanceModeEco;
                _labelDistanceModeNoAssist.Text = marginTextPrefix + resource.MotorDistanceModeNoAssist;
                _labelMotorOnTime.Text = marginTextPrefix + resource.MotorMotorOnTime;
                _labelHeavyDutyTime.Text = marginTextPrefix + resource.MotorHeavyDutyTime;
                _labelBoardNo.Text = marginTextPrefix + resource.MotorBoardNo;
                _labelFet3MaxTmp.Text = marginTextPrefix + resource.MotorFet3MaxTmp;
                _labelFet3LimitStartTmp.Text = marginTextPrefix + resource.MotorFet3LimitStartTmp;
                _labelFet6MaxTmp.Text = marginTextPrefix + resource.MotorFet6MaxTmp;
                _labelFet6LimitStartTmp.Text = marginTextPrefix + resource.MotorFet6LimitStartTmp;
                _labelMotorMaxTmp.Text = marginTextPrefix + resource.MotorMotorMaxTmp;
                _labelMotorLimitStartTmp.Text = marginTextPrefix + resource.MotorMotorLimitStartTmp;

                _grpTimes.Text = marginTextPrefix + resource.MotorTimes;
                _labelHandSwitchComErr.Text = marginTextPrefix + resource.MotorHandSwitchComErr;
                _labelBatteryCommunicationErrTimes.Text = marginTextPrefix + resource.MotorBatteryCommunicationErrTimes;

                // The group caption is built as distance + " ( " + first + " / " + last + " )".
                // This matches the First and Last value columns that each row of the distance
                // group holds.
                _grpDistance.Text = marginTextPrefix + resource.MotorDistance + " ( " + resource.MotorDistanceFirst + " / " + resource.MotorDistanceLast + " )";
                _labelTorqueSensorShortErrDis.Text = marginTextPrefix + resource.MotorTorqueSensorShortErrDis;
                _labelBatterySensorShortErrDis.Text = marginTextPrefix + resource.MotorBatterySensorShortErrDis;
                _labelParamShortErrDis.Text = marginTextPrefix + resource.MotorParamShortErrDis;
                _labelCsSensorShortErrDis.Text = marginTextPrefix + resource.MotorCsSensorShortErrDis;
                _labelBatteryAttestationErrDis.Text = marginTextPrefix + resource.MotorBatteryAttestationErrDis;
                _labelOverCurrentErrDis.Text = marginTextPrefix + resource.MotorOverCurrentErrDis;

                _labelMotorCellMaxTmp.Text = marginTextPrefix + resource.MotorCellMaxTmp;
                _labelMotorFetMaxTmp.Text = marginTextPrefix + resource.MotorFetMaxTmp;

                // 単位
                _labelUnitProductionDate.Text = unitResource.Nothing;
                // Identifier rows such as unit number, serial number, version and gear ratio show
                // the "no unit" string.
                _labelUnitUnitNo.Text = unitResource.Nothing;
                _labelUnitSerialNo.Text = unitResource.Nothing;
                _labelUnitSoftVersion.Text = unitResource.Nothing;
                _labelUnitWheelSize.Text = unitResource.Mm;
                _labelUnitGearRatio.Text = unitResource.Nothing;
                _labelUnitPowerOnTimes.Text = unitResource.Times;
                // If Manager is null, this read throws and the catch below skips everything after
                // it. Labels set earlier keep their new text, and the rest keep their designer
                // text.
                bool isMile = this.Manager.AppDistanceUnitType == ControlUnitType.Mile;
                _labelUnitTotalDistance.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitDistanceModeHigh.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitDistanceModeStandard.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitDistanceModeEco.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitDistanceModeNoAssist.Text = isMile ? unitResource.Mile : unitResource.Km;
                // Both branches set a font explicitly, so a later call after the distance unit
                // changes resets mile-sized labels back to the normal font.
                if (isMile)
                {
                    _fontUtil.SetUnitSmallFont(_labelUnitTotalDistance);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeHigh);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeStandard);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeEco);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeNoAssist);
                }
                else
                {
                    _fontUtil.SetNormalFont(_labelUnitTotalDistance);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeHigh);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeStandard);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeEco);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeNoAssist);
                }
                _labelUnitMotorOnTime.Text = unitResource.Minute;
                _labelUnitHeavyDutyTime.Text = unitResource.Minute;

                // All eight temperature unit labels share one string, chosen by Manager's
                // temperature setting: Fahrenheit or the default unit.
                bool isFahrenheit = this.Manager.AppTemperatureType == TemperatureType.Fahrenheit;
                string temperatureUnit = isFahrenheit ? unitResource.TemperatureF : unitResource.Temperature;
                _labelUnitFet3MaxTmp.Text = temperatureUnit;
                _labelUnitFet3LimitStartTmp.Text = temperatureUnit;
                _labelUnitFet6MaxTmp.Text = temperatureUnit;
                _labelUnitFet6LimitStartTmp.Text = temperatureUnit;
                _labelUnitMotorMaxTmp.Text = temperatureUnit;
                _labelUnitMotorLimitStartTmp.Text = temperatureUnit;
                _labelUnitMotorCellMaxTmp.Text = temperatureUnit;
                _labelUnitMotorFetMaxTmp.Text = temperatureUnit;

                // Count rows in the "times" group use the times unit.
                _labelUnitHandSwitchComErr.Text = unitResource.Times;
                _labelUnitBatteryCommunicationErrTimes.Text = unitResource.Times;
                // The First and Last error-distance columns follow the same km/mile choice as the
                // mileage rows above.
                _labelUnitTorqueSensorShortErrDisFirst.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitTorqueSensorShortErrDisLast.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitBatterySensorShortErrDisFirst.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitBatterySensorShortErrDisLast.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitParamShortErrDisFirst.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitParamShortErrDisLast.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitCsSensorShortErrDisFirst.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitCsSensorShortErrDisLast.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitBatteryAttestationErrDisFirst.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitBatteryAttestationErrDisLast.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitOverCurrentErrDisFirst.Text = isMile ? unitResource.Mile : unitResource.Km;
                _labelUnitOverCurrentErrDisLast.Text = isMile ? unitResource.Mile : unitResource.Km;

                // The same small/normal font switch as for the mileage units, applied to the
                // twelve error-distance unit labels.
                if (isMile)
                {
                    _fontUtil.SetUnitSmallFont(_labelUnitTorqueSensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitTorqueSensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitBatterySensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitBatterySensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitParamShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitParamShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitCsSensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitCsSensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitBatteryAttestationErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitBatteryAttestationErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitOverCurrentErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitOverCurrentErrDisLast);
                }
                else
                {
                    _fontUtil.SetNormalFont(_labelUnitTorqueSensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitTorqueSensorShortErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitBatterySensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitBatterySensorShortErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitParamShortErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitParamShortErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitCsSensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitCsSensorShortErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitBatteryAttestationErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitBatteryAttestationErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitOverCurrentErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitOverCurrentErrDisLast);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// パネル初期化
        /// </summary>
        private void ClearPanel()
        {
            // Captions and units are reloaded before the control manager resets the values.
            this.InitializeResource();

            _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// ページ初期化
        /// </summary>
        public void InitializePanel()
        {
            // 初回はNullであり得る
            if (Manager == null)
                return;

            // Modes not listed here leave the panel as it is.
            switch (this.Manager.ApplicationMode)
            {
                // Finished diagnoses, successful or failed, and history viewing all have data to
                // show, so the panel is refreshed.
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History: // 履歴データ参照
                    UpdatePanel();
                    break;
                // Preparation and the mismatch modes have no values to show, so the panel is
                // cleared.
                case ApplicationMode.DignosisPrepare:
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.MismatchPeripheralLength:
                    ClearPanel();
                    break;
            }
        }

        /// <summary>
        /// ページを閉じる時に外部から呼び出される処理
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネルを更新
        /// </summary>
        public void UpdatePanel()
        {
            // Captions and units are rewritten before UpdateCtrl, so a changed distance or
            // temperature setting is shown together with the new values.
            InitializeResource();

            _ctrlMng.UpdateCtrl();
        }

        /// <summary>
        /// 機能更新
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // 機能共通部分
            if (e.EventType == RequestEventType.MotorFirmUpdateEnd)
            {
                // After a motor firmware update the panel is cleared or refreshed according to the
                // current mode. InitializePanel itself returns early when Manager is null.
                InitializePanel();
            }

            // 動作タイミングを引数のFunctionEventTypeにて特定
            else if (e.EventType == RequestEventType.MotorParameterWriteEnd && this.Manager != null)
            {
                // 動作完了時
                if (this.Manager.ApplicationMode == ApplicationMode.DignosisComplete
                    || this.Manager.ApplicationMode == ApplicationMode.DignosisFailed)
                {
                    // Only the finished diagnosis modes refresh after a parameter write; in
                    // History or other modes the panel stays as it is.
                    UpdatePanel();
                }
            }

            // Forwarded for every event type, including the two handled above, after this control
            // has updated itself.
            if (_function != null)
            {
                _function.UpdateFunction(sender, ref e);
            }
        }

    }
}
