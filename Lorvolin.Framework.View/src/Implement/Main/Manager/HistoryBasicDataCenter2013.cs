/*
 * Gives the Center2013 apparatus its own basic-history type, which only passes the manager to
 * HistoryBasicData.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    class HistoryBasicDataCenter2013 : HistoryBasicData
    {
        public HistoryBasicDataCenter2013(FunctionManager manager)
            :base(manager)
        {
        }
    }
}
