/*
 * Supplies the motor-side checks and values that a maintenance screen displays: the motor barcode,
 * error and warning bits, compact error codes, temperature and distance strings, and the
 * shift-point adjustment results. The constructor sets user-setting defaults and then calls Clear.
 * Clear sets MotorBlockData to null, so SetMotorType must run before the block methods
 * (SetBlockData, GetBlockData, IsCheckSum, GetTorqueAdValue, IsConfigErr) do anything useful.
 * Until then those methods return false, null or zeros. Several members read Manager, which the
 * constructor does not set, so it must be assigned before GetMotorBarcode, GetTempratureString or
 * the IsChkTd*ReAdjust methods are called. The Td* string properties hide their byte value behind
 * the common None text unless the matching diagnosis result is OK.
 */
using System;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// FunctionManagerのモータ制御クラスです
    /// </summary>
    public partial class MotorControl
    {
        #region "IF 関数"

        /// <summary>
        /// モータ側のバーコード(1次・2次共通)の値を返す。
        /// </summary>
        /// <returns>
        /// モータ側のバーコードで取得した値 
        /// </returns>
        public string GetMotorBarcode()
        {
            // Every branch below overwrites this value, so the result is either the hex string or
            // the common None text and never empty.
            string strRet = string.Empty;

            // A disconnected motor and a missing data buffer both fall back to None, so callers
            // always get a displayable string.
            if (this.Manager.IsConnectMotor)
            {
                if (IsExistMOTData())
                {
                    try
                    {
                        // Formats the first eight entries of _dtMOTDataR as upper-case hex. Field
                        // 1 uses X1, so it needs only one digit when the value is below 0x10. For
                        // example, values 1A,05,00,FF,01,02,03,04 give "1A500FF01020304".
                        strRet = string.Format("{0:X2}{1:X1}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}",
                                   _dtMOTDataR[0], _dtMOTDataR[1], _dtMOTDataR[2], _dtMOTDataR[3],
                           _dtMOTDataR[4], _dtMOTDataR[5], _dtMOTDataR[6], _dtMOTDataR[7]);
                    }
                    catch
                    {
                        // Any exception while formatting, such as a buffer with fewer than eight
                        // entries, is swallowed and becomes None instead of reaching the caller.
                        strRet = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    }
                }
                else
                {
                    strRet = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
            else
            {
                strRet = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return strRet;
        }
        #endregion

        #region "IF コンフィグ異常"

        /// <summary>
        /// コンフィグ異常が発生しているかどうかを判断します。
        /// </summary>
        /// <returns></returns>
        public bool IsConfigErr()
        {
            // MotorBlockData is null after Clear and stays null until SetMotorType picks a known
            // type; in that case no config error is reported.
            if (MotorBlockData == null)
            {
                return false;
            }
            return MotorBlockData.IsConfigErr();
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iniUtil">ini読込・書込用</param>
        public MotorControl(IniStreamFileUtil iniUtil)
        {
            // Only stored here; this part of the class does not read it.
            _iniUtil = iniUtil;

            // The wheel and gear settings get fixed defaults. The light, maker-info, barcode and
            // mode-order settings start at zero, empty or Off.
            PLUsrWheelPerimeter = 2.18;
            PLUsrRearGear = 19;
            PLUsrInnerGearRatio = 1.615;
            PLUsrFrontGear = 9;
            PLFile = "";
            PLFrmFile = "";
            PLUsrMotorLight = 0;
            PLUsrMotorPowerOnLight = 0;
            PLUsrMotorDD = 0;
            PLUsrMakerInfo1 = string.Empty;
            PLUsrMakerInfo1Checked = false;
            PLUsrMakerInfo2 = string.Empty;
            PLUsrMakerInfo2Checked = false;
            PLUsrMakerInfo3 = string.Empty;
            PLUsrMakerInfo3Checked = false;
            PLUsrTorqueBarcode = string.Empty;
            PLUsrRotateSensorChecked = false;
            PLUsrMotorBarcode = string.Empty;
            PLUsrModeSwitchingOrder1 = MotorAssistMode.Off;
            PLUsrModeSwitchingOrder2 = MotorAssistMode.Off;
            PLUsrModeSwitchingOrder3 = MotorAssistMode.Off;
            PLUsrModeSwitchingOrder4 = MotorAssistMode.Off;
            PLUsrModeSwitchingOrder5 = MotorAssistMode.Off;
            PLUsrModeSelFlag = MotorAssistModeSelFlag.None;
            PLUsrStartUpAssistMode = 0;
            PLUsrAssistStopCapacity = 0;
            // Assigned before Clear, which does not touch this property, so it keeps this value
            // across later Clear calls.
            AccountNumberSupport = GetMotorSupportAccountNumberParameter();
            // Clear runs last, so all buffers and diagnosis results start in their cleared state
            // and MotorBlockData is null until SetMotorType is called.
            Clear();
        }

        #region "IF 機種のセット"
        /// <summary>
        /// モータ機種のセット
        /// </summary>
        /// <param name="appartus"></param>
        public void SetMotorType(MotorApparatusType appartus)
        {
            // ApparatusType is recorded even when no branch below matches. For Unknown or any
            // unlisted type, MotorBlockData keeps whatever it already held, which is null after
            // Clear.
            ApparatusType = appartus;
            if (appartus == MotorApparatusType.Front2014)
            {
                // Each block implementation is built with this control instance as its constructor
                // argument.
                this.MotorBlockData = new MotorBlockFront2014(this);
            }
            else if (appartus == MotorApparatusType.Center2014)
            {
                this.MotorBlockData = new MotorBlockCenter2014(this);
            }
            else if (appartus == MotorApparatusType.Center2013)
            {
                this.MotorBlockData = new MotorBlockCenter2013(this);
            }
			else if( appartus == MotorApparatusType.Center2016_X0 )
			{
				this.MotorBlockData = new MotorBlockCenter2016X0( this );
			}
			else if( appartus == MotorApparatusType.Center2016_X1 )
			{
				this.MotorBlockData = new MotorBlockCenter2016X1( this );
			}
			else if( appartus == MotorApparatusType.Center2017_X0 )
			{
				this.MotorBlockData = new MotorBlockCenter2017X0( this );
			}
			else if( appartus == MotorApparatusType.Center2017_X1 )
			{
				this.MotorBlockData = new MotorBlockCenter2017X1( this );
			}
			else if( appartus == MotorApparatusType.Center2017_ENX0 )
			{
				this.MotorBlockData = new MotorBlockCenter2017ENX0( this );
			}
			else if( appartus == MotorApparatusType.Center2017_GX0 )
			{
				this.MotorBlockData = new MotorBlockCenter2017GX0( this );
			}
        }
        #endregion
        #region "IF モータエラー状態チェック"

        #region "IF モータエラーのエラーコードの正誤チェック 複数対応"

        /// <summary>
        /// モータエラー状態を取得します。複数回数確認可能
        /// </summary>
        /// <param name="errType">取得するモータ機器エラー種別</param>
        /// <param name="dtType">取得するblockデータ製品所属種別</param>
        /// <returns>エラー状態（true:正常、false:エラー）</returns>
        public bool[] GetChkMotorError(MotorEcErrorType errType, MotorDataType dtType)
        {
            // If creating the array throws, null is returned. If a later check throws, the catch
            // leaves the remaining slots false, and false reads as an error.
            bool[] res = null;

            try
            {
                res = new bool[6];

                // Slot order is fixed: 0 is Now, 1 to 4 are Old1 to Old4, and 5 is OldAll. Callers
                // index the result by these positions.
                res[0] = IsChkMotorError(errType, MotorStatusData.Now, dtType);
                res[1] = IsChkMotorError(errType, MotorStatusData.Old1, dtType);
                res[2] = IsChkMotorError(errType, MotorStatusData.Old2, dtType);
                res[3] = IsChkMotorError(errType, MotorStatusData.Old3, dtType);
                res[4] = IsChkMotorError(errType, MotorStatusData.Old4, dtType);
                res[5] = IsChkMotorError(errType, MotorStatusData.OldAll, dtType);
            }
            catch
            {

            }

            return res;
        }
        #endregion

        #region "IF モータエラーのエラーコードの正誤チェック 1つの状態に対する確認"

        /// <summary>
        /// モータエラー状態を取得します
        /// </summary>
        /// <param name="errType">取得するモータ機器エラー種別</param>
        /// <param name="status">取得するエラーコードの状況</param>
        /// <param name="dtType">取得するblockデータ製品所属種別</param>
        /// <returns>エラー状態（true:正常、false:エラー）</returns>
        public bool IsChkMotorError(MotorEcErrorType errType, MotorStatusData status, MotorDataType dtType)
        {
            // iEr stays 0 when no category bit is set in errType, so the method then returns true
            // (normal).
            int iEr = 0;

            // The status picks the history slot. Inside each slot the category bits are tested in
            // the order 1, 2, 3, 4 and the first match wins, so an errType carrying several
            // category bits only ever reads the lowest-numbered category's word.
            switch (status)
            {
                case MotorStatusData.Now:
                    if ((errType & MotorEcErrorType.CtgErr1) != 0)
                    {
                        // InspectData selects the inspection fields; every other MotorDataType
                        // value selects the matching Real fields.
                        iEr = dtType == MotorDataType.InspectData ? Er1 : Er1Real;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr2) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er2 : Er2Real;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr3) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er3 : Er3Real;

                    }
                    else if ((errType & MotorEcErrorType.CtgErr4) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er4 : Er4Real;
                    }
                    break;
                case MotorStatusData.Old1:
                    if ((errType & MotorEcErrorType.CtgErr1) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er1_Old1 : Er1Real_Old1;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr2) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er2_Old1 : Er2Real_Old1;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr3) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er3_Old1 : Er3Real_Old1;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr4) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er4_Old1 : Er4Real_Old1;
                    }
                    break;
                case MotorStatusData.Old2:
                    if ((errType & MotorEcErrorType.CtgErr1) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er1_Old2 : Er1Real_Old2;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr2) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er2_Old2 : Er2Real_Old2;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr3) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er3_Old2 : Er3Real_Old2;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr4) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er4_Old2 : Er4Real_Old2;
                    }
                    break;
                case MotorStatusData.Old3:
                    if ((errType & MotorEcErrorType.CtgErr1) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er1_Old3 : Er1Real_Old3;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr2) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er2_Old3 : Er2Real_Old3;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr3) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er3_Old3 : Er3Real_Old3;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr4) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er4_Old3 : Er4Real_Old3;
                    }
                    break;
                case MotorStatusData.Old4:
                    if ((errType & MotorEcErrorType.CtgErr1) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er1_Old4 : Er1Real_Old4;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr2) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er2_Old4 : Er2Real_Old4;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr3) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er3_Old4 : Er3Real_Old4;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr4) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er4_Old4 : Er4Real_Old4;
                    }
                    break;
                case MotorStatusData.OldAll:
                    if ((errType & MotorEcErrorType.CtgErr1) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er1_All : Er1Real_All;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr2) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er2_All : Er2Real_All;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr3) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er3_All : Er3Real_All;
                    }
                    else if ((errType & MotorEcErrorType.CtgErr4) != 0)
                    {
                        iEr = dtType == MotorDataType.InspectData ? Er4_All : Er4Real_All;
                    }
                    break;
            }

            // Clears bits 16 to 23 of errType, so only the other bits are tested against the
            // chosen error word. unchecked is needed because 0xFF00FFFF does not fit in a signed
            // int. For example, errType 0x00010004 becomes 0x4.
            int i = ((int)errType) & unchecked((int)0xFF00FFFF);
            // Returns true only when none of the remaining requested bits is set. With iEr 0x6 and
            // mask 0x4, 0x6 & 0x4 = 4, so the result is false (error).
            return ((int)iEr & i) == 0;
        }
        #endregion
        #endregion

        #region "IF モータ状態チェック"

        #region IF モータワーニングの正誤チェック 複数対応

        /// <summary>
        ///  モータワーニング状態を取得します。
        /// </summary>
        /// <param name="errType">取得するモータワーニング種別</param>
        /// <param name="dtType">取得するblockデータ製品所属種別</param>
        /// <returns>ワーニング状態（true:正常、false:ワーニング）</returns>
        public bool[] GetChkMotorWarning(MotorEcWarningType errType, MotorDataType dtType)
        {
            // Returns a one-element array so callers can treat the result like GetChkMotorError's.
            // Warnings have no history slots here.
            bool[] res = new bool[1];

            res[0] = IsChkMotorWarning(errType, dtType);

            return res;
        }

        /// <summary>
        /// モータワーニング状態を取得します
        /// </summary>
        /// <param name="errType">取得するモータワーニング種別</param>
        /// <param name="dtType">取得するblockデータ製品所属種別</param>
        /// <returns>ワーニング状態（true:正常、false:ワーニング）</returns>
        public bool IsChkMotorWarning(MotorEcWarningType errType, MotorDataType dtType)
        {
            if (dtType == MotorDataType.InspectData)
            {
                // Unlike the error check, the whole errType value is tested with no bits masked
                // off, against WR for inspection data or WRReal otherwise.
                return ((WR & (int)errType) == 0);
            }
            else
            {
                return ((WRReal & (int)errType) == 0);
            }
        }
        #endregion
        #endregion


        #region IF 機器コード取得
        /// <summary>
        /// 機器コードの取得
        /// </summary>
        /// <param name="ver">バージョン</param>
        /// <param name="dataEc">ECブロックデータ</param>
        /// <param name="dataBlk">Blockデータ</param>
        /// <returns>機器コード</returns>
        public static byte[] ConvertErrDataFromBlockData(int ver, byte[] dataEc, byte[] dataBlk)
        {
            try
            {
                byte[] data;
                // Versions 4 and below use a 19-byte layout; higher versions use 25 bytes, with a
                // fifth group of block bytes and an extra EC byte.
                if (4 >= ver)
                {
                    // The array starts at all zeros, so a null dataEc or dataBlk simply leaves its
                    // positions at 0.
                    data = Enumerable.Repeat<byte>(0, 19).ToArray<byte>();
                    if (dataEc != null)
                    {
                        // dataEc feeds every sixth position (0, 6, 12, 18) from the same index.
                        // The five slots after each of these are filled from dataBlk.
                        data[0] = dataEc[0];
                        data[6] = dataEc[6];
                        data[12] = dataEc[12];
                        data[18] = dataEc[18];
                    }
                    if (dataBlk != null)
                    {
                        // Each group takes four consecutive block bytes and then one byte from 28
                        // to 30. For example, data[1..4] come from dataBlk[12..15] and data[5]
                        // from dataBlk[28].
                        data[1] = dataBlk[12];
                        data[2] = dataBlk[13];
                        data[3] = dataBlk[14];
                        data[4] = dataBlk[15];
                        data[5] = dataBlk[28];
                        data[7] = dataBlk[16];
                        data[8] = dataBlk[17];
                        data[9] = dataBlk[18];
                        data[10] = dataBlk[19];
                        data[11] = dataBlk[29];
                        data[13] = dataBlk[20];
                        data[14] = dataBlk[21];
                        data[15] = dataBlk[22];
                        data[16] = dataBlk[23];
                        data[17] = dataBlk[30];
                    }
                    return data;
                }
                else
                {
                    // Same layout as the short form, plus EC position 24 and a fourth block group.
                    data = Enumerable.Repeat<byte>(0, 25).ToArray<byte>();
                    if (dataEc != null)
                    {
                        data[0] = dataEc[0];
                        data[6] = dataEc[6];
                        data[12] = dataEc[12];
                        data[18] = dataEc[18];
                        data[24] = dataEc[24];
                    }
                    if (dataBlk != null)
                    {
                        data[1] = dataBlk[12];
                        data[2] = dataBlk[13];
                        data[3] = dataBlk[14];
                        data[4] = dataBlk[15];
                        data[5] = dataBlk[28];
                        data[7] = dataBlk[16];
                        data[8] = dataBlk[17];
                        data[9] = dataBlk[18];
                        data[10] = dataBlk[19];
                        data[11] = dataBlk[29];
                        data[13] = dataBlk[20];
                        data[14] = dataBlk[21];
                        data[15] = dataBlk[22];
                        data[16] = dataBlk[23];
                        data[17] = dataBlk[30];
                        // The fourth group comes from dataBlk[124..127] plus dataBlk[31], so this
                        // branch needs a block of at least 128 bytes.
                        data[19] = dataBlk[124];
                        data[20] = dataBlk[125];
                        data[21] = dataBlk[126];
                        data[22] = dataBlk[127];
                        data[23] = dataBlk[31];
                    }
                    return data;

                }
            }
            catch
            {
                // Any exception returns null for the whole result, for example a dataEc shorter
                // than 19 or 25 bytes or a short dataBlk, even when the other input was usable.
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 温度値の変換する。表示温度が摂氏の場合は、温度値がそのまま帰る
        /// </summary>
        /// <param name="Temprature">温度値</param>
        /// <returns>受け取った温度値</returns>
        protected string GetTempratureString(int Temprature)
        {
            // In Fahrenheit the converted value goes through ToHalfAdjust with one digit and
            // always prints with one decimal place ("0.0"). In Celsius the integer prints with no
            // decimal.
            if (this.Manager.AppTemperatureType == TemperatureType.Fahrenheit)
            {
                double data = FormatUtil.CentigradeToFahrenheit(Temprature);
                return ((decimal)FormatUtil.ToHalfAdjust(data, 1)).
                                        ToString("0.0");
            }
            else
            {
                return Temprature.ToString();
            }
        }


        /// <summary>
        /// SmartPhoneApex-DATファイル出力用(ConvertDispItemsToBlockByMotorSmartPhone)
        /// dgvのDispItemのvalue(km/hやc)をモータ内部値へと変換する関数（Double値を丸める）
        /// </summary>
        /// <param name="data">DispItemから取得したvalue</param>
        /// <returns></returns>
        private int ConvertDispItemToInt(double data)
        {
            // The cast truncates toward zero instead of rounding: 12.9 gives 12 and -12.9 gives
            // -12.
            return (int)data;
        }

        /// <summary>
        /// SmartPhoneApex-DATファイル出力用(ConvertDispItemsToBlockByMotorSmartPhone)
        /// dgvのDispItemのvalue(km/hやc)をモータ内部値へと変換する関数（Double値を丸める）
        /// </summary>
        /// <param name="data">DispItemから取得したvalue</param>
        /// <returns></returns>
        private UInt32 ConvertDispItemToUInt32(double data)
        {
            // The fraction is dropped in the same way: 7.99 gives 7.
            return (UInt32)data;
        }

        /// <summary>
        /// SmartPhoneApex-DATファイル出力用(ConvertDispItemsToBlockByMotorSmartPhone)
        /// 単位がマイルの場合は距離をマイルへ変換し、指定桁で切り捨て・切り上げて返す
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private double ConvertDistance(double data, ControlUnitType unitType, int number, bool isFloor)
        {
            if (unitType == ControlUnitType.Mile)
            {
                // Converts with the factor 0.6214. It scales by ten once per digit, floors or
                // ceils, then scales back. For example, 10 with number 1 gives 6.214, then 62.14;
                // floor gives 62, so 6.2, and ceiling gives 63, so 6.3.
                data = data * 0.6214;
                for (int i = 0; i < number; i++)
                {
                    data *= 10;
                }
                if (isFloor)
                {
                    data = Math.Floor(data);
                }
                else
                {
                    data = Math.Ceiling(data);
                }
                for (int i = 0; i < number; i++)
                {
                    data /= 10;
                }
            }
            else
            {
                //Do Nothing
            }

            // For any unit other than Mile the input comes back unchanged, with no rounding at
            // all.
            return data;
        }


        #region "プロパティ"
        /// <summary>
        /// Manager
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// タイヤ外周の長さ(km/h)
        /// </summary>
        public double PLUsrWheelPerimeter { get; set; }

        /// <summary>
        /// リアギヤ
        /// </summary>
        public int PLUsrRearGear { get; set; }

        /// <summary>
        /// インナーギヤ比
        /// </summary>
        public double PLUsrInnerGearRatio { get; set; }

        /// <summary>
        /// フロントギヤ
        /// </summary>
        public int PLUsrFrontGear { get; set; }

        /// <summary>
        /// パラメータファイルパス
        /// </summary>
        public string PLFile { get; set; }

        /// <summary>
        /// FW 書き換え用ファイルパス
        /// </summary>
        public string PLFrmFile { get; set; }

        /// <summary>
        /// ライトユーザ設定（ライト点灯時）
        /// </summary>
        public int PLUsrMotorLight { get; set; }

        /// <summary>
        /// ライトユーザ設定(36V使用時にライトが点灯する設定)
        /// </summary>
        public int PLUsrMotorLight36V { get; set; }

        /// <summary>
        /// ライトユーザ設定(36V使用時にライトが点灯する設定修理工場Index保存用)
        /// </summary>
        public int PLUsrMotorLight36VStore { get; set; }

        /// <summary>
        /// ライトユーザ設定(6V使用時にライトが点灯する設定)
        /// </summary>
        public int PLUsrMotorLight6V { get; set; }

        /// <summary>
        /// ライトユーザ設定(6V使用時にライトが点灯する設定修理工場Index保存用)
        /// </summary>
        public int PLUsrMotorLight6VStore { get; set; }

        /// <summary>
        /// ライトユーザ設定 (電源ON時に点灯)
        /// </summary>
        public int PLUsrMotorPowerOnLight { get; set; }

        /// <summary>
        /// ライトユーザ設定(電源ON時に点灯修理工場Index保存用)
        /// </summary>
        public int PLUsrMotorPowerOnLightStore { get; set; }

        /// <summary>
        /// 電続ライト残灯
        /// </summary>
        public int PLUsrMotorDD { get; set; }

        /// <summary>
        /// D&I2モードユーザ設定
        /// </summary>
        public int PLUsrMotorDi2 { get; set; }

        /// <summary>
        /// D&I2モードユーザ設定の保存用パラメータ
        /// </summary>
        public int PLUsrMotorDi2Store { get; set; }

        /// <summary>
        /// メーカー情報1書き込む値
        /// </summary>
        public string PLUsrMakerInfo1 { get; set; }

        /// <summary>
        /// メーカー情報1書き込むフラグ
        /// </summary>
        public bool PLUsrMakerInfo1Checked { get; set; }

        /// <summary>
        /// メーカー情報2書き込む値
        /// </summary>
        public string PLUsrMakerInfo2 { get; set; }

        /// <summary>
        /// メーカー情報2書き込むフラグ
        /// </summary>
        public bool PLUsrMakerInfo2Checked { get; set; }

        /// <summary>
        /// メーカー情報3書き込む値
        /// </summary>
        public string PLUsrMakerInfo3 { get; set; }

        /// <summary>
        /// メーカー情報3書き込むフラグ
        /// </summary>
        public bool PLUsrMakerInfo3Checked { get; set; }

        /// <summary>
        /// トルクセンサバーコード
        /// </summary>
        public string PLUsrTorqueBarcode { get; set; }

        /// <summary>
        /// 回転センサの取付有り無しの設定
        /// </summary>
        public bool PLUsrRotateSensorChecked { get; set; }
        /// <summary>
        /// プロダクトの品番
        /// </summary>
        public string PLUsrMotorBarcode { get; set; }

        /// <summary>
        /// 内部変速のモードスイッチン順番1
        /// </summary>
        public MotorAssistMode PLUsrModeSwitchingOrder1 { get; set; }

        /// <summary>
        /// 内部変速のモードスイッチン順番2
        /// </summary>
        public MotorAssistMode PLUsrModeSwitchingOrder2 { get; set; }

        /// <summary>
        /// 内部変速のモードスイッチン順番3
        /// </summary>
        public MotorAssistMode PLUsrModeSwitchingOrder3 { get; set; }

        /// <summary>
        /// 内部変速のモードスイッチン順番4
        /// </summary>
        public MotorAssistMode PLUsrModeSwitchingOrder4 { get; set; }

        /// <summary>
        /// 内部変速のモードスイッチン順番5
        /// </summary>
        public MotorAssistMode PLUsrModeSwitchingOrder5 { get; set; }

        /// <summary>
        /// アシストモード選択フラグ
        /// </summary>
        public MotorAssistModeSelFlag PLUsrModeSelFlag { get; set; }

        /// <summary>
        /// 起動時の発信アシスト変速モード
        /// </summary>
        public int PLUsrStartUpAssistMode { get; set; }

        /// <summary>
        /// アシスト加速停止残量
        /// </summary>
        public int PLUsrAssistStopCapacity { get; set; }

        /// <summary>
        /// 診断結果トルクセンサ初期化 調整値 この値が診断結果単体プロダクトの
        /// パラメータに反映される
        /// </summary>
        public MotorTestResult TorqueDiagnosisResult { get; set; }

        public int TorqueDiagnosisAdCurrent { get; set; }

        public int TorqueDiagnosisAdkgLevel1 { get; set; }
        public int TorqueDiagnosisAdkgLevel2 { get; set; }
        public int TorqueDiagnosisAdkgLevel3 { get; set; }

        public int TorqueDiagnosisAdkgLevel4 { get; set; }

        /// <summary>
        /// 診断結果トルクセンサ初期化 調整値 この値が診断結果単体プロダクトの
        /// パラメータに反映される
        /// </summary>
        public MotorTestResult CrankDiagnosisResult { get; set; }
        public byte CrankDiagnosisCadence { get; set; }

        /// <summary>
        /// トルクブロック書き込む値
        /// </summary>
        public string TrUsrTorqueBarcode { get; set; }

        /// <summary>
        /// モータブロック書き込む値
        /// </summary>
        public string MtUsrMotorBarcode { get; set; }

        /// <summary>
        /// 診断・確認結果 プロダクト結果
        /// </summary>
        public MotorTestResult PrTotalDiagnosisResult { get; set; }

        /// <summary>
        /// 診断・確認結果 プロダクト トルクセンサ
        /// </summary>
        public MotorTestResult PrTorqueSensorDiagnosisResult { get; set; }

        /// <summary>
        /// 診断・確認結果 プロダクト 回転センサ
        /// </summary>
        public MotorTestResult PrRotateSensorDiagnosisResult { get; set; }
        public byte PrRotateSensorCadence { get; set; }

        /// <summary>
        /// 診断・確認結果 プロダクト 車速センサ
        /// </summary>
        public MotorTestResult PrSpeedSensorDiagnosisResult { get; set; }
        public byte PrSpeedSensorValue { get; set; }

        /// <summary>
        /// 診断・確認結果 プロダクト モータライト
        /// </summary>
        public MotorTestResult PrLightDiagnosisResult { get; set; }

        /// <summary>
        /// 診断結果 変速点結果
        /// </summary>
        public MotorTestResult TdTotalDiagnosisResult { get; set; }

        /// <summary>
        /// 診断結果 変速点 初期化用データ取得結果
        /// </summary>
        public MotorTestResult TdGetInitDataResult { get; set; }

        /// <summary>
        /// 診断結果 変速点 変速点電圧値取得結果
        /// </summary>
        public MotorTestResult TdGetTransmissionPointResult { get; set; }

        /// <summary>
        /// 診断結果 変速点 変速点電圧値結果
        /// </summary>
        public MotorTestResult TdSetTransmissionPointResult { get; set; }

        /// <summary>
        /// 変速点電圧値
        /// </summary>
        public byte TdTransmissionPoint { get; set; }

        /// <summary>
        /// 変速点電圧値文字列返し
        /// </summary>
        public string TdTransmissionPointString
        {
            get
            {
                // A failed or pending transmission-point read shows None instead of a stale byte.
                // The re-adjust "Current" strings use this same gate, while the range and factory
                // strings use TdGetInitDataResult.
                return (TdGetTransmissionPointResult != MotorTestResult.OK) ?
                    ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                    TdTransmissionPoint.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 2速 再調整値
        /// </summary>
        public byte Td2ndReAdjustVoltCurrent { get; set; }

        /// <summary>
        /// 変速調整結果 2速 再調整値文字列返し
        /// </summary>
        public string Td2ndReAdjustVoltCurrentString
        {
            get
            {
                // Uses the same gate as TdTransmissionPointString, because this value comes from
                // the transmission-point read and not from the initial data.
                return (TdGetTransmissionPointResult != MotorTestResult.OK) ?
                    ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                    Td2ndReAdjustVoltCurrent.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 2速 Rangeレンジ Max
        /// </summary>
        public byte Td2ndFixedRangeMax { get; set; }

        /// <summary>
        /// 変速調整結果 2速 Rangeレンジ Max 文字列返し
        /// </summary>
        public string Td2ndFixedRangeMaxString
        {
            get
            {
                // Shows None until the initial data has been read successfully.
                if (this.TdGetInitDataResult != MotorTestResult.OK)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // The absolute maximum is the sum of two bytes and can reach 510, so values above
                // 255 are shown as None. For example, 200 + 80 = 280 gives None.
                int dat = GetTd2ndFixedRangeMaxAbsolute();
                if (255 < dat)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                return dat.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 2速 Rangeレンジ 調整後電圧
        /// </summary>
        public byte Td2ndFactoryAdjustVolt { get; set; }

        /// <summary>
        /// 変速調整結果 2速 Rangeレンジ 調整後電圧 文字列返し
        /// </summary>
        public string Td2ndFactoryAdjustVoltString
        {
            get
            {
                // Unlike the range strings, this returns the stored byte directly with no range
                // check.
                return (TdGetInitDataResult != MotorTestResult.OK) ?
                    ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                    Td2ndFactoryAdjustVolt.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 2速 再調整値
        /// </summary>
        public byte Td2ndReAdjustVolt { get; set; }

        /// <summary>
        /// 変速調整結果 2速 再調整値 文字列返し
        /// </summary>
        public string Td2ndReAdjustVoltString
        {
            get
            {
                return (TdGetInitDataResult != MotorTestResult.OK) ?
                    ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                    Td2ndReAdjustVolt.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 2速 Rangeレンジ Min
        /// </summary>
        public byte Td2ndFixedRangeMin { get; set; }

        /// <summary>
        /// 変速調整結果 2速 Rangeレンジ Min 文字列返し
        /// </summary>
        public string Td2ndFixedRangeMinString
        {
            get
            {
                if (TdGetInitDataResult != MotorTestResult.OK)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // The absolute minimum is a difference of two bytes and can go negative. For
                // example, 10 - 20 = -10 is shown as None.
                int dat = GetTd2ndFixedRangeMinAbsolute();
                if (0 > dat)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                return dat.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 1速 再調整値
        /// </summary>
        public byte Td1stReAdjustVoltCurrent { get; set; }

        /// <summary>
        /// 変速調整結果 1速 再調整値 文字列返し
        /// </summary>
        public string Td1stReAdjustVoltCurrentString
        {
            get
            {
                // Uses the transmission-point result as its gate, the same as the 2nd-speed
                // Current value.
                return (TdGetTransmissionPointResult != MotorTestResult.OK) ?
                    ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                    Td1stReAdjustVoltCurrent.ToString();
            }
        }


        /// <summary>
        /// 変速調整結果 1速 Rangeレンジ Max
        /// </summary>
        public byte Td1stFixedRangeMax { get; set; }

        /// <summary>
        /// 変速調整結果 1速 Rangeレンジ Max 文字列返し
        /// </summary>
        public string Td1stFixedRangeMaxString
        {
            get
            {
                if (this.TdGetInitDataResult != MotorTestResult.OK)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // The same rule as the 2nd-speed maximum: any sum above 255 is shown as None.
                int dat = GetTd1stFixedRangeMaxAbsolute();
                if (255 < dat)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                return dat.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 1速 Rangeレンジ 調整後電圧
        /// </summary>
        public byte Td1stFactoryAdjustVolt { get; set; }

        /// <summary>
        /// 変速調整結果 1速 Rangeレンジ 調整後電圧 文字列返し
        /// </summary>
        public string Td1stFactoryAdjustVoltString
        {
            get
            {
                return (TdGetInitDataResult != MotorTestResult.OK) ?
                    ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                    Td1stFactoryAdjustVolt.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 1速 再調整値
        /// </summary>
        public byte Td1stReAdjustVolt { get; set; }

        /// <summary>
        /// 変速調整結果 1速 再調整値 文字列返し
        /// </summary>
        public string Td1stReAdjustVoltString
        {
            get
            {
                return (TdGetInitDataResult != MotorTestResult.OK) ?
                    ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                    Td1stReAdjustVolt.ToString();
            }
        }

        /// <summary>
        /// 変速調整結果 1速 Rangeレンジ Min
        /// </summary>
        public byte Td1stFixedRangeMin { get; set; }

        /// <summary>
        /// 変速調整結果 1速 Rangeレンジ Min 文字列返し
        /// </summary>
        public string Td1stFixedRangeMinString
        {
            get
            {
                if (TdGetInitDataResult != MotorTestResult.OK)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                // The same rule as the 2nd-speed minimum: a negative difference is shown as None.
                int dat = GetTd1stFixedRangeMinAbsolute();
                if (0 > dat)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                return dat.ToString();
            }
        }
        #endregion

        /// <summary>
        /// 変速調整結果 2速 Rangeレンジ Max の取得
        /// </summary>
        /// <returns></returns>
        public int GetTd2ndFixedRangeMaxAbsolute()
        {
            // A re-adjust value of 0 or 255 counts as not set, and the factory value is used
            // instead. With factory 150 and range max 10, the result is 160; with a re-adjust
            // value of 155 it is 165. The byte operands are added as int, so the sum does not
            // wrap.
            if (Td2ndReAdjustVolt == 0 || 255 == Td2ndReAdjustVolt)
            {
                return Td2ndFactoryAdjustVolt + Td2ndFixedRangeMax;
            }
            else
            {
                return Td2ndReAdjustVolt + Td2ndFixedRangeMax;
            }
        }

        /// <summary>
        /// 変速調整結果 2速 Rangeレンジ Min の取得
        /// </summary>
        /// <returns></returns>
        public int GetTd2ndFixedRangeMinAbsolute()
        {
            // Uses the same fallback rule as the maximum but subtracts, so the result can be
            // negative. For example, factory 5 with range min 8 gives -3.
            if (Td2ndReAdjustVolt == 0 || 255 == Td2ndReAdjustVolt)
            {
                return Td2ndFactoryAdjustVolt - Td2ndFixedRangeMin;
            }
            else
            {
                return Td2ndReAdjustVolt - Td2ndFixedRangeMin;
            }
        }

        /// <summary>
        /// 変速調整結果 1速 Rangeレンジ Max の取得
        /// </summary>
        /// <returns></returns>
        public int GetTd1stFixedRangeMaxAbsolute()
        {
            // The 1st-speed version of the 2nd-speed rule: 0 and 255 fall back to the factory
            // value.
            if (Td1stReAdjustVolt == 0 || 255 == Td1stReAdjustVolt)
            {
                return Td1stFactoryAdjustVolt + Td1stFixedRangeMax;
            }
            else
            {
                return Td1stReAdjustVolt + Td1stFixedRangeMax;
            }
        }

        /// <summary>
        /// 変速調整結果 1速 Rangeレンジ Min の取得
        /// </summary>
        /// <returns></returns>
        public int GetTd1stFixedRangeMinAbsolute()
        {
            // Same fallback as the 1st-speed maximum; the difference may be negative.
            if (Td1stReAdjustVolt == 0 || 255 == Td1stReAdjustVolt)
            {
                return Td1stFactoryAdjustVolt - Td1stFixedRangeMin;
            }
            else
            {
                return Td1stReAdjustVolt - Td1stFixedRangeMin;
            }
        }




        /// <summary>
        /// 変速点テストの初期値のチェック
        /// </summary>
        /// <returns></returns>
        public bool IsChkTdInitData()
        {
            // Works on the absolute bounds, so the 0/255 fallback applies here as well.
            int Td2ndMax = GetTd2ndFixedRangeMaxAbsolute();
            int Td2ndMin = GetTd2ndFixedRangeMinAbsolute();
            int Td1stMax = GetTd1stFixedRangeMaxAbsolute();
            int Td1stMin = GetTd1stFixedRangeMinAbsolute();

            // 2速のレンジMaxがレンジMinより小さい場合
            if (Td2ndMax < Td2ndMin)
            {
                // Equal bounds pass; only a maximum strictly below the minimum fails.
                return false;
            }
            // 1速のレンジMaxがレンジMinより小さい場合
            if (Td1stMax < Td1stMin)
            {
                return false;
            }
            // 2速のレンジMinが1速のレンジMaxより小さい場合
            if (Td2ndMin < Td1stMax)
            {
                // The 2nd-speed range must start at or above the 1st-speed maximum. For example,
                // 1st 50..70 with 2nd 140..170 passes, but a 2nd-speed minimum of 65 fails.
                return false;
            }
            // Reached only when both ranges are non-inverted and ordered 1st below 2nd.
            return true;
        }


        /// <summary>
        /// 変速点テストの設定ファイルのチェック(2速)
        /// </summary>
        /// <param name="max">変速値(上限)</param>
        /// <param name="min">変速値(下限)</param>
        /// <returns></returns>
        public bool IsChkTd2ndReAdjust(out int max, out int min)
        {
            //モータ制御のインスタンスを取得
            MotorControl mControl = Manager.MotorControl;
            //変速値(上限)初期値
            int Td2ndReAdjustVoltMax = 164;
            //変速値(下限)初期値
            int Td2ndReAdjustVoltMin = 141;
            //iniから値を取得します
            max = Manager.GetPrivateProfileInt(
                IniFileDefine.MOTORCHECK_SECTION_NAME,
                IniFileDefine.MOTORCHECK_KEY_NAME_TD_2ND_RANGE_MAX,
                Td2ndReAdjustVoltMax);
            //iniから値を取得します
            min = Manager.GetPrivateProfileInt(
                IniFileDefine.MOTORCHECK_SECTION_NAME,
                IniFileDefine.MOTORCHECK_KEY_NAME_TD_2ND_RANGE_MIN,
                Td2ndReAdjustVoltMin);
            //min値がmax値より大きくなっている場合
            if (min > max)
            {
                // An inverted ini pair replaces both limits with the defaults 164 and 141, not
                // just the wrong one.
                max = Td2ndReAdjustVoltMax;
                min = Td2ndReAdjustVoltMin;
            }

            //max値がバイト変数の範囲外
            if (0 > max || 255 < max)
            {
                // Runs after the inversion check. For example, an ini max of 300 with min 100
                // passes that check, then only max resets to 164, giving the pair 164/100.
                max = Td2ndReAdjustVoltMax;
            }
            //min値がバイト変数の範囲外
            if (0 > min || 255 < min)
            {
                // min is checked separately, so a negative ini min alone resets to 141 while a
                // valid max is kept.
                min = Td2ndReAdjustVoltMin;
            }
            // 2速の再調整値がmax, minの範囲内に存在しない場合
            if (max < mControl.Td2ndReAdjustVoltCurrent ||
                min > mControl.Td2ndReAdjustVoltCurrent)
            {
                // Reads the current 2nd-speed re-adjust value from Manager.MotorControl, not
                // directly from this instance. The bounds are inclusive, so a value equal to max
                // or min passes. The out values always report the limits actually used.
                return false;
            }
            return true;
        }


        /// <summary>
        /// 変速点テストの設定ファイルのチェック(1速)
        /// </summary>
        /// <param name="max">変速値(上限)</param>
        /// <param name="min">変速値(下限)</param>
        /// <returns></returns>
        public bool IsChkTd1stReAdjust(out int max, out int min)
        {
            //モータ制御のインスタンスを取得
            MotorControl mControl = Manager.MotorControl;
            //変速値(上限)初期値
            int Td2ndReAdjustVoltMax = 69;
            //変速値(下限)初期値
            int Td2ndReAdjustVoltMin = 46;
            //iniから値を取得します
            max = Manager.GetPrivateProfileInt(
                IniFileDefine.MOTORCHECK_SECTION_NAME,
                IniFileDefine.MOTORCHECK_KEY_NAME_TD_1ST_RANGE_MAX,
                Td2ndReAdjustVoltMax);
            //iniから値を取得します
            min = Manager.GetPrivateProfileInt(
                IniFileDefine.MOTORCHECK_SECTION_NAME,
                IniFileDefine.MOTORCHECK_KEY_NAME_TD_1ST_RANGE_MIN,
                Td2ndReAdjustVoltMin);
            //min値がmax値より大きくなっている場合
            if (min > max)
            {
                // The 1st-speed defaults are 69 and 46; an inverted ini pair resets both of them.
                max = Td2ndReAdjustVoltMax;
                min = Td2ndReAdjustVoltMin;
            }

            //max値がバイト変数の範囲外
            if (0 > max || 255 < max)
            {
                // The same range step as the 2nd-speed check: this only resets max, after the
                // inversion test has already run.
                max = Td2ndReAdjustVoltMax;
            }
            //min値がバイト変数の範囲外
            if (0 > min || 255 < min)
            {
                // min is reset on its own when it falls outside 0..255.
                min = Td2ndReAdjustVoltMin;
            }
            // 1速の再調整値がmax, minの範囲内に存在しない場合
            if (max < mControl.Td1stReAdjustVoltCurrent ||
                min > mControl.Td1stReAdjustVoltCurrent)
            {
                // Compares the current 1st-speed re-adjust value from Manager.MotorControl against
                // inclusive limits.
                return false;
            }
            return true;
        }


        /// <summary>
        /// ビット定義
        /// </summary>
        byte BIT4 = 0x10;

        /// <summary>
        /// Each mask is 1 shifted left by its index, for example BIT3 = 1 &lt;&lt; 3 = 0x08.
        /// </summary>
        byte BIT3 = 0x08;

        byte BIT2 = 0x04;

        byte BIT1 = 0x02;

        byte BIT0 = 0x01;

        /// <summary>
        /// モータのブロックのデータ
        /// </summary>
        private MotorBlockBase MotorBlockData { get; set; }

        /// <summary>
        /// 指定した .ブロック場所を設定
        /// </summary>
        /// <param name="blockNo"></param>
        public void SetBlockData(byte blockNo, byte[] data)
        {
            // With no machine type selected, the data is silently dropped.
            if (MotorBlockData == null)
            {
                return;
            }
            MotorBlockData.SetBlockData(blockNo, data);
        }

        /// <summary>
        /// 指定したブロック場所を取得
        /// </summary>
        /// <param name="blockNo"></param>
        public byte[] GetBlockData(byte blockNo)
        {
            // Returns null until SetMotorType has created a block object.
            if (MotorBlockData == null)
            {
                return null;
            }
            return MotorBlockData.GetBlockData(blockNo);
        }

        /// <summary>
        /// チェックサムの取得
        /// </summary>
        /// <param name="blockNo"></param>
        public bool IsCheckSum(byte blockNo)
        {
            // Returns false when no block object exists, which a caller cannot tell apart from a
            // checksum mismatch.
            if (MotorBlockData == null)
            {
                return false;
            }
            return MotorBlockData.IsCheckSum(blockNo);
        }

        /// <summary>
        /// ADの値を取得
        /// </summary>
        /// <param name="ad0Kg">0kg</param>
        /// <param name="ad15Kg">15kg</param>
        /// <param name="ad35Kg">35kg</param>
        /// <param name="ad50Kg">50kg</param>
        /// <returns></returns>
        public bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg)
        {
            // All four out values are zeroed first, because C# requires them to be assigned on
            // every path. A false return therefore always comes with zeros.
            ad0Kg = 0x00;
            ad15Kg = 0x00;
            ad35Kg = 0x00;
            ad50Kg = 0x00;
            if (MotorBlockData == null)
            {
                return false;
            }
            return MotorBlockData.GetTorqueAdValue(out ad0Kg, out ad15Kg, out ad35Kg, out ad50Kg);
        }

        /// <summary>
        /// モータの情報をクリアします
        /// </summary>
        public void Clear()
        {
            // Once this is null, every delegating method falls back to its default until
            // SetMotorType runs again.
            MotorBlockData = null;

            _dtVersion2 = null;
            _dtVersion2FromEbr2 = null;

            _dtIData = null;
            _dtGData = null;

            // Both error-code buffers are reset, so the barcode and error checks see no data until
            // they are filled again.
            _dtECData = null;                   // エラーコード格納エリア
            _dtECRealData = null;               // エラーコード(修理工場)格納エリア 

            _dtModel = null;                    // 基本情報格納エリア

            _dtMaintenance = null;              // Maintenanceインターバルデータ

            //整備ブロック用
            _dtRud = null;                      // 起点タイマ情報格納エリア  
            _dtReadFlag = null;                 // 整備ブロック(Read)開始フラグ:4B, 位置:3B〜6B
            _dtUnitComposition = null;

            _dtWalkAssistState = null;

            _dtTRQR = null;                     // トルクセンサ読込情報格納エリア  
            _dtMOTDataR = null;                 // モータ駆動部読込情報格納エリア  
            _dtRCS = null;                      // 整備情報センサ出力チェック情報  
            _dtRNVD = null;                     // 走行距離表示器通信情報  
            _dtRASPW = null;                    // 車速・路面状態・傾斜センサ  
            _dtRLOG = null;                     // ログ情報

            // The barcodes are reset to empty strings, not null.
            TrUsrTorqueBarcode = "";            //トルクブロック書き込む値       
            MtUsrMotorBarcode = "";              //モータブロック書き込む値
            //機種をクリアする
            ApparatusType = MotorApparatusType.Unknown;
            // Resets each diagnosis and adjustment result group after the buffers, so the Td*
            // string properties show None until new results arrive.
            ClearTorqueDiagnosisResults();
            ClearCrankDiagnosisResults();
            ClearProductDiagnosisResults();
            ClearTransmissionDiagnosisResults();
            ClearTransmissionAdjustResults(true, true, true);
        }

        /// <summary>
        /// 変速点の診断内容のクリア
        /// </summary>
        public void ClearTransmissionDiagnosisResults()
        {
            /* 変速点タブの診断結果 */
            //変速診断変速点データ
            TdTotalDiagnosisResult = MotorTestResult.NotYet; ;           // 変速診断変速点データ

        }

    }
}
