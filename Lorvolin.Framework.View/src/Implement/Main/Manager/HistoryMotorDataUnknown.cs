/*
 * Motor history variant that wires the fourteen section names it handles to per-section handler
 * methods, with one table for writing sections out and one for reading them in. InitSectionData
 * fills _dicUpdateTo with the FuncUpTo handlers and _dicUpdateFrom with the matching FuncUpFrom
 * handlers under the same keys, so every section name has both directions registered. The
 * constructor does nothing beyond passing the manager to HistoryMotorData, and this class
 * contributes only the contents of the two tables.
 */
#region Using Directives

using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータの履歴データの不明バージョンクラス
    /// </summary>
    class HistoryMotorDataUnknown : HistoryMotorData
    {
        #region constructor
        /// <summary>
        /// Declared without an access modifier, the class is internal, so only its own assembly can
        /// construct it.
        /// </summary>
        public HistoryMotorDataUnknown(FunctionManager manager)
            :base(manager)
        {

        }
        #endregion
        #region virtual method

        /// <summary>
        /// 各セクション転記用関数をセット。各セクション読み込み用関数のセット
        /// </summary>
        protected override void InitSectionData()
        {

            // 転記/CSVのセクションFunc対応表
            // CSV作成用
            _dicUpdateTo.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdMaintenance));
            // Keys are the section names looked up in the write table. Dictionary.Add throws
            // ArgumentException on a repeated key, so each name can be registered only once per
            // table and must not already be in the same dictionary when this method runs.
            _dicUpdateTo.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdModel));
            _dicUpdateTo.Add("MtCmdBlock0", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock0));
            _dicUpdateTo.Add("MtCmdBlock2", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock2));
            _dicUpdateTo.Add("MtCmdBlock14", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock14));
            _dicUpdateTo.Add("MtCmdBlock15", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock15));
            _dicUpdateTo.Add("MtCmdVersion2", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdVersion2));
            _dicUpdateTo.Add("MtCmdGData", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdGData));
            _dicUpdateTo.Add("MtCmdIData", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdIData));
            _dicUpdateTo.Add("MtCmdEcData", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdEcData));
            _dicUpdateTo.Add("MotorState", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorStateData));
            // MotorState2 and MotorTrSensorInspection, the entries marked as Ver2 additions, are
            // registered unconditionally; this method does no version check.
            _dicUpdateTo.Add("MotorState2", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorState2Data));                                     // Ver2追加
            _dicUpdateTo.Add("MotorRewrite", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorRewriteData));
            _dicUpdateTo.Add("MotorTrSensorInspection", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorTorqueSensorInspectionData));                   // Ver2追加

            // 転記/CSVのセクションFunc対応表
            // MTCMD読み込み作成用
            _dicUpdateFrom.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdMaintenance));
            // The read table uses exactly the same fourteen keys as the write table. Adding a
            // section to one table without the other leaves that section handled in only one
            // direction.
            _dicUpdateFrom.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdModel));
            _dicUpdateFrom.Add("MtCmdBlock0", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock0));
            _dicUpdateFrom.Add("MtCmdBlock2", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock2));
            _dicUpdateFrom.Add("MtCmdBlock14", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock14));
            _dicUpdateFrom.Add("MtCmdBlock15", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock15));
            _dicUpdateFrom.Add("MtCmdVersion2", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdVersion2));
            _dicUpdateFrom.Add("MtCmdGData", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdGData));
            _dicUpdateFrom.Add("MtCmdIData", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdIData));
            _dicUpdateFrom.Add("MtCmdEcData", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdEcData));
            _dicUpdateFrom.Add("MotorState", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorStateData));
            _dicUpdateFrom.Add("MotorState2", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorState2Data));                                  // Ver2追加
            _dicUpdateFrom.Add("MotorRewrite", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorRewriteData));
            _dicUpdateFrom.Add("MotorTrSensorInspection", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorTorqueSensorInspectionData));                // Ver2追加
        }
        #endregion
    }
}
