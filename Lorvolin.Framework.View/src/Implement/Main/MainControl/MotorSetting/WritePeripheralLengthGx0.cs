/*
 * Hosts the two-page write screen for peripheral length settings: a basic page and an assist page,
 * both given the same FunctionManager and one shared PeripheralLengthSettingCtrlManager, with
 * prev/next buttons switching which page is visible. Most work fans out to every page in _pages
 * order (basic, then assist), including resource setup, user parameter loading, warnings, saving
 * user settings and the PRM load steps. UpdateFunction is the entry point for framework requests:
 * it handles the write, file, log and connect events itself, then forwards the same event to each
 * page and, if created at Load, to the MotorParameterFunction. Answers go back in
 * RequestEventArgs.Data as a ResultParameter, where Cancel stops the host action and Success
 * carries the parameter to write or save. The Load handler sets the ctrl manager's ranges, items
 * and defaults before user parameters are applied.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定画面（GX0用）
    /// </summary>
    /// <remarks>
    /// The write screen of the Center2017 ENX0/GX0 models. The settings sit on two pages
    /// (WritePeripheralLengthGx0Basic, WritePeripheralLengthGx0Assist) that share one
    /// PeripheralLengthSettingCtrlManager; this control pages between them and answers the
    /// write, file and log requests the way WritePeripheralLength does for the other models.
    /// </remarks>
    public partial class WritePeripheralLengthGx0 : UserControl, IWritePeripheralLength
    {
        #region <フィールド>
        /// <summary>親のパネル</summary>
        private readonly MotorCustomPeripheralLength _parent;

        /// <summary>ページ（表示順）</summary>
        private readonly IWritePeripheralLengthGx0Page[] _pages;
        /// <summary>
        /// This always refers to an element of _pages, and its index there drives the buttons and
        /// the page label.
        /// </summary>
        private IWritePeripheralLengthGx0Page _currentPage;

        /// <summary>接続機器のパラメータを取込み済みか</summary>
        private bool _isFirstLoadParameter;

        /// <summary>最後に読み込んだPRMファイルの時刻</summary>
        private DateTime? _prmFileClockTime = null;

        /// <summary>モータ独自パラメータ（MotorParameter/MotorPeripheralLength用）</summary>
        private MotorParameterFunction _function;
        #endregion

        #region <プロパティ>
        public FunctionManager Manager { get; set; }

        public RequestEventHandler ActionEvent { get; set; }

        public PeripheralLengthSettingCtrlManager CtrlManager { get; private set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WritePeripheralLengthGx0(MotorCustomPeripheralLength parent, FunctionManager manager, BarcodeSettingFileInfo barcodeInfo, bool isLoadParameter = true)
        {
            _parent = parent;
            Manager = manager;
            // When isLoadParameter is false, the flag starts true, so every UpdateUserParameter
            // call passes true to the pages. When it is true, calls pass false until one is made
            // with a motor connected; after that they pass true.
            _isFirstLoadParameter = !isLoadParameter;
            CtrlManager = new PeripheralLengthSettingCtrlManager(this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Write);
            CtrlManager.Manager = manager;

            // The basic page gets this control's PrmFileLoad, so a file load started on that page
            // is completed here for both pages.
            var basic = new WritePeripheralLengthGx0Basic(parent, barcodeInfo);
            basic.PrmFileLoad = this.PrmFileLoad;
            // Array order is both the display order and the order in which pages are asked in
            // every loop below.
            _pages = new IWritePeripheralLengthGx0Page[] { basic, new WritePeripheralLengthGx0Assist() };
            foreach (var page in _pages)
            {
                page.Manager = manager;
                page.CtrlManager = CtrlManager;
            }
            _currentPage = _pages[0];
            // The pages and _currentPage are set up before InitializeComponent, but UpdatePage
            // must come after it because it uses _pagePanel and the page buttons created there.
            InitializeComponent();
            UpdatePage(_currentPage);
        }

        #region <画面>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            try
            {
                // _function is created only for the MotorParameter and MotorPeripheralLength
                // application types; for any other type it stays null and UpdateFunction skips it.
                switch (Manager.ApplicationType)
                {
                    case ApplicationType.MotorParameter:
                    case ApplicationType.MotorPeripheralLength:
                        _function = new MotorParameterFunction();
                        break;
                }
                // The loaded file name and both file paths start empty on each Load.
                Manager.LoadedPrmFileName = string.Empty;
                foreach (var page in _pages)
                {
                    page.InitializeResource();
                }
                // Ranges and items are set up before the defaults. User parameters are applied
                // between InitDefaultValue and UpdateCtrlDefaultValue, so the final default pass
                // runs with them in place. An exception at any step is swallowed and ends the
                // sequence there.
                CtrlManager.InitCtrlRange();
                CtrlManager.InitCtrlItems();
                CtrlManager.UpdatePrmFilePath(string.Empty);
                CtrlManager.UpdateFrmFilePath(string.Empty);
                CtrlManager.InitDefaultValue(Manager);
                UpdateUserParameter();
                CtrlManager.UpdateCtrlDefaultValue(Manager, true);
            }
            catch
            {
            }
        }

        private void UpdateUserParameter()
        {
            bool isFirst = _isFirstLoadParameter;
            // The pages receive the flag's value from before this call. It is set only once a
            // motor is connected, so a call made while disconnected leaves the next call to pass
            // false again.
            if (!isFirst && Manager.IsConnectMotor)
            {
                _isFirstLoadParameter = true;
            }
            foreach (var page in _pages)
            {
                page.UpdateUserParameter(isFirst);
            }
        }

        /// <summary>
        /// Both pages stay on the panel and only the current one is shown, so that CtrlManager,
        /// which finds the setting controls by name under this control, reaches both pages.
        /// </summary>
        private void UpdatePage(IWritePeripheralLengthGx0Page next)
        {
            try
            {
                _pagePanel.SuspendLayout();
                foreach (var page in _pages)
                {
                    var control = (UserControl)page;
                    // A page is added to _pagePanel once; later calls only toggle Visible.
                    if (control.Parent != _pagePanel)
                    {
                        control.Dock = DockStyle.Fill;
                        _pagePanel.Controls.Add(control);
                    }
                    control.Visible = (page == next);
                }
                _currentPage = next;
                // Index 0 disables "previous", enables "next" and shows "1 / 2". Index 1 does the
                // opposite and shows "2 / 2".
                int index = Array.IndexOf(_pages, _currentPage);
                _prevPage.Enabled = (0 < index);
                _nextPage.Enabled = (index < _pages.Length - 1);
                _pageNo.Text = string.Format("{0} / {1}", index + 1, _pages.Length);
            }
            finally
            {
                // In finally so layout resumes even if a step above throws; there is no catch, so
                // the exception still propagates.
                _pagePanel.ResumeLayout();
            }
        }

        private void _prevPageButton_Click(object sender, EventArgs e)
        {
            // The index stays in range only because "previous" is disabled on the first page and
            // "next" on the last.
            UpdatePage(_pages[Array.IndexOf(_pages, _currentPage) - 1]);
        }

        private void _nextPageButton_Click(object sender, EventArgs e)
        {
            UpdatePage(_pages[Array.IndexOf(_pages, _currentPage) + 1]);
        }
        #endregion

        #region <IWritePeripheralLength>
        public void InitializePanel()
        {
            if (Manager == null)
            {
                return;
            }
            foreach (var page in _pages)
            {
                page.InitializePanel();
            }
            // Every page is initialized, but only the visible page takes focus.
            _currentPage.InitializeFocus();
        }

        public void ClosePanel()
        {
            SaveUserSettingForDiagnosis();
        }

        /// <summary>
        /// The file paths are read back from PeripheralLengthParameterManager, where PrmFileLoad
        /// stores them.
        /// </summary>
        public void UpdateParam()
        {
            try
            {
                CtrlManager.UpdatePrmFilePath(PeripheralLengthParameterManager.PrmFilePath);
                CtrlManager.UpdateFrmFilePath(PeripheralLengthParameterManager.FrmFilePath);
                foreach (var page in _pages)
                {
                    page.LoadUserSettingForDiagnosis();
                }
            }
            catch
            {
            }
        }

        public bool ShowWarning()
        {
            // The first page that returns true stops the loop and the later pages are not asked.
            // True means a warning was shown and the requested action should not go ahead.
            foreach (var page in _pages)
            {
                if (page.ShowWarning())
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsClockVisible()
        {
            return CtrlManager.IsClockVisible(Manager, _prmFileClockTime);
        }

        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // The Cancel returns in the log and prepare cases also skip the forwarding to the
            // pages and to _function below; every other case falls through to it.
            switch (e.EventType)
            {
                case RequestEventType.ChangeDevice:
                    _currentPage.InitializeFocus();
                    break;
                case RequestEventType.Initialize:
                    foreach (var page in _pages)
                    {
                        page.ClearPanel();
                    }
                    break;
                // A log save is cancelled on a warning; otherwise the user settings are saved
                // first.
                case RequestEventType.LogSavePrepare:
                    if (ShowWarning())
                    {
                        e.Data = new ResultParameter(ResultParamType.Cancel);
                        return;
                    }
                    SaveUserSettingForDiagnosis();
                    break;
                case RequestEventType.LogLoadPrepare:
                case RequestEventType.SettingPrepare:
                case RequestEventType.ConnectReloadPrepare:
                case RequestEventType.WebUpdaePrepare:
                    if (ShowWarning())
                    {
                        e.Data = new ResultParameter(ResultParamType.Cancel);
                        return;
                    }
                    break;
                case RequestEventType.PeripheralLengthWriteStart:
                    OnParameterWriteStart(ref e);
                    break;
                case RequestEventType.PeripheralLengthWriteEnd:
                    OnParameterWrite(ref e);
                    break;
                // With a warning, Data is left untouched. Otherwise the settings are saved and
                // Success carries the PRM parameter built by CreatePrmParameter.
                case RequestEventType.PeripheralLengthFileSaveStart:
                    if (!ShowWarning())
                    {
                        SaveUserSettingForDiagnosis();
                        e.Data = new ResultParameter(ResultParamType.Success, PeripheralLengthParameterManager.CreatePrmParameter(Manager, false));
                    }
                    break;
                case RequestEventType.PeripheralLengthFileSaveEnd:
                    OnPrmFileSave(ref e);
                    break;
                // Both load-start events get an explicit Cancel or Success, depending on
                // ShowWarning.
                case RequestEventType.PeripheralLengthFileLoadStart:
                case RequestEventType.UpdateFrmFileLoadStart:
                    e.Data = new ResultParameter(ShowWarning() ? ResultParamType.Cancel : ResultParamType.Success);
                    break;
                case RequestEventType.PeripheralLengthFileLoad:
                    OnPrmFileLoad(ref e, true);
                    break;
                case RequestEventType.UpdateFrmFileLoad:
                    OnFrmFileLoad(ref e);
                    break;
                case RequestEventType.Connected:
                    // After a connect, each page resets its defaults and size, and then user
                    // parameters are loaded, which can set the loaded flag now that a motor may be
                    // present.
                    foreach (var page in _pages)
                    {
                        page.SetDefaultValue();
                        page.UpdatePanelSize();
                    }
                    UpdateUserParameter();
                    break;
            }

            // Pages see every event not returned early above, after this control has handled it.
            foreach (var page in _pages)
            {
                page.UpdateFunction(sender, ref e);
            }

            if (_function != null)
            {
                _function.UpdateFunction(sender, ref e);
            }
        }

        public bool PrmFileLoad(PeripheralLengthParameter param, bool isErrorMsg = true)
        {
            // A null parameter returns false without any message.
            if (param == null)
            {
                return false;
            }
            IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
            List<string> lstMessage = new List<string>();
            lstMessage.Add(param.PrmFilePath);

            foreach (var page in _pages)
            {
                // The first page that refuses the parameter ends the load: the read-fail message
                // lists the file path if isErrorMsg is true, and false is returned.
                if (!page.LoadPrmParameter(param))
                {
                    if (isErrorMsg)
                    {
                        MessageUtil.Show(str.PeripheralLengthSettingFileReadFail, lstMessage, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }

            // The paths are copied from CtrlManager into PeripheralLengthParameterManager, which
            // UpdateParam later reads back.
            PeripheralLengthParameterManager.PrmFilePath = CtrlManager.PrmFilePath;
            PeripheralLengthParameterManager.FrmFilePath = CtrlManager.FrmFilePath;
            // Kept for IsClockVisible, which checks it against the Manager.
            _prmFileClockTime = param.ControlTime;
            foreach (var page in _pages)
            {
                page.UpdateForPrmParameterLoaded(param);
            }

            SaveUserSettingForDiagnosis();
            if (_parent != null)
            {
                _parent.UpdatePanelMode();
            }
            // The success message is shown whatever isErrorMsg is.
            MessageUtil.Show(str.PeripheralLengthSettingFileReadSuccess, lstMessage, MessageBoxIcon.Asterisk);
            return true;
        }

        /// <summary>
        /// PeripheralLengthの書込み結果を取得する
        /// </summary>
        public void OnParameterWrite(ref RequestEventArgs e)
        {
            ResultParameter result = e.Data as ResultParameter;
            // Data that is not a ResultParameter ends the call without any message or page
            // clean-up.
            if (result == null)
            {
                return;
            }

            IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
            List<string> lstMessage = new List<string>();
            MessageBoxIcon iconType = MessageBoxIcon.Asterisk;
            string message;
            if (result.Parameter == ResultParamType.Success)
            {
                // On success the whole control is disabled and each page's modified marks are
                // cleared.
                this.Enabled = false;
                foreach (var page in _pages)
                {
                    page.ClearModified();
                }
                message = str.PeripheralLengthWriteSuccess;
            }
            else
            {
                iconType = MessageBoxIcon.Exclamation;
                message = str.PeripheralLengthWriteError;
                // The error detail comes from CreateErrorMessage, so a failure always adds at
                // least one list entry.
                lstMessage.Add(CreateErrorMessage(result, str));
            }

            // With [FirmUpdate] Log=true the firmware updates done with the write are listed.
            var paramIn = result.Value as PeripheralLengthResultParameter;
            // The ini value is compared without case, so "TRUE" also turns the log on; a missing
            // key defaults to "false".
            string log = Manager.GetPrivateProfileString(IniFileDefine.FIRMUPDATE_SECTION_NAME, IniFileDefine.FIRMUPDATE_KEY_NAME_LOG, "false");
            if (string.Compare("true", log, true) == 0 && paramIn != null && paramIn.BikeUpdateResult != null)
            {
                AutoUpdateResultParameter autoParam = paramIn.BikeUpdateResult;
                if (!string.IsNullOrEmpty(autoParam.FrmFile)) lstMessage.Add(autoParam.FrmFile);
                if (autoParam.IsControlFirmUpdate) lstMessage.Add(str.ControlSwitchFirmUpdateSuccess);
                if (autoParam.IsMotorFirmUpdate) lstMessage.Add(str.MotorFirmUpdateSuccess);
                if (autoParam.IsMotorParameterUpdate) lstMessage.Add(str.MotorParameterFileWriteSuccess);
                // ErrorMachineType is tested as bit flags, so control and motor failures can both
                // be listed, each followed by the FRM file name.
                if ((autoParam.ErrorMachineType & MachineType.Control) == MachineType.Control)
                {
                    lstMessage.Add(str.ControlSwitchFirmUpdateFail);
                    lstMessage.Add(autoParam.FrmFile);
                }
                if ((autoParam.ErrorMachineType & MachineType.Motor) == MachineType.Motor)
                {
                    lstMessage.Add(str.MotorFirmUpdateFail);
                    lstMessage.Add(autoParam.FrmFile);
                }
            }

            // The list is empty only for a success with no log entries, and then a plain OK
            // message is shown.
            if (lstMessage.Count <= 0)
            {
                MessageUtil.Show(message, MessageBoxButtons.OK, iconType);
            }
            else
            {
                MessageUtil.Show(message, lstMessage, iconType);
            }

            // Pages clean up after the message on both success and failure.
            foreach (var page in _pages)
            {
                page.CleanUpParameterWrite();
            }
        }
        #endregion

        #region <アクション>
        private void OnParameterWriteStart(ref RequestEventArgs e)
        {
            // On a warning, Data is left as it was and the pages are not prepared.
            if (ShowWarning())
            {
                return;
            }
            foreach (var page in _pages)
            {
                // Pages prepare before the confirmation question, so this runs even when the user
                // then answers No.
                page.PrepareParameterWrite();
            }

            IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
            if (MessageUtil.Show(str.PeripheralLengthWriteQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                e.Data = new ResultParameter(ResultParamType.Cancel);
                return;
            }
            try
            {
                SaveUserSettingForDiagnosis();
                // If saving or building the parameter throws, the exception is swallowed and Data
                // keeps its earlier value.
                e.Data = new ResultParameter(ResultParamType.Success, PeripheralLengthParameterManager.CreateParameter(Manager, false));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Verify and update errors map to their own texts, and a file error adds the FRM path on a
        /// new line. Every other result type, including Cancel, maps to the communication error.
        /// </summary>
        private string CreateErrorMessage(ResultParameter parameter, IMainString str)
        {
            if (parameter.Parameter == ResultParamType.VerifyError)
            {
                return str.VerifyError;
            }
            if (parameter.Parameter == ResultParamType.UpdateError)
            {
                return str.PeripheralLengthUpdateError;
            }
            if (parameter.Parameter == ResultParamType.FileError)
            {
                return string.Format("{0}\n{1}", str.PeripheralLengthUpdateError, CtrlManager.FrmFilePath);
            }
            return str.CommuniationError;
        }

        private void OnPrmFileSave(ref RequestEventArgs e)
        {
            ResultParameter result = e.Data as ResultParameter;
            // A missing or cancelled result shows nothing.
            if (result == null || result.Parameter == ResultParamType.Cancel)
            {
                return;
            }
            IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
            if (result.Parameter == ResultParamType.Success)
            {
                var param = result.Value as PeripheralLengthParameter;
                if (param != null)
                {
                    CtrlManager.UpdatePrmFilePath(param.PrmFilePath);
                }
                Manager.LoadedPrmFileName = string.Empty;
                SaveUserSettingForDiagnosis();
                if (_parent != null)
                {
                    _parent.UpdatePanelMode();
                }
                MessageUtil.Show(str.PeripheralLengthSettingFileWriteSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Any other failure sets the PRM path display to the common "None" text before the
                // failure message.
                CtrlManager.UpdatePrmFilePath(ResourceFactory.GetMainFormStringManager().CreateCommon().None);
                MessageUtil.Show(str.PeripheralLengthSettingFileWriteFail, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void OnPrmFileLoad(ref RequestEventArgs e, bool isErrorMsg)
        {
            ResultParameter result = e.Data as ResultParameter;
            if (result == null || result.Parameter == ResultParamType.Cancel)
            {
                return;
            }
            // The cast can give null; it is used below only for the path shown in a failure.
            PeripheralLengthParameter param = result.Value as PeripheralLengthParameter;
            if (result.Parameter != ResultParamType.Success)
            {
                if (isErrorMsg)
                {
                    List<string> lstMessage = new List<string>();
                    // The path is taken from the parameter if present, and otherwise from Value as
                    // a string, which may be null.
                    lstMessage.Add(param != null ? param.PrmFilePath : result.Value as string);
                    MessageUtil.Show(ResourceFactory.GetNoticeStringManager().CreateMain().PeripheralLengthSettingFileReadFail, lstMessage, MessageBoxIcon.Error);
                }
                return;
            }
            // isErrorMsg only governs the failure message above; PrmFileLoad is called with true.
            PrmFileLoad(param, true);
        }

        private void OnFrmFileLoad(ref RequestEventArgs e)
        {
            ResultParameter result = e.Data as ResultParameter;
            if (result == null || result.Parameter == ResultParamType.Cancel)
            {
                return;
            }
            IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
            if (result.Parameter != ResultParamType.Success)
            {
                MessageUtil.Show(str.FrmReadFail, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // On success, Value is expected to be the FRM file path string.
            CtrlManager.UpdateFrmFilePath((string)result.Value);
            MessageUtil.Show(str.FrmFileReadSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// バーコードで見つかったPRMファイルの読み込み要求
        /// </summary>
        private void PrmFileLoad(string path, bool isErrorMsg)
        {
            // With no ActionEvent subscriber nothing happens. Otherwise the host is asked to load
            // the path and fill args.Data, the result is processed, and then a separate LoadEnd
            // event is raised.
            if (this.ActionEvent != null)
            {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoad, path);
                this.ActionEvent(this, ref args);
                OnPrmFileLoad(ref args, isErrorMsg);
                args = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoadEnd);
                this.ActionEvent(this, ref args);
            }
        }

        private void SaveUserSettingForDiagnosis()
        {
            // Each page saves its own settings, in page order.
            foreach (var page in _pages)
            {
                page.SaveUserSettingForDiagnosis();
            }
        }
        #endregion
    }
}
