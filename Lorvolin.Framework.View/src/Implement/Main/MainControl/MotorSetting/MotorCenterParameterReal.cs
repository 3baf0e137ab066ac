/*
 * A WinForms user control that lays out the motor parameter labels for the Real data type and
 * fills them in. On Load it copies Manager into the MoterSettingCtrlManager, writes localized
 * names and units into the labels, clears them, and then fills or clears them again depending on
 * Manager.ApplicationMode. The value labels themselves are handled by _ctrlMng through InitCtrl
 * and UpdateCtrl. This control only chooses which of those two calls to make and sets the fonts
 * and text around them. Manager must be set before Load runs. InitializeResource dereferences it,
 * and only Load passes it on to _ctrlMng.
 */
using System;
using System.Windows.Forms;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モータパラメータ画面のRealタブを提供するクラスです。
    /// </summary>
    public partial class MotorCenterParameterReal : UserControl, IMotorControl
    {
        private MotorParameterFunction _function;
        /// <summary>
        /// Built with this control and MotorDataType.Real. ClearPanel calls its InitCtrl and
        /// UpdatePanel calls its UpdateCtrl, so all value display goes through it.
        /// </summary>
        private MoterSettingCtrlManager _ctrlMng;
        /// <summary>
        /// Stays null until InitializeResource first runs, and is replaced with a new FontUtil on
        /// every later call.
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// モータパラメータ画面のRealタブを提供するクラスを初期化します。
        /// </summary>
        public MotorCenterParameterReal()
        {
            InitializeComponent();

            this._function = new MotorParameterFunction();
            // Manager is not known yet at this point, so _ctrlMng is created without it and only
            // gets it in the Load handler. If Manager is assigned after Load, _ctrlMng keeps
            // whatever value it received at Load.
            this._ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Real);
        }

        /// <summary>
        /// FunctionManagerを入手、設定する
        /// </summary>
        public FunctionManager Manager { get; set; }

        //// ***** Event
        private void MotorCenterParameterReal_Load(object sender, EventArgs e)
        {
            // The bare catch swallows every exception, so the control still finishes loading. The
            // labels are then left as far as the failing step got.
            try
            {
                // This must run before the calls below, because ClearPanel and UpdatePanel reach
                // _ctrlMng, and it needs Manager at that point.
                this._ctrlMng.Manager = this.Manager;

                // Through ClearPanel, InitializeResource runs a second time here. InitializePanel
                // can then run it a third time via ClearPanel or UpdatePanel. Each run rebuilds
                // the fonts and text from the current settings.
                this.InitializeResource();
                this.ClearPanel();
                this.InitializePanel();
            }
            catch
            {
                // Loadエラー対策
            }
        }

        //// ***** Public Function

        /// <summary>
        /// リソース文言を初期化する
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                // The whole-control font pass comes first. The per-control font calls that follow
                // then change single labels on top of it.
                this._fontUtil = new FontUtil(this);
                this._fontUtil.InitializeAllControlFont(this);

                // フォント
                this._fontUtil.SetLargeFont(_grpTimes);
                this._fontUtil.SetLargeFont(_grpDistance);
                this._fontUtil.SetUnitSmallFont(_labelUnitPowerOnTimes);
                this._fontUtil.SetUnitSmallFont(_labelUnitHandSwitchComErr);
                this._fontUtil.SetUnitSmallFont(_labelUnitBatteryCommunicationErrTimes);

                // ***** リソース文言設定
                string strSpace = "";
                // The prefix goes only on name labels and the group box titles. Unit labels are
                // written without it.
                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    // 日本語の場合、字間を上げる為にスペースを二つ追加する
                    strSpace = "  ";
                }

                // 項目
                var str = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                // str holds the item names and strUnit holds the unit words. Both come fresh from
                // the string manager on each call, so a language change takes effect on the next
                // run.
                var strUnit = ResourceFactory.GetMainFormStringManager().CreateUnit();
                // 名前
                this._labelProductionDate.Text = strSpace + str.MotorProductionDate;
                this._labelUnitNo.Text = strSpace + str.MotorUnitNo;
                this._labelSerialNo.Text = strSpace + str.MotorSerialNo;
                this._labelSoftVersion.Text = strSpace + str.MotorSoftVersion;
                this._labelWheelSize.Text = strSpace + str.MotorWheelSize;
                this._labelGearRatio.Text = strSpace + str.MotorGearRatio;
                this._labelPowerOnTimes.Text = strSpace + str.MotorPowerOnTimes;
                this._labelTotalDistance.Text = strSpace + str.MotorTotalDistance;
                this._labelDistanceModeHigh.Text = strSpace + str.MotorDistanceModeHigh;
                this._labelDistanceModeStandard.Text = strSpace + str.MotorDistanceModeStandard;
                this._labelDistanceModeEco.Text = strSpace + str.MotorDistanceModeEco;
                this._labelDistanceModeNoAssist.Text = strSpace + str.MotorDistanceModeNoAssist;
                this._labelDi2.Text = strSpace + str.MotorDi2;
                this._labelMotorOnTime.Text = strSpace + str.MotorMotorOnTime;
                this._labelHeavyDutyTime.Text = strSpace + str.MotorHeavyDutyTime;
                this._labelFet3MaxTmp.Text = strSpace + str.MotorFet3MaxTmp;
                this._labelFet3LimitStartTmp.Text = strSpace + str.MotorFet3LimitStartTmp;
                this._labelFet6MaxTmp.Text = strSpace + str.MotorFet6MaxTmp;
                this._labelFet6LimitStartTmp.Text = strSpace + str.MotorFet6LimitStartTmp;
                this._labelMotorMaxTmp.Text = strSpace + str.MotorMotorMaxTmp;
                this._labelMotorLimitStartTmp.Text = strSpace + str.MotorMotorLimitStartTmp;
                this._grpTimes.Text = strSpace + str.MotorTimes;
                this._labelHandSwitchComErr.Text = strSpace + str.MotorHandSwitchComErr;
                this._labelBatteryCommunicationErrTimes.Text = strSpace + str.MotorBatteryCommunicationErrTimes;
                // The distance group title packs both column headings into one string. With the
                // Japanese prefix it comes out as two spaces, then MotorDistance, " ( ",
                // MotorDistanceFirst, " / ", MotorDistanceLast, " )". This gives the column order
                // of the First/Last value labels in the two tables below.
                this._grpDistance.Text = strSpace + str.MotorDistance + " ( " + str.MotorDistanceFirst + " / " + str.MotorDistanceLast + " )";
                this._labelTorqueSensorShortErrDis.Text = strSpace + str.MotorTorqueSensorShortErrDis;
                this._labelBatterySensorShortErrDis.Text = strSpace + str.MotorBatterySensorShortErrDis;
                this._labelParamShortErrDis.Text = strSpace + str.MotorParamShortErrDis;
                this._labelCsSensorShortErrDis.Text = strSpace + str.MotorCsSensorShortErrDis;
                this._labelBatteryAttestationErrDis.Text = strSpace + str.MotorBatteryAttestationErrDis;
                this._labelOverCurrentErrDis.Text = strSpace + str.MotorOverCurrentErrDis;
                this._labelMotorCellMaxTmp.Text = strSpace + str.MotorCellMaxTmp;
                this._labelMotorFetMaxTmp.Text = strSpace + str.MotorFetMaxTmp;

                // 単位
                this._labelUnitProductionDate.Text = strUnit.Nothing;
                this._labelUnitUnitNo.Text = strUnit.Nothing;
                this._labelUnitSerialNo.Text = strUnit.Nothing;
                this._labelUnitSoftVersion.Text = strUnit.Nothing;
                this._labelUnitWheelSize.Text = strUnit.Mm;
                this._labelUnitGearRatio.Text = strUnit.Nothing;
                this._labelUnitDi2.Text = strUnit.Nothing;
                this._labelUnitPowerOnTimes.Text = strUnit.Times;

                // 距離
                var disUnitType = this.Manager.AppDistanceUnitType == ControlUnitType.Mile;
                var strDistance = disUnitType ? strUnit.Mile : strUnit.Km;
                this._labelUnitTotalDistance.Text = strDistance;
                this._labelUnitDistanceModeHigh.Text = strDistance;
                this._labelUnitDistanceModeStandard.Text = strDistance;
                this._labelUnitDistanceModeEco.Text = strDistance;
                this._labelUnitDistanceModeNoAssist.Text = strDistance;
                // Both branches set the font explicitly. The result therefore follows only the
                // current distance unit setting, whatever an earlier run left on the label.
                if (disUnitType)
                {
                    // マイルの場合小さいフォントに設定する
                    this._fontUtil.SetUnitSmallFont(_labelUnitTotalDistance);
                    this._fontUtil.SetUnitSmallFont(_labelUnitDistanceModeHigh);
                    this._fontUtil.SetUnitSmallFont(_labelUnitDistanceModeStandard);
                    this._fontUtil.SetUnitSmallFont(_labelUnitDistanceModeEco);
                    this._fontUtil.SetUnitSmallFont(_labelUnitDistanceModeNoAssist);
                }
                else
                {
                    // 通常フォントに設定
                    this._fontUtil.SetNormalFont(_labelUnitTotalDistance);
                    this._fontUtil.SetNormalFont(_labelUnitDistanceModeHigh);
                    this._fontUtil.SetNormalFont(_labelUnitDistanceModeStandard);
                    this._fontUtil.SetNormalFont(_labelUnitDistanceModeEco);
                    this._fontUtil.SetNormalFont(_labelUnitDistanceModeNoAssist);
                }

                // 時間
                this._labelUnitMotorOnTime.Text = strUnit.Minute;
                this._labelUnitHeavyDutyTime.Text = strUnit.Minute;

                // 温度
                var appTempUnitType = this.Manager.AppTemperatureType == TemperatureType.Fahrenheit ? strUnit.TemperatureF : strUnit.Temperature;
                this._labelUnitFet3MaxTmp.Text = appTempUnitType;
                this._labelUnitFet3LimitStartTmp.Text = appTempUnitType;
                this._labelUnitFet6MaxTmp.Text = appTempUnitType;
                this._labelUnitFet6LimitStartTmp.Text = appTempUnitType;
                this._labelUnitMotorMaxTmp.Text = appTempUnitType;
                this._labelUnitMotorLimitStartTmp.Text = appTempUnitType;
                this._labelUnitMotorCellMaxTmp.Text = appTempUnitType;
                this._labelUnitMotorFetMaxTmp.Text = appTempUnitType;

                // The two communication error counts use the Times unit. Their small font was
                // already set near the top of this method.
                this._labelUnitHandSwitchComErr.Text = strUnit.Times;
                this._labelUnitBatteryCommunicationErrTimes.Text = strUnit.Times;

                // The First and Last columns of all six error-distance rows use the same distance
                // unit string as the total distance labels. They follow the same mile/km font rule
                // below.
                this._labelUnitTorqueSensorShortErrDisFirst.Text = strDistance;
                this._labelUnitTorqueSensorShortErrDisLast.Text = strDistance;
                this._labelUnitBatterySensorShortErrDisFirst.Text = strDistance;
                this._labelUnitBatterySensorShortErrDisLast.Text = strDistance;
                this._labelUnitParamShortErrDisFirst.Text = strDistance;
                this._labelUnitParamShortErrDisLast.Text = strDistance;
                this._labelUnitCsSensorShortErrDisFirst.Text = strDistance;
                this._labelUnitCsSensorShortErrDisLast.Text = strDistance;
                this._labelUnitBatteryAttestationErrDisFirst.Text = strDistance;
                this._labelUnitBatteryAttestationErrDisLast.Text = strDistance;
                this._labelUnitOverCurrentErrDisFirst.Text = strDistance;
                this._labelUnitOverCurrentErrDisLast.Text = strDistance;
                if (disUnitType)
                {
                    // マイルの場合小さいフォントに設定する
                    this._fontUtil.SetUnitSmallFont(_labelUnitTorqueSensorShortErrDisFirst);
                    this._fontUtil.SetUnitSmallFont(_labelUnitTorqueSensorShortErrDisLast);
                    this._fontUtil.SetUnitSmallFont(_labelUnitBatterySensorShortErrDisFirst);
                    this._fontUtil.SetUnitSmallFont(_labelUnitBatterySensorShortErrDisLast);
                    this._fontUtil.SetUnitSmallFont(_labelUnitParamShortErrDisFirst);
                    this._fontUtil.SetUnitSmallFont(_labelUnitParamShortErrDisLast);
                    this._fontUtil.SetUnitSmallFont(_labelUnitCsSensorShortErrDisFirst);
                    this._fontUtil.SetUnitSmallFont(_labelUnitCsSensorShortErrDisLast);
                    this._fontUtil.SetUnitSmallFont(_labelUnitBatteryAttestationErrDisFirst);
                    this._fontUtil.SetUnitSmallFont(_labelUnitBatteryAttestationErrDisLast);
                    this._fontUtil.SetUnitSmallFont(_labelUnitOverCurrentErrDisFirst);
                    this._fontUtil.SetUnitSmallFont(_labelUnitOverCurrentErrDisLast);
                }
                else
                {
                    // 通常フォントに設定
                    this._fontUtil.SetNormalFont(_labelUnitTorqueSensorShortErrDisFirst);
                    this._fontUtil.SetNormalFont(_labelUnitTorqueSensorShortErrDisLast);
                    this._fontUtil.SetNormalFont(_labelUnitBatterySensorShortErrDisFirst);
                    this._fontUtil.SetNormalFont(_labelUnitBatterySensorShortErrDisLast);
                    this._fontUtil.SetNormalFont(_labelUnitParamShortErrDisFirst);
                    this._fontUtil.SetNormalFont(_labelUnitParamShortErrDisLast);
                    this._fontUtil.SetNormalFont(_labelUnitCsSensorShortErrDisFirst);
                    this._fontUtil.SetNormalFont(_labelUnitCsSensorShortErrDisLast);
                    this._fontUtil.SetNormalFont(_labelUnitBatteryAttestationErrDisFirst);
                    this._fontUtil.SetNormalFont(_labelUnitBatteryAttestationErrDisLast);
                    this._fontUtil.SetNormalFont(_labelUnitOverCurrentErrDisFirst);
                    this._fontUtil.SetNormalFont(_labelUnitOverCurrentErrDisLast);
                }
            }
            catch
            {
                // 切り替え表示対策
            }
        }

        /// <summary>
        /// panelのクリア
        /// </summary>
        private void ClearPanel()
        {
            // The resource text and units are reapplied before InitCtrl. Calling ClearPanel alone
            // is therefore enough to bring the unit labels up to date with Manager.
            InitializeResource();

            this._ctrlMng.InitCtrl();
        }

        /// <summary>
        /// Realpanelの初期化
        /// </summary>
        public void InitializePanel()
        {
            // This guard only covers a null Manager. The Load handler calls this method even when
            // Manager was never set.
            if (this.Manager == null)
            {
                // コントロールの初期化時にManager未設定で呼ぶと、失敗するので回避する
                return;
            }

            // The application mode alone decides whether values are shown, cleared or left
            // untouched.
            var nAppMotrMode = Manager.ApplicationMode;

            switch (nAppMotrMode)
            {
                // In these three modes (diagnosis complete, diagnosis failed and history), the
                // labels are filled from _ctrlMng through UpdatePanel.
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    {
                        // 設定完了、設定不備、過去表示
                        UpdatePanel();
                    }
                    break;
                // In the preparing mode and the three mismatch modes, the labels are reset through
                // ClearPanel.
                case ApplicationMode.DignosisPrepare:       // 通常モード、設定前
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.MismatchPeripheralLength:
                    {
                        ClearPanel();
                    }
                    break;
                // Any other mode leaves the labels exactly as the previous call set them.
                default:
                    break;
            }
        }

        /// <summary>
        /// panelの終了
        /// </summary>
        public void ClosePanel()
        {

        }

        /// <summary>
        /// 表示更新処理
        /// </summary>
        public void UpdatePanel()
        {
            // The names, units and fonts are refreshed before UpdateCtrl. A change to the distance
            // or temperature setting between updates therefore shows up alongside the new values.
            InitializeResource();
            this._ctrlMng.UpdateCtrl();
        }

        /// <summary>
        /// 機能契機での更新処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {

        }
    }
}
