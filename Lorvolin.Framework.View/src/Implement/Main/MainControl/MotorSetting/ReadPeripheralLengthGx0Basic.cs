/*
 * A read-only page that shows values read from a motor unit and a console as text labels. The
 * constructor lays out the controls and passes this page to a PeripheralLengthSettingCtrlManager
 * in Read mode. On Load and on each UpdatePanel call, the page fills every value label from the
 * FunctionManager's MotorControl and ConnectionControl. UpdatePanel also hides the console group
 * for some apparatus types and stretches the motor group into the freed space. The time row
 * follows the parent's IsClockVisible, and the page rechecks it after any successful Setting
 * request.
 */
using System;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Interface;



namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// GXⅡ以下　系統の周長設定読込 基本情報ページコンストラクタ
    /// </summary>
    public sealed partial class ReadPeripheralLengthGx0Basic : UserControl, IReadPeripheralLengthGx0Page
    {
        /// <summary>親コントロール PeripheralLengthクラス</summary>
        private readonly MotorCustomPeripheralLength _parent;

        /// <summary>操作のマネージャ</summary>
        private readonly FunctionManager _manager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="manager"></param>
        public ReadPeripheralLengthGx0Basic(MotorCustomPeripheralLength parent, FunctionManager manager)
        {
            // The manager is stored before the view manager is built, because the view manager is
            // handed the same FunctionManager through its Manager property.
            this._parent = parent;
            this._manager = manager;

            // Runs before the view manager is created, so the child labels already exist when this
            // page is passed to it.
            this.InitializeComponent();

            // The view manager is local to the constructor, and InitCtrl is the only call made on
            // it.
            var viewManager = new PeripheralLengthSettingCtrlManager(this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Read)
            {
                Manager = this._manager,
            };
            viewManager.InitCtrl();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void InitializePanel()
        {
            // タブページ作成時（ログイン時）にデータを読み込んでタブを作成するのでここでは特に何もしない
        }

        /// <summary>
        /// 終了
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// 再描画
        /// </summary>
        public void UpdatePanel()
        {
            //----------------------------------
            // 有効無効
            //----------------------------------
            try
            {
                var isMotorConnected = _manager.IsConnectMotor;

                // 操作部の表示
                bool isCtrl = this.IsConsoleControlVisible();
                // The group's bounds stay valid while it is hidden, so the width calculation below
                // can still use its edges.
                this._controlGroupBox.Visible = isCtrl;

                // 表示されていなかった場合にリーダー部を広げる
                int lenMotor = isCtrl ? _controlGroupBox.Left - 4 : _controlGroupBox.Right - 4;
                // With the designer layout (Left 422, Width 455, so Right 877), the motor group is
                // 422−4 = 418 wide when the console group shows, and 877−4 = 873 when it is
                // hidden; its height is copied as 368.
                _motorControllerGroupBox.Width = lenMotor;
                _motorControllerGroupBox.Height = _controlGroupBox.Height;

                // 表示の切り替え
                bool isVisibleCtrl = IsClockVisible();  // 操作部の表示
                ControlColockVisible(isVisibleCtrl);
            }
            catch
            {
            }

            // This is a separate try from the layout step, so a layout failure does not stop the
            // values from loading. The catch ignores any exception.
            try
            {
                // Each getter's string goes straight into its label. If a getter throws, the
                // labels after it keep their earlier or designer text ("////").
                var mClient = _manager.MotorControl;
                var sClient = _manager.ConnectionControl;

                // リーダー部
                _wheelNumeric.Text = mClient.GetWheelPerimeter(true);
                _rearGearNumeric.Text = mClient.GetRsp();
                _innerGearRaitoNumeric.Text = mClient.GetInnerGearRatio();
                _motorGearNumeric.Text = mClient.GetFsp();
                _motorLight36VNumeric.Text = mClient.GetOutputLight36V();
                _motorLight6VNumeric.Text = mClient.GetOutputLight6V();
                _motorStartLightNumeric.Text = mClient.GetOutputPowerOnLight();
                _motorDDNumeric.Text = mClient.GetOutputDD();
                _motorDi2Numeric.Text = mClient.GetOutputDi2();
                _motorMakerInfo1.Text = mClient.GetRudUserData1(true);
                _motorMakerInfo2.Text = mClient.GetRudUserData2(true);
                _motorMakerInfo3.Text = mClient.GetRudUserData3(true);


                // 操作部
                _controlWheelNumeric.Text = sClient.GetUserDataTirePeripheralLength();
                _labelBackLightOnNumeric.Text = sClient.GetBackLightOn();
                _labelBackLightOffNumeric.Text = sClient.GetBackLightOff();
                _labelContrastNumeric.Text = sClient.GetContrast();
                _labelLanguageNumeric.Text = sClient.GetLanguage();
                _labelUnitNumeric.Text = sClient.GetUnit();
                _labelDisplayTypeNumeric.Text = sClient.GetDisplayType();
                _labelTimeNumeric.Text = sClient.GetTime();
     
            }
            catch
            {
            }
        }

        /// <summary>
        /// 機能IO
        /// </summary>
        /// <param name="e"></param>
        public void UpdateFunction(RequestEventArgs e)
        {
            RequestEventType eventType = e.EventType;
            // Only Setting requests are handled; every other event type is ignored.
            switch (eventType)
            {
                case RequestEventType.Setting:
                    this.OnSetting(ref e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 設定を受けた場合の処理
        /// </summary>
        private void OnSetting(ref RequestEventArgs e)
        {
            // The page acts only when the data is a ResultParameter reporting Success. Null data
            // or any other result leaves the page unchanged, and even on success only the time
            // row's visibility is refreshed, not the values.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null)
                return;
            if (result.Parameter != ResultParamType.Success)
                return;

            // 表示の切り替え
            bool isVisibleCtrl = IsClockVisible();  // 操作部の表示
            ControlColockVisible(isVisibleCtrl);
        }

        /// <summary>
        /// コンソールの操作部表示
        /// </summary>
        /// <returns></returns>
        private bool IsConsoleControlVisible()
        {
            ControlApparatusType asw = this._manager.ControlApparatus;
            // Three apparatus types hide the console group. Every other value, including any new
            // enum member, shows it.
            if (asw == ControlApparatusType.LedNoLightSwitch ||
                asw == ControlApparatusType.LedSwitch ||
                asw == ControlApparatusType.BikeTechECU
                )
            {
                // 非表示
                return false;
            }
            return true;
        }

        /// <summary>
        /// 時刻設定物の表示
        /// </summary>
        /// <param name="visible"></param>
        private void ControlColockVisible(bool visible)
        {
            // The chained assignment gives the caption and the value label the same visibility.
            _labelTime.Visible =
            _labelTimeNumeric.Visible = visible;
        }

        /// <summary>
        /// 時刻設定物の表示
        /// </summary>
        /// <returns></returns>
        private bool IsClockVisible()
        {
            // A null parent counts as the clock being hidden.
            return _parent != null && _parent.IsClockVisible();
        }

        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            try
            {
                // This is the page's first fill, since InitializePanel does nothing.
                this.UpdatePanel();
            }
            catch
            {
            }
        }

        /// <summary>
        /// ページ処理
        /// </summary>
        /// <returns></returns>
        bool IReadPeripheralLengthGx0Page.Focus()
        {
            // The explicit interface member forwards to Control.Focus and returns whether focus
            // was taken.
            return this.Focus();
        }
    }
}
