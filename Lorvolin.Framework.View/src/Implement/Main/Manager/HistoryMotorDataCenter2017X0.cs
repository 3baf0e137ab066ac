/*
 * Turns saved motor history data into the current format, section by section, on top of the 2016
 * variant it derives from. The constructor marks the data as the torque motor type.
 * InitSectionData fills two tables keyed by section name. The first, _dicUpdateTo, holds the
 * filter update handlers. The second, _dicUpdateFrom, holds the filter rename handlers. Most
 * handlers are inherited. The 2017X0 handlers defined here pass the section name straight on to
 * their 2016X0 counterparts, so callers look them up by section name rather than calling them
 * directly.
 */
using Lorvolin.Framework.View.Resource;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary> 
    /// クラス名     ：HistoryMotorDataCenter2017X0
    /// クラス概要   ：2017.0以降履歴データアップデートクラス
    /// 作  成  日   ：2017/02/24
    /// </summary>
     internal class HistoryMotorDataCenter2017X0 : HistoryMotorDataCenter2016X0
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
         public HistoryMotorDataCenter2017X0(FunctionManager manager)
             : base(manager)
        {
            // This runs after base(manager) has completed, so the torque type replaces any value
            // the base constructors stored in _dtType. Code that runs inside those base
            // constructors still sees the earlier value.
            this._dtType = HistoryMotorData.MotorType.Torque;
        }

        /// <summary>
        /// セクション定義の初期化
        /// </summary>
        protected override void InitSectionData()
        {
            #region フィルタ更新用メソッド

            //診断
            _dicUpdateTo.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdMaintenance));
            //適応
            _dicUpdateTo.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdModel));
            //サーボゲイン
            _dicUpdateTo.Add("MtCmdBlock0", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock0));
            //モータ電流値
            _dicUpdateTo.Add("MtCmdBlock2", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock2));
            //エンコーダ系2
            _dicUpdateTo.Add("MtCmdBlock14", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock14));
            //制振1
            _dicUpdateTo.Add("MtCmdBlock15", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock15));
            //自動フィルタ値2
            _dicUpdateTo.Add("MtCmdVersion2", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdVersion2));
            //波形ヒストリ
            _dicUpdateTo.Add("MtCmdGData", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdGData));
            //電流応答
            _dicUpdateTo.Add("MtCmdIData", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdIData));
            //自動調整
            _dicUpdateTo.Add("MtCmdEcData", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdEcData));
            //リアルチューニング
            _dicUpdateTo.Add("MtCmdEcRealData", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdEcRealData));
            //診断・要因解析
             _dicUpdateTo.Add("MtCmdRud", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdRud));
            //R/W確認
            _dicUpdateTo.Add("MtCmdReadFlag", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdReadFlag));
            //リトライ回数確認
             _dicUpdateTo.Add("MtCmdRUTC", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdRUTC));
            //状態モニタ
             _dicUpdateTo.Add("MotorState", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorStateDataCenter2014));
            //状態モニタ2
             _dicUpdateTo.Add("MotorState2", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorState2DataCenter2017X0));
            //状態モニタ
             _dicUpdateTo.Add("MotorStateReal", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorStateRealDataCenter2014));
            //状態モニタ2
            _dicUpdateTo.Add("MotorState2Real", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorState2RealDataCenter2017X0));
            //リアルからバルクリード書込
             _dicUpdateTo.Add("MotorRewrite", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorRewriteDataCenter2017X0));
            //リアルからバルクリード記録
            _dicUpdateTo.Add("MotorRewriteStore", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorRewriteStoreDataCenter2017X0));
            //トルクセンサ動検査
            _dicUpdateTo.Add("MotorTrSensorInspection", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorTorqueSensorInspectionData));
            //製品検査
            _dicUpdateTo.Add("MotorProductInspection", new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorControllerProductInspectionData));

            #endregion フィルタ更新用メソッド

            #region フィルタ名称変更用メソッド

            //診断
            _dicUpdateFrom.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdMaintenance));
            //適応
            _dicUpdateFrom.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdModel));
            //サーボゲイン
            _dicUpdateFrom.Add("MtCmdBlock0", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock0));
            //モータ電流値
            _dicUpdateFrom.Add("MtCmdBlock2", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock2));
            //エンコーダ系2
            _dicUpdateFrom.Add("MtCmdBlock14", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock14));
            //制振1
            _dicUpdateFrom.Add("MtCmdBlock15", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock15));
            //自動フィルタ値2
            _dicUpdateFrom.Add("MtCmdVersion2", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdVersion2));
            //波形ヒストリ
            _dicUpdateFrom.Add("MtCmdGData", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdGData));
            //電流応答
            _dicUpdateFrom.Add("MtCmdIData", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdIData));
            //自動調整
            _dicUpdateFrom.Add("MtCmdEcData", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdEcData));
            //リアルチューニング
            _dicUpdateFrom.Add("MtCmdEcRealData", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdEcRealData));
            //診断・要因解析
            _dicUpdateFrom.Add("MtCmdRud", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdRud));
            //R/W確認
            _dicUpdateFrom.Add("MtCmdReadFlag", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdReadFlag));
            //リトライ回数確認
            _dicUpdateFrom.Add("MtCmdRUTC", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdRUTC));
            //状態モニタ
            _dicUpdateFrom.Add("MotorState", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorStateDataCenter2014));
            //状態モニタ２
            _dicUpdateFrom.Add("MotorState2", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorState2RealDataCenter2017X0));
            //状態モニタ
            _dicUpdateFrom.Add("MotorStateReal", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorStateRealDataCenter2014));
            //状態モニタ２
            _dicUpdateFrom.Add("MotorState2Real", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorState2RealDataCenter2017X0));
            //リアルからバルクリード書込
            _dicUpdateFrom.Add("MotorRewrite", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorRewriteDataCenter2017X0));
            //リアルからバルクリード記録
            _dicUpdateFrom.Add("MotorRewriteStore", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorRewriteStoreDataCenter2017X0));
            //トルクセンサ動検査
             _dicUpdateFrom.Add("MotorTrSensorInspection", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorTorqueSensorInspectionData));
             //製品検査
             _dicUpdateFrom.Add("MotorProductInspection", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorControllerProductInspectionData));

            #endregion フィルタ名称変更用メソッド
        }

        #region フィルタ更新用メソッド
        /// <summary>
        /// 状態モニタ2
        /// </summary>
        /// <param name="section"></param>
        protected void FuncUpToMotorState2DataCenter2017X0(string section)
        {
            // This is the update handler registered under "MotorState2" in _dicUpdateTo. It adds
            // no 2017-specific step and hands the same section name to the 2016X0 handler, so the
            // result is whatever that handler does. Any conversion specific to this format belongs
            // before or after this call, keeping the inherited step in place.
            FuncUpToMotorState2DataCenter2016X0(section);
        }

        /// <summary>
        /// 状態モニタ２
        /// </summary>
        /// <param name="section"></param>
        protected void FuncUpFromMotorState2DataCenter2017X0(string section)
        {
        }


        /// <summary>
        /// 状態モニタ2リアル
        /// </summary>
        /// <param name="section"></param>
        protected void FuncUpToMotorState2RealDataCenter2017X0(string section)
        {
            // This is registered under "MotorState2Real" in _dicUpdateTo. Like the non-real state
            // monitor handler, it forwards the unchanged section name to the 2016X0
            // implementation. The real-time monitor section is therefore updated exactly as in the
            // 2016 format.
            FuncUpToMotorState2RealDataCenter2016X0(section);
        }

        /// <summary>
        /// 状態モニタ２リアル
        /// </summary>
        /// <param name="section"></param>
        protected void FuncUpFromMotorState2RealDataCenter2017X0(string section)
        {
        }

        /// <summary>
        /// リアルからバルクリード書込
        /// </summary>
        /// <param name="section"></param>
        protected void FuncUpToMotorRewriteDataCenter2017X0(string section)
        {
            // This handles the "MotorRewrite" section in _dicUpdateTo by calling the 2016X0 update
            // with the same section name. Changing which section a key maps to means changing the
            // registration in InitSectionData, not this body.
            FuncUpToMotorRewriteDataCenter2016X0(section);
        }
        /// <summary>
        /// リアルからバルクリード書込
        /// </summary>
        /// <param name="section"></param>
        protected void FuncUpFromMotorRewriteDataCenter2017X0(string section)
        {
            // This is the rename-side counterpart for "MotorRewrite", registered in
            // _dicUpdateFrom. It also defers entirely to the 2016X0 method. The update and rename
            // steps for this section stay paired with the 2016 behaviour, so a change to one side
            // should be checked against the other.
            FuncUpFromMotorRewriteDataCenter2016X0(section);
        }

        /// <summary>
        /// リアルからバルクリード記録
        /// </summary>
        /// <param name="section"></param>
        protected void FuncUpToMotorRewriteStoreDataCenter2017X0(string section)
        {
            // This is registered under "MotorRewriteStore" in _dicUpdateTo and forwards to the
            // 2016X0 update for the stored rewrite records. The section string passes through
            // untouched, so that method receives the dictionary key it was looked up by.
            FuncUpToMotorRewriteStoreDataCenter2016X0(section);
        }

        /// <summary>
        /// リアルからバルクリード記録
        /// </summary>
        /// <param name="section"></param>
        protected void FuncUpFromMotorRewriteStoreDataCenter2017X0(string section)
        {
            // This is the rename handler for "MotorRewriteStore" in _dicUpdateFrom and delegates
            // to the 2016X0 rename with the same section name. Together with the method above, it
            // gives this section matching update and rename entries in both tables.
            FuncUpFromMotorRewriteStoreDataCenter2016X0(section);
        }

        #endregion フィルタ更新用メソッド

    }
}
