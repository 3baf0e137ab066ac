/*
 * Adapts motor history loading for the 2013 model. It marks the data as torque type and replaces
 * the handler for section MtCmdBlock14. The new handler runs the base handler, then rebuilds error
 * info from the command data and block 14 and stores it with SetEc.
 */
using System.Collections.Generic;
using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Implement.Main.Manager;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 2013年モデル履歴データ情報
    /// </summary>
    internal class HistoryMotorDataCenter2013 : HistoryMotorData
    {
        #region constructor...

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="manager"></param>
        public HistoryMotorDataCenter2013(FunctionManager manager)
            : base(manager)
        {
            _dtType = MotorType.Torque;

            // Removing the base handler first lets Add register the replacement under the same
            // key.
            _dicUpdateFrom.Remove("MtCmdBlock14");
            _dicUpdateFrom.Add("MtCmdBlock14", new FuncSectionDelegate(FuncUpFromMtCmdBlock14Center2013));

        }

        #endregion

        #region private method...

        /// <summary>
        /// MtCmdBlock14 読み込み処理
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMtCmdBlock14Center2013(string section)
        {
            FuncUpFromMtCmdBlock14(section);

            //AD値考慮したエラー情報を取得する
            byte[] cmdP7 = FunctionManager.MotorControl.GetCmdDataEcData(false);
            byte[] data = FunctionManager.MotorControl.GetBlockData(14);

            if (data == null)
            {
                return;
            }

            bool chksum = FunctionManager.MotorControl.IsCheckSum(14);

            // Block 14 is passed only when IsCheckSum(14) is true; otherwise null goes in its
            // place alongside the connection version and the command data.
            byte[] newEcInfo = MotorControl.ConvertErrDataFromBlockData(FunctionManager.MotorControl.GetConnectVersion(), cmdP7, chksum ? data : null);

            FunctionManager.MotorControl.SetEc(newEcInfo, true);

        }

        #endregion
    }
}
