namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Motor data set for the old-version history file. Like the old-version controller and
    /// battery sets it only registers its own mapping from section names to handlers: the command
    /// sections are numbered MotorCommand1.. instead of the MtCmd names. The old file carries no
    /// maintenance and model sections; HistoryDataOldVersion sets those itself.
    /// </summary>
    internal class HistoryMotorDataOldVersion : HistoryMotorData
    {
        #region コンストラクタ＆デストラクタ

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public HistoryMotorDataOldVersion(FunctionManager manager) : base( manager )
        {
            // The old version is the 2013 center motor, which has a torque sensor.
            _dtType = MotorType.Torque;
        }

        #endregion

        #region オーバーライド（abstractメンバー関数）

        /// <summary>
        ///     各セクション毎の更新・参照を行うデリゲートの初期登録
        /// </summary>
        protected override void InitSectionData()
        {
            _dicUpdateTo.Add( "MotorCommand1", new FuncSectionDelegate( FuncUpToMtCmdBlock0 ) );
            _dicUpdateTo.Add( "MotorCommand2", new FuncSectionDelegate( FuncUpToMtCmdBlock2 ) );
            _dicUpdateTo.Add( "MotorCommand3", new FuncSectionDelegate( FuncUpToMtCmdBlock14 ) );
            _dicUpdateTo.Add( "MotorCommand4", new FuncSectionDelegate( FuncUpToMtCmdBlock15 ) );
            _dicUpdateTo.Add( "MotorCommand5", new FuncSectionDelegate( FuncUpToMtCmdVersion2 ) );
            _dicUpdateTo.Add( "MotorCommand6", new FuncSectionDelegate( FuncUpToMtCmdGData ) );
            _dicUpdateTo.Add( "MotorCommand7", new FuncSectionDelegate( FuncUpToMtCmdIData ) );
            _dicUpdateTo.Add( "MotorCommand8", new FuncSectionDelegate( FuncUpToMtCmdEcData ) );
            _dicUpdateTo.Add( "MotorState", new FuncSectionDelegate( FuncUpToMotorStateData ) );
            _dicUpdateTo.Add( "MotorRewrite", new FuncSectionDelegate( FuncUpToMotorRewriteData ) );

            // Keep the same keys as the table above, or a section can be written but not restored.
            _dicUpdateFrom.Add( "MotorCommand1", new FuncSectionDelegate( FuncUpFromMtCmdBlock0 ) );
            _dicUpdateFrom.Add( "MotorCommand2", new FuncSectionDelegate( FuncUpFromMtCmdBlock2 ) );
            _dicUpdateFrom.Add( "MotorCommand3", new FuncSectionDelegate( FuncUpFromMtCmdBlock14 ) );
            _dicUpdateFrom.Add( "MotorCommand4", new FuncSectionDelegate( FuncUpFromMtCmdBlock15 ) );
            _dicUpdateFrom.Add( "MotorCommand5", new FuncSectionDelegate( FuncUpFromMtCmdVersion2 ) );
            _dicUpdateFrom.Add( "MotorCommand6", new FuncSectionDelegate( FuncUpFromMtCmdGData ) );
            _dicUpdateFrom.Add( "MotorCommand7", new FuncSectionDelegate( FuncUpFromMtCmdIData ) );
            _dicUpdateFrom.Add( "MotorCommand8", new FuncSectionDelegate( FuncUpFromMtCmdEcData ) );
            _dicUpdateFrom.Add( "MotorState", new FuncSectionDelegate( FuncUpFromMotorStateData ) );
            _dicUpdateFrom.Add( "MotorRewrite", new FuncSectionDelegate( FuncUpFromMotorRewriteData ) );
        }

        #endregion
    }
}
