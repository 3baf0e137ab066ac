/*
 * Adds nothing to HistoryDiagnosisDataCenter2014: its constructor only forwards the manager, so
 * all behaviour comes from that base class.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Main.Manager.Data;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    internal class HistoryDiagnosisDataCenter2016 : HistoryDiagnosisDataCenter2014
    {
        public HistoryDiagnosisDataCenter2016(FunctionManager manager) : base(manager)
        {
            
        }
    }
}
