/*
 * Shows one motor unit's stored parameters as rows of caption, value and unit labels, in the three
 * tables that the designer code builds. On Load, the shared FunctionManager is handed to the
 * MoterSettingCtrlManager. Captions and units are then loaded from the string resources, the value
 * labels are reset, and the panel is filled or cleared according to the manager's ApplicationMode.
 * InitializeResource runs again on every clear and every update, so captions, unit texts and fonts
 * always follow the manager's current distance and temperature settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    ///しんちゅうセンター  パラメータ表示（リアル）
    /// </summary>
    public partial class MotorCenterGx0ParameterReal : UserControl, IMotorControl
    {
        #region 変数
        private MotorParameterFunction _function;       // バックエンド処理
        private MoterSettingCtrlManager _ctrlMng;               // 表示処理
        private FontUtil _fontUtil;
        #endregion

        #region プロパティ
        /// <summary>
        /// Manager
        /// </summary>
        public FunctionManager Manager { get; set; }
        #endregion

        #region Consturctor

        /// <summary>
        ///しんちゅうセンター  パラメータ表示（リアル）
        /// </summary>
        public MotorCenterGx0ParameterReal()
        {
            InitializeComponent();

            _function = new MotorParameterFunction();

            // The control manager gets this control and MotorDataType.Real, and it fills the value
            // labels through InitCtrl and UpdateCtrl.
            _ctrlMng = new MoterSettingCtrlManager(this,MotorDataType.Real);
        }
        #endregion

        #region UserControlイベント
        /// <summary>
        /// モータ設定画面の表示処理を通知するイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MotorCenterParameterReal_Load(object sender, EventArgs e)
        {
            try
            {
                // Manager is set by the host after construction, so it can only be passed to the
                // control manager here, before any InitCtrl or UpdateCtrl call.
                _ctrlMng.Manager = Manager;
                // InitializeResource runs here and again inside ClearPanel, and InitializePanel
                // may run it a third time. Each run rewrites the same texts, so the repeats are
                // harmless.
                this.InitializeResource();
                this.ClearPanel();
                this.InitializePanel();
            }
            catch
            {
            }
        }
        #endregion


        #region 言語対応
        /// <summary>
        /// 文字列リソースを初期化します。
        /// </summary>
        public void InitializeResource()
        {
            // Any exception ends the method silently. For example, if Manager is null, reading
            // AppDistanceUnitType throws after the caption and fixed unit texts are set. The
            // distance and temperature unit labels then keep their previous text.
            try
            {
                // InitializeAllControlFont resets every control's font first, so the
                // SetUnitSmallFont calls that follow must come after it or they would be
                // overwritten.
                this._fontUtil = new FontUtil(this);
                this._fontUtil.InitializeAllControlFont(this);
                this._fontUtil.SetUnitSmallFont(this._labelUnitPowerOnTimes);
                this._fontUtil.SetUnitSmallFont(this._labelUnitFlashWriteCycle);

                this._fontUtil.SetUnitSmallFont(this._labelUnitX1ShiftCount);
                this._fontUtil.SetUnitSmallFont(this._labelUnitX1Shift1ErrCount);
                this._fontUtil.SetUnitSmallFont(this._labelUnitX1Shift2ErrCount);

                #region　 メインエリア　テキストを代入

                // Japanese captions get a two-space indent, and other languages get none. For
                // example, "稼働時間" is shown as "  稼働時間".
                string prefix = "";
                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    prefix = "  ";
                }
                IMainAreaString main = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                this._labelProductionDate.Text = prefix + main.MotorProductionDate;
                this._labelUnitNo.Text = prefix + main.MotorUnitNo;
                this._labelSerialNo.Text = prefix + main.MotorSerialNo;
                this._labelSoftVersion.Text = prefix + main.MotorSoftVersion;
                this._labelWheelSize.Text = prefix + main.MotorWheelSize;
                this._labelGearRatio.Text = prefix + main.MotorGearRatio;
                this._labelPowerOnTimes.Text = prefix + main.MotorPowerOnTimes;

                this._labelTotalDistance.Text = prefix + main.MotorTotalDistance;
                this._labelDistanceModeHigh.Text = prefix + main.MotorDistanceModeHigh;
                this._labelDistanceModeStandard.Text = prefix + main.MotorDistanceModeStandard;
                this._labelDistanceModeEco.Text = prefix + main.MotorDistanceModeEco;
                this._labelDistanceModeAuto.Text = prefix + main.MotorDistanceModeAuto;
                this._labelDistanceModeNoAssist.Text = prefix + main.MotorDistanceModeNoAssist;

                this._labelDi2.Text = prefix + main.MotorDi2;
                this._labelMotorOnTime.Text = prefix + main.MotorMotorOnTime;
                this._labelRunTime.Text = prefix + main.MotorRunTime;
                this._labelFlashWriteCycle.Text = prefix + main.MotorFlashWriteCycle;
                this._labelFet3MaxTmp.Text = prefix + main.MotorFet3MaxTmp;
                this._labelFet3LimitStartTmp.Text = prefix + main.MotorFet3LimitStartTmp;
                this._labelFet6MaxTmp.Text = prefix + main.MotorFet6MaxTmp;
                this._labelFet6LimitStartTmp.Text = prefix + main.MotorFet6LimitStartTmp;
                this._labelMotorUMaxTmp.Text = prefix + main.MotorMotorUMaxTmp;
                this._labelMotorWMaxTmp.Text = prefix + main.MotorMotorWMaxTmp;
                this._labelMotorULimitStartTmp.Text = prefix + main.MotorMotorULimitStartTmp;
                this._labelMotorWLimitStartTmp.Text = prefix + main.MotorMotorWLimitStartTmp;
                this._labelMotorCellMaxTmp.Text = prefix + main.MotorCellMaxTmp;
                this._labelMotorFetMaxTmp.Text = prefix + main.MotorFetMaxTmp;

                this._labelX1Shift2MotorOnTime.Text = prefix + main.MotorX1Shift2MotorOnTime;
                this._labelX1ShiftCount.Text = prefix + main.MotorX1ShiftCount;
                this._labelX1Shift1ErrCount.Text = prefix + main.MotorX1Shift1ErrCount;
                this._labelX1Shift2ErrCount.Text = prefix + main.MotorX1Shift2ErrCount;



                #endregion

                #region　単位　テキストを代入

                IUnitString unit = ResourceFactory.GetMainFormStringManager().CreateUnit();

                this._labelUnitProductionDate.Text = unit.Nothing;
                this._labelUnitUnitNo.Text = unit.Nothing;
                this._labelUnitSerialNo.Text = unit.Nothing;
                this._labelUnitWheelSize.Text = unit.Mm;
                this._labelUnitGearRatio.Text = unit.Nothing;

                this._labelUnitDi2.Text = unit.Nothing;
                this._labelUnitPowerOnTimes.Text = unit.Times;
                this._labelUnitRunTime.Text = unit.Minute;
                this._labelUnitFlashWriteCycle.Text = unit.Times;

                this._labelUnitX1Shift2MotorOnTime.Text = unit.Minute;
                this._labelUnitX1ShiftCount.Text = unit.Times;
                this._labelUnitX1Shift1ErrCount.Text = unit.Times;
                this._labelUnitX1Shift2ErrCount.Text = unit.Times;

                

                // The distance unit and its font are chosen together on every call. Switching from
                // miles back to km therefore also restores the normal font on all six distance
                // unit labels.
                bool isMile = this.Manager.AppDistanceUnitType == ControlUnitType.Mile;
                string unitDist = isMile ? unit.Mile : unit.Km;
                this._labelUnitTotalDistance.Text = unitDist;
                this._labelUnitDistanceModeHigh.Text = unitDist;
                this._labelUnitDistanceModeStandard.Text = unitDist;
                this._labelUnitDistanceModeEco.Text = unitDist;
                this._labelUnitDistanceModeAuto.Text = unitDist;
                this._labelUnitDistanceModeNoAssist.Text = unitDist;
                if (isMile)
                {
                    this._fontUtil.SetUnitSmallFont(this._labelUnitTotalDistance);
                    this._fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeHigh);
                    this._fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeStandard);
                    this._fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeEco);
                    this._fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeAuto);
                    this._fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeNoAssist);
                }
                else
                {
                    this._fontUtil.SetNormalFont(this._labelUnitTotalDistance);
                    this._fontUtil.SetNormalFont(this._labelUnitDistanceModeHigh);
                    this._fontUtil.SetNormalFont(this._labelUnitDistanceModeStandard);
                    this._fontUtil.SetNormalFont(this._labelUnitDistanceModeEco);
                    this._fontUtil.SetNormalFont(this._labelUnitDistanceModeAuto);
                    this._fontUtil.SetNormalFont(this._labelUnitDistanceModeNoAssist);
                }
                this._labelUnitMotorOnTime.Text = unit.Minute;
                // Any setting other than Fahrenheit falls back to unit.Temperature. The same text
                // is used for all ten temperature unit labels.
                string unitTemp = this.Manager.AppTemperatureType == TemperatureType.Fahrenheit? unit.TemperatureF: unit.Temperature;
                this._labelUnitFet3MaxTmp.Text = unitTemp;
                this._labelUnitFet3LimitStartTmp.Text = unitTemp;
                this._labelUnitFet6MaxTmp.Text = unitTemp;
                this._labelUnitFet6LimitStartTmp.Text = unitTemp;
                this._labelUnitMotorUMaxTmp.Text = unitTemp;
                this._labelUnitMotorWMaxTmp.Text = unitTemp;
                this._labelUnitMotorULimitStartTmp.Text = unitTemp;
                this._labelUnitMotorWLimitStartTmp.Text = unitTemp;
                this._labelUnitMotorCellMaxTmp.Text = unitTemp;
                this._labelUnitMotorFetMaxTmp.Text = unitTemp;


                #endregion

            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 埋め込み用「情報の確認」画面の全項目をクリアする
        /// </summary>
        private void ClearPanel()
        {
            // 文字リソースの初期化
            this.InitializeResource();

            // Resets the value labels through the control manager. The software-version layout is
            // then restored, because UpdatePanel may have widened that label.
            this._ctrlMng.InitCtrl();

            // ソフトウェアバージョンのコントロールのみ修正

            this._tableLayoutPanel1.SetColumnSpan(this._labelValueSoftVersion, 1);
            // This is the narrow layout: one column, left-aligned, the same as UpdatePanel uses
            // when no version is available.
            this._labelValueSoftVersion.TextAlign = ContentAlignment.MiddleLeft;
        }

        #region IMotorControl Members

        /// <summary>
        /// 埋め込み用「情報の確認」画面パネルの初期化処理（処理開始前、或いはエラー発生時）を呼ぶインタフェイス
        /// </summary>
        public void InitializePanel()
        {
            // Without a manager, the application mode is unknown, so the panel is left as it is.
            if (this.Manager == null)
            {
                return;
            }

            switch (this.Manager.ApplicationMode)
            {
                // Modes that have a finished or stored reading fill the panel with values.
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    this.UpdatePanel();
                    break;
                // Preparation and mismatch modes clear all values. Every other mode leaves the
                // current contents unchanged.
                case ApplicationMode.DignosisPrepare:
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.MismatchPeripheralLength:
                    this.ClearPanel();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 埋め込み用「情報の確認」画面パネルの処理終了処理を呼ぶインタフェイス
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// 埋め込み用「情報の確認」画面パネルの更新処理を呼ぶインタフェイス
        /// </summary>
        public void UpdatePanel()
        {
            // UpdatePanel needs Manager to be set. InitializePanel checks for null before calling
            // it, but external callers must do the same themselves.
            this.InitializeResource();

            this._ctrlMng.UpdateCtrl();
            // The version text is compared with the common "None" string to tell whether a version
            // was read.
            if (Manager.MotorControl.GetSoftVersion() ==
                ResourceFactory.GetMainFormStringManager().CreateCommon().None)
            {
                this._tableLayoutPanel1.SetColumnSpan(this._labelValueSoftVersion, 1);
                this._labelValueSoftVersion.TextAlign = ContentAlignment.MiddleLeft;
            }
            else
            {
                // A real version spans columns 4 and 5. In _tableLayoutPanel1, column 5 holds no
                // unit label, so the value can use that space and sit right-aligned against the
                // panel's right edge.
                this._tableLayoutPanel1.SetColumnSpan(this._labelValueSoftVersion, 2);
                this._labelValueSoftVersion.TextAlign = ContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// 埋め込み用「情報の確認」画面パネルの更新処理を呼ぶインタフェイス
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // 除外のため記述しない
        }

        #endregion
    }
}
