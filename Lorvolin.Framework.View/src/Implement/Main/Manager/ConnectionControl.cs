/*
 * Holds the raw byte blocks read from a control unit and turns them into flags, numbers and
 * display strings for the diagnosis screens. The blocks are No.1 switch and display bits, current
 * errors, the connection byte, factory data, user data and cumulative error counts. Each block is
 * stored by a Set… method, and most readers go through a GetCmdData… gate that also asks the
 * FunctionManager in Manager whether the control is connected, falling back to null, 0, false or
 * the None text when it is not. ConnectValue, assigned by callers, selects the data version;
 * together with the hardware number in the factory block it decides the apparatus type, and that
 * type decides which test items are shown and run. The Create… methods build byte arrays in the
 * opposite direction, and Clear resets the blocks and test results; Manager must be assigned
 * before any member that consults it is used.
 */
using System;
using System.Text;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using Factory = Lorvolin.Framework.View.Resource.Factory;

    /// <summary>
    /// コントロールユニット管理機能
    /// </summary>
    public class ConnectionControl
    {
        #region Private Member
        /// <summary>
        /// Single-bit masks used by every flag reader and builder below: BITn is the byte with only
        /// bit n set, so BIT7 is 0x80 and BIT0 is 0x01. Every shift result fits in a byte (128 at
        /// most), so the casts keep the full value.
        /// </summary>
        private byte BIT7 = unchecked((byte)(1 << 7));
        private byte BIT6 = unchecked((byte)(1 << 6));
        private byte BIT5 = unchecked((byte)(1 << 5));
        private byte BIT4 = unchecked((byte)(1 << 4));
        private byte BIT3 = unchecked((byte)(1 << 3));
        private byte BIT2 = unchecked((byte)(1 << 2));
        private byte BIT1 = unchecked((byte)(1 << 1));
        private byte BIT0 = unchecked((byte)(1 << 0));
        #endregion

        /// <summary>
        /// 本体診断コマンド種別の送信バイトを取得します。
        /// </summary>
        public static byte BoardTypeID(BoardCommandType type)
        {
            // Returns the underlying value of the BoardCommandType member narrowed to a byte, so
            // the member's value is the byte that gets sent; the cast keeps only the low eight
            // bits of that value.
            return (byte)type;
        }

        #region Public Member
        /// <summary>
        /// 数値「99」
        /// </summary>
        public const int INVISIBLE_NUMBER = 99;
        /// <summary>
        /// No.1 コントロール接続結果
        /// </summary>
        public byte _connectError;
        /// <summary>
        /// No.1 コントロール表示
        /// </summary>
        public byte[] _no1Param;
        /// <summary>
        /// No2 エラー発生状況
        /// </summary>
        public byte[] _currentError;
        /// <summary>
        /// No3 接続パラメータ
        /// </summary>
        public byte? _connectParam;           // byteコントロールパラメータ
        /// <summary>
        /// No4-1 出荷時パラメータ
        /// </summary>
        public byte[] _createDataParam;
        /// <summary>
        /// No4-2 ユーザーデータパラメータ
        /// </summary>
        public byte[] _userDataParam;
        /// <summary>
        /// No.5 エラー累積回数
        /// </summary>
        public byte[] _errorParam;           // ERROR[4]コントロールパラメータ
        #endregion

        #region ConstructorDestructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConnectionControl()
        {
            // Panel defaults used until UpdatePeripheralLengthUsrData copies real user data over
            // them. The perimeter is kept as the stored tire length divided by 1000, so 2.18 here
            // corresponds to a stored 2180.
            this.PLUsrWheelPerimeter = 2.18;
            this.PLUsrBackLightOnLevel = 4;
            this.PLUsrBackLightOffLevel = 2;
            this.PLUsrContransLevel = 5;
            this.PLUsrLanguageType = Interface.ControlLanguageType.English;
            this.PLUsrUnitType = Interface.ControlUnitType.Km;
            this.PLUsrDisplayType = Interface.ControlDisplayType.Distance;
            this.PLUsrHour = 0;
            this.PLUsrMinute = 0;

            // Clear runs after the panel defaults so every byte block starts null, ConnectValue
            // starts at 0 and every test result starts at NotYet. Manager is still unset at this
            // point, so nothing called here may consult it.
            this.Clear();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// タイヤ外周設定パネル用ユーザーデータ更新
        /// </summary>
        /// <returns>結果</returns>
        public bool UpdatePeripheralLengthUsrData()
        {
            // Copies the decoded user-data fields into the PLUsr panel properties and reports with
            // its result whether the copy happened.
            try
            {
                // On an invalid connection nothing is copied and the panel keeps its previous
                // values, including the constructor defaults.
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return false;
                }

                // The tire length is read first because its getter throws when user data is
                // missing or lies outside the configured min/max range. That exception reaches the
                // catch before any PLUsr value has changed, so this failure leaves the whole panel
                // untouched. Example: a stored 2180 becomes 2.18.
                this.PLUsrWheelPerimeter = this.UserDataTirePeripheralLength / 1000.0;
                this.PLUsrBackLightOnLevel = this.UserDataBackLightOnLevel;
                this.PLUsrBackLightOffLevel = this.UserDataBackLightOffLevel;
                this.PLUsrContransLevel = this.UserDataContransLevel;
                this.PLUsrLanguageType = this.UserDataLanguageType;
                this.PLUsrUnitType = this.UserUnitType;
                this.PLUsrDisplayType = this.UserDisplayType;
                // Hour and minute are not taken from the user data; INVISIBLE_NUMBER (99) is
                // stored instead, a value no valid clock time can have.
                this.PLUsrHour = ConnectionControl.INVISIBLE_NUMBER;
                this.PLUsrMinute = ConnectionControl.INVISIBLE_NUMBER;

                return true;
            }
            catch
            {
                // An exception from the manager check or from a later getter also ends here. In
                // the second case the properties assigned before the failure keep their new
                // values.
                return false;
            }
        }

        #endregion

        #region Public Proeperty（表示用パラメータ）

        /// <summary>
        /// ファンクションマネージャ
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// スイッチチェック - Underスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult UpButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - Overスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult DownButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - モーターUpスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult MotorShiftUpButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - モーターDownスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult MotorShiftDownButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - Lightスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult LightButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - DDスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult DDButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - MODEスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult ChangeButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - RESETスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult ResetButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - POWERスイッチ
        /// </summary>
        public Interface.ControlSwitchTestResult PowerButtonResult { get; set; }
        /// <summary>
        /// スイッチチェック - LED表示 - 残量枠
        /// </summary>
        public Interface.ControlSwitchTestResult ResidualQuantityResult { get; set; }
        /// <summary>
        /// スイッチチェック - LED表示
        /// </summary>
        public Interface.ControlSwitchTestResult LEDAllResult { get; set; }
        /// <summary>
        /// スイッチチェック - 速度
        /// </summary>
        public Interface.ControlSwitchTestResult SpeedResult { get; set; }
        /// <summary>
        /// スイッチチェック - パワーメータ表示
        /// </summary>
        public Interface.ControlSwitchTestResult PowerBarResult { get; set; }
        /// <summary>
        /// スイッチチェック - マーク／時計表示
        /// </summary>
        public Interface.ControlSwitchTestResult MarkTimeResult { get; set; }
        /// <summary>
        /// スイッチチェック - ドット表示
        /// </summary>
        public Interface.ControlSwitchTestResult DotDisplayResult { get; set; }
        /// <summary>
        /// スイッチチェック - コントラスト
        /// </summary>
        public Interface.ControlSwitchTestResult ContrastResult { get; set; }
        /// <summary>
        /// スイッチチェック - バックライト
        /// </summary>
        public Interface.ControlSwitchTestResult BackLightResult { get; set; }
        /// <summary>
        /// スイッチチェック - 総合判定
        /// </summary>
        public Interface.ControlSwitchTestResult AllResult { get; set; }

        /// <summary>
        /// 時刻設定（表示対象フラグ）
        /// </summary>
        public bool IsClockSettingVisible
        {
            get
            {
                // Only CenterLcdSwitch and Ergonomic show the clock setting; every other apparatus
                // value, including both LED types and SideLcdSwitch, gives false. Reading this
                // property throws a NullReferenceException while Manager is null.
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// UPボタン（表示対象フラグ）
        /// </summary>
        public bool IsUpButtonControlVisible
        {
            // Up, Down, DD, Reset, Power and the overall result are visible for every apparatus
            // type. They do not touch Manager, so they can be read before it is set.
            get
            {
                return true;
            }
        }
        /// <summary>
        /// DOWNボタン（表示対象フラグ）
        /// </summary>
        public bool IsDownButtonControlVisible
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// LIGHTボタン（表示対象フラグ）
        /// </summary>
        public bool IsLightButtonControlVisible
        {
            get
            {
                // Four apparatus types have a light button. LedNoLightSwitch, and any type not
                // listed such as Unknown, gives false.
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                    case Interface.ControlApparatusType.LedSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// DDボタン（表示対象フラグ）
        /// </summary>
        public bool IsDDButtonControlVisible
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// MODEボタン（表示対象フラグ）
        /// </summary>
        public bool IsChangeButtonControlVisible
        {
            get
            {
                // The MODE button is shown only for the three LCD-type units: CenterLcdSwitch,
                // Ergonomic and SideLcdSwitch. Both LED types return false.
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// RESETボタン（表示対象フラグ）
        /// </summary>
        public bool IsResetButtonControlVisible
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// POWERボタン（表示対象フラグ）
        /// </summary>
        public bool IsPowerButtonControlVisible
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 残量枠（表示対象フラグ）
        /// </summary>
        public bool IsResidualQuantityControlVisible
        {
            get
            {
                // Uses the same three types as IsChangeButtonControlVisible.
                // IsTestResidualQuantity uses the same set, so the frame is both shown and tested
                // for exactly these units.
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// LED表示（表示対象フラグ）
        /// </summary>
        public bool IsLEDAllControlVisible
        {
            get
            {
                // Among the five named unit types this is the complement of the LCD-only items:
                // only LedSwitch and LedNoLightSwitch show the combined LED result.
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.LedSwitch:
                    case Interface.ControlApparatusType.LedNoLightSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// 速度（表示対象フラグ）
        /// </summary>
        public bool IsSpeedControlVisible
        {
            get
            {
                // Speed, power bar, mark/time, dot display, contrast and backlight all share this
                // three-type LCD list, each written out in its own switch.
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// パワーメータ表示（表示対象フラグ）
        /// </summary>
        public bool IsPowerBarControlVisible
        {
            get
            {
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// マーク／時計表示（表示対象フラグ）
        /// </summary>
        public bool IsMarkTimeControlVisible
        {
            get
            {
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// ドット表示（表示対象フラグ）
        /// </summary>
        public bool IsDotDisplayControlVisible
        {
            get
            {
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// コントラスト（表示対象フラグ）
        /// </summary>
        public bool IsContrastControlVisible
        {
            get
            {
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// バックライト（表示対象フラグ）
        /// </summary>
        public bool IsBackLightControlVisible
        {
            get
            {
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// 総合判定（表示対象フラグ）
        /// </summary>
        public bool IsAllResultControlVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 残量確認（テストフラグ）
        /// </summary>
        public bool IsTestResidualQuantity
        {
            get
            {
                // Decides whether the residual-quantity check is run. It uses the same three LCD
                // types that make the residual-quantity frame visible.
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                    case Interface.ControlApparatusType.SideLcdSwitch:
                        return true;
                }

                return false;
            }
        }
        /// <summary>
        /// 時計確認フラグ （テストフラグ）
        /// </summary>
        public bool IsTestTime
        {
            get
            {
                // The time check runs only on CenterLcdSwitch and Ergonomic, the same pair that
                // shows the clock setting.
                switch (this.Manager.ControlApparatus)
                {
                    case Interface.ControlApparatusType.CenterLcdSwitch:
                    case Interface.ControlApparatusType.Ergonomic:
                        return true;
                }

                return false;
            }
        }
        #endregion
        #region Public Property（接続判定）

        /// <summary>
        /// コントロールユニットバージョン情報
        /// </summary>
        public int ConnectValue { get; set; }
        public string ModelNo { get; private set; }

        /// <summary>
        /// 診断機能が使用できるかどうかをbooleanで返す
        /// 引数：なし
        /// 返り値：boolean(true-使用可、false-使用不可)
        /// </summary>
        public bool IsDiagnosisSupported
        {
            get
            {
                // ConnectValue is reinterpreted as a ResultParamType. Only the CanFit maintenance
                // result disables diagnosis, so every other value, including the 0 set by Clear,
                // reports diagnosis as supported.
                Interface.ResultParamType _retVal =
                    (Interface.ResultParamType)ConnectValue;

                if (_retVal == Interface.ResultParamType.CtMaintenanceModeCanFit)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// データ取得時の差異に関わる値が何かをintで返す
        /// </summary>
        /// <returns>差異に関わる値</returns>
        public int GetConnectVersion()
        {
            // Maps ConnectValue to a data-layout version from 1 to 5. The values come in pairs six
            // apart (0/6, 16/22, 32/38, 48/54, 64/70) that share a version; the second value of
            // each pair is the one IsSoftwareUpdateError flags. Example: 38 gives 3, and an
            // unlisted value such as 8 falls back to 1.
            switch (this.ConnectValue)
            {
                case 0:
                case 6:
                    return 1;

                case 16:
                case 22:
                    return 2;

                case 32:
                case 38:
                    return 3;

                case 48:
                case 54:
                    return 4;

                case 64:
                case 70:
                    return 5;
            }

            return 1;
        }

        /// <summary>
        /// ユーザーデータの最大走行距離表示のためにバージョン補正をかけないバージョン番号をintで返す
        /// </summary>
        /// <returns>差異に関わる値</returns>
        public int GetOriginalConnectVersion()
        {
            // Uses the same pairs as GetConnectVersion but maps them differently: 0/6 give 1,
            // 16/22 and 32/38 give 2, 48/54 give 1, 64/70 give 4, and anything else gives 1.
            // Example: 48 gives 4 from GetConnectVersion but 1 here.
            switch (this.ConnectValue)
            {
                case 0:
                case 6:
                    return 1;

                case 16:
                case 22:
                    return 2;

                case 32:
                case 38:
                    return 2;

                case 48:
                case 54:
                    return 1;

                case 64:
                case 70:
                    return 4;
            }

            return 1;
        }

        /// <summary>
        /// ソフトウェアアップデートエラーの確認をboolで返す
        /// </summary>
        /// <returns>判定値</returns>
        public bool IsSoftwareUpdateError()
        {
            // True for the second value of each ConnectValue pair (6, 22, 38, 54, 70). The first
            // values 0, 16, 32, 48 and 64 and all unlisted values give false.
            switch (this.ConnectValue)
            {
                case 6:
                case 22:
                case 38:
                case 54:
                case 70:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// ギアポジション情報の有無をboolで返す
        /// </summary>
        /// <returns>判定値</returns>
        public bool HasGearPosition()
        {
            // Gear position exists from version 3 up, which means ConnectValue 32, 38, 48, 54, 64
            // or 70. GetConnectVersion returns 1 for unknown values, so an unlisted ConnectValue
            // also yields false. GetDisplayType relies on this to decide whether the GearPosition
            // label is shown.
            switch (GetConnectVersion())
            {
                case 3:
                case 4:
                case 5:
                    return true;

                case 1:
                case 2:
                    return false;
            }

            return false;
        }

        #endregion

        #region Public Property（タイヤ外周設定パネル用ユーザーデータ）

        /// <summary>
        /// タイヤ外周
        /// </summary>
        public double PLUsrWheelPerimeter { get; set; }
        /// <summary>
        /// バックライト(ON)
        /// </summary>
        public int PLUsrBackLightOnLevel { get; set; }
        /// <summary>
        /// バックライト(OFF)
        /// </summary>
        public int PLUsrBackLightOffLevel { get; set; }
        /// <summary>
        /// コントラスト
        /// </summary>
        public int PLUsrContransLevel { get; set; }
        /// <summary>
        /// 言語
        /// </summary>
        public Interface.ControlLanguageType PLUsrLanguageType { get; set; }
        /// <summary>
        /// 単位
        /// </summary>
        public Interface.ControlUnitType PLUsrUnitType { get; set; }
        /// <summary>
        /// 表示項目
        /// </summary>
        public Interface.ControlDisplayType PLUsrDisplayType { get; set; }
        /// <summary>
        /// 時刻（時）
        /// </summary>
        public int PLUsrHour { get; set; }
        /// <summary>
        /// 時刻（分）
        /// </summary>
        public int PLUsrMinute { get; set; }

        #endregion

        /// <summary>
        /// 表示用初期値セット
        /// </summary>
        public void Clear()
        {
            // Resets every stored block to null, and the No.1 connection result to 0, so every
            // GetCmdData… gate reports no data and all readers fall back to their defaults.
            this._connectError = 0;
            this._no1Param = null;
            this._currentError = null;
            this._connectParam = null;
            this._createDataParam = null;
            this._userDataParam = null;
            this._errorParam = null;

            // ConnectValue 0 maps to version 1, no software-update error and no gear position.
            // GetControlApparatus then decides the type from the hardware number, which is now
            // absent.
            this.ConnectValue = 0;

            // テスト項目
            this.ClearSwitchTestResults();
        }

        /// <summary>
        /// スイッチテスト結果をクリアする
        /// </summary>
        public void ClearSwitchTestResults()
        {
            // テスト項目
            this.UpButtonResult = Interface.ControlSwitchTestResult.NotYet;
            // Each of the eighteen results returns to NotYet. ClearControlDiagnosis assigns the
            // same set, so a new result property has to be added in both places to be reset by
            // either call.
            this.DownButtonResult = Interface.ControlSwitchTestResult.NotYet;
            this.MotorShiftUpButtonResult = Interface.ControlSwitchTestResult.NotYet;
            this.MotorShiftDownButtonResult = Interface.ControlSwitchTestResult.NotYet;
            this.LightButtonResult = Interface.ControlSwitchTestResult.NotYet;
            this.DDButtonResult = Interface.ControlSwitchTestResult.NotYet;
            this.ChangeButtonResult = Interface.ControlSwitchTestResult.NotYet;
            this.ResetButtonResult = Interface.ControlSwitchTestResult.NotYet;
            this.PowerButtonResult = Interface.ControlSwitchTestResult.NotYet;
            this.ResidualQuantityResult = Interface.ControlSwitchTestResult.NotYet;
            this.LEDAllResult = Interface.ControlSwitchTestResult.NotYet;
            this.SpeedResult = Interface.ControlSwitchTestResult.NotYet;
            this.PowerBarResult = Interface.ControlSwitchTestResult.NotYet;
            this.MarkTimeResult = Interface.ControlSwitchTestResult.NotYet;
            this.DotDisplayResult = Interface.ControlSwitchTestResult.NotYet;
            this.ContrastResult = Interface.ControlSwitchTestResult.NotYet;
            this.BackLightResult = Interface.ControlSwitchTestResult.NotYet;
            this.AllResult = Interface.ControlSwitchTestResult.NotYet;
        }

        /// <summary>
        /// 診断機能で利用する値をクリアする
        /// </summary>
        public void ClearForDiagnosis()
        {
            // Only the three blocks refreshed by a diagnosis run are dropped: current errors,
            // cumulative errors and the connection byte. The No.1 block, factory data, user data
            // and ConnectValue stay as they were.
            this._currentError = null;              // エラー発生状況
            this._errorParam = null;                // エラー累計
            this._connectParam = null;              // コントロール接続パラメータ
        }


        #region プロパティ

        #region 共通
        /// <summary>
        /// No.1 コントロール接続
        /// </summary>
        public byte ConnectResultError
        {
            get
            {
                return this._connectError;
            }
            set
            {
                this._connectError = value;
            }
        }

        /// <summary>
        /// No.1 コントロール表示
        /// データを取得(32bit分)
        /// </summary>
        /// <returns>1No1 コントロール表示</returns>
        public byte[] GetCmdDataNo1Param()
        {
            // No.1 data is hidden whenever the manager says the control is not connected, even if
            // a block was stored earlier. Every IsDisplay… and SW_… reader goes through this gate.
            if (this.Manager.IsConnectControl == false)
            {
                return null;
            }

            return this._no1Param;
        }

        /// <summary>
        /// No.1 コントロール表示
        /// データをセット(32bit分、4byte配列で確保してセットこと)
        /// </summary>
        /// <param name="param">＄1No1 コントロール表示</param>
        public bool SetNo1Param(byte[] param)
        {
            // The old block is dropped before the argument is validated. A null or short argument
            // therefore leaves no data rather than stale data, and the false result tells the
            // caller it was rejected.
            this._no1Param = null;
            if (param == null)
            {
                return false;
            }

            // Four bytes are the least that every No.1 reader can index (bytes 0–3). Longer blocks
            // are accepted too, and SW_S_Down and SW_S_Up only answer for blocks of five bytes or
            // more.
            if (param.Length < 4)
            {
                return false;
            }

            // The caller's array is kept by reference, so later changes the caller makes to it
            // show through every reader.
            this._no1Param = param;

            return true;
        }

        /// <summary>
        /// DISPLAY3(Dot) データ取得
        /// </summary>
        public bool IsDisplay3_Dot
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                // Byte 3 is the DISPLAY3 byte: bit 6 dot, 5 mph, 4 mile, 3 km/h, 2 km, 1 kcal and
                // 0 numeric area, the same positions the four-byte CreateNo8Param writes. Example:
                // a byte 3 of 0x48 sets dot and km/h; bit 7 is not read.
                return (this._no1Param[3] & BIT6) == BIT6;
            }
        }

        /// <summary>
        /// DISPLAY3(mph) データ取得
        /// </summary>
        public bool IsDisplay3_Mph
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[3] & BIT5) == BIT5;
            }
        }

        /// <summary>
        /// DISPLAY3(ｍile) データ取得
        /// </summary>
        public bool IsDisplay3_Mile
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[3] & BIT4) == BIT4;
            }
        }

        /// <summary>
        /// DISPLAY3(km/h) データ取得
        /// </summary>
        public bool IsDisplay3_Kmh
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[3] & BIT3) == BIT3;
            }
        }

        /// <summary>
        /// DISPLAY3(km) データ取得
        /// </summary>
        public bool IsDisplay3_Km
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[3] & BIT2) == BIT2;
            }
        }

        /// <summary>
        /// DISPLAY3(Kcal) データ取得
        /// </summary>
        public bool IsDisplay3_Kcl
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[3] & BIT1) == BIT1;
            }
        }

        /// <summary>
        /// DISPLAY3(数値領域) データ取得
        /// </summary>
        public bool IsDisplay3_Numerical
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[3] & BIT0) == BIT0;
            }
        }

        /// <summary>
        /// DISPLAY2(km/h) データ取得
        /// </summary>
        public bool IsDisplay2_Kmh
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                // Byte 2 (DISPLAY2) uses only the low nibble: bit 3 km/h, bit 2 mph, bit 1 power
                // indicator and bit 0 speed.
                return (this._no1Param[2] & BIT3) == BIT3;
            }
        }

        /// <summary>
        /// DISPLAY2(mph) データ取得
        /// </summary>
        public bool IsDisplay2_Mph
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[2] & BIT2) == BIT2;
            }
        }

        /// <summary>
        /// DISPLAY2(ﾊﾟﾜｰｲﾝｼﾞｹｰﾀ) データ取得
        /// </summary>
        public bool IsDisplay2_PowerIndicator
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[2] & BIT1) == BIT1;
            }
        }

        /// <summary>
        /// DISPLAY2(速度) データ取得
        /// </summary>
        public bool IsDisplay2_Speed
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[2] & BIT0) == BIT0;
            }
        }

        /// <summary>
        /// DISPLAY1(ＬＥＤ) データ取得
        /// </summary>
        public bool IsDisplay1_Led
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                // Byte 1 (DISPLAY1) holds bit 7 LED and, in bits 5–0, USB mark, heart mark, light
                // mark, clock, residual-quantity frame and residual quantity. Bit 6 is not read.
                return (this._no1Param[1] & BIT7) == BIT7;
            }
        }

        /// <summary>
        /// DISPLAY1(USBﾏｰｸ) データ取得
        /// </summary>
        public bool IsDisplay1_UsbMark
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[1] & BIT5) == BIT5;
            }
        }

        /// <summary>
        /// DISPLAY1(ハートマーク) データ取得
        /// </summary>
        public bool IsDisplay1_HeartMark
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[1] & BIT4) == BIT4;
            }
        }

        /// <summary>
        /// DISPLAY1(ﾗｲﾄﾏｰｸ) データ取得
        /// </summary>
        public bool IsDisplay1_LightMark
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[1] & BIT3) == BIT3;
            }
        }

        /// <summary>
        /// DISPLAY1(時計) データ取得
        /// </summary>
        public bool IsDisplay1_Clock
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[1] & BIT2) == BIT2;
            }
        }

        /// <summary>
        /// DISPLAY1(残量枠) データ取得
        /// </summary>
        public bool IsDisplay1_ResidualQuantityFrame
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[1] & BIT1) == BIT1;
            }
        }

        /// <summary>
        /// DISPLAY1(残量) データ取得
        /// </summary>
        public bool IsDisplay1_ResidualQuantity
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[1] & BIT0) == BIT0;
            }
        }

        /// <summary>
        /// SW_S_Down データ取得
        /// </summary>
        public bool SW_S_Down
        {
            get
            {
                // The extra length test means only a block of five or more bytes answers here, the
                // length built by the second CreateNo8Param. In that layout byte 1 carries S_Down
                // in bit 1 and S_Up in bit 0. A four-byte block returns false even though byte 1
                // exists.
                if (GetCmdDataNo1Param() == null ||
                    this._no1Param == null ||
                    this._no1Param.Length < 5)
                {
                    return false;
                }

                return (this._no1Param[1] & BIT1) == BIT1;
            }
        }

        /// <summary>
        /// SW_S_Up データ取得
        /// </summary>
        public bool SW_S_Up
        {
            get
            {
                // Same five-byte requirement as SW_S_Down, reading bit 0 of byte 1.
                if (GetCmdDataNo1Param() == null ||
                    this._no1Param == null ||
                    this._no1Param.Length < 5)
                {
                    return false;
                }

                return (this._no1Param[1] & BIT0) == BIT0;
            }
        }

        /// <summary>
        /// SW_RESET データ取得
        /// </summary>
        public bool SW_Rest
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                // Byte 0 holds the switch bits: bit 6 RESET, 5 POWER, 4 CHANGE/MODE, 3 DD, 2
                // LIGHT, 1 DOWN and 0 UP; bit 7 is not used. Example: 0x41 means the RESET and UP
                // bits are set.
                return (this._no1Param[0] & BIT6) == BIT6;
            }
        }

        /// <summary>
        /// SW_POWER データ取得
        /// </summary>
        public bool SW_Power
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[0] & BIT5) == BIT5;
            }
        }

        /// <summary>
        /// SW_CHNAGE データ取得
        /// </summary>
        public bool SW_Change
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[0] & BIT4) == BIT4;
            }
        }

        /// <summary>
        /// SW_DD データ取得
        /// </summary>
        public bool SW_DD
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[0] & BIT3) == BIT3;
            }
        }

        /// <summary>
        /// SW_LIGHT データ取得
        /// </summary>
        public bool SW_Light
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[0] & BIT2) == BIT2;
            }
        }

        /// <summary>
        /// SW_DOWN データ取得
        /// </summary>
        public bool SW_Down
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[0] & BIT1) == BIT1;
            }
        }

        /// <summary>
        /// SW_UP データ取得
        /// </summary>
        public bool SW_Up
        {
            get
            {
                if (GetCmdDataNo1Param() == null)
                {
                    return false;
                }

                return (this._no1Param[0] & BIT0) == BIT0;
            }
        }

        /// <summary>
        /// No.2 エラー発生状況
        /// </summary>
        public byte[] GetCmdDataCurrentError()
        {
            // Unlike the other gates this one does not consult Manager. An empty array is treated
            // like null, so the ERROR_ readers can index byte 0 without a further length check.
            if (this._currentError == null || this._currentError.Length == 0)
            {
                return null;
            }

            return this._currentError;
        }

        /// <summary>
        /// No.2 エラー発生状況
        /// </summary>
        public void SetCurrentError(byte[] param)
        {
            // The argument is stored as given, including null or an empty array; the gate above
            // turns both into no data.
            this._currentError = param;
        }

        /// <summary>
        /// データ取得確認。
        /// </summary>
        public bool IsCurrentError
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                // Any non-zero byte in the whole block counts, not just the named bits. Example:
                // {0x00, 0x01} is true because of the cradle bit in byte 1.
                for (int i = 0; i < this._currentError.Length; i++)
                {
                    if (this._currentError[i] != 0)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// ERROR[0] USB電源電圧 データ取得
        /// </summary>
        public bool ERROR_USB_Power
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                // Byte 0 of the current-error block holds bit 7 USB power, 6 update, 5 dead
                // battery, 4 average speed, 3 authentication/maintenance, 2 DD, 1 EPROM and 0 not
                // connected. The cumulative flags in byte 3 of _errorParam use the same bit order.
                return (this._currentError[0] & BIT7) == BIT7;
            }
        }

        /// <summary>
        /// ERROR[0] Firmマニュアル更新 データ取得
        /// </summary>
        public bool ERROR_Update
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                return (this._currentError[0] & BIT6) == BIT6;
            }
        }

        /// <summary>
        /// ERROR[0] コントロール電池切れ データ取得
        /// </summary>
        public bool ERROR_ControlDeadBattery
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                return (this._currentError[0] & BIT5) == BIT5;
            }
        }

        /// <summary>
        /// ERROR[0] 平均速度 データ取得
        /// </summary>
        public bool ERROR_AverageSpeed
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                return (this._currentError[0] & BIT4) == BIT4;
            }
        }

        /// <summary>
        /// ERROR[0] 認証／メンテ データ取得
        /// </summary>
        public bool ERROR_Attestation
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                return (this._currentError[0] & BIT3) == BIT3;
            }
        }

        /// <summary>
        /// ERROR[0] ＤＤ ＳＷ／ＬＩＧＨＴ データ取得
        /// </summary>
        public bool ERROR_DD
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                return (this._currentError[0] & BIT2) == BIT2;
            }
        }

        /// <summary>
        /// ERROR[0] EPROM データ取得
        /// </summary>
        public bool ERROR_EPROM
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                return (this._currentError[0] & BIT1) == BIT1;
            }
        }

        /// <summary>
        /// ERROR[0] 未接続 データ取得
        /// </summary>
        public bool ERROR_Connect
        {
            get
            {
                if (GetCmdDataCurrentError() == null)
                {
                    return false;
                }

                return (this._currentError[0] & BIT0) == BIT0;
            }
        }

        /// <summary>
        /// ERROR[1] クレードル データ取得
        /// </summary>
        public bool ERROR_Cradle
        {
            get
            {
                // Cradle is the only current error kept in byte 1, so a one-byte block has to be
                // turned away here before byte 1 is indexed.
                if (GetCmdDataCurrentError() == null ||
                    this._currentError.Length < 2)
                {
                    return false;
                }

                return (this._currentError[1] & BIT0) == BIT0;
            }
        }

        /// <summary>
        /// No.3 接続パラメータ
        /// </summary>
        public byte[] GetCmdDataConnectParam()
        {
            // The nullable byte is wrapped in a new one-element array on each call. Callers use
            // the result only as a presence test, and the readers below work on _connectParam
            // directly.
            if (this._connectParam == null)
            {
                return null;
            }

            return new byte[] { (byte)this._connectParam };
        }

        /// <summary>
        /// No.3 接続パラメータ
        /// </summary>
        public void SetConnectParam(byte? param)
        {
            this._connectParam = param;
        }

        /// <summary>
        /// 手元スイッチ確認
        /// </summary>
        public bool IsConnectControlToHand
        {
            get
            {
                if (GetCmdDataConnectParam() == null)
                {
                    return false;
                }

                // byte? & byte is evaluated as int?; the null case is already excluded above, so
                // this tests bit 1 of the single connection byte. Bit 0 of the same byte is the
                // cradle flag read by IsCradle.
                if ((this._connectParam & BIT1) == BIT1)
                {
                    // 手元スイッチ
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// クレードル
        /// </summary>
        public bool IsCradle
        {
            get
            {
                if (GetCmdDataConnectParam() == null)
                {
                    return false;
                }

                if ((this._connectParam & BIT0) == BIT0)
                {
                    // クレードル
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// No.4-1 出荷時パラメータ
        /// データを取得(68bit分)
        /// </summary>
        public byte[] GetCmdDataCreateDataParam()
        {
            // Factory data is released only while the manager's IsConnectControlWithVersionError
            // is true. The private CreateDate and GetHardwareNo read the field directly and skip
            // this gate.
            if (this.Manager.IsConnectControlWithVersionError == false)
            {
                return null;
            }

            return this._createDataParam;
        }

        /// <summary>
        /// No.4-1 出荷時パラメータ
        /// データをセット(64bit分、4byte配列で確保してセットこと, 16シリアルNo.を含む))
        /// </summary>
        public void SetCreateDataParam(byte[] param)
        {
            // Cleared first so a rejected argument leaves no stale factory data. There is no
            // return value, so callers see a rejection only through the getter returning null.
            this._createDataParam = null;
            if (param == null)
            {
                return;
            }

            // Fifteen bytes cover every index used: 0–2 date, 3–5 serial, 6–7 hardware, 8–9
            // software, 10 option flags, 11–12 backlight time and 13–14 backlight delay time.
            if (15 > param.Length)
            {
                return;
            }

            this._createDataParam = param;
        }

        /// <summary>
        /// 生産日 データ取得
        /// </summary>
        private DateTime CreateDate
        {
            get
            {
                // Throws instead of returning a default. GetCreateDate catches the exception and
                // shows None, and GetTotalMonthsValue relies on GetCreateDate having succeeded
                // before it reads this property.
                if (this._createDataParam == null)
                {
                    throw new Exception("Error: no data.");
                }

                // The year is 2000 plus an unsigned byte, so only 2000–2255 can come out. A month
                // or day byte of 0, or one out of range, makes the DateTime constructor throw
                // ArgumentOutOfRangeException.
                int year = 2000 + this._createDataParam[0];
                int month = this._createDataParam[1];
                int day = this._createDataParam[2];

                return new DateTime(year, month, day);
            }
        }

        /// <summary>
        /// シリアルNo データ取得
        /// </summary>
        public int SerialNo
        {
            get
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return 0;
                }

                // Bytes 3–5 go into temp[1..3] with temp[0] left 0, so only those three bytes feed
                // Utility.FormatUtil.ByteToInt32. GetSerialNo then accepts the result only within
                // 0..0xFFFFFF.
                byte[] temp = new byte[4];
                temp[1] = this._createDataParam[3];
                temp[2] = this._createDataParam[4];
                temp[3] = this._createDataParam[5];

                return Utility.FormatUtil.ByteToInt32(temp);
            }
        }

        /// <summary>
        /// スイッチNo データ取得
        /// </summary>
        public int SwitchNo
        {
            // Takes bits 8–11 of the hardware number; for example 0x0310 gives switch number 3.
            // HardwareNo is 0 while the factory gate is closed, so this yields 0 as well.
            get { return ((this.HardwareNo >> 8) & 0x0F); }
        }

        /// <summary>
        /// スイッチNo取得(ユーザーデータを取得する前に利用されるため直値で保持する必要がある)
        /// </summary>
        /// <returns>戻り値</returns>
        private int GetSwitchNo()
        {
            // Reads the same bit field as SwitchNo but through GetHardwareNo, which ignores the
            // manager's connection state. GetControlApparatus uses it so the type can be decided
            // before the factory gate opens.
            int hardwareValue = this.GetHardwareNo();
            return ((hardwareValue >> 8) & 0x0F);
        }

        /// <summary>
        /// ハードウェアNo データ取得
        /// </summary>
        public int HardwareNo
        {
            get
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return 0;
                }

                return this.GetHardwareNo();
            }
        }

        /// <summary>
        /// ハードウェアNo取得(ユーザーデータを取得する前に利用されるため直値で保持する必要がある)
        /// </summary>
        /// <returns>戻り値</returns>
        private int GetHardwareNo()
        {
            try
            {
                if (this._createDataParam != null)
                {
                    // Bytes 6 and 7 are combined by Utility.FormatUtil.ByteToUShort. An index
                    // error from a short array is swallowed and gives 0, the same result as a
                    // missing block.
                    return Utility.FormatUtil.ByteToUShort(
                        new byte[] { this._createDataParam[6], this._createDataParam[7] });
                }
            }
            catch
            {
                // 利用する処理側で考慮するため他処理なし
            }

            return 0;
        }

        /// <summary>
        /// ソフトウェアNo データ取得
        /// </summary>
        public int SoftwareNo
        {
            get
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return 0;
                }

                // Bytes 8–9, combined the same way as the hardware number; GetSoftVersion prints
                // the result as four hex digits.
                return Utility.FormatUtil.ByteToUShort(
                    new byte[] { this._createDataParam[8], this._createDataParam[9] });
            }
        }

        /// <summary>
        /// 出荷時パラメータ データ取得
        /// </summary>
        public int ShipmentParam
        {
            set
            {
                try
                {
                    // Writes the low byte of the value into byte 10 without the gate check. A null
                    // or short block throws inside the try, and the write is then skipped without
                    // notice.
                    this._createDataParam[10] = (byte)value;
                }
                catch
                {
                }
            }
            get
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return 0;
                }

                // Byte 10 holds the option bits that IsCalorie, IsRemainderDistance, IsLight and
                // IsAttestation split out as bits 0–3.
                return this._createDataParam[10];
            }
        }

        /// <summary>
        /// カロリー有無
        /// </summary>
        public int IsCalorie
        {
            // get前に利用されるため直値チェックとする
            get { return this.ShipmentParam & BIT0; }
            set
            {
                try
                {
                    // The setter reads ShipmentParam, ORs in the value and writes the result back,
                    // so it can set the bit but not clear it. While the gate is closed the read
                    // gives 0, and the write then replaces byte 10 with just the new value.
                    this.ShipmentParam = this.ShipmentParam | value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 残航距離有無
        /// </summary>
        public int IsRemainderDistance
        {
            // get前に利用されるため直値チェックとする
            get { return ((this.ShipmentParam >> 1) & BIT0); }
            set
            {
                try
                {
                    // The value is shifted to bit 1 before the OR, so passing 1 sets 0x02. Passing
                    // 2 would set bit 2 instead, the light bit.
                    this.ShipmentParam = this.ShipmentParam | (value << 1);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ライト有無
        /// </summary>
        public int IsLight
        {
            // get前に利用されるため直値チェックとする
            get { return ((this.ShipmentParam >> 2) & BIT0); }
            set
            {
                try
                {
                    // Bit 2 of byte 10; the getter reads it back as (ShipmentParam >> 2) & 1,
                    // giving 0 or 1.
                    this.ShipmentParam = this.ShipmentParam | (value << 2);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 認証有無
        /// </summary>
        public int IsAttestation
        {
            // get前に利用されるため直値チェックとする
            get { return ((this.ShipmentParam >> 3) & BIT0); }
            set
            {
                try
                {
                    // Bit 3 of byte 10, the authentication option. Example: a byte 10 of 0x0D
                    // reads back as calorie 1, remainder distance 0, light 1 and authentication 1.
                    this.ShipmentParam = this.ShipmentParam | (value << 3);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// バックライト点灯時間
        /// </summary>
        public int BackLightLightingTime
        {
            get
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return 0;
                }

                // Bytes 11–12 are combined by ByteToUShort, so the value lies in 0–65535;
                // GetBackLightLightingTime prints it in decimal.
                return Utility.FormatUtil.ByteToUShort(
                    new byte[] { this._createDataParam[11], this._createDataParam[12] });
            }
            set
            {
                try
                {
                    // BitConverter.GetBytes on an int gives four bytes in host order; on a
                    // little-endian host temp[0] is the low byte. Byte 11 therefore receives the
                    // high byte and byte 12 the low byte of the low 16 bits. Example: 300 (0x012C)
                    // stores 0x01 and 0x2C, and bits above 16 are dropped.
                    byte[] temp = BitConverter.GetBytes(value);
                    if (temp.Length >= 2)
                    {
                        this._createDataParam[11] = temp[1];
                        this._createDataParam[12] = temp[0];
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// バックライト点灯待機時間
        /// </summary>
        public int BackLightLightingDelayTime
        {
            get
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return 0;
                }

                return Utility.FormatUtil.ByteToUShort(
                    new byte[] { this._createDataParam[13], this._createDataParam[14] });
            }
            set
            {
                try
                {
                    // Same high-then-low split as the lighting time, written to bytes 13–14.
                    byte[] temp = BitConverter.GetBytes(value);
                    if (temp.Length >= 2)
                    {
                        this._createDataParam[13] = temp[1];
                        this._createDataParam[14] = temp[0];
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// No.4-2 ユーザーデータパラメータ
        /// データを取得(68bit分)
        /// データを取得する(83ビット分、ユーザーデータ格納・7ビットはパディング領域))
        /// </summary>
        public byte[] GetCmdDataUserDataParam()
        {
            // User data is gated by the plain connection flag, not by the version-error flag used
            // for factory data.
            if (this.Manager.IsConnectControl == false)
            {
                return null;
            }

            return this._userDataParam;
        }

        /// <summary>
        /// No.4-2 ユーザーデータパラメータ
        /// 入力データ50ビット分 + 1バイト（7ビット分パディングに対応用）の状態で呼び出し側がデータをセットしていることを考慮しておくこと。
        /// </summary>
        public void SetUserDataParam(byte[] param)
        {
            this._userDataParam = null;
            if (param == null)
            {
                return;
            }

            // Seventeen bytes cover indexes 0–16: ODO 0–2, trip 3–5, average 6–7, maximum 8–9,
            // tire 10–11, contrast 12, backlight 13, display/unit/language 14, hour 15 and minute
            // 16.
            if (17 > param.Length)
            {
                return;
            }

            this._userDataParam = param;
        }

        /// <summary>
        /// ODO データ取得
        /// </summary>
        public int UserDataODO
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                // The three ODO bytes go into temp[1..3] behind a zero byte and are read by
                // ByteToInt32 as a three-byte counter. ConvertDistance later scales that counter
                // by 0.1 for km.
                byte[] temp = new byte[4];
                temp[1] = this._userDataParam[0];
                temp[2] = this._userDataParam[1];
                temp[3] = this._userDataParam[2];

                return Utility.FormatUtil.ByteToInt32(temp);
            }
            set
            {
                try
                {
                    // On a little-endian host temp[2], temp[1] and temp[0] hold bits 16–23, 8–15
                    // and 0–7, so the ODO is stored high byte first and bits above 24 are lost.
                    // Example: 0x012345 stores 0x01, 0x23, 0x45.
                    byte[] temp = BitConverter.GetBytes(value);
                    if (temp.Length >= 3)
                    {
                        this._userDataParam[0] = temp[2];
                        this._userDataParam[1] = temp[1];
                        this._userDataParam[2] = temp[0];
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Trip データ取得
        /// </summary>
        public int UserDataTrip
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                // Trip uses bytes 3–5 in the same three-byte layout as ODO. GetTripDistance
                // accepts it only up to 16777215 (0xFFFFFF).
                byte[] temp = new byte[4];
                temp[1] = this._userDataParam[3];
                temp[2] = this._userDataParam[4];
                temp[3] = this._userDataParam[5];

                return Utility.FormatUtil.ByteToInt32(temp);
            }
            set
            {
                try
                {
                    byte[] temp = BitConverter.GetBytes(value);
                    if (temp.Length >= 3)
                    {
                        this._userDataParam[3] = temp[2];
                        this._userDataParam[4] = temp[1];
                        this._userDataParam[5] = temp[0];
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 平均速度 データ取得
        /// </summary>
        public int UserDataAVG
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                return Utility.FormatUtil.ByteToUShort(
                    new byte[] { this._userDataParam[6], this._userDataParam[7] });
            }
            set
            {
                try
                {
                    // The cast to short keeps the low 16 bits before the split, so 70000 is stored
                    // as 4464 (70000 − 65536). The getter reads the two bytes back unsigned.
                    byte[] temp = BitConverter.GetBytes((short)value);
                    if (temp.Length >= 2)
                    {
                        this._userDataParam[6] = temp[1];
                        this._userDataParam[7] = temp[0];
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 最大速度 データ取得
        /// </summary>
        public int UserDataMAX
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                return Utility.FormatUtil.ByteToUShort(
                    new byte[] { this._userDataParam[8], this._userDataParam[9] });
            }
            set
            {
                try
                {
                    // Bytes 8–9 are written with the same short cast and high-then-low order as
                    // the average speed.
                    byte[] temp = BitConverter.GetBytes((short)value);
                    if (temp.Length >= 2)
                    {
                        this._userDataParam[8] = temp[1];
                        this._userDataParam[9] = temp[0];
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// タイヤ外周 データ取得
        /// </summary>
        public int UserDataTirePeripheralLength
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // The raw value is checked against the configured tire range, and the getter
                // throws rather than return a length outside it. Callers such as
                // UpdatePeripheralLengthUsrData and GetTirePeripheralLength catch that exception
                // and fall back.
                ushort value = Utility.FormatUtil.ByteToUShort(
                    new byte[] { this._userDataParam[10], this._userDataParam[11] });

                // These starting values are overwritten by GetTirePeripheralLengthMaximumMinimum,
                // which assigns its own defaults before reading the INI file. Without INI entries
                // the range in force is 1000–2499, so a stored 2180 passes and 900 throws.
                double max = 2490.0;
                double min = 9.0;
                this.GetTirePeripheralLengthMaximumMinimum(ref max, ref min);

                if (value < min)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                if (value > max)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return value;
            }
            set
            {
                try
                {
                    // Utility.FormatUtil.Int16ToByte decides the byte order for bytes 10–11, and
                    // nothing is written if it returns null. A missing user-data block throws
                    // inside the try and the write is dropped.
                    byte[] temp = Utility.FormatUtil.Int16ToByte((short)value);
                    if (temp != null)
                    {
                        this._userDataParam[10] = temp[0];
                        this._userDataParam[11] = temp[1];
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// タイヤ外周設定パネル用デフォルトデータ
        /// </summary>
        public int UserDataTirePeripheralLengthDefault
        {
            get
            {
                // Returns the configured minimum truncated to int, which is 1000 without INI
                // entries, because the called method replaces the values passed in.
                double _max = 2500.0;
                double _min = 9.0;
                this.GetTirePeripheralLengthMaximumMinimum(ref _max, ref _min);

                return (int)_min;
            }
        }

        /// <summary>
        /// タイヤ外周設定パネル用データ
        /// </summary>
        /// <returns>外周データ</returns>
        public string GetUserDataTirePeripheralLength()
        {
            string retVal;

            try
            {
                // The length is divided by 1000, rounded to three places by
                // Utility.FormatUtil.ToHalfAdjust and printed with three decimals, so 2180 gives
                // "2.180". A missing or out-of-range length throws from the getter, and the catch
                // returns the None text.
                retVal = ((decimal)Utility.FormatUtil
                    .ToHalfAdjust(this.UserDataTirePeripheralLength / 1000.0, 3))
                    .ToString("0.000");
            }
            catch
            {
                retVal = Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }

            return retVal;
        }

        /// <summary>
        /// 表示項目 データ取得
        /// </summary>
        public Interface.ControlDisplayType UserDisplayType
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Interface.ControlDisplayType.Distance;
                }

                // Bits 5–7 of byte 14 give the display type (0–7), bit 4 the unit and bits 0–3 the
                // language; for example 0x53 is display 2, unit 1, language 3. With no user data
                // each of the three getters returns its default: Distance, Km or English.
                return (Interface.ControlDisplayType)((this._userDataParam[14] >> 5) & 0x07);
            }
            set
            {
                try
                {
                    // The setter ORs the shifted value into byte 14, so the unit and language bits
                    // beside it stay as they are. Bits already set in the display field also stay
                    // set.
                    int _bit = (int)value << 5;
                    this._userDataParam[14] |= (byte)_bit;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 単位 データ取得
        /// </summary>
        public Interface.ControlUnitType UserUnitType
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Interface.ControlUnitType.Km;
                }

                // Only bit 4 is read, so the raw unit is 0 or 1, and the cast maps that onto
                // ControlUnitType.
                return (Interface.ControlUnitType)((this._userDataParam[14] >> 4) & BIT0);
            }
            set
            {
                try
                {
                    int _bit = (int)value << 4;
                    this._userDataParam[14] |= (byte)_bit;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 言語データ取得
        /// </summary>
        public Interface.ControlLanguageType UserDataLanguageType
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Interface.ControlLanguageType.English;
                }

                // The low nibble allows 0–15; GetLanguage names ten language values and shows None
                // for any other.
                return (Interface.ControlLanguageType)(this._userDataParam[14] & 0x0F);
            }
            set
            {
                try
                {
                    this._userDataParam[14] |= (byte)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// バックライト(ON) データ取得
        /// </summary>
        public int UserDataBackLightOnLevel
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                // Byte 13 packs both backlight levels: the high nibble is ON and the low nibble is
                // OFF. Example: 0x42 reads as ON 4 and OFF 2, the same as the constructor's panel
                // defaults.
                return (this._userDataParam[13] >> 4) & 0x0F;
            }
            set
            {
                try
                {
                    // ON is shifted into the high nibble and ORed in, leaving the OFF level in the
                    // low nibble untouched.
                    int _bit = value << 4;
                    this._userDataParam[13] |= (byte)_bit;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// バックライト(OFF) データ取得
        /// </summary>
        public int UserDataBackLightOffLevel
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                return this._userDataParam[13] & 0x0F;
            }
            set
            {
                try
                {
                    this._userDataParam[13] |= (byte)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// LCDのコントラスト データ取得
        /// </summary>
        public int UserDataContransLevel
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                // Contrast uses only the low nibble of byte 12 when read, while the setter writes
                // the whole byte. GetContrast accepts 1–10.
                return this._userDataParam[12] & 0x0F;
            }
            set
            {
                try
                {
                    this._userDataParam[12] = (byte)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 時刻（時）
        /// </summary>
        public int UserHour
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                // Hour and minute are the whole bytes 15 and 16. GetTime accepts 0–23 for the hour
                // and 0–59 for the minute.
                return this._userDataParam[15];
            }
            set
            {
                try
                {
                    this._userDataParam[15] = (byte)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 時刻（分）
        /// </summary>
        public int UserMinute
        {
            get
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return 0;
                }

                return this._userDataParam[16];
            }
            set
            {
                try
                {
                    this._userDataParam[16] = (byte)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// No.5 エラー累積回数
        /// データを取得(24bit分)
        /// </summary>
        public byte[] GetCmdDataErrorParam()
        {
            // Cumulative errors share the plain connection gate used for No.1 and user data.
            if (this.Manager.IsConnectControl == false)
            {
                return null;
            }

            return this._errorParam;
        }

        /// <summary>
        /// No.5 エラー累積回数
        /// データをセットON(12bit分、4byte配列で確保してセットこと, PWリセットの為、バッテリ取り外しによって紛失するため）
        /// </summary>
        public void SetErrorParam(byte[] param) // PW INTERRUPT
        {
            // No length check is made here. The count readers index bytes 0–2, the flag readers
            // byte 3, and the Ergonomic and cradle readers byte 4; each of them is guarded by a
            // try or an explicit length test.
            this._errorParam = null;
            if (param == null)
            {
                return;
            }

            this._errorParam = param;
        }

        /// <summary>
        /// ERROR MOTOR CRCの累積回数 データ取得
        /// </summary>
        public int ErrorMotorCrc
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return 0;
                    }

                    // The byte already lies in 0–255, so the clamp leaves it unchanged. An index
                    // error from a short block gives 0 through the catch.
                    int result = this._errorParam[0];
                    if (result < 0)
                    {
                        result = 0;
                    }
                    else if (result > 0xFF)
                    {
                        result = 0xFF;
                    }

                    return result;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // The cast keeps the low eight bits, so 300 is stored as 44. With no block the
                    // write throws inside the try and is skipped.
                    this._errorParam[0] = (byte)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ERROR MOTOR TIME OUTの累積回数 データ取得
        /// </summary>
        public int ErrorMotorTimeOut
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return 0;
                    }

                    // Byte 1 holds the timeout count, read the same way as the CRC count at byte
                    // 0.
                    int result = this._errorParam[1];
                    if (result < 0)
                    {
                        result = 0;
                    }
                    else if (result > 0xFF)
                    {
                        result = 0xFF;
                    }

                    return result;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    this._errorParam[1] = (byte)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ERROR MOTORの累積LCD接続エラー データ取得
        /// </summary>
        public int ErrorLcdConnect
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return 0;
                    }

                    // Byte 2 holds the LCD connection count, read like the other two counts.
                    int result = this._errorParam[2];
                    if (result < 0)
                    {
                        result = 0;
                    }
                    else if (result > 0xFF)
                    {
                        result = 0xFF;
                    }

                    return result;
                }
                catch
                {
                    return 0;
                }
            }
            set // PW INTERRUPT
            {
                try
                {
                    this._errorParam[2] = (byte)value;
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// 累積エラー情報をビット列の文字列で返す。
        /// Ergonomicは16bit、それ以外は8bit。
        /// </summary>
        public string ERROR_COUNT_ALL
        {
            get
            {
                try
                {
                    // Ergonomic units keep 16 flag bits across bytes 3–4, other units 8 bits in
                    // byte 3. Example: Ergonomic with 0x81 and 0x01 gives 33025, printed
                    // "1000000100000001"; another unit with a byte 3 of 0x05 gives "00000101".
                    Interface.ControlApparatusType apparatus = this.Manager.ControlApparatus;
                    if (apparatus == Interface.ControlApparatusType.Ergonomic)
                    {
                        // CtErgoは16bitで返す
                        int result = 0;
                        // The Ergonomic branch goes through the gate and prints sixteen zeros
                        // while it is closed. A block shorter than five bytes throws, and the
                        // catch returns an empty string.
                        byte[] param = this.GetCmdDataErrorParam();
                        if (param != null)
                        {
                            result += param[3] << 8;
                            result += param[4];
                        }
                        return Convert.ToString(result, 2).PadLeft(16, '0');
                    }
                    else
                    {
                        // 上記以外は8bitを返す
                        byte result = 0;
                        if (this.GetCmdDataErrorParam() != null)
                        {
                            // While the gate is closed result stays 0 and the string is eight
                            // zeros.
                            result = this._errorParam[3];
                        }
                        return Convert.ToString(result, 2).PadLeft(8, '0');
                    }
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    if (this._errorParam != null)
                    {
                        // The input is padded on the right with '0' to sixteen characters, so a
                        // short string fills the high bits first: "1010" makes byte 3 = 0xA0.
                        // Convert.ToByte throws on characters other than 0 and 1; the exception is
                        // swallowed, and any byte not yet written keeps its old value.
                        string target = (value ?? string.Empty).PadRight(16, '0');

                        this._errorParam[3] = Convert.ToByte(target.Substring(0, 8), 2);

                        Interface.ControlApparatusType apparatus = this.Manager.ControlApparatus;
                        // Byte 4 is written only for Ergonomic units, as in the getter, so for
                        // other types the second eight characters are ignored.
                        if (apparatus == Interface.ControlApparatusType.Ergonomic)
                        {
                            this._errorParam[4] = Convert.ToByte(target.Substring(8, 8), 2);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 累積回数情報(USB_Power)
        /// </summary>
        public bool ERROR_COUNT_USB_Power
        {
            get
            {
                try
                {
                    // Byte 3 bits 7–0 follow the layout of current-error byte 0: USB power,
                    // update, dead battery, average speed, authentication, DD, EPROM and connect.
                    // A block too short for byte 3 throws and reads as false.
                    if (GetCmdDataErrorParam() == null)
                    {
                        return false;
                    }

                    // 累積回数情報(USB_Power)
                    return (this._errorParam[3] & BIT7) == BIT7;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 累積回数情報(Update)
        /// </summary>
        public bool ERROR_COUNT_Update
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return false;
                    }

                    // 累積回数情報(Update)
                    return (this._errorParam[3] & BIT6) == BIT6;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 累積回数情報(ControlDeadBattery)
        /// </summary>
        public bool ERROR_COUNT_ControlDeadBattery
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return false;
                    }

                    // 累積回数情報(ControlDeadBattery)
                    return (this._errorParam[3] & BIT5) == BIT5;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 累積回数情報(AverageSpeed)
        /// </summary>
        public bool ERROR_COUNT_AverageSpeed
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return false;
                    }

                    // 累積回数情報(AverageSpeed)
                    return (this._errorParam[3] & BIT4) == BIT4;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 累積回数情報(Attestation)
        /// </summary>
        public bool ERROR_COUNT_Attestation
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return false;
                    }

                    // 累積回数情報(Attestation)
                    return (this._errorParam[3] & BIT3) == BIT3;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 累積回数情報(DD)
        /// </summary>
        public bool ERROR_COUNT_DD
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return false;
                    }

                    // 累積回数情報(DD)
                    return (this._errorParam[3] & BIT2) == BIT2;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 累積回数情報(EPROM)
        /// </summary>
        public bool ERROR_COUNT_EPROM
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return false;
                    }

                    // 累積回数情報(EPROM)
                    return (this._errorParam[3] & BIT1) == BIT1;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 累積回数情報(Connect)
        /// </summary>
        public bool ERROR_COUNT_Connect
        {
            get
            {
                try
                {
                    if (GetCmdDataErrorParam() == null)
                    {
                        return false;
                    }

                    // 累積回数情報(Connect)
                    return (this._errorParam[3] & BIT0) == BIT0;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 累積回数情報(Cradle)
        /// </summary>
        public bool ERROR_COUNT_Cradle
        {
            get
            {
                try
                {
                    // The cumulative cradle flag sits in bit 0 of byte 4, while ERROR_Cradle uses
                    // byte 1 of the current block, so blocks shorter than five bytes answer false.
                    if (GetCmdDataErrorParam() == null ||
                       this._errorParam == null ||
                       this._errorParam.Length < 5)
                    {
                        return false;
                    }

                    // 累積回数情報(Cradle)
                    //（Data[24]の記載あるが、Cradleの情報はData[32]で受領されている為差し替え ）
                    return (this._errorParam[4] & BIT0) == BIT0;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// DISPLAY1-DISPLAY3をセットする(スペック外の値＋フラグが混在するので、出荷検で利用する場合は注意すること)。
        /// </summary>
        /// <param name="cmd">対ディスプレイコマンドのbyte配列領域</param>
        /// <param name="isDisplay1_Led">DISPLAY1(LED)</param>
        /// <param name="isDisplay1_UsbMark">DISPLAY1(USBマーク)</param>
        /// <param name="isDisplay1_HeartMark">DISPLAY1(ハートマーク)</param>
        /// <param name="isDisplay1_LightMark">DISPLAY1(ライトマーク)</param>
        /// <param name="isDisplay1_Clock">DISPLAY1(時計)</param>
        /// <param name="isDisplay1_ResidualQuantityFrame">DISPLAY1(残量枠)</param>
        /// <param name="isDisplay1_ResidualQuantity">DISPLAY1(残量)</param>
        /// <param name="isDisplay2_Kmh">DISPLAY2(km/h)</param>
        /// <param name="isDisplay2_Mph">DISPLAY2(mph)</param>
        /// <param name="isDisplay2_PowerIndicator">DISPLAY2(パワインジケータ)</param>
        /// <param name="isDisplay2_Speed">DISPLAY2(速度)</param>
        /// <param name="isDisplay3_Dot">DISPLAY3(ドット)</param>
        /// <param name="isDisplay3_Mph">DISPLAY3(mph)</param>
        /// <param name="isDisplay3_Mile">DISPLAY3(mile)</param>
        /// <param name="isDisplay3_Kmh">DISPLAY3(km/h)</param>
        /// <param name="isDisplay3_Km">DISPLAY3(km)</param>
        /// <param name="isDisplay3_Kcl">DISPLAY3(Kcal)</param>
        /// <param name="isDisplay3_Numerical">DISPLAY3(数値領域)</param>
        public byte[] CreateNo8Param(
            ref byte cmd,
            bool isSw_Reset,
            bool isSW_Power,
            bool isSW_Change,
            bool isSW_DD,
            bool isSW_Light,
            bool isSW_Down,
            bool isSW_Up,
            bool isDisplay1_Led,
            bool isDisplay1_UsbMark,
            bool isDisplay1_HeartMark,
            bool isDisplay1_LightMark,
            bool isDisplay1_Clock,
            bool isDisplay1_ResidualQuantityFrame,
            bool isDisplay1_ResidualQuantity,
            bool isDisplay2_Kmh,
            bool isDisplay2_Mph,
            bool isDisplay2_PowerIndicator,
            bool isDisplay2_Speed,
            bool isDisplay3_Dot,
            bool isDisplay3_Mph,
            bool isDisplay3_Mile,
            bool isDisplay3_Kmh,
            bool isDisplay3_Km,
            bool isDisplay3_Kcl,
            bool isDisplay3_Numerical)
        {
            // 配列生成
            byte[] param = new byte[4];

            // ＝パラメータ更新＝
            // DISPLAY0(スイッチ情報)
            param[0] = 0x00;        // ビット確保
            // Builds the four-byte No.1 layout that the IsDisplay… and SW_… readers decode: byte 0
            // switches, byte 1 DISPLAY1, byte 2 DISPLAY2 in the low nibble and byte 3 DISPLAY3.
            // Example: with only reset and up true, byte 0 is 0x41.
            if (isSw_Reset) { param[0] |= BIT6; }
            if (isSW_Power) { param[0] |= BIT5; }
            if (isSW_Change) { param[0] |= BIT4; }
            if (isSW_DD) { param[0] |= BIT3; }
            if (isSW_Light) { param[0] |= BIT2; }
            if (isSW_Down) { param[0] |= BIT1; }
            if (isSW_Up) { param[0] |= BIT0; }

            // DISPLAY1
            param[1] = 0x00;        // ビット確保
            // Bit 6 of DISPLAY1 is left clear, the same bit the readers skip.
            if (isDisplay1_Led) { param[1] |= BIT7; }
            if (isDisplay1_UsbMark) { param[1] |= BIT5; }
            if (isDisplay1_HeartMark) { param[1] |= BIT4; }
            if (isDisplay1_LightMark) { param[1] |= BIT3; }
            if (isDisplay1_Clock) { param[1] |= BIT2; }
            if (isDisplay1_ResidualQuantityFrame) { param[1] |= BIT1; }
            if (isDisplay1_ResidualQuantity) { param[1] |= BIT0; }

            // DISPLAY2
            param[2] = 0x00;        // ビット確保
            if (isDisplay2_Kmh) { param[2] |= BIT3; }
            if (isDisplay2_Mph) { param[2] |= BIT2; }
            if (isDisplay2_PowerIndicator) { param[2] |= BIT1; }
            if (isDisplay2_Speed) { param[2] |= BIT0; }

            // DISPLAY3
            param[3] = 0x00;           // ビット確保
            // DISPLAY3 uses bits 6–0 with the same assignment IsDisplay3_… reads from byte 3; bit
            // 7 stays clear.
            if (isDisplay3_Dot) { param[3] |= BIT6; }
            if (isDisplay3_Mph) { param[3] |= BIT5; }
            if (isDisplay3_Mile) { param[3] |= BIT4; }
            if (isDisplay3_Kmh) { param[3] |= BIT3; }
            if (isDisplay3_Km) { param[3] |= BIT2; }
            if (isDisplay3_Kcl) { param[3] |= BIT1; }
            if (isDisplay3_Numerical) { param[3] |= BIT0; }

            return param;
        }

        /// <summary>
        /// DISPLAY1-DISPLAY3をセットする(スペック外の値＋フラグが混在するので、出荷検で利用する場合は注意すること)。
        /// </summary>
        /// <param name="cmd">対ディスプレイコマンドのbyte配列領域</param>
        /// <param name="isSw_Reset">SW_RESET</param>
        /// <param name="isSW_Power">SW_POWER</param>
        /// <param name="isSW_Change">SW_CHANGE</param>
        /// <param name="isSW_DD">SW_DD</param>
        /// <param name="isSW_Light">SW_LIGHT</param>
        /// <param name="isSW_Down">SW_DOWN</param>
        /// <param name="isSW_Up">SW_UP</param>
        /// <param name="isSW2_S_Down">SW2_S_Down</param>
        /// <param name="isSW2_S_Up">SW2_S_Up</param>
        /// <param name="isDisplay1_Led">DISPLAY1(LED)</param>
        /// <param name="isDisplay1_UsbMark">DISPLAY1(USBマーク)</param>
        /// <param name="isDisplay1_HeartMark">DISPLAY1(ハートマーク)</param>
        /// <param name="isDisplay1_LightMark">DISPLAY1(ライトマーク)</param>
        /// <param name="isDisplay1_Clock">DISPLAY1(時計)</param>
        /// <param name="isDisplay1_ResidualQuantityFrame">DISPLAY1(残量枠)</param>
        /// <param name="isDisplay1_ResidualQuantity">DISPLAY1(残量)</param>
        /// <param name="isDisplay2_Kmh">DISPLAY2(km/h)</param>
        /// <param name="isDisplay2_Mph">DISPLAY2(mph)</param>
        /// <param name="isDisplay2_PowerIndicator">DISPLAY2(パワインジケータ)</param>
        /// <param name="isDisplay2_Speed">DISPLAY2(速度)</param>
        /// <param name="isDisplay3_Dot">DISPLAY3(ドット)</param>
        /// <param name="isDisplay3_Mph">DISPLAY3(mph)</param>
        /// <param name="isDisplay3_Mile">DISPLAY3(mile)</param>
        /// <param name="isDisplay3_Kmh">DISPLAY3(km/h)</param>
        /// <param name="isDisplay3_Km">DISPLAY3(km)</param>
        /// <param name="isDisplay3_Kcl">DISPLAY3(Kcal)</param>
        /// <param name="isDisplay3_Numerical">DISPLAY3(数値領域)</param>
        public byte[] CreateNo8Param(
            ref byte cmd,
            bool isSw_Reset,
            bool isSW_Power,
            bool isSW_Change,
            bool isSW_DD,
            bool isSW_Light,
            bool isSW_Down,
            bool isSW_Up,
            bool isSW2_S_Down,
            bool isSW2_S_Up,
            bool isDisplay1_Led,
            bool isDisplay1_UsbMark,
            bool isDisplay1_HeartMark,
            bool isDisplay1_LightMark,
            bool isDisplay1_Clock,
            bool isDisplay1_ResidualQuantityFrame,
            bool isDisplay1_ResidualQuantity,
            bool isDisplay2_Kmh,
            bool isDisplay2_Mph,
            bool isDisplay2_PowerIndicator,
            bool isDisplay2_Speed,
            bool isDisplay3_Dot,
            bool isDisplay3_Mph,
            bool isDisplay3_Mile,
            bool isDisplay3_Kmh,
            bool isDisplay3_Km,
            bool isDisplay3_Kcl,
            bool isDisplay3_Numerical)
        {
            // 配列生成
            byte[] param = new byte[5];

            // ＝パラメータ更新＝
            // DISPLAY0(スイッチ情報)
            param[0] = 0x00;        // ビット確保
            // This five-byte variant inserts a switch byte at index 1 holding S_Down in bit 1 and
            // S_Up in bit 0. The DISPLAY1, DISPLAY2 and DISPLAY3 groups therefore move to bytes 2,
            // 3 and 4, keeping their bit positions.
            param[0] |= isSw_Reset ? BIT6 : (byte)0x00;
            param[0] |= isSW_Power ? BIT5 : (byte)0x00;
            param[0] |= isSW_Change ? BIT4 : (byte)0x00;
            param[0] |= isSW_DD ? BIT3 : (byte)0x00;
            param[0] |= isSW_Light ? BIT2 : (byte)0x00;
            param[0] |= isSW_Down ? BIT1 : (byte)0x00;
            param[0] |= isSW_Up ? BIT0 : (byte)0x00;

            // DISPLAY1(スイッチ上げ下げ情報)
            param[1] = 0x00;        // ビット確保
            // Only the low two bits of byte 1 are used; the other six stay 0.
            param[1] |= isSW2_S_Down ? BIT1 : (byte)0x00;
            param[1] |= isSW2_S_Up ? BIT0 : (byte)0x00;

            // DISPLAY2(ＬＥＤ表示情報)
            param[2] = 0x00;              // ビット確保
            param[2] |= isDisplay1_Led ? BIT7 : (byte)0x00;
            param[2] |= isDisplay1_UsbMark ? BIT5 : (byte)0x00;
            param[2] |= isDisplay1_HeartMark ? BIT4 : (byte)0x00;
            param[2] |= isDisplay1_LightMark ? BIT3 : (byte)0x00;
            param[2] |= isDisplay1_Clock ? BIT2 : (byte)0x00;
            param[2] |= isDisplay1_ResidualQuantityFrame ? BIT1 : (byte)0x00;
            param[2] |= isDisplay1_ResidualQuantity ? BIT0 : (byte)0x00;

            // DISPLAY3(速度表情報)
            param[3] = 0x00;           // ビット確保
            param[3] |= isDisplay2_Kmh ? BIT3 : (byte)0x00;
            param[3] |= isDisplay2_Mph ? BIT2 : (byte)0x00;
            param[3] |= isDisplay2_PowerIndicator ? BIT1 : (byte)0x00;
            param[3] |= isDisplay2_Speed ? BIT0 : (byte)0x00;

            // DISPLAY4(その他)
            param[4] = 0x00;               // ビット確保
            param[4] |= isDisplay3_Dot ? BIT6 : (byte)0x00;
            param[4] |= isDisplay3_Mph ? BIT5 : (byte)0x00;
            param[4] |= isDisplay3_Mile ? BIT4 : (byte)0x00;
            param[4] |= isDisplay3_Kmh ? BIT3 : (byte)0x00;
            param[4] |= isDisplay3_Km ? BIT2 : (byte)0x00;
            param[4] |= isDisplay3_Kcl ? BIT1 : (byte)0x00;
            param[4] |= isDisplay3_Numerical ? BIT0 : (byte)0x00;

            return param;
        }

        /// <summary>
        /// No.4-2 ユーザーデータパラメータ
        /// 対コントロールユニット専用データ生成処理
        /// </summary>
        public byte[] CreateUserData(
            int contrast,
            int backLightOn,
            int backLightOff,
            Interface.ControlDisplayType dispType,
            Interface.ControlUnitType unitType,
            Interface.ControlLanguageType langType,
            int hour,
            int minute,
            int odo,
            int tire)
        {
            // Builds the ten-byte user-data payload, a packed layout different from the
            // seventeen-byte block read back. The bytes are contrast, backlight, flags, hour,
            // minute, three ODO bytes and two tire bytes; trip, average and maximum speed are not
            // part of it.
            byte[] param = new byte[10];

            param[0] = (byte)contrast;
            // ON goes into the high nibble and OFF into the low one, the same split
            // UserDataBackLightOnLevel and OffLevel decode from byte 13; ON 4 and OFF 2 give 0x42.
            // Values above 15 spill into the other nibble or are cut by the byte cast.
            param[1] = (byte)(((byte)backLightOn << 4) | (byte)backLightOff);
            // Display type goes in bits 5–7, unit in bit 4 and language in bits 0–3, the same
            // packing as byte 14 of the stored block. Display 2, unit 1 and language 3 give 0x53.
            param[2] = (byte)(
                ((byte)(int)dispType << 5)
                | ((byte)(int)unitType << 4)
                | (byte)(int)langType);
            // Hour and minute are cast to byte, so INVISIBLE_NUMBER (99) passes through unchanged.
            param[3] = (byte)hour;
            param[4] = (byte)minute;

            byte[] temp;
            // On a little-endian host temp[2], temp[1] and temp[0] are the ODO's three low bytes,
            // written high first; 0x012345 becomes 0x01, 0x23, 0x45, and bits above 24 are
            // dropped.
            temp = BitConverter.GetBytes(odo);
            if (temp.Length >= 3)
            {
                param[5] = temp[2];
                param[6] = temp[1];
                param[7] = temp[0];
            }

            // The cast to UInt16 keeps the low 16 bits, and the two bytes are then written high
            // first: 2180 (0x0884) becomes 0x08, 0x84 on a little-endian host.
            temp = BitConverter.GetBytes((UInt16)tire);
            if (temp.Length >= 2)
            {
                param[8] = temp[1];
                param[9] = temp[0];
            }

            return param;
        }

        /// <summary>
        /// No.4-3 出荷時パラメーター
        /// 対コントロールユニット専用データ生成処理
        /// </summary>
        public byte[] CreateSettingModify(
            bool isAttestation,
            bool isLight,
            bool isRemainderDistance,
            bool isCalorie,
            int time,
            int delayTime)
        {
            // Fifteen bytes in the factory-block layout. Bytes 0–9 (date, serial, hardware,
            // software) are copied from the stored block so they go back unchanged, and they stay
            // zero when no block is stored.
            byte[] param = new byte[15];

            // The copy reads _createDataParam directly rather than through the manager gate, so it
            // works whatever the manager's connection state is.
            if (this._createDataParam != null)
            {
                param[0] = this._createDataParam[0];
                param[1] = this._createDataParam[1];
                param[2] = this._createDataParam[2];
                param[3] = this._createDataParam[3];
                param[4] = this._createDataParam[4];
                param[5] = this._createDataParam[5];
                param[6] = this._createDataParam[6];
                param[7] = this._createDataParam[7];
                param[8] = this._createDataParam[8];
                param[9] = this._createDataParam[9];
            }

            // The option flags use the same bit positions the IsCalorie…IsAttestation getters read
            // from byte 10; calorie plus light gives 0x05.
            byte temp = 0;
            if (isCalorie)
            {
                temp |= 0x01;
            }
            if (isRemainderDistance)
            {
                temp |= 0x02;
            }
            if (isLight)
            {
                temp |= 0x04;
            }
            if (isAttestation)
            {
                temp |= 0x08;
            }
            param[10] = temp;

            byte[] temp2;
            // Both times are split high byte first, as in the BackLightLightingTime setter; 600
            // (0x0258) gives 0x02, 0x58 on a little-endian host, and bits above 16 are dropped.
            temp2 = BitConverter.GetBytes(time);
            if (temp2.Length >= 2)
            {
                param[11] = temp2[1];
                param[12] = temp2[0];
            }
            temp2 = BitConverter.GetBytes(delayTime);
            if (temp2.Length >= 2)
            {
                param[13] = temp2[1];
                param[14] = temp2[0];
            }

            return param;
        }
        #endregion

        #endregion

        #region 表示対象文字列を返すプロパティ

        /// <summary>
        /// 生産日 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCreateDate(string cultureName = null)
        {
            // Shows the production date as a short date, or None when there is no factory block or
            // the connection is invalid. This reads the field directly, so unlike the serial
            // number it is still shown on a version-error connection.
            try
            {
                // 未接続状態
                if (this._createDataParam == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 未接続状態
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.CreateDate < new DateTime(2000, 01, 01))
                {
                    // Each access to CreateDate rebuilds the DateTime. An invalid month or day
                    // byte throws on the first access, and that exception reaches the catch, which
                    // shows None.
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.CreateDate > new DateTime(2255, 12, 31))
                {
                    throw new Exception("Error:data is over valid range.");
                }


                // 文化圏指定なしロジック
                if (string.IsNullOrEmpty(cultureName))
                {
                    // Without a culture name the current thread culture formats the short date.
                    // With a name, that culture's "d" pattern is used, and an unknown name throws
                    // CultureNotFoundException, which the catch also turns into None.
                    return this.CreateDate.ToShortDateString();
                }

                // 文化圏指定あり
                return this.CreateDate.ToString(
                    "d",
                    new System.Globalization.CultureInfo(cultureName));
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// シリアルNo 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetSerialNo()
        {
            try
            {
                // Unlike the production date, the serial number goes through the factory gate and
                // is also hidden on a version-error connection.
                if (GetCmdDataCreateDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 未接続状態
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // バージョンエラー状態
                if (this.Manager.IsVersionErrorControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.SerialNo < 0)
                {
                    // SerialNo is rebuilt from the bytes on every access; only values from 0 to
                    // 0xFFFFFF are printed, and anything else becomes None through the catch.
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.SerialNo > 0xFFFFFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.SerialNo.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// ハードウェアバージョン 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetHWVersion()
        {
            try
            {
                // The hardware version is still shown on a version-error connection, since only
                // the invalid-connection test is made. It prints as four upper-case hex digits, so
                // 784 becomes "0310".
                if (GetCmdDataCreateDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 未接続状態
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.HardwareNo < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.HardwareNo > 0xFFFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 0000-FFFFの16進変換
                return string.Format("{0:X4}", this.HardwareNo);
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// ソフトウェアバージョン 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetSoftVersion()
        {
            try
            {
                // The software version follows the serial-number rules: it is hidden on invalid or
                // version-error connections and otherwise printed as four hex digits.
                if (GetCmdDataCreateDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 未接続状態
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // バージョンエラー状態
                if (this.Manager.IsVersionErrorControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.SoftwareNo < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.SoftwareNo > 0xFFFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 0000-FFFFの16進変換
                return string.Format("{0:X4}", this.SoftwareNo);
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// 出荷時パラメータ 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetShipmentParam()
        {
            try
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 未接続状態
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.ShipmentParam < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.ShipmentParam > (int)byte.MaxValue)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // Byte 10 is printed as eight binary digits, most significant first, so 0x0D gives
                // "00001101".
                return Convert.ToString((byte)this.ShipmentParam, 2).PadLeft(8, '0');
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// モデルNo.取得。
        /// </summary>
        /// <returns>文字列</returns>
        public string GetModelNo()
        {
            try
            {
                // The model number comes from the diagnosis manager, not from the byte blocks.
                // Empty text or text longer than twenty characters shows None, and a null
                // DiagnosisManager throws and is caught.
                string modelNo = this.Manager.DiagnosisManager.PCTControlNo;

                if (string.IsNullOrEmpty(modelNo))
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                if (modelNo.Length > 20)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return modelNo;
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// バックライト点灯時間 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetBackLightLightingTime()
        {
            // Both backlight time strings need factory data and a connection that is not invalid.
            // Unlike the serial and software numbers they are still shown on a version-error
            // connection and print as plain decimal counts.
            try
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 未接続状態
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.BackLightLightingTime < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.BackLightLightingTime > 0xFFFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.BackLightLightingTime.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// バックライト点灯待機時間 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetBackLightLightingDelayTime()
        {
            try
            {
                if (GetCmdDataCreateDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 未接続状態
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.BackLightLightingDelayTime < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.BackLightLightingDelayTime > 0xFFFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.BackLightLightingDelayTime.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// (単位換算用)
        /// </summary>
        private decimal ConvertDistance(
            decimal data,
            Interface.ControlUnitType unitType,
            int number,
            bool isFloor)
        {
            // Mile converts by 0.06214, which is 0.1 × 0.6214, then cuts to number decimals: scale
            // up by 10 per decimal, apply floor or ceiling, scale back. Example with number 1: raw
            // 1000 gives 62.14, then 621.4, floored to 621, giving 62.1; a ceiling would give
            // 62.2.
            if (unitType == Interface.ControlUnitType.Mile)
            {
                data *= 0.06214M;

                for (int i = 0; i < number; i++)
                {
                    data *= 10;
                }

                if (isFloor)
                {
                    data = Math.Floor(data);
                }
                else
                {
                    data = Math.Ceiling(data);
                }

                for (int i = 0; i < number; i++)
                {
                    data /= 10;
                }
            }
            else
            {
                // The km branch only scales by 0.1 and ignores number and isFloor; the caller's
                // ToString("F1") does the rounding.
                data *= 0.1M;
            }

            return data;
        }

        /// <summary>
        /// 積算距離 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetAdditionDistance()
        {
            // The parameterless overloads use the unit stored in the user data, which is Km when
            // there is none.
            return this.GetAdditionDistance(this.UserUnitType);
        }

        /// <summary>
        /// 積算距離 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetAdditionDistance(Interface.ControlUnitType unitType)
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // The range test is made on the converted value, whereas trip, average and maximum
                // test the raw value first. In km, a raw ODO of 1234 gives "123.4".
                decimal data = this.GetAdditionDistanceValue(unitType);

                // 下限外
                if (data < 0.0M)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (data > 16777215)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return data.ToString("F1");
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// 積算距離(数値)
        /// </summary>
        /// <returns>数値</returns>
        public decimal GetAdditionDistanceValue()
        {
            return this.GetAdditionDistanceValue(this.UserUnitType);
        }

        /// <summary>
        /// 積算距離(数値)
        /// </summary>
        /// <returns>数値</returns>
        public decimal GetAdditionDistanceValue(
            Interface.ControlUnitType unitType)
        {

            try
            {
                // Miles are floored to one decimal, and any exception is turned into 0.0. With no
                // user data UserDataODO already returns 0, so the value is 0 as well.
                return this.ConvertDistance(
                           (decimal)this.UserDataODO,
                           unitType,
                           1,
                           true);
            }
            catch
            {
                return 0.0M;
            }
        }

        /// <summary>
        /// トリップ距離 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetTripDistance()
        {
            return this.GetTripDistance(this.UserUnitType);
        }

        /// <summary>
        /// トリップ距離 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetTripDistance(Interface.ControlUnitType unitType)
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.UserDataTrip < 0)
                {
                    // The bounds 0..16777215 (0xFFFFFF) match the three-byte trip field, and the
                    // floor keeps trips from being rounded up in miles.
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.UserDataTrip > 16777215)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.ConvertDistance(
                           (decimal)this.UserDataTrip,
                           unitType,
                           1,
                           true).ToString("F1");
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// 平均速度 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetAverageSpeed()
        {
            return this.GetAverageSpeed(this.UserUnitType);
        }

        /// <summary>
        /// 平均速度 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetAverageSpeed(Interface.ControlUnitType unitType)
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.UserDataAVG < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.UserDataAVG > 65535)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // Speeds use the ceiling for miles: raw 255 gives 15.8457, then 158.457, rounded
                // up to 159, printed "15.9". In km the same raw value gives "25.5".
                return this.ConvertDistance(
                           (decimal)this.UserDataAVG,
                           unitType,
                           1,
                           false).ToString("F1");
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// 最大速度 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetMaximumSpeed()
        {
            return this.GetMaximumSpeed(this.UserUnitType);
        }

        /// <summary>
        /// 最大速度 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetMaximumSpeed(Interface.ControlUnitType unitType)
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.UserDataMAX < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.UserDataMAX > 65535)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // Maximum speed uses the same 0–65535 range and ceiling rounding as the average
                // speed.
                return this.ConvertDistance(
                           (decimal)this.UserDataMAX,
                           unitType,
                           1,
                           false).ToString("F1");
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// タイヤ外周最大値・最小値取得
        /// 設定ファイルに最大値・最小値が書かれていない場合は2499.0と1000.0を返す。
        /// 範囲外の値が書かれている場合は既定値を返す。
        /// </summary>
        /// <param name="controlWheelMaximum">最大値</param>
        /// <param name="controlWheelMinimum">最小値</param>
        public void GetTirePeripheralLengthMaximumMinimum(
            ref double controlWheelMaximum,
            ref double controlWheelMinimum)
        {
            // The ref inputs are replaced here at once, so the numbers a caller passes in never
            // take effect. The results come from these defaults or from the INI file through
            // Manager.GetPrivateProfileString.
            controlWheelMaximum = 2499.0;
            controlWheelMinimum = 1000.0;

            try
            {
                string result = this.Manager.GetPrivateProfileString(
                                    Lorvolin.Framework.View.Interface.Utility.IniFileDefine
                                              .PERIPERAL_LENGTH_SECTION_NAME,
                                    Lorvolin.Framework.View.Interface.Utility.IniFileDefine
                                              .PERIPERAL_LENGTH_KEY_NAME_ControlWheelMaximum,
                                    string.Empty);

                if (string.IsNullOrEmpty(result) == false)
                {
                    // double.Parse uses the current culture. A value that does not parse throws
                    // and the catch swallows it; the maximum then keeps 2499 and the minimum is
                    // never read, so it stays 1000.
                    controlWheelMaximum = double.Parse(result);
                    // A parsed value outside the MIN..MAX window defined in IniFileDefine is
                    // replaced by the IniFileDefine default constant, not by 2499.
                    if (controlWheelMaximum < Lorvolin.Framework.View.Interface.Utility
                                                       .IniFileDefine
                                                       .PERIPERAL_LENGTH_KEY_NAME_ControlWheelMaximum_MIN
                        || controlWheelMaximum > Lorvolin.Framework.View.Interface.Utility
                                                          .IniFileDefine
                                                          .PERIPERAL_LENGTH_KEY_NAME_ControlWheelMaximum_MAX)
                    {
                        controlWheelMaximum = Lorvolin.Framework.View.Interface.Utility
                                                       .IniFileDefine
                                                       .PERIPERAL_LENGTH_KEY_NAME_ControlWheelMaximum_DEFAULT;
                    }
                }

                result = this.Manager.GetPrivateProfileString(
                             Lorvolin.Framework.View.Interface.Utility.IniFileDefine
                                       .PERIPERAL_LENGTH_SECTION_NAME,
                             Lorvolin.Framework.View.Interface.Utility.IniFileDefine
                                       .PERIPERAL_LENGTH_KEY_NAME_ControlWheelMinimum,
                             string.Empty);

                if (string.IsNullOrEmpty(result) == false)
                {
                    controlWheelMinimum = double.Parse(result);
                    // The minimum is checked the same way against its own MIN, MAX and DEFAULT
                    // constants.
                    if (controlWheelMinimum < Lorvolin.Framework.View.Interface.Utility
                                                       .IniFileDefine
                                                       .PERIPERAL_LENGTH_KEY_NAME_ControlWheelMinimum_MIN
                        || controlWheelMinimum > Lorvolin.Framework.View.Interface.Utility
                                                          .IniFileDefine
                                                          .PERIPERAL_LENGTH_KEY_NAME_ControlWheelMinimum_MAX)
                    {
                        controlWheelMinimum = Lorvolin.Framework.View.Interface.Utility
                                                       .IniFileDefine
                                                       .PERIPERAL_LENGTH_KEY_NAME_ControlWheelMinimum_DEFAULT;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// タイヤ外周デフォルト値取得
        /// 設定ファイルにデフォルト値が指定されていない場合
        /// または指定されているが取得できない場合（書式不正、または空）
        /// 既定値を返す。
        /// </summary>
        /// <returns>デフォルト値</returns>
        public double GetTirePeripheralDefaultLength()
        {
            // No range check is made here: any parseable number from the INI file is returned as
            // it is, and a missing entry or a parse failure gives the IniFileDefine default.
            double result = Lorvolin.Framework.View.Interface.Utility.IniFileDefine
                                     .PERIPERAL_LENGTH_KEY_NAME_ControlWheel_DEFAULT;

            try
            {
                string param = this.Manager.GetPrivateProfileString(
                                   Lorvolin.Framework.View.Interface.Utility.IniFileDefine
                                             .PERIPERAL_LENGTH_SECTION_NAME,
                                   Lorvolin.Framework.View.Interface.Utility.IniFileDefine
                                             .PERIPERAL_LENGTH_KEY_NAME_ControlWheelDEFAULT,
                                   string.Empty);

                if (string.IsNullOrEmpty(param) == false)
                {
                    result = double.Parse(param);
                }
            }
            catch
            {
                result = Lorvolin.Framework.View.Interface.Utility.IniFileDefine
                                  .PERIPERAL_LENGTH_KEY_NAME_ControlWheel_DEFAULT;
            }

            return result;
        }

        /// <summary>
        /// タイヤ外周 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetTirePeripheralLength()
        {
            try
            {
                // Only the invalid-connection test is made before reading. The getter itself
                // throws when user data is missing or out of range, so both cases end in None.
                if (this.Manager.IsInvalidControlConnect == true)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // The bounds test repeats the one inside UserDataTirePeripheralLength with the
                // same INI-derived range, since the starting 2500 and 9 are overwritten.
                int value = this.UserDataTirePeripheralLength;

                double max = 2500.0;
                double min = 9.0;
                this.GetTirePeripheralLengthMaximumMinimum(ref max, ref min);

                // 下限値
                if (value < min)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限値
                if (value > max)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return value.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// 時刻　文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetTime()
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.UserHour < 0 || this.UserMinute < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.UserHour > 23 || this.UserMinute > 59)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // The fixed date only carries the time. ToShortTimeString formats hour and minute
                // in the current culture, so hour 7 and minute 5 print as "7:05" under an H:mm
                // pattern.
                DateTime time = new DateTime(2000, 01, 01, this.UserHour, this.UserMinute, 0);
                return time.ToShortTimeString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// コントラスト 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetContrast()
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // 下限外
                if (this.UserDataContransLevel < 1)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.UserDataContransLevel > 10)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.UserDataContransLevel.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// バックライト(ON) 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetBackLightOn()
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // 下限外
                if (this.UserDataBackLightOnLevel < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.UserDataBackLightOnLevel > 4)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.UserDataBackLightOnLevel.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// バックライト(OFF) 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetBackLightOff()
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.UserDataBackLightOffLevel < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.UserDataBackLightOffLevel > 4)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.UserDataBackLightOffLevel.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// 表示項目 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetDisplayType()
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                Resource.Interface.MainForm.IMainAreaString strPool = Factory.ResourceFactory
                                             .GetMainFormStringManager()
                                             .CreateMainArea();

                // GearPosition is named only when the connection version has gear data (version 3
                // or higher). In other cases, and for unlisted display values, None is shown.
                switch (this.UserDisplayType)
                {
                    case Interface.ControlDisplayType.Distance:
                        return strPool.ControlStatusDisplayTypeDistance;

                    case Interface.ControlDisplayType.AverageSpeed:
                        return strPool.ControlStatusDisplayTypeAverageSpeed;

                    case Interface.ControlDisplayType.MaximumSpped:
                        return strPool.ControlStatusDisplayTypeMaximumSpped;

                    case Interface.ControlDisplayType.AdditionDistance:
                        return strPool.ControlStatusDisplayTypeAdditionDistance;

                    case Interface.ControlDisplayType.RemainderDistance:
                        return strPool.ControlStatusDisplayTypeRemainderDistance;

                    case Interface.ControlDisplayType.ResidualQuantity:
                        return strPool.ControlStatusDisplayTypeResidualQuantity;

                    case Interface.ControlDisplayType.Calorie:
                        return strPool.ControlStatusDisplayTypeCalorie;

                    case Interface.ControlDisplayType.GearPosition:
                        if (this.HasGearPosition() == true)
                        {
                            return strPool.ControlStatusDisplayTypeGearPosition;
                        }

                        return Factory.ResourceFactory.GetMainFormStringManager()
                                      .CreateCommon().None;

                    default:
                        return Factory.ResourceFactory.GetMainFormStringManager()
                                      .CreateCommon().None;
                }
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                              .CreateCommon().None;
            }
        }

        /// <summary>
        /// 単位 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetUnit()
        {
            // The unit string needs only a connected control, not user data. With no user data
            // UserUnitType falls back to Km and the km label is returned; any other unit value, or
            // an exception, gives None.
            if (this.Manager.IsConnectControl == true)
            {
                try
                {
                    Resource.Interface.MainForm.IUnitString unit = Factory.ResourceFactory
                                     .GetMainFormStringManager().CreateUnit();

                    switch (this.UserUnitType)
                    {
                        case Interface.ControlUnitType.Km:
                            return unit.Km;

                        case Interface.ControlUnitType.Mile:
                            return unit.Mile;
                    }
                }
                catch
                {
                }
            }

            return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// 言語 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetLanguage()
        {
            try
            {
                if (GetCmdDataUserDataParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                Resource.Interface.MainForm.ICommonString strPool = Factory.ResourceFactory
                                             .GetMainFormStringManager().CreateCommon();

                // Ten language values are mapped to resource strings; any other value of the 0–15
                // nibble shows None.
                switch (this.UserDataLanguageType)
                {
                    case Interface.ControlLanguageType.English:
                        return strPool.LanguageEn;

                    case Interface.ControlLanguageType.German:
                        return strPool.LanguageGe;

                    case Interface.ControlLanguageType.Netherlands:
                        return strPool.LanguageDu;

                    case Interface.ControlLanguageType.Frech:
                        return strPool.LanguageFr;

                    case Interface.ControlLanguageType.Italia:
                        return strPool.LanguageIt;

                    case Interface.ControlLanguageType.Spanish:
                        return strPool.LanguageSp;

                    case Interface.ControlLanguageType.Finland:
                        return strPool.LanguageFi;

                    case Interface.ControlLanguageType.Sweden:
                        return strPool.LanguageSw;

                    case Interface.ControlLanguageType.Norway:
                        return strPool.LanguageNo;

                    case Interface.ControlLanguageType.Denmark:
                        return strPool.LanguageDa;

                    default:
                        return strPool.None;
                }
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                              .CreateCommon().None;
            }
        }

        /// <summary>
        /// エラー累積 モーターCRCエラー 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetMotorCrcError()
        {
            try
            {
                // The three count strings need the connection-gated block. A short block reads as
                // 0 through the getter's catch, so it prints "0" rather than None.
                if (GetCmdDataErrorParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.ErrorMotorCrc < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.ErrorMotorCrc > 0xFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.ErrorMotorCrc.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                              .CreateCommon().None;
            }
        }

        /// <summary>
        /// エラー累積 モータータイムアウトエラー 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetMotorTimeOutError()
        {
            try
            {
                if (GetCmdDataErrorParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.ErrorMotorTimeOut < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.ErrorMotorTimeOut > 0xFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.ErrorMotorTimeOut.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }
        }

        /// <summary>
        /// エラー累積 モーターLCD接続エラー 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetLcdConnectError()
        {
            try
            {
                if (GetCmdDataErrorParam() == null)
                {
                    return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // 下限外
                if (this.ErrorLcdConnect < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                // 上限外
                if (this.ErrorLcdConnect > 0xFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return this.ErrorLcdConnect.ToString();
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager()
                                .CreateCommon().None;
            }

        }


        /// <summary>
        /// 現在のエラー状態 コントロール接続 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorConnect()
        {
            // Each current-error string first checks that a non-empty block exists, then renders
            // the flag as the Ari or Nasi text.
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_Connect);
        }

        /// <summary>
        /// 現在のエラー状態 補助金情報記憶 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorEPROM()
        {
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_EPROM);
        }

        /// <summary>
        /// 現在のエラー状態 DD 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorDD()
        {
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_DD);
        }

        /// <summary>
        /// 現在のエラー状態 認証／メンテナンス 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorAttestation()
        {
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_Attestation);
        }

        /// <summary>
        /// 現在のエラー状態 平均速度情報不整合 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorAverageSpeed()
        {
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_AverageSpeed);
        }

        /// <summary>
        /// 現在のエラー状態 コントロール電池切れ 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorControlDeadBattery()
        {
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_ControlDeadBattery);
        }

        /// <summary>
        /// 現在のエラー状態 FirmWareマニュアルタイム更新依頼 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorUpdate()
        {
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_Update);
        }

        /// <summary>
        /// 現在のエラー状態 USB電源電圧 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorUsbPower()
        {
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_USB_Power);
        }

        /// <summary>
        /// 現在のエラー状態 クレードル折損 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCurrentErrorCradle()
        {
            // The cradle flag also needs a second byte. With a one-byte block ERROR_Cradle is
            // false, so Nasi is shown rather than None.
            if (GetCmdDataCurrentError() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_Cradle);
        }

        /// <summary>
        /// エラー累積 コントロール接続 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorConnect()
        {
            // Cumulative-error strings use the connection-gated block. A block too short for byte
            // 3 yields Nasi, since the flag readers fall back to false.
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_Connect);
        }

        /// <summary>
        ///  エラー累積 補助金情報記憶 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorEPROM()
        {
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_EPROM);
        }

        /// <summary>
        ///  エラー累積 DD 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorDD()
        {
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_DD);
        }

        /// <summary>
        /// エラー累積 認証／メンテナンス 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorAttestation()
        {
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_Attestation);
        }

        /// <summary>
        /// エラー累積  平均速度情報不整合 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorAverageSpeed()
        {
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_AverageSpeed);
        }

        /// <summary>
        /// エラー累積 コントロール電池切れ 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorControlDeadBattery()
        {
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_ControlDeadBattery);
        }

        /// <summary>
        /// エラー累積 FirmWareマニュアルタイム更新依頼 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorUpdate()
        {
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_Update);
        }

        /// <summary>
        /// エラー累積 USB電源電圧 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorUsbPower()
        {
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_USB_Power);
        }

        /// <summary>
        /// エラー累積 クレードル折損 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCumulativeErrorCradle()
        {
            if (GetCmdDataErrorParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.ERROR_COUNT_Cradle);
        }

        /// <summary>
        /// 接続パラメータ クレードル 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetCradleRecognition()
        {
            // Connection-byte strings need only the stored byte and do not consult Manager.
            if (GetCmdDataConnectParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.IsCradle);
        }

        /// <summary>
        /// 接続パラメータ 手元スイッチ 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        public string GetHandSwitchRecognition()
        {
            if (GetCmdDataConnectParam() == null)
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return this.AriOrNasi(this.IsConnectControlToHand);
        }

        /// <summary>
        /// 汎用「あり」「なし」文字列取得
        /// </summary>
        /// <param name="isAri">パラメータ</param>
        /// <returns>文字列</returns>
        public string AriOrNasi(bool isAri)
        {
            try
            {
                // If building either string throws, the catch asks the same resource factory for
                // None, and a second failure there passes to the caller.
                return (isAri) ? Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().Ari
                               : Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().Nasi;
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 取得確認
        /// </summary>
        /// <returns>文字列</returns>
        public string GetDistanceUnit()
        {
            // Formatting is delegated to Utility.FormatUtil.DistanceUnitString with the stored
            // unit, which is Km when no user data is present.
            return Utility.FormatUtil.DistanceUnitString(this.UserUnitType);
        }

        /// <summary>
        /// タイヤ外周設定パネル用長さ単位
        /// </summary>
        /// <returns>長さ単位</returns>
        public string GetLengthUnit()
        {
            try
            {
                string lengthUnit = (this.UserUnitType == Interface.ControlUnitType.Mile)
                                  ? Factory.ResourceFactory.GetMainFormStringManager().CreateUnit().Mm
                                  : Factory.ResourceFactory.GetMainFormStringManager().CreateUnit().Mm;

                return lengthUnit;
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// タイヤ外周設定パネル用速度単位
        /// </summary>
        /// <returns>速度単位</returns>
        public string GetSpeedUnit()
        {
            try
            {
                // Mile selects the mph label and every other unit selects the km/h label.
                string speedUnit = (this.UserUnitType == Interface.ControlUnitType.Mile)
                                 ? Factory.ResourceFactory.GetMainFormStringManager().CreateUnit().Mph
                                 : Factory.ResourceFactory.GetMainFormStringManager().CreateUnit().KmPerHour;

                return speedUnit;
            }
            catch
            {
                return Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 本機に対応したユニット種別を取得。
        /// </summary>
        /// <returns>ユニット種別</returns>
        public Lorvolin.Framework.View.Interface.ControlApparatusType GetControlApparatus()
        {
            // Unknown is returned when the apparatus cannot be decided, including when anything
            // below throws.
            Interface.ControlApparatusType retVal = Framework.View.Interface.ControlApparatusType.Unknown;

            try
            {
                Interface.ResultParamType connectValue;
                // Three ResultParamType values name a BikeTechECU unit and one names CanFit
                // directly. Every other ConnectValue, including the 0 set by Clear, is decided
                // from the factory hardware number.
                connectValue = (Interface.ResultParamType)this.ConnectValue;

                switch (connectValue)
                {
                    case Interface.ResultParamType.MtMaintenanceMode2016Success:
                    case Interface.ResultParamType.CtMaintenanceMode2016EcuUnusualError:
                    case Interface.ResultParamType.MtUpdateBootLoader2016Error:
                        retVal = Interface.ControlApparatusType.BikeTechECU;
                        break;

                    case Interface.ResultParamType.CtMaintenanceModeCanFit:
                        retVal = Interface.ControlApparatusType.CanFit;
                        break;

                    default:
                        // These read the factory bytes without the manager gate, so the type can
                        // be found before other data is released. With no factory block both
                        // values are 0 and the unit is taken as CenterLcdSwitch.
                        int hardwareValue = this.GetHardwareNo();
                        int switchValue = this.GetSwitchNo();
                        // Bits 4–7 of the hardware number separate the two LED variants. Example:
                        // 0x0100 is switch 1, version 0, giving LedSwitch; 0x0110 is switch 1,
                        // version 1, giving LedNoLightSwitch; 0x0310 gives Ergonomic.
                        int hardwareVersion = (hardwareValue >> 4) & 0x0F;

                        // Switch numbers 4–15 match no case and leave Unknown.
                        switch (switchValue)
                        {
                            case 0: // メタル接点
                                retVal = Interface.ControlApparatusType.CenterLcdSwitch;
                                break;
                            case 1: // シリコン
                                if (hardwareVersion == 0)
                                {
                                    retVal = Interface.ControlApparatusType.LedSwitch;
                                }
                                else
                                {
                                    retVal = Interface.ControlApparatusType.LedNoLightSwitch;
                                }
                                break;
                            case 2: // カーボンPET＋PⅢ
                                retVal = Interface.ControlApparatusType.SideLcdSwitch;
                                break;
                            case 3: // カーボンFPC
                                retVal = Interface.ControlApparatusType.Ergonomic;
                                break;
                        }
                        break;
                }

            }
            catch
            {
            }

            return retVal;
        }

        /// <summary>
        /// 現在時刻と生産日から、差分月数を取得する
        /// </summary>
        /// <param name="dtNow">現在時刻</param>
        public double GetTotalMonthsValue(DateTime dtNow)
        {
            // 生産日を「Unknown」と画面表示する場合は、計算を行わず即時返却する
            if (Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None ==
                this.GetCreateDate(null))
            {
                // 生産日が不正な場合
                throw new Exception("Error:bad data.");
            }

            // Reaching this point means GetCreateDate produced a real date rather than None, so
            // CreateDate can be rebuilt without throwing. Utility.FormatUtil.CalcDiffMonth gives
            // the month difference up to dtNow, and unlike the string getters this method throws
            // to its caller on bad data.
            double retVal = Utility.FormatUtil.CalcDiffMonth(this.CreateDate, dtNow);

            // 負の値になっていないか確認
            if (0 > retVal)
            {
                // A negative difference means the production date lies after dtNow; it is reported
                // as an exception rather than clamped to 0.
                throw new Exception("Error:data is over valid range.");
            }

            return retVal;
        }

        /// <summary>
        /// ControlDiagnosisを初期化する
        /// </summary>
        public void ClearControlDiagnosis()
        {
            // Sets the same eighteen results to NotYet as ClearSwitchTestResults, spelled with the
            // fully qualified enum name.
            this.UpButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.DownButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.MotorShiftUpButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.MotorShiftDownButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.LightButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.DDButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.ChangeButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.ResetButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.PowerButtonResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.ResidualQuantityResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.LEDAllResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.SpeedResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.PowerBarResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.MarkTimeResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.DotDisplayResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.ContrastResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.BackLightResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
            this.AllResult = Framework.View.Interface.ControlSwitchTestResult.NotYet;
        }

        #endregion
    }
}
