/*
 * Lets an operator choose one of five write operations on a connected controller and shows or
 * edits the parameters for that operation. Load fills the lists and numeric ranges, saves the
 * positions of parts that can move, and lays the parts out by maker type and apparatus.
 * InitializePanel copies device values from Manager.ConnectionControl into the controls, then
 * colours or enables each field for the selected operation. UpdateFunction confirms each write
 * request and returns a snapshot of the fields, and reports the result when the write ends.
 * Odometer and clock values are sent as null until the user edits them.
 */
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    /// <summary>
    /// 電動ジャジー制御機器画面の制御可能プロパティ画面部パーツクラスです。
    /// </summary>
    public partial class ControlPartsWriteParameter : UserControl
    {
        /// <summary>
        /// コンボ用の言語タイプクラス
        /// </summary>
        private class ComboValue
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="name"></param>
            /// <param name="lcid"></param>
            public ComboValue(string name, int lcid)
            {
                // ComboValue pairs a display name with a numeric lcid. Only Name reaches
                // _comboLanguage, so a combo index maps back to a list entry by its position.
                this.Name = name;
                this.Lcid = lcid;
            }

            /// <summary>
            /// 名前
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// 国ID
            /// </summary>
            public int Lcid { get; set; }
        }

        /// <summary>
        /// パラメータ編集タイプ
        /// </summary>
        private enum ParameterEditType
        {
            /// <summary>
            /// Disable shows a parameter's labels in grey. Enable colours them with _selectColor
            /// but leaves the input locked. Edit colours them and also unlocks the input.
            /// UpdateModifyControl applies these three levels, and any value other than Disable
            /// makes IsWriteFunction true.
            /// </summary>
            Disable,    // 無効
            Enable,     // 有効
            Edit,       // 編集
        }

        #region フィールド宣言

        /// <summary>
        /// Created in the constructor with this control. Load hands it Manager, and ClearPanel and
        /// UpdatePanel pass their work to its InitCtrl and UpdateCtrl.
        /// </summary>
        private ControlPartsSettingCtrlManager _ctrlMng = null;
        /// <summary>
        /// Created in InitializeResource, which uses it to apply the standard, large and small
        /// fonts to the controls.
        /// </summary>
        private FontUtil _fontUtil;

        // 言語タイプのリスト
        private List<ComboValue> _listLocation;

        //表示項目の切替
        private System.Drawing.Color _selectColor = System.Drawing.Color.IndianRed;
        /// <summary>
        /// _selectColor marks a parameter that takes part in the selected operation, and
        /// _normalColor marks one that does not. UpdateModifyControl chooses between the two for
        /// every label, value and unit text.
        /// </summary>
        private System.Drawing.Color _normalColor = System.Drawing.Color.Gray;

        //パーツ移動のための退避エリア
        System.Drawing.Point _bkMeasureInitializeRadioButtonLocation;
        /// <summary>
        /// SavePositionControl stores these designer positions before VisibleControl first runs.
        /// For non-LCD apparatus, VisibleControl moves these parts onto the reset and clear slots.
        /// For LCD apparatus it puts them back from the saved values.
        /// </summary>
        System.Drawing.Point _bkCreateWriteRadioButtonLocation;
        System.Drawing.Point _bkInitTableLayoutPanelLocation;
        System.Drawing.Point _bkCreateTableLayoutPanelLocation;
        /// <summary>
        /// Last apparatus type seen by UpdateControlPanel. Load sets it to Unknown, so the first
        /// UpdateControlPanel after loading always picks a default operation.
        /// </summary>
        ControlApparatusType _bkControlApparatusType;

        //初期値取得
        bool _isDefaultHour;
        /// <summary>
        /// _isDefaultHour and _isDefaultOdo are true while the clock and odometer still show what
        /// LoadParameter read from the device. The change handlers set them to false, and
        /// CreateWriteInfo then sends the shown value instead of null.
        /// </summary>
        bool _isDefaultOdo;

        #endregion

        #region プロパティ
        /// <summary>
        /// 電動ジャジー制御機器メイン画面管理機能クラスを取得・設定します。
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// Converts between the five radio buttons and a ControlPartsWriteParameterType value;
        /// UpdateControlPanel uses the setter to choose a default operation.
        /// </summary>
        private ControlPartsWriteParameterType EditType
        {
            get
            {
                // Buttons are tested in a fixed order. When none is checked, the getter falls
                // through to MeasureRest, the same result as when the reset button is checked.
                if (_userWriteRadioButton.Checked)
                {
                    return ControlPartsWriteParameterType.UserDataWrite;
                }
                else if (_createWriteRadioButton.Checked)
                {
                    return ControlPartsWriteParameterType.CreateDataWrite;
                }
                else if (_measureClearRadioButton.Checked)
                {
                    return ControlPartsWriteParameterType.MeasureClear;
                }
                else if (_measureInitializeRadioButton.Checked)
                {
                    return ControlPartsWriteParameterType.MeasureInit;
                }
                return ControlPartsWriteParameterType.MeasureRest;
            }
            set
            {
                // Checking a button makes WinForms uncheck the other buttons in _selectPanel and
                // raises CheckedChanged. The handlers then store the type in Manager and recompute
                // the field states. Any value outside the four named cases checks the reset
                // button.
                switch (value)
                {
                    case ControlPartsWriteParameterType.UserDataWrite:
                        _userWriteRadioButton.Checked = true;
                        break;
                    case ControlPartsWriteParameterType.CreateDataWrite:
                        _createWriteRadioButton.Checked = true;
                        break;
                    case ControlPartsWriteParameterType.MeasureClear:
                        _measureClearRadioButton.Checked = true;
                        break;
                    case ControlPartsWriteParameterType.MeasureInit:
                        _measureInitializeRadioButton.Checked = true;
                        break;
                    default:
                        _measureResetRadioButton.Checked = true;
                        break;
                }
            }
        }
        #endregion

        #region 初期化/描画関連
        /// <summary>
        /// ディフォルトコンストラクタ
        /// </summary>
        public ControlPartsWriteParameter()
        {
            // Must run first, because the settings manager and InitializeResource both work on the
            // controls created here.
            InitializeComponent();
            _ctrlMng = new ControlPartsSettingCtrlManager(this);
            // Texts and fonts are applied at construction time. InitializeControl fills the lists
            // later in Load, because it needs Manager, which cannot be set until the object
            // exists.
            InitializeResource();
        }

        /// <summary> 
        /// ロード処理
        /// </summary>
        private void ControlPartsWriteParameter_Load(object sender, EventArgs e)
        {
            // Any exception from passing Manager on or clearing the panel is ignored, so that the
            // rest of Load still runs.
            try
            {
                // The settings manager receives the same Manager reference before ClearPanel asks
                // it to reset the controls.
                _ctrlMng.Manager = this.Manager;
                ClearPanel();
            }
            catch
            {
            }
            // InitializeControl reads this.Manager.ConnectionControl without a null test, so
            // Manager must be assigned before the control loads.
            InitializeControl();

            // Positions must be saved before VisibleControl, which can move these parts. If they
            // were saved afterwards they would hold the moved positions, and the LCD layout could
            // not be restored.
            SavePositionControl();
            // Unknown makes the next UpdateControlPanel see a change of apparatus and check the
            // default radio button for it.
            _bkControlApparatusType = ControlApparatusType.Unknown;
            VisibleControl();
        }

        /// <summary>
        /// 位置を保存しておく。
        /// </summary>
        private void SavePositionControl()
        {
            // Only the four parts that VisibleControl relocates are recorded; every other part
            // keeps its designer position.
            _bkMeasureInitializeRadioButtonLocation = _measureInitializeRadioButton.Location;
            _bkCreateWriteRadioButtonLocation = _createWriteRadioButton.Location;
            _bkInitTableLayoutPanelLocation = _initTableLayoutPanel.Location;
            _bkCreateTableLayoutPanelLocation = _createTableLayoutPanel.Location;
        }

        /// <summary>
        /// コントロールを初期化します。
        /// </summary>
        private void InitializeControl()
        {
          // Fills every combo box and sets the numeric ranges. Items are added without clearing
          // first, so this is meant to run once, from Load.
          int i;
          // Read outside any try, so a failure to get the unit strings ends Load before any list
          // is filled.
          IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();

          //文字列の取得
          string invalidString = "";
          // Both strings stay empty when the common resource cannot be read. The four on/off
          // combos then show two blank entries, but indexes 0 and 1 still work.
          string validString = "";
          try
          {
            invalidString = ResourceFactory.GetMainFormStringManager().CreateCommon().Invalid;
            validString = ResourceFactory.GetMainFormStringManager().CreateCommon().Valid;
          }
          catch { }

          // カロリー表示無効/有効ポップアップリスト初期化
          _comboShowCalorie.Items.Add(invalidString);
          _comboShowCalorie.Items.Add(validString);
          // Index 0 is the invalid entry and index 1 the valid one. CreateWriteInfo sends
          // SelectedIndex directly, so this order decides the value written for each on/off
          // setting.
          _comboShowCalorie.SelectedIndex = 0;

          // 残走行距離表示無効/有効ポップアップリスト初期化
          _comboShowRemainderDistance.Items.Add(invalidString);
          _comboShowRemainderDistance.Items.Add(validString);
          _comboShowRemainderDistance.SelectedIndex = 0;

          // ライト無効/有効ポップアップリスト初期化
          _comboLightAvailable.Items.Add(invalidString);
          _comboLightAvailable.Items.Add(validString);
          _comboLightAvailable.SelectedIndex = 0;

          // 認証無効/有効ポップアップリスト初期化
          _comboAttestationAvailable.Items.Add(invalidString);
          _comboAttestationAvailable.Items.Add(validString);
          _comboAttestationAvailable.SelectedIndex = 0;

          // バックライト明るさ段階ポップアップリスト初期化
          for (i = 0; i < 5; i++)
          {
            // Five levels shown as 0 to 4, so a backlight level equals its combo index in both
            // LoadParameter and CreateWriteInfo.
            _comboBackLightOn.Items.Add(string.Format("{0}", i));
            _comboBackLightOff.Items.Add(string.Format("{0}", i));
          }

          _comboBackLightOn.SelectedIndex = 0;
          _comboBackLightOff.SelectedIndex = 0;

          // コントラスト調整ポップアップリスト初期化
          for (i = 1; i <= 10; i++)
          {
            // Levels 1 to 10 sit at indexes 0 to 9. LoadParameter subtracts one and
            // CreateWriteInfo adds one, so level 5 is index 4.
            _comboContrast.Items.Add(string.Format("{0}", i));
          }
          _comboContrast.SelectedIndex = 0;

          // 言語タイプを取得
          _listLocation = new List<ComboValue>();
          
          // If reading the common strings fails part way, the list keeps only the entries added
          // before the failure, and the combo below shows just those.
          try
          {
              ICommonString common = ResourceFactory.GetMainFormStringManager().CreateCommon();
              
              // A list position is also a language value. CreateWriteInfo casts the selected index
              // to ControlLanguageType, and LoadParameter selects the index equal to the device's
              // language value, so each entry's position must match its enum value.
              _listLocation.Add(new ComboValue(common.LanguageEn, 2057));
              _listLocation.Add(new ComboValue(common.LanguageGe, 1031));
              _listLocation.Add(new ComboValue(common.LanguageDu, 1043));
              _listLocation.Add(new ComboValue(common.LanguageFr, 1036));
              _listLocation.Add(new ComboValue(common.LanguageIt, 1040));
              _listLocation.Add(new ComboValue(common.LanguageSp, 1034));
              _listLocation.Add(new ComboValue(common.LanguageFi, 1035));
              _listLocation.Add(new ComboValue(common.LanguageSw, 1053));
              _listLocation.Add(new ComboValue(common.LanguageNo, 1044));
              _listLocation.Add(new ComboValue(common.LanguageDa, 1030));
          }
          catch { }

          // 言語タイプポップアップリスト初期化
          foreach (ComboValue type in _listLocation)
          {
            _comboLanguage.Items.Add(type.Name);
          }
          // With an empty list the combo is left with no selection, because setting SelectedIndex
          // to 0 would throw.
          if (_listLocation.Count > 0)
          {
            _comboLanguage.SelectedIndex = 0;
          }

          // km/mile切り替えポップアップリスト初期化
          _comboUnit.Items.Add(unitString.Km);
          _comboUnit.Items.Add(unitString.Mile);
          // Km sits at index 0 and Mile at index 1, matching the ControlUnitType cast used in
          // LoadParameter and CreateWriteInfo.
          _comboUnit.SelectedIndex = 0;

          // 表示項目ポップアップリスト初期化
          IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
          // Six fixed entries at indexes 0 to 5; the optional gear-position entry becomes index 6.
          // LoadParameter and CreateWriteInfo shift display values at or above 6 by one when
          // converting between a combo index and ControlDisplayType.
          _comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeDistance);
          _comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeAverageSpeed);
          _comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeMaximumSpped);
          _comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeAdditionDistance);
          _comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeRemainderDistance);
          _comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeResidualQuantity);

          // ギアポジションに対応比した時、ギアポジションを追加する
          Implement.Main.Manager.ConnectionControl connect = this.Manager.ConnectionControl;
          // The connection version is queried before HasGearPosition. UpdateResetParameter later
          // adds or removes the same gear entry when a different controller is connected.
          connect.GetConnectVersion();
          if (connect.HasGearPosition())
          {
              _comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeGearPosition);
          }

          _comboDisplayType.SelectedIndex = 0;

          //------各NumericUpDown初期値設定
          int lcid = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetApplicationLcid();

          //バックライト設定
          _numericUDBackLightLightingTime.Minimum = 0;
          // Both backlight times accept 0 to 65535, the UInt16 range, which is also the designer
          // maximum for these numerics.
          _numericUDBackLightLightingTime.Maximum = (decimal)System.UInt16.MaxValue;
          _numericUDBackLightLightingDelayTime.Minimum = 0;
          _numericUDBackLightLightingDelayTime.Maximum = (decimal)System.UInt16.MaxValue;

          //　タイヤ周長
          Implement.Main.Manager.ConnectionControl con = this.Manager.ConnectionControl;
          // 2490 and 9 are fallbacks passed by ref. GetTirePeripheralLengthMaximumMinimum can
          // replace them with the connected controller's limits before they become the numeric's
          // range.
          double max = 2490d;
          double min = 9d;
          con.GetTirePeripheralLengthMaximumMinimum(ref max, ref min);
          _numericUDTirePeripheralLength.Minimum = (decimal)min;
          _numericUDTirePeripheralLength.Maximum = (decimal)max;

          // 積算距離
          _numericAdditionDistance.SetLocationLcid(lcid);
          // The odometer ceiling depends on the unit the controller reports, and
          // UpdateKmMileParameter sets the same two ceilings again whenever values are loaded.
          // 1677721.5 equals the designer maximum of 16777215 tenths.
          _numericAdditionDistance.Minimum = 0;
          //初期値として振るCS単位によってMAX値を変更。
          if (con.UserUnitType == ControlUnitType.Km)
          {
              _numericAdditionDistance.Maximum = 1677721.5M;
          }
          else
          {
              _numericAdditionDistance.Maximum = 1042536.1M;
          }

          // 時刻
          List<String> hourList = new List<string>();
          List<String> minuteList = new List<string>();
          for (int hour = 0; hour < 24; hour++)
          {
              // Texts 00 to 23 make each hour's index equal its value, and LoadParameter and
              // CreateWriteInfo rely on this. The minutes follow the same rule for 00 to 59.
              hourList.Add(hour.ToString("00"));
          }

          _numericTimeHour.Items.AddRange(hourList);
          _numericTimeHour.SelectedIndex = 0;
          for (int minute = 0; minute < 60; minute++)
          {
              minuteList.Add(minute.ToString("00"));
          }
          _numericTimeMinute.Items.AddRange(minuteList);
          _numericTimeMinute.SelectedIndex = 0;

          // The handlers are attached after the initial selections are made, so filling the lists
          // does not touch _isDefaultHour.
          _numericTimeHour.SelectedItemChanged += _numericTime_SelectedItemChanged;
          _numericTimeMinute.SelectedItemChanged += _numericTime_SelectedItemChanged;

        }

        /// <summary>
        /// 時刻数値の変更時に、初期値なしに変更
        /// </summary>
        private void _numericTime_SelectedItemChanged(object sender, EventArgs e)
        {
            // Hour and minute changes both set the same flag to false, so editing either part
            // makes CreateWriteInfo send the whole time.
            _isDefaultHour = false;
        }
        /// <summary>
        /// 積算距離の値変更時に、初期値なしに変更
        /// </summary>
        private void _numericAdditionDistance_ValueChanged(object sender, EventArgs e)
        {
            // Any change, including one made by code, sets the flag to false. LoadParameter
            // therefore sets it back to true after it has loaded the odometer.
            _isDefaultOdo = false;
        }
        /// <summary>
        /// コントロールの描画を設定します。
        /// </summary>
        private void VisibleControl()
        {
            // Without Manager the designer layout is left as it is.
            if (this.Manager == null)
            {
                return;
            }

            bool infoVisible = true;
            Implement.Main.Manager.ConnectionControl con = this.Manager.ConnectionControl;

            // Store hides the error table, the manufacturing-data radio and table, and the
            // initialise radio. Maker hides the manufacturing-data parts, and hides the initialise
            // radio only when the connection version is above 1. Any other maker type shows all of
            // them.
            MaintenanceMakerType maintenanceMakerType = this.Manager.MaintenanceMakerType;
            //STOREの時
            if (maintenanceMakerType == MaintenanceMakerType.Store)
            {
                infoVisible = false;
                _initTableLayoutPanel.Visible = false;
                _createWriteRadioButton.Visible = false;
                _createTableLayoutPanel.Visible = false;

                if (con.GetConnectVersion() > 1)
                {
                    infoVisible = false;
                }
            }
            else if (maintenanceMakerType == MaintenanceMakerType.Maker)
            {
                _createWriteRadioButton.Visible = false;
                _createTableLayoutPanel.Visible = false;

                if (con.GetConnectVersion() > 1)
                {
                    infoVisible = false;
                }
            }
            _measureInitializeRadioButton.Visible = infoVisible;

            bool resetVisible = true;
            bool clerVisible = true;
            bool userVisible = true;
            bool cretVisible = true;
            bool attestationAvailableVisible = true;
            bool lightAvailableVisible = true;
            // The backlight time rows start from Manager.ParameterBackLightVisible; non-LCD
            // apparatus turns them off below.
            bool backLightOnVisibles = this.Manager.ParameterBackLightVisible;
            bool backLightOffVisibles = backLightOnVisibles;
            bool tpVisibles = true;
            //電動ジャジーの場合は、再配置を行い、印字できるものを追加で表示する。
            ControlApparatusType apparatus = this.Manager.ControlApparatus;
            // The three LCD apparatus types keep the designer positions and show every row, except
            // that SideLcdSwitch hides the clock row.
            if (apparatus == ControlApparatusType.Ergonomic || apparatus == ControlApparatusType.CenterLcdSwitch || apparatus == ControlApparatusType.SideLcdSwitch)
            {
                _createWriteRadioButton.Location = _bkCreateWriteRadioButtonLocation;
                _measureInitializeRadioButton.Location = _bkMeasureInitializeRadioButtonLocation;
                _initTableLayoutPanel.Location = _bkInitTableLayoutPanelLocation;
                _createTableLayoutPanel.Location = _bkCreateTableLayoutPanelLocation;
                if (apparatus == ControlApparatusType.SideLcdSwitch)
                {
                    userVisible = false;
                }
            }
            else
            {
                // For other apparatus, the manufacturing-data and initialise radios take the reset
                // and clear radio positions. The error and manufacturing tables take the reset and
                // user-data table positions. The reset, clear and user-data parts are then hidden,
                // so only the moved parts remain.
                _createWriteRadioButton.Location = _measureResetRadioButton.Location;
                _measureInitializeRadioButton.Location = _measureClearRadioButton.Location;
                _initTableLayoutPanel.Location = _resetTableLayoutPanel.Location;
                _createTableLayoutPanel.Location = _userTableLayoutPanel.Location;

                resetVisible = false;
                userVisible = false;
                clerVisible = false;
                cretVisible = false;
                attestationAvailableVisible = false;
                lightAvailableVisible = false;
                backLightOnVisibles = false;
                backLightOffVisibles = backLightOnVisibles;
                tpVisibles = false;

            }
            //各項目の表示処理
            _measureResetRadioButton.Visible = resetVisible;
            // One flag covers the reset radio and table, the clear radio, and the user-data radio
            // and table, so these parts appear and disappear together.
            _resetTableLayoutPanel.Visible = resetVisible;
            _measureClearRadioButton.Visible = resetVisible;
            _userWriteRadioButton.Visible = resetVisible;
            _userTableLayoutPanel.Visible = resetVisible;
            // userVisible affects only the four parts of the clock row.
            _labelTime.Visible = userVisible;
            _numericTimeHour.Visible = userVisible;
            _labelTimeSpliter.Visible = userVisible;
            _numericTimeMinute.Visible = userVisible;

            // The LCD error row follows clerVisible, which is false only for non-LCD apparatus.
            _labelLcdConnectError.Visible = clerVisible;
            _valueLabelLcdConnectError.Visible = clerVisible;

            _labelShowCalorie.Visible = cretVisible;
            _comboShowCalorie.Visible = cretVisible;
            // The remaining-distance row follows attestationAvailableVisible; the attestation row
            // itself has no visibility set in this method.
            _labelShowRemainderDistance.Visible = attestationAvailableVisible;
            _comboShowRemainderDistance.Visible = attestationAvailableVisible;
            _labelLightAvailable.Visible = lightAvailableVisible;
            _comboLightAvailable.Visible = lightAvailableVisible;
            _labelBackLightLightingTime.Visible = backLightOnVisibles;
            _numericUDBackLightLightingTime.Visible = backLightOnVisibles;
            _unitLabelBackLightLightingTime.Visible = backLightOnVisibles;
            _labelBackLightLightingDelayTime.Visible = backLightOffVisibles;
            _numericUDBackLightLightingDelayTime.Visible = backLightOffVisibles;
            _unitLabelBackLightLightingDelayTime.Visible = backLightOffVisibles;
            // The three parts of the tire length row, held in tableLayoutPanel1, are hidden for
            // non-LCD apparatus.
            _labelTirePeripheralLength.Visible = tpVisibles;
            _numericUDTirePeripheralLength.Visible = tpVisibles;
            _unitLabelTirePeripheralLength.Visible = tpVisibles;
        }

        /// <summary>
        /// リソース変更対応時の初期化処理
        /// </summary>
        /// <remarks>リソース毎に変化する箇所をここに記述。</remarks>
        public void InitializeResource()
        {
          // The whole body shares one try. A resource failure stops at the failing line, and every
          // later control keeps its designer text or font.
          try
          {
            // 文字サイズの初期化
            _fontUtil = new FontUtil(this);
            // Every control gets the standard font first, then _label is enlarged. For
            // non-Japanese application LCIDs, the language and display-type combos are given the
            // small font.
            _fontUtil.InitializeAllControlFont(this);
            _fontUtil.SetLargeFont(_label);
            if (!ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
            {
              _fontUtil.SetSmallFont(_comboLanguage);
              _fontUtil.SetSmallFont(_comboDisplayType);
            }

            IMainAreaString main = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            IUnitString unit = ResourceFactory.GetMainFormStringManager().CreateUnit();

            // ラベルの文字列を設定
            _label.Text = main.ControlParamWriteSelectLabel;
            _measureResetRadioButton.Text = main.ControlParamResetRadio;
            _measureClearRadioButton.Text = main.ControlParamClearRadio;
            _measureInitializeRadioButton.Text = main.ControlParamInitializeRadio;
            _userWriteRadioButton.Text = main.ControlParamUserWriteRadio;
            _createWriteRadioButton.Text = main.ControlParamCreateWriteRadio;

            _labelShowCalorie.Text = main.ControlParamShowCalorie;
            _labelShowRemainderDistance.Text = main.ControlParamShowRemainderDistance;
            _labelLightAvailable.Text = main.ControlParamLightAvailable;
            _labelAttestationAvailable.Text = main.ControlParamAttestationAvailable;
            _labelBackLightLightingTime.Text = main.ControlParamBackLightLightingTime;
            _labelBackLightLightingDelayTime.Text = main.ControlParamBackLightLightingDelayTime;

            _labelAdditionDistance.Text = main.ControlParamAdditionDistance;
            _labelTripDistance.Text = main.ControlParamTripDistance;
            _labelAverageSpeed.Text = main.ControlParamAverageSpeed;
            _labelMaximumSpeed.Text = main.ControlParamMaximumSpped;
            _labelTirePeripheralLength.Text = main.ControlParamWheelPerimeter;

            _labelBackLightOn.Text = main.ControlParamBackLightOn;
            _labelBackLightOff.Text = main.ControlParamBackLightOff;
            _labelContrast.Text = main.ControlParamContrast;
            _labelLanguage.Text = main.ControlParamLanguage;
            _labelUnit.Text = main.ControlParamUnit;
            _labelDisplayType.Text = main.ControlParamDisplayType;
            _labelTime.Text = main.ControlParamTime;

            _labelCumulativeErrorInfo.Text = main.ControlParamCumulativeErrorInfo;
            _labelMotorCrcError.Text = main.ControlParamMotorCrcError;
            _labelMotorTimeOutError.Text = main.ControlParamMotorTimeOutError;
            _labelLcdConnectError.Text = main.ControlParamLcdConnectError;

            // Unit labels start in ms, km, mm and km/h here. UpdateKmMileParameter switches the
            // distance and speed labels to miles when the controller reports the Mile unit.
            _unitLabelBackLightLightingTime.Text = unit.Ms;
            _unitLabelBackLightLightingDelayTime.Text = unit.Ms;
            _unitLabelAdditionDistance.Text = unit.Km;
            _unitLabelTripDistance.Text = unit.Km;
            _unitLabelTirePeripheralLength.Text = unit.Mm;
            _unitLabelAverageSpeed.Text = unit.KmPerHour;
            _unitLabelMaximumSpeed.Text = unit.KmPerHour;
          }
          catch
          {
          }
        }
        #endregion

        #region 表示処理
        /// <summary>
        /// パネルを初期化します。
        /// </summary>
        private void ClearPanel()
        {
          // コントロールの初期化
          _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// パネルを初期化
        /// </summary>
        public void InitializePanel()
        {
            // Without Manager the panel is left unchanged.
            if (this.Manager == null)
            {
                return;
            }

            // After diagnosis completes or fails, the manager state is refreshed and the field
            // states recomputed. During diagnosis preparation, the manager is reset instead of
            // refreshed. Outside user operation mode only the refresh runs; otherwise only the
            // field states are recomputed.
            ApplicationMode mode = this.Manager.ApplicationMode;
            if (mode == ApplicationMode.DignosisComplete || mode == ApplicationMode.DignosisFailed)
            {
                UpdatePanel();
                UpdateActiveControl();
            }
            else if (mode == ApplicationMode.DignosisPrepare)
            {
                ClearPanel();
                UpdateActiveControl();
            }
            else if (!this.Manager.IsUserOperationMode)
            {
                UpdatePanel();
            }
            else
            {
                UpdateActiveControl();
            }

            // In every mode that reaches this point, values are loaded and the layout and enabled
            // state are refreshed.
            LoadParameter();
            UpdateControlPanel();
        }

        /// <summary>
        /// パネルを終了する。
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネルを更新する。
        /// </summary>
        public void UpdatePanel()
        {
            // Passes the work to the settings manager created in the constructor.
            _ctrlMng.UpdateCtrl();
        }
        #endregion


        /// <summary> 
        /// リソースの解放
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 画面描画情報を更新します。
        /// </summary>
        public void UpdateControlPanel()
        {
            // The layout is refreshed first, so that visibility matches the current maker type and
            // apparatus before the radio selection changes.
            this.VisibleControl();

            if (this.Manager != null)
            {
                // Enabled only when a controller is among the connected machines and the
                // application is in user operation mode. ConnectMachine is a flag set, so other
                // machine bits do not matter.
                bool visible = (this.Manager.ConnectMachine & MachineType.Control) == MachineType.Control;

                if (!this.Manager.IsUserOperationMode)
                {
                    visible = false;
                }

                this.Enabled = visible;
            }

            // Manager is read here without a null test, so callers must have assigned it.
            ControlApparatusType apparatus = this.Manager.ControlApparatus;
            // A default operation is chosen only when the apparatus type changes, so the user's
            // radio choice survives repeated updates for the same apparatus.
            if (_bkControlApparatusType != apparatus)
            {
                _bkControlApparatusType = apparatus;
                // LCD apparatus starts on measurement reset. Other apparatus has its reset radio
                // hidden. It starts on manufacturing-data write when the maker type is the enum's
                // zero value, and on measurement initialise otherwise.
                if (apparatus == ControlApparatusType.Ergonomic || apparatus == ControlApparatusType.CenterLcdSwitch || apparatus == ControlApparatusType.SideLcdSwitch)
                {
                    this.EditType = ControlPartsWriteParameterType.MeasureRest;
                }
                else if ((this.Manager.MaintenanceMakerType == default(MaintenanceMakerType)))
                {
                    this.EditType = ControlPartsWriteParameterType.CreateDataWrite;
                }
                else
                {
                    this.EditType = ControlPartsWriteParameterType.MeasureInit;
                }
            }
        }

        #region 更新処理

        /// <summary>
        /// CSのKm/mile設定に基づくユーザパラメータの値を更新する。
        /// </summary>
        private void UpdateKmMileParameter()
        {
            // Unit labels and the odometer ceiling follow the unit reported by the controller, not
            // the _comboUnit selection. A unit other than Km or Mile leaves them unchanged.
            IUnitString unit = ResourceFactory.GetMainFormStringManager().CreateUnit();

          Implement.Main.Manager.ConnectionControl con = this.Manager.ConnectionControl;
          //全距離、Km/Mile値のセット
          ControlUnitType unitType = con.UserUnitType;
          switch (unitType)
          {
            case ControlUnitType.Km:
              _unitLabelAdditionDistance.Text = unit.Km;
              _numericAdditionDistance.Maximum = 1677721.5M;

              _unitLabelTripDistance.Text = unit.Km;

              _unitLabelAverageSpeed.Text = unit.KmPerHour;

              _unitLabelMaximumSpeed.Text = unit.KmPerHour;
              break;

            case ControlUnitType.Mile:
              _unitLabelAdditionDistance.Text = unit.Mile;
              _numericAdditionDistance.Maximum = 1042536.1M;

              _unitLabelTripDistance.Text = unit.Mile;

              _unitLabelAverageSpeed.Text = unit.Mph;

              _unitLabelMaximumSpeed.Text = unit.Mph;
              break;
          }
          // Values are read again after the ceiling changes. An exception, for example a reading
          // above the new Maximum, skips the remaining labels.
          try
          {
              _numericAdditionDistance.Value = (decimal)(con.GetAdditionDistanceValue());

              _valueLabelTripDistance.Text = con.GetTripDistance();

              _valueLabelAverageSpeed.Text = con.GetAverageSpeed();

              _valueLabelMaximumSpeed.Text = con.GetMaximumSpeed();
          }
          catch { }
        }

        /// <summary>
        /// 計測値リセット以外の値をセットします。
        /// </summary>
        private void UpdateResetParameter()
        {
            // Does nothing unless a controller is connected. LoadParameter and the reset, clear
            // and initialise end events call it to refresh the measurement and error readings.
            if ((this.Manager.ConnectMachine & MachineType.Control) != MachineType.Control)
          {
            return;
          }

          //全距離、Km/Mile値のセット
          Implement.Main.Manager.ConnectionControl con = this.Manager.ConnectionControl;
          try
          {
              // Only the odometer assignment is guarded. A failure reading any later value passes
              // to the caller, whose own catch then ends its work.
              _numericAdditionDistance.Value = (decimal)(con.GetAdditionDistanceValue());
          }
          catch { }

          _valueLabelTripDistance.Text = con.GetTripDistance();

          _valueLabelAverageSpeed.Text = con.GetAverageSpeed();

          _valueLabelMaximumSpeed.Text = con.GetMaximumSpeed();

          _valueLabelMotorCrcError.Text = con.ErrorMotorCrc.ToString();

          _valueLabelMotorTimeOutError.Text = this.GetErrorMotorTimeOut().ToString();

          _valueLabelLcdConnectError.Text = this.GetErrorLcdConnect().ToString();

          _valueLabelCumulativeErrorInfo.Text = con.ERROR_COUNT_ALL;
          if (con.HasGearPosition())
          {
            IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            // Six items or fewer means the gear entry is absent, so it is appended at index 6.
            // This keeps the list in step with whichever controller is now connected.
            if (_comboDisplayType.Items.Count <= 6)
            {
              _comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeGearPosition);
            }
          }
          else
          {
            if (_comboDisplayType.Items.Count >= 7)
            {
              // If the gear entry is selected, the selection moves to the first entry before index
              // 6 is removed, so it never points at a deleted item.
              if (_comboDisplayType.SelectedIndex >= 6)
              {
                _comboDisplayType.SelectedIndex = 0;
              }
              _comboDisplayType.Items.RemoveAt(6);
            }
          }
        }

        /// <summary>
        /// パラメータを取得
        /// </summary>
        private void LoadParameter()
        {
            // Copies device values into the controls, or fills fixed defaults when no controller
            // is connected. Everything sits under one outer catch, so the first unguarded failure
            // leaves the remaining controls as they were.
            if (this.Manager == null)
            {
                return;
            }

            try
            {
                if ((this.Manager == null) ||
                    ((this.Manager.ConnectMachine & MachineType.Control) != MachineType.Control))
                {
                    // Offline defaults: calorie off, remaining distance on, light and attestation
                    // off, backlight time 3000 with no delay, tire length 2180, and backlight
                    // levels 4 and 2. Also contrast index 4 (level 5), the first language, km, the
                    // first display type, 00:00 and zero error counts.
                    _comboShowCalorie.SelectedIndex = 0;
                    _comboShowRemainderDistance.SelectedIndex = 1;
                    _comboLightAvailable.SelectedIndex = 0;
                    _comboAttestationAvailable.SelectedIndex = 0;
                    _numericUDBackLightLightingTime.Value = 3000;
                    _numericUDBackLightLightingDelayTime.Value = 0;
                    _numericAdditionDistance.Value = 0;
                    _valueLabelTripDistance.Text = "0.0";
                    _valueLabelAverageSpeed.Text = "0.0";
                    _valueLabelMaximumSpeed.Text = "0.0";
                    _numericUDTirePeripheralLength.Value = 2180;
                    _comboBackLightOn.SelectedIndex = 4;
                    _comboBackLightOff.SelectedIndex = 2;
                    _comboContrast.SelectedIndex = 4;
                    _comboLanguage.SelectedIndex = 0;
                    _comboUnit.SelectedIndex = 0;
                    _comboDisplayType.SelectedIndex = 0;
                    _numericTimeHour.Text = "00";
                    _numericTimeMinute.Text = "00";

                    _valueLabelMotorCrcError.Text = "0";
                    _valueLabelMotorTimeOutError.Text = "0";
                    _valueLabelLcdConnectError.Text = "0";
                    _valueLabelCumulativeErrorInfo.Text = "00000000";
                    return;
                }

                Implement.Main.Manager.ConnectionControl con = this.Manager.ConnectionControl;

                // UpdateResetParameter assigns the odometer and can raise ValueChanged, so the
                // flag is set to true only after that call.
                UpdateResetParameter();
                _isDefaultOdo = true;

                try
                {
                    // The length arrives as text. A parse failure, or a value outside the
                    // numeric's range, falls back to 2180.
                    _numericUDTirePeripheralLength.Value = decimal.Parse(con.GetTirePeripheralLength());
                }
                catch
                {
                    _numericUDTirePeripheralLength.Value = 2180;
                }

                try
                {

                    // A level outside 0 to 4 makes SelectedIndex throw, and the catch selects
                    // level 4. The off level below falls back to 2 in the same way.
                    _comboBackLightOn.SelectedIndex = con.UserDataBackLightOnLevel;

                }
                catch
                {
                    //バックライト設定Onの初期値
                    _comboBackLightOn.SelectedIndex = 4;
                }

                try
                {
                    _comboBackLightOff.SelectedIndex = con.UserDataBackLightOffLevel;
                }
                catch
                {
                    //バックライト設定Offの初期値
                    _comboBackLightOff.SelectedIndex = 2;
                }

                int trans = con.UserDataContransLevel;
                // Contrast levels outside 1 to 10 become 5. Level 5 is index 4, and level 10 is
                // index 9.
                if (trans < 1 || 10 < trans)
                {
                    trans = 5;
                }
                _comboContrast.SelectedIndex = trans - 1;

                //CSの言語指定に合わせる。
                int loci = (int)con.UserDataLanguageType;
                // The language value is used directly as a list index; an out-of-range value
                // selects the first entry.
                if (loci < 0 || _comboLanguage.Items.Count <= loci)
                {
                    loci = 0;
                }
                _comboLanguage.SelectedIndex = loci;

                //CSの単位指定に合わせる
                int unit = (int)con.UserUnitType;
                // Any unit other than 0 (Km) or 1 (Mile) selects Km.
                if (unit != 0 && unit != 1)
                {
                    unit = 0;
                }
                _comboUnit.SelectedIndex = unit;

                // 単位を変更する。
                this.UpdateKmMileParameter();

                //表示項目設定値
                int dis = (int)con.UserDisplayType;
                // Display values at or above 6 are shifted down by one, so device value 7 becomes
                // index 6, the gear entry, and value 6 becomes 5. An out-of-range result, such as
                // 6 when there is no gear entry, falls back to index 0.
                if (6 <= dis)
                {
                    dis--;
                }
                if (dis < 0 || _comboDisplayType.Items.Count <= dis)
                {
                    dis = 0;
                }
                _comboDisplayType.SelectedIndex = dis;

                //時刻設定値
                try
                {
                    // An hour outside 0 to 23 or a minute outside 0 to 59 shows 00. A valid value
                    // selects the index equal to it, for example hour 14 selects index 14.
                    int hour = con.UserHour;
                    int minute = con.UserMinute;

                    //値が不正な時は、0:00を指定
                    if (0 > hour || hour > 23)
                    {
                        _numericTimeHour.SelectedIndex = 0;
                    }
                    else
                    {
                        _numericTimeHour.SelectedIndex = hour;
                    }

                    if (0 > minute || minute > 59)
                    {
                        _numericTimeMinute.SelectedIndex = 0;
                    }
                    else
                    {
                        _numericTimeMinute.SelectedIndex = minute;
                    }
                    // Set after both selections, so the SelectedItemChanged handler cannot leave
                    // it false. A read failure skips this line and leaves the flag as it was.
                    _isDefaultHour = true;
                }
                catch { }

                //エルゴモードでのカロリー表示設定値
                _comboShowCalorie.SelectedIndex = con.IsCalorie;

                //残走行距離表示設定値
                _comboShowRemainderDistance.SelectedIndex = con.IsRemainderDistance;

                //ライト点灯設定値
                _comboLightAvailable.SelectedIndex = con.IsLight;

                //認証情報設定値
                _comboAttestationAvailable.SelectedIndex = con.IsAttestation;

                //バックライト点灯時間
                _numericUDBackLightLightingTime.Value = con.BackLightLightingTime;

                //バックライト遅延時間
                _numericUDBackLightLightingDelayTime.Value = con.BackLightLightingDelayTime;
            }
            catch
            {
            }
        }

        /// <summary>
        /// エラーカウント（MotorCrc）を取得する
        /// </summary>
        /// <returns></returns>
        private int GetErrorMotorCrc()
        {
          // Unlike the two getters below, this one has no catch, so a failure passes to the
          // caller.
          Implement.Main.Manager.ConnectionControl con = this.Manager.ConnectionControl;

          int error = con.ErrorMotorCrc;
          return error;
        }

        /// <summary>
        /// エラーカウント（MotorTimeOut）を取得する
        /// </summary>
        /// <returns></returns>
        private int GetErrorMotorTimeOut()
        {
            // Returns 0 when Manager or the connection cannot supply the count, so the error label
            // and the write info show 0 instead of failing.
            int error = 0;
            try
            {
                Implement.Main.Manager.ConnectionControl con = this.Manager.ConnectionControl;
                error = con.ErrorMotorTimeOut;
            }
            catch
            {
            }
            return error;
        }

        /// <summary>
        /// エラーカウント（LCD接続）を取得する
        /// </summary>
        /// <returns></returns>
        private int GetErrorLcdConnect()
        {
            // Same pattern as GetErrorMotorTimeOut: any failure yields 0.
            int error = 0;
            try
            {
                Implement.Main.Manager.ConnectionControl con = this.Manager.ConnectionControl;
                error = con.ErrorLcdConnect;
            }
            catch
            {
            }
            return error;
        }

        /// <summary>
        /// 制御可能プロパティ画面の表示更新を行います。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント情報</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "This method was wrote in reference to sample source of Developer Studio.")]
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Replies go back to the requester by setting e.Data; events not listed below leave it
            // untouched.
            switch (e.EventType)
            {
                // All five start events share one confirmation. Any answer but Yes returns a
                // Cancel result. Yes returns Success with a snapshot of the current fields from
                // CreateWriteInfo. If the dialog or the snapshot throws, e.Data keeps its old
                // value.
                case RequestEventType.ControlParameterResetStart:
                case RequestEventType.ControlParameterClearStart:
                case RequestEventType.ControlParameterInitializeStart:
                case RequestEventType.ControlParameterWriteUserDataStart:
                case RequestEventType.ControlParameterWriteStart:
                    string message = null;
                    try
                    {
                        Resource.Interface.Notice.IMainString noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();
                        message = noticeString.ControlParameterFileWriteQuestion;
                        DialogResult result = MessageUtil.Show(message, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                        if (result != DialogResult.Yes)
                        {
                            e.Data = new ResultParameter(ResultParamType.Cancel);
                            return;
                        }

                        e.Data = new ResultParameter(ResultParamType.Success, this.CreateWriteInfo());
                    }
                    catch { }
                    break;

                // End events carry the write result in e.Data; when it is null, nothing is
                // refreshed, shown or disabled.
                case RequestEventType.ControlParameterResetEnd:
                case RequestEventType.ControlParameterClearEnd:
                case RequestEventType.ControlParameterInitializeEnd:
                case RequestEventType.ControlParameterWriteUserDataEnd:
                case RequestEventType.ControlParameterWriteEnd:
                    try
                    {
                        if (e.Data != null)
                        {
                            // Only reset, clear and initialise change measurement data, so only
                            // these events read it again before the result message.
                            if (e.EventType == RequestEventType.ControlParameterResetEnd ||
                                e.EventType == RequestEventType.ControlParameterClearEnd ||
                                e.EventType == RequestEventType.ControlParameterInitializeEnd)
                            {
                                this.UpdateResetParameter();
                            }

                            MessageBoxIcon icon;
                            List<string> msgList;
                            string msg = this.GetWriteUpdateMessage((e.Data as ResultParameter), out msgList, out icon);

                            // A null message means the write was cancelled, and no dialog appears.
                            // A non-empty detail list selects the MessageUtil overload that shows
                            // the list.
                            if (msg != null)
                            {
                                int cnt = msgList.Count;

                                if (cnt <= 0)
                                {
                                    MessageUtil.Show(msg, MessageBoxButtons.OK, icon);
                                }
                                else
                                {
                                    MessageUtil.Show(msg, msgList, icon);
                                }
                            }

                            // After any non-null result the whole control is disabled until
                            // UpdateControlPanel sets Enabled again from the connection state.
                            this.Enabled = false;
                        }
                    }
                    catch { }
                    break;

                case RequestEventType.Initialize:
                case RequestEventType.LogLoad:
                case RequestEventType.Connected:
                    // Initialisation, log loading and connection refresh the layout and enabled
                    // state, but only while the control is visible.
                    if (this.Visible)
                    {
                        this.UpdateControlPanel();
                    }
                    break;

                // These requests need no action from this control.
                case RequestEventType.LogLoadPrepare:
                case RequestEventType.ControlParameterReset:
                case RequestEventType.ControlParameterClear:
                case RequestEventType.ControlParameterInitialize:
                case RequestEventType.ControlParameterWriteUserData:
                case RequestEventType.ControlParameterWrite:
                default:
                    break;
            }
        }

        /// <summary>
        /// 制御可能プロパティ書込完了または書込失敗時のメッセージを行います。
        /// </summary>
        /// <param name="resultParam">書込結果通知用構造体</param>
        /// <param name="msgList">個別メッセージリスト</param>
        /// <param name="icon">メッセージアイコン</param>
        /// <returns>メッセージ文字列</returns>
        private string GetWriteUpdateMessage(ResultParameter resultParam, out List<string> msgList, out MessageBoxIcon icon)
        {
          msgList = new List<string>();
          string msg = string.Empty;
          icon = MessageBoxIcon.Warning;
          Resource.Interface.Notice.IMainString noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();

          // Success gives the success text with an information icon, and Cancel gives null. Any
          // other result gives the error text, a warning icon and the communication error text as
          // a detail line. If e.Data is not a ResultParameter, the cast yields null, this line
          // throws, and the caller's catch absorbs it.
          if (resultParam.Parameter == ResultParamType.Success)
          {
            icon = MessageBoxIcon.Information;
            msg = noticeString.ControlParameterFileWriteSuccess;
          }
          else if (resultParam.Parameter == ResultParamType.Cancel)
          {
            msg = null;
          }
          else
          {
            msg = noticeString.ControlParameterFileWriteError;
            msgList.Add(noticeString.CommuniationErrorMessage);
          }

          return msg;
        }

        /// <summary>
        /// 書込情報クラスを作成します。
        /// </summary>
        /// <returns>書込情報</returns>
        private ControlPartsWriteParameterInfo CreateWriteInfo()
        {
            // Each field is read in its own try, so one failing read leaves only that field at its
            // default in the returned object.
            ControlPartsWriteParameterInfo writeInfo = new ControlPartsWriteParameterInfo();

            try
            {
                // null tells the receiver that the odometer was not edited since LoadParameter;
                // otherwise the shown value is sent.
                if (!_isDefaultOdo)
                {
                    writeInfo.AdditionDistance = (double)_numericAdditionDistance.Value;
                }
                else
                {
                    writeInfo.AdditionDistance = null;
                }
            }
            catch { }

            try
            {
                // Trip, average and maximum speed come from the label texts; text that does not
                // parse as a number leaves the field unset.
                writeInfo.TripDistance = double.Parse(_valueLabelTripDistance.Text);
            }
            catch { }

            try
            {
                writeInfo.AverageSpeed = double.Parse(_valueLabelAverageSpeed.Text);
            }
            catch { }

            try
            {
                writeInfo.MaximumSpeed = double.Parse(_valueLabelMaximumSpeed.Text);
            }
            catch { }

            writeInfo.MotorCrcError = this.GetErrorMotorCrc();

            writeInfo.MotorTimeOutError = this.GetErrorMotorTimeOut();

            writeInfo.lcdConnectError = this.GetErrorLcdConnect();

            try
            {
                writeInfo.cumulativeErrorInfo = 0;
            }
            catch { }

            try
            {
                writeInfo.TirePeripheralLength = (int)_numericUDTirePeripheralLength.Value;
            }
            catch { }

            try
            {
                writeInfo.BackLightOn = _comboBackLightOn.SelectedIndex;
                writeInfo.BackLightOff = _comboBackLightOff.SelectedIndex;
            }
            catch { }

            try
            {
                // Index 0 to 9 becomes contrast level 1 to 10, the reverse of LoadParameter.
                writeInfo.Contrast = _comboContrast.SelectedIndex + 1;
            }
            catch { }

            try
            {
                writeInfo.Language = (ControlLanguageType)_comboLanguage.SelectedIndex;
            }
            catch { }

            try
            {
                writeInfo.Unit = (ControlUnitType)_comboUnit.SelectedIndex;
            }
            catch { }

            try
            {
                // Indexes 0 to 5 pass through unchanged, and index 6, the gear entry, becomes
                // display value 7. This reverses the shift in LoadParameter.
                int tmp = _comboDisplayType.SelectedIndex;
                if (6 <= tmp)
                {
                    tmp++;
                }
                writeInfo.DisplayType = (ControlDisplayType)tmp;
            }
            catch { }

            try
            {
                if (!_isDefaultHour)
                {
                    // Only hour and minute matter: year, month and day are fixed at 1 and seconds
                    // at 0. Each index equals its hour or minute value, so index 9 and index 30
                    // give 09:30.
                    writeInfo.Time = new DateTime(1, 1, 1, _numericTimeHour.SelectedIndex, _numericTimeMinute.SelectedIndex, 0);
                }
                else
                {
                    writeInfo.Time = null;
                }
            }
            catch { }

            try
            {
                // The on/off combos send 0 for the invalid entry and 1 for the valid entry.
                writeInfo.ShowCalorie = _comboShowCalorie.SelectedIndex;
            }
            catch { }

            try
            {
                writeInfo.ShowRemainderDistance = _comboShowRemainderDistance.SelectedIndex;
            }
            catch { }

            try
            {
                writeInfo.LightAvailable = _comboLightAvailable.SelectedIndex;
            }
            catch { }

            try
            {
                writeInfo.AttestationAvailable = _comboAttestationAvailable.SelectedIndex;
            }
            catch { }

            try
            {
                // Backlight times are sent as whole numbers within the numerics' 0 to 65535 range.
                writeInfo.BackLightLightingTime = (int)_numericUDBackLightLightingTime.Value;
            }
            catch { }

            try
            {
                writeInfo.BackLightLightingDelayTime = (int)_numericUDBackLightLightingDelayTime.Value;
            }
            catch { }

            return writeInfo;
        }

        #endregion

        #region 各種イベント
        /// <summary>
        /// 単位選択の変更時の処理
        /// </summary>
        private void _comboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 画面上の状態から表示すべきコントロールを判別する
        /// </summary>
        private void UpdateActiveControl()
        {
            // The state comes from the WriteParameterType stored in Manager, which the radio
            // handlers set, not from the radio buttons themselves. Each case passes one fixed set
            // of field states, and a type outside the five cases changes nothing.
            switch (this.Manager.ActionPanel.ControlPartsParameter.WriteParameterType)
            {
                case ControlPartsWriteParameterType.MeasureRest:
                    // Reset highlights trip, average and maximum speed as read-only values, and
                    // leaves the odometer and every setting grey.
                    this.UpdateModifyControl(
                        ParameterEditType.Disable,
                        true,
                        true,
                        true,
                        false,
                        false,
                        false,
                        false,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        false,
                        false,
                        false,
                        false,
                        false,
                        false
                        );
                    break;

                case ControlPartsWriteParameterType.MeasureClear:
                    // Clear highlights the same values as reset plus the odometer, which stays
                    // read-only.
                    this.UpdateModifyControl(
                        ParameterEditType.Enable,
                        true,
                        true,
                        true,
                        false,
                        false,
                        false,
                        false,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        false,
                        false,
                        false,
                        false,
                        false,
                        false
                        );
                    break;

                case ControlPartsWriteParameterType.MeasureInit:
                    // Initialise highlights the measurement, error and user-setting rows without
                    // unlocking any input, because Enable colours a row but does not unlock it.
                    this.UpdateModifyControl(
                        ParameterEditType.Enable,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true,
                        ParameterEditType.Enable,
                        ParameterEditType.Enable,
                        ParameterEditType.Enable,
                        ParameterEditType.Enable,
                        ParameterEditType.Enable,
                        ParameterEditType.Enable,
                        ParameterEditType.Enable,
                        false,
                        false,
                        false,
                        false,
                        false,
                        false
                        );
                    break;

                case ControlPartsWriteParameterType.UserDataWrite:
                    // User-data write makes the odometer and every user setting editable, and
                    // greys the measurement and error rows.
                    this.UpdateModifyControl(
                        ParameterEditType.Edit,
                        false,
                        false,
                        false,
                        false,
                        false,
                        false,
                        false,
                        ParameterEditType.Edit,
                        ParameterEditType.Edit,
                        ParameterEditType.Edit,
                        ParameterEditType.Edit,
                        ParameterEditType.Edit,
                        ParameterEditType.Edit,
                        ParameterEditType.Edit,
                        false,
                        false,
                        false,
                        false,
                        false,
                        false
                        );
                    break;

                case ControlPartsWriteParameterType.CreateDataWrite:
                    // Manufacturing-data write unlocks only the six manufacturing settings; for
                    // these boolean fields, true both colours and unlocks.
                    this.UpdateModifyControl(
                        ParameterEditType.Disable,
                        false,
                        false,
                        false,
                        false,
                        false,
                        false,
                        false,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        ParameterEditType.Disable,
                        true,
                        true,
                        true,
                        true,
                        true,
                        true);
                    break;
            }
        }

        /// <summary>
        /// 各種パラメータ欄が編集可能かどうかをセットします。
        /// </summary>
        /// <param name="additionDistance"></param>
        /// <param name="tripDistance"></param>
        /// <param name="averageSpeed"></param>
        /// <param name="maximumSpeed"></param>
        /// <param name="motorCrcError"></param>
        /// <param name="motorTimeOutError"></param>
        /// <param name="lcdConnectError"></param>
        /// <param name="cumulativeErrorInfo"></param>
        /// <param name="tirePeripheralLength"></param>
        /// <param name="backLight"></param>
        /// <param name="contrast"></param>
        /// <param name="language"></param>
        /// <param name="unit"></param>
        /// <param name="displayType"></param>
        /// <param name="time"></param>
        /// <param name="showCalorie"></param>
        /// <param name="showRemainderDistance"></param>
        /// <param name="lightAvailable"></param>
        /// <param name="attestationAvailable"></param>
        /// <param name="backLightLightingTime"></param>
        /// <param name="backLightLightingDelayTime"></param>
        private void UpdateModifyControl(ParameterEditType additionDistance, bool tripDistance,
                    bool averageSpeed, bool maximumSpeed,
                    bool motorCrcError, bool motorTimeOutError,
                    bool lcdConnectError, bool cumulativeErrorInfo,
                    ParameterEditType tirePeripheralLength, ParameterEditType backLight,
                    ParameterEditType contrast, ParameterEditType language,
                    ParameterEditType unit, ParameterEditType displayType, ParameterEditType time,
                    bool showCalorie, bool showRemainderDistance, bool lightAvailable,
                    bool attestationAvailable, bool backLightLightingTime, bool backLightLightingDelayTime)
        {
            // Apparatus overrides run before any control is touched. SideLcdSwitch locks the
            // clock. The LED and other switch types turn off every field except the two motor
            // error rows, the cumulative error row and attestation.
            try
            {
                //電動ジャジーモードでは、LedやLedNoLightとは入力パラメータが異なる
                switch (this.Manager.ControlApparatus)
                {
                    case ControlApparatusType.SideLcdSwitch:
                        time = ParameterEditType.Disable;
                        break;

                    case ControlApparatusType.LedSwitch:
                    case ControlApparatusType.LedNoLightSwitch:
                    case ControlApparatusType.OtherSwitch:
                        additionDistance = ParameterEditType.Disable;
                        tripDistance = false;
                        averageSpeed = false;
                        maximumSpeed = false;
                        lcdConnectError = false;
                        tirePeripheralLength = ParameterEditType.Disable;

                        backLight = ParameterEditType.Disable;
                        contrast = ParameterEditType.Disable;
                        language = ParameterEditType.Disable;
                        unit = ParameterEditType.Disable;
                        displayType = ParameterEditType.Disable;
                        time = ParameterEditType.Disable;
                        showCalorie = false;
                        showRemainderDistance = false;
                        lightAvailable = false;
                        backLightLightingTime = false;
                        backLightLightingDelayTime = false;
                        break;

                    default:
                        break;
                }

                //色	パラメータ編集情報
                //灰色	「読み込み専用のパラメータである」の書き換えは不可とする
                //黒	特定の操作*と本機操作を伴わなければ、「編集可」とならないパラメータ
                //赤	編集可能なパラメータ

                this._labelAdditionDistance.ForeColor = (additionDistance != ParameterEditType.Disable) ? _selectColor : _normalColor;
                // The numeric is unlocked only for Edit; Enable still colours the label and the
                // unit.
                _numericAdditionDistance.Enabled = (additionDistance == ParameterEditType.Edit);
                this._unitLabelAdditionDistance.ForeColor = (additionDistance != ParameterEditType.Disable) ? _selectColor : _normalColor;

                this._labelTripDistance.ForeColor = (tripDistance) ? _selectColor : _normalColor;
                this._valueLabelTripDistance.ForeColor = (tripDistance) ? _selectColor : _normalColor;
                this._unitLabelTripDistance.ForeColor = (tripDistance) ? _selectColor : _normalColor;

                this._labelAverageSpeed.ForeColor = (averageSpeed) ? _selectColor : _normalColor;
                this._valueLabelAverageSpeed.ForeColor = (averageSpeed) ? _selectColor : _normalColor;
                this._unitLabelAverageSpeed.ForeColor = (averageSpeed) ? _selectColor : _normalColor;

                this._labelMaximumSpeed.ForeColor = (maximumSpeed) ? _selectColor : _normalColor;
                this._valueLabelMaximumSpeed.ForeColor = (maximumSpeed) ? _selectColor : _normalColor;
                this._unitLabelMaximumSpeed.ForeColor = (maximumSpeed) ? _selectColor : _normalColor;

                this._labelMotorCrcError.ForeColor = (motorCrcError) ? _selectColor : _normalColor;
                this._valueLabelMotorCrcError.ForeColor = (motorCrcError) ? _selectColor : _normalColor;

                this._labelMotorTimeOutError.ForeColor = (motorTimeOutError) ? _selectColor : _normalColor;
                this._valueLabelMotorTimeOutError.ForeColor = (motorCrcError) ? _selectColor : _normalColor;

                this._labelLcdConnectError.ForeColor = (lcdConnectError) ? _selectColor : _normalColor;
                this._valueLabelLcdConnectError.ForeColor = (lcdConnectError) ? _selectColor : _normalColor;

                this._labelCumulativeErrorInfo.ForeColor = (cumulativeErrorInfo) ? _selectColor : _normalColor;
                this._valueLabelCumulativeErrorInfo.ForeColor = (cumulativeErrorInfo) ? _selectColor : _normalColor;

                this._labelTirePeripheralLength.ForeColor = (tirePeripheralLength != ParameterEditType.Disable) ? _selectColor : _normalColor;
                _numericUDTirePeripheralLength.Enabled = (tirePeripheralLength == ParameterEditType.Edit);
                this._unitLabelTirePeripheralLength.ForeColor = (tirePeripheralLength != ParameterEditType.Disable) ? _selectColor : _normalColor;

                this._labelBackLightOn.ForeColor = (backLight != ParameterEditType.Disable) ? _selectColor : _normalColor;
                this._labelBackLightOff.ForeColor = (backLight != ParameterEditType.Disable) ? _selectColor : _normalColor;
                _comboBackLightOn.Enabled = (backLight == ParameterEditType.Edit);
                _comboBackLightOff.Enabled = (backLight == ParameterEditType.Edit);

                this._labelContrast.ForeColor = (contrast != ParameterEditType.Disable) ? _selectColor : _normalColor;
                _comboContrast.Enabled = (contrast == ParameterEditType.Edit);

                this._labelLanguage.ForeColor = (language != ParameterEditType.Disable) ? _selectColor : _normalColor;
                _comboLanguage.Enabled = (language == ParameterEditType.Edit);

                this._labelUnit.ForeColor = (unit != ParameterEditType.Disable) ? _selectColor : _normalColor;
                _comboUnit.Enabled = (language == ParameterEditType.Edit);

                this._labelDisplayType.ForeColor = (displayType != ParameterEditType.Disable) ? _selectColor : _normalColor;
                _comboDisplayType.Enabled = (displayType == ParameterEditType.Edit);

                _labelTime.ForeColor = (time != ParameterEditType.Disable) ? _selectColor : _normalColor;
                _numericTimeHour.Enabled = (time == ParameterEditType.Edit);
                _numericTimeMinute.Enabled = (time == ParameterEditType.Edit);

                _labelShowCalorie.ForeColor = (showCalorie) ? _selectColor : _normalColor;
                _comboShowCalorie.Enabled = showCalorie;

                _labelShowRemainderDistance.ForeColor = (showRemainderDistance) ? _selectColor : _normalColor;
                _comboShowRemainderDistance.Enabled = showRemainderDistance;

                _labelLightAvailable.ForeColor = (lightAvailable) ? _selectColor : _normalColor;
                _comboLightAvailable.Enabled = lightAvailable;

                _labelAttestationAvailable.ForeColor = (attestationAvailable) ? _selectColor : _normalColor;
                _comboAttestationAvailable.Enabled = attestationAvailable;

                _labelBackLightLightingTime.ForeColor = (backLightLightingTime) ? _selectColor : _normalColor;
                _numericUDBackLightLightingTime.Enabled = backLightLightingTime;

                _unitLabelBackLightLightingTime.ForeColor = (backLightLightingTime) ? _selectColor : _normalColor;

                _labelBackLightLightingDelayTime.ForeColor = (backLightLightingDelayTime) ? _selectColor : _normalColor;
                _numericUDBackLightLightingDelayTime.Enabled = backLightLightingDelayTime;

                _unitLabelBackLightLightingDelayTime.ForeColor = (backLightLightingDelayTime) ? _selectColor : _normalColor;

                // IsWriteFunction is true when at least one field is not disabled. For example,
                // manufacturing-data write on a LedSwitch still leaves attestation set, so it
                // stays true.
                if ((additionDistance != ParameterEditType.Disable) ||
                    (tripDistance) ||
                    (averageSpeed) ||
                    (maximumSpeed) ||
                    (motorCrcError) ||
                    (motorTimeOutError) ||
                    (lcdConnectError) ||
                    (cumulativeErrorInfo) ||
                    (tirePeripheralLength != ParameterEditType.Disable) ||
                    (backLight != ParameterEditType.Disable) ||
                    (contrast != ParameterEditType.Disable) ||
                    (language != ParameterEditType.Disable) ||
                    (unit != ParameterEditType.Disable) ||
                    (displayType != ParameterEditType.Disable) ||
                    (time != ParameterEditType.Disable) ||
                    showCalorie ||
                    showRemainderDistance ||
                    lightAvailable ||
                    attestationAvailable ||
                    backLightLightingTime ||
                    backLightLightingDelayTime)
                {
                    this.Manager.ActionPanel.ControlPartsParameter.IsWriteFunction = true;
                }
                else
                {
                    this.Manager.ActionPanel.ControlPartsParameter.IsWriteFunction = false;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Runs both for the button being checked and for the one being unchecked, because Checked
        /// is not tested. Each handler stores its own type in Manager and recomputes the field
        /// states, and the catch absorbs a missing Manager or action panel.
        /// </summary>
        private void _measureResetRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.Manager.ActionPanel.ControlPartsParameter.WriteParameterType = ControlPartsWriteParameterType.MeasureRest;
                this.UpdateActiveControl();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as the reset handler, storing MeasureClear.
        /// </summary>
        private void _measureClearRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.Manager.ActionPanel.ControlPartsParameter.WriteParameterType = ControlPartsWriteParameterType.MeasureClear;
                this.UpdateActiveControl();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as the reset handler, storing MeasureInit.
        /// </summary>
        private void _measureInitializeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.Manager.ActionPanel.ControlPartsParameter.WriteParameterType = ControlPartsWriteParameterType.MeasureInit;
                this.UpdateActiveControl();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as the reset handler, storing UserDataWrite.
        /// </summary>
        private void _userWriteRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.Manager.ActionPanel.ControlPartsParameter.WriteParameterType = ControlPartsWriteParameterType.UserDataWrite;
                this.UpdateActiveControl();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as the reset handler, storing CreateDataWrite.
        /// </summary>
        private void _createWriteRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.Manager.ActionPanel.ControlPartsParameter.WriteParameterType = ControlPartsWriteParameterType.CreateDataWrite;
                this.UpdateActiveControl();
            }
            catch
            {
            }
        }

        #endregion

    }
}
