/*
 * Runs a panel where a torque value is typed into a text box and read-back details are shown next
 * to it, and routes framework request events to the matching handlers. Manager is set in the
 * constructor and is handed to the function object and the control manager only when the Load
 * handler runs. The typed text is copied into Manager.MotorControl.TrUsrTorqueBarcode when the
 * panel closes or a log save is prepared, and is cleared on ConnectReload. A write request is
 * first validated by OnWriteStart, and its end is passed on to the function object.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Utility;

/// <summary>
/// モータートルク設定画面
/// </summary>
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorTorqueSetting
{
    public partial class TorqueSetting : UserControl, IMotorControl, IMainPanel, IBaseFunction
    {
        #region [Field]
        /// <summary>
        /// Created only in the Load handler and null until then; while null, OnWriteStart reports
        /// success without validating, and OnWriteEnd does nothing.
        /// </summary>
        private MotorTorqueParameterFunction _function = null;
        private TorqueSettingCtrlManager _ctrlMng = null;
        private FontUtil _fontUtil = null;
        #endregion

        #region [Property]
        public FunctionManager Manager { get; set;}
        #endregion

        public TorqueSetting(FunctionManager manager)
        {
            this.Manager = manager;
            InitializeComponent();

            // Must be created before InitializeResource, because that method ends with ClearPanel,
            // which calls _ctrlMng.InitCtrl outside any try block.
            _ctrlMng = new TorqueSettingCtrlManager(this);
            InitializeResource();
        }

        /// <summary>
        /// パネル初期代入
        /// </summary>
        private void SettingTorque_Load(object sender, EventArgs e)
        {
            try
            {
                _function = new MotorTorqueParameterFunction();

                _function.Manager = this.Manager; 
                // The helpers get Manager here, not in the constructor, so they only see it once
                // the control has loaded.
                _ctrlMng.Manager = this.Manager;
                _writeTextBox.Tag = new BaseTagClass(false);
                _writeTextBox.MaxLength = 22;

                // Any exception in this block is caught with no report, so a failure can leave the
                // helpers without Manager and the panel not refreshed.
                UpdatePanel();
            }
            catch { }
        }

        /// <summary>
        /// リソースコードを初期化して文字列設定する
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                _fontUtil = new FontUtil(this);

                //韓国文字対応
                int id;

                // The locale and font step has its own catch, so a failure there still lets the UI
                // strings below be applied.
                try
                {
                    id = ResourceFactory.GetApplicationLcid();
                    if (ResourceFactory.IsKoreanLCID(id))
                    {
                        if (_fontUtil == null)
                        {
                            _fontUtil = new FontUtil(this);
                        }
                        _fontUtil.InitializeAllControlFont(this);
                    }
                }
                catch { }

                //UI表記取得
                ResourceFactory.GetMainFormStringManager().CreateUnit();
                IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // Fonts are set before the texts are assigned.
                _fontUtil.SetLargeFont(this._writeGroupBox);
                _fontUtil.SetLargeFont(this._readGroupBox);

                _writeGroupBox.Text = mainAreaString.MotorTorqueSettingWriteGroupBox;
                _readGroupBox.Text = mainAreaString.MotorTorqueSettingReadGroupBox;

                _labelProductionDate.Text = mainAreaString.MotorTorqueProductionDate;
                _labelHWVersion.Text = mainAreaString.MotorTorqueHWVersion;
                _labelSerialNo.Text = mainAreaString.MotorTorqueSerialNo;
            }
            catch {}

            // Sits outside the try, so the display is reset even when loading the strings failed.
            ClearPanel();
        }

        /// <summary>
        /// パネル表示をクリアする
        /// </summary>
        private void ClearPanel()
        {
            _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// パネル表示前の準備処理
        /// </summary>
        public void InitializePanel()
        {
            if (this.Manager == null){return;}
            ApplicationMode appMode = this.Manager.ApplicationMode;

            // For example, History calls UpdatePanel, which also disables input, while
            // DignosisPrepare or MismatchApparatus clear the display; any other mode leaves it
            // unchanged.
            switch (appMode)
            {
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    UpdatePanel();
                    break;
                case ApplicationMode.DignosisPrepare:
                case ApplicationMode.MismatchApparatus:
                    ClearPanel();
                    break;
                default: break;
            }

            // Focus moves to the input box in every mode once Manager is set.
            _writeTextBox.Focus();
        }

        /// <summary>
        /// パネル終了前の処理
        /// </summary>
        public void ClosePanel()
        {
            SaveUserSettingForDiagnosis();
        }

        /// <summary>
        /// 操作／制御用関数の実装
        /// </summary>
        public void UpdatePanel()
        {
            if (this.Manager == null){return;}

            _ctrlMng.UpdateCtrl();

            ApplicationMode appMode = this.Manager.ApplicationMode;
            bool isConnected = this.Manager.IsConnectMotor;

            bool enable = true;
            // For example, DignosisComplete with a connected motor enables input, while History,
            // or any mode with no motor connected, disables it.
            if ((appMode == ApplicationMode.History) || 
                (isConnected == false))
            {
                enable = false;
            }

            SetUserControlEnable(enable);
        }

        /// <summary>
        /// 各UserControlのEnable制御
        /// </summary>
        public void SetUserControlEnable(bool isEnable)
        {
            _writeTextBox.Enabled = isEnable;
        }

        /// <summary>
        /// Panelの情報をクリアする
        /// </summary>
        private void ClearUserSettingForDiagnosis()
        {
            // Clears both the stored value and the box, so a reconnect starts with empty input.
            this.Manager.MotorControl.TrUsrTorqueBarcode = "";
            _writeTextBox.Text = "";
        }

        /// <summary>
        /// Panelの情報を本体に格納する
        /// </summary>
        private void SaveUserSettingForDiagnosis()
        {
            // Stores the raw box text, even when empty, without validating it.
            this.Manager.MotorControl.TrUsrTorqueBarcode = _writeTextBox.Text;
        }

        /// <summary>
        /// 画面制御イベント制御
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            try
            {
                // Exceptions from any handler are caught here, so e may come back with Data
                // unchanged.
                switch (e.EventType)
                {
                    case RequestEventType.Initialize:
                    case RequestEventType.LogLoad:
                    case RequestEventType.Connected:    // コネクト状態が伝搬
                    case RequestEventType.PeripheralLengthWrite:
                        UpdatePanel();
                        break;

                    case RequestEventType.ConnectReload:
                        ClearUserSettingForDiagnosis();
                        break;

                    case RequestEventType.LogSavePrepare:
                        SaveUserSettingForDiagnosis();
                        break;

                    case RequestEventType.MotorTorqueSensorWriteStart:
                        OnWriteStart(ref e);
                        break;

                    case RequestEventType.MotorTorqueSensorWriteEnd:
                        OnWriteEnd(ref e);
                        break;

                    default: break;
                }
            }
            catch{}
        }

        /// <summary>
        /// トルク情報の書き込み開始検知
        /// </summary>
        private void OnWriteStart(ref RequestEventArgs e)
        {
            string code = _labelTorqueBarcode.Text;
            string input = _writeTextBox.Text;
            //Form上入力チェック
            if (_function != null && !_function.IsMotorTorqueParamCheck(input, code))
            {
                // On a failed check, Failed is returned with no data, and the input text is
                // selected so the user can retype it.
                e.Data = new ResultParameter(ResultParamType.Failed, null);
                ActiveControl = _writeTextBox;
                _writeTextBox.SelectAll();
                return;
            }
            try
            {
                // On success, the typed string is returned to the requester as the result data.
                e.Data = new ResultParameter(ResultParamType.Success, input);
            }
            catch { }
        }

        /// <summary>
        /// トルク情報の書き込み終了検知
        /// </summary>
        private void OnWriteEnd(ref RequestEventArgs e)
        {
            if (_function != null)
            {
                // Passes this panel as sender and the same event args, so any result the function
                // object sets in e reaches the caller.
                _function.UpdateFunction(this, ref e);
            }
        }

    }
}
