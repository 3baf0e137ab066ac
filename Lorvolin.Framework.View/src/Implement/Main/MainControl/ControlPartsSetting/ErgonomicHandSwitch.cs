/*
 * Shows the five unit-information rows (model, serial, hardware and software version, production
 * date) that the designer part builds as caption and value label pairs. The constructor fills only
 * the captions; the values are left to a ControlPartsSettingCtrlManager built over this control.
 * That manager receives the current Manager on Load and again on each InitializePanel.
 * InitializePanel then chooses between refreshing it and resetting it by application mode.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    /// <summary>
    /// エルゴノミクス・ハンドスイッチ
    /// </summary>
    /// <remarks>
    /// The hand switch page shown for an ergonomic control unit: the same unit information as
    /// HandSwitch, without the switch test, which this unit does not offer.
    /// </remarks>
    public partial class ErgonomicHandSwitch : UserControl, IControlPartsControl
    {
        /// <summary>
        /// Managerへの参照
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// パネル上のアクション発生時のハンドラ（このパネルは要求を出さない）
        /// </summary>
        public event RequestEventHandler ActionEvent;

        /// <summary>
        /// 制御部品設定制御コントロール群
        /// </summary>
        private ControlPartsSettingCtrlManager _ctrlMng;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ErgonomicHandSwitch()
        {
            InitializeComponent();
            // Built after InitializeComponent and kept for the control's lifetime; it is handed
            // the Manager only later, since Manager is a settable property and is not passed to
            // the constructor.
            this._ctrlMng = new ControlPartsSettingCtrlManager(this);
            // A failure while reading the string resources is swallowed, so the control is still
            // created, with empty captions.
            try
            {
                var mainString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                _labelModelNo.Text = mainString.ControlSwitchModelNo;
                _labelSerialNo.Text = mainString.ControlSwitchSerialNo;
                _labelHWVersion.Text = mainString.ControlSwitchHardwareVersion;
                _labelSoftVersion.Text = mainString.ControlSwitchSoftwareVersion;
                _labelProductionDate.Text = mainString.ControlSwitchProductionDate;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Load copies Manager at first display and resets the values with InitCtrl; any exception
        /// is swallowed.
        /// </summary>
        private void ErgonomicHandSwitch_Load(object sender, EventArgs e)
        {
            try
            {
                _ctrlMng.Manager = this.Manager;
                _ctrlMng.InitCtrl();
            }
            catch
            {
            }
        }

        /// <summary>
        /// パネル情報を画面遷移情報に従って表示します
        /// </summary>
        public void InitializePanel()
        {
            // With no Manager there is no mode to judge, so the panel is left as it is.
            if (this.Manager == null)
            {
                return;
            }
            // Copied again because Manager may have been set or replaced after Load.
            _ctrlMng.Manager = this.Manager;
            // Finished or failed diagnosis and History refresh the values with UpdateCtrl, while
            // DignosisPrepare and MismatchApparatus reset them with InitCtrl. Any other mode
            // changes nothing, and unlike Load, exceptions here reach the caller.
            switch (this.Manager.ApplicationMode)
            {
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    _ctrlMng.UpdateCtrl();
                    break;
                case ApplicationMode.DignosisPrepare:
                case ApplicationMode.MismatchApparatus:
                    _ctrlMng.InitCtrl();
                    break;
            }
        }

        /// <summary>
        /// パネル上のリソースを解放します
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// ファンクションキー情報を更新します
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }
    }
}
