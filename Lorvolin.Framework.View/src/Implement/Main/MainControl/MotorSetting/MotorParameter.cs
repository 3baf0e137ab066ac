/*
 * Lays out a motor's parameters as rows of caption, value and unit labels in table panels stacked
 * by a top-down flow panel. The rows cover identifiers, distances per assist mode, temperatures,
 * error counts and first/last error distances. The Manager property must be set before the Load
 * event, which passes it to the function object and the control manager. Load then applies the
 * language strings and picks between clearing and updating the panel by application mode.
 * Captions, units and fonts are applied again on every clear and update: distance units follow the
 * app's km/mile setting and temperatures its Celsius/Fahrenheit setting. Request events refresh
 * the panel first and are then passed on to the function object.
 */
using System;
using Lorvolin.Framework.View.Interface;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モータパラメータ値の表示コントロール
    /// </summary>
    public class MotorParameter : UserControl, IMotorControl
    {
        /// <summary>
        /// モータパラメータ値の表示コントロール処理
        /// </summary>
        private MotorParameterFunction _function;

        /// <summary>
        /// モーター情報コントロール管理オブジェクト
        /// </summary>
        private MoterSettingCtrlManager _ctrlMng;

        /// <summary>
        /// フォント変更ｵﾌﾞｼﾞｪｸﾄ
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ファンクションマネージャ
        /// </summary>
        public FunctionManager Manager
        {
            // Assign before the control loads: the Load handler copies this value into the
            // function object and the control manager only once, and InitializeResource reads its
            // distance and temperature settings on every call.
            get;
            set;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorParameter()
            : this(MotorDataType.Normal)
        {
        }

        /// <summary>
        /// コンストラクタ(表示するデータ種別を指定。MotorParameterReal は Real)
        /// </summary>
        protected MotorParameter(MotorDataType dataType)
        {
            // Runs first so every label exists before the control manager is built around this
            // instance.
            InitializeComponent();

            // ファンクション初期化
            _function = new MotorParameterFunction();

            //制御ﾏﾈｰｼﾞｬ作成
            _ctrlMng = new MoterSettingCtrlManager(this, dataType);
        }

        #region パネルイベント

        /// <summary>
        /// ﾛｰﾄﾞｲﾍﾞﾝﾄ
        /// </summary>
        private void MotorParameter_Load(object sender, EventArgs e)
        {
            // Any exception in the load sequence is swallowed, so a failure leaves the panel with
            // whatever captions and values were set before it.
            try
            {
                //ﾏﾈｰｼﾞｬ設定
                _function.Manager = Manager;
                // Both helpers get the manager before any of the steps below, which read its
                // settings and application mode.
                _ctrlMng.Manager = Manager;

                //ｺﾝﾄﾛｰﾙに言語ﾘｿｰｽをｾｯﾄする
                InitializeResource();

                //ﾊﾟﾈﾙ上の情報ｸﾘｱ
                ClearPanel();

                //ﾊﾟﾈﾙ初期化処理
                InitializePanel();
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// ｺﾝﾄﾛｰﾙに言語ﾘｿｰｽをｾｯﾄする
        /// </summary>
        public void InitializeResource()
        {
            // Called from Load, ClearPanel and UpdatePanel, so one load can run it several times;
            // each call builds a new FontUtil and rewrites every caption, unit and unit font.
            // Exceptions are swallowed, so labels after a failing line keep their earlier text.
            try
            {
                //ﾌｫﾝﾄ変更ｵﾌﾞｼﾞｪｸﾄ作成
                _fontUtil = new FontUtil(this);

                //全ｺﾝﾄﾛｰﾙのﾌｫﾝﾄ初期化
                _fontUtil.InitializeAllControlFont(this);

                //指定されたﾌｫﾝﾄの設定用ﾒｿｯﾄﾞ
                _fontUtil.SetLargeFont(_grpTimes);
                _fontUtil.SetLargeFont(_grpDistance);

                //単位ﾗﾍﾞﾙを一回り小さく
                _fontUtil.SetUnitSmallFont(_labelUnitPowerOnTimes);
                // These unit labels always get the smaller font; the distance unit labels further
                // down switch between small and normal fonts with the unit setting.
                _fontUtil.SetUnitSmallFont(_labelUnitHandSwitchComErr);
                _fontUtil.SetUnitSmallFont(_labelUnitBatteryCommunicationErrTimes);

                #region 文言もらってｾｯﾄ

                //文言取得用ﾏﾈｰｼﾞｬ
                string space = "";
                // Japanese UI captions get a two-space indent; for any other language the prefix
                // stays empty and captions start at the left edge.
                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    space = "  ";
                }
                // The caption and unit string managers are fetched on each call, so a changed UI
                // language shows up on the next refresh.
                IMainAreaString stringManager = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                IUnitString unitManager = ResourceFactory.GetMainFormStringManager().CreateUnit();

                // 項目名
                _labelProductionDate.Text = space + stringManager.MotorProductionDate;
                // Every caption gets the same language-dependent prefix; the value labels are not
                // written here.
                _labelUnitNo.Text = space + stringManager.MotorUnitNo;
                _labelSerialNo.Text = space + stringManager.MotorSerialNo;
                _labelSoftVersion.Text = space + stringManager.MotorSoftVersion;
                _labelWheelSize.Text = space + stringManager.MotorWheelSize;
                _labelGearRatio.Text = space + stringManager.MotorGearRatio;
                _labelDi2.Text = space + stringManager.MotorDi2;
                _labelPowerOnTimes.Text = space + stringManager.MotorPowerOnTimes;
                _labelTotalDistance.Text = space + stringManager.MotorTotalDistance;
                _labelDistanceModeHigh.Text = space + stringManager.MotorDistanceModeHigh;
                _labelDistanceModeStandard.Text = space + stringManager.MotorDistanceModeStandard;
                _labelDistanceModeEco.Text = space + stringManager.MotorDistanceModeEco;
                _labelDistanceModeNoAssist.Text = space + stringManager.MotorDistanceModeNoAssist;
                _labelMotorOnTime.Text = space + stringManager.MotorMotorOnTime;
                _labelHeavyDutyTime.Text = space + stringManager.MotorHeavyDutyTime;
                _labelFet3MaxTmp.Text = space + stringManager.MotorFet3MaxTmp;
                _labelFet3LimitStartTmp.Text = space + stringManager.MotorFet3LimitStartTmp;
                _labelFet6MaxTmp.Text = space + stringManager.MotorFet6MaxTmp;
                _labelFet6LimitStartTmp.Text = space + stringManager.MotorFet6LimitStartTmp;
                _labelMotorMaxTmp.Text = space + stringManager.MotorMotorMaxTmp;
                _labelMotorLimitStartTmp.Text = space + stringManager.MotorMotorLimitStartTmp;
                _grpTimes.Text = space + stringManager.MotorTimes;
                _labelHandSwitchComErr.Text = space + stringManager.MotorHandSwitchComErr;
                _labelBatteryCommunicationErrTimes.Text = space + stringManager.MotorBatteryCommunicationErrTimes;
                // Builds one group title from three strings, for example "Distance ( First / Last
                // )", with the indent prefix only before the first part.
                _grpDistance.Text = space + stringManager.MotorDistance + " ( " + stringManager.MotorDistanceFirst + " / " + stringManager.MotorDistanceLast + " )";
                _labelTorqueSensorShortErrDis.Text = space + stringManager.MotorTorqueSensorShortErrDis;
                _labelBatterySensorShortErrDis.Text = space + stringManager.MotorBatterySensorShortErrDis;
                _labelParamShortErrDis.Text = space + stringManager.MotorParamShortErrDis;
                _labelCsSensorShortErrDis.Text = space + stringManager.MotorCsSensorShortErrDis;
                _labelBatteryAttestationErrDis.Text = space + stringManager.MotorBatteryAttestationErrDis;
                _labelOverCurrentErrDis.Text = space + stringManager.MotorOverCurrentErrDis;

                // 単位
                _labelUnitProductionDate.Text = unitManager.Nothing;
                // Rows with no unit (dates, numbers, version, gear ratio, Di2) get the resource's
                // empty-unit string, which replaces the designer's "-" text.
                _labelUnitUnitNo.Text = unitManager.Nothing;
                _labelUnitSerialNo.Text = unitManager.Nothing;
                _labelUnitSoftVersion.Text = unitManager.Nothing;
                // Wheel size is the only row shown in millimetres.
                _labelUnitWheelSize.Text = unitManager.Mm;
                _labelUnitGearRatio.Text = unitManager.Nothing;
                _labelUnitDi2.Text = unitManager.Nothing;
                _labelUnitPowerOnTimes.Text = unitManager.Times;

                // モータの走行距離（距離）は設定単位にて表示
                bool unitMile = (this.Manager.AppDistanceUnitType == ControlUnitType.Mile);
                // If Manager is null this line throws and the catch ends the method, leaving every
                // unit label from here down unchanged.
                string distanceUnit = unitMile ? unitManager.Mile : unitManager.Km;
                _labelUnitTotalDistance.Text = distanceUnit;
                _labelUnitDistanceModeHigh.Text = distanceUnit;
                _labelUnitDistanceModeStandard.Text = distanceUnit;
                _labelUnitDistanceModeEco.Text = distanceUnit;
                _labelUnitDistanceModeNoAssist.Text = distanceUnit;
                // In mile mode the five distance unit labels get the smaller unit font.
                if (unitMile)
                {
                    _fontUtil.SetUnitSmallFont(_labelUnitTotalDistance);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeHigh);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeStandard);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeEco);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeNoAssist);
                }
                else
                {
                    // Any unit other than mile shows km at normal size; because one of the two
                    // fonts is set on every call, the size matches the unit chosen this time and
                    // not an earlier one.
                    _fontUtil.SetNormalFont(_labelUnitTotalDistance);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeHigh);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeStandard);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeEco);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeNoAssist);
                }

                // Motor-on time and heavy-duty time share the minute unit.
                _labelUnitMotorOnTime.Text = unitManager.Minute;
                _labelUnitHeavyDutyTime.Text = unitManager.Minute;

                // モータ温度は設定温度に応じて摂氏/華氏にて表示
                string temperatureUnit = (this.Manager.AppTemperatureType == TemperatureType.Fahrenheit) ? unitManager.TemperatureF : unitManager.Temperature;
                // Fahrenheit selects the °F string; every other temperature setting falls back to
                // the default temperature unit, applied to all six temperature rows.
                _labelUnitFet3MaxTmp.Text = temperatureUnit;
                _labelUnitFet3LimitStartTmp.Text = temperatureUnit;
                _labelUnitFet6MaxTmp.Text = temperatureUnit;
                _labelUnitFet6LimitStartTmp.Text = temperatureUnit;
                _labelUnitMotorMaxTmp.Text = temperatureUnit;
                _labelUnitMotorLimitStartTmp.Text = temperatureUnit;

                // Both communication error counters are counts and use the same unit string as
                // power-on times.
                _labelUnitHandSwitchComErr.Text = unitManager.Times;
                _labelUnitBatteryCommunicationErrTimes.Text = unitManager.Times;

                // The first and last distance of each of the six error rows reuse the unit chosen
                // for the mileage rows, so all distances on the panel share one unit.
                _labelUnitTorqueSensorShortErrDisFirst.Text = distanceUnit;
                _labelUnitTorqueSensorShortErrDisLast.Text = distanceUnit;
                _labelUnitBatterySensorShortErrDisFirst.Text = distanceUnit;
                _labelUnitBatterySensorShortErrDisLast.Text = distanceUnit;
                _labelUnitParamShortErrDisFirst.Text = distanceUnit;
                _labelUnitParamShortErrDisLast.Text = distanceUnit;
                _labelUnitCsSensorShortErrDisFirst.Text = distanceUnit;
                _labelUnitCsSensorShortErrDisLast.Text = distanceUnit;
                _labelUnitBatteryAttestationErrDisFirst.Text = distanceUnit;
                _labelUnitBatteryAttestationErrDisLast.Text = distanceUnit;
                _labelUnitOverCurrentErrDisFirst.Text = distanceUnit;
                _labelUnitOverCurrentErrDisLast.Text = distanceUnit;
                // Same font rule as the mileage unit labels: small in mile mode.
                if (unitMile)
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
                    // Normal font in km mode, set explicitly so the size follows the current
                    // setting on each call.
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

                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// パネル上の情報クリア
        /// </summary>
        private void ClearPanel()
        {
            // コントロールリソースのセット
            InitializeResource();

            // コントロール初期化
            _ctrlMng.InitCtrl();
        }

        #region IMainPanel メンバー

        /// <summary>
        /// パネルの初期化
        /// </summary>
        public void InitializePanel()
        {
            // Without a manager there is no mode to act on, so the panel is left as it is.
            if (Manager == null)
            {
                return;
            }

            // Application modes not listed in the cases below leave the panel unchanged.
            switch (Manager.ApplicationMode)
            {
                // Diagnosis complete, diagnosis failed and history all have motor data to show and
                // take the same path.
                case ApplicationMode.DignosisComplete:
                    // モータ診断完了・モータ診断失敗・履歴表示の処理は同じのため纏める。(明示的にcase文記載。)
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    // UpdatePanel reapplies the language strings and then asks the control manager
                    // to refresh the values.
                    this.UpdatePanel();
                    break;

                // Before diagnosis and in every mismatch state there is no valid motor data, so
                // the panel is cleared.
                case ApplicationMode.DignosisPrepare:
                    // モータ診断前
                case ApplicationMode.MismatchApparatus: // 診断対象外
                case ApplicationMode.MismatchApplication: // モータ対象外
                case ApplicationMode.MismatchPeripheralLength:  // 周長電池不一致
                    // ClearPanel reapplies the language strings and resets the controls through
                    // the control manager.
                    ClearPanel();
                    break;
            }
        }

        /// <summary>
        /// パネルを閉じる
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// データの更新
        /// </summary>
        public void UpdatePanel()
        {
            // コントロールリソースのセット
            this.InitializeResource();

            // Runs after InitializeResource, so the control manager fills values into labels whose
            // captions and units are already current.
            _ctrlMng.UpdateCtrl();
        }

        /// <summary>
        /// 戻りイベントをファンクションに伝えて判定
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // モータファーム更新後はパネル初期化処理
            if (e.EventType == RequestEventType.MotorFirmUpdateEnd)
            {
                // パネル初期化処理
                this.InitializePanel();
            }

            // モータパラメータ書込み後
            if (e.EventType == RequestEventType.MotorParameterWriteEnd)
            {
                // 結果表示中・結果表示失敗時はﾊﾟﾈﾙ更新
                if (Manager != null)
                {
                    // History mode is not refreshed here, unlike in InitializePanel; only the two
                    // diagnosis result modes redraw after a parameter write.
                    switch (Manager.ApplicationMode)
                    {
                        case ApplicationMode.DignosisComplete:
                        case ApplicationMode.DignosisFailed:
                            this.UpdatePanel();
                            break;
                    }
                }
            }

            // Runs after the panel refresh above, so the function object gets the event, passed by
            // reference, once the labels are up to date; it can still change the event before the
            // caller sees it.
            if (_function != null)
            {
                // ファンクションで処理する。
                _function.UpdateFunction(sender, ref e);
            }
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped; the labels
            // and panels are child controls and are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            _grpTimes = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            _labelUnitHandSwitchComErr = new System.Windows.Forms.Label();
            _labelValueHandSwitchComErr = new System.Windows.Forms.Label();
            _labelHandSwitchComErr = new System.Windows.Forms.Label();
            _labelBatteryCommunicationErrTimes = new System.Windows.Forms.Label();
            _labelValueBatteryCommunicationErrTimes = new System.Windows.Forms.Label();
            _labelUnitBatteryCommunicationErrTimes = new System.Windows.Forms.Label();
            _labelUnitMotorMaxTmp = new System.Windows.Forms.Label();
            _labelValueMotorMaxTmp = new System.Windows.Forms.Label();
            _labelFet6MaxTmp = new System.Windows.Forms.Label();
            _labelFet3MaxTmp = new System.Windows.Forms.Label();
            _labelUnitDistanceModeEco = new System.Windows.Forms.Label();
            _labelValueDistanceModeEco = new System.Windows.Forms.Label();
            _labelUnitTotalDistance = new System.Windows.Forms.Label();
            _labelValueTotalDistance = new System.Windows.Forms.Label();
            _labelMotorOnTime = new System.Windows.Forms.Label();
            _labelUnitWheelSize = new System.Windows.Forms.Label();
            _labelValueWheelSize = new System.Windows.Forms.Label();
            _labelDistanceModeNoAssist = new System.Windows.Forms.Label();
            _labelDistanceModeEco = new System.Windows.Forms.Label();
            _labelUnitFet6MaxTmp = new System.Windows.Forms.Label();
            _labelValueFet6MaxTmp = new System.Windows.Forms.Label();
            _labelDistanceModeStandard = new System.Windows.Forms.Label();
            _labelUnitMotorOnTime = new System.Windows.Forms.Label();
            _labelValueMotorOnTime = new System.Windows.Forms.Label();
            _labelDistanceModeHigh = new System.Windows.Forms.Label();
            _labelUnitDistanceModeStandard = new System.Windows.Forms.Label();
            _labelValueDistanceModeStandard = new System.Windows.Forms.Label();
            _labelTotalDistance = new System.Windows.Forms.Label();
            _labelUnitPowerOnTimes = new System.Windows.Forms.Label();
            _labelValuePowerOnTimes = new System.Windows.Forms.Label();
            _labelPowerOnTimes = new System.Windows.Forms.Label();
            _labelGearRatio = new System.Windows.Forms.Label();
            _labelUnitSerialNo = new System.Windows.Forms.Label();
            _labelValueSerialNo = new System.Windows.Forms.Label();
            _labelWheelSize = new System.Windows.Forms.Label();
            _labelUnitFet3MaxTmp = new System.Windows.Forms.Label();
            _labelValueFet3MaxTmp = new System.Windows.Forms.Label();
            _labelSoftVersion = new System.Windows.Forms.Label();
            _labelUnitDistanceModeNoAssist = new System.Windows.Forms.Label();
            _labelValueDistanceModeNoAssist = new System.Windows.Forms.Label();
            _labelUnitDistanceModeHigh = new System.Windows.Forms.Label();
            _labelValueDistanceModeHigh = new System.Windows.Forms.Label();
            _labelSerialNo = new System.Windows.Forms.Label();
            _labelUnitGearRatio = new System.Windows.Forms.Label();
            _labelValueGearRatio = new System.Windows.Forms.Label();
            _labelMotorMaxTmp = new System.Windows.Forms.Label();
            _labelUnitSoftVersion = new System.Windows.Forms.Label();
            _labelValueSoftVersion = new System.Windows.Forms.Label();
            _labelProductionDate = new System.Windows.Forms.Label();
            _labelUnitProductionDate = new System.Windows.Forms.Label();
            _labelValueProductionDate = new System.Windows.Forms.Label();
            _grpDistance = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            _labelUnitOverCurrentErrDisLast = new System.Windows.Forms.Label();
            _labelUnitBatteryAttestationErrDisLast = new System.Windows.Forms.Label();
            _labelUnitCsSensorShortErrDisLast = new System.Windows.Forms.Label();
            _labelOverCurrentErrDis = new System.Windows.Forms.Label();
            _labelValueOverCurrentErrDisLast = new System.Windows.Forms.Label();
            _labelUnitOverCurrentErrDisFirst = new System.Windows.Forms.Label();
            _labelValueBatteryAttestationErrDisLast = new System.Windows.Forms.Label();
            _labelBatteryAttestationErrDis = new System.Windows.Forms.Label();
            _labelValueCsSensorShortErrDisLast = new System.Windows.Forms.Label();
            _labelCsSensorShortErrDis = new System.Windows.Forms.Label();
            _labelValueCsSensorShortErrDisFirst = new System.Windows.Forms.Label();
            _labelValueBatteryAttestationErrDisFirst = new System.Windows.Forms.Label();
            _labelUnitBatteryAttestationErrDisFirst = new System.Windows.Forms.Label();
            _labelValueOverCurrentErrDisFirst = new System.Windows.Forms.Label();
            _labelUnitCsSensorShortErrDisFirst = new System.Windows.Forms.Label();
            _stateLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            _labelParamShortErrDis = new System.Windows.Forms.Label();
            _labelBatterySensorShortErrDis = new System.Windows.Forms.Label();
            _labelTorqueSensorShortErrDis = new System.Windows.Forms.Label();
            _labelValueTorqueSensorShortErrDisFirst = new System.Windows.Forms.Label();
            _labelValueBatterySensorShortErrDisFirst = new System.Windows.Forms.Label();
            _labelValueParamShortErrDisFirst = new System.Windows.Forms.Label();
            _labelUnitTorqueSensorShortErrDisFirst = new System.Windows.Forms.Label();
            _labelUnitParamShortErrDisLast = new System.Windows.Forms.Label();
            _labelUnitBatterySensorShortErrDisFirst = new System.Windows.Forms.Label();
            _labelUnitParamShortErrDisFirst = new System.Windows.Forms.Label();
            _labelValueTorqueSensorShortErrDisLast = new System.Windows.Forms.Label();
            _labelValueBatterySensorShortErrDisLast = new System.Windows.Forms.Label();
            _labelValueParamShortErrDisLast = new System.Windows.Forms.Label();
            _labelUnitBatterySensorShortErrDisLast = new System.Windows.Forms.Label();
            _labelUnitTorqueSensorShortErrDisLast = new System.Windows.Forms.Label();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            _labelUnitDi2 = new System.Windows.Forms.Label();
            _labelValueDi2 = new System.Windows.Forms.Label();
            _labelDi2 = new System.Windows.Forms.Label();
            _labelUnitNo = new System.Windows.Forms.Label();
            _labelValueUnitNo = new System.Windows.Forms.Label();
            _labelUnitUnitNo = new System.Windows.Forms.Label();
            _labelHeavyDutyTime = new System.Windows.Forms.Label();
            _labelValueHeavyDutyTime = new System.Windows.Forms.Label();
            _labelUnitHeavyDutyTime = new System.Windows.Forms.Label();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            _labelUnitMotorLimitStartTmp = new System.Windows.Forms.Label();
            _labelValueMotorLimitStartTmp = new System.Windows.Forms.Label();
            _labelUnitFet6LimitStartTmp = new System.Windows.Forms.Label();
            _labelValueFet6LimitStartTmp = new System.Windows.Forms.Label();
            _labelUnitFet3LimitStartTmp = new System.Windows.Forms.Label();
            _labelValueFet3LimitStartTmp = new System.Windows.Forms.Label();
            _labelMotorLimitStartTmp = new System.Windows.Forms.Label();
            _labelFet6LimitStartTmp = new System.Windows.Forms.Label();
            _labelFet3LimitStartTmp = new System.Windows.Forms.Label();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            label2 = new System.Windows.Forms.Label();
            _grpTimes.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            _grpDistance.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            _stateLayoutPanel3.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // _grpTimes
            // 
            _grpTimes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _grpTimes.BackColor = System.Drawing.Color.White;
            _grpTimes.Controls.Add(tableLayoutPanel1);
            _grpTimes.Location = new System.Drawing.Point(1, 249);
            _grpTimes.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            _grpTimes.Name = "_grpTimes";
            _grpTimes.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            _grpTimes.Size = new System.Drawing.Size(932, 42);
            _grpTimes.TabIndex = 4;
            _grpTimes.TabStop = false;
            _grpTimes.Text = "回数";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.Honeydew;
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(_labelUnitHandSwitchComErr, 2, 0);
            tableLayoutPanel1.Controls.Add(_labelValueHandSwitchComErr, 1, 0);
            tableLayoutPanel1.Controls.Add(_labelHandSwitchComErr, 0, 0);
            tableLayoutPanel1.Controls.Add(_labelBatteryCommunicationErrTimes, 3, 0);
            tableLayoutPanel1.Controls.Add(_labelValueBatteryCommunicationErrTimes, 4, 0);
            tableLayoutPanel1.Controls.Add(_labelUnitBatteryCommunicationErrTimes, 5, 0);
            tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanel1.Location = new System.Drawing.Point(4, 17);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(925, 22);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // _labelUnitHandSwitchComErr
            // 
            _labelUnitHandSwitchComErr.AutoSize = true;
            _labelUnitHandSwitchComErr.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitHandSwitchComErr.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitHandSwitchComErr.Location = new System.Drawing.Point(407, 2);
            _labelUnitHandSwitchComErr.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitHandSwitchComErr.Name = "_labelUnitHandSwitchComErr";
            _labelUnitHandSwitchComErr.Size = new System.Drawing.Size(11, 20);
            _labelUnitHandSwitchComErr.TabIndex = 264;
            _labelUnitHandSwitchComErr.Text = "-";
            _labelUnitHandSwitchComErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueHandSwitchComErr
            // 
            _labelValueHandSwitchComErr.AutoSize = true;
            _labelValueHandSwitchComErr.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueHandSwitchComErr.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueHandSwitchComErr.Location = new System.Drawing.Point(381, 2);
            _labelValueHandSwitchComErr.Name = "_labelValueHandSwitchComErr";
            _labelValueHandSwitchComErr.Size = new System.Drawing.Size(23, 20);
            _labelValueHandSwitchComErr.TabIndex = 263;
            _labelValueHandSwitchComErr.Text = "・・・";
            _labelValueHandSwitchComErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelHandSwitchComErr
            // 
            _labelHandSwitchComErr.AutoSize = true;
            _labelHandSwitchComErr.Dock = System.Windows.Forms.DockStyle.Left;
            _labelHandSwitchComErr.ForeColor = System.Drawing.Color.Green;
            _labelHandSwitchComErr.Location = new System.Drawing.Point(13, 2);
            _labelHandSwitchComErr.Name = "_labelHandSwitchComErr";
            _labelHandSwitchComErr.Size = new System.Drawing.Size(87, 20);
            _labelHandSwitchComErr.TabIndex = 262;
            _labelHandSwitchComErr.Text = "手元スイッチ通信";
            _labelHandSwitchComErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBatteryCommunicationErrTimes
            // 
            _labelBatteryCommunicationErrTimes.AutoSize = true;
            _labelBatteryCommunicationErrTimes.Dock = System.Windows.Forms.DockStyle.Left;
            _labelBatteryCommunicationErrTimes.ForeColor = System.Drawing.Color.Green;
            _labelBatteryCommunicationErrTimes.Location = new System.Drawing.Point(464, 2);
            _labelBatteryCommunicationErrTimes.Name = "_labelBatteryCommunicationErrTimes";
            _labelBatteryCommunicationErrTimes.Size = new System.Drawing.Size(89, 20);
            _labelBatteryCommunicationErrTimes.TabIndex = 233;
            _labelBatteryCommunicationErrTimes.Text = "バッテリ通信エラー";
            _labelBatteryCommunicationErrTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatteryCommunicationErrTimes
            // 
            _labelValueBatteryCommunicationErrTimes.AutoSize = true;
            _labelValueBatteryCommunicationErrTimes.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueBatteryCommunicationErrTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueBatteryCommunicationErrTimes.Location = new System.Drawing.Point(832, 2);
            _labelValueBatteryCommunicationErrTimes.Name = "_labelValueBatteryCommunicationErrTimes";
            _labelValueBatteryCommunicationErrTimes.Size = new System.Drawing.Size(23, 20);
            _labelValueBatteryCommunicationErrTimes.TabIndex = 74;
            _labelValueBatteryCommunicationErrTimes.Text = "・・・";
            _labelValueBatteryCommunicationErrTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatteryCommunicationErrTimes
            // 
            _labelUnitBatteryCommunicationErrTimes.AutoSize = true;
            _labelUnitBatteryCommunicationErrTimes.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitBatteryCommunicationErrTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitBatteryCommunicationErrTimes.Location = new System.Drawing.Point(858, 2);
            _labelUnitBatteryCommunicationErrTimes.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitBatteryCommunicationErrTimes.Name = "_labelUnitBatteryCommunicationErrTimes";
            _labelUnitBatteryCommunicationErrTimes.Size = new System.Drawing.Size(11, 20);
            _labelUnitBatteryCommunicationErrTimes.TabIndex = 255;
            _labelUnitBatteryCommunicationErrTimes.Text = "-";
            _labelUnitBatteryCommunicationErrTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorMaxTmp
            // 
            _labelUnitMotorMaxTmp.AutoSize = true;
            _labelUnitMotorMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitMotorMaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitMotorMaxTmp.Location = new System.Drawing.Point(407, 107);
            _labelUnitMotorMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitMotorMaxTmp.Name = "_labelUnitMotorMaxTmp";
            _labelUnitMotorMaxTmp.Size = new System.Drawing.Size(11, 21);
            _labelUnitMotorMaxTmp.TabIndex = 262;
            _labelUnitMotorMaxTmp.Text = "-";
            _labelUnitMotorMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorMaxTmp
            // 
            _labelValueMotorMaxTmp.AutoSize = true;
            _labelValueMotorMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueMotorMaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueMotorMaxTmp.Location = new System.Drawing.Point(381, 107);
            _labelValueMotorMaxTmp.Name = "_labelValueMotorMaxTmp";
            _labelValueMotorMaxTmp.Size = new System.Drawing.Size(23, 21);
            _labelValueMotorMaxTmp.TabIndex = 15;
            _labelValueMotorMaxTmp.Text = "・・・";
            _labelValueMotorMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet6MaxTmp
            // 
            _labelFet6MaxTmp.AutoSize = true;
            _labelFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelFet6MaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            _labelFet6MaxTmp.Location = new System.Drawing.Point(13, 86);
            _labelFet6MaxTmp.Name = "_labelFet6MaxTmp";
            _labelFet6MaxTmp.Size = new System.Drawing.Size(80, 21);
            _labelFet6MaxTmp.TabIndex = 241;
            _labelFet6MaxTmp.Text = "FET6最大温度";
            _labelFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet3MaxTmp
            // 
            _labelFet3MaxTmp.AutoSize = true;
            _labelFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelFet3MaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            _labelFet3MaxTmp.Location = new System.Drawing.Point(13, 65);
            _labelFet3MaxTmp.Name = "_labelFet3MaxTmp";
            _labelFet3MaxTmp.Size = new System.Drawing.Size(80, 21);
            _labelFet3MaxTmp.TabIndex = 239;
            _labelFet3MaxTmp.Text = "FET3最大温度";
            _labelFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeEco
            // 
            _labelUnitDistanceModeEco.AutoSize = true;
            _labelUnitDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitDistanceModeEco.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitDistanceModeEco.Location = new System.Drawing.Point(858, 23);
            _labelUnitDistanceModeEco.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitDistanceModeEco.Name = "_labelUnitDistanceModeEco";
            _labelUnitDistanceModeEco.Size = new System.Drawing.Size(11, 21);
            _labelUnitDistanceModeEco.TabIndex = 256;
            _labelUnitDistanceModeEco.Text = "-";
            _labelUnitDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeEco
            // 
            _labelValueDistanceModeEco.AutoSize = true;
            _labelValueDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueDistanceModeEco.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueDistanceModeEco.Location = new System.Drawing.Point(832, 23);
            _labelValueDistanceModeEco.Name = "_labelValueDistanceModeEco";
            _labelValueDistanceModeEco.Size = new System.Drawing.Size(23, 21);
            _labelValueDistanceModeEco.TabIndex = 74;
            _labelValueDistanceModeEco.Text = "・・・";
            _labelValueDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitTotalDistance
            // 
            _labelUnitTotalDistance.AutoSize = true;
            _labelUnitTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitTotalDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitTotalDistance.Location = new System.Drawing.Point(407, 2);
            _labelUnitTotalDistance.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitTotalDistance.Name = "_labelUnitTotalDistance";
            _labelUnitTotalDistance.Size = new System.Drawing.Size(11, 21);
            _labelUnitTotalDistance.TabIndex = 253;
            _labelUnitTotalDistance.Text = "-";
            _labelUnitTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTotalDistance
            // 
            _labelValueTotalDistance.AutoSize = true;
            _labelValueTotalDistance.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueTotalDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueTotalDistance.Location = new System.Drawing.Point(381, 2);
            _labelValueTotalDistance.Name = "_labelValueTotalDistance";
            _labelValueTotalDistance.Size = new System.Drawing.Size(23, 21);
            _labelValueTotalDistance.TabIndex = 73;
            _labelValueTotalDistance.Text = "・・・";
            _labelValueTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorOnTime
            // 
            _labelMotorOnTime.AutoSize = true;
            _labelMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            _labelMotorOnTime.Location = new System.Drawing.Point(13, 65);
            _labelMotorOnTime.Name = "_labelMotorOnTime";
            _labelMotorOnTime.Size = new System.Drawing.Size(53, 21);
            _labelMotorOnTime.TabIndex = 236;
            _labelMotorOnTime.Text = "稼働時間";
            _labelMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitWheelSize
            // 
            _labelUnitWheelSize.AutoSize = true;
            _labelUnitWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitWheelSize.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitWheelSize.Location = new System.Drawing.Point(407, 23);
            _labelUnitWheelSize.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitWheelSize.Name = "_labelUnitWheelSize";
            _labelUnitWheelSize.Size = new System.Drawing.Size(11, 21);
            _labelUnitWheelSize.TabIndex = 250;
            _labelUnitWheelSize.Text = "-";
            _labelUnitWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueWheelSize
            // 
            _labelValueWheelSize.AutoSize = true;
            _labelValueWheelSize.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueWheelSize.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueWheelSize.Location = new System.Drawing.Point(381, 23);
            _labelValueWheelSize.Name = "_labelValueWheelSize";
            _labelValueWheelSize.Size = new System.Drawing.Size(23, 21);
            _labelValueWheelSize.TabIndex = 72;
            _labelValueWheelSize.Text = "・・・";
            _labelValueWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeNoAssist
            // 
            _labelDistanceModeNoAssist.AutoSize = true;
            _labelDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Left;
            _labelDistanceModeNoAssist.ForeColor = System.Drawing.Color.SteelBlue;
            _labelDistanceModeNoAssist.Location = new System.Drawing.Point(13, 44);
            _labelDistanceModeNoAssist.Name = "_labelDistanceModeNoAssist";
            _labelDistanceModeNoAssist.Size = new System.Drawing.Size(112, 21);
            _labelDistanceModeNoAssist.TabIndex = 234;
            _labelDistanceModeNoAssist.Text = "走行距離（NoAssist）";
            _labelDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeEco
            // 
            _labelDistanceModeEco.AutoSize = true;
            _labelDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Left;
            _labelDistanceModeEco.ForeColor = System.Drawing.Color.SteelBlue;
            _labelDistanceModeEco.Location = new System.Drawing.Point(464, 23);
            _labelDistanceModeEco.Name = "_labelDistanceModeEco";
            _labelDistanceModeEco.Size = new System.Drawing.Size(84, 21);
            _labelDistanceModeEco.TabIndex = 233;
            _labelDistanceModeEco.Text = "走行距離（Eco）";
            _labelDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet6MaxTmp
            // 
            _labelUnitFet6MaxTmp.AutoSize = true;
            _labelUnitFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitFet6MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitFet6MaxTmp.Location = new System.Drawing.Point(407, 86);
            _labelUnitFet6MaxTmp.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitFet6MaxTmp.Name = "_labelUnitFet6MaxTmp";
            _labelUnitFet6MaxTmp.Size = new System.Drawing.Size(11, 21);
            _labelUnitFet6MaxTmp.TabIndex = 261;
            _labelUnitFet6MaxTmp.Text = "-";
            _labelUnitFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet6MaxTmp
            // 
            _labelValueFet6MaxTmp.AutoSize = true;
            _labelValueFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueFet6MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueFet6MaxTmp.Location = new System.Drawing.Point(381, 86);
            _labelValueFet6MaxTmp.Name = "_labelValueFet6MaxTmp";
            _labelValueFet6MaxTmp.Size = new System.Drawing.Size(23, 21);
            _labelValueFet6MaxTmp.TabIndex = 49;
            _labelValueFet6MaxTmp.Text = "・・・";
            _labelValueFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeStandard
            // 
            _labelDistanceModeStandard.AutoSize = true;
            _labelDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Left;
            _labelDistanceModeStandard.ForeColor = System.Drawing.Color.SteelBlue;
            _labelDistanceModeStandard.Location = new System.Drawing.Point(13, 23);
            _labelDistanceModeStandard.Name = "_labelDistanceModeStandard";
            _labelDistanceModeStandard.Size = new System.Drawing.Size(110, 21);
            _labelDistanceModeStandard.TabIndex = 231;
            _labelDistanceModeStandard.Text = "走行距離（Standard）";
            _labelDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorOnTime
            // 
            _labelUnitMotorOnTime.AutoSize = true;
            _labelUnitMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitMotorOnTime.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitMotorOnTime.Location = new System.Drawing.Point(407, 65);
            _labelUnitMotorOnTime.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitMotorOnTime.Name = "_labelUnitMotorOnTime";
            _labelUnitMotorOnTime.Size = new System.Drawing.Size(11, 21);
            _labelUnitMotorOnTime.TabIndex = 258;
            _labelUnitMotorOnTime.Text = "-";
            _labelUnitMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorOnTime
            // 
            _labelValueMotorOnTime.AutoSize = true;
            _labelValueMotorOnTime.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueMotorOnTime.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueMotorOnTime.Location = new System.Drawing.Point(381, 65);
            _labelValueMotorOnTime.Name = "_labelValueMotorOnTime";
            _labelValueMotorOnTime.Size = new System.Drawing.Size(23, 21);
            _labelValueMotorOnTime.TabIndex = 48;
            _labelValueMotorOnTime.Text = "・・・";
            _labelValueMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeHigh
            // 
            _labelDistanceModeHigh.AutoSize = true;
            _labelDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Left;
            _labelDistanceModeHigh.ForeColor = System.Drawing.Color.SteelBlue;
            _labelDistanceModeHigh.Location = new System.Drawing.Point(464, 2);
            _labelDistanceModeHigh.Name = "_labelDistanceModeHigh";
            _labelDistanceModeHigh.Size = new System.Drawing.Size(88, 21);
            _labelDistanceModeHigh.TabIndex = 229;
            _labelDistanceModeHigh.Text = "走行距離（High）";
            _labelDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeStandard
            // 
            _labelUnitDistanceModeStandard.AutoSize = true;
            _labelUnitDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitDistanceModeStandard.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitDistanceModeStandard.Location = new System.Drawing.Point(407, 23);
            _labelUnitDistanceModeStandard.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitDistanceModeStandard.Name = "_labelUnitDistanceModeStandard";
            _labelUnitDistanceModeStandard.Size = new System.Drawing.Size(11, 21);
            _labelUnitDistanceModeStandard.TabIndex = 255;
            _labelUnitDistanceModeStandard.Text = "-";
            _labelUnitDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeStandard
            // 
            _labelValueDistanceModeStandard.AutoSize = true;
            _labelValueDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueDistanceModeStandard.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueDistanceModeStandard.Location = new System.Drawing.Point(381, 23);
            _labelValueDistanceModeStandard.Name = "_labelValueDistanceModeStandard";
            _labelValueDistanceModeStandard.Size = new System.Drawing.Size(23, 21);
            _labelValueDistanceModeStandard.TabIndex = 47;
            _labelValueDistanceModeStandard.Text = "・・・";
            _labelValueDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTotalDistance
            // 
            _labelTotalDistance.AutoSize = true;
            _labelTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            _labelTotalDistance.ForeColor = System.Drawing.Color.SteelBlue;
            _labelTotalDistance.Location = new System.Drawing.Point(13, 2);
            _labelTotalDistance.Name = "_labelTotalDistance";
            _labelTotalDistance.Size = new System.Drawing.Size(65, 21);
            _labelTotalDistance.TabIndex = 228;
            _labelTotalDistance.Text = "総走行距離";
            _labelTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitPowerOnTimes
            // 
            _labelUnitPowerOnTimes.AutoSize = true;
            _labelUnitPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitPowerOnTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitPowerOnTimes.Location = new System.Drawing.Point(858, 44);
            _labelUnitPowerOnTimes.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitPowerOnTimes.Name = "_labelUnitPowerOnTimes";
            _labelUnitPowerOnTimes.Size = new System.Drawing.Size(11, 21);
            _labelUnitPowerOnTimes.TabIndex = 252;
            _labelUnitPowerOnTimes.Text = "-";
            _labelUnitPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValuePowerOnTimes
            // 
            _labelValuePowerOnTimes.AutoSize = true;
            _labelValuePowerOnTimes.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValuePowerOnTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValuePowerOnTimes.Location = new System.Drawing.Point(832, 44);
            _labelValuePowerOnTimes.Name = "_labelValuePowerOnTimes";
            _labelValuePowerOnTimes.Size = new System.Drawing.Size(23, 21);
            _labelValuePowerOnTimes.TabIndex = 46;
            _labelValuePowerOnTimes.Text = "・・・";
            _labelValuePowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPowerOnTimes
            // 
            _labelPowerOnTimes.AutoSize = true;
            _labelPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            _labelPowerOnTimes.Location = new System.Drawing.Point(464, 44);
            _labelPowerOnTimes.Name = "_labelPowerOnTimes";
            _labelPowerOnTimes.Size = new System.Drawing.Size(69, 21);
            _labelPowerOnTimes.TabIndex = 226;
            _labelPowerOnTimes.Text = "電源ON回数";
            _labelPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelGearRatio
            // 
            _labelGearRatio.AutoSize = true;
            _labelGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            _labelGearRatio.Location = new System.Drawing.Point(464, 23);
            _labelGearRatio.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelGearRatio.Name = "_labelGearRatio";
            _labelGearRatio.Size = new System.Drawing.Size(78, 21);
            _labelGearRatio.TabIndex = 224;
            _labelGearRatio.Text = "ギア比（前・後）";
            _labelGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitSerialNo
            // 
            _labelUnitSerialNo.AutoSize = true;
            _labelUnitSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitSerialNo.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitSerialNo.Location = new System.Drawing.Point(858, 2);
            _labelUnitSerialNo.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitSerialNo.Name = "_labelUnitSerialNo";
            _labelUnitSerialNo.Size = new System.Drawing.Size(11, 21);
            _labelUnitSerialNo.TabIndex = 246;
            _labelUnitSerialNo.Text = "-";
            _labelUnitSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSerialNo
            // 
            _labelValueSerialNo.AutoSize = true;
            _labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueSerialNo.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueSerialNo.Location = new System.Drawing.Point(832, 2);
            _labelValueSerialNo.Name = "_labelValueSerialNo";
            _labelValueSerialNo.Size = new System.Drawing.Size(23, 21);
            _labelValueSerialNo.TabIndex = 44;
            _labelValueSerialNo.Text = "・・・";
            _labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelWheelSize
            // 
            _labelWheelSize.AutoSize = true;
            _labelWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            _labelWheelSize.Location = new System.Drawing.Point(13, 23);
            _labelWheelSize.Name = "_labelWheelSize";
            _labelWheelSize.Size = new System.Drawing.Size(29, 21);
            _labelWheelSize.TabIndex = 223;
            _labelWheelSize.Text = "周長";
            _labelWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet3MaxTmp
            // 
            _labelUnitFet3MaxTmp.AutoSize = true;
            _labelUnitFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitFet3MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitFet3MaxTmp.Location = new System.Drawing.Point(407, 65);
            _labelUnitFet3MaxTmp.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitFet3MaxTmp.Name = "_labelUnitFet3MaxTmp";
            _labelUnitFet3MaxTmp.Size = new System.Drawing.Size(11, 21);
            _labelUnitFet3MaxTmp.TabIndex = 260;
            _labelUnitFet3MaxTmp.Text = "-";
            _labelUnitFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet3MaxTmp
            // 
            _labelValueFet3MaxTmp.AutoSize = true;
            _labelValueFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueFet3MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueFet3MaxTmp.Location = new System.Drawing.Point(381, 65);
            _labelValueFet3MaxTmp.Name = "_labelValueFet3MaxTmp";
            _labelValueFet3MaxTmp.Size = new System.Drawing.Size(23, 21);
            _labelValueFet3MaxTmp.TabIndex = 14;
            _labelValueFet3MaxTmp.Text = "・・・";
            _labelValueFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSoftVersion
            // 
            _labelSoftVersion.AutoSize = true;
            _labelSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            _labelSoftVersion.Location = new System.Drawing.Point(464, 2);
            _labelSoftVersion.Name = "_labelSoftVersion";
            _labelSoftVersion.Size = new System.Drawing.Size(100, 21);
            _labelSoftVersion.TabIndex = 219;
            _labelSoftVersion.Text = "ソフトウェアバージョン";
            _labelSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeNoAssist
            // 
            _labelUnitDistanceModeNoAssist.AutoSize = true;
            _labelUnitDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitDistanceModeNoAssist.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitDistanceModeNoAssist.Location = new System.Drawing.Point(407, 44);
            _labelUnitDistanceModeNoAssist.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitDistanceModeNoAssist.Name = "_labelUnitDistanceModeNoAssist";
            _labelUnitDistanceModeNoAssist.Size = new System.Drawing.Size(11, 21);
            _labelUnitDistanceModeNoAssist.TabIndex = 257;
            _labelUnitDistanceModeNoAssist.Text = "-";
            _labelUnitDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeNoAssist
            // 
            _labelValueDistanceModeNoAssist.AutoSize = true;
            _labelValueDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueDistanceModeNoAssist.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueDistanceModeNoAssist.Location = new System.Drawing.Point(381, 44);
            _labelValueDistanceModeNoAssist.Name = "_labelValueDistanceModeNoAssist";
            _labelValueDistanceModeNoAssist.Size = new System.Drawing.Size(23, 21);
            _labelValueDistanceModeNoAssist.TabIndex = 9;
            _labelValueDistanceModeNoAssist.Text = "・・・";
            _labelValueDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeHigh
            // 
            _labelUnitDistanceModeHigh.AutoSize = true;
            _labelUnitDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitDistanceModeHigh.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitDistanceModeHigh.Location = new System.Drawing.Point(858, 2);
            _labelUnitDistanceModeHigh.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitDistanceModeHigh.Name = "_labelUnitDistanceModeHigh";
            _labelUnitDistanceModeHigh.Size = new System.Drawing.Size(11, 21);
            _labelUnitDistanceModeHigh.TabIndex = 254;
            _labelUnitDistanceModeHigh.Text = "-";
            _labelUnitDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeHigh
            // 
            _labelValueDistanceModeHigh.AutoSize = true;
            _labelValueDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueDistanceModeHigh.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueDistanceModeHigh.Location = new System.Drawing.Point(832, 2);
            _labelValueDistanceModeHigh.Name = "_labelValueDistanceModeHigh";
            _labelValueDistanceModeHigh.Size = new System.Drawing.Size(23, 21);
            _labelValueDistanceModeHigh.TabIndex = 7;
            _labelValueDistanceModeHigh.Text = "・・・";
            _labelValueDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSerialNo
            // 
            _labelSerialNo.AutoSize = true;
            _labelSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            _labelSerialNo.Location = new System.Drawing.Point(464, 2);
            _labelSerialNo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelSerialNo.Name = "_labelSerialNo";
            _labelSerialNo.Size = new System.Drawing.Size(57, 21);
            _labelSerialNo.TabIndex = 216;
            _labelSerialNo.Text = "シリアルNO";
            _labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitGearRatio
            // 
            _labelUnitGearRatio.AutoSize = true;
            _labelUnitGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitGearRatio.Location = new System.Drawing.Point(858, 23);
            _labelUnitGearRatio.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitGearRatio.Name = "_labelUnitGearRatio";
            _labelUnitGearRatio.Size = new System.Drawing.Size(11, 21);
            _labelUnitGearRatio.TabIndex = 251;
            _labelUnitGearRatio.Text = "-";
            _labelUnitGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueGearRatio
            // 
            _labelValueGearRatio.AutoSize = true;
            _labelValueGearRatio.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueGearRatio.Location = new System.Drawing.Point(832, 23);
            _labelValueGearRatio.Name = "_labelValueGearRatio";
            _labelValueGearRatio.Size = new System.Drawing.Size(23, 21);
            _labelValueGearRatio.TabIndex = 5;
            _labelValueGearRatio.Text = "・・・";
            _labelValueGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorMaxTmp
            // 
            _labelMotorMaxTmp.AutoSize = true;
            _labelMotorMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelMotorMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            _labelMotorMaxTmp.Location = new System.Drawing.Point(13, 107);
            _labelMotorMaxTmp.Name = "_labelMotorMaxTmp";
            _labelMotorMaxTmp.Size = new System.Drawing.Size(80, 21);
            _labelMotorMaxTmp.TabIndex = 244;
            _labelMotorMaxTmp.Text = "モータ最大温度";
            _labelMotorMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitSoftVersion
            // 
            _labelUnitSoftVersion.AutoSize = true;
            _labelUnitSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitSoftVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitSoftVersion.Location = new System.Drawing.Point(858, 2);
            _labelUnitSoftVersion.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitSoftVersion.Name = "_labelUnitSoftVersion";
            _labelUnitSoftVersion.Size = new System.Drawing.Size(11, 21);
            _labelUnitSoftVersion.TabIndex = 248;
            _labelUnitSoftVersion.Text = "-";
            _labelUnitSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSoftVersion
            // 
            _labelValueSoftVersion.AutoSize = true;
            _labelValueSoftVersion.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueSoftVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueSoftVersion.Location = new System.Drawing.Point(832, 2);
            _labelValueSoftVersion.Name = "_labelValueSoftVersion";
            _labelValueSoftVersion.Size = new System.Drawing.Size(23, 21);
            _labelValueSoftVersion.TabIndex = 3;
            _labelValueSoftVersion.Text = "・・・";
            _labelValueSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProductionDate
            // 
            _labelProductionDate.AutoSize = true;
            _labelProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            _labelProductionDate.Location = new System.Drawing.Point(13, 2);
            _labelProductionDate.Name = "_labelProductionDate";
            _labelProductionDate.Size = new System.Drawing.Size(65, 21);
            _labelProductionDate.TabIndex = 0;
            _labelProductionDate.Text = "生産年月日";
            _labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitProductionDate
            // 
            _labelUnitProductionDate.AutoSize = true;
            _labelUnitProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitProductionDate.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitProductionDate.Location = new System.Drawing.Point(407, 2);
            _labelUnitProductionDate.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitProductionDate.Name = "_labelUnitProductionDate";
            _labelUnitProductionDate.Size = new System.Drawing.Size(11, 21);
            _labelUnitProductionDate.TabIndex = 245;
            _labelUnitProductionDate.Text = "-";
            _labelUnitProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueProductionDate
            // 
            _labelValueProductionDate.AutoSize = true;
            _labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueProductionDate.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueProductionDate.Location = new System.Drawing.Point(381, 2);
            _labelValueProductionDate.Name = "_labelValueProductionDate";
            _labelValueProductionDate.Size = new System.Drawing.Size(23, 21);
            _labelValueProductionDate.TabIndex = 1;
            _labelValueProductionDate.Text = "・・・";
            _labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _grpDistance
            // 
            _grpDistance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _grpDistance.BackColor = System.Drawing.Color.White;
            _grpDistance.Controls.Add(tableLayoutPanel2);
            _grpDistance.Controls.Add(_stateLayoutPanel3);
            _grpDistance.Location = new System.Drawing.Point(0, 295);
            _grpDistance.Margin = new System.Windows.Forms.Padding(0, 4, 3, 0);
            _grpDistance.Name = "_grpDistance";
            _grpDistance.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            _grpDistance.Size = new System.Drawing.Size(932, 89);
            _grpDistance.TabIndex = 5;
            _grpDistance.TabStop = false;
            _grpDistance.Text = "距離";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.SeaShell;
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.5F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.2F));
            tableLayoutPanel2.Controls.Add(_labelUnitOverCurrentErrDisLast, 4, 2);
            tableLayoutPanel2.Controls.Add(_labelUnitBatteryAttestationErrDisLast, 4, 1);
            tableLayoutPanel2.Controls.Add(_labelUnitCsSensorShortErrDisLast, 4, 0);
            tableLayoutPanel2.Controls.Add(_labelOverCurrentErrDis, 0, 2);
            tableLayoutPanel2.Controls.Add(_labelValueOverCurrentErrDisLast, 3, 2);
            tableLayoutPanel2.Controls.Add(_labelUnitOverCurrentErrDisFirst, 2, 2);
            tableLayoutPanel2.Controls.Add(_labelValueBatteryAttestationErrDisLast, 3, 1);
            tableLayoutPanel2.Controls.Add(_labelBatteryAttestationErrDis, 0, 1);
            tableLayoutPanel2.Controls.Add(_labelValueCsSensorShortErrDisLast, 3, 0);
            tableLayoutPanel2.Controls.Add(_labelCsSensorShortErrDis, 0, 0);
            tableLayoutPanel2.Controls.Add(_labelValueCsSensorShortErrDisFirst, 1, 0);
            tableLayoutPanel2.Controls.Add(_labelValueBatteryAttestationErrDisFirst, 1, 1);
            tableLayoutPanel2.Controls.Add(_labelUnitBatteryAttestationErrDisFirst, 2, 1);
            tableLayoutPanel2.Controls.Add(_labelValueOverCurrentErrDisFirst, 1, 2);
            tableLayoutPanel2.Controls.Add(_labelUnitCsSensorShortErrDisFirst, 2, 0);
            tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanel2.Location = new System.Drawing.Point(469, 17);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 2, 3, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 2, 4, 2);
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(461, 68);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // _labelUnitOverCurrentErrDisLast
            // 
            _labelUnitOverCurrentErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitOverCurrentErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitOverCurrentErrDisLast.Location = new System.Drawing.Point(423, 42);
            _labelUnitOverCurrentErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitOverCurrentErrDisLast.Name = "_labelUnitOverCurrentErrDisLast";
            _labelUnitOverCurrentErrDisLast.Size = new System.Drawing.Size(34, 24);
            _labelUnitOverCurrentErrDisLast.TabIndex = 342;
            _labelUnitOverCurrentErrDisLast.Text = "-";
            _labelUnitOverCurrentErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatteryAttestationErrDisLast
            // 
            _labelUnitBatteryAttestationErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitBatteryAttestationErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitBatteryAttestationErrDisLast.Location = new System.Drawing.Point(423, 22);
            _labelUnitBatteryAttestationErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitBatteryAttestationErrDisLast.Name = "_labelUnitBatteryAttestationErrDisLast";
            _labelUnitBatteryAttestationErrDisLast.Size = new System.Drawing.Size(34, 20);
            _labelUnitBatteryAttestationErrDisLast.TabIndex = 341;
            _labelUnitBatteryAttestationErrDisLast.Text = "-";
            _labelUnitBatteryAttestationErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitCsSensorShortErrDisLast
            // 
            _labelUnitCsSensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitCsSensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitCsSensorShortErrDisLast.Location = new System.Drawing.Point(423, 2);
            _labelUnitCsSensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitCsSensorShortErrDisLast.Name = "_labelUnitCsSensorShortErrDisLast";
            _labelUnitCsSensorShortErrDisLast.Size = new System.Drawing.Size(34, 20);
            _labelUnitCsSensorShortErrDisLast.TabIndex = 340;
            _labelUnitCsSensorShortErrDisLast.Text = "-";
            _labelUnitCsSensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelOverCurrentErrDis
            // 
            _labelOverCurrentErrDis.AutoSize = true;
            _labelOverCurrentErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            _labelOverCurrentErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            _labelOverCurrentErrDis.Location = new System.Drawing.Point(13, 42);
            _labelOverCurrentErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelOverCurrentErrDis.Name = "_labelOverCurrentErrDis";
            _labelOverCurrentErrDis.Size = new System.Drawing.Size(68, 24);
            _labelOverCurrentErrDis.TabIndex = 304;
            _labelOverCurrentErrDis.Text = "過電流エラー";
            _labelOverCurrentErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueOverCurrentErrDisLast
            // 
            _labelValueOverCurrentErrDisLast.AutoSize = true;
            _labelValueOverCurrentErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueOverCurrentErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueOverCurrentErrDisLast.Location = new System.Drawing.Point(397, 42);
            _labelValueOverCurrentErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueOverCurrentErrDisLast.Name = "_labelValueOverCurrentErrDisLast";
            _labelValueOverCurrentErrDisLast.Size = new System.Drawing.Size(23, 24);
            _labelValueOverCurrentErrDisLast.TabIndex = 314;
            _labelValueOverCurrentErrDisLast.Text = "・・・";
            _labelValueOverCurrentErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitOverCurrentErrDisFirst
            // 
            _labelUnitOverCurrentErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitOverCurrentErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitOverCurrentErrDisFirst.Location = new System.Drawing.Point(344, 42);
            _labelUnitOverCurrentErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitOverCurrentErrDisFirst.Name = "_labelUnitOverCurrentErrDisFirst";
            _labelUnitOverCurrentErrDisFirst.Size = new System.Drawing.Size(33, 24);
            _labelUnitOverCurrentErrDisFirst.TabIndex = 339;
            _labelUnitOverCurrentErrDisFirst.Text = "-";
            _labelUnitOverCurrentErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatteryAttestationErrDisLast
            // 
            _labelValueBatteryAttestationErrDisLast.AutoSize = true;
            _labelValueBatteryAttestationErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueBatteryAttestationErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueBatteryAttestationErrDisLast.Location = new System.Drawing.Point(397, 22);
            _labelValueBatteryAttestationErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueBatteryAttestationErrDisLast.Name = "_labelValueBatteryAttestationErrDisLast";
            _labelValueBatteryAttestationErrDisLast.Size = new System.Drawing.Size(23, 20);
            _labelValueBatteryAttestationErrDisLast.TabIndex = 313;
            _labelValueBatteryAttestationErrDisLast.Text = "・・・";
            _labelValueBatteryAttestationErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBatteryAttestationErrDis
            // 
            _labelBatteryAttestationErrDis.AutoSize = true;
            _labelBatteryAttestationErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            _labelBatteryAttestationErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            _labelBatteryAttestationErrDis.Location = new System.Drawing.Point(13, 22);
            _labelBatteryAttestationErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelBatteryAttestationErrDis.Name = "_labelBatteryAttestationErrDis";
            _labelBatteryAttestationErrDis.Size = new System.Drawing.Size(80, 20);
            _labelBatteryAttestationErrDis.TabIndex = 299;
            _labelBatteryAttestationErrDis.Text = "電池認証エラー";
            _labelBatteryAttestationErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueCsSensorShortErrDisLast
            // 
            _labelValueCsSensorShortErrDisLast.AutoSize = true;
            _labelValueCsSensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueCsSensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueCsSensorShortErrDisLast.Location = new System.Drawing.Point(397, 2);
            _labelValueCsSensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueCsSensorShortErrDisLast.Name = "_labelValueCsSensorShortErrDisLast";
            _labelValueCsSensorShortErrDisLast.Size = new System.Drawing.Size(23, 20);
            _labelValueCsSensorShortErrDisLast.TabIndex = 312;
            _labelValueCsSensorShortErrDisLast.Text = "・・・";
            _labelValueCsSensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCsSensorShortErrDis
            // 
            _labelCsSensorShortErrDis.AutoSize = true;
            _labelCsSensorShortErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            _labelCsSensorShortErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            _labelCsSensorShortErrDis.Location = new System.Drawing.Point(13, 2);
            _labelCsSensorShortErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelCsSensorShortErrDis.Name = "_labelCsSensorShortErrDis";
            _labelCsSensorShortErrDis.Size = new System.Drawing.Size(110, 20);
            _labelCsSensorShortErrDis.TabIndex = 294;
            _labelCsSensorShortErrDis.Text = "CSセンサショートエラー";
            _labelCsSensorShortErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueCsSensorShortErrDisFirst
            // 
            _labelValueCsSensorShortErrDisFirst.AutoSize = true;
            _labelValueCsSensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueCsSensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueCsSensorShortErrDisFirst.Location = new System.Drawing.Point(318, 2);
            _labelValueCsSensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueCsSensorShortErrDisFirst.Name = "_labelValueCsSensorShortErrDisFirst";
            _labelValueCsSensorShortErrDisFirst.Size = new System.Drawing.Size(23, 20);
            _labelValueCsSensorShortErrDisFirst.TabIndex = 334;
            _labelValueCsSensorShortErrDisFirst.Text = "・・・";
            _labelValueCsSensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatteryAttestationErrDisFirst
            // 
            _labelValueBatteryAttestationErrDisFirst.AutoSize = true;
            _labelValueBatteryAttestationErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueBatteryAttestationErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueBatteryAttestationErrDisFirst.Location = new System.Drawing.Point(318, 22);
            _labelValueBatteryAttestationErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueBatteryAttestationErrDisFirst.Name = "_labelValueBatteryAttestationErrDisFirst";
            _labelValueBatteryAttestationErrDisFirst.Size = new System.Drawing.Size(23, 20);
            _labelValueBatteryAttestationErrDisFirst.TabIndex = 335;
            _labelValueBatteryAttestationErrDisFirst.Text = "・・・";
            _labelValueBatteryAttestationErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatteryAttestationErrDisFirst
            // 
            _labelUnitBatteryAttestationErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitBatteryAttestationErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitBatteryAttestationErrDisFirst.Location = new System.Drawing.Point(344, 22);
            _labelUnitBatteryAttestationErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitBatteryAttestationErrDisFirst.Name = "_labelUnitBatteryAttestationErrDisFirst";
            _labelUnitBatteryAttestationErrDisFirst.Size = new System.Drawing.Size(33, 20);
            _labelUnitBatteryAttestationErrDisFirst.TabIndex = 338;
            _labelUnitBatteryAttestationErrDisFirst.Text = "-";
            _labelUnitBatteryAttestationErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueOverCurrentErrDisFirst
            // 
            _labelValueOverCurrentErrDisFirst.AutoSize = true;
            _labelValueOverCurrentErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueOverCurrentErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueOverCurrentErrDisFirst.Location = new System.Drawing.Point(318, 42);
            _labelValueOverCurrentErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueOverCurrentErrDisFirst.Name = "_labelValueOverCurrentErrDisFirst";
            _labelValueOverCurrentErrDisFirst.Size = new System.Drawing.Size(23, 24);
            _labelValueOverCurrentErrDisFirst.TabIndex = 336;
            _labelValueOverCurrentErrDisFirst.Text = "・・・";
            _labelValueOverCurrentErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitCsSensorShortErrDisFirst
            // 
            _labelUnitCsSensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitCsSensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitCsSensorShortErrDisFirst.Location = new System.Drawing.Point(344, 2);
            _labelUnitCsSensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitCsSensorShortErrDisFirst.Name = "_labelUnitCsSensorShortErrDisFirst";
            _labelUnitCsSensorShortErrDisFirst.Size = new System.Drawing.Size(33, 20);
            _labelUnitCsSensorShortErrDisFirst.TabIndex = 337;
            _labelUnitCsSensorShortErrDisFirst.Text = "-";
            _labelUnitCsSensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _stateLayoutPanel3
            // 
            _stateLayoutPanel3.BackColor = System.Drawing.Color.SeaShell;
            _stateLayoutPanel3.ColumnCount = 5;
            _stateLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.5F));
            _stateLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            _stateLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            _stateLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            _stateLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.2F));
            _stateLayoutPanel3.Controls.Add(_labelParamShortErrDis, 0, 2);
            _stateLayoutPanel3.Controls.Add(_labelBatterySensorShortErrDis, 0, 1);
            _stateLayoutPanel3.Controls.Add(_labelTorqueSensorShortErrDis, 0, 0);
            _stateLayoutPanel3.Controls.Add(_labelValueTorqueSensorShortErrDisFirst, 1, 0);
            _stateLayoutPanel3.Controls.Add(_labelValueBatterySensorShortErrDisFirst, 1, 1);
            _stateLayoutPanel3.Controls.Add(_labelValueParamShortErrDisFirst, 1, 2);
            _stateLayoutPanel3.Controls.Add(_labelUnitTorqueSensorShortErrDisFirst, 2, 0);
            _stateLayoutPanel3.Controls.Add(_labelUnitParamShortErrDisLast, 4, 2);
            _stateLayoutPanel3.Controls.Add(_labelUnitBatterySensorShortErrDisFirst, 2, 1);
            _stateLayoutPanel3.Controls.Add(_labelUnitParamShortErrDisFirst, 2, 2);
            _stateLayoutPanel3.Controls.Add(_labelValueTorqueSensorShortErrDisLast, 3, 0);
            _stateLayoutPanel3.Controls.Add(_labelValueBatterySensorShortErrDisLast, 3, 1);
            _stateLayoutPanel3.Controls.Add(_labelValueParamShortErrDisLast, 3, 2);
            _stateLayoutPanel3.Controls.Add(_labelUnitBatterySensorShortErrDisLast, 4, 1);
            _stateLayoutPanel3.Controls.Add(_labelUnitTorqueSensorShortErrDisLast, 4, 0);
            _stateLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            _stateLayoutPanel3.Location = new System.Drawing.Point(6, 17);
            _stateLayoutPanel3.Margin = new System.Windows.Forms.Padding(2, 2, 3, 2);
            _stateLayoutPanel3.Name = "_stateLayoutPanel3";
            _stateLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 2, 4, 2);
            _stateLayoutPanel3.RowCount = 3;
            _stateLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            _stateLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            _stateLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            _stateLayoutPanel3.Size = new System.Drawing.Size(457, 68);
            _stateLayoutPanel3.TabIndex = 2;
            // 
            // _labelParamShortErrDis
            // 
            _labelParamShortErrDis.AutoSize = true;
            _labelParamShortErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            _labelParamShortErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            _labelParamShortErrDis.Location = new System.Drawing.Point(13, 42);
            _labelParamShortErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelParamShortErrDis.Name = "_labelParamShortErrDis";
            _labelParamShortErrDis.Size = new System.Drawing.Size(76, 24);
            _labelParamShortErrDis.TabIndex = 292;
            _labelParamShortErrDis.Text = "パラメータエラー";
            _labelParamShortErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBatterySensorShortErrDis
            // 
            _labelBatterySensorShortErrDis.AutoSize = true;
            _labelBatterySensorShortErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            _labelBatterySensorShortErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            _labelBatterySensorShortErrDis.Location = new System.Drawing.Point(13, 22);
            _labelBatterySensorShortErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelBatterySensorShortErrDis.Name = "_labelBatterySensorShortErrDis";
            _labelBatterySensorShortErrDis.Size = new System.Drawing.Size(119, 20);
            _labelBatterySensorShortErrDis.TabIndex = 290;
            _labelBatterySensorShortErrDis.Text = "電流センサショートエラー";
            _labelBatterySensorShortErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTorqueSensorShortErrDis
            // 
            _labelTorqueSensorShortErrDis.AutoSize = true;
            _labelTorqueSensorShortErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            _labelTorqueSensorShortErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            _labelTorqueSensorShortErrDis.Location = new System.Drawing.Point(13, 2);
            _labelTorqueSensorShortErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelTorqueSensorShortErrDis.Name = "_labelTorqueSensorShortErrDis";
            _labelTorqueSensorShortErrDis.Size = new System.Drawing.Size(121, 20);
            _labelTorqueSensorShortErrDis.TabIndex = 0;
            _labelTorqueSensorShortErrDis.Text = "トルクセンサショートエラー";
            _labelTorqueSensorShortErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTorqueSensorShortErrDisFirst
            // 
            _labelValueTorqueSensorShortErrDisFirst.AutoSize = true;
            _labelValueTorqueSensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueTorqueSensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueTorqueSensorShortErrDisFirst.Location = new System.Drawing.Point(315, 2);
            _labelValueTorqueSensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueTorqueSensorShortErrDisFirst.Name = "_labelValueTorqueSensorShortErrDisFirst";
            _labelValueTorqueSensorShortErrDisFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _labelValueTorqueSensorShortErrDisFirst.Size = new System.Drawing.Size(23, 20);
            _labelValueTorqueSensorShortErrDisFirst.TabIndex = 331;
            _labelValueTorqueSensorShortErrDisFirst.Text = "・・・";
            _labelValueTorqueSensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatterySensorShortErrDisFirst
            // 
            _labelValueBatterySensorShortErrDisFirst.AutoSize = true;
            _labelValueBatterySensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueBatterySensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueBatterySensorShortErrDisFirst.Location = new System.Drawing.Point(315, 22);
            _labelValueBatterySensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueBatterySensorShortErrDisFirst.Name = "_labelValueBatterySensorShortErrDisFirst";
            _labelValueBatterySensorShortErrDisFirst.Size = new System.Drawing.Size(23, 20);
            _labelValueBatterySensorShortErrDisFirst.TabIndex = 332;
            _labelValueBatterySensorShortErrDisFirst.Text = "・・・";
            _labelValueBatterySensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueParamShortErrDisFirst
            // 
            _labelValueParamShortErrDisFirst.AutoSize = true;
            _labelValueParamShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueParamShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueParamShortErrDisFirst.Location = new System.Drawing.Point(315, 42);
            _labelValueParamShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueParamShortErrDisFirst.Name = "_labelValueParamShortErrDisFirst";
            _labelValueParamShortErrDisFirst.Size = new System.Drawing.Size(23, 24);
            _labelValueParamShortErrDisFirst.TabIndex = 333;
            _labelValueParamShortErrDisFirst.Text = "・・・";
            _labelValueParamShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitTorqueSensorShortErrDisFirst
            // 
            _labelUnitTorqueSensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitTorqueSensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitTorqueSensorShortErrDisFirst.Location = new System.Drawing.Point(341, 2);
            _labelUnitTorqueSensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitTorqueSensorShortErrDisFirst.Name = "_labelUnitTorqueSensorShortErrDisFirst";
            _labelUnitTorqueSensorShortErrDisFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _labelUnitTorqueSensorShortErrDisFirst.Size = new System.Drawing.Size(33, 20);
            _labelUnitTorqueSensorShortErrDisFirst.TabIndex = 334;
            _labelUnitTorqueSensorShortErrDisFirst.Text = "-";
            _labelUnitTorqueSensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitParamShortErrDisLast
            // 
            _labelUnitParamShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitParamShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitParamShortErrDisLast.Location = new System.Drawing.Point(420, 42);
            _labelUnitParamShortErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitParamShortErrDisLast.Name = "_labelUnitParamShortErrDisLast";
            _labelUnitParamShortErrDisLast.Size = new System.Drawing.Size(33, 24);
            _labelUnitParamShortErrDisLast.TabIndex = 339;
            _labelUnitParamShortErrDisLast.Text = "-";
            _labelUnitParamShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatterySensorShortErrDisFirst
            // 
            _labelUnitBatterySensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitBatterySensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitBatterySensorShortErrDisFirst.Location = new System.Drawing.Point(341, 22);
            _labelUnitBatterySensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitBatterySensorShortErrDisFirst.Name = "_labelUnitBatterySensorShortErrDisFirst";
            _labelUnitBatterySensorShortErrDisFirst.Size = new System.Drawing.Size(33, 20);
            _labelUnitBatterySensorShortErrDisFirst.TabIndex = 335;
            _labelUnitBatterySensorShortErrDisFirst.Text = "-";
            _labelUnitBatterySensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitParamShortErrDisFirst
            // 
            _labelUnitParamShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitParamShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitParamShortErrDisFirst.Location = new System.Drawing.Point(341, 42);
            _labelUnitParamShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitParamShortErrDisFirst.Name = "_labelUnitParamShortErrDisFirst";
            _labelUnitParamShortErrDisFirst.Size = new System.Drawing.Size(33, 24);
            _labelUnitParamShortErrDisFirst.TabIndex = 336;
            _labelUnitParamShortErrDisFirst.Text = "-";
            _labelUnitParamShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTorqueSensorShortErrDisLast
            // 
            _labelValueTorqueSensorShortErrDisLast.AutoSize = true;
            _labelValueTorqueSensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueTorqueSensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueTorqueSensorShortErrDisLast.Location = new System.Drawing.Point(394, 2);
            _labelValueTorqueSensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueTorqueSensorShortErrDisLast.Name = "_labelValueTorqueSensorShortErrDisLast";
            _labelValueTorqueSensorShortErrDisLast.Size = new System.Drawing.Size(23, 20);
            _labelValueTorqueSensorShortErrDisLast.TabIndex = 309;
            _labelValueTorqueSensorShortErrDisLast.Text = "・・・";
            _labelValueTorqueSensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatterySensorShortErrDisLast
            // 
            _labelValueBatterySensorShortErrDisLast.AutoSize = true;
            _labelValueBatterySensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueBatterySensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueBatterySensorShortErrDisLast.Location = new System.Drawing.Point(394, 22);
            _labelValueBatterySensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueBatterySensorShortErrDisLast.Name = "_labelValueBatterySensorShortErrDisLast";
            _labelValueBatterySensorShortErrDisLast.Size = new System.Drawing.Size(23, 20);
            _labelValueBatterySensorShortErrDisLast.TabIndex = 310;
            _labelValueBatterySensorShortErrDisLast.Text = "・・・";
            _labelValueBatterySensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueParamShortErrDisLast
            // 
            _labelValueParamShortErrDisLast.AutoSize = true;
            _labelValueParamShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueParamShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueParamShortErrDisLast.Location = new System.Drawing.Point(394, 42);
            _labelValueParamShortErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            _labelValueParamShortErrDisLast.Name = "_labelValueParamShortErrDisLast";
            _labelValueParamShortErrDisLast.Size = new System.Drawing.Size(23, 24);
            _labelValueParamShortErrDisLast.TabIndex = 311;
            _labelValueParamShortErrDisLast.Text = "・・・";
            _labelValueParamShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatterySensorShortErrDisLast
            // 
            _labelUnitBatterySensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitBatterySensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitBatterySensorShortErrDisLast.Location = new System.Drawing.Point(420, 22);
            _labelUnitBatterySensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitBatterySensorShortErrDisLast.Name = "_labelUnitBatterySensorShortErrDisLast";
            _labelUnitBatterySensorShortErrDisLast.Size = new System.Drawing.Size(33, 20);
            _labelUnitBatterySensorShortErrDisLast.TabIndex = 338;
            _labelUnitBatterySensorShortErrDisLast.Text = "-";
            _labelUnitBatterySensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitTorqueSensorShortErrDisLast
            // 
            _labelUnitTorqueSensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            _labelUnitTorqueSensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitTorqueSensorShortErrDisLast.Location = new System.Drawing.Point(420, 2);
            _labelUnitTorqueSensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitTorqueSensorShortErrDisLast.Name = "_labelUnitTorqueSensorShortErrDisLast";
            _labelUnitTorqueSensorShortErrDisLast.Size = new System.Drawing.Size(33, 20);
            _labelUnitTorqueSensorShortErrDisLast.TabIndex = 337;
            _labelUnitTorqueSensorShortErrDisLast.Text = "-";
            _labelUnitTorqueSensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tableLayoutPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            tableLayoutPanel3.ColumnCount = 6;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            tableLayoutPanel3.Controls.Add(_labelGearRatio, 3, 1);
            tableLayoutPanel3.Controls.Add(_labelValueGearRatio, 4, 1);
            tableLayoutPanel3.Controls.Add(_labelUnitGearRatio, 5, 1);
            tableLayoutPanel3.Controls.Add(_labelWheelSize, 0, 1);
            tableLayoutPanel3.Controls.Add(_labelValueWheelSize, 1, 1);
            tableLayoutPanel3.Controls.Add(_labelUnitWheelSize, 2, 1);
            tableLayoutPanel3.Controls.Add(_labelUnitDi2, 2, 2);
            tableLayoutPanel3.Controls.Add(_labelValueDi2, 1, 2);
            tableLayoutPanel3.Controls.Add(_labelUnitSerialNo, 5, 0);
            tableLayoutPanel3.Controls.Add(_labelDi2, 0, 2);
            tableLayoutPanel3.Controls.Add(_labelValueSerialNo, 4, 0);
            tableLayoutPanel3.Controls.Add(_labelSerialNo, 3, 0);
            tableLayoutPanel3.Controls.Add(_labelUnitNo, 0, 0);
            tableLayoutPanel3.Controls.Add(_labelValueUnitNo, 1, 0);
            tableLayoutPanel3.Controls.Add(_labelUnitUnitNo, 2, 0);
            tableLayoutPanel3.Controls.Add(_labelMotorOnTime, 0, 3);
            tableLayoutPanel3.Controls.Add(_labelValueMotorOnTime, 1, 3);
            tableLayoutPanel3.Controls.Add(_labelUnitMotorOnTime, 2, 3);
            tableLayoutPanel3.Controls.Add(_labelHeavyDutyTime, 3, 3);
            tableLayoutPanel3.Controls.Add(_labelValueHeavyDutyTime, 4, 3);
            tableLayoutPanel3.Controls.Add(_labelUnitHeavyDutyTime, 5, 3);
            tableLayoutPanel3.Controls.Add(_labelUnitPowerOnTimes, 5, 2);
            tableLayoutPanel3.Controls.Add(_labelValuePowerOnTimes, 4, 2);
            tableLayoutPanel3.Controls.Add(_labelPowerOnTimes, 3, 2);
            tableLayoutPanel3.Location = new System.Drawing.Point(5, 25);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel3.Size = new System.Drawing.Size(925, 84);
            tableLayoutPanel3.TabIndex = 6;
            // 
            // _labelUnitDi2
            // 
            _labelUnitDi2.AutoSize = true;
            _labelUnitDi2.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitDi2.Location = new System.Drawing.Point(407, 44);
            _labelUnitDi2.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitDi2.Name = "_labelUnitDi2";
            _labelUnitDi2.Size = new System.Drawing.Size(11, 21);
            _labelUnitDi2.TabIndex = 255;
            _labelUnitDi2.Text = "-";
            _labelUnitDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDi2
            // 
            _labelValueDi2.AutoSize = true;
            _labelValueDi2.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueDi2.Location = new System.Drawing.Point(381, 44);
            _labelValueDi2.Name = "_labelValueDi2";
            _labelValueDi2.Size = new System.Drawing.Size(23, 21);
            _labelValueDi2.TabIndex = 253;
            _labelValueDi2.Text = "・・・";
            _labelValueDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDi2
            // 
            _labelDi2.AutoSize = true;
            _labelDi2.Dock = System.Windows.Forms.DockStyle.Left;
            _labelDi2.Location = new System.Drawing.Point(13, 44);
            _labelDi2.Name = "_labelDi2";
            _labelDi2.Size = new System.Drawing.Size(22, 21);
            _labelDi2.TabIndex = 254;
            _labelDi2.Text = "Di2";
            _labelDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitNo
            // 
            _labelUnitNo.AutoSize = true;
            _labelUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitNo.Location = new System.Drawing.Point(13, 2);
            _labelUnitNo.Name = "_labelUnitNo";
            _labelUnitNo.Size = new System.Drawing.Size(55, 21);
            _labelUnitNo.TabIndex = 263;
            _labelUnitNo.Text = "ユニットNO";
            _labelUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueUnitNo
            // 
            _labelValueUnitNo.AutoSize = true;
            _labelValueUnitNo.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueUnitNo.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueUnitNo.Location = new System.Drawing.Point(381, 2);
            _labelValueUnitNo.Name = "_labelValueUnitNo";
            _labelValueUnitNo.Size = new System.Drawing.Size(23, 21);
            _labelValueUnitNo.TabIndex = 262;
            _labelValueUnitNo.Text = "・・・";
            _labelValueUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUnitNo
            // 
            _labelUnitUnitNo.AutoSize = true;
            _labelUnitUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitUnitNo.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitUnitNo.Location = new System.Drawing.Point(407, 2);
            _labelUnitUnitNo.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitUnitNo.Name = "_labelUnitUnitNo";
            _labelUnitUnitNo.Size = new System.Drawing.Size(11, 21);
            _labelUnitUnitNo.TabIndex = 264;
            _labelUnitUnitNo.Text = "-";
            _labelUnitUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelHeavyDutyTime
            // 
            _labelHeavyDutyTime.AutoSize = true;
            _labelHeavyDutyTime.Dock = System.Windows.Forms.DockStyle.Left;
            _labelHeavyDutyTime.Location = new System.Drawing.Point(464, 65);
            _labelHeavyDutyTime.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelHeavyDutyTime.Name = "_labelHeavyDutyTime";
            _labelHeavyDutyTime.Size = new System.Drawing.Size(89, 21);
            _labelHeavyDutyTime.TabIndex = 259;
            _labelHeavyDutyTime.Text = "高負荷使用時間";
            _labelHeavyDutyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueHeavyDutyTime
            // 
            _labelValueHeavyDutyTime.AutoSize = true;
            _labelValueHeavyDutyTime.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueHeavyDutyTime.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelValueHeavyDutyTime.Location = new System.Drawing.Point(832, 65);
            _labelValueHeavyDutyTime.Name = "_labelValueHeavyDutyTime";
            _labelValueHeavyDutyTime.Size = new System.Drawing.Size(23, 21);
            _labelValueHeavyDutyTime.TabIndex = 260;
            _labelValueHeavyDutyTime.Text = "・・・";
            _labelValueHeavyDutyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitHeavyDutyTime
            // 
            _labelUnitHeavyDutyTime.AutoSize = true;
            _labelUnitHeavyDutyTime.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitHeavyDutyTime.ForeColor = System.Drawing.SystemColors.ControlText;
            _labelUnitHeavyDutyTime.Location = new System.Drawing.Point(858, 65);
            _labelUnitHeavyDutyTime.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitHeavyDutyTime.Name = "_labelUnitHeavyDutyTime";
            _labelUnitHeavyDutyTime.Size = new System.Drawing.Size(11, 21);
            _labelUnitHeavyDutyTime.TabIndex = 261;
            _labelUnitHeavyDutyTime.Text = "-";
            _labelUnitHeavyDutyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tableLayoutPanel4.BackColor = System.Drawing.Color.GhostWhite;
            tableLayoutPanel4.ColumnCount = 6;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            tableLayoutPanel4.Controls.Add(_labelUnitMotorLimitStartTmp, 5, 5);
            tableLayoutPanel4.Controls.Add(_labelValueMotorLimitStartTmp, 4, 5);
            tableLayoutPanel4.Controls.Add(_labelUnitFet6LimitStartTmp, 5, 4);
            tableLayoutPanel4.Controls.Add(_labelValueFet6LimitStartTmp, 4, 4);
            tableLayoutPanel4.Controls.Add(_labelUnitFet3LimitStartTmp, 5, 3);
            tableLayoutPanel4.Controls.Add(_labelValueFet3LimitStartTmp, 4, 3);
            tableLayoutPanel4.Controls.Add(_labelMotorLimitStartTmp, 3, 5);
            tableLayoutPanel4.Controls.Add(_labelTotalDistance, 0, 0);
            tableLayoutPanel4.Controls.Add(_labelFet6LimitStartTmp, 3, 4);
            tableLayoutPanel4.Controls.Add(_labelValueTotalDistance, 1, 0);
            tableLayoutPanel4.Controls.Add(_labelFet3LimitStartTmp, 3, 3);
            tableLayoutPanel4.Controls.Add(_labelUnitFet3MaxTmp, 2, 3);
            tableLayoutPanel4.Controls.Add(_labelUnitTotalDistance, 2, 0);
            tableLayoutPanel4.Controls.Add(_labelValueFet3MaxTmp, 1, 3);
            tableLayoutPanel4.Controls.Add(_labelDistanceModeHigh, 3, 0);
            tableLayoutPanel4.Controls.Add(_labelFet3MaxTmp, 0, 3);
            tableLayoutPanel4.Controls.Add(_labelValueDistanceModeHigh, 4, 0);
            tableLayoutPanel4.Controls.Add(_labelUnitDistanceModeHigh, 5, 0);
            tableLayoutPanel4.Controls.Add(_labelDistanceModeStandard, 0, 1);
            tableLayoutPanel4.Controls.Add(_labelValueDistanceModeStandard, 1, 1);
            tableLayoutPanel4.Controls.Add(_labelUnitDistanceModeStandard, 2, 1);
            tableLayoutPanel4.Controls.Add(_labelDistanceModeEco, 3, 1);
            tableLayoutPanel4.Controls.Add(_labelValueDistanceModeEco, 4, 1);
            tableLayoutPanel4.Controls.Add(_labelUnitDistanceModeEco, 5, 1);
            tableLayoutPanel4.Controls.Add(_labelDistanceModeNoAssist, 0, 2);
            tableLayoutPanel4.Controls.Add(_labelValueDistanceModeNoAssist, 1, 2);
            tableLayoutPanel4.Controls.Add(_labelUnitDistanceModeNoAssist, 2, 2);
            tableLayoutPanel4.Controls.Add(_labelMotorMaxTmp, 0, 5);
            tableLayoutPanel4.Controls.Add(_labelValueMotorMaxTmp, 1, 5);
            tableLayoutPanel4.Controls.Add(_labelUnitMotorMaxTmp, 2, 5);
            tableLayoutPanel4.Controls.Add(_labelFet6MaxTmp, 0, 4);
            tableLayoutPanel4.Controls.Add(_labelValueFet6MaxTmp, 1, 4);
            tableLayoutPanel4.Controls.Add(_labelUnitFet6MaxTmp, 2, 4);
            tableLayoutPanel4.Location = new System.Drawing.Point(5, 116);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            tableLayoutPanel4.RowCount = 6;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new System.Drawing.Size(925, 126);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // _labelUnitMotorLimitStartTmp
            // 
            _labelUnitMotorLimitStartTmp.AutoSize = true;
            _labelUnitMotorLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitMotorLimitStartTmp.Location = new System.Drawing.Point(858, 107);
            _labelUnitMotorLimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitMotorLimitStartTmp.Name = "_labelUnitMotorLimitStartTmp";
            _labelUnitMotorLimitStartTmp.Size = new System.Drawing.Size(11, 21);
            _labelUnitMotorLimitStartTmp.TabIndex = 284;
            _labelUnitMotorLimitStartTmp.Text = "-";
            _labelUnitMotorLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorLimitStartTmp
            // 
            _labelValueMotorLimitStartTmp.AutoSize = true;
            _labelValueMotorLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueMotorLimitStartTmp.Location = new System.Drawing.Point(832, 107);
            _labelValueMotorLimitStartTmp.Name = "_labelValueMotorLimitStartTmp";
            _labelValueMotorLimitStartTmp.Size = new System.Drawing.Size(23, 21);
            _labelValueMotorLimitStartTmp.TabIndex = 283;
            _labelValueMotorLimitStartTmp.Text = "・・・";
            _labelValueMotorLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet6LimitStartTmp
            // 
            _labelUnitFet6LimitStartTmp.AutoSize = true;
            _labelUnitFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitFet6LimitStartTmp.Location = new System.Drawing.Point(858, 86);
            _labelUnitFet6LimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitFet6LimitStartTmp.Name = "_labelUnitFet6LimitStartTmp";
            _labelUnitFet6LimitStartTmp.Size = new System.Drawing.Size(11, 21);
            _labelUnitFet6LimitStartTmp.TabIndex = 285;
            _labelUnitFet6LimitStartTmp.Text = "-";
            _labelUnitFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet6LimitStartTmp
            // 
            _labelValueFet6LimitStartTmp.AutoSize = true;
            _labelValueFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueFet6LimitStartTmp.Location = new System.Drawing.Point(832, 86);
            _labelValueFet6LimitStartTmp.Name = "_labelValueFet6LimitStartTmp";
            _labelValueFet6LimitStartTmp.Size = new System.Drawing.Size(23, 21);
            _labelValueFet6LimitStartTmp.TabIndex = 282;
            _labelValueFet6LimitStartTmp.Text = "・・・";
            _labelValueFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet3LimitStartTmp
            // 
            _labelUnitFet3LimitStartTmp.AutoSize = true;
            _labelUnitFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelUnitFet3LimitStartTmp.Location = new System.Drawing.Point(858, 65);
            _labelUnitFet3LimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            _labelUnitFet3LimitStartTmp.Name = "_labelUnitFet3LimitStartTmp";
            _labelUnitFet3LimitStartTmp.Size = new System.Drawing.Size(11, 21);
            _labelUnitFet3LimitStartTmp.TabIndex = 286;
            _labelUnitFet3LimitStartTmp.Text = "-";
            _labelUnitFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet3LimitStartTmp
            // 
            _labelValueFet3LimitStartTmp.AutoSize = true;
            _labelValueFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            _labelValueFet3LimitStartTmp.Location = new System.Drawing.Point(832, 65);
            _labelValueFet3LimitStartTmp.Name = "_labelValueFet3LimitStartTmp";
            _labelValueFet3LimitStartTmp.Size = new System.Drawing.Size(23, 21);
            _labelValueFet3LimitStartTmp.TabIndex = 281;
            _labelValueFet3LimitStartTmp.Text = "・・・";
            _labelValueFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorLimitStartTmp
            // 
            _labelMotorLimitStartTmp.AutoSize = true;
            _labelMotorLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelMotorLimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            _labelMotorLimitStartTmp.Location = new System.Drawing.Point(464, 107);
            _labelMotorLimitStartTmp.Name = "_labelMotorLimitStartTmp";
            _labelMotorLimitStartTmp.Size = new System.Drawing.Size(116, 21);
            _labelMotorLimitStartTmp.TabIndex = 278;
            _labelMotorLimitStartTmp.Text = "★モータ制限開始温度";
            _labelMotorLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet6LimitStartTmp
            // 
            _labelFet6LimitStartTmp.AutoSize = true;
            _labelFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelFet6LimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            _labelFet6LimitStartTmp.Location = new System.Drawing.Point(464, 86);
            _labelFet6LimitStartTmp.Name = "_labelFet6LimitStartTmp";
            _labelFet6LimitStartTmp.Size = new System.Drawing.Size(116, 21);
            _labelFet6LimitStartTmp.TabIndex = 280;
            _labelFet6LimitStartTmp.Text = "★FET6制限開始温度";
            _labelFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet3LimitStartTmp
            // 
            _labelFet3LimitStartTmp.AutoSize = true;
            _labelFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            _labelFet3LimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            _labelFet3LimitStartTmp.Location = new System.Drawing.Point(464, 65);
            _labelFet3LimitStartTmp.Name = "_labelFet3LimitStartTmp";
            _labelFet3LimitStartTmp.Size = new System.Drawing.Size(116, 21);
            _labelFet3LimitStartTmp.TabIndex = 279;
            _labelFet3LimitStartTmp.Text = "★FET3制限開始温度";
            _labelFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            flowLayoutPanel3.Controls.Add(tableLayoutPanel5);
            flowLayoutPanel3.Controls.Add(tableLayoutPanel3);
            flowLayoutPanel3.Controls.Add(label2);
            flowLayoutPanel3.Controls.Add(tableLayoutPanel4);
            flowLayoutPanel3.Controls.Add(_grpTimes);
            flowLayoutPanel3.Controls.Add(_grpDistance);
            flowLayoutPanel3.Cursor = System.Windows.Forms.Cursors.Default;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(934, 400);
            flowLayoutPanel3.TabIndex = 8;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tableLayoutPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
            tableLayoutPanel5.ColumnCount = 6;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.00054F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.00018F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.000098F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.4987F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.50038F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.000098F));
            tableLayoutPanel5.Controls.Add(_labelSoftVersion, 3, 0);
            tableLayoutPanel5.Controls.Add(_labelUnitProductionDate, 2, 0);
            tableLayoutPanel5.Controls.Add(_labelValueProductionDate, 1, 0);
            tableLayoutPanel5.Controls.Add(_labelProductionDate, 0, 0);
            tableLayoutPanel5.Controls.Add(_labelValueSoftVersion, 4, 0);
            tableLayoutPanel5.Controls.Add(_labelUnitSoftVersion, 5, 0);
            tableLayoutPanel5.Location = new System.Drawing.Point(5, 4);
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            tableLayoutPanel5.Size = new System.Drawing.Size(925, 21);
            tableLayoutPanel5.TabIndex = 9;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label2.BackColor = System.Drawing.Color.LightGray;
            label2.Location = new System.Drawing.Point(5, 112);
            label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(925, 1);
            label2.TabIndex = 11;
            // 
            // MotorParameter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(flowLayoutPanel3);
            Cursor = System.Windows.Forms.Cursors.Default;
            Font = new System.Drawing.Font("MS UI Gothic", 9F);
            Name = "MotorParameter";
            Size = new System.Drawing.Size(934, 405);
            Load += MotorParameter_Load;
            _grpTimes.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            _grpDistance.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            _stateLayoutPanel3.ResumeLayout(false);
            _stateLayoutPanel3.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            flowLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 回数
        /// </summary>
        private GroupBox _grpTimes;

        /// <summary>
        /// 走行距離（Eco）値
        /// </summary>
        private Label _labelValueDistanceModeEco;

        /// <summary>
        /// 総走行距離値
        /// </summary>
        private Label _labelValueTotalDistance;

        /// <summary>
        /// 周長値
        /// </summary>
        private Label _labelValueWheelSize;

        /// <summary>
        /// FET6最大温度値
        /// </summary>
        private Label _labelValueFet6MaxTmp;

        /// <summary>
        /// 稼働時間値
        /// </summary>
        private Label _labelValueMotorOnTime;

        /// <summary>
        /// 走行距離（Standard）値
        /// </summary>
        private Label _labelValueDistanceModeStandard;

        /// <summary>
        /// 電源ON回数ラベル値
        /// </summary>
        private Label _labelValuePowerOnTimes;

        /// <summary>
        /// シリアルNO
        /// </summary>
        private Label _labelValueSerialNo;

        /// <summary>
        /// モータ最大温度値
        /// </summary>
        private Label _labelValueMotorMaxTmp;

        /// <summary>
        /// FET3最大温度
        /// </summary>
        private Label _labelValueFet3MaxTmp;

        /// <summary>
        /// 距離ラベル
        /// </summary>
        private Label _labelValueDistanceModeNoAssist;

        /// <summary>
        /// 距離ラベル
        /// </summary>
        private Label _labelValueDistanceModeHigh;

        /// <summary>
        /// 生産年月日ラベル
        /// </summary>
        private Label _labelProductionDate;

        /// <summary>
        /// 生産年月日ラベル値
        /// </summary>
        private Label _labelValueProductionDate;

        /// <summary>
        /// ソフトウェアバージョン値
        /// </summary>
        private Label _labelValueSoftVersion;

        /// <summary>
        /// ギア比値
        /// </summary>
        private Label _labelValueGearRatio;

        /// <summary>
        /// モータ最大温度
        /// </summary>
        private Label _labelMotorMaxTmp;

        /// <summary>
        /// FET6最大温度
        /// </summary>
        private Label _labelFet6MaxTmp;

        /// <summary>
        /// FET3最大温度
        /// </summary>
        private Label _labelFet3MaxTmp;

        /// <summary>
        /// 稼働時間
        /// </summary>
        private Label _labelMotorOnTime;

        /// <summary>
        /// 距離ラベル
        /// </summary>
        private Label _labelDistanceModeNoAssist;

        /// <summary>
        /// 距離ラベル
        /// </summary>
        private Label _labelDistanceModeEco;

        /// <summary>
        /// 距離ラベル
        /// </summary>
        private Label _labelDistanceModeStandard;

        /// <summary>
        /// 距離ラベル
        /// </summary>
        private Label _labelDistanceModeHigh;

        /// <summary>
        /// 総走行距離ラベル
        /// </summary>
        private Label _labelTotalDistance;

        /// <summary>
        /// 電源ON回数
        /// </summary>
        private Label _labelPowerOnTimes;

        /// <summary>
        /// ギア比（前・後）
        /// </summary>
        private Label _labelGearRatio;

        /// <summary>
        /// 周長
        /// </summary>
        private Label _labelWheelSize;

        /// <summary>
        /// ソフトウェアバージョン
        /// </summary>
        private Label _labelSoftVersion;

        /// <summary>
        /// シリアルNO
        /// </summary>
        private Label _labelSerialNo;

        /// <summary>
        /// 距離
        /// </summary>
        private GroupBox _grpDistance;

        /// <summary>
        /// 距離表示用ラベルのレイアウトテーブル
        /// </summary>
        private TableLayoutPanel _stateLayoutPanel3;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelTorqueSensorShortErrDis;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelParamShortErrDis;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelBatterySensorShortErrDis;

        /// <summary>
        /// 故障安全モードへの移行エラー最終距離値
        /// </summary>
        private Label _labelValueTorqueSensorShortErrDisLast;

        /// <summary>
        /// 故障安全モードへの移行エラー最終距離値
        /// </summary>
        private Label _labelValueParamShortErrDisLast;

        /// <summary>
        /// 故障安全モードへの移行エラー最終距離値
        /// </summary>
        private Label _labelValueBatterySensorShortErrDisLast;

        /// <summary>
        /// 回数情報用のレイアウトテーブル
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// バッテリ通信疎通エラー
        /// </summary>
        private Label _labelBatteryCommunicationErrTimes;

        /// <summary>
        /// バッテリ通信疎通エラー
        /// </summary>
        private Label _labelValueBatteryCommunicationErrTimes;

        /// <summary>
        /// 故障安全モードへの移行エラー初回（初回／最終 km）
        /// </summary>
        private Label _labelValueParamShortErrDisFirst;

        /// <summary>
        /// 故障安全モードへの移行エラー初回（初回／最終 km）
        /// </summary>
        private Label _labelValueBatterySensorShortErrDisFirst;

        /// <summary>
        /// 故障安全モードへの移行エラー初回距離値
        /// </summary>
        private Label _labelValueTorqueSensorShortErrDisFirst;

        /// <summary>
        /// 距離情報用のレイアウトテーブル
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// 過電流エラー値
        /// </summary>
        private Label _labelValueOverCurrentErrDisFirst;

        /// <summary>
        /// 電池認証エラー値
        /// </summary>
        private Label _labelValueBatteryAttestationErrDisFirst;

        /// <summary>
        /// CSセンサショートエラー値
        /// </summary>
        private Label _labelValueCsSensorShortErrDisFirst;

        /// <summary>
        /// 過電流エラー値
        /// </summary>
        private Label _labelValueOverCurrentErrDisLast;

        /// <summary>
        /// 電池認証エラー値
        /// </summary>
        private Label _labelValueBatteryAttestationErrDisLast;

        /// <summary>
        /// CSセンサショートエラー値
        /// </summary>
        private Label _labelValueCsSensorShortErrDisLast;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelOverCurrentErrDis;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelBatteryAttestationErrDis;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelCsSensorShortErrDis;

        /// <summary>
        /// バッテリ通信エラー回数単位
        /// </summary>
        private Label _labelUnitBatteryCommunicationErrTimes;

        /// <summary>
        /// モータ最大温度単位
        /// </summary>
        private Label _labelUnitMotorMaxTmp;

        /// <summary>
        /// FET6最大温度単位
        /// </summary>
        private Label _labelUnitFet6MaxTmp;

        /// <summary>
        /// FET3最大温度単位
        /// </summary>
        private Label _labelUnitFet3MaxTmp;

        /// <summary>
        /// モータ稼働時間単位
        /// </summary>
        private Label _labelUnitMotorOnTime;

        /// <summary>
        /// Distance unit labels for the four assist-mode rows get km or mile text and a matching
        /// font on each InitializeResource call.
        /// </summary>
        private Label _labelUnitDistanceModeNoAssist;

        private Label _labelUnitDistanceModeEco;

        private Label _labelUnitDistanceModeStandard;

        private Label _labelUnitDistanceModeHigh;

        /// <summary>
        /// Unit label for total distance; same km/mile text and font rule as the mode rows.
        /// </summary>
        private Label _labelUnitTotalDistance;

        /// <summary>
        /// Power-on count unit; always the count string in the smaller unit font.
        /// </summary>
        private Label _labelUnitPowerOnTimes;

        /// <summary>
        /// Gear ratio has no unit, so this label holds the resource's empty-unit string.
        /// </summary>
        private Label _labelUnitGearRatio;

        /// <summary>
        /// Wheel size unit; set to millimetres.
        /// </summary>
        private Label _labelUnitWheelSize;

        /// <summary>
        /// Serial number has no unit; holds the empty-unit string.
        /// </summary>
        private Label _labelUnitSerialNo;

        /// <summary>
        /// 故障安全モードへの移行エラー初回（初回／最終 km）
        /// </summary>
        private Label _labelUnitCsSensorShortErrDisFirst;

        /// <summary>
        /// 故障安全モードへの移行エラー初回（初回／最終 km）
        /// </summary>
        private Label _labelUnitBatteryAttestationErrDisFirst;

        /// <summary>
        /// 故障安全モードへの移行エラー初回（初回／最終 km）
        /// </summary>
        private Label _labelUnitOverCurrentErrDisFirst;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelUnitCsSensorShortErrDisLast;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelUnitBatteryAttestationErrDisLast;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelUnitOverCurrentErrDisLast;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelUnitTorqueSensorShortErrDisFirst;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelUnitBatterySensorShortErrDisFirst;

        /// <summary>
        /// 故障安全モードへの移行エラー初回（初回／最終 km）
        /// </summary>
        private Label _labelUnitParamShortErrDisFirst;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelUnitTorqueSensorShortErrDisLast;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelUnitBatterySensorShortErrDisLast;

        /// <summary>
        /// 故障安全モードへの移行エラー（初回／最終 km）
        /// </summary>
        private Label _labelUnitParamShortErrDisLast;

        /// <summary>
        /// Production date and software version unit labels hold the empty-unit string.
        /// </summary>
        private Label _labelUnitProductionDate;

        private Label _labelUnitSoftVersion;

        /// <summary>
        /// Four-row, six-column table holding two items per row (caption, value, unit twice): unit
        /// number and serial, wheel size and gear ratio, Di2 and power-on count, motor-on time and
        /// heavy-duty time.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel3;

        /// <summary>
        /// Six-row table for mileage per assist mode (first three rows) and maximum and limit-start
        /// temperatures (last three rows).
        /// </summary>
        private TableLayoutPanel tableLayoutPanel4;

        /// <summary>
        /// Top-down flow that fixes the on-screen order: date/version row, identity table,
        /// separator line, distance/temperature table, counts group, error-distance group.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel3;

        /// <summary>
        /// One-pixel-high gray strip used as a divider between the identity table and the
        /// distance/temperature table.
        /// </summary>
        private Label label2;

        /// <summary>
        /// 手元スイッチ通信
        /// </summary>
        private Label _labelHandSwitchComErr;

        /// <summary>
        /// 手元スイッチ通信
        /// </summary>
        private Label _labelValueHandSwitchComErr;

        /// <summary>
        /// Unit for the hand-switch communication count; set to the count string and always shown
        /// in the smaller unit font.
        /// </summary>
        private Label _labelUnitHandSwitchComErr;

        /// <summary>
        /// 高負荷使用時間
        /// </summary>
        private Label _labelHeavyDutyTime;

        /// <summary>
        /// 高負荷使用時間
        /// </summary>
        private Label _labelUnitHeavyDutyTime;

        /// <summary>
        /// 高負荷使用時間
        /// </summary>
        private Label _labelValueHeavyDutyTime;

        /// <summary>
        /// Despite its name this is the caption label for the unit number row; its text comes from
        /// the caption strings, not the unit strings.
        /// </summary>
        private Label _labelUnitNo;

        /// <summary>
        /// Value label for the unit number row; this class leaves its designer text in place.
        /// </summary>
        private Label _labelValueUnitNo;

        /// <summary>
        /// Unit label for the unit number row; set to the empty-unit string.
        /// </summary>
        private Label _labelUnitUnitNo;

        /// <summary>
        /// Single-row table at the top of the flow holding production date and software version.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel5;

        /// <summary>
        /// Unit labels for the limit-start temperatures take the same °C/°F string as the maximum
        /// temperature rows.
        /// </summary>
        private Label _labelUnitMotorLimitStartTmp;

        private Label _labelValueMotorLimitStartTmp;

        private Label _labelUnitFet6LimitStartTmp;

        private Label _labelValueFet6LimitStartTmp;

        private Label _labelUnitFet3LimitStartTmp;

        private Label _labelValueFet3LimitStartTmp;

        /// <summary>
        /// Limit-start temperature captions; the designer text is replaced by the resource caption,
        /// with the language prefix, when InitializeResource runs.
        /// </summary>
        private Label _labelMotorLimitStartTmp;

        private Label _labelFet6LimitStartTmp;

        private Label _labelFet3LimitStartTmp;

        /// <summary>
        /// Di2単位
        /// </summary>
        private Label _labelUnitDi2;

        /// <summary>
        /// Di2値
        /// </summary>
        private Label _labelValueDi2;

        /// <summary>
        /// Di2
        /// </summary>
        private Label _labelDi2;

    }
}
