using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    /// <summary>
    /// ハンドスイッチ
    /// </summary>
    /// <remarks>
    /// <para>History of ver 4.0</para>
    /// <para>===================</para>
    /// <para>ハンドスイッチの故障診断機能対応</para>
    /// </remarks>
    public partial class HandSwitch : UserControl, Interface.IControlPartsControl
    {
        /// <summary>
        /// Managerへの参照
        /// </summary>
        public FunctionManager Manager { get; set; } //MainFormControlから取得できない動画開始処理でMainFormControlManagerを参照するため

        /// <summary>
        /// 制御部品設定制御コントロール群
        /// </summary>
        private ControlPartsSettingCtrlManager _ctrlMng;
        /// <summary>
        /// フォント自動調整クラスのインスタンス
        /// </summary>
        private View.Implement.Utility.FontUtil _fontUtil;

        /// <summary>
        /// ハンドスイッチインスタンスを初期化します
        /// </summary>
        public HandSwitch()
        {
            InitializeComponent();

            this._ctrlMng = new ControlPartsSettingCtrlManager(this);

            //リソースデータの設定
            InitializeResource();
        }

        /// <summary>
        /// ハンドスイッチのロードイベントを処理します
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント</param>
        private void HandSwitch_Load(object sender, EventArgs e)
        {
            // Any exception is swallowed, and the steps after the failing one do not run.
            try
            {
                //MainForm,MainFormManagerへのリファレンス登録
                _settingPanel.Manager = this.Manager;
                // Manager must already be set by the owner when Load fires; it is handed on here,
                // not in the constructor.
                _settingPanel.ActionEvent += new RequestEventHandler(_settingPanel_ActionEvent);

                //制御部品設定制御コントロール群にもManagerセット
                _ctrlMng.Manager = this.Manager;

                //パネル情報のクリア
                ClearPanel();
            }
            catch { }
        }

        /// <summary>
        /// ハンドスイッチのモード選択で発せられたイベントを再発行します
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント</param>
        private void _settingPanel_ActionEvent(object sender, ref RequestEventArgs e)
        {
            // _actionEvent is null until the owner subscribes, so actions from the diagnosis panel are
            // dropped until then. e is passed by ref, so changes made by the owner's handlers
            // reach the diagnosis panel.
            if (_actionEvent != null)
            {
                _actionEvent.Invoke(this, ref e);
            }
        }

        /// <summary>
        /// リソースデータを設定します
        /// </summary>
        public void InitializeResource()
        {
            // If anything here throws, the captions keep the designer's "★" text.
            try
            {
                this._fontUtil = new Implement.Utility.FontUtil(this);
                // Font adjustment covers only the value table; the diagnosis panel is not
                // included.
                this._fontUtil.InitializeAllControlFont(this.tableLayoutPanel2);

                //リソース読込み
                Resource.Interface.MainForm.IMainAreaString mainString =
                    ResourceFactory.GetMainFormStringManager().CreateMainArea();

                //文言設定
                _labelModelNo.Text = mainString.ControlSwitchModelNo;
                _labelSerialNo.Text = mainString.ControlSwitchSerialNo;
                _labelHWVersion.Text = mainString.ControlSwitchHardwareVersion;
                _labelSoftVersion.Text = mainString.ControlSwitchSoftwareVersion;
                _labelProductionDate.Text = mainString.ControlSwitchProductionDate;
            }
            catch { }
        }

        /// <summary>
        /// インジケータ情報をクリアします
        /// </summary>
        private void ClearPanel()
        {
            // Run on Load, so values stay cleared until a completed, failed or history mode calls
            // UpdatePanel.
            this._ctrlMng.InitCtrl();
        }

        /// <summary>
        /// パネル情報を画面遷移情報やインジケータに従って表示します
        /// </summary>
        public void InitializePanel()
        {
            // Without a Manager nothing is refreshed, not even the diagnosis panel, because the
            // mode cannot be read.
            if (this.Manager == null)
            {
                return;
            }

            //→診断パネル
            if (this._settingPanel != null)
            {
                // The diagnosis panel is refreshed first, whatever the mode.
                this._settingPanel.InitializePanel();
            }

            // Modes not listed here leave the displayed values as they are.
            switch (this.Manager.ApplicationMode)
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
            }
        }

        /// <summary>
        /// パネル上のリソースを解放します
        /// </summary>
        public void ClosePanel()
        {
            if (this._settingPanel != null)
            {
                this._settingPanel.ClosePanel();
            }
        }

        /// <summary>
        /// パネル情報を更新します
        /// </summary>
        public void UpdatePanel()
        {
            this._ctrlMng.UpdateCtrl();
        }

        /// <summary>
        /// ファンクションキー情報を更新します
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            if (this._settingPanel != null)
            {
                this._settingPanel.UpdateFunction(sender, ref e);
            }
        }

        #region IBaseFunction メンバ

        /// <summary>
        /// Backing delegate for ActionEvent, so that forwarded actions can be raised with a ref
        /// argument.
        /// </summary>
        private RequestEventHandler _actionEvent = null;
        /// <summary>
        /// パネル上のアクション発生時のハンドラを取得/設定します
        /// </summary>
        public event RequestEventHandler ActionEvent
        {
            add { _actionEvent += value; }
            remove { _actionEvent -= value; }
        }

        #endregion
    }
}
