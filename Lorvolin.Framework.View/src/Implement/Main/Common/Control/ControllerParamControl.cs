/*
 * Shows a controller's serial number, software version, power-on count, mileage and gear ratio,
 * read from the MotorControl that the FunctionManager in Manager holds. UpdateUnit fills the
 * caption labels with localized strings, picks the mileage unit from the manager's distance unit
 * type and applies fonts. It runs on Load and again at the start of every UpdateValue that gets
 * past the null-manager check. UpdateValue then sets the background by application mode and fills
 * the value labels, or the shared "none" string when no motor is connected and history mode is
 * off. Both methods swallow every exception, so a failure partway leaves the texts already set and
 * keeps the rest as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Common.Control
{
    /// <summary>
    /// Controller情報コントロール
    /// </summary>
    /// <remarks>
    /// Controller情報表示領域の親コントロールになります。
    /// </remarks>
    public partial class ControllerParamControl : BaseParamControl
    {
        /// <summary>フォントユーティリティ</summary>
        private FontUtil _fontUtil;

        #region プロパティ

        /// <summary>
        /// 機能管理クラス
        /// </summary>
        public FunctionManager Manager
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControllerParamControl()
        {
            InitializeComponent();
        }

        #endregion

        #region 公開メソッド

        void ControllerParamControl_Load(object sender, System.EventArgs e)
        {
            // In the designer the control keeps the defaults from InitializeComponent, and no
            // resources or manager are touched.
            if (this.DesignMode)
            {
                return;
            }

            this.UpdateUnit();
        }

        /// <summary>
        /// 表示の更新処理
        /// </summary>
        public void UpdateVisible()
        {
        }

        #endregion

        #region プロパティ制御メソッド

        /// <summary>
        /// UNIT情報を更新します
        /// </summary>
        protected void UpdateUnit()
        {
            try
            {
                //文字列リソース生成
                ICommonAreaString commonArea = ResourceFactory.GetMainFormStringManager().CreateCommonArea();
                IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();

                // A new FontUtil is created on each call. The small font is applied to all
                // controls first, then the title and unit labels get their own fonts afterwards so
                // the general call does not override them.
                _fontUtil = new FontUtil(this);
                _fontUtil.InitializeAllControlSmallFont(this);
                _fontUtil.SetUnitSmallFont(_switchUnit);

                //タイトル
                _fontUtil.SetNormalFont(_titleLabel);

                //ラベルにスペース挿入文字列
                string tab1String = "";
                string tab2String = "";

                // Only a Japanese LCID gets padding: six spaces before the right-column captions
                // (switch, mileage) and three before the left-column ones. Every other language
                // gets no leading spaces.
                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    tab1String = "      ";
                    tab2String = "   ";
                }

                //デフォルト左へのスペースが強制的に微妙に挿入されて欲しくないので、明示的に
                //スペースを入れる。
                _titleLabel.Text = commonArea.Controller;

                _serialLabel.Text = tab2String + commonArea.MotorSerialNo;
                _softVerionLabel.Text = tab2String + commonArea.MotorSoftwareVersion;
                _switchLabel.Text = tab1String + commonArea.MotorSwitchOnNumber;
                _mileageLabel.Text = tab1String + commonArea.MotorMileage;
                _gearLabel.Text = tab2String + commonArea.MotorGearRate;

                _switchUnit.Text = unitString.Times;

                string mileageUnit;

                IUnitString unit = ResourceFactory.GetMainFormStringManager().CreateUnit();

                // The unit text and its font both follow AppDistanceUnitType: miles use the small
                // font and km the normal font. If Manager is null, the access here throws into the
                // catch, and the mileage unit keeps its earlier text ("-" at first).
                bool isMile = (this.Manager.AppDistanceUnitType == ControlUnitType.Mile);

                mileageUnit = (isMile ? unit.Mile : unit.Km);

                _mileageUnit.Text = mileageUnit;

                //マイルの場合
                if (isMile)
                {
                    _fontUtil.SetUnitSmallFont(_mileageUnit);
                }
                //km表示の場合
                else
                {
                    _fontUtil.SetNormalFont(_mileageUnit);
                }
            }
            catch
            {
                //データは取れないが表示が出来ない問題を回避する為
                //例外は発生するが処理を続ける
            }
        }

        /// <summary>
        /// 値の表示を更新します
        /// </summary>
        public void UpdateValue()
        {
            // With no manager the call changes nothing, not even the captions or units.
            if (this.Manager == null)
            {
                return;
            }

            //機能モード
            if (this.Manager.ApplicationMode == ApplicationMode.History)
            {
                // History mode shows an AliceBlue background; every other mode shows white.
                BackColor = Color.AliceBlue;
            }
            else
            {
                BackColor = Color.White;
            }

            // The distance value is formatted with the application distance unit type, the same
            // one the unit label in UpdateUnit follows.
            ControlUnitType unitType =
                this.Manager.AppDistanceUnitType;

            // Refreshes the captions and the unit label so they use the same AppDistanceUnitType
            // as the unitType passed to GetTotalDistance below.
            this.UpdateUnit();


            //コントローラー情報取得
            MotorControl controller = this.Manager.MotorControl;

            // With no controller, the background and captions are already updated, but all value
            // labels keep their previous text.
            if (controller == null)
            {
                return;
            }

            try
            {
                //NONE/未取得 画面表示用の情報の作成
                string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // Values are read when a motor is connected or when in history mode; otherwise the
                // four fields show the none string. The software version below is read in both
                // cases.
                if (this.Manager.IsConnectMotor ||
                    this.Manager.IsHistoryMode)
                {
                    _serialTextBox.Text = controller.GetSerialNo();
                    _switchTextBox.Text = controller.GetPowerOnTimes(MotorDataType.Normal);
                    _mileageTextBox.Text = controller.GetTotalDistance(
                        unitType, MotorDataType.Normal);
                    _gearTextBox.Text = controller.GetGearRatio();
                }
                else
                {
                    _serialTextBox.Text = none;
                    _switchTextBox.Text = none;
                    _mileageTextBox.Text = none;
                    _gearTextBox.Text = none;
                }

                _softVerionTextBox.Text = controller.GetSoftVersion();

                // ソフトバージョンは None になった場合、４桁表示とで、表示位置がずれてしまう
                // それを調整する
                if (string.Compare(_softVerionTextBox.Text, none, true) == 0)
                {
                    // The comparison ignores case. A none result is prefixed with 13 spaces so it
                    // sits where a four-digit version would in this left-aligned field.
                    _softVerionTextBox.Text = "             " + none;
                }

            }
            catch
            {
                //データは取れないが表示が出来ない問題を回避する為
                //例外は発生するが処理を続ける
            }
        }

        #endregion
    }
}
