/// -------------------------------------------------------------------------------------
/// @file   MotorControl.cs
/// @brief  メインフォームのモータ制御クラス
/// -------------------------------------------------------------------------------------
using System;
using System.Globalization;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// メインフォームのモータ制御クラス
    /// </summary>
    public partial class MotorControl
    {
        /// <summary>
        /// コマンド種別の送信バイトを取得します。
        /// </summary>
        public static byte CommandTypeID(MotorCommandType type)
        {
            // The numeric value of each MotorCommandType member is sent as the command byte as it
            // stands, so renumbering or reordering enum members changes what goes on the wire.
            return (byte)type;
        }

        private const string Center2017X0ModelSuffix = "-C0";
        private const string Center2017X1ModelSuffix = "-C1";
        // INIファイルユーティリティ
        private IniStreamFileUtil _iniUtil;

        // データ取得用フィールド
        private byte[] _dtVersion2;          // 【レスポンスデータ】データ領域２(共通情報)
        /// <summary>
        /// Read only by GetSoftVersionVersionError for Center2013 motors; it must hold at least
        /// eight bytes, or the formatting there throws and the None text is shown.
        /// </summary>
        private byte[] _dtVersion2FromEbr2;  // 【レスポンスデータ】データ領域２(中間2013用)
        private byte[] _dtIData;             // 【レスポンスデータ】データ領域３(I-DATA)
        private byte[] _dtGData;             // 【レスポンスデータ】データ領域４(G-DATA)
        private byte[] _dtECData;            // 【レスポンスデータ】データ領域５(EC-DATA)
        private byte[] _dtECRealData;        // 【レスポンスデータ】データ領域５(EC-Realデータ)
        private byte[] _dtModel;             // 【レスポンスデータ】機種NO
        /// <summary>
        /// Explicitly starts as null, so the value stays null until a response byte is stored.
        /// </summary>
        private byte? _dtMaintenance = null;     // 【レスポンスデータ】整備者/販売者空リード実施フラグ
        private byte[] _dtRud;              // 【レスポンスデータ】サイクルRUD情報
        private byte[] _dtReadFlag;          // 【レスポンスデータ】リードのみ実施フラグ
        private byte[] _dtUnitComposition;   // 【レスポンスデータ】ユニット構成
        private byte[] _dtWalkAssistState;   // 【レスポンスデータ】アシスト状態検出エリア
        private byte[] _dtTRQR;              // 【レスポンスデータ】アシストトルク情報エリア
        private byte[] _dtMOTDataR;          // 【レスポンスデータ】走行情報エリア
        private byte[] _dtRCS;               // 【レスポンスデータ】外光特性情報エリア
        private byte[] _dtRNVD;              // 【レスポンスデータ】NVRAM4kB情報エリア
        private byte[] _dtRASPW;             // 【レスポンスデータ】アシスト検出系情報エリア
        /// <summary>
        /// For Center2017_GX0 and Center2017_ENX0 with Normal data, the counter getters below read
        /// this buffer directly instead of going through MotorBlockData: a ushort at offset 0,
        /// uint32 values at offsets 2, 6 and 14, and a ushort at offset 26.
        /// </summary>
        private byte[] _dtRLOG;              // 【レスポンスデータ】装置制御系情報エリア

        /// <summary>
        /// 製造日を取得する
        /// </summary>
        /// <returns>表示用の製造日</returns>
        public string GetCreaetDate(string cultureName = null)
        {
            // Each display getter checks the connection first and returns the resource None text
            // instead of throwing, so the form always receives a string it can show.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            string result;
            try
            {
                // With no culture name, "d" uses the current thread culture's short date pattern;
                // otherwise the named culture's pattern is used.
                if (string.IsNullOrEmpty(cultureName))
                {
                    DateTime value = this.GetCreaetDateValue();
                    result = value.ToString("d");
                }
                else
                {
                    // An unknown culture name makes the CultureInfo constructor throw; the catch
                    // below turns that into the None text, the same as a missing or out-of-range
                    // date.
                    result = this.GetCreaetDateValue().ToString("d", new CultureInfo(cultureName));
                }
            }
            catch
            {
                // This catch also absorbs every exception thrown by GetCreaetDateValue, such as no
                // block data or a date outside 2000–2099.
                result = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return result;
        }

        /// <summary>
        /// 製造日を取得する
        /// </summary>
        /// <returns>製造日</returns>
        public DateTime GetCreaetDateValue()
        {
            // Unlike GetCreaetDate, this raw accessor throws on any failure, so callers must
            // either catch or check the connection themselves.
            if (!Manager.IsConnectMotor)
            {
                throw new Exception("Error: no data.");
            }

            // The connection flag and the parsed block data are separate states; both must be
            // present before the date is read.
            if (this.MotorBlockData == null)
            {
                throw new Exception("Error: no data.");
            }
            DateTime value = this.MotorBlockData.GetCreaetDateValue();

            // Both bounds are inclusive. For example, 2000-01-01 00:00:00 and 2099-12-31 23:59:59
            // are accepted, while 1999-12-31 throws.
            if (value < new DateTime(2000, 1, 1, 0, 0, 0))
            {
                throw new Exception("Error:data is over valid range.");
            }
            else if (value > new DateTime(2099, 12, 31, 23, 59, 59))
            {
                throw new Exception("Error:data is over valid range.");
            }
            return value;
        }

        /// <summary>
        /// シリアルNo.を取得する
        /// </summary>
        /// <returns>表示用のシリアルNo.</returns>
        public string GetSerialNo()
        {
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            string result;
            try
            {
                // GetSerialNoValue returns -1 when there is no block data; the negative check
                // below then throws, and the catch turns that into the None text.
                int value = this.GetSerialNoValue();

                if (value < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                else if (value > 0xFFFFFF)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                // X6 pads with zeros to six upper-case hex digits; for example, 74565 (0x012345)
                // becomes "012345" and 0xABC becomes "000ABC".
                result = value.ToString("X6");
            }
            catch
            {
                result = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return result;
        }

        /// <summary>
        /// シリアルNo(INT型)を取得する
        /// </summary>
        /// <returns>シリアルNo(INT型)</returns>
        public int GetSerialNoValue()
        {
            // Returns the -1 sentinel instead of throwing, so callers treat any negative value as
            // "no serial".
            if (this.MotorBlockData == null)
                return -1;
            return this.MotorBlockData.GetSerialNoValue();
        }

        /// <summary>
        /// 全メタデータ再読み込み通訳エラー判定時にバージョン情報を取得する
        /// </summary>
        private string GetSoftVersionVersionError()
        {
            // Gated on IsConnectMotorWithVersionError, not IsConnectMotor; GetSoftVersion calls
            // this only after the normal connection check has failed.
            if (!this.Manager.IsConnectMotorWithVersionError)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            string resultStr;

            // Only Center2013 takes its version bytes from _dtVersion2FromEbr2; every other
            // apparatus type uses the normal formatting in GetSoftVersionInternal.
            if (Lorvolin.Framework.View.Interface.MotorApparatusType.Center2013 == this.ApparatusType)
            {
                // データ領域２(共通情報)取得
                if (this._dtVersion2FromEbr2 == null)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                try
                {
                    // The first three arguments are strings, and string is not IFormattable, so X2
                    // is ignored and "xx" appears as is. Bytes 0–7 fill four pairs, giving
                    // "xx-xx-xx-B0B1-B2B3-B4B5-B6B7".
                    resultStr = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}{4:X2}-{5:X2}{6:X2}-{7:X2}{8:X2}-{9:X2}{10:X2}",
                        //ハード種別情報（正常データ取得できないため固定値）
                        "xx", "xx", "xx",
                        this._dtVersion2FromEbr2[0], this._dtVersion2FromEbr2[1], this._dtVersion2FromEbr2[2], this._dtVersion2FromEbr2[3],
                        this._dtVersion2FromEbr2[4], this._dtVersion2FromEbr2[5],
                        this._dtVersion2FromEbr2[6], this._dtVersion2FromEbr2[7]
                    );
                }
                catch
                {
                    // Reached when the buffer has fewer than eight bytes (index out of range) or
                    // when formatting fails.
                    resultStr = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
            else
            {
                // This branch skips the None check on _dtVersion2FromEbr2 and relies on
                // GetSoftVersionInternal's own check of the common-info data.
                return this.GetSoftVersionInternal();
            }            

            return resultStr;
        }

        /// <summary>
        /// ソフトバージョンを取得する
        /// </summary>
        /// <returns>表示用のソフトバージョン</returns>
        private string GetSoftVersionInternal()
        {
            // データ領域２(共通情報)取得
            if (this.GetCmdDataVersion2() == null)
            {
                // GetSoftVersionInternal does not check the connection state itself; that is done
                // by its callers, GetSoftVersion and GetSoftVersionVersionError.
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            string result;
            try
            {

                // The apparatus type decides the layout of the version string: Center2017_GX0 and
                // Center2017_ENX0 use a 15-field layout, and every other type uses the 11-field
                // layout.
                MotorApparatusType apType = this.ApparatusType;
                if (apType == MotorApparatusType.Center2017_GX0 ||
                    apType == MotorApparatusType.Center2017_ENX0)
                {
                    // This layout takes hardware, boot and soft version bytes, prints MotorNumbr
                    // with four hex digits (X4), and leaves out AccountLowNumber. X2/X4 only apply
                    // to integral arguments, and any formatting exception lands in the catch
                    // below.
                    result = String.Format("{0:X2}{1:X2}-{2:X2}{3:X2}{4:X2}-{5:X2}{6:X2}{7:X2}-{8:X4}-{9:X2}{10:X2}-{11:X2}{12:X2}-{13:X2}{14:X2}",
                        this.HardTypeVer,
                        this.HardSubTypeVer,
                        this.BootMajorVer,
                        this.BootMinorVer,
                        this.BootDebugVer,
                        this.SoftMajorVer,
                        this.SoftMinorVer,
                        this.SoftDebugVer,
                        this.MotorNumbr,
                        this.MotorAscii,
                        this.ParameterNumber,
                        this.AssistSetting,
                        this.CorrectionNumber,
                        this.PeripheralWriteNum,
                        this.AccountHighNumber);
                }
                else
                {
                    // For example, ModelNo 0x12, Revision 0x01 and MotorRevision 0x03 produce a
                    // string that starts "12-01-03-"; the remaining eight values are printed in
                    // pairs.
                    result = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}{4:X2}-{5:X2}{6:X2}-{7:X2}{8:X2}-{9:X2}{10:X2}",
                        this.ModelNo,
                        this.Revision,
                        this.MotorRevision,
                        this.MotorNumbr,
                        this.MotorAscii,
                        this.ParameterNumber,
                        this.AssistSetting,
                        this.CorrectionNumber,
                        this.PeripheralWriteNum,
                        this.AccountHighNumber,
                        this.AccountLowNumber);//機種NO（2桁）-機種NO.枝番（設定ツール側処理）-モータ改訂（1桁）-モータ（アスキー1文字＋数値3桁）-パラメータ番号（2桁）-アシスト設定（2桁）--補正イメージ番号（2桁）-周辺装置書込番号(２桁）-アカウント番号(下位）(２桁)
                }
            }
            catch
            {
                // Any failure while reading the properties or formatting gives the None text
                // instead of a partial string.
                result = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return result;
        }

        /// <summary>
        /// ソフトバージョンを取得する
        /// </summary>
        /// <returns>表示用のソフトバージョン</returns>
        public string GetSoftVersion()
        {
            // The order of the checks matters: a full connection always uses the normal path, and
            // the version-error path is tried only when the motor is not fully connected.
            if (this.Manager.IsConnectMotor)
            {
                return this.GetSoftVersionInternal();
            }
            else if (this.Manager.IsConnectMotorWithVersionError)
            {
                //モータは接続されているが、通訳エラー発生時（2次ブート時）
                return this.GetSoftVersionVersionError();
            }
            else
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// ホイール径の最大値最小値を取得する
        /// </summary>
        /// <param name="wheelMaximum">ホイール径の最大値</param>
        /// <param name="wheelMinimum">ホイール径の最小値</param>
        public void GetWheelSizeMaximumMinimum(ref double wheelMaximum, ref double wheelMinimum)
        {
            // The hard-coded 2500 and 1000 stay in place when a key is empty or missing. If
            // double.Parse throws, the catch keeps whatever was already assigned: when the maximum
            // fails, the minimum is never read and stays 1000.
            wheelMaximum = 2500d;
            wheelMinimum = 1000d;
            try
            {
                // ホイール径 上限値取得
                string str = this._iniUtil.GetStringData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLMAXIMUM, string.Empty);
                if (!string.IsNullOrEmpty(str))
                {
                    // double.Parse reads with the current culture. An out-of-range value is
                    // replaced by the IniFileDefine default, not by the hard-coded 2500. The
                    // maximum and minimum are never checked against each other.
                    wheelMaximum = double.Parse(str);
                    if (wheelMaximum < IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLMAXIMUM_MIN ||
                        wheelMaximum > IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLMAXIMUM_MAX)
                    {
                        // 設定可能な範囲外であるときは規定値を使用する
                        wheelMaximum = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLMAXIMUM_DEFAULT;
                    }
                }

                // ホイール径 下限値取得
                str = this._iniUtil.GetStringData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLMINIMUM, string.Empty);
                if (!string.IsNullOrEmpty(str))
                {
                    wheelMinimum = double.Parse(str);
                    if (wheelMinimum < IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLMINIMUM_MIN ||
                        wheelMinimum > IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLMINIMUM_MAX)
                    {
                        // 設定可能な範囲外であるときは規定値を使用する
                        wheelMinimum = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLMINIMUM_DEFAULT;
                    }
                }
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// ホイール径の規定値を取得する
        /// </summary>
        /// <returns>ホイール径の規定値</returns>
        public double GetWheelDefaultSize()
        {
            // Unlike the maximum and minimum, the default read from the INI file is not
            // range-checked; a value that fails to parse leaves the IniFileDefine default.
            double key = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELL_DEFAULT;

            try
            {
                // ホイール径 規定値設定取得
                string str = this._iniUtil.GetStringData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_WHELLDEFAULT, string.Empty);
                if (!string.IsNullOrEmpty(str))
                {
                    key = double.Parse(str);
                }
            }
            catch
            {
                // 処理なし
            }

            return key;
        }

        /// <summary>
        /// フロント歯数の最大値最小値を取得する
        /// </summary>
        /// <param name="motorGearMaximum">フロント歯数の最大値</param>
        /// <param name="motorGearMinimum">フロント歯数の最小値</param>
        public void GetFrontGearMaximumMinimum(ref int motorGearMaximum, ref int motorGearMinimum)
        {
            // The hard-coded 50 and 5 are also passed to GetIntData as fallbacks, so a missing key
            // yields them, and they then go through the same range check as a configured value.
            motorGearMaximum = 50;
            motorGearMinimum = 5;
            try
            {
                int value = this._iniUtil.GetIntData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearMaximum, motorGearMaximum);
                motorGearMaximum = value;
                // An out-of-range setting is replaced by the IniFileDefine default. For example, a
                // configured maximum above the _MAX bound becomes _MotorGearMaximum_DEFAULT.
                if (motorGearMaximum < IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearMaximum_MIN ||
                    motorGearMaximum > IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearMaximum_MAX)
                {
                    // 設定可能な範囲外であるときは規定値を使用する
                    motorGearMaximum = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearMaximum_DEFAULT;
                }

                value = this._iniUtil.GetIntData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearMinimum, motorGearMinimum);
                motorGearMinimum = value;
                if (motorGearMinimum < IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearMinimum_MIN ||
                    motorGearMinimum > IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearMinimum_MAX)
                {
                    // 設定可能な範囲外であるときは規定値を使用する
                    motorGearMinimum = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearMinimum_DEFAULT;
                }
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// フロント歯数の規定値を取得する
        /// </summary>
        /// <returns>フロント歯数の規定値</returns>
        public int GetFrontGearDefault()
        {
            // The IniFileDefine default is both the start value and the GetIntData fallback; the
            // result read from the file is not range-checked.
            int key = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGear_DEFAULT;

            try
            {
                // フロント歯数 規定値設定取得
                key = this._iniUtil.GetIntData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_MotorGearDefault, key);
            }
            catch
            {
                // 処理なし
            }

            return key;
        }

        /// <summary>
        /// リア歯数の最大値最小値を取得する
        /// </summary>
        /// <param name="rearGearMaximum">リア歯数の最大値</param>
        /// <param name="rearGearMinimum">リア歯数の最小値</param>
        public void GetRearGearMaximumMinimum(ref int rearGearMaximum, ref int rearGearMinimum)
        {
            // Same scheme as the front gear: the hard-coded 50 and 5 are the fallbacks for
            // GetIntData, followed by a range check against the IniFileDefine bounds.
            rearGearMaximum = 50;
            rearGearMinimum = 5;
            try
            {
                int value = this._iniUtil.GetIntData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearMaximum, rearGearMaximum);
                rearGearMaximum = value;
                if (rearGearMaximum < IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearMaximum_MIN ||
                    rearGearMaximum > IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearMaximum_MAX)
                {
                    // 設定可能な範囲外であるときは規定値を使用する
                    rearGearMaximum = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearMaximum_DEFAULT;
                }

                value = this._iniUtil.GetIntData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearMinimum, rearGearMinimum);
                rearGearMinimum = value;
                if (rearGearMinimum < IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearMinimum_MIN ||
                    rearGearMinimum > IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearMinimum_MAX)
                {
                    // 設定可能な範囲外であるときは規定値を使用する
                    rearGearMinimum = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearMinimum_DEFAULT;
                }
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// リア歯数の規定値を取得する
        /// </summary>
        /// <returns>リア歯数の規定値</returns>
        public int GetRearGearDefault()
        {
            // Returns the INI value without any range check; if the read throws, the IniFileDefine
            // default is kept.
            int rearGearDefault = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGear_DEFAULT;

            try
            {
                // リア歯数 規定値設定取得
                int defaultRearGear = this._iniUtil.GetIntData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_RearGearDefault, rearGearDefault);
                rearGearDefault = defaultRearGear;
            }
            catch
            {
                // 処理なし
            }

            return rearGearDefault;
        }

        /// <summary>
        /// 内装変則歯数の最大値最小値を取得する
        /// </summary>
        /// <param name="innerGearMaximum">内装変則歯数の最大値</param>
        /// <param name="innerGearMinimum">内装変則歯数の最小値</param>
        public void GetInnerGearMaximumMinimum(ref double innerGearMaximum, ref double innerGearMinimum)
        {
            // Unlike the wheel values, these strings are rewritten by GetBreakCharString according
            // to the decimal point type before double.Parse. A value that fails to parse leaves
            // the remaining values at whatever they already hold.
            innerGearMaximum = 5d;
            innerGearMinimum = 1d;

            try
            {
                // The decimal point type is fetched once and used for both the maximum and the
                // minimum strings.
                var sysDecimalPointType = ResourceFactory.GetDecimalPointType();
                // 内装変則歯数 上限値取得
                string str = this._iniUtil.GetStringData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                 IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearMaximum, string.Empty);

                if (!string.IsNullOrEmpty(str))
                {
                    str = ResourceFactory.GetBreakCharString(str, sysDecimalPointType);

                    innerGearMaximum = double.Parse(str);
                    if (innerGearMaximum < IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearMaximum_MIN ||
                        innerGearMaximum > IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearMaximum_MAX)
                    {
                        // 設定可能な範囲外であるときは規定値を使用する
                        innerGearMaximum = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearMaximum_DEFAULT;
                    }
                }

                // 内装変則歯数 下限値取得
                str = this._iniUtil.GetStringData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearMinimum, string.Empty);
                if (!string.IsNullOrEmpty(str))
                {
                    str = ResourceFactory.GetBreakCharString(str, sysDecimalPointType);

                    innerGearMinimum = double.Parse(str);
                    if (innerGearMinimum < IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearMinimum_MIN ||
                        innerGearMinimum > IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearMinimum_MAX)
                    {
                        // 設定可能な範囲外であるときは規定値を使用する
                        innerGearMinimum = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearMinimum_DEFAULT;
                    }
                }
            }
            catch
            {
                // 処理なし
            }
        }

        /// <summary>
        /// 変速機段数の規定値を取得する
        /// </summary>
        /// <returns>変速機段数の規定値</returns>
        public double GetInnerGearDefault()
        {
            double key = IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGear_DEFAULT;

            try
            {
                // Same conversion through GetBreakCharString as for the maximum and minimum; the
                // default is not range-checked.
                var sysDecimalPointType = ResourceFactory.GetDecimalPointType();
                // 内装変則歯数 規定値設定取得
                string str = this._iniUtil.GetStringData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME,
                    IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_InnerGearDefault, string.Empty);
                if (!string.IsNullOrEmpty(str))
                {
                    str = ResourceFactory.GetBreakCharString(str, sysDecimalPointType);
                    key = double.Parse(str);
                }
            }
            catch
            {
                // 処理なし
            }
            return key;
        }

        /// <summary>
        /// モータからDi2の値を取得する
        /// </summary>
        /// <returns>Di2の値情報</returns>
        public int GetDi2Value()
        {
            // Return codes: -1 means not connected, no block data or an exception; 2 means an
            // unsupported apparatus type; 0 means Di2 is on; 1 means Di2 is off. GetDi2String maps
            // these codes to text.
            if (!Manager.IsConnectMotor)
            {
                return -1;
            }
            try
            {
                if (this.MotorBlockData == null)
                {
                    return -1;
                }

                // Only the six Center2016/Center2017 types listed here support Di2; Center2013 and
                // any other type return 2.
                if (this.ApparatusType != MotorApparatusType.Center2016_X1 &&
                    this.ApparatusType != MotorApparatusType.Center2016_X0 &&
                    this.ApparatusType != MotorApparatusType.Center2017_X1 &&
                    this.ApparatusType != MotorApparatusType.Center2017_X0 &&
                    this.ApparatusType != MotorApparatusType.Center2017_ENX0 &&
                    this.ApparatusType != MotorApparatusType.Center2017_GX0)
                {
                    // 中間2016機種以上対応モータブロック以外は処理しない
                    return 2;
                }
                if (this.Di2)
                {
                    //Di2有効/
                    return 0;
                }
                else
                {
                    //Di2無効/
                    return 1;
                }
            }
            catch
            {
                return -1;
            }

        }


        /// <summary>
        /// モータからDi2の値を取得する
        /// </summary>
        /// <returns>Di2の値情報(String)</returns>
        public string GetDi2String()
        {
            // Any code other than 0, 1 or 2, which in practice is -1, falls through to the None
            // text.
            int di2Value = this.GetDi2Value();

            switch (di2Value)
            {
                case 0:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().Valid;
                case 1:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().Invalid;
                case 2:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().Unsupported;
                default:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>
        /// 電源立ち上げ回数を取得する
        /// </summary>
        /// <param name="dtType">データの種類（通常/実データ）</param>
        /// <returns>表示用の電源立ち上げ回数</returns>
        public string GetPowerOnTimes(MotorDataType dtType = MotorDataType.Normal)
        {
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            string result;
            try
            {
                int value;
                int motorValue;
                if (this.MotorBlockData == null)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                MotorApparatusType apType = this.ApparatusType;
                // For GX0/ENX0 with Normal data, the count is a ushort read from _dtRLOG at offset
                // 0. Real data for these types, and all data for other types, comes from
                // MotorBlockData.
                if ((apType == MotorApparatusType.Center2017_GX0 || apType == MotorApparatusType.Center2017_ENX0) &&
                    dtType == MotorDataType.Normal)
                {
                    value = FormatUtil.ByteToUShort(_dtRLOG, 0);
                }
                else
                {
                    value = this.MotorBlockData.GetPowerOnTimes(dtType, out motorValue);
                    // A negative motorValue from MotorBlockData signals that the value is
                    // unavailable, and it is shown as None.
                    if (motorValue < 0)
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    }
                }

                if (value < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                else if (value > 0xFFFF)
                {
                    // 実データは範囲外データが表示される可能性があるので、最大値で固定
                    if (this.ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        value = 0xFFFF;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                result = value.ToString();
            }
            catch
            {
                result = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return result;
        }
        /// <summary>
        /// Flash書込み回数を取得する
        /// </summary>
        /// <param name="dtType">データの種類（通常/実データ）</param>
        /// <returns>表示用のFlash書込み回数</returns>
        public string GetFlashWriteCycle(MotorDataType dtType = MotorDataType.Normal)
        {
            // Only GX0/ENX0 report a flash write count; every other apparatus type returns None at
            // the else branch.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            string result;
            try
            {
                uint value;
                int motorValue;
                if (this.MotorBlockData == null)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                MotorApparatusType apType = this.ApparatusType;
                if (apType == MotorApparatusType.Center2017_GX0 || apType == MotorApparatusType.Center2017_ENX0)
                {
                    if (dtType == MotorDataType.Normal)
                    {
                        // Reads the uint32 stored in _dtRLOG starting at offset 2. No range check
                        // follows, because a uint cannot be negative and is printed as is.
                        value = FormatUtil.ByteToUInt32(_dtRLOG, 2);
                    }
                    else
                    {
                        value = this.MotorBlockData.GetFlashWriteCycle(dtType, out motorValue);
                        if (motorValue < 0)
                        {
                            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                    }
                }
                else
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                result = value.ToString();
            }
            catch
            {
                result = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return result;
        }

        /// <summary>
        /// 総稼働時間を取得する
        /// </summary>
        /// <param name="dtType">データの種類（通常/実データ）</param>
        /// <returns>表示用の総稼働時間</returns>
        public string GetRunTime(MotorDataType dtType = MotorDataType.Normal)
        {
            // Run time is available only for GX0/ENX0; other apparatus types return None.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            string result;
            try
            {
                double value;
                double maxValue;
                if (this.MotorBlockData == null)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                MotorApparatusType apType = this.ApparatusType;
                if (apType == MotorApparatusType.Center2017_GX0 || apType == MotorApparatusType.Center2017_ENX0)
                {
                    if (dtType == MotorDataType.Normal)
                    {
                        // The raw uint32 at offset 6 is divided by 60 for display. For example, a
                        // raw 150 becomes 2.5 and is shown as "2.5".
                        value = FormatUtil.ByteToUInt32(_dtRLOG, 6) / 60.0;
                    }
                    else
                    {
                        int motorValue;
                        value = this.MotorBlockData.GetRunTime(dtType, out motorValue);
                        if (motorValue < 0)
                        {
                            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                    }
                }
                else
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // Truncated with FormatUtil.Truncate to one decimal place before the range check,
                // so the check and the F1 output work on the same value.
                value = FormatUtil.Truncate(value, 1);
                //総稼働時間の最大値
                maxValue = FormatUtil.Truncate(71582788.25, 1);
                // There is no clamping here for any type: out-of-range values throw and are shown
                // as None.
                if (value < 0 || value > maxValue)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                result = value.ToString("F1");
            }
            catch
            {
                result = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return result;
        }

        /// <summary>
        /// 積算距離を取得する
        /// </summary>
        /// <param name="unitType">表示する単位（メートル/マイル）</param>
        /// <param name="dtType">データの種類（通常/実データ）</param>
        /// <returns>表示用の積算距離</returns>
        public string GetTotalDistance(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            double value;
            string result;
            try
            {
                int motorValue;
                if (this.MotorBlockData == null)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // The Maker maintenance type always uses Real data, whatever dtType the caller
                // passed. This also decides whether the direct _dtRLOG read below is used.
                if (this.Manager.MaintenanceMakerType == MaintenanceMakerType.Maker)
                {
                    dtType = MotorDataType.Real;
                }

                MotorApparatusType apType = this.ApparatusType;
                if ((apType == MotorApparatusType.Center2017_GX0 || apType == MotorApparatusType.Center2017_ENX0) &&
                    dtType == MotorDataType.Normal)
                {
                    // The raw uint32 at offset 14 is divided by 10. For example, a raw 12345 gives
                    // 1234.5.
                    value = FormatUtil.ByteToUInt32(_dtRLOG, 14) / 10.0;
                }
                else
                {
                    value = this.MotorBlockData.GetTotalDistance(dtType, out motorValue);
                    if (motorValue < 0)
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    }
                }

                if (value < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                else if (value > 429496729.5)
                {
                    // 実データは範囲外データが表示される可能性があるので、最大値で固定
                    if (this.ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        value = 429496729.5;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                // Conversion happens only for Mile, after the range check, so the bounds always
                // apply to the unconverted value.
                if (unitType == ControlUnitType.Mile)
                {
                    value = this.ConvertDistance(value, unitType, 1, true);
                }
                // F1 prints one decimal place using the current culture's decimal separator.
                result = value.ToString("F1");
            }
            catch
            {
                result = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return result;
        }

        /// <summary>
        /// 自動切替の総距離を取得する
        /// </summary>
        /// <param name="unitType">表示する単位（メートル/マイル）</param>
        /// <param name="dtType">データの種類（通常/実データ）</param>
        /// <returns>表示用の自動切替の総距離</returns>
        public string GetDistanceModeAuto(ControlUnitType unitType, MotorDataType dtType = MotorDataType.Normal)
        {
            // Unlike GetTotalDistance, this method does not force Real data for the Maker
            // maintenance type.
            if (!Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            double value;
            string result;
            try
            {
                int motorValue;
                if (this.MotorBlockData == null)
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                MotorApparatusType apType = this.ApparatusType;
                if ((apType == MotorApparatusType.Center2017_GX0 || apType == MotorApparatusType.Center2017_ENX0) &&
                    dtType == MotorDataType.Normal)
                {
                    // The raw ushort at offset 26 is divided by 10. Its maximum of 65535 gives
                    // 6553.5, which matches the upper bound checked below.
                    value = FormatUtil.ByteToUShort(_dtRLOG, 26) / 10.0;
                }
                else
                {
                    value = this.MotorBlockData.GetDistanceModeAuto(dtType, out motorValue);
                    if (motorValue < 0)
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    }
                }

                if (value < 0)
                {
                    throw new Exception("Error:data is over valid range.");
                }
                else if (value > 6553.5)
                {
                    // 実データは範囲外データが表示される可能性があるので、最大値で固定
                    if (this.ApparatusType == MotorApparatusType.Center2013 &&
                        dtType == MotorDataType.Real)
                    {
                        value = 6553.5;
                    }
                    else
                    {
                        throw new Exception("Error:data is over valid range.");
                    }
                }
                if (unitType == ControlUnitType.Mile)
                {
                    // Miles are converted after clamping, so a clamped 6553.5 is converted as
                    // well.
                    value = this.ConvertDistance(value, unitType, 1, true);
                }
                result = value.ToString("F1");
            }
            catch
            {
                result = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
            return result;
        }
    }
}
