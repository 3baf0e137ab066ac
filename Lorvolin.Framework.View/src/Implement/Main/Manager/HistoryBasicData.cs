/*
 * Writes and reads the basic-information part of a history record. This covers connection state,
 * diagnosis results and compensation choices for the controller, motor and battery, plus serial
 * numbers, versions and battery figures. InitSectionData binds each section name to one handler
 * that writes values with AddData and one that reads them with GetData. Writing encodes each
 * unit's connection as 0, 1 or 2 through ConvertFromConnect, and reading turns those codes back
 * into MachineType flags in FunctionManager.ConnectMachine. The constructor sets a
 * semicolon-prefixed header as the title comment.
 */
using Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 基本情報
    /// </summary>
    internal class HistoryBasicData : HistoryFuncData
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public HistoryBasicData(FunctionManager manager)
            : base(manager)
        {
            // コメントの書式設定
            this.TitleComment = "";
            // Each header line starts with a semicolon and ends with HistoryData.NewLineCode,
            // giving three lines: a rule, the title, a rule.
            this.TitleComment += ";----------------------------" + HistoryData.NewLineCode;
            this.TitleComment += "; Basic Information" + HistoryData.NewLineCode;
            this.TitleComment += ";----------------------------" + HistoryData.NewLineCode;
        }

        /// <summary>
        /// データセクションの初期化処理
        /// </summary>
        protected override void InitSectionData()
        {
            // セクション名の定義
            this._dicUpdateTo.Add("BasicConnect", new FuncSectionDelegate(this.FuncUpToBasicConnectData));
            this._dicUpdateTo.Add("BasicInformation", new FuncSectionDelegate(this.FuncUpToBasicInformationData));

            // Uses the same keys as the write table, pairing each section's writer with its
            // reader.
            this._dicUpdateFrom.Add("BasicConnect", new FuncSectionDelegate(this.FuncUpFromBasicConnectData));
            this._dicUpdateFrom.Add("BasicInformation", new FuncSectionDelegate(this.FuncUpFromBasicInformationData));
        }

        /// <summary>
        /// アップデート処理（機体接続状態）
        /// </summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToBasicConnectData(string section)
        {
            // Diagnosis results come from the diagnosis manager's current data for each unit. The
            // State keys take DxResult as is, and the Compensation keys store the enum's int
            // value.
            DiagnosisDataController swDiagnosisController
                = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController mtDiagnosisControoller
                = this.FunctionManager.DiagnosisManager.MotorControllerData;
            Data.Diagnosis.DiagnosisDataBattery btDiagnosisBattery
                = this.FunctionManager.DiagnosisManager.BatteryData;

            // Example: with ConnectMachine holding Control and MotorVersionError, SwConnect is
            // written as 1, MtConnect as 2 and BtConnect as 0.
            AddData(section, "SwConnect", ConvertFromConnect(Interface.MachineType.Control).ToString());
            AddData(section, "SwState", swDiagnosisController.DxResult);
            AddData(section, "SwCompensation", ConvertCompensation(swDiagnosisController.WrResult).ToString());

            AddData(section, "MtConnect", ConvertFromConnect(Interface.MachineType.Motor).ToString());
            AddData(section, "MtState", mtDiagnosisControoller.DxResult);
            AddData(section, "MtCompensation", ConvertCompensation( mtDiagnosisControoller.WrResult).ToString());

            AddData(section, "BtConnect", ConvertFromConnect(Interface.MachineType.Battery).ToString());
            AddData(section, "BtState", btDiagnosisBattery.DxResult);
            AddData(section, "BtCompensation", ConvertCompensation(btDiagnosisBattery.WrResult).ToString());
        }

        /// <summary>
        /// アップデート処理（機体接続状態）
        /// </summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromBasicConnectData(string section)
        {
            string data;
            // Starts from Computer and ORs in one flag per unit, so the result replaces
            // ConnectMachine entirely rather than merging with the current value.
            Interface.MachineType code = Interface.MachineType.Computer;

            data = GetData(section, "SwConnect");

            // A "1" sets the unit's connected flag and a "2" sets its version-error flag; any
            // other text, null or empty sets neither.
            if (this.IsConnect(data))
            {
                code |= Interface.MachineType.Control;
            }
            else if (this.IsNotMaintenance(data))
            {
                code |= Interface.MachineType.ControlVersionError;
            }

            data = GetData(section, "MtConnect");

            if (this.IsConnect(data))
            {
                code |= Interface.MachineType.Motor;
            }
            else if (this.IsNotMaintenance(data))
            {
                code |= Interface.MachineType.MotorVersionError;
            }

            data = GetData(section, "BtConnect");

            // The battery has no version-error flag, so a "2" here is treated like not connected.
            if (this.IsConnect(data))
            {
                code |= Interface.MachineType.Battery;
            }

            this.FunctionManager.ConnectMachine = code;
        }

        /// <summary>
        /// アップデート処理（基本情報）
        /// </summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToBasicInformationData(string section)
        {
            // Km is the default distance unit. The manager's user unit type replaces it and is
            // passed to GetTotalDistance for MtTotalDistance.
            Interface.ControlUnitType unitType = Interface.ControlUnitType.Km;

            if (this.FunctionManager != null)
            {
                unitType = this.FunctionManager.ConnectionControl.UserUnitType;
            }

            AddData(section, "SwSerialNo", this.FunctionManager.ConnectionControl.GetSerialNo());
            AddData(section, "SwSoftVer", this.FunctionManager.ConnectionControl.GetSoftVersion());
            AddData(section, "SwWheelPerimeter", this.FunctionManager.ConnectionControl.GetTirePeripheralLength());
            AddData(section, "MtSerialNo", this.FunctionManager.MotorControl.GetSerialNo());
            AddData(section, "MtPowerOnTimes", this.FunctionManager.MotorControl.GetPowerOnTimes( Interface.MotorDataType.Normal));
            AddData(section, "MtGear", this.FunctionManager.MotorControl.GetGearRatio());
            AddData(section, "MtTotalDistance", this.FunctionManager.MotorControl.GetTotalDistance(unitType, Interface.MotorDataType.Normal));
            AddData(section, "MtSoftVer", this.FunctionManager.MotorControl.GetSoftVersion());
            AddData(section, "BtPackNo", this.FunctionManager.BatteryControl.PackNo);
            AddData(section, "BtRSOC", this.FunctionManager.BatteryControl.Rsoc);
            AddData(section, "BtDegradationRate", this.FunctionManager.BatteryControl.DegradationRate.ToString());
        }

        /// <summary>
        /// アップデート処理（基本情報）
        /// </summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromBasicInformationData(string section)
        {
        }

        /// <summary>
        /// 機体種別変換
        /// </summary>
        /// <param name="machine">機体種別</param>
        /// <returns>変換コード</returns>
        protected int ConvertFromConnect(Interface.MachineType machine)
        {
            // A version error takes precedence over connection: Control or Motor with its
            // version-error bit set returns 2 before the connected bit is checked.
            if (machine == Interface.MachineType.Control &&
                (this.FunctionManager.ConnectMachine & Interface.MachineType.ControlVersionError) != 0)
            {
                return 2;
            }
            if (machine == Interface.MachineType.Motor &&
                (this.FunctionManager.ConnectMachine & Interface.MachineType.MotorVersionError) != 0)
            {
                return 2;
            }

            // Otherwise 0 means the unit's bit is clear and 1 means it is set; Battery only ever
            // gets 0 or 1.
            if ((this.FunctionManager.ConnectMachine & machine) == 0)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// 接続関連のチェック
        /// </summary>
        /// <param name="data">データ</param>
        /// <returns>正常な場合true</returns>
        protected bool IsConnect(string data)
        {
            // Only the exact text "1" counts as connected; null and empty are rejected first.
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }
            if ("1" == data)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ファームバージョン関連のチェック
        /// </summary>
        /// <param name="data">データ</param>
        /// <returns>不正な場合true</returns>
        protected bool IsNotMaintenance(string data)
        {
            // Only the exact text "2", the code ConvertFromConnect writes for a version error,
            // returns true.
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }
            if ("2" == data)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 補正選択結果からログ書き出し値を取得
        /// </summary>
        /// <param name="ret">補正選択結果</param>
        /// <returns>ログに書き出す値</returns>
        protected int ConvertCompensation(Interface.DiagnosisCompensationResult ret)
        {
            // The enum's underlying int value is written as is, so the logged number changes if
            // the enum's values change.
            return (int)ret;
        }

    }
}
