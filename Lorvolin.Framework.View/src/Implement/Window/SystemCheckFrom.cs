/*
 * Builds the system check dialog: when the form loads, it fills the list with the diagnosis errors
 * of each connected unit, then sets whether the two clear buttons are enabled. The captions and
 * the list are each filled inside a try block that ignores exceptions, so a failure leaves default
 * captions or a partial list but the dialog still opens. The constructor creates _util, which the
 * load handler and the click handlers then use. A successful clear sets IsErrorErase for the
 * caller and disables the button that was used.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Window.SystemCheck;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.Framework.View.Resource.Interface;

namespace Lorvolin.Framework.View.Implement.Window
{
    /// <summary>
    /// システムチェックダイアログ
    /// </summary>
    /// <remarks>
    /// Lists the errors the diagnosis found on each connected unit and offers to clear the
    /// control unit's and the motor's errors. IsErrorErase tells the caller whether a clear
    /// succeeded, so it can refresh its buttons and menus.
    /// </remarks>
    public partial class SystemCheckFrom : Form
    {
        /// <summary>
        /// エラー一覧・解除の共通処理
        /// </summary>
        private SystemCheckUtil _util;

        /// <summary>
        /// 管理クラス
        /// </summary>
        public FunctionManager Manager { get; private set; }

        /// <summary>
        /// エラー解除を行ったか
        /// </summary>
        public bool IsErrorErase { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">管理クラス</param>
        public SystemCheckFrom(FunctionManager manager)
        {
            Manager = manager;
            // _util works with the same manager, so the lists and clears act on the units this
            // form checks.
            _util = new SystemCheckUtil(manager);
            InitializeComponent();
        }

        private void SystemCheckFrom_Load(object sender, EventArgs e)
        {
            try
            {
                var mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                var common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                this.Icon = CommonImage.AppIcon;
                this.Text = mainArea.DiagnosisSystemCheckTitle;
                this._overviewColumn.Text = mainArea.DiagnosisCheckJudgment;
                this._causeColumn.Text = mainArea.DiagnosisCheckCondition;
                this._measureColumn.Text = mainArea.DiagnosisCheckMeasure;
                this._controlEraseButton.Text = string.Format("{0} {1}", common.Switch, mainArea.DiagnosisErrorErase);
                this._motorEraseButton.Text = string.Format("{0} {1}", common.Motor, mainArea.DiagnosisErrorErase);
                this._closeButton.Text = common.Close;
            }
            catch
            {
            }

            // This runs separately from the caption block, so a resource failure does not stop the
            // errors from being listed.
            try
            {
                var diagnosis = Manager.DiagnosisManager;
                if (Manager.IsConnectControlWithVersionError) AddErrors(diagnosis.ControlData.DxErrInfo);
                // A connected motor adds three error sets in a fixed order: controller, torque and
                // parts. All of them are added to the same list.
                if (Manager.IsConnectMotorWithVersionError)
                {
                    AddErrors(diagnosis.MotorControllerData.DxErrInfo);
                    AddErrors(diagnosis.MotorTorqueData.DxErrInfo);
                    AddErrors(diagnosis.MotorPartsData.DxErrInfo);
                }
                if (Manager.IsConnectBattery) AddErrors(diagnosis.BatteryData.DxErrInfo);
            }
            catch
            {
            }
            // This runs outside both try blocks, so the buttons are set even if filling the list
            // threw.
            UpdateButton();
        }

        /// <summary>
        /// エラー情報を一覧に追加
        /// </summary>
        private void AddErrors(IErrorSet error)
        {
            // A unit without error info adds no rows instead of failing.
            if (error != null)
            {
                _util.AddItemDatas(this._listView, error);
            }
        }

        /// <summary>
        /// 解除ボタンの有効状態を更新
        /// </summary>
        private void UpdateButton()
        {
            try
            {
                // Each button needs all three checks to pass. The control button accepts a control
                // unit with a version error, while the motor button needs IsConnectMotor.
                this._controlEraseButton.Enabled = Manager.IsConnectControlWithVersionError
                    && _util.IsEnableControlErrorEraseFunction() && _util.IsControlErrorEraseFunction();
                this._motorEraseButton.Enabled = Manager.IsConnectMotor
                    && _util.IsEnableMotorErrorEraseFunction() && _util.IsMotorErrorEraseFunction();
            }
            catch
            {
                // If any check throws, both clears stay unavailable.
                this._controlEraseButton.Enabled = false;
                this._motorEraseButton.Enabled = false;
            }
        }

        private void _controlEraseButton_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so declining the question skips the write. A failed write
            // leaves IsErrorErase false and the button enabled for another try.
            if (_util.IsErrorEraseQuestion() && _util.WriteControlClear())
            {
                this.IsErrorErase = true;
                this._controlEraseButton.Enabled = false;
            }
        }

        private void _motorEraseButton_Click(object sender, EventArgs e)
        {
            if (_util.IsErrorEraseQuestion() && _util.WriteMotorClear(MachineType.Motor))
            {
                this.IsErrorErase = true;
                this._motorEraseButton.Enabled = false;
            }
        }

        private void _closeButton_Click(object sender, EventArgs e)
        {
            // The designer also makes this button the CancelButton, so pressing Esc closes the
            // dialog the same way.
            Close();
        }
    }
}
