namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    using System.Drawing;
    using System.Windows.Forms;
    using Lorvolin.Framework.View.Resource.Factory;
    using Lorvolin.Framework.View.Implement.Utility;
    using Lorvolin.Framework.View.Resource.Interface.MainForm;
    using Lorvolin.Framework.View.Resource.Image.MainForm;
    using System.Collections.Generic;
    
    public partial class MotorDetailParameter : UserControl, Lorvolin.Framework.View.Interface.IMotorDetailParameterControl, Lorvolin.Framework.View.Interface.IMotorControl, Lorvolin.Framework.View.Interface.IMainPanel, Lorvolin.Framework.View.Interface.IBaseFunction
    {

        #region InitializeResource

        /// <summary>
        /// リソースの初期化を行います。
        /// </summary>
        public void InitializeResource()
        {
            try
            { 
                IMainAreaString rs = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                int activeLCID = ResourceFactory.GetApplicationLcid();
                bool isJapanese = ResourceFactory.IsJapaneseLCID(activeLCID);
                bool isKorean = ResourceFactory.IsKoreanLCID(activeLCID);
                this._fontUtil = new FontUtil(this);
                this._fontUtil.InitializeAllControlFont(this);

                if (isKorean == true)
                {
                    this._fontUtil.SetSmallFont(this._labelLeftNow);
                    this._fontUtil.SetSmallFont(this._labelLeftOld);
                    this._fontUtil.SetSmallFont(this._labelLeftAll);
                    this._fontUtil.SetSmallFont(this._labelRightNow);
                    this._fontUtil.SetSmallFont(this._labelRightOld);
                    this._fontUtil.SetSmallFont(this._labelRightAll);
                }
                else
                {
                    this._fontUtil.SetMicroFont(this._labelLeftNow);
                    this._fontUtil.SetMicroFont(this._labelLeftOld);
                    this._fontUtil.SetMicroFont(this._labelLeftAll);
                    this._fontUtil.SetMicroFont(this._labelRightNow);
                    this._fontUtil.SetMicroFont(this._labelRightOld);
                    this._fontUtil.SetMicroFont(this._labelRightAll);
                }
                
                this._fontUtil.SetMicroFont(this._labelLeft01);
                this._fontUtil.SetMicroFont(this._labelLeft02);
                this._fontUtil.SetMicroFont(this._labelLeft03);
                this._fontUtil.SetMicroFont(this._labelLeft04);
                this._fontUtil.SetMicroFont(this._labelRight01);
                this._fontUtil.SetMicroFont(this._labelRight02);
                this._fontUtil.SetMicroFont(this._labelRight03);
                this._fontUtil.SetMicroFont(this._labelRight04);

                this._labelLeftNow.Text     = rs.MotorDetailNow;
                this._labelLeftOld.Text     = rs.MotorDetailOld;
                this._labelLeftAll.Text     = rs.MotorDetailAll;
                this._labelRightNow.Text    = rs.MotorDetailNow;
                this._labelRightOld.Text    = rs.MotorDetailOld;

                if (isJapanese)
                {
                    this._labelRightOld.Text += "  ";
                }
                this._labelRightAll.Text    = rs.MotorDetailAll;
                
                if (isJapanese)
                {
                    this._rsSpace = "    ";
                }

                this._labelTorqueSensorInitError.Text       = this._rsSpace + rs.MotorDetailTorqueSensorInitError;
                this._labelTorqueSensorShortError.Text      = this._rsSpace + rs.MotorDetailTorqueSensorShortError;
                this._labelTorqueLowLimitError.Text         = this._rsSpace + rs.MotorDetailTorqueLowLimitError;
                this._labelErr2Bit6.Text                    = this._rsSpace + rs.MotorDetailDi2CommunicateError;
                this._labelMotorOverCurrentHardError.Text   = this._rsSpace + rs.MotorDetailMotorOverCurrentHardError;
                this._labelParameterError.Text              = this._rsSpace + rs.MotorDetailParameterError;
                this._labelCSError.Text                     = this._rsSpace + rs.MotorDetailCSError;
                this._labelBatteryAttestationError.Text     = this._rsSpace + rs.MotorDetailBatteryAttestationError;
                this._labelTorqueInputError.Text            = this._rsSpace + rs.MotorDetailTorqueInputError;
                this._labelMotorOverCurrentSoftError.Text   = this._rsSpace + rs.MotorDetailMotorOverCurrentSoftError;
                this._labelBatteryCommError.Text            = this._rsSpace + rs.MotorDetailBatteryCommError;
                this._labelHandSwitchCommError.Text         = this._rsSpace + rs.MotorDetailHandSwitchCommError;
                this._labelMotorOverHeat2.Text              = this._rsSpace + rs.MotorDetailMotorOverHeat2;
                this._labelMotorOverHeat1.Text              = this._rsSpace + rs.MotorDetailMotorOverHeat1;
                this._labelBatteryOverHeat2.Text            = this._rsSpace + rs.MotorDetailBatteryOverHeat2;
                this._labelBatteryOverHeat1.Text            = this._rsSpace + rs.MotorDetailBatteryOverHeat1;
                this._labelErr3Bit7.Text                    = this._rsSpace + rs.MotorDetailHandSwitchBreakError;
                this._labelHandSwitchShortError.Text        = this._rsSpace + rs.MotorDetailHandSwitchShortError;
                this._labelWrnBit7.Text                     = this._rsSpace + rs.MotorDetailDi2ConnectWarning;
                this._labelWrnBit6.Text                     = this._rsSpace + rs.MotorDetailDi2Warning;
                this._labelCrankSensorError.Text            = this._rsSpace + rs.MotorDetailCrankSensorError;
                this._labelSpeedSensorError.Text            = this._rsSpace + rs.MotorDetailSpeedSensorError;
                this._labelTorqueNoWriteError.Text          = this._rsSpace + rs.MotorDetailTorqueNoWriteError;
                this._labelWrnBit4.Text                     = this._rsSpace + rs.MotorDetailFlashRomError;
                this._labelAttestationICRomIDError.Text     = this._rsSpace + rs.MotorDetailAttestationICRomIDError;
                this._labelEEPROMInitError.Text             = this._rsSpace + rs.MotorDetailEEPROMInitError;
                this._labelLowBatteryWarning.Text           = this._rsSpace + rs.MotorDetailLowBatteryWarning;
                this._labelLowBatteryError.Text             = this._rsSpace + rs.MotorDetailLowBatteryError;
                this._labelTorqueBarcodeError.Text          = this._rsSpace + rs.MotorDetailTorqueBarcodeError;
                this._labelMotorBarcodeError.Text           = this._rsSpace + rs.MotorDetailMotorBarcodeError;
                this._labelWriteDataError.Text              = this._rsSpace + rs.MotorDetailWriteDataError;

                Image lampBlack;
                Image lampGrey;
                List<Image> listLampRed;

                // 消灯
                lampBlack = MainFormImage.lampBlack;

                // 点灯
                listLampRed = new List<Image>();
                listLampRed.Add(MainFormImage.lampRed);

                lampGrey = MainFormImage.lampGrey;

                // 初期値
                _lampTorqueSensorInitErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorInitErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorInitErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorInitErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorInitErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorInitErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // IF101 トルクセンサ回路短絡アラーム
                _lampTorqueSensorShortErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorShortErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorShortErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorShortErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorShortErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueSensorShortErrorOldAll.SetImage((Image)lampBlack, listLampRed);
                
                // IM101 重故障
                _lampMotorOverCurrentHardErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentHardErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentHardErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentHardErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentHardErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentHardErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // IM201 パラメータ異常アラーム
                _lampParameterErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampParameterErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampParameterErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampParameterErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampParameterErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampParameterErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // IM301 認証IC異常
                _lampCSErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampCSErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampCSErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampCSErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampCSErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampCSErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // IM401 バッテリ側認証アラーム
                _lampBatteryAttestationErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryAttestationErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryAttestationErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryAttestationErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryAttestationErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryAttestationErrorOldAll.SetImage((Image)lampBlack, listLampRed);
                
                // IM602 モータ過負荷軽故障
                _lampTorqueInputErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueInputErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueInputErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueInputErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueInputErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueInputErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // IM801 軽故障
                _lampMotorOverCurrentSoftErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentSoftErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentSoftErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentSoftErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentSoftErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverCurrentSoftErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // WD601 過アシストアラーム
                _lampTorqueLowLimitErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueLowLimitErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueLowLimitErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueLowLimitErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueLowLimitErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueLowLimitErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // err2ビット6 M・Die2通信異常
                _lampErr2Bit6Now.SetImage((Image)lampBlack, listLampRed);
                _lampErr2Bit6Old1.SetImage((Image)lampBlack, listLampRed);
                _lampErr2Bit6Old2.SetImage((Image)lampBlack, listLampRed);
                _lampErr2Bit6Old3.SetImage((Image)lampBlack, listLampRed);
                _lampErr2Bit6Old4.SetImage((Image)lampBlack, listLampRed);
                _lampErr2Bit6OldAll.SetImage((Image)lampBlack, listLampRed);

                // IF806 バッテリ通信衝突アラーム
                _lampBatteryCommErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryCommErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryCommErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryCommErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryCommErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryCommErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // IF805 スイッチ通信衝突アラーム
                _lampHandSwitchCommErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchCommErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchCommErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchCommErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchCommErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchCommErrorOldAll.SetImage((Image)lampBlack, listLampRed);
                
                // WD001 モータ温度超過2アラーム
                _lampMotorOverHeat2Now.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat2Old1.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat2Old2.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat2Old3.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat2Old4.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat2OldAll.SetImage((Image)lampBlack, listLampRed);

                // WD002 モータ温度超過1アラーム
                _lampMotorOverHeat1Now.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat1Old1.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat1Old2.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat1Old3.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat1Old4.SetImage((Image)lampBlack, listLampRed);
                _lampMotorOverHeat1OldAll.SetImage((Image)lampBlack, listLampRed);
               
                // WD401 バッテリ温度超過2アラーム
                _lampBatteryOverHeat2Now.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat2Old1.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat2Old2.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat2Old3.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat2Old4.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat2OldAll.SetImage((Image)lampBlack, listLampRed);
                
                // WD402 バッテリ温度超過1アラーム
                _lampBatteryOverHeat1Now.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat1Old1.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat1Old2.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat1Old3.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat1Old4.SetImage((Image)lampBlack, listLampRed);
                _lampBatteryOverHeat1OldAll.SetImage((Image)lampBlack, listLampRed);

                // err3ビット7
                _lampErr3Bit7Now.SetImage((Image)lampBlack, listLampRed);
                _lampErr3Bit7Old1.SetImage((Image)lampBlack, listLampRed);
                _lampErr3Bit7Old2.SetImage((Image)lampBlack, listLampRed);
                _lampErr3Bit7Old3.SetImage((Image)lampBlack, listLampRed);
                _lampErr3Bit7Old4.SetImage((Image)lampBlack, listLampRed);
                _lampErr3Bit7OldAll.SetImage((Image)lampBlack, listLampRed);
                
                // IF102 スイッチ回路短絡アラーム
                _lampHandSwitchShortErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchShortErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchShortErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchShortErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchShortErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampHandSwitchShortErrorOldAll.SetImage((Image)lampBlack, listLampRed);
                
                // IF201 クランク回転速度センサ異常アラーム
                _lampCrankSensorErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampCrankSensorErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampCrankSensorErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampCrankSensorErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampCrankSensorErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampCrankSensorErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // IF202 車速センサ異常アラーム
                _lampSpeedSensorErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampSpeedSensorErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampSpeedSensorErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampSpeedSensorErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampSpeedSensorErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampSpeedSensorErrorOldAll.SetImage((Image)lampBlack, listLampRed);
                    
                // IFW704 Di2接続警告
                _lampWrnBit7Now.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit7Old1.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit7Old2.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit7Old3.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit7Old4.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit7OldAll.SetImage((Image)lampBlack, listLampRed);

                // IFW703 Di2警告
                _lampWrnBit6Now.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit6Old1.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit6Old2.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit6Old3.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit6Old4.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit6OldAll.SetImage((Image)lampBlack, listLampRed);

                // IM203 フラッシュROM異常アラーム
                _lampWrnBit4Now.SetImage((Image)lampBlack, listLampRed);
                _lampWrnBit4Old1.SetImage((Image)lampGrey, listLampRed);
                _lampWrnBit4Old2.SetImage((Image)lampGrey, listLampRed);
                _lampWrnBit4Old3.SetImage((Image)lampGrey, listLampRed);
                _lampWrnBit4Old4.SetImage((Image)lampGrey, listLampRed);
                _lampWrnBit4OldAll.SetImage((Image)lampGrey, listLampRed);

                // IM302 認証IC-ROMID異常
                _lampAttestationICRomIDErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampAttestationICRomIDErrorOld1.SetImage((Image)lampGrey, listLampRed);
                _lampAttestationICRomIDErrorOld2.SetImage((Image)lampGrey, listLampRed);
                _lampAttestationICRomIDErrorOld3.SetImage((Image)lampGrey, listLampRed);
                _lampAttestationICRomIDErrorOld4.SetImage((Image)lampGrey, listLampRed);
                _lampAttestationICRomIDErrorOldAll.SetImage((Image)lampGrey, listLampRed);

                // TW101 トルクセンサ無書込アラーム
                _lampTorqueNoWriteErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueNoWriteErrorOld1.SetImage((Image)lampGrey, listLampRed);
                _lampTorqueNoWriteErrorOld2.SetImage((Image)lampGrey, listLampRed);
                _lampTorqueNoWriteErrorOld3.SetImage((Image)lampGrey, listLampRed);
                _lampTorqueNoWriteErrorOld4.SetImage((Image)lampGrey, listLampRed);
                _lampTorqueNoWriteErrorOldAll.SetImage((Image)lampGrey, listLampRed);

                // IM103 EEPROM初期化要求
                _lampEEPROMInitErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampEEPROMInitErrorOld1.SetImage((Image)lampGrey, listLampRed);
                _lampEEPROMInitErrorOld2.SetImage((Image)lampGrey, listLampRed);
                _lampEEPROMInitErrorOld3.SetImage((Image)lampGrey, listLampRed);
                _lampEEPROMInitErrorOld4.SetImage((Image)lampGrey, listLampRed);
                _lampEEPROMInitErrorOldAll.SetImage((Image)lampGrey, listLampRed);

                // IF403 バッテリ低下警告
                _lampLowBatteryWarningNow.SetImage((Image)lampBlack, listLampRed);
                _lampLowBatteryWarningOld1.SetImage((Image)lampGrey, listLampRed);
                _lampLowBatteryWarningOld2.SetImage((Image)lampGrey, listLampRed);
                _lampLowBatteryWarningOld3.SetImage((Image)lampGrey, listLampRed);
                _lampLowBatteryWarningOld4.SetImage((Image)lampGrey, listLampRed);
                _lampLowBatteryWarningOldAll.SetImage((Image)lampGrey, listLampRed);

                // IF404 バッテリ低下アラーム
                _lampLowBatteryErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampLowBatteryErrorOld1.SetImage((Image)lampGrey, listLampRed);
                _lampLowBatteryErrorOld2.SetImage((Image)lampGrey, listLampRed);
                _lampLowBatteryErrorOld3.SetImage((Image)lampGrey, listLampRed);
                _lampLowBatteryErrorOld4.SetImage((Image)lampGrey, listLampRed);
                _lampLowBatteryErrorOldAll.SetImage((Image)lampGrey, listLampRed);

                // TW102 トルクセンサ・バーコード接続異常
                _lampTorqueBarcodeErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueBarcodeErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueBarcodeErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueBarcodeErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueBarcodeErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampTorqueBarcodeErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // IM104 モータ・バーコード接続異常
                _lampMotorBarcodeErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampMotorBarcodeErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampMotorBarcodeErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampMotorBarcodeErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampMotorBarcodeErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampMotorBarcodeErrorOldAll.SetImage((Image)lampBlack, listLampRed);

                // EWUSB1xx 無線受信機書込失敗
                _lampWriteDataErrorNow.SetImage((Image)lampBlack, listLampRed);
                _lampWriteDataErrorOld1.SetImage((Image)lampBlack, listLampRed);
                _lampWriteDataErrorOld2.SetImage((Image)lampBlack, listLampRed);
                _lampWriteDataErrorOld3.SetImage((Image)lampBlack, listLampRed);
                _lampWriteDataErrorOld4.SetImage((Image)lampBlack, listLampRed);
                _lampWriteDataErrorOldAll.SetImage((Image)lampBlack, listLampRed);
            }
            catch
            { 
            }
        } 

        #endregion

        /// <summary>
        /// マネージャクラスに所属する変数を初期化し、更新後の
        /// 状態とコントロールをあわせます。
        /// </summary>
        private void ClearPanel()
        {
            this._ctrlMng.InitCtrl();
            this.UpdateControlVisible();
        }
        #region IMainPanelインターフェース

        /// <summary>
        /// パネルの初期化を行います。
        /// </summary>
        public void InitializePanel()
        {
            if (this.Manager == null)
            {
                return;
            }
            
            // ApplicationModeを取得。
            Lorvolin.Framework.View.Interface.ApplicationMode mode = this.Manager.ApplicationMode;
            
            // ApplicationModeで処理を選択。
            switch (mode)
            {
                // 診断後と履歴表示中にPanelの値を更新します。
                case Lorvolin.Framework.View.Interface.ApplicationMode.DignosisComplete:
                case Lorvolin.Framework.View.Interface.ApplicationMode.DignosisFailed:
                case Lorvolin.Framework.View.Interface.ApplicationMode.History:
                    {
                        this.UpdatePanel();
                        break;
                    }
                // 各種環境の「異常」の時と診断準備中にPanelの値を初期化します。
                case Lorvolin.Framework.View.Interface.ApplicationMode.MismatchApplication:
                case Lorvolin.Framework.View.Interface.ApplicationMode.MismatchApparatus:
                case Lorvolin.Framework.View.Interface.ApplicationMode.MismatchPeripheralLength:
                case Lorvolin.Framework.View.Interface.ApplicationMode.DignosisPrepare:
                    {
                        this.ClearPanel();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// パネルの後始末を行います。
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネルの更新を行います。
        /// </summary>
        public void UpdatePanel()
        {
            this._ctrlMng.UpdateCtrl();
            this.UpdateControlVisible();
        }

        #endregion
    }
}
