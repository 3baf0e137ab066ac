/*
 * Creates and releases the manager. The constructor rejects a missing or disposed main form,
 * stores the collaborators, fills the request dispatch table and subscribes to the connection
 * manager's events. It then creates the log, diagnosis and history managers, links the three
 * device controls back to this instance, and sets the default machine and mode. Dispose saves the
 * user settings written by this class's setters and releases a web updater that is still open.
 */
using System;
using System.Windows.Forms;
using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Properties;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 機能実行管理
    /// </summary>
    public partial class FunctionManager : IDisposable
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="baseForm">メインフォーム</param>
        /// <param name="iniUtil">定義ファイル</param>
        /// <param name="connectManager">接続管理</param>
        public FunctionManager(Form baseForm, IniStreamFileUtil iniUtil, ConnectManager connectManager)
        {
            // A disposed form is rejected with the same ArgumentNullException as a null one.
            if ((baseForm == null) || baseForm.IsDisposed)
            {
                throw new ArgumentNullException("baseForm");
            }

            _baseForm = baseForm;
            _iniUtil = iniUtil;
            _connectManager = connectManager;

            // InitFunctionList fills _functionList, the table in which FunctionAction looks up
            // each request type.
            this.InitFunctionList();

            if (_connectManager != null)
            {
                _connectManager.ActionEvent += OnConnectAction;
            }

            _logManager = new LogManager(this, connectManager);
            _diagnosisManager = new DiagnosisManager(this);
            _historyManager = new HistoryManager(this);

            // These three properties read through _connectManager. Reaching Initialize therefore
            // needs a non-null connectManager, even though the subscription above checks for null.
            this.ConnectionControl.Manager = this;
            this.MotorControl.Manager = this;
            this.BatteryControl.Manager = this;

            this.Initialize();
        }

        /// <summary>
        /// Window初期化
        /// </summary>
        public void Initialize()
        {
            // 機器情報をデフォルトに設定
            ApplicationType apptype = this.ApplicationType;
            // The motor-parameter and peripheral-length application types start on the
            // MotorSetting screen, and every other type starts on Computer. Example: an ini
            // application type of Normal gives Computer with the mode DignosisPrepare.
            MachineType machine = MachineType.Computer;
            if ((apptype == ApplicationType.MotorParameter) || (apptype == ApplicationType.MotorPeripheralLength))
            {
                machine = MachineType.MotorSetting;
            }

            this.MachineType = machine;
            this.ApplicationMode = ApplicationMode.DignosisPrepare;
        }

        /// <summary>
        /// 設定を保存し、リソースを解放します。
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Persists the values that property setters wrote into Settings.Default, such as
                // folder paths, proxy data and lock flags. Errors while saving or disposing are
                // swallowed.
                Settings.Default.Save();

                if (_allWebUpdate != null)
                {
                    _allWebUpdate.Dispose();
                    _allWebUpdate = null;
                }
            }
            catch
            {
            }
        }
    }
}
