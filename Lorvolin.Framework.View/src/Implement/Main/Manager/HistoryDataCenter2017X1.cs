using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /********************************************************/
    //	2017年型センター(X1)
    /********************************************************/
    class HistoryDataCenter2017X1 : HistoryData
    {
        /****************************************************/
        //	コンストラクタ
        /****************************************************/
        public HistoryDataCenter2017X1( FunctionManager manager, bool read )
            : base( manager, HistoryFileType.Center2017X1, read )
        {
            // The record sets are added in this order; the base class may read and write them in
            // list order, so reordering could change the file layout.
            _listData.Add( new HistoryBasicDataCenter2017( manager ) ) ;
            _listData.Add( new HistoryDiagnosisDataCenter2017( manager ) ) ;
            _listData.Add( new HistoryControlData( manager ) ) ;
            _listData.Add( new HistoryMotorDataCenter2017X1( manager ) ) ;
            _listData.Add( new HistoryBatteryData( manager ) ) ;
        }

        /****************************************************/
        //	データ更新実施前処理
        /****************************************************/
        protected override void ActionBeforeUpdateData()
        {
            // Clears the diagnosis results stored for Center2017_X1 before new data is loaded, so
            // results from an earlier read do not mix with the new file.
            FunctionManager.DiagnosisManager.Clear( MotorApparatusType.Center2017_X1 ) ;
        }

        /****************************************************/
        //	データ更新実施後処理
        /****************************************************/
        protected override void ActionAfterUpdateData()
        {
        }
    }
}
