/*
 * A settings panel that shows four output values read from the motor controller on the right and
 * offers four combo boxes on the left for the values the user wants stored. Construction creates a
 * control manager bound to this panel and fills its ranges, items and defaults. The host sends
 * notifications through UpdateFunction, which handles the ones this panel cares about and then
 * forwards every event to the function object when one exists. A write runs in two notifications:
 * the start asks for confirmation, copies the selections into the motor control and returns a
 * parameter store in the event data, and the end reads back a result and reports it. Most steps
 * run inside catch blocks that end the step without passing the exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Lorvolin.Framework.View;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;

using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Parts.ComboBox;

using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 自転車の周長パラメータ　設定と保存
    /// </summary>
    public partial class PeripheralLengthStoreCenter2016 : UserControl, IMotorPanel
    {
        #region メンバ変数
        /// <summary>
        /// 機能フレーム
        /// </summary>
        private MotorParameterFunction _function;
        /// <summary>
        /// フォントユーチリティ
        /// </summary>
        private FontUtil _fontUtil;
        /// <summary>
        /// 初回時の初期化フラグ
        /// </summary>
        private bool _isFirstLoadParameter;

        private bool _isInitializeParameter;

        /// <summary>
        /// 文字表示位置
        /// </summary>
        List<ControlLanguageValue> _listLocation;

        /// <summary>
        /// ツールチップ
        /// </summary>
        private ToolTip _toolTip;

        private bool _isDefaultHour;
        #endregion

        #region プロパティ

        private DateTime? _prmFileClockTime = null;

        #endregion

        #region IMotorPanel メンバ

        /// <summary>
        /// アプリケーションからの要求を受け付けるイベント
        /// </summary>
        public event RequestEventHandler ActionEvent;

        /// <summary>
        /// 処理のマネージャクラス
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// 設定用パラメータ管理のマネージャクラス
        /// </summary>
        public PeripheralLengthSettingStoreCtrlManager CtrlManager { get; private set; }

        /// <summary>
        /// ウインドウの種類
        /// </summary>
        public MotorTabTypeIndex TabType
        {
            // Always reports SettingStore; the empty setter ignores any value the host assigns.
            get { return MotorTabTypeIndex.SettingStore; }
            set { }
        }

        /// <summary>
        /// 読み込んだパラメータファイル
        /// </summary>
        public string PrmFilePath { get; set; }

        /// <summary>
        /// 読み込んだファームファイル
        /// </summary>
        public string FrmFilePath { get; set; }

        #endregion

        #region コンストラクタ/デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PeripheralLengthStoreCenter2016( FunctionManager manager , bool isLoadParameter = true )
        {
            // Manager is set first because InitializeResource copies it into the new control
            // manager and the rest of the constructor reads it.
            this.Manager = manager;
            // The flag is inverted: passing false marks parameters as already loaded, so
            // UpdateUserParameter returns early; passing true (the default) leaves the first
            // connected call free to read them once.
            _isFirstLoadParameter = !isLoadParameter;
            // The designer controls are created before InitializeResource, so the control manager
            // built with this panel and its InitCtrl call run after the controls exist.
            this.InitializeComponent();

            // If InitializeResource failed to create CtrlManager, the first CtrlManager call below
            // throws and the rest of setup is skipped here.
            try
            {
                this.InitializeResource();

                var mode = this.Manager.ApplicationMode;
                var appType = this.Manager.ApplicationType;
                // Only these two application types create a function object; for any other type
                // _function stays null and UpdateFunction forwards nothing.
                switch( appType )
                {
                case    ApplicationType.MotorParameter:
                case    ApplicationType.MotorPeripheralLength:
                    _function = new MotorParameterFunction();
                    break;
                }

                // Ranges are set before items, and both before defaults, because the defaults are
                // placed into the controls these calls prepare.
                this.CtrlManager.InitCtrlRange();
                this.CtrlManager.InitCtrlItems();

                // パラメータデフォルト値設定
                this.CtrlManager.InitDefaultValue( this.Manager );


                // Reads the user parameters from the device only when already connected and not
                // yet loaded; otherwise it returns immediately.
                UpdateUserParameter();

                // The same call OnConnected makes with true; after a successful write,
                // OnParameterWrite makes it with false.
                this.CtrlManager.UpdateCtrlDefaultValue( this.Manager , true);
            }
            catch
            {
                // 例外無し
            }

        }

        /// <summary>
        /// ハンドル破棄
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed( EventArgs e )
        {
            // Disposing and clearing the field means a later handle destruction, such as a handle
            // recreation, does not dispose the tooltip a second time.
            if (_toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }

            base.OnHandleDestroyed( e );
        }



        /// <summary>
        /// 開放
        /// </summary>
        public void Free()
        {
        }
        #endregion

        #region イベント
        /// <summary>
        /// ロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PeripheralLength_Load( object sender , EventArgs e )
        {

        }
        #endregion

        #region public
        /// <summary>
        /// リソース情報の初期化
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                // The manager runs in Write view mode and receives this panel; Manager is assigned
                // afterwards, so the constructor of the control manager cannot rely on it.
                this.CtrlManager = new PeripheralLengthSettingStoreCtrlManager( this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Write );
                this.CtrlManager.Manager = this.Manager;

                // 表示初期化
                this.ClearPanel();
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// Loads the user values into the controls at most once per flag: with the flag false and a
        /// connected motor, the flag turns true and UpdateCtrl runs, and later calls return without
        /// reading.
        /// </summary>
        public void UpdateUserParameter()
        {
            try
            {
                var connection = this.Manager.IsConnectMotor;

                // 接続してない時はそのまま
                if (_isFirstLoadParameter || !connection)
                    return;

                // The flag is set before UpdateCtrl, so an exception during the read does not
                // cause a retry on the next connection.
                _isFirstLoadParameter = true;

                CtrlManager.UpdateCtrl();
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// コントロール値の更新
        /// </summary>
        public void UpdateControlValue()
        {
            try
            {
                // The four labels are filled in order from the motor control getters; if one
                // throws, the labels after it keep their old text, which is the designer's "////"
                // until the first successful update.
                var motorControl = this.Manager.MotorControl;
                var connectionControl = this.Manager.ConnectionControl;

                // 周長パラメータ用
                _motorLight36VNumeric.Text = motorControl.GetOutputLight36V();
                _motorLight6VNumeric.Text = motorControl.GetOutputLight6V();
                _motorStartLightNumeric.Text = motorControl.GetOutputPowerOnLight();
                _motorDi2Numeric.Text = motorControl.GetOutputDi2();

            }
            catch
            {
                // 例外無し
            }
        }


        #endregion
        #region ファンクション制御
        /// <summary>
        /// 画面初期化
        /// </summary>
        private void ClearPanel()
        {
            // コントロール初期化
            CtrlManager.InitCtrl();
        }
        #endregion
        #region IMainPanel メンバ
        /// <summary>
        /// 各コントロールの初期化を行う
        /// </summary>
        public void InitializePanel()
        {
            if( this.Manager == null )
                return;

            // The combo boxes can be changed only in user operation mode; otherwise all four are
            // disabled before the panel refresh.
            bool enabled = true;

            if( !this.Manager.IsUserOperationMode )
            {
                enabled = false;
            }

            _userMotorLight36V.Enabled = enabled;
            _userMotorLight6V.Enabled = enabled;
            _userMotorStartLight.Enabled = enabled;
            _userMotorDi2.Enabled = enabled;

            UpdatePanel();
        }

        /// <summary>
        /// 各コントロールの情報を更新する
        /// </summary>
        public void UpdatePanel()
        {
            if( this.Manager == null )
                return;

            try
            {
                var connection = this.Manager.IsConnectMotor;
                // The whole panel is enabled only when in user operation mode and connected; for
                // example user mode while disconnected gives false.
                this.Enabled = this.Manager.IsUserOperationMode ? connection : false;
            }
            catch
            {
                // 何もしない
            }

            // The displayed values are refreshed even if the enable step above threw.
            UpdateControlValue();
        }

        /// <summary>
        /// ディアグノーシスパネルを閉じる
        /// </summary>
        public void ClosePanel()
        {
            // Closing the panel pushes the current selections into the motor control so they
            // survive after the panel is gone.
            SaveUserSettingForDiagnosis();
        }

        /// <summary>
        /// 外部の設定を更新
        /// </summary>
        public void UpdateParam()
        {
            LoadUserSettingForDiagnosis();
        }

        /// <summary>
        /// ローカル変数を配列に読み込み
        /// </summary>
        private void LoadUserSettingForDiagnosis()
        {
        }

        /// <summary>
        /// ローカル変数を配列に読み込み
        /// </summary>
        private void SaveUserSettingForDiagnosis()
        {
            try
            {
                var motorControl = this.Manager.MotorControl;
                var connectionControl = this.Manager.ConnectionControl;

                // The file paths are copied from the control manager into the static parameter
                // manager, which CreateParameterStore is later given access to through Manager.
                PeripheralLengthParameterManager.PrmFilePath = this.CtrlManager.PrmFilePath;
                PeripheralLengthParameterManager.FrmFilePath = this.CtrlManager.FrmFilePath;

                // SelectedIndex is stored as is; a combo box with nothing selected contributes -1.
                motorControl.PLUsrMotorLight36VStore  = _userMotorLight36V.SelectedIndex;
                motorControl.PLUsrMotorLight6VStore   = _userMotorLight6V.SelectedIndex;
                motorControl.PLUsrMotorPowerOnLightStore = _userMotorStartLight.SelectedIndex;
                motorControl.PLUsrMotorDi2Store = _userMotorDi2.SelectedIndex;
            }
            catch
            {
                // 何もしない
            }
        }
        #endregion

        #region PlugingInterface持ちメソッド
        /// <summary>
        /// 通知を受けた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateFunction( object sender, ref RequestEventArgs e )
        {

            // Each handled event type calls its own handler; unlisted types fall through to the
            // forwarding step below unchanged.
            switch( e.EventType )
            {
            case    RequestEventType.PeripheralLengthStoreWriteStart:
                {
                    this.OnParameterWriteStart( ref e );
                }
                break;

            case    RequestEventType.PeripheralLengthStoreWriteEnd:
                {
                    this.OnParameterWrite( ref e );
                }
                break;

            case    RequestEventType.Connected:
                {
                    this.OnConnected( ref e );
                }
                break;

            case RequestEventType.Initialize:
                {
                    this.OnInitialize( ref e );
                }
                break;

            case RequestEventType.LogSavePrepare:
                {
                    this.OnLogSavePrepare( ref e );
                }
                break;

            case RequestEventType.LogLoad:
                {
                    this.OnLogLoad( ref e );
                }
                break;
            // These two types need no action in this panel but are still forwarded to the function
            // object.
            case RequestEventType.LogLoadPrepare:
                break;
            case RequestEventType.PeripheralLengthStoreWrite:
                break;
            }

            // Forwarding happens after the panel's own handling, so the function object sees any
            // e.Data the panel set, such as the Cancel or Success result from
            // OnParameterWriteStart.
            if( _function != null )
            {
                _function.UpdateFunction( sender , ref e );
            }
        }

        /// <summary>
        /// 通知(接続)の処理
        /// </summary>
        /// <param name="e"></param>
        private void OnConnected( ref RequestEventArgs e )
        {
            // On connection, defaults come first, then the enabled state, then the one-time user
            // value read, so values read from the device are applied over the defaults.
            CtrlManager.UpdateCtrlDefaultValue( this.Manager , true );

            // パネルの有効・無効設定
            UpdatePanel();

            // ユーザーパラメータ値取得
            UpdateUserParameter();

            // 通信時間取得
            DateTime dt = DateTime.Now;

            // 接続時だけ、時刻を更新
            CtrlManager.UpdateControlClock(dt.Hour, dt.Minute);
        }

        /// <summary>
        /// 通知（初期化）の処理
        /// </summary>
        /// <param name="e"></param>
        private void OnInitialize( ref RequestEventArgs e )
        {
            // 表示初期化
            ClearPanel();
        }

        /// <summary>
        /// 通知（ログ保存）の処理
        /// </summary>
        /// <param name="e"></param>
        private void OnLogSavePrepare( ref RequestEventArgs e )
        {
            SaveUserSettingForDiagnosis();
        }

        /// <summary>
        /// 通知（ログ読込）の処理
        /// </summary>
        /// <param name="e"></param>
        private void OnLogLoad( ref RequestEventArgs e )
        {
            try
            {
                CtrlManager.UpdateCtrl();
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// 通知の処理
        /// </summary>
        /// <param name="e"></param>
        private void OnParameterWriteStart(ref RequestEventArgs e)
        {
            // 通知文を作成
            IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();

            // The control manager's clock is refreshed to the current hour and minute before the
            // question, so it is current whether or not the user confirms.
            DateTime dt = DateTime.Now;
            CtrlManager.UpdateControlClock(dt.Hour, dt.Minute);

            // 表示文字取得
            string message = notice.PeripheralLengthWriteQuestion;

            // 書き込む？
            var result = MessageUtil.Show( message, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            // Any answer other than Yes puts a Cancel result into e.Data and stores nothing.
            if (result != DialogResult.Yes)
            {
                e.Data = new ResultParameter(ResultParamType.Cancel);
                return;
            }

            try
            {
                // The selections and file paths are copied first so they are in place when the
                // store is built from Manager; if either step throws, e.Data keeps whatever it
                // held before.
                SaveUserSettingForDiagnosis();

                e.Data = new ResultParameter( ResultParamType.Success , PeripheralLengthParameterManager.CreateParameterStore( this.Manager ) );
            }
            catch
            {
                // 何もしない
            }
        }



        /// <summary>
        /// ファームアップ通知の処理
        /// </summary>
        /// <param name="e"></param>
        public void OnParameterWrite( ref RequestEventArgs e )
        {
            // Without a ResultParameter in the event data, no message is shown at all.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null)
            {
                return;
            }

            // Value may hold another type or null; then controlResult is null and the extra detail
            // section below is skipped.
            var controlResult = result.Value as PeripheralLengthResultParameter;

            MessageBoxIcon icon = MessageBoxIcon.Asterisk;
            string message;

            List<string> messageList = new List<string>();

            // 通知文を作成
            IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();

            if (result.Parameter == ResultParamType.Success)
            {
                // After a successful write the whole panel is disabled and the defaults are
                // reapplied with false.
                this.Enabled = false;
                CtrlManager.UpdateCtrlDefaultValue(this.Manager, false);

                // 表示文字取得
                message = notice.PeripheralLengthWriteSuccess;
            }
            else
            {
                icon = MessageBoxIcon.Exclamation;
                // 表示文字取得
                message = notice.PeripheralLengthWriteError ;

                // On failure the list gets one detail line describing the error type, so the list
                // version of the message is used.
                messageList.Add( this.CreateErrorMessage( result ) );
            }

            string value = "false";
            // The ini value defaults to "false" when missing; the comparison ignores case, so
            // "TRUE" also turns the detail lines on.
            value = Manager.GetPrivateProfileString(IniFileDefine.FIRMUPDATE_SECTION_NAME, IniFileDefine.FIRMUPDATE_KEY_NAME_LOG, value);
            if (string.Compare("true", value, true) == 0 && controlResult != null)
            {
                var bikeResult = controlResult.BikeUpdateResult;
                if (bikeResult != null)
                {
                    if (string.IsNullOrEmpty(bikeResult.FrmFile) == false)
                    {
                        messageList.Add(bikeResult.FrmFile);
                    }
                    if (bikeResult.IsControlFirmUpdate)
                    {
                        messageList.Add(notice.ControlSwitchFirmUpdateSuccess);
                    }
                    if (bikeResult.IsMotorFirmUpdate)
                    {
                        messageList.Add(notice.MotorFirmUpdateSuccess);
                    }
                    if (bikeResult.IsMotorParameterUpdate)
                    {
                        messageList.Add(notice.MotorParameterFileWriteSuccess);
                    }

                    // エラー情報収集
                    var error = bikeResult.ErrorMachineType;
                    // The error type is tested as bit flags; with both Control and Motor set, both
                    // failure texts are added, each followed by the firmware file name.
                    if ((error & MachineType.Control) == MachineType.Control)
                    {
                        messageList.Add(notice.ControlSwitchFirmUpdateFail);
                        messageList.Add(bikeResult.FrmFile);
                    }
                    if ((error & MachineType.Motor) == MachineType.Motor)
                    {
                        messageList.Add(notice.MotorFirmUpdateFail);
                        messageList.Add(bikeResult.FrmFile);
                    }
                }
            }

            // With no extra lines, as on success with detail logging off, a plain OK box is shown;
            // otherwise the lines are passed alongside the main message.
            int count = messageList.Count;
            if( count <= 0 )
            {
                MessageUtil.Show( message , MessageBoxButtons.OK , icon );
                return;
            }

            // 追加情報がある場合表示
            MessageUtil.Show(message, messageList, icon);
        }

        /// <summary>
        /// 追加情報文字列の作成
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private string CreateErrorMessage( ResultParameter parameter )
        {
            // 通知文を作成
            IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();

            // Starts empty but each branch below assigns a message, so the result is never empty
            // from this method itself.
            string message = string.Empty;

            // ファーム
            if( parameter.Parameter == ResultParamType.VerifyError )
            {
                message = notice.VerifyError;
            }
            // ファーム
            else if( parameter.Parameter == ResultParamType.UpdateError )
            {
                message = notice.PeripheralLengthUpdateError;
            }
            // ファーム
            else if (parameter.Parameter == ResultParamType.FileError)
            {
                // A file error shows the update error text with the control manager's firmware
                // path on a second line.
                message = string.Format( "{0}\n{1}" , notice.PeripheralLengthUpdateError , CtrlManager.FrmFilePath );
            }
            else
            {
                // Every other result type, including Success or Cancel if passed in, falls back to
                // the communication error text.
                message = notice.CommuniationError;
            }

            return message;
        }
        #endregion

    }
}
