/*
 * Drives a WinForms settings panel for wheel perimeter, gears, lights and odometer options. It
 * finds child controls by name through the base manager and moves values between them and the
 * motor and connection objects held by Manager. InitCtrl sets captions and fonts, InitCtrlRange
 * and InitCtrlItems fill numeric ranges and combo lists, and then InitDefaultValue, UpdateCtrl,
 * UpdateCtrlDefaultValue and LoadPrmParameter write current values and comparison values. When a
 * parameter file is loaded, SetReadOnly swaps flagged editors for look-alike labels in the same
 * table cell and keeps each hidden editor in its label's Tag, so the numeric and combo setters
 * look for the editor first and then for its label. The per-editor flags come from
 * ApplyReadOnlySettings, which must run before SetReadOnly and whose flag array must line up with
 * the list of control names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Parts.ComboBox;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

using Lorvolin.MaintenanceSystem.View.External;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength
{
    /// <summary>
    /// モーター設定（周辺長）コントロールマネージャクラスです。
    /// </summary>
    public class PeripheralLengthSettingCtrlManager : BaseSettingCtrlManager
    {
        #region 定数

        /// <summary>
        /// Marker object that ApplyReadOnlySettings stores in an editor control's Tag. SetReadOnly
        /// reads it with an 'as' cast, so an editor whose Tag holds anything else, or nothing at
        /// all, is never swapped for a read-only label.
        /// </summary>
        private sealed class PeripheralLengthEditorAddOn
        {
            /// <summary>
            /// True means the editor is replaced by a label while a parameter file is loaded. False
            /// means a label already standing in for the editor is turned back into the editor on
            /// the next SetReadOnly(true) call.
            /// </summary>
            public bool IsSetReadOnlyOnPrmLoad { get; set; }
        }

        #endregion

        #region 列挙型

        /// <summary>
        /// 表示モード定義です。
        /// </summary>
        public enum PeripheralLengthViewMode
        {
            /// <summary>書き込み用</summary>
            Write,
            /// <summary>読み取り用</summary>
            Read,
            /// <summary>入力用</summary>
            Entry,
        }

        #endregion

        #region フィールド

        /// <summary>フォント変更ユーティリティ</summary>
        protected FontUtil _fontUtil;
        /// <summary>ファイル由来の値かどうか</summary>
        private bool _isReadOnly;
        /// <summary>読み取り専用へのコントロール名リスト</summary>
        private string[] _toReadOnlyControlNames;

        #endregion

        #region プロパティ

        /// <summary> 表示モード </summary>
        public PeripheralLengthViewMode ViewMode { get; protected set; }
        /// <summary>開いたＦＲＭファイルのパス</summary>
        public string FrmFilePath { get; set; }
        /// <summary>開いたＰＲＭファイルのパス</summary>
        public string PrmFilePath { get; set; }

        /// <summary>ファイル由来の値かどうか</summary>
        internal bool IsReadOnly { get { return this._isReadOnly; } }

        /// <summary>時計（時間）</summary>
        protected virtual int CtUserHour
        {
            // Each Ct property reads and writes straight through to a PLUsr member of
            // Manager.ConnectionControl and keeps no local copy. Because the properties are
            // virtual, a subclass can redirect them. UpdateCtrl and UpdateCtrlDefaultValue read
            // them, and UpdateCtrl also writes the hour and minute back outside History mode.
            get { return this.Manager.ConnectionControl.PLUsrHour; }
            set { this.Manager.ConnectionControl.PLUsrHour = value; }
        }

        /// <summary>時計（分）</summary>
        protected virtual int CtUserMinute
        {
            get { return this.Manager.ConnectionControl.PLUsrMinute; }
            set { this.Manager.ConnectionControl.PLUsrMinute = value; }
        }

        /// <summary>オドメーター入力値（タイヤ周長[m]）</summary>
        protected virtual double CtUsrWheelPerimeter
        {
            get { return this.Manager.ConnectionControl.PLUsrWheelPerimeter; }
            set { this.Manager.ConnectionControl.PLUsrWheelPerimeter = value; }
        }

        /// <summary>オドメーター（バックライトLevel ON）</summary>
        protected virtual int CtUsrBackLightOnLevel
        {
            get { return this.Manager.ConnectionControl.PLUsrBackLightOnLevel; }
            set { this.Manager.ConnectionControl.PLUsrBackLightOnLevel = value; }
        }

        /// <summary>オドメーター（バックライトLevel OFF）</summary>
        protected virtual int CtUsrBackLightOffLevel
        {
            get { return this.Manager.ConnectionControl.PLUsrBackLightOffLevel; }
            set { this.Manager.ConnectionControl.PLUsrBackLightOffLevel = value; }
        }

        /// <summary>オドメーター（コントラストLevel）</summary>
        protected virtual int CtUsrContransLevel
        {
            get { return this.Manager.ConnectionControl.PLUsrContransLevel; }
            set { this.Manager.ConnectionControl.PLUsrContransLevel = value; }
        }

        /// <summary>オドメーター（表示言語）</summary>
        protected virtual ControlLanguageType CtUsrLanguageType
        {
            get { return this.Manager.ConnectionControl.PLUsrLanguageType; }
            set { this.Manager.ConnectionControl.PLUsrLanguageType = value; }
        }

        /// <summary>オドメーター（表示単位）</summary>
        protected virtual ControlUnitType CtUsrUnitType
        {
            get { return this.Manager.ConnectionControl.PLUsrUnitType; }
            set { this.Manager.ConnectionControl.PLUsrUnitType = value; }
        }

        /// <summary>オドメーター（表示切替）</summary>
        protected virtual ControlDisplayType CtUsrDisplayType
        {
            get { return this.Manager.ConnectionControl.PLUsrDisplayType; }
            set { this.Manager.ConnectionControl.PLUsrDisplayType = value; }
        }

        /// <summary>駆動力入力値（タイヤ周長[m]）</summary>
        protected virtual double MtUsrWheelPerimeter
        {
            // The Mt properties below pass straight through to PLUsr members of
            // Manager.MotorControl in the same way. UpdateCtrl reads them to fill the editors, and
            // UpdateCtrlDefaultValue reads them as comparison values whenever it is not asked for
            // raw device values.
            get { return this.Manager.MotorControl.PLUsrWheelPerimeter; }
            set { this.Manager.MotorControl.PLUsrWheelPerimeter = value; }
        }

        /// <summary>駆動力（リアギヤ）</summary>
        protected virtual int MtUsrRearGear
        {
            get { return this.Manager.MotorControl.PLUsrRearGear; }
            set { this.Manager.MotorControl.PLUsrRearGear = value; }
        }

        /// <summary>駆動力（ギヤ設計比）</summary>
        protected virtual double MtUsrInnerGearRatio
        {
            get { return this.Manager.MotorControl.PLUsrInnerGearRatio; }
            set { this.Manager.MotorControl.PLUsrInnerGearRatio = value; }
        }

        /// <summary>駆動力（モーターギヤ）</summary>
        protected virtual int MtUsrFrontGear
        {
            get { return this.Manager.MotorControl.PLUsrFrontGear; }
            set { this.Manager.MotorControl.PLUsrFrontGear = value; }
        }

        /// <summary>駆動力（ライト出力／Light1）</summary>
        protected virtual int MtUsrMotorLight
        {
            get { return this.Manager.MotorControl.PLUsrMotorLight; }
            set { this.Manager.MotorControl.PLUsrMotorLight = value; }
        }

        /// <summary>駆動力（ライト出力【Light1】）</summary>
        protected virtual int MtUsrMotorLight36V
        {
            get { return this.Manager.MotorControl.PLUsrMotorLight36V; }
            set { this.Manager.MotorControl.PLUsrMotorLight36V = value; }
        }

        /// <summary>駆動力（ライト出力【Light2】）</summary>
        protected virtual int MtUsrMotorLight6V
        {
            get { return this.Manager.MotorControl.PLUsrMotorLight6V; }
            set { this.Manager.MotorControl.PLUsrMotorLight6V = value; }
        }

        /// <summary>駆動力（ライト出力(起動時消灯)）</summary>
        protected virtual int MtUsrMotorPowerOnLight
        {
            get { return this.Manager.MotorControl.PLUsrMotorPowerOnLight; }
            set { this.Manager.MotorControl.PLUsrMotorPowerOnLight = value; }
        }

        /// <summary>駆動力（DD）</summary>
        protected virtual int MtUsrMotorDD
        {
            get { return this.Manager.MotorControl.PLUsrMotorDD; }
            set { this.Manager.MotorControl.PLUsrMotorDD = value; }
        }

        /// <summary>駆動力（DI2）</summary>
        protected virtual int MtUsrMotorDi2
        {
            get { return this.Manager.MotorControl.PLUsrMotorDi2; }
            set { this.Manager.MotorControl.PLUsrMotorDi2 = value; }
        }

        /// <summary>駆動力（メーカー情報１）</summary>
        protected virtual string MtUsrMakerInfo1
        {
            get { return this.Manager.MotorControl.PLUsrMakerInfo1; }
            set { this.Manager.MotorControl.PLUsrMakerInfo1 = value; }
        }

        /// <summary>駆動力（メーカー情報１を表示用としてチェック）</summary>
        protected virtual bool MtUsrMakerInfo1Checked
        {
            get { return this.Manager.MotorControl.PLUsrMakerInfo1Checked; }
            set { this.Manager.MotorControl.PLUsrMakerInfo1Checked = value; }
        }

        /// <summary>駆動力（メーカー情報２）</summary>
        protected virtual string MtUsrMakerInfo2
        {
            get { return this.Manager.MotorControl.PLUsrMakerInfo2; }
            set { this.Manager.MotorControl.PLUsrMakerInfo2 = value; }
        }

        /// <summary>駆動力（メーカー情報２を表示用としてチェック）</summary>
        protected virtual bool MtUsrMakerInfo2Checked
        {
            get { return this.Manager.MotorControl.PLUsrMakerInfo2Checked; }
            set { this.Manager.MotorControl.PLUsrMakerInfo2Checked = value; }
        }

        /// <summary>駆動力（メーカー情報３）</summary>
        protected virtual string MtUsrMakerInfo3
        {
            get { return this.Manager.MotorControl.PLUsrMakerInfo3; }
            set { this.Manager.MotorControl.PLUsrMakerInfo3 = value; }
        }

        /// <summary>駆動力（メーカー情報３を表示用としてチェック）</summary>
        protected virtual bool MtUsrMakerInfo3Checked
        {
            get { return this.Manager.MotorControl.PLUsrMakerInfo3Checked; }
            set { this.Manager.MotorControl.PLUsrMakerInfo3Checked = value; }
        }

        /// <summary>駆動力（トルクセンサーのバーコード）</summary>
        protected virtual string MtUsrTorqueBarcode
        {
            get { return this.Manager.MotorControl.PLUsrTorqueBarcode; }
            set { this.Manager.MotorControl.PLUsrTorqueBarcode = value; }
        }

        /// <summary>駆動力（回転センサー）</summary>
        protected virtual bool MtUsrRotateSensorChecked
        {
            get { return this.Manager.MotorControl.PLUsrRotateSensorChecked; }
            set { this.Manager.MotorControl.PLUsrRotateSensorChecked = value; }
        }

        /// <summary> 駆動力（パーツのバーコード） </summary>
        protected virtual string MtUsrMotorBarcode
        {
            get { return this.Manager.MotorControl.PLUsrMotorBarcode; }
            set { this.Manager.MotorControl.PLUsrMotorBarcode = value; }
        }

        #endregion

        #region 構築・破棄

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="targetUI">対象のユーザーインターフェース</param>
        /// <param name="viewMode">表示モード</param>
        public PeripheralLengthSettingCtrlManager(Control targetUI, PeripheralLengthViewMode viewMode)
            : base(targetUI)
        {
            // A single FontUtil is built from the target control and reused for every font change
            // in this class: the large font in SetCtrlText and UpdateFilePath, and the normal and
            // small fonts in InitCtrl.
            this._fontUtil = new FontUtil(targetUI);
            this.ViewMode = viewMode;

            // The order of these names is a contract with the flag array in ApplyReadOnlySettings:
            // name i receives flag i. The first ten names take the Manager lock flags, and the
            // last seven (the odometer wheel perimeter and six combo boxes) are always flagged.
            // SetReadOnly and the colour refresh at the end of UpdateCtrlDefaultValue walk this
            // list, so a control missing from it is never replaced by a label.
            this._toReadOnlyControlNames = new string[] {
                  "_userWheelNumeric",
                  "_userRearGearNumeric",
                  "_userInnerGearRaitoNumeric",
                  "_userMotorGearNumeric",
                  "_userMotorLight",
                  "_userMotorLight36V",
                  "_userMotorLight6V",
                  "_userMotorStartLight",
                  "_userMotorDD",
                  "_userMotorDi2",
                  "_controlUserWheelNumeric",
                  "_comboBackLightOn",
                  "_comboBackLightOff",
                  "_comboContrast",
                  "_comboLanguage",
                  "_comboUnit",
                  "_comboDisplayType",
                };
        }
        #endregion

        #region public メソッド

        /// <summary>
        /// コントロール初期化処理を行います。
        /// </summary>
        public override void InitCtrl()
        {
            // Returns early when no target control is attached, so nothing below runs,
            // ApplyReadOnlySettings included. Otherwise ApplyReadOnlySettings runs before any
            // caption work, so every editor carries its add-on flag before a later SetReadOnly
            // call needs it.
            if (null == this.TargetUIControl)
            {
                return;
            }

              // ファイル由来の固定値化対象を設定します。
            this.ApplyReadOnlySettings();

            // Each resource string set is fetched once and reused for all captions. The 'none'
            // text becomes the clock label's placeholder at the end of the method and stays until
            // UpdateControlClock writes a valid time.
            IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();
            IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            // グループボックス
            string text = (this.Manager.MotorApparatus == MotorApparatusType.Front2014)
                ? mainAreaString.PeripheralLengthMotorControllerGroup
                : mainAreaString.PeripheralLengthMotorGroup;
            // Only the Front2014 apparatus gets the motor-controller caption for this group box;
            // every other MotorApparatus value gets the plain motor caption. Every SetCtrlText
            // call in this method passes true, so each control it finds also receives the large
            // font.
            this.SetCtrlText("_motorControllerGroupBox", text, true);

            // 駆動力
            this.SetCtrlText("_labelUserWheelPerimeter", mainAreaString.PeripheralLengthWheelPerimeter, true);
            this.SetCtrlText("_labelUserRearGear", mainAreaString.PeripheralLengthRearGear, true);
            this.SetCtrlText("_labelUserInnerGearRatio", mainAreaString.PeripheralLengthInnerGearRatio, true);
            this.SetCtrlText("_labelUserMotorGear", mainAreaString.PeripheralLengthMotorGear, true);
            this.SetCtrlText("_labelMotorLight", mainAreaString.PeripheralLengthLightOutput, true);
            // The two Center2017 variants caption the light rows Light1 and Light2, and any other
            // apparatus uses the 36V and 6V captions. In each branch the editable label and the
            // read-out label of a row receive the same text.
            switch (this.Manager.MotorApparatus)
            {
                case MotorApparatusType.Center2017_GX0:
                case MotorApparatusType.Center2017_ENX0:
                    this.SetCtrlText("_labelUserMotorLight36V", mainAreaString.PeripheralLengthLight1, true);
                    this.SetCtrlText("_labelMotorLight36V", mainAreaString.PeripheralLengthLight1, true);
                    this.SetCtrlText("_labelUserMotorLight6V", mainAreaString.PeripheralLengthLight2, true);
                    this.SetCtrlText("_labelMotorLight6V", mainAreaString.PeripheralLengthLight2, true);
                    break;
                default:
                    this.SetCtrlText("_labelUserMotorLight36V", mainAreaString.PeripheralLengthLight36V, true);
                    this.SetCtrlText("_labelMotorLight36V", mainAreaString.PeripheralLengthLight36V, true);
                    this.SetCtrlText("_labelUserMotorLight6V", mainAreaString.PeripheralLengthLight6V, true);
                    this.SetCtrlText("_labelMotorLight6V", mainAreaString.PeripheralLengthLight6V, true);
                    break;
            }
            this.SetCtrlText("_labelUserMotorStartLight", mainAreaString.PeripheralLengthLightOutputStartUp, true);
            this.SetCtrlText("_labelMotorStartLight", mainAreaString.PeripheralLengthLightOutputStartUp, true);
            this.SetCtrlText("_labelUserMotorDD", mainAreaString.PeripheralLengthDD, true);
            this.SetCtrlText("_labelMotorDD", mainAreaString.PeripheralLengthDD, true);
            this.SetCtrlText("_labelUserMotorDi2", mainAreaString.PeripheralLengthDi2, true);
            this.SetCtrlText("_labelMotorDi2", mainAreaString.PeripheralLengthDi2, true);
            this.SetCtrlText("_labelMotorMakerInfo1", mainAreaString.PeripheralLengthMakerInfo1, true);
            this.SetCtrlText("_labelMotorMakerInfo2", mainAreaString.PeripheralLengthMakerInfo2, true);
            this.SetCtrlText("_labelMotorMakerInfo3", mainAreaString.PeripheralLengthMakerInfo3, true);

            // The wheel perimeter units on both the motor side and the user side take the M unit
            // string, which matches the division by 1000 applied to wheel sizes in InitCtrlRange
            // and InitDefaultValue.
            this.SetCtrlText("_labelMotorUnitUserWheelPerimeter", unitString.M, true);

            this.SetCtrlText("_labelUnitUserWheelPerimeter", unitString.M, true);
            this.SetCtrlText("_labelUnitUserRearGear", unitString.Torque, true);
            // The rear gear and motor gear units take the Torque unit string. The inner gear ratio
            // gets an empty unit text, which replaces any text the designer put there.
            this.SetCtrlText("_labelUnitUserInnerGearRatio", string.Empty, true);
            this.SetCtrlText("_labelUnitUserMotorGear", unitString.Torque, true);
            // Both motor labels show the same group caption.
            this.SetCtrlText("_motorLabel", mainAreaString.PeripheralLengthMotorGroup, true);
            this.SetCtrlText("_motorCurrentLabel", mainAreaString.PeripheralLengthMotorGroup, true);

            // The user parameter group and the motor cycle parameter group get different captions,
            // so the two columns can be told apart.
            this.SetCtrlText("_grpUserMotorParameter", mainAreaString.PeripheralLengthParameter, true);
            this.SetCtrlText("_grpMotorParameter", mainAreaString.PeripheralLengthCycleParameter, true);

            // オドメーター
            this.SetCtrlText("_controlGroupBox", mainAreaString.PeripheralLengthControlGroup, true);
            // The odometer wheel perimeter reuses the caption of the drive-side wheel perimeter.
            this.SetCtrlText("_labelUserControlWheelPerimeter", mainAreaString.PeripheralLengthWheelPerimeter, true);
            this.SetCtrlText("_labelBackLightOn", mainAreaString.PeripheralLengthBackLightOn, true);
            this.SetCtrlText("_labelBackLightOff", mainAreaString.PeripheralLengthBackLightOff, true);
            this.SetCtrlText("_labelContrast", mainAreaString.PeripheralLengthContrast, true);
            this.SetCtrlText("_labelLanguage", mainAreaString.PeripheralLengthParamLanguage, true);
            this.SetCtrlText("_labelUnit", mainAreaString.PeripheralLengthParamUnit, true);
            this.SetCtrlText("_labelDisplayType", mainAreaString.PeripheralLengthParamDisplayType, true);
            this.SetCtrlText("_labelTime", mainAreaString.PeripheralLengthParamTime, true);

            // 日本語以外の言語では文字列が長くなり、コントロールからはみ出してしまうため、文字サイズを小さくする
            if (!ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
            {
                // For non-Japanese LCIDs, two odometer combos get the normal font. Twelve controls
                // get the small font: six light, DD and Di2 user editors and their six numeric
                // read-outs. A name absent from the form is skipped by its null check. An editor
                // that is currently swapped for a read-only label is not found by FindCtrl and
                // keeps its font.
                Control comboLanguage = this.FindCtrl("_comboLanguage");
                if (null != comboLanguage)
                {
                    this._fontUtil.SetNormalFont(comboLanguage);
                }

                Control comboDisplayType = this.FindCtrl("_comboDisplayType");
                if (null != comboDisplayType)
                {
                    this._fontUtil.SetNormalFont(comboDisplayType);
                }

                Control userMotorLight = this.FindCtrl("_userMotorLight");
                if (null != userMotorLight)
                {
                    this._fontUtil.SetSmallFont(userMotorLight);
                }

                Control userMotorLight36V = this.FindCtrl("_userMotorLight36V");
                if (null != userMotorLight36V)
                {
                    this._fontUtil.SetSmallFont(userMotorLight36V);
                }

                Control userMotorLight6V = this.FindCtrl("_userMotorLight6V");
                if (null != userMotorLight6V)
                {
                    this._fontUtil.SetSmallFont(userMotorLight6V);
                }

                Control userMotorStartLight = this.FindCtrl("_userMotorStartLight");
                if (null != userMotorStartLight)
                {
                    this._fontUtil.SetSmallFont(userMotorStartLight);
                }

                Control userMotorDD = this.FindCtrl("_userMotorDD");
                if (null != userMotorDD)
                {
                    this._fontUtil.SetSmallFont(userMotorDD);
                }

                Control userMotorDi2 = this.FindCtrl("_userMotorDi2");
                if (null != userMotorDi2)
                {
                    this._fontUtil.SetSmallFont(userMotorDi2);
                }

                Control motorLightNumeric = this.FindCtrl("_motorLightNumeric");
                if (null != motorLightNumeric)
                {
                    this._fontUtil.SetSmallFont(motorLightNumeric);
                }

                Control motorLight36VNumeric = this.FindCtrl("_motorLight36VNumeric");
                if (null != motorLight36VNumeric)
                {
                    this._fontUtil.SetSmallFont(motorLight36VNumeric);
                }

                Control motorLight6VNumeric = this.FindCtrl("_motorLight6VNumeric");
                if (null != motorLight6VNumeric)
                {
                    this._fontUtil.SetSmallFont(motorLight6VNumeric);
                }

                Control motorStartLightNumeric = this.FindCtrl("_motorStartLightNumeric");
                if (null != motorStartLightNumeric)
                {
                    this._fontUtil.SetSmallFont(motorStartLightNumeric);
                }

                Control motorDDNumeric = this.FindCtrl("_motorDDNumeric");
                if (null != motorDDNumeric)
                {
                    this._fontUtil.SetSmallFont(motorDDNumeric);
                }

                Control motorDi2Numeric = this.FindCtrl("_motorDi2Numeric");
                if (null != motorDi2Numeric)
                {
                    this._fontUtil.SetSmallFont(motorDi2Numeric);
                }
            }

            // Write and Read modes caption the torque sensor, motor barcode and FRM file controls.
            // Entry mode captions only the barcode group and the file-name group. Any other value
            // leaves all of these untouched.
            switch (this.ViewMode)
            {
                case PeripheralLengthViewMode.Write:
                case PeripheralLengthViewMode.Read:
                    this.SetCtrlText("_motorTorqueSensorGroupBox", mainAreaString.PeripheralLengthTorqueGroup, true);
                    this.SetCtrlText("_labelMotorTorqueBarcode", mainAreaString.PeripheralLengthTorqueBarcode, true);
                    this.SetCtrlText("_userMotorRotateSensorCheckBox", mainAreaString.PeripheralLengthTorqueRotateSensor, true);
                    this.SetCtrlText("_motorGroupBox", mainAreaString.PeripheralLengthMotorGroup, true);
                    this.SetCtrlText("_labelMotorBarcode", mainAreaString.PeripheralLengthMotorBarcode, true);

                    this.SetCtrlText("_frmFileLabel", mainAreaString.FrmFileName, true);
                    this.SetCtrlText("_fileNameGroupBox", mainAreaString.FileName, true);
                    this.SetCtrlText("_frmFileNameGroupBox", mainAreaString.FrmFileName, true);
                    break;
                case PeripheralLengthViewMode.Entry:
                    this.SetCtrlText("_barcodeGroupBox", mainAreaString.PeripheralLengthBarcodeGroup, true);
                    this.SetCtrlText("_fileNameGroupBox", mainAreaString.FileName, true);
                    break;
                default:
                    break;
            }

            // ファイル名
            this.SetCtrlText("_fileLabel", mainAreaString.FileName, true);
            // The clock label starts with the 'none' placeholder. UpdateControlClock replaces it
            // once a valid hour and minute are known.
            this.SetCtrlText("_labelControlTime", none, true);
        }

        /// <summary>
        /// 画面表示のＦＲＭファイルパスを更新します。
        /// </summary>
        /// <param name="path">現在開いているＦＲＭファイルのパス</param>
        public void UpdateFrmFilePath(string path)
        {
            // Null, an empty string, and a path equal to the 'none' text (culture-sensitive
            // string.Compare returning 0) all mean no FRM file: the label shows the 'none' text
            // and FrmFilePath becomes empty. Any other value is stored in FrmFilePath as given and
            // then displayed through UpdateFilePath.
            string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            if ((string.IsNullOrEmpty(path)) || (0 == string.Compare(none, path)))
            {
                path = none;
                this.FrmFilePath = string.Empty;
            }
            else
            {
                this.FrmFilePath = path;
            }

            this.UpdateFilePath("_frmFileNameLabel", path);
        }

        /// <summary>
        /// 画面表示のＰＲＭファイルパスを更新します。
        /// </summary>
        /// <param name="path">現在開いているＰＲＭファイルのパス</param>
        public void UpdatePrmFilePath(string path)
        {
            // There are three cases. Null or empty shows the 'none' text and leaves PrmFilePath as
            // it was. A path equal to the 'none' text clears PrmFilePath. Anything else is stored.
            // In every case the label gets the resulting text through UpdateFilePath.
            string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;

            if (string.IsNullOrEmpty(path))
            {
                path = none;
            }
            else if (0 == string.Compare(none, path))
            {
                this.PrmFilePath = string.Empty;
            }
            else
            {
                this.PrmFilePath = path;
            }

            this.UpdateFilePath("_fileNameLabel", path);
        }

        /// <summary>
        /// 画面表示のファイルパスを更新します。
        /// </summary>
        /// <param name="controlName">コントロール名</param>
        /// <param name="path">現在開いているファイルのパス</param>
        protected void UpdateFilePath(string controlName, string path)
        {
            // Any exception, for example a null path, ends the update at the point where it occurs
            // and is swallowed. The label keeps its old text, or keeps whatever was set before the
            // failure.
            try
            {
                // 110文字で省略表示する
                string file_name = System.IO.Path.GetFileName(path);
                // Only the file-name part is displayed. When that part exceeds 110 characters, the
                // text becomes the first 110 characters of the full path, then '~', then the
                // extension. For a 130-character name under a five-character folder such as
                // 'C:\d\', the result is those 5 characters, the first 105 characters of the name,
                // '~' and the extension.
                if ((file_name.Length)> 110)
                {
                    file_name = (path.Substring(0, 110) + "~" + System.IO.Path.GetExtension(path));
                }
                
                // A missing label ends the update quietly. The caller has already set PrmFilePath
                // or FrmFilePath by this point, so the stored path and the display can differ.
                Control lbl = this.FindCtrl(controlName);
                if (null == lbl)
                {
                    return;
                }

                lbl.Text = file_name;
                
                // The tooltip is created lazily on first use and then shared by every label. It
                // repeats the displayed text, so a shortened name also appears shortened in the
                // tooltip.
                this._fontUtil.SetLargeFont(lbl);

                if (null == this._toolTip)
                {
                    this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }
                this._toolTip.SetToolTip(lbl, file_name);

            }
            catch
            {
            }
        }

        /// <summary>
        /// 読み込んだＰＲＭファイルパス設定に応じて、固定値化対象の切り替えを行います。
        /// </summary>
        /// <param name="isReadOnly">ＰＲＭファイルパスの状態</param>
        private void SetReadOnly(bool isReadOnly)
        {
            // 読込による連続呼び出しが行われている場合は処理を行わない
            if (this.Manager.IsPrmLoadNoLock)
            {
                return;
            }

            // The flag is stored before any swaps, so IsReadOnly and the label-colour refresh in
            // UpdateCtrlDefaultValue follow the requested state even when some named controls are
            // not found. This point is reached only when Manager.IsPrmLoadNoLock is false.
            this._isReadOnly = isReadOnly;

            // When read-only is requested, each name has three outcomes. An editor still in the
            // form with its flag set is replaced by a label. An editor already hidden behind a
            // label whose flag has since turned false is put back. Otherwise nothing changes. When
            // read-only is cleared, every existing label is removed and its editor restored,
            // whatever the flags say.
            foreach (string controlName in this._toReadOnlyControlNames)
            {
                // 入力用のコントロールの表示非表示を切り替えます
                if (this._isReadOnly)
                {
                    // The add-on is read from the editor's own Tag. An editor with no add-on, or
                    // with a false flag, stays editable even while a parameter file is loaded.
                    Control editCtrl = this.FindCtrl(controlName);
                    if (null != editCtrl)
                    {
                        PeripheralLengthEditorAddOn addOn = editCtrl.Tag as PeripheralLengthEditorAddOn;
                        if ((null != addOn) && (addOn.IsSetReadOnlyOnPrmLoad))
                        {
                            // The editor must sit directly in a TableLayoutPanel, because the cast
                            // throws otherwise. Its cell position is read while it is still a
                            // child, and the label later goes into the same column and row.
                            TableLayoutPanel parent = (TableLayoutPanel)editCtrl.Parent;
                            TableLayoutPanelCellPosition cell = parent.GetCellPosition(editCtrl);

                            // Setting Parent to null takes the editor out of the panel without
                            // disposing it. The editor stays alive through the new label's Tag,
                            // and FindEditorCtrl and the setters reach it that way.
                            editCtrl.Parent = null;

                            // The label copies the editor's docking, a cloned font, its colour,
                            // size and current text. It is right-aligned and named name +
                            // 'ReadOnly' so that FindReadOnlyCtrl can locate it. Its Tag holds the
                            // detached editor, whose own Tag still holds the add-on object.
                            Label lbl = new Label()
                            {
                                Name = this.ToReadOnlyName(controlName),
                                Dock = editCtrl.Dock,
                                Font = (Font)editCtrl.Font.Clone(),
                                ForeColor = editCtrl.ForeColor,
                                Margin = new Padding(0),
                                Size = editCtrl.Size,
                                Tag = editCtrl,
                                TextAlign = ContentAlignment.MiddleRight,
                                Text = editCtrl.Text,
                            };

                            // The detached editor is no longer in any control tree, so disposing
                            // the panel or form would not reach it. This handler disposes the
                            // editor when its label is disposed.
                            lbl.Disposed += this.ReadOnly_Disposed;

                            parent.Controls.Add(lbl, cell.Column, cell.Row);
                        }
                    }
                    else
                    {
                        // FindCtrl found no editor under this name, which happens when an earlier
                        // call already hid it behind a label. The label is looked up instead.
                        Control lbl = this.FindReadOnlyCtrl(controlName);
                        if (null != lbl)
                        {
                            editCtrl = (Control)lbl.Tag;
                            PeripheralLengthEditorAddOn addOn = editCtrl.Tag as PeripheralLengthEditorAddOn;
                            // Only a flag that is now false undoes the swap. A label whose editor
                            // is still flagged stays in place, so repeated read-only calls never
                            // build a second label for the same editor.
                            if ((null != addOn) && (!addOn.IsSetReadOnlyOnPrmLoad))
                            {
                                TableLayoutPanel parent = (TableLayoutPanel)lbl.Parent;
                                TableLayoutPanelCellPosition cell = parent.GetCellPosition(lbl);

                                // The order matters: the label leaves the panel, its Tag is
                                // cleared and the Disposed handler is detached before Dispose is
                                // called. As a result ReadOnly_Disposed cannot dispose the editor
                                // that is about to return to the same cell.
                                lbl.Parent = null;
                                lbl.Tag = null;
                                lbl.Disposed -= this.ReadOnly_Disposed;
                                lbl.Dispose();

                                parent.Controls.Add(editCtrl, cell.Column, cell.Row);
                            }
                        }
                    }
                }
                else
                {
                    // Clearing read-only restores every label found, without consulting the
                    // add-on. The teardown order is the same as in the branch above, and the
                    // editor goes back into the label's former cell.
                    Control lbl = this.FindReadOnlyCtrl(controlName);
                    if (null != lbl)
                    {
                        Control editCtrl = (Control)lbl.Tag;
                        TableLayoutPanel parent = (TableLayoutPanel)lbl.Parent;
                        TableLayoutPanelCellPosition cell = parent.GetCellPosition(lbl);

                        lbl.Parent = null;
                        lbl.Tag = null;
                        lbl.Disposed -= this.ReadOnly_Disposed;
                        lbl.Dispose();

                        parent.Controls.Add(editCtrl, cell.Column, cell.Row);
                    }
                }
            }

            // The clock label's right margin is 33 pixels while read-only and 46 otherwise. It is
            // set on every call that gets past the load check, including calls where no control
            // changed.
            Control lblControlTime = this.FindCtrl("_labelControlTime");
            if (null != lblControlTime)
            {
                lblControlTime.Margin = new Padding(3, 0, isReadOnly ? 33 : 46, 0);
            }
        }

        /// <summary>
        /// 読み取り専用にするときに生成したラベルがDisposeされたときの処理を行います。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントパラメーター</param>
        private void ReadOnly_Disposed(object sender, EventArgs e)
        {
            // Runs only when a label is disposed by something other than the restore code, which
            // detaches this handler first. It disposes the editor held in Tag and clears the Tag,
            // so a second Disposed event finds no control to dispose again.
            Control lbl = (Control)sender;
            if (lbl.Tag is Control)
            {
                ((Control)lbl.Tag).Dispose();
                lbl.Tag = null;
            }
        }

        /// <summary>
        /// 数値系コントロールに値を設定します。
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <param name="value">値</param>
        private void SetNumericValue(string name, decimal value, decimal? defaultValue = null)
        {
            // When the editor is in the form, Value is written and DefaultValue gets the explicit
            // default or, when none is passed, the value itself, so the two are equal. When the
            // editor is hidden behind a label, the hidden editor is updated the same way and its
            // resulting Text and ForeColor are copied to the label, so the label shows the
            // editor's formatting and colour.
            CustomNumericUpDown editCtrl = this.FindCtrl(name) as CustomNumericUpDown;
            if (null != editCtrl)
            {
                editCtrl.Value = value;
                editCtrl.DefaultValue = defaultValue.HasValue ? defaultValue : value;
            }
            else
            {
                Label lbl = this.FindReadOnlyCtrl(name) as Label;
                if (null != lbl)
                {
                    // The cast relies on SetReadOnly having stored the original
                    // CustomNumericUpDown in the label's Tag. This holds for labels built from the
                    // four drive numerics and the odometer numeric.
                    editCtrl = (CustomNumericUpDown)lbl.Tag;
                    editCtrl.Value = value;
                    editCtrl.DefaultValue = (defaultValue.HasValue) ? defaultValue.Value : value;
                    lbl.Text = editCtrl.Text;
                    lbl.ForeColor = editCtrl.ForeColor;
                }
            }
        }

        /// <summary>
        /// コンボボックス系コントロールに値を設定します。
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <param name="index">インデックス</param>
        private void SetComboBoxValue(string name, int index, int? defaultIndex = null)
        {
            // Selection and CompareSelectIndex are set together; without a default they are equal.
            // Invalidate forces a repaint so the combo shows the new comparison state straight
            // away.
            CustomComboBox editCtrl = this.FindCtrl(name) as CustomComboBox;
            if (null != editCtrl)
            {
                editCtrl.SelectedIndex = index;
                editCtrl.CompareSelectIndex = defaultIndex.HasValue ? defaultIndex.Value : index;
                editCtrl.Invalidate();
            }
            else
            {
                Label lbl = this.FindReadOnlyCtrl(name) as Label;
                if (null != lbl)
                {
                    editCtrl = (CustomComboBox)lbl.Tag;
                    editCtrl.SelectedIndex = index;
                    editCtrl.CompareSelectIndex = defaultIndex.HasValue ? defaultIndex.Value : index;
                    lbl.Text = editCtrl.Text;
                    // The label's text mirrors the selection of the hidden combo. Its colour is
                    // CompareSelectColor when IsValidItem accepts the current text, and the
                    // combo's ForeColor otherwise. UpdateCtrlDefaultValue applies the same rule to
                    // every label after comparison values change.
                    lbl.ForeColor = editCtrl.IsValidItem(editCtrl.Text) ? editCtrl.CompareSelectColor : editCtrl.ForeColor;
                }
            }
        }

        /// <summary>
        /// Appends 'ReadOnly', so '_comboUnit' becomes '_comboUnitReadOnly'. SetReadOnly names
        /// labels with it and FindReadOnlyCtrl looks them up with it, so both sides stay in step.
        /// </summary>
        private string ToReadOnlyName(string name)
        {
            return name + "ReadOnly";
        }

        /// <summary>
        /// 入力用コントロールの一時的に固定値化状態の判定を加味したコントロールを検索して返却します。
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <returns>見つかったフォーム コントロール。見つからない場合は null。</returns>
        private Control FindEditorCtrl(string name)
        {
            // Returns the real editor in either state: the control found by its own name or,
            // failing that, the editor stored in the read-only label's Tag. Code that needs the
            // true item count or comparison index uses this instead of FindCtrl.
            Control editCtrl = this.FindCtrl(name);
            if (null != editCtrl)
            {
                return editCtrl;
            }

            editCtrl = this.FindReadOnlyCtrl(name);
            if (null != editCtrl)
            {
                return editCtrl.Tag as Control;
            }

            return null;
        }

        /// <summary>
        /// 固定コントロールのコントロールを検索して返却します。
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <returns>見つかったフォーム コントロール。見つからない場合は null。</returns>
        private Control FindReadOnlyCtrl(string name)
        {
            // Looks only for the label that SetReadOnly created. Null means the control is not
            // currently swapped.
            return this.FindCtrl(this.ToReadOnlyName(name));
        }

        /// <summary>
        /// 駆動力（タイヤ周長[m]）に値を設定します。
        /// </summary>
        /// <param name="value">値</param>
        private void SetUserWheelNumeric(decimal value, decimal? defaultValue = null)
        {
            // The value is in the displayed unit. Callers that start from a raw size divide by
            // 1000 first, as InitDefaultValue does, so a raw 2100 becomes 2.1.
            this.SetNumericValue("_userWheelNumeric", value, defaultValue);
        }

        /// <summary>
        /// 駆動力（リアギヤ）に値を設定します。
        /// </summary>
        /// <param name="value">値</param>
        private void SetUserRearGearNumeric(decimal value, decimal? defaultValue = null)
        {
            this.SetNumericValue("_userRearGearNumeric", value, defaultValue);
        }

        /// <summary>
        /// 駆動力（ギヤ設計比）に値を設定します。
        /// </summary>
        /// <param name="value">値</param>
        private void SetUserInnerGearRaitoNumeric(decimal value, decimal? defaultValue = null)
        {
            this.SetNumericValue("_userInnerGearRaitoNumeric", value, defaultValue);
        }

        /// <summary>
        /// 駆動力（モーターギヤ）に値を設定します。
        /// </summary>
        /// <param name="value">値</param>
        private void SetUserMotorGearNumeric(decimal value, decimal? defaultValue = null)
        {
            this.SetNumericValue("_userMotorGearNumeric", value, defaultValue);
        }

        /// <summary>
        /// 駆動力（ライト出力/Light1[V]）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetUserMotorLight(int index, int? defaultIndex = null)
        {
            // The light, DD and Di2 setters take a combo index, not a raw value. Index 0 selects
            // the first item InitCtrlItems adds (Off) and index 1 the second (On). The two
            // voltage-named lights also accept index 2.
            this.SetComboBoxValue("_userMotorLight", index, defaultIndex);
        }

        /// <summary>
        /// 駆動力（ライト出力【Light1】[V]）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetUserMotorLight36V(int index, int? defaultIndex = null)
        {
            this.SetComboBoxValue("_userMotorLight36V", index, defaultIndex);
        }

        /// <summary>
        /// 駆動力（ライト出力【Light2】[V]）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetUserMotorLight6V(int index, int? defaultIndex = null)
        {
            this.SetComboBoxValue("_userMotorLight6V", index, defaultIndex);
        }

        /// <summary>
        /// 駆動力（ライト出力(起動時消灯)[V]）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetUserMotorPowerOnLight(int index, int? defaultIndex = null)
        {
            this.SetComboBoxValue("_userMotorStartLight", index, defaultIndex);
        }

        /// <summary>
        /// 駆動力（DD）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetUserMotorDD(int index, int? defaultIndex = null)
        {
            this.SetComboBoxValue("_userMotorDD", index, defaultIndex);
        }

        /// <summary>
        /// 駆動力（DI2）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetUserMotorDi2(int index, int? defaultIndex = null)
        {
            this.SetComboBoxValue("_userMotorDi2", index, defaultIndex);
        }

        /// <summary>
        /// メーカー情報１に値を設定します。
        /// </summary>
        /// <param name="text">メーカー情報１</param>
        private void SetUserMakerInfo1(string text)
        {
            // The maker info, barcode and check box setters change their control only when it is
            // in the form. None of these controls appear in the read-only list, so they need no
            // label fallback, and a missing control is ignored.
            FocusTextBox txtBx = this.FindCtrl("_userMotorMakerInfo1") as FocusTextBox;
            if (null != txtBx)
            {
                txtBx.Text = text;
            }
        }

        /// <summary>
        /// メーカー情報１を表示する値を設定します。
        /// </summary>
        /// <param name="text">表示する値</param>
        private void SetUserMakerInfo1Check(bool isCheck)
        {
            CheckBox chBx = this.FindCtrl("_userMotorMakerInfo1CheckBox") as CheckBox;
            if (null != chBx)
            {
                chBx.Checked = isCheck;
            }
        }

        /// <summary>
        /// メーカー情報２に値を設定します。
        /// </summary>
        /// <param name="text">メーカー情報２</param>
        private void SetUserMakerInfo2(string text)
        {
            FocusTextBox txtBx = this.FindCtrl("_userMotorMakerInfo2") as FocusTextBox;
            if (null != txtBx)
            {
                txtBx.Text = text;
            }
        }

        /// <summary>
        /// メーカー情報２を表示する値を設定します。
        /// </summary>
        /// <param name="text">表示する値</param>
        private void SetUserMakerInfo2Check(bool isCheck)
        {
            CheckBox chBx = this.FindCtrl("_userMotorMakerInfo2CheckBox") as CheckBox;
            if (null != chBx)
            {
                chBx.Checked = isCheck;
            }
        }

        /// <summary>
        /// メーカー情報３に値を設定します。
        /// </summary>
        /// <param name="text">  メーカー情報３</param>
        private void SetUserMakerInfo3(string text)
        {
            FocusTextBox txtBx = this.FindCtrl("_userMotorMakerInfo3") as FocusTextBox;
            if (null != txtBx)
            {
                txtBx.Text = text;
            }
        }

        /// <summary>
        /// メーカー情報３を表示する値を設定します。
        /// </summary>
        /// <param name="text">表示する値</param>
        private void SetUserMakerInfo3Check(bool isCheck)
        {
            CheckBox chBx = this.FindCtrl("_userMotorMakerInfo3CheckBox") as CheckBox;
            if (null != chBx) 
            {
                chBx.Checked = isCheck;
            } 
        }

        /// <summary>
        /// 駆動力（トルクセンサーのバーコード）に値を設定します。
        /// </summary>
        /// <param name="text">トルクセンサーのバーコード</param>
        private void SetUserMotorTorqueBarcode(string text)
        {
            FocusTextBox txtBx = this.FindCtrl("_userMotorTorqueBarcode") as FocusTextBox;
            if (null != txtBx)
            {
                txtBx.Text = text;
            }
        }
              /// <summary>
        /// バーコード入力欄の有効・無効を切り替えます。
        /// </summary>
        /// <param name="text">表示する値</param>
        private void EnableUserMotorTorqueBarcode(bool enable)
        {
            // Toggles Enabled on the torque barcode box. A missing control is ignored.
            FocusTextBox txtBx = this.FindCtrl("_userMotorTorqueBarcode") as FocusTextBox;
            if (null != txtBx)
            {
                txtBx.Enabled = enable;
            }
        }

        /// <summary>
        /// 駆動力（回転センサー）に値を設定します。
        /// </summary>
        /// <param name="text">回転センサー</param>
        private void SetUserMotorTorqueBarcodeCheck(bool isCheck)
        {
            // Sets the rotate-sensor check box.
            CheckBox chBx = this.FindCtrl("_userMotorRotateSensorCheckBox") as CheckBox;
            if (null != chBx)
            {
                chBx.Checked = isCheck;
            }
        }

        /// <summary>
        /// 駆動力のパーツのバーコードに値を設定します。
        /// </summary>
        /// <param name="text">パーツのバーコード</param>
        private void SetUserMotorPartsBarcode(string text)
        {
            // Writes the parts barcode text. A missing text box is ignored.
            FocusTextBox txtBx = this.FindCtrl("_userMotorBarcode") as FocusTextBox;
            if (null != txtBx)
            {
                txtBx.Text = text;
            }
        }

        /// <summary>
        /// オドメーター　入力値（タイヤ周長[m]）に値を設定します。
        /// </summary>
        /// <param name="value">値</param>
        private void SetControlUserWheelNumeric(decimal value, decimal? defaultValue = null)
        {
            // The odometer tire perimeter is in the same displayed unit as the drive wheel.
            // InitDefaultValue divides the raw default by 1000 before calling this.
            this.SetNumericValue("_controlUserWheelNumeric", value, defaultValue);
        }

        /// <summary>
        /// オドメーター　（バックライトLevel ON）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetComboBackLightOn(int index, int? defaultIndex = null)
        {
            // InitCtrlItems fills both backlight combos with '0' to '4', so the index passed here
            // equals the level shown. Index 4 shows '4' and index 2 shows '2'.
            this.SetComboBoxValue("_comboBackLightOn", index, defaultIndex);
        }

        /// <summary>
        /// オドメーター　（バックライトLevel OFF）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetComboBackLightOff(int index, int? defaultIndex = null)
        {
            this.SetComboBoxValue("_comboBackLightOff", index, defaultIndex);
        }

        /// <summary>
        /// オドメーター　（コントラストLevel）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetComboContrast(int index, int? defaultIndex = null)
        {
            // The index is the contrast level minus one, because the items are '1' to '10'. Index
            // 4 therefore shows '5', the default chosen in InitDefaultValue.
            this.SetComboBoxValue("_comboContrast", index, defaultIndex);
        }

        /// <summary>
        /// オドメーター　（表示言語）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetComboLanguage(int index, int? defaultIndex = null)
        {
            // The index follows the order of ControlLanguageValue.CreateList as added in
            // InitCtrlItems.
            this.SetComboBoxValue("_comboLanguage", index, defaultIndex);
        }

        /// <summary>
        /// オドメーター　（表示単位）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetComboUnit(int index, int? defaultIndex = null)
        {
            // Index 0 is the km item and index 1 the mile item, in the order InitCtrlItems adds
            // them.
            this.SetComboBoxValue("_comboUnit", index, defaultIndex);
        }

        /// <summary>
        /// オドメーター　（表示切替）に値を設定します。
        /// </summary>
        /// <param name="value">インデックス</param>
        private void SetComboDisplayType(int index, int? defaultIndex = null)
        {
            // FindEditorCtrl finds the combo even while it is hidden behind a label, so the item
            // count used for clamping is the real one. A missing combo skips the adjustment, and
            // SetComboBoxValue then has nothing to set.
            CustomComboBox editCtrl = this.FindEditorCtrl("_comboDisplayType") as CustomComboBox;
            if (null != editCtrl)
            {
                // ギヤポジション対応前後でコンボボックスの選択肢の数が違うので吸収します。
                if (6 <= index)
                {
                    index--;
                }
                // defaultIndex is a nullable int. The decrement keeps it non-null here because
                // HasValue was checked first.
                if ((defaultIndex.HasValue) && (6 <= defaultIndex.Value))
                {
                    defaultIndex--;
                }
                // After the shift, an index past the end falls back to 0. With six items (no gear
                // position), 7 becomes 6 and then 0. With seven items, 7 becomes 6 and stays 6. A
                // value of 6 always becomes 5.
                if (editCtrl.Items.Count <= index)
                {
                    index = 0;
                }
                if ((defaultIndex.HasValue) && (editCtrl.Items.Count <= defaultIndex.Value))
                {
                    defaultIndex = 0;
                }
            }
            this.SetComboBoxValue("_comboDisplayType", index, defaultIndex);
        }

        /// <summary>
        /// 項目の範囲情報の初期化を行います。
        /// </summary>
        public void InitCtrlRange()
        {
            // The application LCID is passed to each numeric editor through SetLocationLcid before
            // its limits are set.
            int languageId = ResourceFactory.GetApplicationLcid();

            // 表示範囲の取得
            MotorControl motorControl = this.Manager.MotorControl;
            ConnectionControl ct = this.Manager.ConnectionControl;

            // These literals are starting values passed by ref to the range getters, which may
            // overwrite them; whatever they hold afterwards becomes the range. Wheel and odometer
            // tire values are divided by 1000 for display: 2500 and 1000 give 2.5 and 1.0, and
            // 2490 and 9 give 2.49 and 0.009.
            double wheelMax = 2500;
            double wheelMin = 1000;
            int rearMax = 50;
            int rearMin = 5;
            double innerMax = 5;
            double innerMin = 1;
            int frontMax = 50;
            int frontMin = 5;
            double controlTireMax = 2490;
            double controlTireMin = 9;
            motorControl.GetWheelSizeMaximumMinimum(ref wheelMax, ref wheelMin);
            motorControl.GetRearGearMaximumMinimum(ref rearMax, ref rearMin);
            motorControl.GetInnerGearMaximumMinimum(ref innerMax, ref innerMin);
            motorControl.GetFrontGearMaximumMinimum(ref frontMax, ref frontMin);
            ct.GetTirePeripheralLengthMaximumMinimum(ref controlTireMax, ref controlTireMin);

            // タイヤ周長
            CustomNumericUpDown ctrl = this.FindCtrl("_userWheelNumeric") as CustomNumericUpDown;
            // Only editors currently in the form get ranges. An editor hidden behind a read-only
            // label is not found by FindCtrl and keeps its earlier limits. IsWarningOutOfRange is
            // turned on for each editor found, which ShowWarning requires before it asks a numeric
            // to warn.
            if (null != ctrl)
            {
                ctrl.SetLocationLcid(languageId);
                ctrl.Maximum = new decimal(wheelMax / 1000);
                ctrl.Minimum = new decimal(wheelMin / 1000);
                ctrl.IsWarningOutOfRange = true;
            }

            // リアギヤ
            ctrl = this.FindCtrl("_userRearGearNumeric") as CustomNumericUpDown;
            // The gear counts use their bounds unchanged, converted from int to decimal.
            if (null != ctrl)
            {
                ctrl.SetLocationLcid(languageId);
                ctrl.Maximum = new decimal(rearMax);
                ctrl.Minimum = new decimal(rearMin);
                ctrl.IsWarningOutOfRange = true;
            }

            // ギヤ設計比
            ctrl = this.FindCtrl("_userInnerGearRaitoNumeric") as CustomNumericUpDown;
            if (null != ctrl)
            {
                ctrl.SetLocationLcid(languageId);
                ctrl.Maximum = new decimal(innerMax);
                ctrl.Minimum = new decimal(innerMin);
                ctrl.IsWarningOutOfRange = true;
            }

            // モーターギヤ
            ctrl = this.FindCtrl("_userMotorGearNumeric") as CustomNumericUpDown;
            if (null != ctrl)
            {
                ctrl.SetLocationLcid(languageId);
                ctrl.Maximum = new decimal(frontMax);
                ctrl.Minimum = new decimal(frontMin);
                ctrl.IsWarningOutOfRange = true;
            }

            // タイヤ周長[m]
            ctrl = this.FindCtrl("_controlUserWheelNumeric") as CustomNumericUpDown;
            if (null != ctrl)
            {
                ctrl.SetLocationLcid(languageId);
                ctrl.Maximum = new decimal(controlTireMax / 1000);
                ctrl.Minimum = new decimal(controlTireMin / 1000);
                ctrl.IsWarningOutOfRange = true;
            }
        }

        /// <summary>
        /// 項目の初期化を行います。
        /// </summary>
        public void InitCtrlItems()
        {
            // Every combo below has items appended, not replaced, so each call adds the items
            // again. After filling, each combo selects index 0 and uses 0 as its comparison index.
            int index = 0;
            IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();
            ICommonString commonString = ResourceFactory.GetMainFormStringManager().CreateCommon();

            // オドメーター設定（バックライトLevel ON）
            CustomComboBox backLightOn = this.FindCtrl("_comboBackLightOn") as CustomComboBox;
			CustomComboBox backLightOff = this.FindCtrl("_comboBackLightOff") as CustomComboBox;
			
			// Both backlight combos must exist or neither is filled. Each gets the items '0' to
			// '4', so the index always equals the level shown.
			if (null != backLightOn && null != backLightOff) 
            {
                for (index = 0; index < 5; ++index)
                {
                    backLightOn.Items.Add(string.Format("{0}", index));
                    backLightOff.Items.Add(string.Format("{0}", index));
                }

                backLightOn.TextAlignment = StringAlignment.Far;
                backLightOff.TextAlignment = StringAlignment.Far;
                backLightOn.SelectedIndex = 0;
                backLightOff.SelectedIndex = 0;
                backLightOn.CompareSelectIndex = 0;
                backLightOff.CompareSelectIndex = 0;
			}

            // オドメーター設定（コントラストLevel）
            CustomComboBox contrast = this.FindCtrl("_comboContrast") as CustomComboBox;
			if (null != contrast) 
            {
                // The items '1' to '10' sit at indices 0 to 9. Every contrast setter compensates
                // for this off-by-one by subtracting one from the level.
                for (index = 1; index <= 10; ++index)
                {
                    contrast.Items.Add(string.Format("{0}", index));
                }

                contrast.TextAlignment = StringAlignment.Far;
                contrast.SelectedIndex = 0;
                contrast.CompareSelectIndex = 0;
			}

            // オドメーター設定（表示言語）
            CustomComboBox language = this.FindCtrl("_comboLanguage") as CustomComboBox;
			if (null != language) 
            {
                List<ControlLanguageValue> languageList = ControlLanguageValue.CreateList();
                foreach (ControlLanguageValue val in languageList)
                {
                    language.Items.Add(val.Name);
                }

                language.TextAlignment = StringAlignment.Far;
                // A selection is set only when the language list is non-empty. An empty list
                // leaves the combo with no items and its SelectedIndex untouched.
                if (0 < languageList.Count)
                {
                    language.SelectedIndex = 0;
                    language.CompareSelectIndex = 0;
                }
			}

            // オドメーター設定（表示単位）
            CustomComboBox unit = this.FindCtrl("_comboUnit") as CustomComboBox;
			if (null != unit) 
            {
                // The order fixes the meaning of the unit index: 0 is km and 1 is mile, the only
                // two values the clamps in UpdateCtrl and UpdateCtrlDefaultValue accept.
                unit.Items.Add(unitString.Km);		// km
                unit.Items.Add(unitString.Mile);		// Mile

                unit.TextAlignment = StringAlignment.Far;
                unit.SelectedIndex = 0;
                unit.CompareSelectIndex = 0;
			}

            // オドメーター設定（表示切替）
            CustomComboBox displayType = this.FindCtrl("_comboDisplayType") as CustomComboBox;
			if (null != displayType) 
            {
                IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // These six fixed entries occupy indices 0 to 5. A gear-position entry, when
                // present, is index 6.
                displayType.Items.Add(mainAreaString.ControlStatusDisplayTypeDistance);
                displayType.Items.Add(mainAreaString.ControlStatusDisplayTypeAverageSpeed);
                displayType.Items.Add(mainAreaString.ControlStatusDisplayTypeMaximumSpped);
                displayType.Items.Add(mainAreaString.ControlStatusDisplayTypeAdditionDistance);
                displayType.Items.Add(mainAreaString.ControlStatusDisplayTypeRemainderDistance);
                displayType.Items.Add(mainAreaString.ControlStatusDisplayTypeResidualQuantity);
                
                // 従来型には対応してないのでHasGearPositionに無いことがあるので、
                // この項目だけ初期化時に項目数が違う可能性があるのを仕様としています。
                this.Manager.ConnectionControl.GetConnectVersion();
                // GetConnectVersion is called before HasGearPosition. The seventh item is added
                // only when the connection reports gear position, so the list holds six or seven
                // entries. UpdateCtrlDefaultValue later adds or removes this entry to follow the
                // current connection.
                if (this.Manager.ConnectionControl.HasGearPosition())
                {
                    displayType.Items.Add(mainAreaString.ControlStatusDisplayTypeGearPosition);
                }

                displayType.TextAlignment = StringAlignment.Far;
                displayType.SelectedIndex = 0;
                displayType.CompareSelectIndex = 0;
			}

            // 駆動力（ライト出力/Light1[V]）
            CustomComboBox motorLight = this.FindCtrl("_userMotorLight") as CustomComboBox;
			if (null != motorLight) 
            {
                // The plain light, start-up light, DD and Di2 combos have two items, so their
                // indices run from 0 to 1.
                motorLight.Items.Add(commonString.Off);
                motorLight.Items.Add(commonString.On);

                motorLight.TextAlignment = StringAlignment.Far;
                motorLight.SelectedIndex = 0;
                motorLight.CompareSelectIndex = 0;
			}

            // 駆動力（ライト出力【Light1】[V]）
            CustomComboBox motorLight36V = this.FindCtrl("_userMotorLight36V") as CustomComboBox;
			if (null != motorLight36V) 
            {
                // The two voltage-named lights have a third item, 'on full time', so their indices
                // run from 0 to 2.
                motorLight36V.Items.Add(commonString.Off);
                motorLight36V.Items.Add(commonString.On);
                motorLight36V.Items.Add(commonString.OnFullTime);

                motorLight36V.TextAlignment = StringAlignment.Far;
                motorLight36V.SelectedIndex = 0;
                motorLight36V.CompareSelectIndex = 0;
			}
            
            // 駆動力（ライト出力【Light2】[V]）
            CustomComboBox motorLight6V = this.FindCtrl("_userMotorLight6V") as CustomComboBox;
			if (null != motorLight6V) 
            {
                motorLight6V.Items.Add(commonString.Off);
                motorLight6V.Items.Add(commonString.On);
                motorLight6V.Items.Add(commonString.OnFullTime);

                motorLight6V.TextAlignment = StringAlignment.Far;
                motorLight6V.SelectedIndex = 0;
                motorLight6V.CompareSelectIndex = 0;
			}

            // 駆動力（ライト出力(起動時消灯)[V]）
            CustomComboBox motorStartLight = this.FindCtrl("_userMotorStartLight") as CustomComboBox;
			if (null != motorStartLight) 
            {
                motorStartLight.Items.Add(commonString.Off);
                motorStartLight.Items.Add(commonString.On);

                motorStartLight.TextAlignment = StringAlignment.Far;
                motorStartLight.SelectedIndex = 0;
                motorStartLight.CompareSelectIndex = 0;
			}

            // 駆動力（DD）
            CustomComboBox motorDD = this.FindCtrl("_userMotorDD") as CustomComboBox;
			if (null != motorDD) 
            {
                motorDD.Items.Add(commonString.Off);
                motorDD.Items.Add(commonString.On);

                motorDD.TextAlignment = StringAlignment.Far;
                motorDD.SelectedIndex = 0;
                motorDD.CompareSelectIndex = 0;
			}
            
            // 駆動力（DI2）
            CustomComboBox motorDi2 = this.FindCtrl("_userMotorDi2") as CustomComboBox;
			if (null != motorDi2) 
            {
                motorDi2.Items.Add(commonString.Off);
                motorDi2.Items.Add(commonString.On);

                motorDi2.TextAlignment = StringAlignment.Far;
                motorDi2.SelectedIndex = 0;
                motorDi2.CompareSelectIndex = 0;
            }

            // Resets the clock label. Hour 0 and minute 0 are formatted as midnight in the current
            // culture's short time pattern.
            this.UpdateControlClock(0, 0);			
		}

        /// <summary>
        /// コントロールにモーター／コントローラー接続の初期値を表示します。
        /// </summary>
        /// <param name="Manager">機能マネージャ</param>
        public void InitDefaultValue(FunctionManager Manager)
        {
            // Any exception stops the remaining resets silently, and later controls keep their
            // previous values. The Manager parameter hides the inherited member inside this
            // method, so the motor and connection objects come from the argument, while the clock
            // at the end reads CtUserHour and CtUserMinute through this.Manager.
            try {
                ConnectionControl conCtrl = Manager.ConnectionControl;
                MotorControl mtrCtrl = Manager.MotorControl;
                
                // ＰＲＭファイルまわりの初期化
                this.UpdatePrmFilePath(string.Empty);
                // UpdatePrmFilePath with an empty string shows the 'none' text but leaves
                // PrmFilePath itself alone, so only LoadedPrmFileName is cleared explicitly here.
                Manager.LoadedPrmFileName = string.Empty;

                // ＦＲＭファイルまわりの初期化
                this.UpdateFrmFilePath(string.Empty);

                // Raw sizes are divided by 1000 for the displayed unit, so 2100 becomes 2.1. No
                // default argument is passed, so each comparison value equals the value just
                // written.
                this.SetUserWheelNumeric((decimal)mtrCtrl.GetWheelDefaultSize() / 1000);
                this.SetUserRearGearNumeric((decimal)mtrCtrl.GetRearGearDefault());
                this.SetUserInnerGearRaitoNumeric((decimal)mtrCtrl.GetInnerGearDefault());
                this.SetUserMotorGearNumeric((decimal)mtrCtrl.GetFrontGearDefault());
                this.SetUserMotorLight(0);
                this.SetUserMotorLight36V(0);
                this.SetUserMotorLight6V(0);
                this.SetUserMotorPowerOnLight(0);
                this.SetUserMotorDD(0);
                this.SetUserMotorDi2(0);
                this.SetUserMakerInfo1(string.Empty);
                this.SetUserMakerInfo1Check(false);
                this.SetUserMakerInfo2(string.Empty);
                this.SetUserMakerInfo2Check(false);
                this.SetUserMakerInfo3(string.Empty);
                this.SetUserMakerInfo3Check(false);
                this.SetUserMotorTorqueBarcode(string.Empty);
                this.SetUserMotorTorqueBarcodeCheck(false);
                this.SetUserMotorPartsBarcode(string.Empty);
                this.SetControlUserWheelNumeric((decimal)conCtrl.GetTirePeripheralDefaultLength() / 1000);
                // Backlight ON index 4 and OFF index 2 select the items '4' and '2', and contrast
                // index 4 shows '5'. The same three numbers are the fallbacks in UpdateCtrl and
                // LoadPrmParameter.
                this.SetComboBackLightOn(4);
                this.SetComboBackLightOff(2);
                this.SetComboContrast(4);    // 見栄えの関係でComboBox表示上は１－１０だが、中身の値は０ー９として扱っている。
                this.SetComboLanguage(0);
                this.SetComboUnit(0);
                this.SetComboDisplayType(0);
                // The clock shows the hour and minute already stored on the connection control. An
                // hour or minute of 99 makes DateTime throw inside UpdateControlClock, and the
                // label keeps its previous text.
                this.UpdateControlClock(this.CtUserHour, this.CtUserMinute);
            }
			catch {
            }
		}

        /// <summary>
        /// コントロールの更新を実行します。
        /// </summary>
        public override void UpdateCtrl()
        {
            MotorControl motorControl = this.Manager.MotorControl;
		    ApplicationMode appMode = this.Manager.ApplicationMode;

            // In History mode the PRM path comes from MotorControl.PLFile. The 'none' text clears
            // LoadedPrmFileName and lifts read-only; any other text is recorded and flagged
            // editors are swapped for labels. The swap happens before the values below are
            // written, so the setters find the labels and update them through their hidden
            // editors.
            if (appMode == ApplicationMode.History)
            {
                this.UpdatePrmFilePath(motorControl.PLFile);

                string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                if (0 == string.Compare(motorControl.PLFile, none))
                {
                    this.Manager.LoadedPrmFileName = string.Empty;
                    this.SetReadOnly(false);
                }
                else
                {
                    this.Manager.LoadedPrmFileName = motorControl.PLFile;
                    this.SetReadOnly(true);
                }

                this.UpdateFrmFilePath(motorControl.PLFrmFile);
            }

            // Drive values are written only while a motor is connected. No default argument is
            // given, so each editor's comparison value is reset to the value written;
            // UpdateCtrlDefaultValue can then set a different comparison.
            if (this.Manager.IsConnectMotor)
            {
                // 駆動力（タイヤ周長[m]）
                this.SetUserWheelNumeric((decimal)this.MtUsrWheelPerimeter);
                // 駆動力（リアギヤ）
                this.SetUserRearGearNumeric(this.MtUsrRearGear);
                // 駆動力（ギヤ設計比）
                this.SetUserInnerGearRaitoNumeric((decimal)this.MtUsrInnerGearRatio);
                // 駆動力（モーターギヤ）
                this.SetUserMotorGearNumeric(this.MtUsrFrontGear);
                // 駆動力（ライト出力/Light1[V]）
                this.SetUserMotorLight(this.MtUsrMotorLight);
                // 駆動力（ライト出力【Light1】[V]）
                this.SetUserMotorLight36V(this.MtUsrMotorLight36V);
                // 駆動力（ライト出力【Light2】[V]）
                this.SetUserMotorLight6V(this.MtUsrMotorLight6V);
                // 駆動力（ライト出力(起動時消灯)[V]）
                this.SetUserMotorPowerOnLight(this.MtUsrMotorPowerOnLight);
                // 駆動力（DD）
                this.SetUserMotorDD(this.MtUsrMotorDD);
                // 駆動力（DI）
                this.SetUserMotorDi2(this.MtUsrMotorDi2);
                // ファイルから取り込んだ場合は、メーカー情報を取り込む。
                if (appMode == ApplicationMode.History)
                {
                    // Maker info and its check boxes are copied only in History mode. Outside it
                    // they keep what the user typed.
                    this.SetUserMakerInfo1(this.MtUsrMakerInfo1);
                    this.SetUserMakerInfo1Check(this.MtUsrMakerInfo1Checked);
                    this.SetUserMakerInfo2(this.MtUsrMakerInfo2);
                    this.SetUserMakerInfo2Check(this.MtUsrMakerInfo2Checked);
                    this.SetUserMakerInfo3(this.MtUsrMakerInfo3);
                    this.SetUserMakerInfo3Check(this.MtUsrMakerInfo3Checked);
                }
            }

            if (appMode == ApplicationMode.History)
            {
                // In History mode the torque barcode and rotate sensor are taken from the motor
                // properties even when no motor is connected, unlike the drive values above.
                this.SetUserMotorTorqueBarcode(this.MtUsrTorqueBarcode);
                this.SetUserMotorTorqueBarcodeCheck(this.MtUsrRotateSensorChecked);
            }

            // 駆動力（パーツのバーコード）
            if (appMode == ApplicationMode.History)
            {
                this.SetUserMotorPartsBarcode(this.MtUsrMotorBarcode);
            }

            // The odometer block runs only while a controller is connected. Each value is clamped
            // to a valid index before it is written, so a bad stored value shows the first item or
            // a fixed fallback instead of failing.
            if (this.Manager.IsConnectControl)
            {
                ConnectionControl connectControl = this.Manager.ConnectionControl;

                // オドメーター　入力値（タイヤ周長[m]）
                this.SetControlUserWheelNumeric((decimal)this.CtUsrWheelPerimeter);

                // オドメーター設定（バックライトLevel ON）
                try
                {
                    // If the setter throws, for example for a level that is not a valid index, the
                    // fallback index 4 is used. Backlight OFF below falls back to 2 the same way.
                    this.SetComboBackLightOn(this.CtUsrBackLightOnLevel);
                }
                catch
                {
                    this.SetComboBackLightOn(4);
                }
                    
                // オドメーター設定（バックライトLevel OFF）
                try
                {
                    this.SetComboBackLightOff(this.CtUsrBackLightOffLevel);
                }
                catch
                {
                    this.SetComboBackLightOff(2);
                }

                // オドメーター設定（コントラストLevel）
                // 見栄えの関係でComboBox表示上は１－１０だが、中身の値は０ー９として扱っている。
                int contrastValue = this.CtUsrContransLevel;
                // The stored contrast runs from 1 to 10, and anything else becomes 5. The index is
                // the value minus one, so 7 selects index 6 (shown as '7'), and 0 is replaced by 5
                // and selects index 4.
                if ((contrastValue < 1) || (10 < contrastValue))
                {
                    contrastValue = 5;
                }
                this.SetComboContrast(contrastValue - 1);

                // オドメーター設定（表示言語）
                CustomComboBox languageCtrl = this.FindEditorCtrl("_comboLanguage") as CustomComboBox;
                // The language index is clamped against the combo's actual item count, found even
                // while hidden, so negative or too-large values become 0. SetComboBoxValue is
                // called directly with no default, so selection and comparison match.
                if (null != languageCtrl)
                {
                    int controlIndex =(int)this.CtUsrLanguageType;
                    if ((controlIndex < 0) || (languageCtrl.Items.Count <= controlIndex))
                    {
                        controlIndex = 0;
                    }
                    this.SetComboBoxValue("_comboLanguage", controlIndex);
                }

                // オドメーター設定（表示単位）
                int unitIndex = (int)this.CtUsrUnitType;
                // Only 0 (km) and 1 (mile) are valid units. Any other value falls back to 0.
                if ((unitIndex != 0) && (unitIndex != 1))
                {
                    unitIndex = 0;
                }
                this.SetComboUnit(unitIndex);

                // オドメーター設定（表示切替）
                CustomComboBox displayTypeCtrl = this.FindEditorCtrl("_comboDisplayType") as CustomComboBox;
                // The same shift as SetComboDisplayType applies: values of 6 or more drop by one,
                // then anything outside the list becomes 0. For example 7 becomes 6, which
                // survives only when the gear-position item exists.
                if (null != displayTypeCtrl)
                {
                    // ギヤポジション対応前後でコンボボックスの選択肢の数が違うので吸収します。
                    int displayTypeIndex = (int)this.CtUsrDisplayType;
                    if (6 <= displayTypeIndex)
                    {
                        displayTypeIndex--;
                    }
                    if ((displayTypeIndex < 0) || (displayTypeCtrl.Items.Count <= displayTypeIndex))
                    {
                        displayTypeIndex = 0;
                    }
                    this.SetComboBoxValue("_comboDisplayType", displayTypeIndex);
                }

                // 時計
                if (this.Manager.ApplicationMode == ApplicationMode.History)
                {
                    this.UpdateControlClock(this.CtUserHour, this.CtUserMinute);
                }
                else
                {
                    DateTime now = DateTime.Now;
                    this.UpdateControlClock(now.Hour, now.Minute);
                    this.CtUserHour = now.Hour;
                    this.CtUserMinute = now.Minute;
                }
            }
        }
        #endregion
    /// <summary>
        /// コントロールにモーター／コントローラーのデフォルト値を表示します。
        /// </summary>
        /// <param name="Manager">機能マネージャ</param>
        public void UpdateCtrlDefaultValue(FunctionManager Manager, bool isDirectValue = false)
        {
            // d holds a raw device value only when isDirectValue is true; each field whose editor
            // is found reassigns it before use. A failed conversion sets it to null, and the Mt or
            // Ct property value is used instead. When isDirectValue is false, d stays null and
            // every comparison value comes from the properties.
            decimal? d;
            d = null;

                    // Manager here is the parameter, while the Mt and Ct properties and the
                    // IsInvalidControlConnect check go through this.Manager. The two can differ if
                    // a caller passes another manager.
                    MotorControl motorControl = Manager.MotorControl;

            // モーター
            if (Manager.IsConnectMotor)
            {
                // 駆動力（タイヤ周長[m]）
                CustomNumericUpDown motorControlUserWheelNumeric = this.FindEditorCtrl("_userWheelNumeric") as CustomNumericUpDown;
                if (null != motorControlUserWheelNumeric)
                {
                    if (isDirectValue)
                    {
                        try
                        {
                            // Raw Tire is divided by 1000 for the displayed unit, so 2100 becomes
                            // 2.1. The inner gear ratio below gets the same scaling, while Rsp and
                            // Fsp are used unscaled.
                            d = new decimal(motorControl.Tire) / 1000;
                        }
                        catch
                        {
                            d = null;
                        }
                    }

                    // Only DefaultValue changes here; the value currently shown in the editor is
                    // left alone.
                    motorControlUserWheelNumeric.DefaultValue = ((d.HasValue) ? d : (decimal)this.MtUsrWheelPerimeter);
                }

                // 駆動力（リアギヤ）
                CustomNumericUpDown motorControlUserRearGearNumeric = this.FindEditorCtrl("_userRearGearNumeric") as CustomNumericUpDown;
                if (null != motorControlUserRearGearNumeric)
                {
                    if (isDirectValue)
                    {
                        try
                        {
                            d = new decimal(motorControl.Rsp);
                        }
                        catch
                        {
                            d = null;
                        }
                    }

                    motorControlUserRearGearNumeric.DefaultValue = (d.HasValue) ? d : (decimal)this.MtUsrRearGear;
                }

                // 駆動力（ギヤ設計比）
                CustomNumericUpDown motorControlUserInnerGearRatioNumeric = this.FindEditorCtrl("_userInnerGearRaitoNumeric") as CustomNumericUpDown;
                if (null != motorControlUserInnerGearRatioNumeric)
                {
                    if (isDirectValue)
                    {
                        try
                        {
                            d = new decimal(motorControl.InnerGearRatio) / 1000;
                        }
                        catch
                        {
                            d = null;
                        }
                    }

                    motorControlUserInnerGearRatioNumeric.DefaultValue = (d.HasValue) ? d : (decimal)this.MtUsrInnerGearRatio;
                }

                // 駆動力（モーターギヤ）
                CustomNumericUpDown motorControlUserMotorGearNumeric =this.FindEditorCtrl("_userMotorGearNumeric") as CustomNumericUpDown;
                if (null != motorControlUserMotorGearNumeric)
                {
                    if (isDirectValue)
                    {
                        try
                        {
                            d = new decimal(motorControl.Fsp);
                        }
                        catch
                        {
                            d = null;
                        }
                    }

                    motorControlUserMotorGearNumeric.DefaultValue = (d.HasValue) ? d : (decimal)this.MtUsrFrontGear;
                }

                // 駆動力（ライト出力/Light1[V]）
                CustomComboBox motorControlUserMotorLight = this.FindEditorCtrl("_userMotorLight") as CustomComboBox;
                if (null != motorControlUserMotorLight)
                {
                    // Boolean device flags map to combo index 1 for true and 0 for false. The two
                    // voltage-named lights take integer values from GetOutputLight36VValue and
                    // GetOutputLight6VValue. Invalidate repaints each combo with its new
                    // CompareSelectIndex.
                    motorControlUserMotorLight.CompareSelectIndex = (isDirectValue)
                        ? ((motorControl.Light) ? 1 : 0)
                        : this.MtUsrMotorLight;
                    motorControlUserMotorLight.Invalidate();
                }

                // 駆動力（ライト出力【Light1】[V]）
                CustomComboBox motorControlUserMotorLight36V = this.FindEditorCtrl("_userMotorLight36V") as CustomComboBox;
                if (null != motorControlUserMotorLight36V)
                {
                    motorControlUserMotorLight36V.CompareSelectIndex = (isDirectValue)
                        ? (motorControl.GetOutputLight36VValue())
                        : this.MtUsrMotorLight36V;
                    motorControlUserMotorLight36V.Invalidate();
                }

                // 駆動力（ライト出力【Light2】[V]）
                CustomComboBox motorControlUserMotorLight6V = this.FindEditorCtrl("_userMotorLight6V") as CustomComboBox;
                if (null != motorControlUserMotorLight6V)
                {
                    motorControlUserMotorLight6V.CompareSelectIndex = (isDirectValue)
                        ? (motorControl.GetOutputLight6VValue())
                        : this.MtUsrMotorLight6V;
                    motorControlUserMotorLight6V.Invalidate();
                }

                // 駆動力（ライト出力(起動時消灯)[V]）
                CustomComboBox motorControlUserMotorPowerOnLight = this.FindEditorCtrl("_userMotorStartLight") as CustomComboBox;
                if (null != motorControlUserMotorPowerOnLight)
                {
                    motorControlUserMotorPowerOnLight.CompareSelectIndex = (isDirectValue)
                        ? ((motorControl.PowerOnLight) ? 1 : 0)
                        : this.MtUsrMotorPowerOnLight;
                    motorControlUserMotorPowerOnLight.Invalidate();
                }

                // 駆動力（DD）
                CustomComboBox motorControlUserMotorDD = this.FindEditorCtrl("_userMotorDD") as CustomComboBox;
                if (null != motorControlUserMotorDD)
                {
                    motorControlUserMotorDD.CompareSelectIndex = (isDirectValue)
                        ? ((motorControl.DD) ? 1 : 0)
                        : this.MtUsrMotorDD;
                    motorControlUserMotorDD.Invalidate();
                }

                // 駆動力（DI）
                CustomComboBox motorControlUserMotorDi2 = this.FindEditorCtrl("_userMotorDi2") as CustomComboBox;
                if (null != motorControlUserMotorDi2)
                {
                    motorControlUserMotorDi2.CompareSelectIndex = (isDirectValue)
                        ? (motorControl.Di2 ? 1 : 0)
                        : this.MtUsrMotorDi2;
                    motorControlUserMotorDi2.Invalidate();
                }
            }

            // コントロール
            if (Manager.IsConnectControl && (!this.Manager.IsInvalidControlConnect))
            {
                ConnectionControl connectControl = Manager.ConnectionControl;

                // オドメーター　入力値（タイヤ周長[m]）
                CustomNumericUpDown connectionControlHUserWheelNumeric = this.FindEditorCtrl("_controlUserWheelNumeric") as CustomNumericUpDown;
                if (null != connectionControlHUserWheelNumeric)
                {
                    if (isDirectValue)
                    {
                        try
                        {
                            d = new decimal(connectControl.UserDataTirePeripheralLength) / 1000;
                        }
                        catch
                        {
                            d = null;
                        }
                    }

                    connectionControlHUserWheelNumeric.DefaultValue = (d.HasValue) ? d : (decimal)this.CtUsrWheelPerimeter;
                }

                // オドメーター設定（バックライトLevel ON）
                CustomComboBox connectionControlHBackLightOn;
                // Exceptions from reading the level or from setting CompareSelectIndex are
                // swallowed, so the combo keeps its previous comparison index. Backlight OFF below
                // is handled the same way.
                try
                {
					connectionControlHBackLightOn 
                        = this.FindEditorCtrl("_comboBackLightOn") as CustomComboBox;
                    if (null != connectionControlHBackLightOn)
                    {
                        connectionControlHBackLightOn.CompareSelectIndex = 
                            isDirectValue 
                            ? connectControl.UserDataBackLightOnLevel 
                            : this.CtUsrBackLightOnLevel;
                        connectionControlHBackLightOn.Invalidate();
                    }
                }
                catch
                {
                }

                // オドメーター設定（バックライトLevel OFF）
                CustomComboBox connectionControlHBackLightOff;
                try
                {
                    connectionControlHBackLightOff 
                        = this.FindEditorCtrl("_comboBackLightOff") as CustomComboBox;
                    if (null != connectionControlHBackLightOff)
                    {
                        connectionControlHBackLightOff.CompareSelectIndex = 
                            isDirectValue 
                            ? connectControl.UserDataBackLightOffLevel 
                            : this.CtUsrBackLightOffLevel;
                        connectionControlHBackLightOff.Invalidate();
                    }
                }
                catch
                {
                }

                // オドメーター設定（コントラストLevel）
                // 見栄えの関係でComboBox表示上は１－１０だが、中身の値は０ー９として扱っている。
                int control_contrast_level = isDirectValue ? connectControl.UserDataContransLevel : this.CtUsrContransLevel;
                // The same 1 to 10 rule as UpdateCtrl applies: out-of-range values become 5 and
                // the index is the level minus one, whichever source was chosen.
                if ((control_contrast_level < 1) || (10 < control_contrast_level))
                {
                    control_contrast_level = 5;
                }
                CustomComboBox connectionControlHContrast =this.FindEditorCtrl("_comboContrast") as CustomComboBox;
                if (null != connectionControlHContrast)
                {
                    connectionControlHContrast.CompareSelectIndex = control_contrast_level - 1;
                    connectionControlHContrast.Invalidate();
                }

                // オドメーター設定（表示言語）
                CustomComboBox connectionControlHLanguage = this.FindEditorCtrl("_comboLanguage") as CustomComboBox;
                if (null != connectionControlHLanguage)
                {
                    // The raw or property language value is cast to int and clamped against the
                    // real item count, so negative or too-large values compare against index 0.
                    int control_language_type = (int)(isDirectValue ? connectControl.UserDataLanguageType : this.CtUsrLanguageType);
                    if ((control_language_type < 0) || (connectionControlHLanguage.Items.Count <= control_language_type))
                    {
                        control_language_type = 0;
                    }
                    connectionControlHLanguage.CompareSelectIndex = control_language_type;
                }

                // オドメーター設定（表示単位）
                int control_unit_type = (int)(isDirectValue ? connectControl.UserUnitType : this.CtUsrUnitType);
                // Any unit other than 0 or 1 compares against index 0 (km).
                if ((control_unit_type != 0) && (control_unit_type != 1))
                {
                    control_unit_type = 0;
                }
                CustomComboBox connectionControlHUnit = this.FindEditorCtrl("_comboUnit") as CustomComboBox;
                if (null != connectionControlHUnit)
                {
                    connectionControlHUnit.CompareSelectIndex = control_unit_type;
                    connectionControlHUnit.Invalidate();
                }

                // オドメーター設定（表示切替）
                CustomComboBox connectionControlHDisplayType = this.FindEditorCtrl("_comboDisplayType") as CustomComboBox;
                if (null != connectionControlHDisplayType)
                {
                    // 従来型にはギヤポジション表示がないので、表示の有無を切り替えます
                    if (connectControl.HasGearPosition())
                    {
                        IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                        if (6 >= connectionControlHDisplayType.Items.Count)
                        {
                            connectionControlHDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeGearPosition);
                        }
                    }
                    else
                    {
                        if (7 <= connectionControlHDisplayType.Items.Count)
                        {
                            if (6 <= connectionControlHDisplayType.SelectedIndex)
                            {
                                connectionControlHDisplayType.SelectedIndex = 0;
                            }
                            connectionControlHDisplayType.Items.RemoveAt(6);
                        }
                    }

                    // ギヤポジション対応前後でコンボボックスの選択肢の数が違うので吸収します。
                    int control_display_type = (int)(isDirectValue ? connectControl.UserDisplayType : this.CtUsrDisplayType);
                    // The shift and clamp match SetComboDisplayType and are applied after the item
                    // list has been adjusted, so the clamp uses the new count. With six items, 7
                    // becomes 6 and then 0.
                    if (6 <= control_display_type)
                    {
                        control_display_type--;
                    }
                    if ((control_display_type < 0) || (connectionControlHDisplayType.Items.Count <= control_display_type))
                    {
                        control_display_type = 0;
                    }
                    connectionControlHDisplayType.CompareSelectIndex = control_display_type;
                }
            }

            // 固定値化している場合の固定表示部への更新を行います。
            if (this._isReadOnly)
            {
                // Labels do not follow their editors on their own, so after comparison values
                // change each label takes its colour from its editor again. Numeric labels copy
                // ForeColor, and combo labels use CompareSelectColor when IsValidItem accepts the
                // combo's text.
                foreach (string controlName in this._toReadOnlyControlNames)
                {
                    Control lbl = this.FindReadOnlyCtrl(controlName);
                    if (null != lbl)
                    {
                        Control editCtrl = (Control)lbl.Tag;
                        if (editCtrl is CustomNumericUpDown)
                        {
                            lbl.ForeColor = editCtrl.ForeColor;
                        }
                        else if (editCtrl is CustomComboBox)
                        {
                            CustomComboBox combo_box = (CustomComboBox)editCtrl;
                            lbl.ForeColor = combo_box.IsValidItem(combo_box.Text) ? combo_box.CompareSelectColor : combo_box.ForeColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ＰＲＭファイルを開いた時のパラメータファイルの値を表示します。
        /// </summary>
        /// <param name="param">パラメータ</param>
        public bool LoadPrmParameter(PeripheralLengthParameter param)
        {
            // Returns false for null input, and also when anything below throws. Controls updated
            // before the failure keep their new values, and read-only mode stays on once
            // SetReadOnly has run.
            if (null == param)
            {
                return false;
            }

            try 
            {
                // Order matters: paths come first, then SetReadOnly(true) before any value, so
                // flagged editors are already replaced and the setters reach them through their
                // labels. When Manager.IsPrmLoadNoLock is set, SetReadOnly returns at once and the
                // values go to the editors directly.
                ConnectionControl connect = this.Manager.ConnectionControl;
                MotorControl motorControl = this.Manager.MotorControl;

                // 読み込んだＰＲＭファイルのバージョンを保持します。
                this.Manager.LoadPrmFileVersion = param.LoadFileVersion;

                // ＰＲＭファイルまわりの更新
                this.UpdatePrmFilePath(param.PrmFilePath);

                // ＦＲＭファイルまわりの更新
                this.UpdateFrmFilePath(param.FrmFilePath);

                // ＰＲＭファイルの読み込みがされた場合、固定値として扱います。
                this.SetReadOnly(true);

                // 駆動力（タイヤ周長[m]）

                decimal? defMtr;
                // Comparison values come from the device getters as strings parsed with the
                // current culture. A null or unparsable string makes decimal.Parse throw, so
                // defMtr becomes null and the setter uses the file value itself as the comparison.
                defMtr = null;

                try { defMtr = decimal.Parse(motorControl.GetWheelPerimeter(true)); } catch { defMtr = null; }
                // The file's value is cast to decimal with no division by 1000, unlike the raw
                // default in InitDefaultValue. defMtr is reused for each following gear field and
                // reset by each parse attempt.
                this.SetUserWheelNumeric((decimal)param.WheelPerimeter, defMtr);

                // 駆動力（リアギヤ）
                try { defMtr = decimal.Parse(motorControl.GetRsp()); } catch { defMtr = null; }
                this.SetUserRearGearNumeric((decimal)param.RearGear, defMtr);

                // 駆動力（ギヤ設計比）
                try { defMtr = decimal.Parse(motorControl.GetInnerGearRatio()); } catch { defMtr = null; }
                this.SetUserInnerGearRaitoNumeric((decimal)param.InnerGear, defMtr);

                // 駆動力（モーターギヤ）
                try { defMtr = decimal.Parse(motorControl.GetFsp()); } catch { defMtr = null; }
                // The lights, DD and Di2 that follow each pass a file index and the device's
                // current index as the comparison, with boolean flags mapped to 1 or 0. Maker info
                // and the rotate sensor are set without a comparison value.
                this.SetUserMotorGearNumeric((decimal)param.MotorGear, defMtr);

                // 駆動力（ライト出力/Light1[V]）
                this.SetUserMotorLight(param.IsMotorLight ? 1 : 0, motorControl.Light ? 1 : 0);

                // 駆動力（ライト出力【Light1】[V]）
                this.SetUserMotorLight36V(param.MotorLight36V, motorControl.GetOutputLight36VValue());

                // 駆動力（ライト出力【Light2】[V]）
                this.SetUserMotorLight6V(param.MotorLight6V, motorControl.GetOutputLight6VValue());

                // 駆動力（ライト出力(起動時消灯)[V]）
                this.SetUserMotorPowerOnLight(param.IsMotorPowerOnLight ? 1 : 0, motorControl.PowerOnLight ? 1 : 0);

                // 駆動力（DD）
                this.SetUserMotorDD(param.IsMotorDD ? 1 : 0, motorControl.DD ? 1 : 0);

                // 駆動力（DI）
                this.SetUserMotorDi2(param.IsMotorDi2 ? 1 : 0, motorControl.Di2 ? 1 : 0);

                // 駆動力（メーカー情報１を表示用としてチェック）
                this.SetUserMakerInfo1Check(param.IsMakerInfo1);

                // 駆動力（メーカー情報１）
                this.SetUserMakerInfo1(param.MakerInfo1);

                // 駆動力（メーカー情報２を表示用としてチェック）
                this.SetUserMakerInfo2Check(param.IsMakerInfo2);

                // 駆動力（メーカー情報２）
                this.SetUserMakerInfo2(param.MakerInfo2);

                // 駆動力（メーカー情報３を表示用としてチェック）
                this.SetUserMakerInfo3Check(param.IsMakerInfo3);

                // 駆動力（メーカー情報３）
                this.SetUserMakerInfo3(param.MakerInfo3);
                        
                // 駆動力（回転センサー）
                this.SetUserMotorTorqueBarcodeCheck(param.IsRotateSensor);

                // オドメーター（コントロール）を読み込んだ場合のみ
                if (param.IsControlParamRead)
                {
                    // オドメーター　入力値（タイヤ周長[m]）

                    decimal? defCtrl;
                    // Odometer values are applied only when the file carried controller
                    // parameters. Otherwise the odometer editors keep whatever they showed before.
                    defCtrl = null;

                    // The parse pattern is the same as for the drive wheel: an unparsable device
                    // value lets the file's perimeter act as its own comparison.
                    try { defCtrl = decimal.Parse(connect.GetUserDataTirePeripheralLength()); } catch { defCtrl = null; }
                    this.SetControlUserWheelNumeric((decimal)param.ControlWheelPerimeter, defCtrl);

                    // オドメーター設定（バックライトLevel ON）
                    int userCtrlbackLightOn = connect.UserDataBackLightOnLevel;
                    // The device level is read once and used as the comparison in both the normal
                    // path and the fallback. If the file's level makes the setter throw, index 4
                    // is shown instead; backlight OFF falls back to 2.
                    try
                    {
                        this.SetComboBackLightOn(param.ControlBackLightOn, userCtrlbackLightOn);
                    }
                    catch
                    {
                        this.SetComboBackLightOn(4, userCtrlbackLightOn);
                    }
                    
                    // オドメーター設定（バックライトLevel OFF）
                    int userCtrlbackLightOff = connect.UserDataBackLightOffLevel;
                    try
                    {
                        this.SetComboBackLightOff(param.ControlBackLightOff, userCtrlbackLightOff);
                    }
                    catch
                    {
                        this.SetComboBackLightOff(2, userCtrlbackLightOff);
                    }

                    // オドメーター設定（コントラストLevel）
			        // 見栄えの関係でComboBox表示上は１－１０だが、中身の値は０ー９として扱っている。
                    int userCtrlControlContrastLevel = connect.UserDataContransLevel - 1;
                    // The file value and the device level are both turned into indices by
                    // subtracting one. A file contrast of 7 selects index 6, and if that throws,
                    // index 4 (shown as '5') is used with the same device comparison.
                    try
                    {
                        this.SetComboContrast(param.ControlContrast - 1, userCtrlControlContrastLevel);
                    }
                    catch
                    {
                        this.SetComboContrast(4, userCtrlControlContrastLevel);
                    }

                    // オドメーター設定（表示言語）
                    int userCtrlControlLanguageType = (int)connect.UserDataLanguageType;
                    try
                    {
                        // Language and unit enums are cast to int and passed as indices. A value
                        // the combo rejects falls back to index 0 while keeping the device
                        // comparison.
                        this.SetComboLanguage((int)param.ControlLanguage, userCtrlControlLanguageType);
                    }
                    catch
                    {
                        this.SetComboLanguage(0, userCtrlControlLanguageType);
                    }

                    // オドメーター設定（表示単位）
                    int userCtrlControlUnitType = (int)connect.UserUnitType;
                    try
                    {
                        this.SetComboUnit((int)param.ControlUnit, userCtrlControlUnitType);
                    }
                    catch
                    {
                        this.SetComboUnit(0, userCtrlControlUnitType);
                    }

                    // オドメーター設定（表示切替）
                    int userCtrlControlDisplayType = (int)connect.UserDisplayType;
                    try
                    {
                        // Both display-type values pass through SetComboDisplayType, which shifts
                        // values of 6 or more down by one and clamps them to the item count, so a
                        // file from a controller with gear position still maps onto a six-item
                        // list.
                        this.SetComboDisplayType((int)param.ControlDisplayType, userCtrlControlDisplayType);
                    }
                    catch
                    {
                        this.SetComboDisplayType(0, userCtrlControlDisplayType);
                    }
                }

                // 読み込んだファイル名からファイル名記録欄の表示を設定する
                Control fileNameLabel = this.FindCtrl("_fileNameLabel");
                // LoadedPrmFileName takes the label's text, which is the possibly shortened name
                // UpdateFilePath displayed. Without the label, the path is shortened here by the
                // same 110-character rule, applied to the length of the whole path.
                if (null != fileNameLabel)
                {
                    this.Manager.LoadedPrmFileName = fileNameLabel.Text;
                }
                else
                {
                    // 110文字で省略表示する
                    string path = param.PrmFilePath;
                    if (path.Length > 110)
                    {
                        path = path.Substring(0, 110) + "~" + System.IO.Path.GetExtension(path);
                    }

                    this.Manager.LoadedPrmFileName = path;
                }

                return true;
            }  
            catch
            {
            }

            return false;            
        }

        /// <summary>
        /// コントロールの時計を表示します。
        /// </summary>
        public void UpdateControlClock(int hour, int minute)
        {
            // Builds a DateTime from the hour and minute on a fixed day and shows
            // ToShortTimeString in the current culture, so 13 and 5 give '13:05' or '1:05 PM'. An
            // hour over 23 or a minute over 59, such as the 99 tested in IsClockVisible, makes the
            // constructor throw; the catch leaves the label unchanged.
            try
            {
                Label lbl = this.FindCtrl("_labelControlTime") as Label;
                if (null != lbl)
                {
                    System.DateTime clock = new DateTime(2000, 1, 1, hour, minute, 0);
                    lbl.Text = clock.ToShortTimeString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// コントロールにテキストを設定します。
        /// </summary>
        /// <param name="ctrlName">コントロール名</param>
        /// <param name="text">テキスト</param>
        /// <param name="isLargeFont">表示サイズを大きい方へ設定ならtrue</param>
        protected void SetCtrlText(string ctrlName, string text, bool isLargeFont)
        {
            // Exceptions are swallowed, and a missing control is skipped. The large font is
            // applied only after the text has been set, and only when asked for.
            try
            {
                Control ctrl = this.FindCtrl(ctrlName);
                if (null != ctrl)
                {
                    ctrl.Text = text;

                    if (isLargeFont)
                    {
                        this._fontUtil.SetLargeFont(ctrl);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// オドメーター設定（表示切替）を文字列に変換します。
        /// </summary>
        /// <param name="displayType">オドメーター設定（表示切替）</param>
        /// <returns>変換後文字列</returns>
        public string ConvertControlDisplay(ControlDisplayType displayType)
        {
            // Maps each known display type to its caption, including Calorie, which InitCtrlItems
            // never adds to the combo. Unknown values and any failure to read resources give the
            // 'none' text.
            string ret;
            try
            {
                IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                switch (displayType)
                {
                    case ControlDisplayType.Distance:
                        ret = mainAreaString.ControlStatusDisplayTypeDistance;
                        break;
                    case ControlDisplayType.AverageSpeed:
                        ret = mainAreaString.ControlStatusDisplayTypeAverageSpeed;
                        break;
                    case ControlDisplayType.MaximumSpped:
                        ret = mainAreaString.ControlStatusDisplayTypeMaximumSpped;
                        break;
                    case ControlDisplayType.AdditionDistance:
                        ret = mainAreaString.ControlStatusDisplayTypeAdditionDistance;
                        break;
                    case ControlDisplayType.RemainderDistance:
                        ret = mainAreaString.ControlStatusDisplayTypeRemainderDistance;
                        break;
                    case ControlDisplayType.ResidualQuantity:
                        ret = mainAreaString.ControlStatusDisplayTypeResidualQuantity;
                        break;
                    case ControlDisplayType.Calorie:
                        ret = mainAreaString.ControlStatusDisplayTypeCalorie;
                        break;
                    case ControlDisplayType.GearPosition:
                        ret = mainAreaString.ControlStatusDisplayTypeGearPosition;
                        break;
                    default:
                        ret = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        break;
                }

                return ret;
            }
            catch
            { 
            }
            
            ret = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            return ret;
        }

        /// <summary>
        /// オドメーター設定（表示単位）を文字列に変換します。
        /// </summary>
        /// <param name="unit">オドメーター設定（表示単位）</param>
        /// <returns>変換後文字列</returns>
        public string ConvertControlUnit(ControlUnitType unit)
        {
            // Km and Mile map to their unit strings. Any other value, or a resource failure, gives
            // the 'none' text.
            string ret;
            try
            {
                IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();
                switch (unit)
                {
                    case ControlUnitType.Km:
                        ret = unitString.Km;
                        break;
                    case ControlUnitType.Mile:
                        ret = unitString.Mile;
                        break;
                    default:
                        ret = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        break;
                }

                return ret;
            }
            catch
            { 
            }
            
            ret = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            return ret;
        }

        /// <summary>
        /// オドメーター設定（表示言語）を文字列に変換します。
        /// </summary>
        /// <param name="type">オドメーター設定（表示言語）</param>
        /// <returns>変換後文字列</returns>
        public string ConvertControlLanguage(ControlLanguageType type)
        {
            // Nine named languages get their own strings, and every other value falls back to
            // LanguageEn. Unlike the two converters above, a resource failure here is not caught.
            ICommonString commonString = ResourceFactory.GetMainFormStringManager().CreateCommon();
            switch (type)
            {
                case ControlLanguageType.Denmark:
                    return commonString.LanguageDa;
                case ControlLanguageType.Finland:
                    return commonString.LanguageFi;
                case ControlLanguageType.Frech:
                    return commonString.LanguageFr;
                case ControlLanguageType.German:
                    return commonString.LanguageGe;
                case ControlLanguageType.Italia:
                    return commonString.LanguageIt;
                case ControlLanguageType.Netherlands:
                    return commonString.LanguageDu;
                case ControlLanguageType.Norway:
                    return commonString.LanguageNo;
                case ControlLanguageType.Spanish:
                    return commonString.LanguageSp;
                case ControlLanguageType.Sweden:
                    return commonString.LanguageSw;
                default:
                    return commonString.LanguageEn;
            }
        }

        /// <summary>
        /// 時計を表示するか否かを判定します。
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        /// <param name="prmFileClock">PRMファイルの時計情報(読込がなければnull)</param>
        /// <returns>表示する場合true</returns>
        public bool IsClockVisible(FunctionManager manager, DateTime? prmFileClock)
        {
            try
            {
                // Only CenterLcdSwitch and Ergonomic controllers can show the clock. Every other
                // apparatus, and any exception, returns false.
                switch (manager.ControlApparatus)
                {
                    case ControlApparatusType.CenterLcdSwitch:
                    case ControlApparatusType.Ergonomic:
                        // In History mode the clock is shown unless the stored hour or minute is
                        // 99. Outside History, a time from the PRM file is enough. Failing that,
                        // both the connection's clock-setting flag and the manager's
                        // peripheral-length clock flag must be true.
                        if (manager.ApplicationMode == ApplicationMode.History)
                        {
                            ConnectionControl connectControl = manager.ConnectionControl;

                            // 「--:--」の可能性も有るので判定。
                            if (this.CtUserHour != 99)
                            {
                                if (this.CtUserMinute != 99)
                                {
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            if (prmFileClock.HasValue)
                            {
                                return true;
                            }

                            if ((manager.ConnectionControl.IsClockSettingVisible) && (manager.IsPeripheralLengthClockSetting))
                            {
                                return true;
                            }
                        }

                        break;
                    default:
                        break;
                }

                return false;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// 入力エラーの判定をします。
        /// </summary>
        /// <returns>true:入力エラー、false:入力エラーなし</returns>
        public bool ShowWarning()
        {
            // Only the five numeric editors are checked; the combos are never asked.
            string[] numerics = {
                                    "_userWheelNumeric",
                                    "_userRearGearNumeric",
                                    "_userInnerGearRaitoNumeric",
                                    "_userMotorGearNumeric",
                                    "_controlUserWheelNumeric",
                                };
            foreach (string numericName in numerics)
            {
                CustomNumericUpDown numeric = this.FindCtrl(numericName) as CustomNumericUpDown;
                // A numeric is asked only when it has range warnings enabled, has focus and is
                // enabled. Because && short-circuits, ShowWarning runs only for a focused editor,
                // and the loop stops at the first true. Editors hidden behind labels are not found
                // and never warn.
                if ((null != numeric) && (numeric.IsWarningOutOfRange) && (numeric.Focused) && (numeric.Enabled) && (numeric.ShowWarning()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tags each editor in the read-only list with a fresh add-on that holds its lock flag,
        /// replacing whatever Tag the editor had. InitCtrl runs this first, so later SetReadOnly
        /// calls know which editors to swap.
        /// </summary>
        public void ApplyReadOnlySettings()
        {
            // Entry i belongs to _toReadOnlyControlNames[i]. The first ten follow Manager lock
            // flags, with IsLight1Lock used for both the plain light and the 36V-named light, and
            // the last seven are fixed to true. Both arrays hold seventeen entries; adding a name
            // without a matching flag makes the loop index past this array and throw.
            bool[] isSetReadOnly = new[] {
                this.Manager.IsWheelPerimeterLock,
                this.Manager.IsRearGearLock,
                this.Manager.IsInnerGearRatioLock,
                this.Manager.IsMotorGearLock,
                this.Manager.IsLight1Lock,
                this.Manager.IsLight1Lock,
                this.Manager.IsLight2Lock,
                this.Manager.IsLightOutputStartUpLock,
                this.Manager.IsDdLock,
                this.Manager.IsDi2Lock,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
            };
            for (int i = 0; i < this._toReadOnlyControlNames.Length; ++i)
            {
                // An editor that is already swapped out is reached through its label's Tag, so a
                // rerun after a load updates the flag on the hidden editor. The label itself is
                // not moved here; the next SetReadOnly(true) acts on the new flag.
                var ctrl = this.FindCtrl(this._toReadOnlyControlNames[i]);
                if (ctrl == null)
                {
                    var roCtrl = this.FindReadOnlyCtrl(this._toReadOnlyControlNames[i]);
                    if (roCtrl != null)
                    {
                        ctrl = roCtrl.Tag as Control;
                    }
                }
                if (ctrl != null)
                {
                    ctrl.Tag = new PeripheralLengthEditorAddOn() { IsSetReadOnlyOnPrmLoad = isSetReadOnly[i] };
                }
            }
        }
    }
}
