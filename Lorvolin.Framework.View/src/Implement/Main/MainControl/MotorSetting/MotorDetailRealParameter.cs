/*
 * Displays a grid of motor error and warning lamps, one row per condition and six lamps per row
 * (Now, Old1 to Old4, OldAll), and hands data type Real to the settings control manager that fills
 * it. On Load, the Manager that the host assigned is passed to that control manager. Fonts, label
 * texts and lamp images are then set for the application locale, and the panel is cleared. It is
 * then refilled or left cleared according to Manager.ApplicationMode. Both refreshing and clearing
 * go through the control manager (UpdateCtrl or InitCtrl), followed by UpdateControlVisible, so
 * those paired calls keep their order. Page-turn requests are offered through the ChangePage
 * event, whose handlers are held in the private _changePage delegate field.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モーター詳細実数表示画面。
    /// </summary>
    public partial class MotorDetailRealParameter :
        UserControl,
        IMotorDetailParameterControl
    {
        /// <summary>表示制御</summary>
        private MoterSettingCtrlManager _ctrlMng;

        /// <summary>日本語表示時に項目名の前に付ける空白</summary>
        private string _rsSpace = string.Empty;

        /// <summary>ページ変更イベントの通知先</summary>
        private ChangePageEventHandler _changePage;

        /// <summary>
        /// ページ送りボタンが押された時に、移動するページ数(1 または -1)を通知する。
        /// </summary>
        public event ChangePageEventHandler ChangePage
        {
            // Handlers are combined into the private _changePage delegate, so subscribing the same
            // handler twice adds it twice, and each add needs its own matching remove to take it
            // out again.
            add { this._changePage += value; }
            // Delegate removal takes off the last matching entry. Once every handler has been
            // removed the field goes back to null, so any code that raises ChangePage has to check
            // for null before invoking it.
            remove { this._changePage -= value; }
        }

        /// <summary>
        /// 管理クラスメンバー
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorDetailRealParameter()
        {
            // The designer controls have to exist before the control manager is created below,
            // because that manager is handed this instance with its lamps and labels.
            InitializeComponent();
            // The control manager lives as long as this control and always works with
            // MotorDataType.Real here. Its Manager is not yet known at this point, so it stays
            // unset until the Load handler copies it across.
            _ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Real);
        }

        /// <summary>
        /// Manager is assigned by the host after construction, so it is handed on here.
        /// </summary>
        private void MotorDetailRealParameter_Load(object sender, System.EventArgs e)
        {
            // Any exception from the four steps below is swallowed, and every step after the
            // failing one is skipped. For example, a failure inside InitializeResource leaves the
            // panel neither cleared nor filled, and the caller gets no signal.
            try
            {
                // This copy comes before the panel steps so that the InitCtrl and UpdateCtrl calls
                // below run with the Manager set. If the host has not assigned one, null is passed
                // on, and InitializePanel later returns early.
                _ctrlMng.Manager = this.Manager;
                InitializeResource();
                // The panel is cleared unconditionally first. For DignosisPrepare and the three
                // Mismatch modes, InitializePanel then clears it a second time. For
                // DignosisComplete, DignosisFailed and History, it refills the panel through
                // UpdatePanel.
                ClearPanel();
                // Worked example: with Manager.ApplicationMode equal to History, the sequence is
                // InitCtrl, UpdateControlVisible, UpdateCtrl, UpdateControlVisible. With a null
                // Manager, only the first two calls run.
                InitializePanel();
            }
            catch
            {
            }
        }

        /// <summary>
        /// リソース文字列を初期化します。
        /// </summary>
        public void InitializeResource()
        {
            // Font, label and lamp setup share one try block. An exception at any point ends the
            // method without a signal to the caller, and every control not yet reached keeps
            // whatever font, text or image it already had.
            try
            {
                // One main-area string set supplies every label text below. The inline Japanese
                // note after each assignment gives the meaning of that resource entry.
                var msrs = ResourceFactory.GetMainFormStringManager();
                var mars = msrs.CreateMainArea();

                // The locale is read once. The Japanese and Korean flags derived from it decide
                // the header font size, the extra spacing on one header, and the prefix put in
                // front of each condition label.
                int iLCID = ResourceFactory.GetApplicationLcid();
                bool isJapanese = ResourceFactory.IsJapaneseLCID(iLCID);
                bool isKorean = ResourceFactory.IsKoreanLCID(iLCID);

                // フォントの設定
                this._fontUtil = new FontUtil(this);
                // Base fonts are applied to every control first. The size choices that follow are
                // then set on specific labels after it.
                _fontUtil.InitializeAllControlFont(this);
                // Only the six column headers depend on locale. Korean uses the small font, and
                // every other locale, Japanese included, uses the micro font.
                if (isKorean)
                {
                    _fontUtil.SetSmallFont(this._labelLeftNow);
                    _fontUtil.SetSmallFont(this._labelLeftOld);
                    _fontUtil.SetSmallFont(this._labelLeftAll);
                    _fontUtil.SetSmallFont(this._labelRightNow);
                    _fontUtil.SetSmallFont(this._labelRightOld);
                    _fontUtil.SetSmallFont(this._labelRightAll);
                }
                else
                {
                    _fontUtil.SetMicroFont(this._labelLeftNow);
                    _fontUtil.SetMicroFont(this._labelLeftOld);
                    _fontUtil.SetMicroFont(this._labelLeftAll);
                    _fontUtil.SetMicroFont(this._labelRightNow);
                    _fontUtil.SetMicroFont(this._labelRightOld);
                    _fontUtil.SetMicroFont(this._labelRightAll);
                }
                // The eight row labels, 01 to 04 on each side, take the micro font in every
                // locale, whatever the outcome of the Korean check above.
                _fontUtil.SetMicroFont(this._labelLeft01);
                _fontUtil.SetMicroFont(this._labelLeft02);
                _fontUtil.SetMicroFont(this._labelLeft03);
                _fontUtil.SetMicroFont(this._labelLeft04);
                _fontUtil.SetMicroFont(this._labelRight01);
                _fontUtil.SetMicroFont(this._labelRight02);
                _fontUtil.SetMicroFont(this._labelRight03);
                _fontUtil.SetMicroFont(this._labelRight04);


                // Label
                this._labelLeftNow.Text = mars.MotorDetailNow; // "(現在)"
                this._labelLeftOld.Text = mars.MotorDetailOld;// "(過去)";
                this._labelLeftAll.Text = mars.MotorDetailAll;// "(累積)";
                this._labelRightNow.Text = mars.MotorDetailNow;// "(現在)";
                this._labelRightOld.Text = mars.MotorDetailOld;// "(過去)";
                // Only the right-hand past header gets the two trailing spaces. The left-hand past
                // header and both present and accumulated headers keep the resource text
                // unchanged.
                if (isJapanese)
                {
                    // Masterと同じ位置にする
                    this._labelRightOld.Text += "  ";// "(過去)";
                }
                this._labelRightAll.Text = mars.MotorDetailAll;// "(累積)";

                // The four-space prefix is set only when the locale is Japanese and is never reset
                // in this method. Once set, it stays in place for any later call of
                // InitializeResource, whatever the locale is then.
                if (isJapanese)
                {
                    _rsSpace = "    ";
                }

                // Each of the 31 condition labels below gets the same prefix. Label field names do
                // not always match their text: for example, _labelErr2Bit6 shows the Di2
                // communicate error and _labelWrnBit4 shows the FlashROM error. Match a label to
                // its lamp row by field name, not by the resource text.
                this._labelTorqueSensorInitError.Text = _rsSpace + mars.MotorDetailTorqueSensorInitError;// "トルクセンサ初期化エラー";
                this._labelTorqueSensorShortError.Text = _rsSpace + mars.MotorDetailTorqueSensorShortError;// "トルクセンサ短絡エラー";
                this._labelTorqueLowLimitError.Text = _rsSpace + mars.MotorDetailTorqueLowLimitError;// "トルク下限エラー";
                this._labelErr2Bit6.Text = _rsSpace + mars.MotorDetailDi2CommunicateError;// "Di2通信障害(通信なし)";
                this._labelMotorOverCurrentHardError.Text = _rsSpace + mars.MotorDetailMotorOverCurrentHardError;// "モーター過電流(Hard)";
                this._labelParameterError.Text = _rsSpace + mars.MotorDetailParameterError;// "パラメータ異常";
                this._labelCSError.Text = _rsSpace + mars.MotorDetailCSError;// "CS異常";
                this._labelBatteryAttestationError.Text = _rsSpace + mars.MotorDetailBatteryAttestationError;// "バッテリー認証エラー";
                this._labelTorqueInputError.Text = _rsSpace + mars.MotorDetailTorqueInputError;// "トルク入力エラー";
                this._labelMotorOverCurrentSoftError.Text = _rsSpace + mars.MotorDetailMotorOverCurrentSoftError;// "モーター過電流(Soft)";
                this._labelBatteryCommError.Text = _rsSpace + mars.MotorDetailBatteryCommError;// "バッテリー通信エラー";
                this._labelHandSwitchCommError.Text = _rsSpace + mars.MotorDetailHandSwitchCommError;// "ハンドルスイッチ通信障害";
                this._labelMotorOverHeat2.Text =_rsSpace + mars.MotorDetailMotorOverHeat2;// "モーター過熱2";
                this._labelMotorOverHeat1.Text = _rsSpace + mars.MotorDetailMotorOverHeat1;// "モーター過熱1";
                this._labelBatteryOverHeat2.Text = _rsSpace + mars.MotorDetailBatteryOverHeat2;// "バッテリー過熱2";
                this._labelBatteryOverHeat1.Text = _rsSpace + mars.MotorDetailBatteryOverHeat1;// "バッテリー過熱1";
                // _labelErr3Bit7 carries the hand switch break error text and pairs with the
                // _lampErr3Bit7 row further down.
                this._labelErr3Bit7.Text = _rsSpace + mars.MotorDetailHandSwitchBreakError;// "ハンドルスイッチ断線エラー";
                this._labelHandSwitchShortError.Text = _rsSpace + mars.MotorDetailHandSwitchShortError;// "ハンドルスイッチ短絡エラー";
                // The WrnBit7 and WrnBit6 labels carry the two Di2 warning texts and pair with the
                // _lampWrnBit7 and _lampWrnBit6 rows of lamps.
                this._labelWrnBit7.Text = _rsSpace + mars.MotorDetailDi2ConnectWarning;// "Di2通信ﾜｰﾆﾝｸﾞ(接続なし)";
                this._labelWrnBit6.Text = _rsSpace + mars.MotorDetailDi2Warning;// "Di2通信ﾜｰﾆﾝｸﾞ";
                this._labelCrankSensorError.Text = _rsSpace + mars.MotorDetailCrankSensorError;// "クランクセンサエラー";
                this._labelSpeedSensorError.Text = _rsSpace + mars.MotorDetailSpeedSensorError;// "車速センサエラー";
                this._labelTorqueNoWriteError.Text = _rsSpace + mars.MotorDetailTorqueNoWriteError;// "トルク非書込エラー";
                this._labelWrnBit4.Text = _rsSpace + mars.MotorDetailFlashRomError;// "FlashROMエラー";
                this._labelAttestationICRomIDError.Text = _rsSpace + mars.MotorDetailAttestationICRomIDError;// "認証ICROM-ID不正エラー";
                this._labelEEPROMInitError.Text = _rsSpace + mars.MotorDetailEEPROMInitError;// "EEPROM初期化エラー";
                this._labelLowBatteryWarning.Text = _rsSpace + mars.MotorDetailLowBatteryWarning;// "低電圧ﾜｰﾆﾝｸﾞ";
                this._labelLowBatteryError.Text = _rsSpace + mars.MotorDetailLowBatteryError;// "低電圧エラー";
                this._labelTorqueBarcodeError.Text = _rsSpace + mars.MotorDetailTorqueBarcodeError;// "トルクバーコードエラー";
                this._labelMotorBarcodeError.Text = _rsSpace + mars.MotorDetailMotorBarcodeError;// "モーターバーコードエラー";
                this._labelWriteDataError.Text = _rsSpace + mars.MotorDetailWriteDataError;// "データ書込エラー";

                // Lamp
                // for Motor
                {
                    // Each lamp receives a base image plus a one-element alternate list holding
                    // the red lamp. The same Bitmap instance and the same List instance are passed
                    // to every lamp in this block.
                    Bitmap tmp = MainFormImage.lampBlack;
                    List<Image> alternate1 = new List<Image>(new Image[] { MainFormImage.lampRed });
                    // The grey image is loaded once here. It is used only as the base of the past
                    // and accumulated lamps in the six rows that begin at WrnBit4.
                    Bitmap lampGrey = MainFormImage.lampGrey;
                    // Every row follows the same six-lamp pattern of Now, Old1 to Old4 and OldAll.
                    // Adding a condition means setting all six lamps here and adding a matching
                    // label above.
                    this._lampTorqueSensorInitErrorNow.SetImage(tmp, alternate1);
                    this._lampTorqueSensorInitErrorOld1.SetImage(tmp, alternate1);
                    this._lampTorqueSensorInitErrorOld2.SetImage(tmp, alternate1);
                    this._lampTorqueSensorInitErrorOld3.SetImage(tmp, alternate1);
                    this._lampTorqueSensorInitErrorOld4.SetImage(tmp, alternate1);
                    this._lampTorqueSensorInitErrorOldAll.SetImage(tmp, alternate1);

                    this._lampTorqueSensorShortErrorNow.SetImage(tmp, alternate1);
                    this._lampTorqueSensorShortErrorOld1.SetImage(tmp, alternate1);
                    this._lampTorqueSensorShortErrorOld2.SetImage(tmp, alternate1);
                    this._lampTorqueSensorShortErrorOld3.SetImage(tmp, alternate1);
                    this._lampTorqueSensorShortErrorOld4.SetImage(tmp, alternate1);
                    this._lampTorqueSensorShortErrorOldAll.SetImage(tmp, alternate1);

                    this._lampMotorOverCurrentHardErrorNow.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentHardErrorOld1.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentHardErrorOld2.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentHardErrorOld3.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentHardErrorOld4.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentHardErrorOldAll.SetImage(tmp, alternate1);

                    this._lampParameterErrorNow.SetImage(tmp, alternate1);
                    this._lampParameterErrorOld1.SetImage(tmp, alternate1);
                    this._lampParameterErrorOld2.SetImage(tmp, alternate1);
                    this._lampParameterErrorOld3.SetImage(tmp, alternate1);
                    this._lampParameterErrorOld4.SetImage(tmp, alternate1);
                    this._lampParameterErrorOldAll.SetImage(tmp, alternate1);

                    this._lampCSErrorNow.SetImage(tmp, alternate1);
                    this._lampCSErrorOld1.SetImage(tmp, alternate1);
                    this._lampCSErrorOld2.SetImage(tmp, alternate1);
                    this._lampCSErrorOld3.SetImage(tmp, alternate1);
                    this._lampCSErrorOld4.SetImage(tmp, alternate1);
                    this._lampCSErrorOldAll.SetImage(tmp, alternate1);

                    this._lampBatteryAttestationErrorNow.SetImage(tmp, alternate1);
                    this._lampBatteryAttestationErrorOld1.SetImage(tmp, alternate1);
                    this._lampBatteryAttestationErrorOld2.SetImage(tmp, alternate1);
                    this._lampBatteryAttestationErrorOld3.SetImage(tmp, alternate1);
                    this._lampBatteryAttestationErrorOld4.SetImage(tmp, alternate1);
                    this._lampBatteryAttestationErrorOldAll.SetImage(tmp, alternate1);

                    this._lampTorqueInputErrorNow.SetImage(tmp, alternate1);
                    this._lampTorqueInputErrorOld1.SetImage(tmp, alternate1);
                    this._lampTorqueInputErrorOld2.SetImage(tmp, alternate1);
                    this._lampTorqueInputErrorOld3.SetImage(tmp, alternate1);
                    this._lampTorqueInputErrorOld4.SetImage(tmp, alternate1);
                    this._lampTorqueInputErrorOldAll.SetImage(tmp, alternate1);

                    this._lampMotorOverCurrentSoftErrorNow.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentSoftErrorOld1.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentSoftErrorOld2.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentSoftErrorOld3.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentSoftErrorOld4.SetImage(tmp, alternate1);
                    this._lampMotorOverCurrentSoftErrorOldAll.SetImage(tmp, alternate1);

                    // The lamp rows are not in the same order as the labels: TorqueLowLimitError
                    // comes after MotorOverCurrentSoftError here but right after
                    // TorqueSensorShortError in the label list. Each call targets a named control,
                    // so the listing order does not pair lamps with labels.
                    this._lampTorqueLowLimitErrorNow.SetImage(tmp, alternate1);
                    this._lampTorqueLowLimitErrorOld1.SetImage(tmp, alternate1);
                    this._lampTorqueLowLimitErrorOld2.SetImage(tmp, alternate1);
                    this._lampTorqueLowLimitErrorOld3.SetImage(tmp, alternate1);
                    this._lampTorqueLowLimitErrorOld4.SetImage(tmp, alternate1);
                    this._lampTorqueLowLimitErrorOldAll.SetImage(tmp, alternate1);

                    this._lampErr2Bit6Now.SetImage(tmp, alternate1);
                    this._lampErr2Bit6Old1.SetImage(tmp, alternate1);
                    this._lampErr2Bit6Old2.SetImage(tmp, alternate1);
                    this._lampErr2Bit6Old3.SetImage(tmp, alternate1);
                    this._lampErr2Bit6Old4.SetImage(tmp, alternate1);
                    this._lampErr2Bit6OldAll.SetImage(tmp, alternate1);

                    this._lampBatteryCommErrorNow.SetImage(tmp, alternate1);
                    this._lampBatteryCommErrorOld1.SetImage(tmp, alternate1);
                    this._lampBatteryCommErrorOld2.SetImage(tmp, alternate1);
                    this._lampBatteryCommErrorOld3.SetImage(tmp, alternate1);
                    this._lampBatteryCommErrorOld4.SetImage(tmp, alternate1);
                    this._lampBatteryCommErrorOldAll.SetImage(tmp, alternate1);

                    this._lampHandSwitchCommErrorNow.SetImage(tmp, alternate1);
                    this._lampHandSwitchCommErrorOld1.SetImage(tmp, alternate1);
                    this._lampHandSwitchCommErrorOld2.SetImage(tmp, alternate1);
                    this._lampHandSwitchCommErrorOld3.SetImage(tmp, alternate1);
                    this._lampHandSwitchCommErrorOld4.SetImage(tmp, alternate1);
                    this._lampHandSwitchCommErrorOldAll.SetImage(tmp, alternate1);

                    this._lampMotorOverHeat2Now.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat2Old1.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat2Old2.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat2Old3.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat2Old4.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat2OldAll.SetImage(tmp, alternate1);

                    this._lampMotorOverHeat1Now.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat1Old1.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat1Old2.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat1Old3.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat1Old4.SetImage(tmp, alternate1);
                    this._lampMotorOverHeat1OldAll.SetImage(tmp, alternate1);

                    this._lampBatteryOverHeat2Now.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat2Old1.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat2Old2.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat2Old3.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat2Old4.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat2OldAll.SetImage(tmp, alternate1);

                    this._lampBatteryOverHeat1Now.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat1Old1.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat1Old2.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat1Old3.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat1Old4.SetImage(tmp, alternate1);
                    this._lampBatteryOverHeat1OldAll.SetImage(tmp, alternate1);

                    this._lampErr3Bit7Now.SetImage(tmp, alternate1);
                    this._lampErr3Bit7Old1.SetImage(tmp, alternate1);
                    this._lampErr3Bit7Old2.SetImage(tmp, alternate1);
                    this._lampErr3Bit7Old3.SetImage(tmp, alternate1);
                    this._lampErr3Bit7Old4.SetImage(tmp, alternate1);
                    this._lampErr3Bit7OldAll.SetImage(tmp, alternate1);

                    this._lampHandSwitchShortErrorNow.SetImage(tmp, alternate1);
                    this._lampHandSwitchShortErrorOld1.SetImage(tmp, alternate1);
                    this._lampHandSwitchShortErrorOld2.SetImage(tmp, alternate1);
                    this._lampHandSwitchShortErrorOld3.SetImage(tmp, alternate1);
                    this._lampHandSwitchShortErrorOld4.SetImage(tmp, alternate1);
                    this._lampHandSwitchShortErrorOldAll.SetImage(tmp, alternate1);

                    this._lampCrankSensorErrorNow.SetImage(tmp, alternate1);
                    this._lampCrankSensorErrorOld1.SetImage(tmp, alternate1);
                    this._lampCrankSensorErrorOld2.SetImage(tmp, alternate1);
                    this._lampCrankSensorErrorOld3.SetImage(tmp, alternate1);
                    this._lampCrankSensorErrorOld4.SetImage(tmp, alternate1);
                    this._lampCrankSensorErrorOldAll.SetImage(tmp, alternate1);

                    this._lampSpeedSensorErrorNow.SetImage(tmp, alternate1);
                    this._lampSpeedSensorErrorOld1.SetImage(tmp, alternate1);
                    this._lampSpeedSensorErrorOld2.SetImage(tmp, alternate1);
                    this._lampSpeedSensorErrorOld3.SetImage(tmp, alternate1);
                    this._lampSpeedSensorErrorOld4.SetImage(tmp, alternate1);
                    this._lampSpeedSensorErrorOldAll.SetImage(tmp, alternate1);

                    this._lampWrnBit7Now.SetImage(tmp, alternate1);
                    this._lampWrnBit7Old1.SetImage(tmp, alternate1);
                    this._lampWrnBit7Old2.SetImage(tmp, alternate1);
                    this._lampWrnBit7Old3.SetImage(tmp, alternate1);
                    this._lampWrnBit7Old4.SetImage(tmp, alternate1);
                    this._lampWrnBit7OldAll.SetImage(tmp, alternate1);

                    this._lampWrnBit6Now.SetImage(tmp, alternate1);
                    this._lampWrnBit6Old1.SetImage(tmp, alternate1);
                    this._lampWrnBit6Old2.SetImage(tmp, alternate1);
                    this._lampWrnBit6Old3.SetImage(tmp, alternate1);
                    this._lampWrnBit6Old4.SetImage(tmp, alternate1);
                    this._lampWrnBit6OldAll.SetImage(tmp, alternate1);

                    // This row and the five that follow (TorqueNoWriteError,
                    // AttestationICRomIDError, EEPROMInitError, LowBatteryWarning,
                    // LowBatteryError) switch to the grey base for Old1 through OldAll. Only the
                    // Now lamp keeps the black base.
                    this._lampWrnBit4Now.SetImage(tmp, alternate1);
                    this._lampWrnBit4Old1.SetImage(lampGrey, alternate1);
                    this._lampWrnBit4Old2.SetImage(lampGrey, alternate1);
                    this._lampWrnBit4Old3.SetImage(lampGrey, alternate1);
                    this._lampWrnBit4Old4.SetImage(lampGrey, alternate1);
                    this._lampWrnBit4OldAll.SetImage(lampGrey, alternate1);

                    this._lampTorqueNoWriteErrorNow.SetImage(tmp, alternate1);
                    this._lampTorqueNoWriteErrorOld1.SetImage(lampGrey, alternate1);
                    this._lampTorqueNoWriteErrorOld2.SetImage(lampGrey, alternate1);
                    this._lampTorqueNoWriteErrorOld3.SetImage(lampGrey, alternate1);
                    this._lampTorqueNoWriteErrorOld4.SetImage(lampGrey, alternate1);
                    this._lampTorqueNoWriteErrorOldAll.SetImage(lampGrey, alternate1);

                    this._lampAttestationICRomIDErrorNow.SetImage(tmp, alternate1);
                    this._lampAttestationICRomIDErrorOld1.SetImage(lampGrey, alternate1);
                    this._lampAttestationICRomIDErrorOld2.SetImage(lampGrey, alternate1);
                    this._lampAttestationICRomIDErrorOld3.SetImage(lampGrey, alternate1);
                    this._lampAttestationICRomIDErrorOld4.SetImage(lampGrey, alternate1);
                    this._lampAttestationICRomIDErrorOldAll.SetImage(lampGrey, alternate1);

                    this._lampEEPROMInitErrorNow.SetImage(tmp, alternate1);
                    this._lampEEPROMInitErrorOld1.SetImage(lampGrey, alternate1);
                    this._lampEEPROMInitErrorOld2.SetImage(lampGrey, alternate1);
                    this._lampEEPROMInitErrorOld3.SetImage(lampGrey, alternate1);
                    this._lampEEPROMInitErrorOld4.SetImage(lampGrey, alternate1);
                    this._lampEEPROMInitErrorOldAll.SetImage(lampGrey, alternate1);

                    this._lampLowBatteryWarningNow.SetImage(tmp, alternate1);
                    this._lampLowBatteryWarningOld1.SetImage(lampGrey, alternate1);
                    this._lampLowBatteryWarningOld2.SetImage(lampGrey, alternate1);
                    this._lampLowBatteryWarningOld3.SetImage(lampGrey, alternate1);
                    this._lampLowBatteryWarningOld4.SetImage(lampGrey, alternate1);
                    this._lampLowBatteryWarningOldAll.SetImage(lampGrey, alternate1);

                    this._lampLowBatteryErrorNow.SetImage(tmp, alternate1);
                    this._lampLowBatteryErrorOld1.SetImage(lampGrey, alternate1);
                    this._lampLowBatteryErrorOld2.SetImage(lampGrey, alternate1);
                    this._lampLowBatteryErrorOld3.SetImage(lampGrey, alternate1);
                    this._lampLowBatteryErrorOld4.SetImage(lampGrey, alternate1);
                    this._lampLowBatteryErrorOldAll.SetImage(lampGrey, alternate1);

                    // The last three rows, the two barcode errors and the write-data error, return
                    // to the black base on all six lamps.
                    this._lampTorqueBarcodeErrorNow.SetImage(tmp, alternate1);
                    this._lampTorqueBarcodeErrorOld1.SetImage(tmp, alternate1);
                    this._lampTorqueBarcodeErrorOld2.SetImage(tmp, alternate1);
                    this._lampTorqueBarcodeErrorOld3.SetImage(tmp, alternate1);
                    this._lampTorqueBarcodeErrorOld4.SetImage(tmp, alternate1);
                    this._lampTorqueBarcodeErrorOldAll.SetImage(tmp, alternate1);

                    this._lampMotorBarcodeErrorNow.SetImage(tmp, alternate1);
                    this._lampMotorBarcodeErrorOld1.SetImage(tmp, alternate1);
                    this._lampMotorBarcodeErrorOld2.SetImage(tmp, alternate1);
                    this._lampMotorBarcodeErrorOld3.SetImage(tmp, alternate1);
                    this._lampMotorBarcodeErrorOld4.SetImage(tmp, alternate1);
                    this._lampMotorBarcodeErrorOldAll.SetImage(tmp, alternate1);

                    this._lampWriteDataErrorNow.SetImage(tmp, alternate1);
                    this._lampWriteDataErrorOld1.SetImage(tmp, alternate1);
                    this._lampWriteDataErrorOld2.SetImage(tmp, alternate1);
                    this._lampWriteDataErrorOld3.SetImage(tmp, alternate1);
                    this._lampWriteDataErrorOld4.SetImage(tmp, alternate1);
                    this._lampWriteDataErrorOldAll.SetImage(tmp, alternate1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the grid through the control manager and then refreshes visibility, always as
        /// this pair and in this order. It is called on Load and again by InitializePanel for the
        /// prepare and mismatch modes.
        /// </summary>
        private void ClearPanel()
        {
            this._ctrlMng.InitCtrl();
            this.UpdateControlVisible();
        }
        /// <summary>
        /// パネルを初期化します。
        /// </summary>
        public void InitializePanel()
        {
            // Without a Manager there is no mode to read, so the panel stays as the last clear or
            // update left it. On Load, that is the state ClearPanel just set.
            if (this.Manager == null)
            {
                return;
            }
            // The application mode alone decides whether the grid is filled from data, reset, or
            // left untouched.
            ApplicationMode mode = this.Manager.ApplicationMode;
            switch (mode)
            {
                // The two diagnosis result modes and History fill the grid through UpdatePanel,
                // which runs UpdateCtrl and then UpdateControlVisible.
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    this.UpdatePanel();
                    return;

                // The three mismatch modes and DignosisPrepare reset the grid through ClearPanel,
                // so it shows the InitCtrl state instead of earlier values.
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchPeripheralLength:
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.DignosisPrepare:
                    this.ClearPanel();
                    return;

                // Any other mode leaves the grid exactly as it is. When reached from Load, that
                // means the state ClearPanel set just before.
                default:
                    return;
            }
        }

        /// <summary>
        /// パネルを閉じます。
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネルを更新します。
        /// </summary>
        public void UpdatePanel()
        {
            // UpdateCtrl runs before UpdateControlVisible, mirroring ClearPanel, so visibility is
            // refreshed only after the control manager has filled the controls.
            this._ctrlMng.UpdateCtrl();
            this.UpdateControlVisible();
        }

    }
}
