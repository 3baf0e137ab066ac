/*
 * Shows the assist settings as read-only text: the constructor stores a FunctionManager and a
 * PeripheralLengthSettingCtrlManager and builds the controls, and the Load event puts localized
 * captions and fonts on them and then calls UpdatePanel once. UpdatePanel fills the eight value
 * labels from the manager's MotorControl. LoadPrmFile fills the same labels from PRM file
 * parameters instead. The two sources share the labels, so UpdatePanel steps aside whenever the
 * ctrl manager holds a PRM file path. Both fill methods swallow exceptions, so a failed read
 * leaves some labels with their previous text, or with the designer placeholder "////" if nothing
 * was ever written.
 */
using System;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定(GX0)のアシスト設定ページ
    /// </summary>
    public partial class EntryPeripheralLengthGx0Assist : UserControl,
        IEntryPeripheralLengthGx0Page
    {
        /// <summary>
        /// Supplies the MotorControl whose values UpdatePanel shows.
        /// </summary>
        private readonly FunctionManager _manager;
        /// <summary>
        /// Only its PrmFilePath is read here, and it decides whether UpdatePanel may overwrite the
        /// labels.
        /// </summary>
        private readonly PeripheralLengthSettingCtrlManager _ctrlMng;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">管理クラス</param>
        /// <param name="ctrlMng">インスタンス管理</param>
        public EntryPeripheralLengthGx0Assist(FunctionManager manager,
                                              PeripheralLengthSettingCtrlManager ctrlMng)
        {
            // The fields are set before InitializeComponent; the Load handler that reads them is
            // only wired there and runs later, when the control loads.
            this._manager = manager;
            this._ctrlMng = ctrlMng;

            // Creates the labels with placeholder text and hooks Load to PeripheralLength_Load,
            // which does the localization and the first fill.
            this.InitializeComponent();
        }

        /// <summary>
        /// 設定パネルの初期化をします。
        /// </summary>
        public void InitializePanel()
        {
            // 処理なし
        }

        /// <summary>
        /// 終了処理を行ないます。
        /// </summary>
        public void ClosePanel()
        {
            // 処理なし
        }

        /// <summary>
        /// パネルの更新処理を行います。
        /// </summary>
        public void UpdatePanel()
        {
            // PRMファイル読み込み操作が行われている場合は、更新しない
            if (!String.IsNullOrEmpty(this._ctrlMng.PrmFilePath))
            {
                // A non-empty path means the labels show values loaded by LoadPrmFile, so
                // returning keeps them on screen instead of replacing them with the motor's
                // values.
                return;
            }

            // The labels are written one by one, so an exception part way through leaves the
            // earlier labels with new values and the later ones unchanged.
            try
            {
                // The motor object is read fresh on each call, so repeated updates show its
                // current state.
                MotorControl motor = this._manager.MotorControl;

                IMainAreaString mainText = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                //モード切替順1
                this._valueAssistOrder1.Text = motor.ModeSwitchingOrder1.ToName();

                //モード切替順2
                this._valueAssistOrder2.Text = motor.ModeSwitchingOrder2.ToName();

                //モード切替順3
                this._valueAssistOrder3.Text = motor.ModeSwitchingOrder3.ToName();

                //モード切替順4
                this._valueAssistOrder4.Text = motor.ModeSwitchingOrder4.ToName();

                //モード切替順5
                this._valueAssistOrder5.Text = motor.ModeSwitchingOrder5.ToName();

                // アシストループ
                this._valueAssistModeLoop.Text = MotorAssistModeSelFlagExtensions.GetString(motor.ModeSelFlag,
                                                                                            MotorAssistModeSelFlag.Loop);

                // 起動時アシストモード
                this._valueStartUpAssistMode.Text = ((MotorAssistModeOrder)motor.StartUpAssistMode).ToName();

                // アシスト停止容量
                this._valueAssistStopCapacity.Text = motor.AssistStopCapacity.ToString();
            }
            catch
            {
                // 例外発生時は読込処理をしない
            }
        }

        /// <summary>
        /// このユーザコントロールにフォーカスを設定する
        /// </summary>
        /// <returns>true : フォーカスが設定された false : フォーカスが設定されなかった</returns>
        public bool SetActiveControl()
        {
            // The page has no input control, so it reports to callers that no focus was set.
            return false;
        }

        /// <summary>
        /// 設定値を更新時、更新可否判定
        /// </summary>
        /// <param name="e">設定値</param>
        public void UpdateFunction(RequestEventArgs e)
        {
        }

        /// <summary>
        /// PRMファイルを読み込む
        /// </summary>
        /// <param name="param">PRMファイルからのパラメータ</param>
        public void LoadPrmFile(PeripheralLengthParameter param)
        {
            // No PrmFilePath check is made here; the caller decides when PRM values replace the
            // motor values, and UpdatePanel then leaves them alone while the path is set.
            try
            {
                IMainAreaString mainText = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                //モード切替順1
                this._valueAssistOrder1.Text = param.AssistModeSwitchingOrder1.ToName();

                //モード切替順2
                this._valueAssistOrder2.Text = param.AssistModeSwitchingOrder2.ToName();

                //モード切替順3
                this._valueAssistOrder3.Text = param.AssistModeSwitchingOrder3.ToName();

                //モード切替順4
                this._valueAssistOrder4.Text = param.AssistModeSwitchingOrder4.ToName();

                //モード切替順5
                this._valueAssistOrder5.Text = param.AssistModeSwitchingOrder5.ToName();

                // アシストループ
                this._valueAssistModeLoop.Text = MotorAssistModeSelFlagExtensions.GetString(param.AssistModeSelFlag,
                                                                                            MotorAssistModeSelFlag.Loop);

                // 起動時アシストモード
                this._valueStartUpAssistMode.Text = ((MotorAssistModeOrder)param.StartUpAssistMode).ToName();

                // アシスト停止容量
                this._valueAssistStopCapacity.Text = param.AssistStopCapacity.ToString();
            }
            catch
            {
                // 例外発生時は読込処理をしない
            }
        }

        /// <summary>
        /// コンポーネントロード
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            // Captions are set before the values are filled; if InitializeResource throws,
            // UpdatePanel is skipped and every value label keeps its "////" placeholder.
            try
            {
                // リソース初期化
                this.InitializeResource();

                // パネルの更新処理を行います
                this.UpdatePanel();
            }
            catch
            {
                // 何もしない
            }
        }
        /// <summary>
        /// UI文言のリソース初期化
        /// </summary>
        private void InitializeResource()
        {
            // Builds the localized caption set that replaces the designer's Japanese default
            // texts.
            IMainAreaString mainText = ResourceFactory.GetMainFormStringManager().CreateMainArea();

            // アシスト設定
            this._groupAssistSetting.Text = mainText.PeripheralLengthAssistSetting;

            // モード切替順1
            this._labelAssistOrder1.Text = mainText.PeripheralLengthAssistOrder1;

            // モード切替順2
            this._labelAssistOrder2.Text = mainText.PeripheralLengthAssistOrder2;

            // モード切替順3
            this._labelAssistOrder3.Text = mainText.PeripheralLengthAssistOrder3;

            // モード切替順4
            this._labelAssistOrder4.Text = mainText.PeripheralLengthAssistOrder4;

            // モード切替順5
            this._labelAssistOrder5.Text = mainText.PeripheralLengthAssistOrder5;

            // アシストループ
            this._labelAssistModeLoop.Text = mainText.PeripheralLengthAssistOrderLoop;

            // 起動時アシストモード
            this._labelStartUpAssistMode.Text = mainText.PeripheralLengthStartUpAssistMode;

            // アシスト停止容量
            this._labelAssistStopCapacity.Text = mainText.PeripheralLengthAssistStopCapacity;

            // フォントを大きくする
            FontUtil fontUtil = new FontUtil(this);
            // The group box, every caption label and the unit label get the large font; the value
            // labels keep their designer font here.
            fontUtil.SetLargeFont(this._groupAssistSetting);
            fontUtil.SetLargeFont(this._labelAssistOrder1);
            fontUtil.SetLargeFont(this._labelAssistOrder2);
            fontUtil.SetLargeFont(this._labelAssistOrder3);
            fontUtil.SetLargeFont(this._labelAssistOrder4);
            fontUtil.SetLargeFont(this._labelAssistOrder5);
            fontUtil.SetLargeFont(this._labelAssistModeLoop);
            fontUtil.SetLargeFont(this._labelStartUpAssistMode);
            fontUtil.SetLargeFont(this._labelAssistStopCapacity);
            fontUtil.SetLargeFont(this._unitAssistStopCapacity);

            // ロケールが日本以外の場合
            if (!ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
            {
                // フォントを標準に戻す
                fontUtil.SetNormalFont(this._valueAssistOrder1);
                // Together with the call above, these run only for a non-Japanese application
                // locale and return the order, loop and start-up value labels to the normal font;
                // _valueAssistStopCapacity is not in this set and keeps its designer font in every
                // locale.
                fontUtil.SetNormalFont(this._valueAssistOrder2);
                fontUtil.SetNormalFont(this._valueAssistOrder3);
                fontUtil.SetNormalFont(this._valueAssistOrder4);
                fontUtil.SetNormalFont(this._valueAssistOrder5);
                fontUtil.SetNormalFont(this._valueAssistModeLoop);
                fontUtil.SetNormalFont(this._valueStartUpAssistMode);
            }

            // 単位
            IUnitString mainUnit = ResourceFactory.GetMainFormStringManager().CreateUnit();
            // The unit text comes from the unit string resource and replaces the designer's "mWh"
            // literal.
            this._unitAssistStopCapacity.Text = mainUnit.MWh;
        }

        /// <summary>
        /// Explicit interface member: it can be called only through an
        /// IEntryPeripheralLengthGx0Page reference, and it forwards to Control.Focus, which returns
        /// whether focus was actually set.
        /// </summary>
        bool IEntryPeripheralLengthGx0Page.Focus()
        {
            return this.Focus();
        }
    }
}
