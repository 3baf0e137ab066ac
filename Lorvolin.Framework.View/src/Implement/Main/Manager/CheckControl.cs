/*
 * Turns the error flags gathered by the connection controller into one diagnosis status code and
 * stores it in DiagnosisManager.ControlData.DxStatus. The flags are tested in a fixed priority
 * order, and the first true one decides the code.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;


namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 本体チェック管理クラス
    /// </summary>
    class CheckControl : CheckBase
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">ファンクション制御クラス</param>
        public CheckControl(FunctionManager manager) : base(manager) { }

        #endregion

        #region メソッド

        /// <summary>
        /// 本体エラー確認
        /// </summary>
        /// <param name="isConnection">接続確認画面フラグ</param>
        public override void CheckDiagnosisError(bool isConnection)
        {
            // Stays 5 if reading any flag throws, which is the same code the connect-error branch
            // gives.
            int status = 5;
            try
            {
                ConnectionControl connection = this.Manager.ConnectionControl;
                // A ConnectResultError of 6 gives the same code as the update flag. Example: with
                // ERROR_EPROM and ERROR_DD both true, the EPROM branch is reached first and status
                // becomes 2.
                if (connection.ERROR_Update ||
                    connection.ConnectResultError == 6)
                {
                    status = 1;
                }
                else if (connection.ERROR_EPROM)
                {
                    status = 2;
                }
                else if (connection.ERROR_COUNT_EPROM)
                {
                    status = 3;
                }
                else if (this.Manager.ControlApparatus == ControlApparatusType.Ergonomic
                         && connection.ERROR_Cradle)
                {
                    // The cradle flag counts only when the controlled apparatus is Ergonomic; for
                    // other apparatus types it is skipped and the attestation check follows.
                    status = 15;
                }
                else if (connection.ERROR_Attestation)
                {
                    status = 4;
                }
                else if (connection.ERROR_Connect)
                {
                    status = 5;
                }
                else if (connection.ERROR_DD)
                {
                    status = 6;
                }
                else if (connection.ERROR_ControlDeadBattery)
                {
                    status = 7;
                }
                else if (connection.ERROR_AverageSpeed)
                {
                    status = 8;
                }
                else
                {
                    // Reached only when none of the flags above is set.
                    status = 14;
                }
                
            }
            catch
            {

            }

            // Written outside the try, so a failed flag read still updates DxStatus with the
            // starting value.
            this.Manager.DiagnosisManager.ControlData.DxStatus = status;
        }

        #endregion
    }
}
