/*
 * A user control that lays out motor parameter captions, values and units as label rows, with
 * caption and unit text picked from localized resources and the host's unit settings. The host
 * sets Manager; on Load that Manager is handed to the parameter function and the control manager,
 * then ClearPanel and InitializePanel run. ClearPanel and UpdatePanel both rewrite the captions
 * and units through InitializeResource first, then call InitCtrl or UpdateCtrl on the control
 * manager. UpdateFunction reacts to firmware-update and parameter-write events by redrawing, then
 * passes every event on to the parameter function.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public partial class MotorCenterMakerParameter : UserControl, IMotorControl, IMainPanel, IBaseFunction
    {
        // 機能インスタンス
        private MotorParameterFunction _function;

        /// <summary>
        /// Built with this control and MotorDataType.Normal; it gets its Manager only in the Load
        /// handler.
        /// </summary>
        private MoterSettingCtrlManager _ctrlMng;
        /// <summary>
        /// Replaced by a new instance on each InitializeResource call.
        /// </summary>
        private FontUtil _fontUtil;

        #region プロパティ

        /// <summary>
        /// Must be set before Load. ClearPanel and InitializePanel return without doing anything
        /// while it is null.
        /// </summary>
        public FunctionManager Manager { get; set; }
        #endregion

        #region コンストラクタ
        public MotorCenterMakerParameter()
        {
            // Creates every label before the control manager is given this control.
            InitializeComponent();
            _function = new MotorParameterFunction();
            _ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Normal);
        }
        #endregion

        #region イベント
       
        /// <summary>
        /// Any exception is swallowed, so a failure leaves the designer text ("・・・" and "-") on
        /// screen.
        /// </summary>
        private void MotorParameter_Load(object sender, EventArgs e)
        {

           
            try
            {
                // Both helpers get the same Manager before any panel method runs.
                _function.Manager = this.Manager;
                _ctrlMng.Manager = this.Manager;
                // In the complete, failed and history modes the panel is cleared and then filled.
                // In the prepare and mismatch modes it is cleared twice.
                ClearPanel();
                InitializePanel();

            }
            catch
            {
            }
        }
        #endregion

        #region メソッド
        public void InitializeResource()
        {
            try
            {
                // FontUtil is bound to this control, and every child label is reset to the base
                // font before the unit labels are adjusted.
                _fontUtil = new FontUtil(this);
                _fontUtil.InitializeAllControlFont(this);
                _fontUtil.SetUnitSmallFont(this._labelUnitPowerOnTimes);
                // Stays empty unless the application LCID is Japanese. In that case a full-width
                // space (U+3000) is prepended to every caption.
                string prefix = "";

                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    prefix = ((char)0x3000).ToString();  // 全角空白
                }
                
                //メインエリア文字列
                var mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                var unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();

                #region Label Control
                // ラベル設定
                
                this._labelProductionDate.Text = prefix + mainAreaString.MotorProductionDate;
                this._labelUnitNo.Text = prefix + mainAreaString.MotorUnitNo;
                this._labelSerialNo.Text = prefix + mainAreaString.MotorSerialNo;
                this._labelSoftVersion.Text = prefix + mainAreaString.MotorSoftVersion;
                this._labelWheelSize.Text = prefix + mainAreaString.MotorWheelSize;
                this._labelGearRatio.Text = prefix + mainAreaString.MotorGearRatio;
                this._labelPowerOnTimes.Text = prefix + mainAreaString.MotorPowerOnTimes;
                this._labelTotalDistance.Text = prefix + mainAreaString.MotorTotalDistance;
                this._labelDi2.Text = prefix + mainAreaString.MotorDi2;
                this._labelMotorOnTime.Text = prefix + mainAreaString.MotorMotorOnTime;
                this._labelFet3MaxTmp.Text = prefix + mainAreaString.MotorFet3MaxTmp;
                this._labelFet3LimitStartTmp.Text = prefix + mainAreaString.MotorFet3LimitStartTmp;
                this._labelFet6MaxTmp.Text = prefix + mainAreaString.MotorFet6MaxTmp;
                this._labelFet6LimitStartTmp.Text = prefix + mainAreaString.MotorFet6LimitStartTmp;
                this._labelMotorMaxTmp.Text = prefix + mainAreaString.MotorMotorMaxTmp;
                this._labelMotorLimitStartTmp.Text = prefix + mainAreaString.MotorMotorLimitStartTmp;

                // Fields without a unit show unitString.Nothing. Wheel size shows millimetres and
                // the power-on count shows times.
                this._labelUnitProductionDate.Text = unitString.Nothing;                
                this._labelUnitUnitNo.Text = unitString.Nothing;
                this._labelUnitSerialNo.Text = unitString.Nothing;
                this._labelUnitSoftVersion.Text = unitString.Nothing;
                this._labelUnitWheelSize.Text = unitString.Mm;
                this._labelUnitGearRatio.Text = unitString.Nothing;
                this._labelUnitDi2.Text = unitString.Nothing;
                this._labelUnitPowerOnTimes.Text = unitString.Times;
                //総走行距離の単位表示
                bool isMile = this.Manager.AppDistanceUnitType == ControlUnitType.Mile;
                // Mile shows the mile unit in the small unit font. Any other distance type falls
                // back to kilometres in the normal font.
                string totalDistanceUnit = isMile ? unitString.Mile : unitString.Km;
                this._labelUnitTotalDistance.Text = totalDistanceUnit;

                //総走行距離の単位のフォント
                if (isMile)
                {
                    _fontUtil.SetUnitSmallFont(_labelUnitTotalDistance);
                }
                else
                {
                    _fontUtil.SetNormalFont(_labelUnitTotalDistance);
                }

                this._labelUnitMotorOnTime.Text = unitString.Minute;

                // Fahrenheit selects TemperatureF; every other type uses Temperature. The same
                // text goes to all six temperature unit labels.
                var tempSunit = this.Manager.AppTemperatureType == TemperatureType.Fahrenheit ? unitString.TemperatureF : unitString.Temperature;
                this._labelUnitFet3MaxTmp.Text = tempSunit;
                this._labelUnitFet3LimitStartTmp.Text = tempSunit;
                this._labelUnitFet6MaxTmp.Text = tempSunit;
                this._labelUnitFet6LimitStartTmp.Text = tempSunit;
                this._labelUnitMotorMaxTmp.Text = tempSunit;
                this._labelUnitMotorLimitStartTmp.Text = tempSunit;

                #endregion

            }
            catch
            {
            }
        }

        public void ClearPanel()
        {
            if (this.Manager == null)
            {
                return;
            }
            // Caption and unit text is rewritten before InitCtrl, so the resets follow the current
            // language and unit settings.
            InitializeResource();
            _ctrlMng.InitCtrl();
        }

        public void InitializePanel()
        {
            if (this.Manager == null)
            {
                return;
            }

            ApplicationMode appMode = this.Manager.ApplicationMode;

            // Modes not listed here leave the panel as it is.
            switch (appMode)
            {
                case ApplicationMode.DignosisComplete: // 診断完了
                case ApplicationMode.DignosisFailed:  // 診断失敗
                case ApplicationMode.History: //履歴
                    UpdatePanel();
                    break;

                case ApplicationMode.DignosisPrepare: // 診断実行準備
                case ApplicationMode.MismatchApparatus: // 機器検出エラー
                case ApplicationMode.MismatchApplication: // 対応アプリケーション不一致
                case ApplicationMode.MismatchPeripheralLength: //周長不一致エラー
                    ClearPanel();
                    break;
            }
        }

        /// <summary>
        /// Holds nothing to release, so closing does nothing.
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// Has no Manager check of its own. Callers in this class reach it only after confirming
        /// Manager is set.
        /// </summary>
        public void UpdatePanel()
        {
            InitializeResource();
            _ctrlMng.UpdateCtrl();
        }

        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // The two checks are separate ifs, and the event is still forwarded below after either
            // refresh.
            if (e.EventType == RequestEventType.MotorFirmUpdateEnd)
            {
                //通信障害時、モーターの値を取る前に再度初期化。
                InitializePanel();
            }
            
            if(e.EventType == RequestEventType.MotorParameterWriteEnd && this.Manager != null)
            {
                //パラメーター書込みの結果が反映されるように。
                ApplicationMode appMode = this.Manager.ApplicationMode;
                // History mode is not refreshed after a parameter write; only diagnosis complete
                // and failed are.
                if (appMode == ApplicationMode.DignosisComplete || 
                    appMode == ApplicationMode.DignosisFailed)
                {
                    UpdatePanel();
                }
                
            }

            // Forwarding happens for every event type, after this control has redrawn.
            if (_function != null)
            {
                _function.UpdateFunction(sender, ref e);
            }
        }

        #endregion

    }
}
