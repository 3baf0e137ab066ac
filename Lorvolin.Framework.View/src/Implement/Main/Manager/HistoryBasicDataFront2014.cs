/*
 * Maps the 2014 Z-type basic history sections to handlers. Each write handler turns the
 * FunctionManager's current connection and diagnosis state into key/value entries of a section,
 * and its read handler turns those entries back into state. InitSectionData fills the two tables,
 * which are keyed by section name. BasicConnect uses the handlers below and BasicInformation the
 * inherited ones. Reading BasicConnect replaces FunctionManager.ConnectMachine as a whole.
 */
using System;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// [Class]2014年Z型基本ヒストリーデータ専用クラス。
    /// </summary>
    internal class HistoryBasicDataFront2014 : HistoryBasicData
    {
        /// <summary>
        /// [Method]コンストラクタ。
        /// </summary>
        /// <param name="manager">[Manager]機能管理処理クラスのインターフェース。</param>
        public HistoryBasicDataFront2014(FunctionManager manager)
            : base(manager)
        {
            // Nothing
        }

        /// <summary>
        /// [Method]各セクションの処理定義初期化。
        /// </summary>
        protected override void InitSectionData()
        {
            // 書き込みファイルフィールド
            _dicUpdateTo.Add("BasicConnect", FuncUpToBasicConnectDataFront2014);
            // BasicInformation reuses the inherited handlers; only BasicConnect has a
            // 2014-specific form here.
            _dicUpdateTo.Add("BasicInformation", FuncUpToBasicInformationData);

            // 読み込みファイルフィールド
            _dicUpdateFrom.Add("BasicConnect", FuncUpFromBasicConnectDataFront2014);
            // The read table uses the same section names as the write table, so each section is
            // read back by the partner of the handler that wrote it.
            _dicUpdateFrom.Add("BasicInformation", FuncUpFromBasicInformationData);
        }

        /// <summary>
        /// [関数]BasicConnectの取得(2014年Z用)
        /// </summary>
        /// <param name="section">[Mandatory]セクション。</param>
        protected void FuncUpToBasicConnectDataFront2014(string section)
        {
            // Object
            DiagnosisDataController objControl = FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController objMtCtData = FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataMotorTorque objMtTrData = FunctionManager.DiagnosisManager.MotorTorqueData;
            DiagnosisDataMotorParts objMtPartsData = FunctionManager.DiagnosisManager.MotorPartsData;
            DiagnosisDataBattery objBtData = FunctionManager.DiagnosisManager.BatteryData;
            // Sorce
            AddData(section, "SwConnect", ConvertFromConnect(MachineType.Control).ToString());
            // Each unit block is written as connection, then state, then compensation;
            // compensation results go through ConvertCompensation and ToString before being
            // stored.
            AddData(section, "SwState", objControl.DxResult);
            AddData(section, "SwCompensation", ConvertCompensation(objControl.WrResult).ToString());
            AddData(section, "MtConnect", ConvertFromConnect(MachineType.Motor).ToString());
            AddData(section, "MtCtState", objMtCtData.DxResult);
            AddData(section, "MtCtCompensation", ConvertCompensation(objMtCtData.WrResult).ToString());
            // The torque pair is written only when a torque sensor is fitted; otherwise MtTrState
            // and MtTrCompensation are absent from the section.
            if (FunctionManager.MotorControl.TorqueSensor)
            {
                AddData(section, "MtTrState", objMtTrData.DxResult);
                AddData(section, "MtTrCompensation", ConvertCompensation(objMtTrData.WrResult).ToString());
            }
            AddData(section, "MtMtState", objMtPartsData.DxResult);
            AddData(section, "MtMtCompensation", ConvertCompensation(objMtPartsData.WrResult).ToString());
            AddData(section, "BtConnect", ConvertFromConnect(MachineType.Battery).ToString());
            AddData(section, "BtState", objBtData.DxResult);
            AddData(section, "BtCompensation", ConvertCompensation(objBtData.WrResult).ToString());
        }

        /// <summary>
        /// [関数]BasicConnectの逆取得(2014用)
        /// </summary>
        /// <param name="section">[Mandatory]セクション。</param>
        protected void FuncUpFromBasicConnectDataFront2014(string section)
        {
            // Sorce
            string strTmp;
            // Computer is the starting value and stays set; every unit flag below is ORed onto it.
            MachineType enType = MachineType.Computer;
            // 自転車ソフトウェア
            strTmp = GetData(section, "SwConnect");
            if (IsConnect(strTmp))
            {
                enType |= MachineType.Control;
            }
            else if (IsNotMaintenance(strTmp))
            {
                // A version-error flag is set only when the entry fails IsConnect and passes
                // IsNotMaintenance.
                enType |= MachineType.ControlVersionError;
            }
            // 駆動ユニット
            strTmp = GetData(section, "MtConnect");
            if (IsConnect(strTmp))
            {
                enType |= MachineType.Motor;
            }
            else if (IsNotMaintenance(strTmp))
            {
                enType |= MachineType.MotorVersionError;
            }
            // バッテリ
            strTmp = GetData(section, "BtConnect");
            // The battery has no version-error case: if its entry fails IsConnect, no battery flag
            // is added.
            if (IsConnect(strTmp))
            {
                enType |= MachineType.Battery;
            }
            // Example: SwConnect passes IsConnect, MtConnect fails IsConnect but passes
            // IsNotMaintenance, and BtConnect fails IsConnect, giving Computer | Control |
            // MotorVersionError.
            FunctionManager.ConnectMachine = enType;
        }
    }
}
