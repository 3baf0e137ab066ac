/*
 * Edits the history settings held by a FunctionManager: the save folder, the check for machine
 * updates after diagnosis, the reload target after the update button, and the clock-setting and
 * auto firmware flags. Manager must be assigned before the panel loads. Load copies its values
 * into the controls, the folder button stages a new path in HistoryFolderPath, and UpdateSetting
 * writes back only the values that differ, setting IsModify. The boolean and reload properties
 * read and write Manager directly, so only the folder path is held locally until UpdateSetting.
 * Every step swallows its exceptions, so a failure leaves either the designer defaults or the
 * values already written.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Dialog.Setting;
using Lorvolin.Framework.View.Implement.Main;


namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    /// <summary>
    /// 履歴設定パネル
    /// </summary>
    public partial class HistoryPanel
        : System.Windows.Forms.UserControl, Lorvolin.Framework.View.Interface.ISettingPanel
    {
        /// <summary>Fontユーティリティー</summary>
        private Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil = null;

        #region プロパティ

        /// <summary>メニュー用機能マネージャー</summary>
        public Lorvolin.Framework.View.Implement.Main.FunctionManager Manager
        {
            // Must be set before Load fires and before UpdateSetting runs; the pass-through
            // properties below dereference it without a null check.
            get;
            set;
        }

        #endregion

        #region 設定パネル

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HistoryPanel()
        {
            InitializeComponent();

            // Needed because the designer declares _toolTip but never creates it; this call
            // supplies the instance that OnHandleDestroyed later disposes.
            this.InitializeTooltip();

            // If the resource lookup throws, every control keeps its designer text; a failure part
            // way leaves earlier controls localized and later ones not.
            try
            {
                Lorvolin.Framework.View.Resource.Interface.MainForm.ISettingString iMainFormSettingString = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateSetting();

                this._label.Text = iMainFormSettingString.SettingFunctionHistorySaveLabel;
                this._historyUpdateMachineCheckBox.Text = iMainFormSettingString.SettingFunctionHistoryUpdateMachine;
                this._peripheralLengthCheckBox.Text = iMainFormSettingString.SettingFunctionHistoryReloadPeripheralLengthCheckBox;
                this._peripheralLengthClockVisibleCheckBox.Text = iMainFormSettingString.SettingFunctionHistoryPeripheralLengthClockVisibleCheckBox;
                this._peripheralLengthClockVisibleLabel.Text = iMainFormSettingString.SettingFunctionHistoryPeripheralLengthClockVisibleLabel;
                this._peripheralLengthAutoFrmUpdateCheckBox.Text = iMainFormSettingString.SettingFunctionHistoryPeripheralLengthAutoFrmUpdateCheckBox;
                this._peripheralLengthAutoFrmUpdateLabel.Text = iMainFormSettingString.SettingFunctionHistoryPeripheralLengthAutoFrmUpdateLabel;
            }
            catch
            {

            }
        }

        /// <summary>
        /// ハンドル破棄されたときに発生する
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                // Nulled after disposal so a repeated handle destruction does not dispose it
                // twice; the null check above also covers a factory failure in InitializeTooltip.
                this._toolTip = null;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// ツールチップ作成
        /// </summary>
        private void InitializeTooltip()
        {
            try
            {
                // If the factory throws, _toolTip stays null; if only the string lookup throws,
                // the tooltip exists but shows no text for _refButton.
                this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();

                Lorvolin.Framework.View.Resource.Interface.MainForm.ISettingString iMainFormSettingString = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateSetting();

                this._toolTip.SetToolTip(this._refButton, iMainFormSettingString.SettingFunctionTooltipHistoryFolderBrwose);
            }
            catch
            {

            }
        }

        /// <summary>
        /// パネルがロードされる時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void HistoryPanel_Load(object sender, System.EventArgs e)
        {
            try
            {
                // 言語がハングルの場合フォントをインストールしているかを確認して、
                // インストールしている場合フォントをインストールしているフォントで変更する
                int applicationLcid = (int)Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetApplicationLcid();
                if (Lorvolin.Framework.View.Resource.Factory.ResourceFactory.IsKoreanLCID(applicationLcid))
                {
                    if (this._fontUtil == null)
                    {
                        this._fontUtil = new Lorvolin.Framework.View.Implement.Utility.FontUtil(this);
                    }
                    this._fontUtil.InitializeAllControlFont(this);
                }
            }
            catch
            {
            }
            
            // Kept in its own try so a font failure above does not stop the settings from loading;
            // if Manager is null the whole block is abandoned and the controls keep their designer
            // state.
            try
            {
                bool bconnectFLgOn = true;
                // An invalid control connection hides only the clock-setting checkbox and its
                // label; the other options stay visible.
                if (this.Manager.IsInvalidControlConnect)
                {
                    bconnectFLgOn = false;
                }

                Lorvolin.Framework.View.Interface.MaintenanceMakerType makerType = this.Manager.MaintenanceMakerType;

                // Staging the current folder here means UpdateSetting reports a path change only
                // after the folder button accepts a different path.
                this.HistoryFolderPath = this.Manager.SaveFolderPath;
                this._refTextBox.Text = this.HistoryFolderPath;

                this._historyUpdateMachineCheckBox.Checked = this.IsDignoisAfterUpdateMachineCheck;

                // Store以外
                bool bMakerNot = true;
                // For the Store maker type all three peripheral-length options are hidden. Hiding
                // does not change Checked, so UpdateSetting still writes back the state loaded
                // here.
                if (MaintenanceMakerType.Store == makerType)
                {
                    bMakerNot = false;
                }

                bool reloadMode = false;
                // Any of the five motor-setting types checks the box. For example, a stored
                // MotorSettingRead shows as checked, and UpdateSetting then stores MotorSetting,
                // which differs and sets IsModify even if the user changed nothing. Any type
                // outside these five shows as unchecked and is saved back as Computer.
                switch (this.ReloadMachineType)
                { 
                    case MachineType.MotorSetting:
                    case MachineType.MotorSettingStore:
                    case MachineType.MotorSettingEntry:
                    case MachineType.MotorSettingRead:
                    case MachineType.MotorSettingSensor:
                        reloadMode = true;
                        break;
                }

                this._peripheralLengthCheckBox.Checked = reloadMode;
                this._peripheralLengthCheckBox.Visible = bMakerNot;

                this._peripheralLengthClockVisibleCheckBox.Checked = IsPeripheralLengthClockSetting;
                this._peripheralLengthClockVisibleCheckBox.Visible = bconnectFLgOn && bMakerNot;
                this._peripheralLengthClockVisibleLabel.Visible = bconnectFLgOn && bMakerNot;

                // Store以外
                bool bReloadMakerNot = false;
                if (MaintenanceMakerType.Store != makerType)
                {
                    bReloadMakerNot = true;
                }
                this._peripheralLengthAutoFrmUpdateCheckBox.Checked = IsPeripheralLengthAutoFrmUpdate;
                this._peripheralLengthAutoFrmUpdateCheckBox.Visible = bReloadMakerNot;
                this._peripheralLengthAutoFrmUpdateLabel.Visible = bReloadMakerNot;
            }
            catch
            {

            }
        }

        /// <summary>
        /// ブラウザービュー表示
        /// </summary>
        private void _refButton_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                try
                {
                    Lorvolin.Framework.View.Resource.Interface.MainForm.ISettingString iMainFormSettingString = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateSetting();

                    folderDialog.Description = iMainFormSettingString.SettingFunctionHistoryFolderBrwoseTitle;
                }
                catch
                { 

                }

                // Starts the dialog at the path currently shown, which Load took from
                // Manager.SaveFolderPath.
                folderDialog.SelectedPath = this._refTextBox.Text;
                folderDialog.ShowNewFolderButton = true;

                if (System.Windows.Forms.DialogResult.OK == folderDialog.ShowDialog(this))
                {
                    string saveFolderPath = folderDialog.SelectedPath;

                    System.Console.WriteLine(saveFolderPath);

                    // やっぱパスチェック
                    if ((this.Manager != null) && (!this.Manager.ChkEntryDirPath(saveFolderPath, true)))
                    {
                        // A path rejected by Manager.ChkEntryDirPath leaves the staged path and
                        // the text box unchanged; when Manager is null the check is skipped and
                        // any chosen path is accepted.
                        return;
                    }


                    // Only the staged value changes here; Manager.SaveFolderPath is written later
                    // by UpdateSetting.
                    this.HistoryFolderPath = saveFolderPath;
                    this._refTextBox.Text = this.HistoryFolderPath;
                }
            }
        }
        #endregion

        #region 設定更新

        /// <summary>項目が更新されたどうか</summary>
        public bool IsModify
        {
            // Only UpdateSetting sets this, and only to true, so once any change is saved it stays
            // true for the life of the panel.
            get;
            private set;
        }

        /// <summary>履歴保存フォルダのパス</summary>
        public string HistoryFolderPath
        {
            // Pending folder path: filled by Load and the folder button, then compared with and
            // copied to Manager.SaveFolderPath by UpdateSetting.
            get;
            set;
        }

        /// <summary>診断時に機器の更新を確認するかどうか</summary>
        public bool IsDignoisAfterUpdateMachineCheck
        {
            get
            {
                // Reads and writes go straight to Manager, so there is no pending copy;
                // UpdateSetting compares the checkbox against the live Manager value.
                return this.Manager.IsDignoisAfterUpdateMachineCheck;
            }
            set
            {
                this.Manager.IsDignoisAfterUpdateMachineCheck = value;
            }
        }

        /// <summary>
        /// 再読込する機器タイプを設定する
        /// </summary>
        public Lorvolin.Framework.View.Interface.MachineType ReloadMachineType
        {
            get
            {
                // Same pass-through pattern for the reload target here and for the two
                // peripheral-length flags below.
                return this.Manager.ReloadMachinePanelType;
            }
            set
            {
                this.Manager.ReloadMachinePanelType = value;
            }
        }

        /// <summary>再読込後時計設定を行うオンオフ</summary>
        public bool IsPeripheralLengthClockSetting
        {
            get
            {
                return this.Manager.IsPeripheralLengthClockSetting;
            }
            set
            {
                this.Manager.IsPeripheralLengthClockSetting = value;
            }
        }

        /// <summary>周長書き込み後自動ファーム更新を行うオンオフ</summary>
        public bool IsPeripheralLengthAutoFrmUpdate
        {
            get
            {
                return this.Manager.IsPeripheralLengthAutoFrmUpdate;
            }
            set
            {
                this.Manager.IsPeripheralLengthAutoFrmUpdate = value;
            }
        }

        /// <summary>
        /// 設定を更新
        /// </summary>
        /// <returns>成功したかどうか</returns>
        public bool UpdateSetting()
        {
            // Each item is compared with Manager and written only when it differs, which sets
            // IsModify. An exception part way leaves earlier items written and later ones
            // untouched, and the method still returns true.
            try
            {
                // 保存パス
                if (System.String.Compare(this.Manager.SaveFolderPath, this.HistoryFolderPath) != 0)
                {
                    this.IsModify = true;
                    this.Manager.SaveFolderPath = this.HistoryFolderPath;
                }

                // 更新後の確認動作
                if (this.IsDignoisAfterUpdateMachineCheck != this._historyUpdateMachineCheckBox.Checked)
                {
                    this.IsModify = true;
                    this.IsDignoisAfterUpdateMachineCheck = this._historyUpdateMachineCheckBox.Checked;
                }

                // The checkbox maps to only two targets: MotorSetting when checked and Computer
                // when cleared.
                MachineType changeMachineType = MachineType.Computer;
                if (this._peripheralLengthCheckBox.Checked)
                {
                    changeMachineType = MachineType.MotorSetting;
                }

                if (this.ReloadMachineType != changeMachineType)
                {
                    this.IsModify = true;
                    this.ReloadMachineType = changeMachineType;
                }

                if (IsPeripheralLengthClockSetting != _peripheralLengthClockVisibleCheckBox.Checked)
                {
                    this.IsModify = true;
                    this.IsPeripheralLengthClockSetting = this._peripheralLengthClockVisibleCheckBox.Checked;
                }

                if (IsPeripheralLengthAutoFrmUpdate != _peripheralLengthAutoFrmUpdateCheckBox.Checked)
                {
                    this.IsModify = true;
                    this.IsPeripheralLengthAutoFrmUpdate = this._peripheralLengthAutoFrmUpdateCheckBox.Checked;
                }
            }
            catch
            {

            }
            return true;
        }
        #endregion
    }
}
