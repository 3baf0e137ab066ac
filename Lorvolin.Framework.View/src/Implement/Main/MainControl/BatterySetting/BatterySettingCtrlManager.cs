/*
 * Fills a battery settings screen by writing text and lamp states into controls named by string,
 * through helpers inherited from BaseSettingCtrlManager. InitCtrl puts all three groups into their
 * initial state: plain values, alarm lamps with their heading labels, and the detail figures and
 * occurrence counts. UpdateCtrl fills the same three groups from the BatteryControl of the shared
 * FunctionManager. InitCtrl needs only the target control, while UpdateCtrl also needs Manager.
 * When no battery data is available, only the lamp group goes back to its initial state. The other
 * two groups keep whatever text they last showed.
 */
using System.Windows.Forms;
using System.Drawing;

using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.BatterySetting
{
    /// <summary>
    /// バッテリー設定 画面制御クラス
    /// </summary>
    public class BatterySettingCtrlManager : BaseSettingCtrlManager
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="targetUI">コントロール</param>
        /// <remarks>
        /// バッテリー設定 画面制御クラス をインスタンスする
        /// </remarks>
        public BatterySettingCtrlManager(System.Windows.Forms.Control targetUI)
            : base(targetUI)
        {
        }

        /// <summary>
        /// コントロール初期化処理
        /// </summary>
        /// <remarks>
        /// コントロールを初期化する
        /// </remarks>
        public override void InitCtrl()
        {
            // InitCtrl never reads Manager or BatteryControl, so it can run before any
            // FunctionManager is attached. The target control is its only requirement. All three
            // init helpers address controls by fixed name strings, and this single guard protects
            // every one of those calls together. None of the three helpers repeats the check. A
            // control name that does not exist under the target is left to the inherited
            // InitCtrlText and InitCtrlOn helpers, whose handling is not part of this class.
            if (TargetUIControl == null)
            {
                // Returning here leaves every label and lamp as it was, and nothing in this class
                // retries later. A caller that attaches a target afterwards must call InitCtrl
                // again to get the initial texts and lamp states. UpdateCtrl does not fall back to
                // initialization. Its own guards, and the null checks in the update helpers,
                // return without touching the controls. The detail panel is the one exception: it
                // re-initializes its lamps when battery data is missing.
                return;
            }

            // パラメータ関連の初期化
            InitParameterPanel();

            // 詳細パラメータ関連の初期化
            InitDetailParameterPanel();

            // 詳細パラメータの拡張表示の初期化
            InitDetailParameterSubPanel();
        }

        /// <summary>
        /// 画面情報でのコントロール更新
        /// </summary>
        /// <remarks>
        /// 画面情報でコントロールを更新する
        /// </remarks>
        public override void UpdateCtrl()
        {
            // Manager is checked first because all three update helpers dereference their Manager
            // argument as soon as they start, through Manager.BatteryControl, and none of them
            // tests it for null. UpdateParameterPanel also reads this.Manager.MaintenanceMakerType
            // directly. UpdateCtrl passes this.Manager as the argument, so the parameter and the
            // field name the same object there. This guard therefore covers both kinds of access
            // and keeps the helpers from failing on a null reference.
            if (this.Manager == null)
            {
                // With no Manager there is no battery data to show. Returning leaves the controls
                // with their last texts and lamp states, whether those came from InitCtrl or from
                // an earlier update. UpdateCtrl does not call InitCtrl here, so values from an
                // earlier Manager stay visible until a later update with a valid Manager replaces
                // them.
                return;
            }

            // Both Manager and the target control must be non-null before any update runs. Manager
            // is checked first. If either is missing, none of the three groups is touched. This
            // matches the single TargetUIControl guard in InitCtrl, so the update helpers can
            // assume a target exists, just as the init helpers do.
            if (TargetUIControl == null)
            {
                // Returning here also skips the detail panel's reset path. When there is no target
                // control, the lamps are not re-initialized even if the battery is disconnected.
                return;
            }

            // パラメータ関連の情報を更新する
            this.UpdateParameterPanel(this.Manager);

            // 詳細パラメータ関連の情報を更新する
            this.UpdateDetailParameterPanel(this.Manager);

            // 詳細パラメータ(拡張ビュー)関連の情報を更新する
            this.UpdateDetailParameterSubPanel(this.Manager);
        }

        #region "private メソッド"

        /// <summary>
        /// パラメータ関連の初期化
        /// </summary>
        /// <remarks>
        ///  パラメータ関連のコントロールを初期化する
        /// </remarks>
        private void InitParameterPanel()
        {
            // パック製造年月日
            this.InitCtrlText("_labelValueBatteryPackProductionDate");

            // パックNo
            this.InitCtrlText("_labelValuePackNo");

            // ハードウェアバージョン
            this.InitCtrlText("_labelValueHWVersion");

            // ソフトウェアバージョン
            this.InitCtrlText("_labelValueSoftVersion");

            // 残容量
            this.InitCtrlText("_labelValueBatteryRSOC");

            // 劣化度
            this.InitCtrlText("_labelValueDegradation");

            // 教示容量
            this.InitCtrlText("_labelValueEducationCapacity");

            // 設計容量
            this.InitCtrlText("_labelValueDesignCapacity");

            // 限界容量
            this.InitCtrlText("_labelValueLimitCapacity");

            // パック電圧
            this.InitCtrlText("_labelValuePackVolt");

            // パック電圧Max
            this.InitCtrlText("_labelValuePackVoltMax");

            // パック電圧Min
            this.InitCtrlText("_labelValuePackVoltMin");

            // セル電圧Max
            this.InitCtrlText("_labelValueCellVoltMax");

            // セル電圧Min
            this.InitCtrlText("_labelValueCellVoltMin");

            // セル温度1
            this.InitCtrlText("_labelValueCellTemperature1");

            // セル温度2
            this.InitCtrlText("_labelValueCellTemperature2");

            // セル温度Max
            this.InitCtrlText("_labelValueCellTemperatureMax");

            // セル温度Min
            this.InitCtrlText("_labelValueCellTemperatureMin");

            // 充電側FET温度
            this.InitCtrlText("_labelValueMainFETTemperature");

            // 放電側FET温度
            this.InitCtrlText("_labelValueSubFETTemperature");

            // 充電側FET温度Max
            this.InitCtrlText("_labelValueMainFETTemperatureMax");

            // 充電側FET温度Min
            this.InitCtrlText("_labelValueMainFETTemperatureMin");

            // 放電側FET温度Max
            this.InitCtrlText("_labelValueSubFETTemperatureMax");

            // 放電側FET温度Min
            this.InitCtrlText("_labelValueSubFETTemperatureMin");

            // 総使用年月
            this.InitCtrlText("_labelValueTotalTime");

            // 充電時間
            this.InitCtrlText("_labelValueOperatingTime");

            // 放電サイクル回数
            this.InitCtrlText("_labelValueDischargeCycleNum");

            // 満充電回数
            this.InitCtrlText("_labelValueFullChargingNum");

            // 教示実施回数
            this.InitCtrlText("_labelValueEducationNum");

            // セット充電回数
            this.InitCtrlText("_labelValueSetChargerNum");

            // VB接続回数
            this.InitCtrlText("_labelValueInVehicleNum");
        }

        /// <summary>
        /// 詳細パラメータ関連の初期化
        /// </summary>
        /// <remarks>
        ///  詳細パラメータ関連のコントロールを初期化する
        /// </remarks>
        private void InitDetailParameterPanel()
        {
            // アラーム情報（現在）
            SetCtrlText("_labelStateErrNowTotalTime",
                ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateNow
                + " ( " + ResourceFactory.GetMainFormStringManager().CreateCommon().None + " " + ResourceFactory.GetMainFormStringManager().CreateUnit().Minute + " )");

            // アラーム情報（過去１）
            SetCtrlText("_labelStateErrOld1TotalTime"
                , ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateOld1
                + " ( " + ResourceFactory.GetMainFormStringManager().CreateCommon().None + " " + ResourceFactory.GetMainFormStringManager().CreateUnit().Minute + " )");

            // アラーム情報（過去２）
            SetCtrlText("_labelStateErrOld2TotalTime"
                , ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateOld2
                + " ( " + ResourceFactory.GetMainFormStringManager().CreateCommon().None + " " + ResourceFactory.GetMainFormStringManager().CreateUnit().Minute + " )");

            // （現在）データROM異常
            InitCtrlOn("_lampValueDataRomErrNow");

            // （過去１）データROM異常
            InitCtrlOn("_lampValueDataRomErrOld1");

            // （過去２）データROM異常
            InitCtrlOn("_lampValueDataRomErrOld2");

            // （過去３以降）データROM異常
            InitCtrlOn("_lampValueDataRomErrOldAll");

            // （現在）設定値記憶用ROM異常
            InitCtrlOn("_lampValueEEPRomErrNow");

            // （過去１）設定値記憶用ROM異常
            InitCtrlOn("_lampValueEEPRomErrOld1");

            // （過去２）設定値記憶用ROM異常
            InitCtrlOn("_lampValueEEPRomErrOld2");

            // （過去３以降）設定値記憶用ROM異常
            InitCtrlOn("_lampValueEEPRomErrOldAll");

            // （現在）過充電検知2
            InitCtrlOn("_lampValueOverCharge2Now");

            // （過去１）過充電検知2
            InitCtrlOn("_lampValueOverCharge2Old1");

            // （過去２）過充電検知2
            InitCtrlOn("_lampValueOverCharge2Old2");

            // （過去３以降）過充電検知2
            InitCtrlOn("_lampValueOverCharge2OldAll");

            // （現在）KFICと電流検出器断線異常
            InitCtrlOn("_lampValueCurMeasurementCircuitNow");

            // （過去１）KFICと電流検出器断線異常
            InitCtrlOn("_lampValueCurMeasurementCircuitOld1");

            // （過去２）KFICと電流検出器断線異常
            InitCtrlOn("_lampValueCurMeasurementCircuitOld2");

            // （過去３以降）KFICと電流検出器断線異常
            InitCtrlOn("_lampValueCurMeasurementCircuitOldAll");

            // （現在）過充電検知1
            InitCtrlOn("_lampValueOverCharge1Now");

            // （過去１）過充電検知1
            InitCtrlOn("_lampValueOverCharge1Old1");

            // （過去２）過充電検知1
            InitCtrlOn("_lampValueOverCharge1Old2");

            // （過去３以降）過充電検知1
            InitCtrlOn("_lampValueOverCharge1OldAll");

            // （現在）充電過電圧
            InitCtrlOn("_lampValueChargeExcessVoltageNow");

            // （過去１）充電過電圧
            InitCtrlOn("_lampValueChargeExcessVoltageOld1");

            // （過去２）充電過電圧
            InitCtrlOn("_lampValueChargeExcessVoltageOld2");

            // （過去３以降）充電過電圧
            InitCtrlOn("_lampValueChargeExcessVoltageOldAll");

            // （現在）充電過電流2
            InitCtrlOn("_lampValueChargeOverCurrent2Now");

            // （過去１）充電過電流2
            InitCtrlOn("_lampValueChargeOverCurrent2Old1");

            // （過去２）充電過電流2
            InitCtrlOn("_lampValueChargeOverCurrent2Old2");

            // （過去３以降）充電過電流2
            InitCtrlOn("_lampValueChargeOverCurrent2OldAll");

            // （現在）充電過電流1
            InitCtrlOn("_lampValueChargeOverCurrent1Now");

            // （過去１）充電過電流1
            InitCtrlOn("_lampValueChargeOverCurrent1Old1");

            // （過去２）充電過電流1
            InitCtrlOn("_lampValueChargeOverCurrent1Old2");

            // （過去３以降）充電過電流1
            InitCtrlOn("_lampValueChargeOverCurrent1OldAll");

            // （現在）放電ショート
            InitCtrlOn("_lampValueElectricDischargeShortCircuitNow");

            // （過去１）放電ショート
            InitCtrlOn("_lampValueElectricDischargeShortCircuitOld1");

            // （過去２）放電ショート
            InitCtrlOn("_lampValueElectricDischargeShortCircuitOld2");

            // （過去３以降）放電ショート
            InitCtrlOn("_lampValueElectricDischargeShortCircuitOldAll");

            // （現在）放電過電流
            InitCtrlOn("_lampValueElectricDischargeNow");

            // （過去１）放電過電流
            InitCtrlOn("_lampValueElectricDischargeOld1");

            // （過去２）放電過電流
            InitCtrlOn("_lampValueElectricDischargeOld2");

            // （過去３以降）放電過電流
            InitCtrlOn("_lampValueElectricDischargeOldAll");

            // （現在）充電電流異常
            InitCtrlOn("_lampValueChargeCurrentErrNow");

            // （過去１）充電電流異常
            InitCtrlOn("_lampValueChargeCurrentErrOld1");

            // （過去２）充電電流異常
            InitCtrlOn("_lampValueChargeCurrentErrOld2");

            // （過去３以降）充電電流異常
            InitCtrlOn("_lampValueChargeCurrentErrOldAll");

            // （現在）充電タイムアウト
            InitCtrlOn("_lampValuePreliminaryChargeTimeoutNow");

            // （過去１）充電タイムアウト
            InitCtrlOn("_lampValuePreliminaryChargeTimeoutOld1");

            // （過去２）充電タイムアウト
            InitCtrlOn("_lampValuePreliminaryChargeTimeoutOld2");

            // （過去３以降）充電タイムアウト
            InitCtrlOn("_lampValuePreliminaryChargeTimeoutOldAll");

            // （現在）OCV閾値以下（過放電）
            InitCtrlOn("_lampValueOverDischargeNow");

            // （過去１）OCV閾値以下（過放電）
            InitCtrlOn("_lampValueOverDischargeOld1");

            // （過去２）OCV閾値以下（過放電）
            InitCtrlOn("_lampValueOverDischargeOld2");

            // （過去３以降）OCV閾値以下（過放電）
            InitCtrlOn("_lampValueOverDischargeOldAll");

            // （現在）バッテリ温度高異常
            InitCtrlOn("_lampValueBatteryHighTemperatureNow");

            // （過去１）バッテリ温度高異常
            InitCtrlOn("_lampValueBatteryHighTemperatureOld1");

            // （過去２）バッテリ温度高異常
            InitCtrlOn("_lampValueBatteryHighTemperatureOld2");

            // （過去３以降）バッテリ温度高異常
            InitCtrlOn("_lampValueBatteryHighTemperatureOldAll");

            // （現在）主FET温度高異常
            InitCtrlOn("_lampValueMainFetHighTemperatureNow");

            // （過去１）主FET温度高異常
            InitCtrlOn("_lampValueMainFetHighTemperatureOld1");

            // （過去２）主FET温度高異常
            InitCtrlOn("_lampValueMainFetHighTemperatureOld2");

            // （過去３以降）主FET温度高異常
            InitCtrlOn("_lampValueMainFetHighTemperatureOldAll");

            // （現在）バッテリ温度センサ異常
            InitCtrlOn("_lampValueBatteryThermoOpenNow");

            // （過去１）バッテリ温度センサ異常
            InitCtrlOn("_lampValueBatteryThermoOpenOld1");

            // （過去２）バッテリ温度センサ異常
            InitCtrlOn("_lampValueBatteryThermoOpenOld2");

            // （過去３以降）バッテリ温度センサ異常
            InitCtrlOn("_lampValueBatteryThermoOpenOldAll");

            // （現在）主FET温度センサ異常
            InitCtrlOn("_lampValueMainFetThermoOpenNow");

            // （過去１）主FET温度センサ異常
            InitCtrlOn("_lampValueMainFetThermoOpenOld1");

            // （過去２）主FET温度センサ異常
            InitCtrlOn("_lampValueMainFetThermoOpenOld2");

            // （過去３以降）主FET温度センサ異常
            InitCtrlOn("_lampValueMainFetThermoOpenOldAll");

            // （現在）セル電圧バランス異常
            InitCtrlOn("_lampValueBatteryBalanceErrNow");

            // （過去１）セル電圧バランス異常
            InitCtrlOn("_lampValueBatteryBalanceErrOld1");

            // （過去２）セル電圧バランス異常
            InitCtrlOn("_lampValueBatteryBalanceErrOld2");

            // （過去３以降）セル電圧バランス異常
            InitCtrlOn("_lampValueBatteryBalanceErrOldAll");

            // （現在）認証機能異常
            InitCtrlOn("_lampValueAttestationErrNow");

            // （過去１）認証機能異常
            InitCtrlOn("_lampValueAttestationErrOld1");

            // （過去２）認証機能異常
            InitCtrlOn("_lampValueAttestationErrOld2");

            // （過去３以降）認証機能異常
            InitCtrlOn("_lampValueAttestationErrOldAll");

            // （現在）バッテリ待機
            InitCtrlOn("_lampValueBatteryWaitNow");

            // （過去１）バッテリ待機
            InitCtrlOn("_lampValueBatteryWaitOld1");

            // （過去２）バッテリ待機
            InitCtrlOn("_lampValueBatteryWaitOld2");

            // （過去３以降）バッテリ待機
            InitCtrlOn("_lampValueBatteryWaitOldAll");

            // （現在）副FET温度高異常
            InitCtrlOn("_lampValueSubFetHighTemperatureNow");

            // （過去１）副FET温度高異常
            InitCtrlOn("_lampValueSubFetHighTemperatureOld1");

            // （過去２）副FET温度高異常
            InitCtrlOn("_lampValueSubFetHighTemperatureOld2");

            // （過去３以降）副FET温度高異常
            InitCtrlOn("_lampValueSubFetHighTemperatureOldAll");

            // （現在）副FET温度センサ異常
            InitCtrlOn("_lampValueSubFetThermoOpenNow");

            // （過去１）副FET温度センサ異常
            InitCtrlOn("_lampValueSubFetThermoOpenOld1");

            // （過去２）副FET温度センサ異常
            InitCtrlOn("_lampValueSubFetThermoOpenOld2");

            // （過去３以降）副FET温度センサ異常
            InitCtrlOn("_lampValueSubFetThermoOpenOldAll");
        }

        /// <summary>
        /// 詳細パラメータの拡張ビューの初期化
        /// </summary>
        /// <remarks>
        ///  詳細パラメータの拡張ビューのコントロールを初期化する
        /// </remarks>
        private void InitDetailParameterSubPanel()
        {
            // アラームアドレス情報(現在)
            this.InitCtrlText("_labelValueErrAddressNow");

            // アラームアドレス情報(過去1)
            this.InitCtrlText("_labelValueErrAddressOld1");

            // アラームアドレス情報(過去2)
            this.InitCtrlText("_labelValueErrAddressOld2");

            // アラーム値情報(現在)
            this.InitCtrlText("_labelValueErrValueNow");

            // アラーム値情報(過去1)
            this.InitCtrlText("_labelValueErrValueOld1");

            // アラーム値情報(過去2)
            this.InitCtrlText("_labelValueErrValueOld2");

            // アラーム時セル温度１(現在)
            this.InitCtrlText("_labelValueCellTemp1Now");

            // アラーム時セル温度１(過去1)
            this.InitCtrlText("_labelValueCellTemp1Old1");

            // アラーム時セル温度１(過去2)
            this.InitCtrlText("_labelValueCellTemp1Old2");

            // アラーム時セル温度２(現在)
            this.InitCtrlText("_labelValueCellTemp2Now");

            // アラーム時セル温度２(過去1)
            this.InitCtrlText("_labelValueCellTemp2Old1");

            // アラーム時セル温度２(過去2)
            this.InitCtrlText("_labelValueCellTemp2Old2");

            // アラーム時主FET温度(現在)
            this.InitCtrlText("_labelValueMainFETTempNow");

            // アラーム時主FET温度(過去1)
            this.InitCtrlText("_labelValueMainFETTempOld1");

            // アラーム時主FET温度(過去2)
            this.InitCtrlText("_labelValueMainFETTempOld2");

            // アラーム時副FET温度(現在)
            this.InitCtrlText("_labelValueSubFETTempNow");

            // アラーム時副FET温度(過去1)
            this.InitCtrlText("_labelValueSubFETTempOld1");

            // アラーム時副FET温度(過去2)
            this.InitCtrlText("_labelValueSubFETTempOld2");

            // データROM異常　発生回数
            this.InitCtrlText("_labelValueDataRomErrTimes");

            // 設定値記憶用ROM異常　発生回数
            this.InitCtrlText("_labelValueEEPRomErrTimes");

            // 過充電検知2　発生回数
            this.InitCtrlText("_labelValueOverCharge2Times");

            // KFICと電流検出器断線異常　発生回数
            this.InitCtrlText("_labelValueCurMeasurementCircuitTimes");

            // 過充電検知1　発生回数
            this.InitCtrlText("_labelValueOverCharge1Times");

            // 充電過電圧　発生回数
            this.InitCtrlText("_labelValueChargeExcessVoltageTimes");

            // 充電タイムアウト　発生回数
            this.InitCtrlText("_labelValueChargeTimeoutTimes");

            // 放電ショート　発生回数
            this.InitCtrlText("_labelValueElectricDischargeShortCircuitTimes");

            // 放電過電流　発生回数
            this.InitCtrlText("_labelValueElectricDischargeTimes");

            // 充電過電流2　発生回数
            this.InitCtrlText("_labelValueChargeOverCurrent2Times");

            // 充電過電流1 発生回数
            this.InitCtrlText("_labelValueChargeOverCurrent1Times");

            // 充電電流異常　発生回数
            this.InitCtrlText("_labelValueChargeCurrentErrTimes");

            // バッテリ温度センサ異常　発生回数
            this.InitCtrlText("_labelValueBatteryThermoOpenTimes");

            // 主FET温度センサ異常　発生回数
            this.InitCtrlText("_labelValueMainFetThermoOpenTimes");

            // 副FET温度センサ異常　発生回数
            this.InitCtrlText("_labelValueSubFetThermoOpenTimes");

            // バッテリ温度高異常　発生回数
            this.InitCtrlText("_labelValueBatteryHighTemperatureTimes");

            // 主FET温度高異常　発生回数
            this.InitCtrlText("_labelValueMainFetHighTemperatureTimes");

            // 副FET温度高異常　発生回数
            this.InitCtrlText("_labelValueSubFetHighTemperatureTimes");

            // セル電圧バランス異常　発生回数
            this.InitCtrlText("_labelValueBatteryBalanceErrTimes");

            // 認証機能異常　発生回数
            this.InitCtrlText("_labelValueAttestationErrTimes");

            // バッテリ待機　発生回数
            this.InitCtrlText("_labelValueBatteryWaitTimes");

            // OCV閾値以下（過放電）　発生回数
            this.InitCtrlText("_labelValueOverDischargeTimes");
        }

        /// <summary>
        /// パラメータ関連の情報を更新する
        /// </summary>
        /// <param name="Manager">機能管理クラス</param>
        /// <remarks>
        ///  パラメータ関連の情報を更新する
        /// </remarks>
        private void UpdateParameterPanel(FunctionManager Manager)
        {
            // Reads the battery control once and then writes each plain value label in a fixed
            // order, each from its own getter. The label named _labelValueDegradation is filled
            // from GetRemainCapacity. The label named _labelValueLimitCapacity is filled from
            // GetDegradationRate, with a flag that depends on the maintenance maker type. The
            // production date getter is called with a null argument. Only the limit capacity label
            // gets special handling: a colour choice and an exception guard, and only for the
            // Store type. Every other label takes the getter's string as it is.
            BatteryControl batCtrl = Manager.BatteryControl;

            // A null BatteryControl stops this group without clearing it, so the labels keep their
            // previous values. UpdateDetailParameterPanel handles the same case differently: it
            // calls InitDetailParameterPanel to reset its lamps. UpdateDetailParameterSubPanel
            // returns untouched, as this method does. This method also never checks
            // IsConnectBattery, so it writes whatever the getters return even when the battery is
            // not connected.
            if (batCtrl == null)
            {
                // The remaining getters are all called on batCtrl, so this early return is what
                // keeps each of them from a null dereference. Only the limit capacity block
                // catches exceptions. An exception thrown by any other getter here leaves the
                // method part way through, and the labels written before it keep their new values.
                return;
            }

            // パック製造年月日
            SetCtrlText("_labelValueBatteryPackProductionDate", batCtrl.GetBatteryPackProductionDate(null));

            // パックNo
            SetCtrlText("_labelValuePackNo", batCtrl.GetPackNo());

            // ハードウェアバージョン
            SetCtrlText("_labelValueHWVersion", batCtrl.GetHWVersion());

            // ソフトウェアバージョン
            SetCtrlText("_labelValueSoftVersion", batCtrl.GetSoftVersion());

            // 残容量
            SetCtrlText("_labelValueBatteryRSOC", batCtrl.GetBatteryRSOC());

            // 劣化度
            SetCtrlText("_labelValueDegradation", batCtrl.GetRemainCapacity());

            // 教示容量
            SetCtrlText("_labelValueEducationCapacity", batCtrl.GetEducationCapacity());

            // 設計容量
            SetCtrlText("_labelValueDesignCapacity", batCtrl.GetDesignCapacity());

            // メンテナンスメーカー種別がストア以外の場合
            if (this.Manager.MaintenanceMakerType != MaintenanceMakerType.Store)
            {
                // 限界容量
                SetCtrlText("_labelValueLimitCapacity", batCtrl.GetDegradationRate(false));
            }
            else
            {
                // 限界容量
                try
                {
                    // For the Store maker type, GetDegradationRate is called with true. Its string
                    // result is then classified against the localized Good and Bad texts from the
                    // common string resources. The getter call, both resource lookups and the
                    // SetCtrlText calls all sit inside the try. Any of them can therefore fall
                    // through to the catch. The non-Store branch calls GetDegradationRate(false)
                    // with no guard, so an exception there leaves UpdateParameterPanel.
                    string result = batCtrl.GetDegradationRate(true);

                    // 限界容量ok
                    string okString = ResourceFactory.GetMainFormStringManager().CreateCommon().Good;

                    // 限界容量ng
                    string ngString = ResourceFactory.GetMainFormStringManager().CreateCommon().Bad;

                    // string.Compare with ignoreCase set to true compares using the current
                    // culture, so a result that differs from the Good text only in letter case
                    // still counts as a match. Good is tested before Bad. If the two resource
                    // texts were equal apart from case, every matching result would show green and
                    // the red branch could not be reached. A result equal to the Bad text, in any
                    // case, shows red.
                    if (string.Compare(result, okString, true) == 0)
                    {
                        // 緑色
                        SetCtrlText("_labelValueLimitCapacity", result, Color.Green);
                    }
                    else if (string.Compare(result, ngString, true) == 0)
                    {
                        // 赤色
                        SetCtrlText("_labelValueLimitCapacity", result, Color.Red);
                    }
                    else
                    {
                        // Any result that matches neither resource text falls here and goes
                        // through the two-argument overload, so no colour is passed. A null result
                        // compares as less than any non-null string, so it matches neither text
                        // and ends here as well, as long as both resource strings are non-null.
                        SetCtrlText("_labelValueLimitCapacity", result);
                    }
                }
                catch
                {
                    // The bare catch takes any exception from inside the try block and replaces
                    // the limit capacity label with the common None text. The three-argument
                    // overload is not used here, so no colour is passed. Because the catch has no
                    // filter, a failure in the resource lookups or in SetCtrlText itself also ends
                    // with None, not only a failure in GetDegradationRate.
                    SetCtrlText("_labelValueLimitCapacity", ResourceFactory.GetMainFormStringManager().CreateCommon().None);
                }
            }

            // パック電圧
            SetCtrlText("_labelValuePackVolt", batCtrl.GetPackVolt());

            // パック電圧Max
            SetCtrlText("_labelValuePackVoltMax", batCtrl.GetPackVoltMax());

            // パック電圧Min
            SetCtrlText("_labelValuePackVoltMin", batCtrl.GetPackVoltMin());

            // セル電圧Max
            SetCtrlText("_labelValueCellVoltMax", batCtrl.GetCellVoltMax());

            // セル電圧Min
            SetCtrlText("_labelValueCellVoltMin", batCtrl.GetCellVoltMin());

            // セル温度1
            SetCtrlText("_labelValueCellTemperature1", batCtrl.GetCellTemperature1());

            // セル温度2
            SetCtrlText("_labelValueCellTemperature2", batCtrl.GetCellTemperature2());

            // セル温度Max
            SetCtrlText("_labelValueCellTemperatureMax", batCtrl.GetCellTemperatureMax());

            // セル温度Min
            SetCtrlText("_labelValueCellTemperatureMin", batCtrl.GetCellTemperatureMin());

            // 充電側FET温度
            SetCtrlText("_labelValueMainFETTemperature", batCtrl.GetMainFETTemperature());

            // 放電側FET温度
            SetCtrlText("_labelValueSubFETTemperature", batCtrl.GetSubFETTemperature());

            // 充電側FET温度Max
            SetCtrlText("_labelValueMainFETTemperatureMax", batCtrl.GetMainFETTemperatureMax());

            // 充電側FET温度Min
            SetCtrlText("_labelValueMainFETTemperatureMin", batCtrl.GetMainFETTemperatureMin());

            // 放電側FET温度Max
            SetCtrlText("_labelValueSubFETTemperatureMax", batCtrl.GetSubFETTemperatureMax());

            // 放電側FET温度Min
            SetCtrlText("_labelValueSubFETTemperatureMin", batCtrl.GetSubFETTemperatureMin());

            // 総使用年月
            SetCtrlText("_labelValueTotalTime", batCtrl.GetTotalMonths());

            // 充電時間
            SetCtrlText("_labelValueOperatingTime", batCtrl.GetOperatingTime());

            // 放電サイクル回数
            SetCtrlText("_labelValueDischargeCycleNum", batCtrl.GetDischargeCycleNum());

            // 満充電回数
            SetCtrlText("_labelValueFullChargingNum", batCtrl.GetFullChargingNum());

            // 教示実施回数
            SetCtrlText("_labelValueEducationNum", batCtrl.GetEducationNum());

            // セット充電回数
            SetCtrlText("_labelValueSetChargerNum", batCtrl.GetSetChargerNum());

            // VB接続回数
            SetCtrlText("_labelValueInVehicleNum", batCtrl.GetInVehicleNum());
        }

        /// <summary>
        /// 詳細パラメータ関連の情報を更新する
        /// </summary>
        /// <param name="Manager">機能管理クラス</param>
        /// <remarks>
        /// 詳細パラメータ関連の情報を更新する
        /// </remarks>
        private void UpdateDetailParameterPanel(FunctionManager Manager)
        {
            // Writes the three alarm heading labels and then the grid of lamps. Each heading reads
            // "state text ( GetErrTotalTimes value Hour unit )". Each lamp receives the negation
            // of GetStatusFlag for its status type and period: Now, Old1, Old2 or OldAll. For
            // example, a flag of true passes false to SetCtrlOn, and a flag of false passes true.
            // A new status type needs a lamp for each of the four periods and an entry in
            // InitDetailParameterPanel, so that the reset path covers it too.
            BatteryControl batCtrl = Manager.BatteryControl;

            // Unlike the other two update methods, this one puts its controls back into their
            // initial state when data is missing. The headings show the None text and every lamp
            // goes back through InitCtrlOn. Without this reset, lamps from a battery that is no
            // longer present would keep showing its statuses.
            if (batCtrl == null)
            {
                // 初期化処理
                InitDetailParameterPanel();
                // Returning right after the reset means no getter is called on a null batCtrl. The
                // headings and lamps stay in the same state as a fresh InitCtrl until an update
                // finds valid data.
                return;
            }

            // The second gate needs both a connected battery and non-null full command data.
            // Because || short-circuits, GetCmdDataAllData is only called when IsConnectBattery is
            // true. This check reads the control again through Manager.BatteryControl, not through
            // the local batCtrl. The lamp and heading getters below run only after both conditions
            // pass.
            if (Manager.IsConnectBattery == false || Manager.BatteryControl.GetCmdDataAllData() == null)
            {
                // 初期化処理
                InitDetailParameterPanel();
                // Each UpdateCtrl call made while the battery is disconnected, or while its full
                // data is missing, runs the full reset again. This keeps the lamps from showing
                // stale statuses. The plain value labels and the detail sub-panel are not reset by
                // this path, so they can still show earlier values while the lamps are cleared.
                return;
            }

            // エラー/アラーム情報（現在）
            SetCtrlText("_labelStateErrNowTotalTime",
                ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateNow + " ( " + batCtrl.GetErrTotalTimes(BatteryStatusData.Now) + " " + ResourceFactory.GetMainFormStringManager().CreateUnit().Hour + " )");

            // エラー/アラーム情報（過去１）
            SetCtrlText("_labelStateErrOld1TotalTime",
                ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateOld1 + " ( " + batCtrl.GetErrTotalTimes(BatteryStatusData.Old1) + " " + ResourceFactory.GetMainFormStringManager().CreateUnit().Hour + " )");

            // エラー/アラーム情報（過去２）
            SetCtrlText("_labelStateErrOld2TotalTime",
                ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateOld2 + " ( " + batCtrl.GetErrTotalTimes(BatteryStatusData.Old2) + " " + ResourceFactory.GetMainFormStringManager().CreateUnit().Hour + " )");

            // （現在）データROM異常
            SetCtrlOn("_lampValueDataRomErrNow", (batCtrl.GetStatusFlag(BatteryStatusType.DataRomErr, BatteryStatusData.Now) == false));

            // （過去１）データROM異常
            SetCtrlOn("_lampValueDataRomErrOld1", (batCtrl.GetStatusFlag(BatteryStatusType.DataRomErr, BatteryStatusData.Old1) == false));

            // （過去２）データROM異常
            SetCtrlOn("_lampValueDataRomErrOld2", (batCtrl.GetStatusFlag(BatteryStatusType.DataRomErr, BatteryStatusData.Old2) == false));

            // （過去３以降）データROM異常
            SetCtrlOn("_lampValueDataRomErrOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.DataRomErr, BatteryStatusData.OldAll) == false));

            // （現在）設定値記憶用ROM異常
            SetCtrlOn("_lampValueEEPRomErrNow", (batCtrl.GetStatusFlag(BatteryStatusType.EEPRomErr, BatteryStatusData.Now) == false));

            // （過去１）設定値記憶用ROM異常
            SetCtrlOn("_lampValueEEPRomErrOld1", (batCtrl.GetStatusFlag(BatteryStatusType.EEPRomErr, BatteryStatusData.Old1) == false));

            // （過去２）設定値記憶用ROM異常
            SetCtrlOn("_lampValueEEPRomErrOld2", (batCtrl.GetStatusFlag(BatteryStatusType.EEPRomErr, BatteryStatusData.Old2) == false));

            // （過去３以降）設定値記憶用ROM異常
            SetCtrlOn("_lampValueEEPRomErrOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.EEPRomErr, BatteryStatusData.OldAll) == false));

            // （現在）過充電検知2
            SetCtrlOn("_lampValueOverCharge2Now", (batCtrl.GetStatusFlag(BatteryStatusType.OverCharge2, BatteryStatusData.Now) == false));

            // （過去１）過充電検知2
            SetCtrlOn("_lampValueOverCharge2Old1", (batCtrl.GetStatusFlag(BatteryStatusType.OverCharge2, BatteryStatusData.Old1) == false));

            // （過去２）過充電検知2
            SetCtrlOn("_lampValueOverCharge2Old2", (batCtrl.GetStatusFlag(BatteryStatusType.OverCharge2, BatteryStatusData.Old2) == false));

            // （過去３以降）過充電検知2
            SetCtrlOn("_lampValueOverCharge2OldAll", (batCtrl.GetStatusFlag(BatteryStatusType.OverCharge2, BatteryStatusData.OldAll) == false));

            // （現在）KFICと電流検出器断線異常
            SetCtrlOn("_lampValueCurMeasurementCircuitNow", (batCtrl.GetStatusFlag(BatteryStatusType.CurMeasurementCircuit, BatteryStatusData.Now) == false));

            // （過去１）KFICと電流検出器断線異常
            SetCtrlOn("_lampValueCurMeasurementCircuitOld1", (batCtrl.GetStatusFlag(BatteryStatusType.CurMeasurementCircuit, BatteryStatusData.Old1) == false));

            // （過去２）KFICと電流検出器断線異常
            SetCtrlOn("_lampValueCurMeasurementCircuitOld2", (batCtrl.GetStatusFlag(BatteryStatusType.CurMeasurementCircuit, BatteryStatusData.Old2) == false));

            // （過去３以降）KFICと電流検出器断線異常
            SetCtrlOn("_lampValueCurMeasurementCircuitOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.CurMeasurementCircuit, BatteryStatusData.OldAll) == false));

            // （現在）過充電検知1
            SetCtrlOn("_lampValueOverCharge1Now", (batCtrl.GetStatusFlag(BatteryStatusType.OverCharge1, BatteryStatusData.Now) == false));

            // （過去１）過充電検知1
            SetCtrlOn("_lampValueOverCharge1Old1", (batCtrl.GetStatusFlag(BatteryStatusType.OverCharge1, BatteryStatusData.Old1) == false));

            // （過去２）過充電検知1
            SetCtrlOn("_lampValueOverCharge1Old2", (batCtrl.GetStatusFlag(BatteryStatusType.OverCharge1, BatteryStatusData.Old2) == false));

            // （過去３以降）過充電検知1
            SetCtrlOn("_lampValueOverCharge1OldAll", (batCtrl.GetStatusFlag(BatteryStatusType.OverCharge1, BatteryStatusData.OldAll) == false));

            // （現在）充電過電圧
            SetCtrlOn("_lampValueChargeExcessVoltageNow", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeExcessVoltage, BatteryStatusData.Now) == false));

            // （過去１）充電過電圧
            SetCtrlOn("_lampValueChargeExcessVoltageOld1", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeExcessVoltage, BatteryStatusData.Old1) == false));

            // （過去２）充電過電圧
            SetCtrlOn("_lampValueChargeExcessVoltageOld2", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeExcessVoltage, BatteryStatusData.Old2) == false));

            // （過去３以降）充電過電圧
            SetCtrlOn("_lampValueChargeExcessVoltageOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeExcessVoltage, BatteryStatusData.OldAll) == false));

            // （現在）充電過電流2
            SetCtrlOn("_lampValueChargeOverCurrent2Now", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeOverCurrent2, BatteryStatusData.Now) == false));

            // （過去１）充電過電流2
            SetCtrlOn("_lampValueChargeOverCurrent2Old1", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeOverCurrent2, BatteryStatusData.Old1) == false));

            // （過去２）充電過電流2
            SetCtrlOn("_lampValueChargeOverCurrent2Old2", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeOverCurrent2, BatteryStatusData.Old2) == false));

            // （過去３以降）充電過電流2
            SetCtrlOn("_lampValueChargeOverCurrent2OldAll", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeOverCurrent2, BatteryStatusData.OldAll) == false));

            // （現在）充電過電流1
            SetCtrlOn("_lampValueChargeOverCurrent1Now", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeOverCurrent1, BatteryStatusData.Now) == false));

            // （過去１）充電過電流1
            SetCtrlOn("_lampValueChargeOverCurrent1Old1", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeOverCurrent1, BatteryStatusData.Old1) == false));

            // （過去２）充電過電流1
            SetCtrlOn("_lampValueChargeOverCurrent1Old2", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeOverCurrent1, BatteryStatusData.Old2) == false));

            // （過去３以降）充電過電流1
            SetCtrlOn("_lampValueChargeOverCurrent1OldAll", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeOverCurrent1, BatteryStatusData.OldAll) == false));

            // （現在）放電ショート
            SetCtrlOn("_lampValueElectricDischargeShortCircuitNow", (batCtrl.GetStatusFlag(BatteryStatusType.ElectricDischargeShortCircuit, BatteryStatusData.Now) == false));

            // （過去１）放電ショート
            SetCtrlOn("_lampValueElectricDischargeShortCircuitOld1", (batCtrl.GetStatusFlag(BatteryStatusType.ElectricDischargeShortCircuit, BatteryStatusData.Old1) == false));

            // （過去２）放電ショート
            SetCtrlOn("_lampValueElectricDischargeShortCircuitOld2", (batCtrl.GetStatusFlag(BatteryStatusType.ElectricDischargeShortCircuit, BatteryStatusData.Old2) == false));

            // （過去３以降）放電ショート
            SetCtrlOn("_lampValueElectricDischargeShortCircuitOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.ElectricDischargeShortCircuit, BatteryStatusData.OldAll) == false));

            // （現在）放電過電流
            SetCtrlOn("_lampValueElectricDischargeNow", (batCtrl.GetStatusFlag(BatteryStatusType.ElectricDischarge, BatteryStatusData.Now) == false));

            // （過去１）放電過電流
            SetCtrlOn("_lampValueElectricDischargeOld1", (batCtrl.GetStatusFlag(BatteryStatusType.ElectricDischarge, BatteryStatusData.Old1) == false));

            // （過去２）放電過電流
            SetCtrlOn("_lampValueElectricDischargeOld2", (batCtrl.GetStatusFlag(BatteryStatusType.ElectricDischarge, BatteryStatusData.Old2) == false));

            // （過去３以降）放電過電流
            SetCtrlOn("_lampValueElectricDischargeOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.ElectricDischarge, BatteryStatusData.OldAll) == false));

            // （現在）充電電流異常
            SetCtrlOn("_lampValueChargeCurrentErrNow", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeCurrentErr, BatteryStatusData.Now) == false));

            // （過去１）充電電流異常
            SetCtrlOn("_lampValueChargeCurrentErrOld1", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeCurrentErr, BatteryStatusData.Old1) == false));

            // （過去２）充電電流異常
            SetCtrlOn("_lampValueChargeCurrentErrOld2", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeCurrentErr, BatteryStatusData.Old2) == false));

            // （過去３以降）充電電流異常
            SetCtrlOn("_lampValueChargeCurrentErrOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeCurrentErr, BatteryStatusData.OldAll) == false));

            // （現在）充電タイムアウト
            SetCtrlOn("_lampValuePreliminaryChargeTimeoutNow", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeTimeout, BatteryStatusData.Now) == false));

            // （過去１）充電タイムアウト
            SetCtrlOn("_lampValuePreliminaryChargeTimeoutOld1", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeTimeout, BatteryStatusData.Old1) == false));

            // （過去２）充電タイムアウト
            SetCtrlOn("_lampValuePreliminaryChargeTimeoutOld2", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeTimeout, BatteryStatusData.Old2) == false));

            // （過去３以降）充電タイムアウト
            SetCtrlOn("_lampValuePreliminaryChargeTimeoutOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.ChargeTimeout, BatteryStatusData.OldAll) == false));

            // （現在）OCV閾値以下（過放電）
            SetCtrlOn("_lampValueOverDischargeNow", (batCtrl.GetStatusFlag(BatteryStatusType.OverDischarge, BatteryStatusData.Now) == false));

            // （過去１）OCV閾値以下（過放電）
            SetCtrlOn("_lampValueOverDischargeOld1", (batCtrl.GetStatusFlag(BatteryStatusType.OverDischarge, BatteryStatusData.Old1) == false));

            // （過去２）OCV閾値以下（過放電）
            SetCtrlOn("_lampValueOverDischargeOld2", (batCtrl.GetStatusFlag(BatteryStatusType.OverDischarge, BatteryStatusData.Old2) == false));

            // （過去３以降）OCV閾値以下（過放電）
            SetCtrlOn("_lampValueOverDischargeOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.OverDischarge, BatteryStatusData.OldAll) == false));

            // （現在）バッテリ温度高異常
            SetCtrlOn("_lampValueBatteryHighTemperatureNow", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryHighTemperature, BatteryStatusData.Now) == false));

            // （過去１）バッテリ温度高異常
            SetCtrlOn("_lampValueBatteryHighTemperatureOld1", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryHighTemperature, BatteryStatusData.Old1) == false));

            // （過去２）バッテリ温度高異常
            SetCtrlOn("_lampValueBatteryHighTemperatureOld2", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryHighTemperature, BatteryStatusData.Old2) == false));

            // （過去３以降）バッテリ温度高異常
            SetCtrlOn("_lampValueBatteryHighTemperatureOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryHighTemperature, BatteryStatusData.OldAll) == false));

            // （現在）主FET温度高異常
            SetCtrlOn("_lampValueMainFetHighTemperatureNow", (batCtrl.GetStatusFlag(BatteryStatusType.MainFetHighTemperature, BatteryStatusData.Now) == false));

            // （過去１）主FET温度高異常
            SetCtrlOn("_lampValueMainFetHighTemperatureOld1", (batCtrl.GetStatusFlag(BatteryStatusType.MainFetHighTemperature, BatteryStatusData.Old1) == false));

            // （過去２）主FET温度高異常
            SetCtrlOn("_lampValueMainFetHighTemperatureOld2", (batCtrl.GetStatusFlag(BatteryStatusType.MainFetHighTemperature, BatteryStatusData.Old2) == false));

            // （過去３以降）主FET温度高異常
            SetCtrlOn("_lampValueMainFetHighTemperatureOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.MainFetHighTemperature, BatteryStatusData.OldAll) == false));

            // （現在）バッテリ温度センサ異常
            SetCtrlOn("_lampValueBatteryThermoOpenNow", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryThermoOpen, BatteryStatusData.Now) == false));

            // （過去１）バッテリ温度センサ異常
            SetCtrlOn("_lampValueBatteryThermoOpenOld1", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryThermoOpen, BatteryStatusData.Old1) == false));

            // （過去２）バッテリ温度センサ異常
            SetCtrlOn("_lampValueBatteryThermoOpenOld2", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryThermoOpen, BatteryStatusData.Old2) == false));

            // （過去３以降）バッテリ温度センサ異常
            SetCtrlOn("_lampValueBatteryThermoOpenOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryThermoOpen, BatteryStatusData.OldAll) == false));

            // （現在）主FET温度センサ異常
            SetCtrlOn("_lampValueMainFetThermoOpenNow", (batCtrl.GetStatusFlag(BatteryStatusType.MainFetThermoOpen, BatteryStatusData.Now) == false));

            // （過去１）主FET温度センサ異常
            SetCtrlOn("_lampValueMainFetThermoOpenOld1", (batCtrl.GetStatusFlag(BatteryStatusType.MainFetThermoOpen, BatteryStatusData.Old1) == false));

            // （過去２）主FET温度センサ異常
            SetCtrlOn("_lampValueMainFetThermoOpenOld2", (batCtrl.GetStatusFlag(BatteryStatusType.MainFetThermoOpen, BatteryStatusData.Old2) == false));

            // （過去３以降）主FET温度センサ異常
            SetCtrlOn("_lampValueMainFetThermoOpenOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.MainFetThermoOpen, BatteryStatusData.OldAll) == false));

            // （現在）セル電圧バランス異常
            SetCtrlOn("_lampValueBatteryBalanceErrNow", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryBalanceErr, BatteryStatusData.Now) == false));

            // （過去１）セル電圧バランス異常
            SetCtrlOn("_lampValueBatteryBalanceErrOld1", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryBalanceErr, BatteryStatusData.Old1) == false));

            // （過去２）セル電圧バランス異常
            SetCtrlOn("_lampValueBatteryBalanceErrOld2", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryBalanceErr, BatteryStatusData.Old2) == false));

            // （過去３以降）セル電圧バランス異常
            SetCtrlOn("_lampValueBatteryBalanceErrOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryBalanceErr, BatteryStatusData.OldAll) == false));

            // （現在）認証機能異常
            SetCtrlOn("_lampValueAttestationErrNow", (batCtrl.GetStatusFlag(BatteryStatusType.AttestationErr, BatteryStatusData.Now) == false));

            // （過去１）認証機能異常
            SetCtrlOn("_lampValueAttestationErrOld1", (batCtrl.GetStatusFlag(BatteryStatusType.AttestationErr, BatteryStatusData.Old1) == false));

            // （過去２）認証機能異常
            SetCtrlOn("_lampValueAttestationErrOld2", (batCtrl.GetStatusFlag(BatteryStatusType.AttestationErr, BatteryStatusData.Old2) == false));

            // （過去３以降）認証機能異常
            SetCtrlOn("_lampValueAttestationErrOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.AttestationErr, BatteryStatusData.OldAll) == false));

            // （現在）バッテリ待機
            SetCtrlOn("_lampValueBatteryWaitNow", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryWait, BatteryStatusData.Now) == false));

            // （過去１）バッテリ待機
            SetCtrlOn("_lampValueBatteryWaitOld1", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryWait, BatteryStatusData.Old1) == false));

            // （過去２）バッテリ待機
            SetCtrlOn("_lampValueBatteryWaitOld2", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryWait, BatteryStatusData.Old2) == false));

            // （過去３以降）バッテリ待機
            SetCtrlOn("_lampValueBatteryWaitOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.BatteryWait, BatteryStatusData.OldAll) == false));

            // （現在）副FET温度高異常
            SetCtrlOn("_lampValueSubFetHighTemperatureNow", (batCtrl.GetStatusFlag(BatteryStatusType.SubFetHighTemperature, BatteryStatusData.Now) == false));

            // （過去１）副FET温度高異常
            SetCtrlOn("_lampValueSubFetHighTemperatureOld1", (batCtrl.GetStatusFlag(BatteryStatusType.SubFetHighTemperature, BatteryStatusData.Old1) == false));

            // （過去２）副FET温度高異常
            SetCtrlOn("_lampValueSubFetHighTemperatureOld2", (batCtrl.GetStatusFlag(BatteryStatusType.SubFetHighTemperature, BatteryStatusData.Old2) == false));

            // （過去３以降）副FET温度高異常
            SetCtrlOn("_lampValueSubFetHighTemperatureOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.SubFetHighTemperature, BatteryStatusData.OldAll) == false));

            // （現在）副FET温度センサ異常
            SetCtrlOn("_lampValueSubFetThermoOpenNow", (batCtrl.GetStatusFlag(BatteryStatusType.SubFetThermoOpen, BatteryStatusData.Now) == false));

            // （過去１）副FET温度センサ異常
            SetCtrlOn("_lampValueSubFetThermoOpenOld1", (batCtrl.GetStatusFlag(BatteryStatusType.SubFetThermoOpen, BatteryStatusData.Old1) == false));

            // （過去２）副FET温度センサ異常
            SetCtrlOn("_lampValueSubFetThermoOpenOld2", (batCtrl.GetStatusFlag(BatteryStatusType.SubFetThermoOpen, BatteryStatusData.Old2) == false));

            // （過去３以降）副FET温度センサ異常
            SetCtrlOn("_lampValueSubFetThermoOpenOldAll", (batCtrl.GetStatusFlag(BatteryStatusType.SubFetThermoOpen, BatteryStatusData.OldAll) == false));
        }

        /// <summary>
        /// 詳細パラメータ(拡張ビュー)関連の情報を更新する
        /// </summary>
        /// <param name="Manager">機能管理クラス</param>
        /// <remarks>
        ///  詳細パラメータ(拡張ビュー)関連の情報を更新する
        /// </remarks>
        private void UpdateDetailParameterSubPanel(FunctionManager Manager)
        {
            // Fills the detail figures for the Now, Old1 and Old2 periods, plus one occurrence
            // count per status type. Unlike the lamp grid, there is no OldAll slot here. Every
            // GetDetailErrAddress call passes true as its second argument. This method does not
            // check IsConnectBattery or GetCmdDataAllData, so it calls the getters whenever a
            // BatteryControl exists. The occurrence counts are listed in a different order from
            // the lamps, but each label is tied to its status type by name, so the order does not
            // change what is shown.
            BatteryControl batCtrl = Manager.BatteryControl;

            // A null BatteryControl returns without resetting. The sub-panel keeps its last
            // figures and counts, while UpdateDetailParameterPanel returns its lamps and headings
            // to their initial state in the same UpdateCtrl call. A maintainer who wants these
            // figures cleared as well would have to call InitDetailParameterSubPanel on this path,
            // as the lamp panel does.
            if (batCtrl == null)
            {
                // Every getter below is called on batCtrl, so this return is the only protection
                // against a null dereference in this method. None of those calls is inside a try,
                // so an exception from any of them leaves the method. The labels written before
                // the failing call keep their new values.
                return;
            }

            // アラームアドレス情報(現在)
            SetCtrlText("_labelValueErrAddressNow", batCtrl.GetDetailErrAddress(BatteryStatusData.Now, true));

            // アラームアドレス情報(過去1)
            SetCtrlText("_labelValueErrAddressOld1", batCtrl.GetDetailErrAddress(BatteryStatusData.Old1, true));

            // アラームアドレス情報(過去2)
            SetCtrlText("_labelValueErrAddressOld2", batCtrl.GetDetailErrAddress(BatteryStatusData.Old2, true));

            // アラーム値情報(現在)
            SetCtrlText("_labelValueErrValueNow", batCtrl.GetDetailErrValue(BatteryStatusData.Now));

            // アラーム値情報(過去1)
            SetCtrlText("_labelValueErrValueOld1", batCtrl.GetDetailErrValue(BatteryStatusData.Old1));

            // アラーム値情報(過去2)
            SetCtrlText("_labelValueErrValueOld2", batCtrl.GetDetailErrValue(BatteryStatusData.Old2));

            // アラーム時セル温度１(現在)
            SetCtrlText("_labelValueCellTemp1Now", batCtrl.GetDetailErrCellTemp1(BatteryStatusData.Now));

            // アラーム時セル温度１(過去1)
            SetCtrlText("_labelValueCellTemp1Old1", batCtrl.GetDetailErrCellTemp1(BatteryStatusData.Old1));

            // アラーム時セル温度１(過去2)
            SetCtrlText("_labelValueCellTemp1Old2", batCtrl.GetDetailErrCellTemp1(BatteryStatusData.Old2));

            // アラーム時セル温度２(現在)
            SetCtrlText("_labelValueCellTemp2Now", batCtrl.GetDetailErrCellTemp2(BatteryStatusData.Now));

            // アラーム時セル温度２(過去1)
            SetCtrlText("_labelValueCellTemp2Old1", batCtrl.GetDetailErrCellTemp2(BatteryStatusData.Old1));

            // アラーム時セル温度２(過去2)
            SetCtrlText("_labelValueCellTemp2Old2", batCtrl.GetDetailErrCellTemp2(BatteryStatusData.Old2));

            // アラーム時主FET温度(現在)
            SetCtrlText("_labelValueMainFETTempNow", batCtrl.GetDetailErrMainFET(BatteryStatusData.Now));

            // アラーム時主FET温度(過去1)
            SetCtrlText("_labelValueMainFETTempOld1", batCtrl.GetDetailErrMainFET(BatteryStatusData.Old1));

            // アラーム時主FET温度(過去2)
            SetCtrlText("_labelValueMainFETTempOld2", batCtrl.GetDetailErrMainFET(BatteryStatusData.Old2));

            // アラーム時副FET温度(現在)
            SetCtrlText("_labelValueSubFETTempNow", batCtrl.GetDetailErrSubFET(BatteryStatusData.Now));

            // アラーム時副FET温度(過去1)
            SetCtrlText("_labelValueSubFETTempOld1", batCtrl.GetDetailErrSubFET(BatteryStatusData.Old1));

            // アラーム時副FET温度(過去2)
            SetCtrlText("_labelValueSubFETTempOld2", batCtrl.GetDetailErrSubFET(BatteryStatusData.Old2));

            // データROM異常　発生回数
            SetCtrlText("_labelValueDataRomErrTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.DataRomErr));

            // 設定値記憶用ROM異常　発生回数
            SetCtrlText("_labelValueEEPRomErrTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.EEPRomErr));

            // 過充電検知2　発生回数
            SetCtrlText("_labelValueOverCharge2Times", batCtrl.GetStatusErrTimes(BatteryStatusType.OverCharge2));

            // KFICと電流検出器断線異常　発生回数
            SetCtrlText("_labelValueCurMeasurementCircuitTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.CurMeasurementCircuit));

            // 過充電検知1　発生回数
            SetCtrlText("_labelValueOverCharge1Times", batCtrl.GetStatusErrTimes(BatteryStatusType.OverCharge1));

            // 充電過電圧　発生回数
            SetCtrlText("_labelValueChargeExcessVoltageTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.ChargeExcessVoltage));

            // 充電タイムアウト　発生回数
            SetCtrlText("_labelValueChargeTimeoutTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.ChargeTimeout));

            // 放電ショート　発生回数
            SetCtrlText("_labelValueElectricDischargeShortCircuitTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.ElectricDischargeShortCircuit));

            // 放電過電流　発生回数
            SetCtrlText("_labelValueElectricDischargeTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.ElectricDischarge));

            // 充電過電流2　発生回数
            SetCtrlText("_labelValueChargeOverCurrent2Times", batCtrl.GetStatusErrTimes(BatteryStatusType.ChargeOverCurrent2));

            // 充電過電流1 発生回数
            SetCtrlText("_labelValueChargeOverCurrent1Times", batCtrl.GetStatusErrTimes(BatteryStatusType.ChargeOverCurrent1));

            // 充電電流異常　発生回数
            SetCtrlText("_labelValueChargeCurrentErrTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.ChargeCurrentErr));

            // バッテリ温度センサ異常　発生回数
            SetCtrlText("_labelValueBatteryThermoOpenTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.BatteryThermoOpen));

            // 主FET温度センサ異常　発生回数
            SetCtrlText("_labelValueMainFetThermoOpenTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.MainFetThermoOpen));

            // 副FET温度センサ異常　発生回数
            SetCtrlText("_labelValueSubFetThermoOpenTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.SubFetThermoOpen));

            // バッテリ温度高異常　発生回数
            SetCtrlText("_labelValueBatteryHighTemperatureTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.BatteryHighTemperature));

            // 主FET温度高異常　発生回数
            SetCtrlText("_labelValueMainFetHighTemperatureTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.MainFetHighTemperature));

            // 副FET温度高異常　発生回数
            SetCtrlText("_labelValueSubFetHighTemperatureTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.SubFetHighTemperature));

            // セル電圧バランス異常　発生回数
            SetCtrlText("_labelValueBatteryBalanceErrTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.BatteryBalanceErr));

            // 認証機能異常　発生回数
            SetCtrlText("_labelValueAttestationErrTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.AttestationErr));

            // バッテリ待機　発生回数
            SetCtrlText("_labelValueBatteryWaitTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.BatteryWait));

            // OCV閾値以下（過放電）　発生回数
            SetCtrlText("_labelValueOverDischargeTimes", batCtrl.GetStatusErrTimes(BatteryStatusType.OverDischarge));
        }

        #endregion
    }
}
