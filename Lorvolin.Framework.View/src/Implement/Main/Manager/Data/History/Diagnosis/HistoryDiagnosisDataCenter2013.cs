using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.History.Diagnosis
{
    /************************************************************/
    //  2013年型診断情報
    //      センター
    /************************************************************/
    class HistoryDiagnosisDataCenter2013 : HistoryDiagnosisData
    {
        /********************************************************/
        //  コンストラクタ
        /********************************************************/
        public HistoryDiagnosisDataCenter2013( FunctionManager manager )
            : base( manager )
        {
        }
    }
}
