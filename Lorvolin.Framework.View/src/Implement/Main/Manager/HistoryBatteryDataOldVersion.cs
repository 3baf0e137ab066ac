/*
 * Binds the eight battery sections of old-format history data to their handlers, once for updating
 * to the section and once for updating from it. Both tables get the same eight keys, so each
 * section handled in one direction is handled in the other too.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Overrides only InitSectionData, so all other behaviour comes from HistoryBatteryData.
    /// </summary>
    internal class HistoryBatteryDataOldVersion : HistoryBatteryData
    {
        #region コンストラクタ＆デストラクタ

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public HistoryBatteryDataOldVersion(FunctionManager manager) : base( manager )
        {
        }

        #endregion

        #region オーバーライド（abstractメンバー関数）

        /// <summary>
        ///     各セクション毎の更新・参照を行うデリゲートの初期登録
        /// </summary>
        protected override void InitSectionData()
        {
            // Four command sections and four state sections get their "to" handler. A new section
            // needs an entry here and a matching one in _dicUpdateFrom below.
            _dicUpdateTo.Add( "BatteryCommand1", new FuncSectionDelegate( FuncUpToBtCmdBatteryVoltageUseRange ) );
            _dicUpdateTo.Add( "BatteryCommand2", new FuncSectionDelegate( FuncUpToBtCmdRSOC ) );
            _dicUpdateTo.Add( "BatteryCommand3", new FuncSectionDelegate( FuncUpToBtCmdAllData ) );
            _dicUpdateTo.Add( "BatteryCommand4", new FuncSectionDelegate( FuncUpToBtCmdPackNo ) );
            _dicUpdateTo.Add( "BatteryState1", new FuncSectionDelegate( FuncUpToBatteryState1Data ) );
            _dicUpdateTo.Add( "BatteryState2", new FuncSectionDelegate( FuncUpToBatteryState2Data ) );
            _dicUpdateTo.Add( "BatteryState3", new FuncSectionDelegate( FuncUpToBatteryState3Data ) );
            _dicUpdateTo.Add( "BatteryState4", new FuncSectionDelegate( FuncUpToBatteryState4Data ) );

            // The same eight keys, in the same order, now paired with the "from" handlers.
            _dicUpdateFrom.Add( "BatteryCommand1", new FuncSectionDelegate( FuncUpFromBtCmdBatteryVoltageUseRange ) );
            _dicUpdateFrom.Add( "BatteryCommand2", new FuncSectionDelegate( FuncUpFromBtCmdRSOC ) );
            _dicUpdateFrom.Add( "BatteryCommand3", new FuncSectionDelegate( FuncUpFromBtCmdAllData ) );
            _dicUpdateFrom.Add( "BatteryCommand4", new FuncSectionDelegate( FuncUpFromBtCmdPackNo ) );
            _dicUpdateFrom.Add( "BatteryState1", new FuncSectionDelegate( FuncUpFromBatteryState1Data ) );
            _dicUpdateFrom.Add( "BatteryState2", new FuncSectionDelegate( FuncUpFromBatteryState2Data ) );
            _dicUpdateFrom.Add( "BatteryState3", new FuncSectionDelegate( FuncUpFromBatteryState3Data ) );
            _dicUpdateFrom.Add( "BatteryState4", new FuncSectionDelegate( FuncUpFromBatteryState4Data ) );
        }

        #endregion
    }
}
