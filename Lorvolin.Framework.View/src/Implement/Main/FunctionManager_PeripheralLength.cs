/*
 * Handles the peripheral-length requests: the normal write, the Store-only write, and loading or
 * saving the value file. Each handler runs a PeripheralLengthWrite or PeripheralLengthWriteStore
 * worker on the shared RequestEventArgs. It then sets the application mode from the
 * ResultParameter the worker left in e.Data. ParameterAllClear empties the cached data of the
 * three device controls.
 */
using System.Windows.Forms;

using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Properties;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// FunctionManager機能
    /// </summary>
    public partial class FunctionManager
    {
        #region メソッド

        /// <summary>
        /// 全パラメータをクリアします。
        /// </summary>
        public void ParameterAllClear()
        {
            try
            {
                // Clears the display, then the motor, then the battery; an exception in one skips
                // the ones after it.
                this.ConnectionControl.Clear();
                this.MotorControl.Clear();
                this.BatteryControl.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Store限定の外径周長値書き込みを行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:正常、false:異常</returns>
        private bool OnPeripheralLengthWriteStore(ref RequestEventArgs e)
        {
            PeripheralLengthWriteStore write = new PeripheralLengthWriteStore(_baseForm, this, _connectManager);
            if (write != null)
            {
                // ユーザ入力処理
                write.OnUpdate(ref e);
                // PeripheralLengthWriteStoreの解放を行います。
                write.Dispose();
            }

            // Both paths end in the mismatch state: ResultCheck resets on Success, and any other
            // result is reset here.
            bool ret = ResultCheck(e.Data as ResultParameter);
            if (!ret)
            {
                this.OnMismatchInitialize();
            }
            return ret;
        }

        /// <summary>
        /// 外径周長値書き込みを行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:正常、false:異常</returns>
        private bool OnPeripheralLengthWrite(ref RequestEventArgs e)
        {
            bool isDirectWrite = false;
            PeripheralLengthWrite write = new PeripheralLengthWrite(_baseForm, this, _connectManager);
            if (write != null)
            {
                // ユーザ入力処理
                write.OnUpdate(ref e);
                isDirectWrite = write.IsDirectWrite;
                // PeripheralLengthWriteの解放を行います。
                write.Dispose();
            }

            // Order matters here. ResultCheck has already set MismatchApplication on Success, and
            // a direct write then overrides it with MismatchPeripheralLength, while a failure
            // resets to MismatchApplication. Example: Success with IsDirectWrite false stays
            // MismatchApplication.
            bool ret = ResultCheck(e.Data as ResultParameter);
            if (ret && isDirectWrite)
            {
                // 直接書き込み時は外径値ミスマッチ状態
                this.ApplicationMode = ApplicationMode.MismatchPeripheralLength;
            }
            else if (!ret)
            {
                this.OnMismatchInitialize();
            }
            return ret;
        }

        /// <summary>
        /// 外径値ファイルを読み込みます。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnPeripheralLengthFileLoad(ref RequestEventArgs e)
        {
            PeripheralLengthWrite write = new PeripheralLengthWrite(_baseForm, this, _connectManager);
            if (write != null)
            {
                // Also serves the barcode PRM load request. Neither loading nor saving changes the
                // mode.
                write.OnFileLoad(ref e);
                write.Dispose();
            }

            return true;
        }

        /// <summary>
        /// 外径値ファイルを保存します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnPeripheralLengthFileSave(ref RequestEventArgs e)
        {
            PeripheralLengthWrite write = new PeripheralLengthWrite(_baseForm, this, _connectManager);
            if (write != null)
            {
                write.OnFileSave(ref e);
                write.Dispose();
            }

            return true;
        }

        #endregion
    }
}
