using System;
using System.Collections.Generic;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    //***********************************************************
    /// <summary>
    /// モータ制御クラス
    /// </summary>
    //***********************************************************
    public partial class MotorControl
    {
        #region [Method]
        #region 9.29	モータセンサ情報再取得  MOT_Read

        /// <summary>
        /// Gets command data.
        /// </summary>
        /// <returns>Monitor sensor information DATA </returns>
        public byte[] GetCmdDataMOTDataR()
        {
            // Returns null while disconnected even if a buffer was stored earlier, so callers
            // cannot tell "not connected" from "never set".
            if (!Manager.IsConnectMotor)
            {
                return null;
            }
            
            return _dtMOTDataR;
        }

        /// <summary>
        /// Sets the motor data r.
        /// </summary>
        /// <param name="data">Monitor sensor information DATA</param>
        public void SetMOTDataR(byte[] data)
        {
            // Clearing first means a rejected call (null or too short) leaves no stale data from
            // an earlier read.
            _dtMOTDataR = null;

            if (data == null)
            {
                return;
            }

            // Eight bytes is the minimum because the getters in this region read indices 0 through
            // 7.
            if (data.Length < 8)
            {
                return;
            }

            // Stores the caller's array reference, so later writes to that array by the caller
            // show up in every getter.
            _dtMOTDataR = data;
        }

        /// <summary>
        /// Gets the motor creaet date value.
        /// </summary>
        /// <returns>モータセンサーの製造年月日</returns>
        /// <exception cref="Exception">Error:data is over valid range.</exception>
        public DateTime GetMotorSensorCreaetDateValue()
        {
            if (!Manager.IsConnectMotor)
            {
                throw new Exception("Error: no data.");
            }

            // Bytes 0, 1 and 2 are day, month and two-digit year: {15, 6, 21} gives 2021-06-15 at
            // midnight. The DateTime constructor itself throws ArgumentOutOfRangeException for an
            // invalid day or month (for example month 0 or day 32) before the range checks below
            // run.
            DateTime ret = new DateTime(_dtMOTDataR[2] + 2000, _dtMOTDataR[1], _dtMOTDataR[0], 0, 0, 0);

            // 年
            if (ret < new DateTime(2000, 1, 1, 0, 0, 0))
            {
                throw new Exception("Error:data is over valid range.");
            }

            // The year byte can be up to 255, so any year byte above 99 (for example 100, giving
            // 2100) lands past this bound and throws.
            if (ret > new DateTime(2099, 12, 31, 23, 59, 59))
            {
                throw new Exception("Error:data is over valid range.");
            }

            // A returned date always falls between 2000-01-01 and 2099-12-31.
            return ret;
        }

        /// <summary>
        /// Gets the motor sensor serial no value.
        /// </summary>
        /// <returns>モータセンサーのシリアル番号</returns>
        public int GetMotorSensorSerialNoValue()
        {
            // Big-endian 16-bit value from bytes 3 and 4: 0x01, 0x2C gives 300.
            return (_dtMOTDataR[3] << 8) | _dtMOTDataR[4];
        }

        /// <summary>
        /// Gets the motor sensor type date value.
        /// </summary>
        /// <returns>モータセンサーのタイプ</returns>
        public Byte GetMotorSensorTypeDateValue()
        {
            // Byte 5 is returned as is, with no range check.
            return _dtMOTDataR[5];
        }

        /// <summary>
        /// Gets the motor sensor barcode CRC.
        /// </summary>
        /// <returns>Barcode CRC Value 16bit</returns>
        public int GetMotorSensorBarcodeCrc()
        {
            // Same big-endian packing as the serial number, from bytes 6 and 7: 0x12, 0x34 gives
            // 4660.
            return (_dtMOTDataR[6] << 8) | _dtMOTDataR[7];
        }
        #endregion

        #region 9.3 モータバージョン情報２参照 Version_Read

        /// <summary>
        /// Gets command data.
        /// </summary>
        /// <returns>Motor version DATA </returns>
        public byte[] GetCmdDataVersion2()
        {
            // Gated on IsConnectMotorWithVersionError rather than IsConnectMotor as the sensor
            // data is; every version-2 property below treats a null result here as "no data".
            if (!Manager.IsConnectMotorWithVersionError)
            {
                return null;
            }

            return _dtVersion2;
        }

        /// <summary>
        /// Sets the verion2.
        /// </summary>
        /// <param name="data">モータバージョン情報２テキストデータ</param>
        public void SetVerion2(byte[] data)
        {
            _dtVersion2 = null;

            // The minimum is 11 bytes by default and 16 when the first maintenance byte is one of
            // the four Model2017 values. If the maintenance data has not been set yet,
            // GetCmdDataMaintenance gives null and the 11-byte minimum applies, so the maintenance
            // read should come first.
            int length = 11;

            // ２０１７年モデルの場合
            byte[] type = GetCmdDataMaintenance(false);
            if (type != null)
            {
                // Only byte 0 of the maintenance data is used, cast to MotoroModelAges.
                switch ((MotoroModelAges)type[0])
                {
                    case MotoroModelAges.Model2017_ENX0:
                    case MotoroModelAges.Model2017_ENX0VersionError:
                    case MotoroModelAges.Model2017_GX0:
                    case MotoroModelAges.Model2017_GX0VersionError:
                        length = 16;
                        break;
                    default:         // 上記以外は何もしない
                        break;
                }
            }

            // The null check comes after the model lookup; either way a null input leaves
            // _dtVersion2 null.
            if (data == null)
            {
                return;
            }

            // For a 2017 model a 12-byte reply is rejected here, which makes GetCmdDataVersion2
            // return null and every version-2 property return 0.
            if (data.Length < length)
            {
                return;
            }

            // Keeps the caller's array reference, not a copy.
            _dtVersion2 = data;
        }

        /// <summary>
        /// Gets the command data verion2 from ebr2.
        /// </summary>
        /// <returns>EBR2からのバージョン情報２DATA </returns>
        public byte[] GetCmdDataVersion2FromEbr2()
        {
            // Uses the same connection gate as the live version-2 data.
            if (!Manager.IsConnectMotorWithVersionError)
            {
                return null;
            }

            return _dtVersion2FromEbr2;
        }

        /// <summary>
        /// Determines whether [is new version command].
        /// </summary>
        /// <returns>
        /// <c>true</c> if [is new version command]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsNewVersionCommand()
        {
            // No.439-----------------------------S
            byte[] version2Data = GetCmdDataVersion2();

            // True only when version-2 data is present and holds at least 16 bytes, the length
            // SetVerion2 requires for 2017 models; an 11 to 15 byte buffer yields false, as does a
            // disconnected manager.
            if (version2Data == null || 16 > version2Data.Length)
            {
                return false;
            }
            // No.439-----------------------------E
         
            return true;
        }

        /// <summary>
        /// Sets the verion2 from ebr2.
        /// </summary>
        /// <param name="data">EBR２ファイルからのモータバージョン情報２テキストデータ</param>
        public void SetVerion2FromEbr2(byte[] data)
        {
            // Cleared first so a rejected input removes any earlier EBR2 data.
            _dtVersion2FromEbr2 = null;

            if (data == null)
            {
                return;
            }

            if (data.Length < 8)
            {
                return;
            }

            // Unlike the other setters this copies into a new 8-byte array: bytes past index 7 are
            // dropped and later changes to the caller's array have no effect.
            _dtVersion2FromEbr2 = new byte[8];

            Buffer.BlockCopy(data, 0, _dtVersion2FromEbr2, 0, 8);
        }

        /// <summary>
        /// Gets the unit number for update.
        /// </summary>
        /// <value>プログラムダウンロードファイル用モータユニット番号</value>
        /// <exception cref="Exception">Error:data is over valid range.</exception>
        public string UnitNoForUpdate
        {
            get
            {
                // Live version-2 data wins: when it is present UnitNo is returned. Only when it is
                // null does the unit number get built from the EBR2 bytes. Any exception in that
                // branch, including indexing a null _dtVersion2FromEbr2, falls to the catch and
                // yields the "None" text.
                try
                {
                    if (GetCmdDataVersion2() != null)
                    {
                        return this.UnitNo;
                    }
                    else
                    {
                        // ファイル１のモータＩＤ
                        char wCh;
                        // Byte 1 must be an ASCII uppercase letter; anything else throws and ends
                        // in "None".
                        wCh = (char)_dtVersion2FromEbr2[1];
                        if ((wCh < 'A') || (wCh > 'Z'))
                        {
                            throw new Exception("Error:data is over valid range.");
                        }

                        // モータＩＤ固有番号の指定
                        // ファイル２の固有番号候補の最小の最小数を「1」
                        char wId; // ファイル1のモータＩＤ１文字（Ａ～Ｚ）文字のみ
                        // Byte 2 is a 1-based letter index: 1 gives 'A', 26 gives 'Z', 0 gives '@'
                        // and fails the check below.
                        wId = (char)(0x41 + _dtVersion2FromEbr2[2] - 1);
                        if ((wId < 'A') || (wId > 'Z'))
                        {
                            throw new Exception("Error:data is over valid range.");
                        }

                        //表示：「設定ユニットＮＯ」＝ファイル１のモータＩＤ＋ファイル２の固有番号 ＋ファイル２のモータＩＤ＋ファイル１のモータＩＤ文字
                        return String.Concat(this.UnitFirstWord,
                            _dtVersion2FromEbr2[0].ToString("D3"),
                            ((char)_dtVersion2FromEbr2[1]).ToString(),
                            ((char)(0x41 + _dtVersion2FromEbr2[2] - 1)));
                    }
                }
                catch
                {
                    // Both range checks and any other exception end here, so this getter never
                    // throws to its caller.
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        /// <summary>
        /// Gets the unit first word.
        /// </summary>
        /// <value>設定ユニットNO先頭の文字(iniから取得)</value>
        public string UnitFirstWord
        {
            get
            {
                // Front2014 reads the front-model key; every other apparatus type, including both
                // 2017 center types, reads the center-model key. Each read has its own default for
                // when the INI lacks the key.
                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Front2014:
                        return Manager.GetPrivateProfileString(IniFileDefine.MOTORUNIT_SECTION_NAME, IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_FRONT_MODEL, IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_FRONT_MODEL_DEFAULT);
                    default:
                        return Manager.GetPrivateProfileString(IniFileDefine.MOTORUNIT_SECTION_NAME, IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_CENTER_MODEL, IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_CENTER_MODEL_DEFAULT);
                }
            }
        }

        /// <summary>
        /// Gets the unit number.
        /// </summary>
        /// <value>「設定ユニットＮＯ」</value>
        /// <exception cref="Exception">Error:data is over valid range.</exception>
        public string UnitNo
        {
            get
            {
                try
                {
                    // With no version-2 data (including while disconnected) this returns "None"
                    // without reading any bytes.
                    if (GetCmdDataVersion2() == null)
                    {
                        return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    }

                    char wch;
                    // MotorAscii returns byte 10 for the 2017 center types and byte 4 otherwise;
                    // it must be an uppercase ASCII letter.
                    wch = (char)this.MotorAscii;
                    if ((wch < 'A') || (wch > 'Z'))
                    {
                        throw new Exception("Error:data is over valid range.");
                    }

                    // モータＩＤ固有番号の指定
                    // 固有番号候補の最小の最小数を「1」
                    char wId; // モータＩＤ１文字（Ａ～Ｚ）文字のみ
                    // ParameterNumber is 1-based: 3 gives 'C', 27 or 0 fail the check.
                    wId = (char)(0x41 + this.ParameterNumber - 1);
                    if ((wId < 'A') || (wId > 'Z'))
                    {
                        throw new Exception("Error:data is over valid range.");
                    }

                    //表示：「設定ユニットＮＯ」＝ファイル１のモータＩＤ＋ファイル２の固有番号 ＋ファイル２のモータＩＤ＋ファイル１のモータＩＤ文字
                    return String.Concat(this.UnitFirstWord,
                        MotorNumbr.ToString("D3"),
                        ((char)MotorAscii).ToString(),
                        ((char)(0x41 + this.ParameterNumber - 1)));
                }
                catch
                {
                    // Range failures are turned into "None", so the exception documented on this
                    // property never reaches callers.
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        /// <summary>
        /// Gets the model number.
        /// </summary>
        /// <value>モータのモデル情報</value>
        public Byte ModelNo
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // Reads the same byte 0 as HardTypeVer.
                return _dtVersion2[0];
            }
        }

        /// <summary>
        /// Gets the revision.
        /// </summary>
        /// <value>モータのリビジョン</value>
        public Byte Revision
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // Reads the same byte 1 as HardSubTypeVer.
                return _dtVersion2[1];
            }
        }

        /// <summary>
        /// Gets the motor revision.
        /// </summary>
        /// <value>設定ファイル(EBR2)のリビジョン</value>
        public Byte MotorRevision
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // Reads the same byte 2 as BootMajorVer.
                return _dtVersion2[2];
            }
        }

        /// <summary>
        /// Gets the hard type ver.
        /// </summary>
        /// <value>ハードタイプ・バージョン</value>
        public Byte HardTypeVer
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // Same byte as ModelNo; these fixed offsets 0 to 7 do not change with
                // ApparatusType, unlike the properties further down.
                return _dtVersion2[0];
            }
        }

        /// <summary>
        /// Gets the hard sub type ver.
        /// </summary>
        /// <value>ハードサブタイプ・バージョン</value>
        public Byte HardSubTypeVer
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                return _dtVersion2[1];
            }
        }

        /// <summary>
        /// Gets the boot major ver.
        /// </summary>
        /// <value>ブートメジャー・バージョン</value>
        public Byte BootMajorVer
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                return _dtVersion2[2];
            }
        }

        /// <summary>
        /// Gets the boot minor ver.
        /// </summary>
        /// <value>ブートマイナー・バージョン</value>
        public Byte BootMinorVer
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // In the layout used by types other than the 2017 center types, byte 3 is also
                // what MotorNumbr returns.
                return _dtVersion2[3];
            }
        }

        /// <summary>
        /// Gets the boot debug ver.
        /// </summary>
        /// <value>ブートデバッグ・バージョン</value>
        public Byte BootDebugVer
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // In that same layout byte 4 is also MotorAscii.
                return _dtVersion2[4];
            }
        }

        /// <summary>
        /// Gets the soft major ver.
        /// </summary>
        /// <value>ソフトメジャージョン</value>
        public int SoftMajorVer
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // Byte 5, also ParameterNumber in the non-2017 layout; widened to int.
                return _dtVersion2[5];
            }
        }

        /// <summary>
        /// Gets the soft minor ver.
        /// </summary>
        /// <value>ソフトマイナー・バージョン</value>
        public int SoftMinorVer
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // Byte 6, also AssistSetting in the non-2017 layout.
                return _dtVersion2[6];
            }
        }

        /// <summary>
        /// Gets the soft debug ver.
        /// </summary>
        /// <value>ソフトデバッグ・バージョン</value>
        public int SoftDebugVer
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // Byte 7, also CorrectionNumber in the non-2017 layout.
                return _dtVersion2[7];
            }
        }

        /// <summary>
        /// Gets the motor numbr.
        /// </summary>
        /// <value>モータ固有番号</value>
        public int MotorNumbr
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // The 2017 center layout holds the number as big-endian bytes 8 and 9:
                        // 0x04, 0xD2 gives 1234. Adding the low byte equals OR-ing it because it
                        // is under 256.
                        return (_dtVersion2[8] << 8) + _dtVersion2[9];
                    default:
                        // The other layouts keep the number in a single byte, so it is at most
                        // 255.
                        return _dtVersion2[3];
                }
            }
        }

        /// <summary>
        /// Gets the motor ascii.
        /// </summary>
        /// <value>モータID１文字目</value>
        public Byte MotorAscii
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // From here down, the 2017 center layout places each field six bytes later
                        // than the other layout (10 against 4, through 15 against 9).
                        return _dtVersion2[10];
                    default:
                        return _dtVersion2[4];
                }
            }
        }

        /// <summary>
        /// Gets the parameter number.
        /// </summary>
        /// <value>モータID2文字目の英字(A～Z)引く0x40したもの</value>
        public Byte ParameterNumber
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // The raw byte; UnitNo turns it into a letter by adding 0x40.
                        return _dtVersion2[11];
                    default:
                        return _dtVersion2[5];
                }
            }
        }

        /// <summary>
        /// Gets the assist setting.
        /// </summary>
        /// <value>アシスト設定</value>
        public Byte AssistSetting
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // Byte 12 for 2017 center types, byte 6 otherwise; no range check.
                        return _dtVersion2[12];
                    default:
                        return _dtVersion2[6];
                }
            }
        }

        /// <summary>
        /// Gets the correction number.
        /// </summary>
        /// <value>補正ID情報</value>
        public Byte CorrectionNumber
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // Byte 13 for 2017 center types, byte 7 otherwise.
                        return _dtVersion2[13];
                    default:
                        return _dtVersion2[7];
                }
            }
        }

        /// <summary>
        /// Gets the peripheral write num.
        /// </summary>
        /// <value>周辺機器書込みID情報</value>
        public Byte PeripheralWriteNum
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // Byte 14 for 2017 center types, byte 8 otherwise.
                        return _dtVersion2[14];
                    default:
                        return _dtVersion2[8];
                }
            }
        }

        /// <summary>
        /// Gets the account high number.
        /// </summary>
        /// <value>顧客番号上位値</value>
        public Byte AccountHighNumber
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // Index 15 is the last byte of the 16-byte minimum SetVerion2 requires for
                        // 2017 models.
                        return _dtVersion2[15];
                    default:
                        return _dtVersion2[9];
                }
            }
        }

        /// <summary>
        /// Gets the account low number.
        /// </summary>
        /// <value>顧客番号下位値</value>
        public Byte AccountLowNumber
        {
            get
            {
                if (GetCmdDataVersion2() == null)
                {
                    return 0;
                }

                // No.448------------------------------S
                MotorApparatusType type = ApparatusType;
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        // The 2017 center types return a constant 0 instead of reading a byte.
                        return 0;
                    default:
                        // Byte 10 for every other apparatus type.
                        return _dtVersion2[10];
                }
                // No.448------------------------------E
            }
        }

        /// <summary>
        /// Gets the account check number.
        /// </summary>
        /// <returns>
        /// 顧客番号表示用データ
        /// </returns>
        public byte GetAccountCheckNumber()
        {
            // Checks the field directly instead of calling GetCmdDataVersion2, so the stored byte
            // is returned whatever the connection state.
            if (this._dtVersion2 == null)
            {
                return 0;
            }

            // The layout is chosen from _dtMaintenance cast to MotoroModelAges, not from
            // ApparatusType as in the properties above. The four Model2017 values read byte 15
            // (the 2017 AccountHighNumber position) and anything else reads byte 9.
            switch ((MotoroModelAges)this._dtMaintenance)
            {
                case MotoroModelAges.Model2017_ENX0:
                case MotoroModelAges.Model2017_ENX0VersionError:
                case MotoroModelAges.Model2017_GX0:
                case MotoroModelAges.Model2017_GX0VersionError:
                    return this._dtVersion2[15];
                default:
                    return this._dtVersion2[9];    // モータバージョン情報２データの顧客番号上位値
            }
        }

        /// <summary>
        /// Gets the name of the customer number.
        /// </summary>
        /// <returns>顧客番号から取得した文字列</returns>
        public string GetCustomerNumberName()
        {
            string ret = string.Empty;
            try
            {
                // The byte is read before the connection check; if the check fails, ret stays
                // empty and becomes "None" below.
                int customer = this.GetAccountCheckNumber(); 

                if (this.Manager.IsConnectMotorWithVersionError)
                {
                    // 顧客番号
                    IMachineAreaString machineAreaString = ResourceFactory.GetMainFormStringManager().CreateMachineArea();
                    CustomerNumber customerNumber = (CustomerNumber)customer;
                    // Passes the numeric customer byte through the CustomerNumber overload, which
                    // tries the INI before the built-in names.
                    ret = this.GetCustomerNumberName(customerNumber);
                }
            }
            catch
            {
            }

            // Covers the disconnected case, a swallowed exception and a customer number with no
            // name.
            if(string.IsNullOrEmpty(ret))
            {
                ret = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return ret;
        }

        /// <summary>
        /// Gets the name of the customer number.
        /// </summary>
        /// <param name="customerNumber">The customer number.</param>
        /// <returns>顧客番号から取得した文字列</returns>
        public string GetCustomerNumberName(CustomerNumber customerNumber)
        {
            IMachineAreaString machineAreaString = ResourceFactory.GetMainFormStringManager().CreateMachineArea();

            string ret = string.Empty;

            try
            {
                // The key is CUSTOMER_INFOMATION_NAME_TYPE formatted with the numeric customer
                // value, and the default is the empty string, so a missing key falls through to
                // the switch below.
                ret = this.Manager.GetPrivateProfileString(IniFileDefine.CUSTOMER_INFOMATION_SECTION_NAME, string.Format(IniFileDefine.CUSTOMER_INFOMATION_NAME_TYPE, (int)customerNumber), ret);

                if (!string.IsNullOrEmpty(ret))
                {
                    int langIndex = ResourceFactory.GetApplicationLangIndex();
                    // The INI value holds one name per language, separated by commas, and the
                    // entry at the application language index is used. An index past the last
                    // entry throws; the exception is swallowed and the switch supplies the name.
                    var split = ret.Split(',');
                    ret = split[langIndex];

                    return ret;
                }
            }
            catch
            {
            }

            // Fallback names come from the machine-area string resources. PCT and any value not
            // listed keep ret as it stands, which is empty when the INI had no entry.
            switch (customerNumber)
            {
                case CustomerNumber.FLYER_AG:
                    ret = machineAreaString.DignosisCustomerName1;
                    break;
                case CustomerNumber.RENTERA:
                    ret = machineAreaString.DignosisCustomerName2;
                    break;
                case CustomerNumber.ELNERIO:
                    ret = machineAreaString.DignosisCustomerName3;
                    break;
                case CustomerNumber.Bribetix:
                    ret = machineAreaString.DignosisCustomerName4;
                    break;
                case CustomerNumber.ZENVELIA:
                    ret = machineAreaString.DignosisCustomerName5;
                    break;
                case CustomerNumber.BRARADEX:
                    ret = machineAreaString.DignosisCustomerName6;
                    break;
                case CustomerNumber.FIVE:
                    ret = machineAreaString.DignosisCustomerName7;
                    break;
                case CustomerNumber.Valtabex:
                    ret = machineAreaString.DignosisCustomerName8;
                    break;
                case CustomerNumber.Derby:
                    ret = machineAreaString.DignosisCustomerName9;
                    break;
                case CustomerNumber.Obvolor:
                    ret = machineAreaString.DignosisCustomerName10;
                    break;
                case CustomerNumber.Gazelle:
                    ret = machineAreaString.DignosisCustomerName11;
                    break;
                case CustomerNumber.DrataNix:
                    ret = machineAreaString.DignosisCustomerName12;
                    break;
                case CustomerNumber.CalsaNexGmbH:
                    ret = machineAreaString.DignosisCustomerName13;
                    break;
                case CustomerNumber.ValtaTixAccessoiresGmbH:
                    ret = machineAreaString.DignosisCustomerName14;
                    break;
                case CustomerNumber.BririvexTechnologiesLLC:
                    ret = machineAreaString.DignosisCustomerName15;
                    break;
                case CustomerNumber.BrideLixGmbH:
                    ret = machineAreaString.DignosisCustomerName16;
                    break;
                case CustomerNumber.SELSATOR:
                    ret = machineAreaString.DignosisCustomerName17;
                    break;
                case CustomerNumber.WelriVo:
                    ret = machineAreaString.DignosisCustomerName18;
                    break;
                case CustomerNumber.Reserved5:
                    ret = machineAreaString.DignosisCustomerName19;
                    break;
                case CustomerNumber.Reserved6:
                    ret = machineAreaString.DignosisCustomerName20;
                    break;
                case CustomerNumber.Reserved10:
                    ret = machineAreaString.DignosisCustomerName21;
                    break;
                case CustomerNumber.Reserved11:
                    ret = machineAreaString.DignosisCustomerName22;
                    break;
                case CustomerNumber.Reserved12:
                    ret = machineAreaString.DignosisCustomerName23;
                    break;
                case CustomerNumber.Reserved13:
                    ret = machineAreaString.DignosisCustomerName24;
                    break;
                case CustomerNumber.Reserved14:
                    ret = machineAreaString.DignosisCustomerName25;
                    break;
                case CustomerNumber.Reserved15:
                    ret = machineAreaString.DignosisCustomerName26;
                    break;
                case CustomerNumber.WELVARIX_GMBH:
                    ret = machineAreaString.DignosisCustomerName27;
                    break;
                // Reserved17 maps to name 29 and TELBERA_BICYCLE to name 28, out of sequence. The
                // resource indexes are not simply the case order.
                case CustomerNumber.Reserved17:
                    ret = machineAreaString.DignosisCustomerName29;
                    break;
                case CustomerNumber.TELBERA_BICYCLE:
                    ret = machineAreaString.DignosisCustomerName28;
                    break;
                case CustomerNumber.Reserved19:
                    ret = machineAreaString.DignosisCustomerName30;
                    break;
                case CustomerNumber.PCT:
                    break;
            }

            return ret;
        }

        #endregion

        #region 9.4 Ｉデータ読み出し Read_T_data

        /// <summary>
        /// Gets command data.
        /// </summary>
        /// <returns>Ｉ Data </returns>
        public byte[] GetCmdDataIData()
        {
            if (!Manager.IsConnectMotorWithVersionError)
            {
                return null;
            }

            return _dtIData;
        }

        /// <summary>
        /// Sets the I_ data.
        /// </summary>
        /// <param name="data">Ｉ Data</param>
        public void SetI_Data(byte[] data)
        {
            _dtIData = null;
            if (data == null)
            {
                return;
            }

            int length;
            // The minimum length depends on the connect version: 1 to 3 need 16 bytes, 4 and 6
            // need 20, 5 and 7 need 21, 8 and 9 need 28.
            switch (GetConnectVersion())
            {
                case 1:     // mDevMotorAbstract3と等価の処理でコネクトしたもの
                case 2:     // mDevMotorAbstract3と等価の処理でコネクトしたもの-フロント（14年）モデル対応
                case 3:     // mDevMotorAbstract3と等価の処理でコネクトしたもの
                    length = 16;     // データサイズ
                    break;
                case 4:     // mDevMotorAbstract4と等価の処理でコネクトしたもの
                case 6:     // mDevMotorAbstract4と等価の処理でコネクトしたもの
                    length = 20;     // データサイズ
                    break;
                case 5:     // mDevMotorAbstract5と等価の処理でコネクトしたもの
                case 7:     // mDevMotorAbstract5と等価の処理でコネクトしたもの
                    length = 21;     // データサイズ
                    break;
                case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    length = 28;     // データサイズ
                    break;
                default:
                    // Any other connect version stores nothing, so every I-data getter then
                    // reports its -1 sentinel.
                    return;
            }

            if (data.Length < length)
            {
                return;
            }

            // Keeps the caller's array reference.
            _dtIData = data;
        }

        /// <summary>
        /// Gets the t.
        /// </summary>
        /// <value>内部温度[0.1（℃）単位、123 ＝12.3℃]</value>
        public double T
        {
            get
            {
                if (GetCmdDataIData() == null)
                {
                    // -1 is the "no data" sentinel; the same value comes back for an unknown
                    // connect version.
                    return -1;
                }

                switch (GetConnectVersion())
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        // Versions 1 to 7 scale one byte onto 0 to 5.0: 0xFF gives 5.0 and 0x80
                        // gives 128 * 5 / 255, about 2.51.
                        return _dtIData[0] * 5.0 / 0xff;
                    case 8:
                    case 9:
                        // Versions 8 and 9 use a big-endian 12-bit count from bytes 0 and 1; the
                        // top four bits are dropped.
                        int wk = (_dtIData[0] << 8) + _dtIData[1];
                        wk &= 0x0fff;
                        // Scales the 12-bit count onto 0 to 5.0: bytes 0x18, 0x00 give 0x1800 &
                        // 0x0FFF = 2048, and 2048 * 5 / 4095 is about 2.50.
                        return wk * 5.0 / 4095;
                    default:
                        return -1;
                }
            }
        }

        /// <summary>
        /// Gets the SFT.
        /// </summary>
        /// <value>SFT角度（0.La majorspec usingLarge current value(load -4A〜 + 4A) Unit:[A]</value>
        public int SFT
        {
            get
            {
                if (GetCmdDataIData() == null)
                {
                    return -1;
                }

                switch (GetConnectVersion())
                {
                    case 1:     // mDevMotorAbstract3と等価の処理でコネクトしたもの
                    case 2:     // mDevMotorAbstract3と等価の処理でコネクトしたもの-フロント（14年）モデル対応
                    case 3:     // mDevMotorAbstract3と等価の処理でコネクトしたもの
                    case 4:     // mDevMotorAbstract4と等価の処理でコネクトしたもの
                    case 6:     // mDevMotorAbstract4と等価の処理でコネクトしたもの
                        // These connect versions carry no SFT value and report -1, the same value
                        // as missing data.
                        return -1;
                    case 5:     // mDevMotorAbstract5と等価の処理でコネクトしたもの
                    case 7:     // mDevMotorAbstract5と等価の処理でコネクトしたもの
                        // Versions 5 and 7 return the raw byte 13, 0 to 255.
                        return _dtIData[13];
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        // Versions 8 and 9 take a big-endian 12-bit value from bytes 14 and 15:
                        // 0x12, 0x34 give 0x1234 & 0x0FFF = 564.
                        return ((_dtIData[14] << 8) + _dtIData[15]) & 0x0fff;
                    default:
                        return -1;
                }
            }
        }

        /// <summary>
        /// Gets the centigrade.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>温度リスト:List クラス <int></returns>
        public List<int> GetCentigrade(int data)
        {
            List<int> ret = new List<int>();

            // Lookup pairs with the temperature in the first column; each first-column value
            // appears only once.
            int[,] fTtable = { { -30, 253 }, { -25, 253 }, { -20, 252 }, { -15, 252 }, { -10, 251 }, { -5, 249 },
                {  0, 248 }, {   5, 246 }, {  10, 243 }, {  15, 240 }, {  20, 236 }, {  25, 231 },
                { 30, 226 }, {  35, 220 }, {  40, 212 }, {  45, 204 }, {  50, 195 }, {  55, 186 },
                { 60, 176 }, {  63, 169 }, {  64, 167 }, {  65, 165 }, {  70, 154 }, {  75, 143 },
                { 80, 132 }, {  85, 122 }, {  86, 119 }, {  87, 117 }, {  90, 111 }, {  95, 101 },
                { 100, 92 }, { 105, 83 }, { 110, 75 }, { 115, 68 }, {120, 61}};

            // Exact-match lookup with no interpolation, so the list holds one element or none: 25
            // gives [231] and 26 gives an empty list.
            for (int idx = 0; idx < fTtable.GetLength(0); idx++)
            {
                if (fTtable[idx, 0] == data)
                {
                    ret.Add(fTtable[idx, 1]);
                }
            }

            return ret;
        }
        #endregion

        #region 9.5 Ｇデータ読み出し Read_G_data
        /// <summary>
        /// Gets command data.
        /// </summary>
        /// <returns>Ｇ加工Data </returns>
        public byte[] GetCmdDataGData()
        {
            // G data uses the plain IsConnectMotor gate, not the version-error one.
            if (!Manager.IsConnectMotor)
            {
                return null;
            }

            return _dtGData;
        }

        /// <summary>
        /// Sets the G.
        /// </summary>
        /// <param name="data">Ｇ加工Data</param>
        public void SetG(byte[] data)
        {
            // Cleared first so a rejected input leaves no earlier G data.
            _dtGData = null;

            if (data == null)
            {
                return;
            }

            // Six bytes cover offsets 0 to 5, which Rsp, Fsp, InnerGearRatio and Tire read for the
            // types that are not 2017 center types.
            if (data.Length < 6)
            {
                return;
            }

            _dtGData = data;
        }

        /// <summary>
        /// Gets the tire.
        /// </summary>
        /// <value>タイヤ外径[1（mm）単位、2580 ＝2580mm]</value>
        /// <exception cref="Exception">Error:data is over valid range.</exception>
        public int Tire
        {
            get
            {
                int tire;
                MotorApparatusType type = ApparatusType;
                // The 2017 center types read the wheel size from RNVD bytes 6 and 7; every other
                // type reads G bytes 4 and 5. A missing source returns 0, which skips the range
                // check.
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        if (GetCmdDataRNVD() == null)
                        {
                            return 0;
                        }

                        tire = FormatUtil.ByteToUShort(new byte[] { _dtRNVD[6], _dtRNVD[7] });
                        break;
                    default:
                        if (GetCmdDataGData() == null)
                        {
                            return 0;
                        }

                        tire = FormatUtil.ByteToUShort(new byte[] { _dtGData[4], _dtGData[5] });
                        break;
                }

                // Defaults of 1000 to 2500 stand unless GetWheelSizeMaximumMinimum replaces them
                // through the ref parameters.
                double maximum = 2500;
                double minimum = 1000;

                this.GetWheelSizeMaximumMinimum(ref maximum, ref minimum);

                // The bounds are inclusive: 1000 and 2500 pass with the defaults, 999 throws.
                if (tire < minimum)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                if (tire > maximum)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return tire;
            }
        }


        /// <summary>
        /// Gets the wheel perimeter.
        /// </summary>
        /// <param name="unitM">if set to <c>true</c> [unit M].</param>
        /// <returns>タイヤ外径</returns>
        public string GetWheelPerimeter(bool unitM)
        {
            byte[] data;
            MotorApparatusType type = ApparatusType;
            // Picks the same source buffer as Tire, so a missing source gives "None" here instead
            // of the 0 that Tire would return.
            switch (type)
            {
                case MotorApparatusType.Center2017_GX0:
                case MotorApparatusType.Center2017_ENX0:
                    data = GetCmdDataRNVD();
                    break;
                default:
                    data = GetCmdDataGData();
                    break;
            }

            if (data == null)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            string perimeter;
            try
            {
                if (unitM)
                {
                    // Metres with three decimals: 2096 becomes 2.096 after ToHalfAdjust and prints
                    // "2.096".
                    perimeter = ((decimal)FormatUtil.ToHalfAdjust(Tire / 1000.0, 3)).ToString("0.000");
                }
                else
                {
                    perimeter = Tire.ToString();
                }
            }
            catch
            {
                // Out-of-range exceptions thrown by Tire become "None".
                perimeter = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            return perimeter;
        }

        /// <summary>
        /// Gets the rsp.
        /// </summary>
        /// <value>リア歯数
        /// [単位：無し]</value>
        /// <exception cref="Exception">Error:data is over valid range.</exception>
        public int Rsp
        {
            get
            {
                int raw;
                MotorApparatusType type = ApparatusType;
                // The 2017 center types read RNVD byte 3; every other type reads G byte 0.
                // ConvertDispItemToInt then produces the value that is range-checked.
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        if (GetCmdDataRNVD() == null)
                        {
                            return 0;
                        }

                        raw = _dtRNVD[3];
                        break;
                    default:
                        if (GetCmdDataGData() == null)
                        {
                            return 0;
                        }

                        raw = _dtGData[0];
                        break;
                }

                int wk = ConvertDispItemToInt(raw);

                // Defaults of 5 to 50 apply unless GetRearGearMaximumMinimum replaces them; the
                // bounds are inclusive.
                int maximum = 50;
                int minimum = 5;
                this.GetRearGearMaximumMinimum(ref maximum, ref minimum);

                if (wk < minimum)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                if (wk > maximum)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return wk;
            }
        }

        /// <summary>
        /// Gets the RSP.
        /// </summary>
        /// <returns>リア歯数</returns>
        public string GetRsp()
        {
            // While disconnected, or when Rsp throws for a value outside the range, the "None"
            // text is returned.
            if (this.Manager.IsConnectMotor)
            {
                try
                {
                    return this.Rsp.ToString();
                }
                catch
                {
                }
            }

            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// Gets the fsp.
        /// </summary>
        /// <value>フロント歯数
        /// [単位：無し]</value>
        /// <exception cref="Exception">Error:data is over valid range.</exception>
        public int Fsp
        {
            get
            {
                int raw;
                MotorApparatusType type = ApparatusType;
                // The 2017 center types read RNVD byte 2; every other type reads G byte 1, before
                // the same ConvertDispItemToInt step as Rsp.
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        if (GetCmdDataRNVD() == null)
                        {
                            return 0;
                        }

                        raw = _dtRNVD[2];
                        break;
                    default:
                        if (GetCmdDataGData() == null)
                        {
                            return 0;
                        }

                        raw = _dtGData[1];
                        break;
                }

                int wk = ConvertDispItemToInt(raw);

                // Defaults of 5 to 50 apply unless GetFrontGearMaximumMinimum replaces them; the
                // bounds are inclusive.
                int maximum = 50;
                int minimum = 5;
                this.GetFrontGearMaximumMinimum(ref maximum, ref minimum);

                if (wk < minimum)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                if (wk > maximum)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return wk;
            }
        }

        /// <summary>
        /// Gets the FSP.
        /// </summary>
        /// <returns>フロント歯数</returns>
        public string GetFsp()
        {
            // Same wrapping as GetRsp: disconnected or out of range gives "None".
            if (this.Manager.IsConnectMotor)
            {
                try
                {
                    return this.Fsp.ToString();
                }
                catch
                {
                }
            }

            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// Gets the inner gear ratio.
        /// </summary>
        /// <value>内装用ギヤ比（単位：無し）</value>
        /// <exception cref="Exception">Error:data is over valid range.</exception>
        public int InnerGearRatio
        {
            get
            {
                int wk;
                MotorApparatusType type = ApparatusType;
                // The ratio is stored in thousandths: the 2017 center types read RNVD bytes 4 and
                // 5, and every other type reads G bytes 2 and 3.
                switch (type)
                {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                        if (GetCmdDataRNVD() == null)
                        {
                            return 0;
                        }

                        wk = FormatUtil.ByteToUShort(new byte[] { _dtRNVD[4], _dtRNVD[5] });
                        break;
                    default:
                        if (GetCmdDataGData() == null)
                        {
                            return 0;
                        }

                        wk = FormatUtil.ByteToUShort(new byte[] { _dtGData[2], _dtGData[3] });
                        break;
                }

                // The bounds are in whole ratio units and get scaled by 1000 below, so the
                // defaults 1 to 5 accept raw values 1000 to 5000.
                double maximum = 5;
                double minimum = 1;

                this.GetInnerGearMaximumMinimum(ref maximum, ref minimum);

                if (wk < minimum * 1000)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                if (wk > maximum * 1000)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                return wk;
            }
        }

        /// <summary>
        /// Gets the inner gear ratio.
        /// </summary>
        /// <returns>内装用ギヤ比</returns>
        public string GetInnerGearRatio()
        {
            if (this.Manager.IsConnectMotor)
            {
                try
                {
                    // Converts thousandths to a three-decimal string: 1750 prints "1.750".
                    return ((decimal)FormatUtil.ToHalfAdjust((double)this.InnerGearRatio / 1000, 3)).ToString("0.000");
                }
                catch
                {
                }
            }

            return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
        }

        /// <summary>
        /// Gets the gear ratio.
        /// </summary>
        /// <returns>フロント・リア・内装用ギヤ比</returns>
        public string GetGearRatio()
        {
            if (!this.Manager.IsConnectMotor)
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            try
            {
                // Each part catches its own errors, so one bad value shows as "None" in its slot,
                // as in "38/ 17/ None", while the others still print.
                return string.Format("{0}/ {1}/ {2}", this.GetFsp(), this.GetRsp(), this.GetInnerGearRatio());
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }
        #endregion

        #region 9.9 ＥＣデータ読み出し Read_EC_data
        /// <summary>
        /// Gets the command data ec data.
        /// </summary>
        /// <param name="isReal">The is real.</param>
        /// <returns>ＥＣRAW DATAまたは累積データ</returns>
        public byte[] GetCmdDataEcData(bool isReal = false)
        {
            // isReal selects the real buffer; by default the cumulative buffer is returned. Both
            // share one connection gate.
            if (!Manager.IsConnectMotorWithVersionError)
            {
                return null;
            }

            if (isReal)
            {
                return _dtECRealData;
            }
            else
            {
                return _dtECData;
            }
        }

        /// <summary>
        /// Sets the ec.
        /// </summary>
        /// <param name="data">ＥＣRAW DATAまたは累積データ</param>
        /// <param name="isReal">The is real.</param>
        public void SetEc(byte[] data, bool isReal = false)
        {
            // Only the selected buffer is cleared; the other keeps its earlier contents.
            if (isReal)
            {
                _dtECRealData = null;
            }
            else
            {
                _dtECData = null;
            }

            if (data == null)
            {
                return;
            }

            int length;
            // The minimum length depends on the connect version: 19 bytes for 1 to 4 and 6, 25 for
            // 5 and 7, 56 for 8 and 9.
            switch (GetConnectVersion())
            {
                case 1:     // mDevMotorAbstract3と等価の処理でコネクトしたもの
                case 2:     // mDevMotorAbstract3と等価の処理でコネクトしたもの-フロント（14年）モデル対応
                case 3:     // mDevMotorAbstract3と等価の処理でコネクトしたもの
                case 4:     // mDevMotorAbstract4と等価の処理でコネクトしたもの
                case 6:     // mDevMotorAbstract4と等価の処理でコネクトしたもの
                    length = 19;
                    break;
                case 5:     // mDevMotorAbstract5と等価の処理でコネクトしたもの
                case 7:     // mDevMotorAbstract5と等価の処理でコネクトしたもの
                    length = 25;
                    break;
                case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    length = 56;
                    break;
                default:
                    // An unknown connect version stores nothing, leaving the selected buffer null.
                    return;
            }

            if (data.Length < length)
            {
                return;
            }

            // Stores the caller's array reference in the same buffer that was cleared above.
            if (isReal)
            {
                _dtECRealData = data;
            }
            else
            {
                _dtECData = data;
            }
        }

        /// <summary>
        /// Gets the er1.
        /// </summary>
        /// <value>エラー情報１（EC[2]）（CW-1から参照）</value>
        public int Er1
        {
            get
            {
                // The properties from here down read only the cumulative buffer, _dtECData, never
                // the real one.
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                switch (GetConnectVersion())
                {
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        // Both branches read byte 0, so this returns byte 0 for every connect
                        // version.
                        return _dtECData[0];
                    default:
                        return _dtECData[0];
                }
            }
        }

        /// <summary>
        /// Gets the er1_ old1.
        /// </summary>
        /// <value>エラー情報１（E0）（CW-1から参照）</value>
        public int Er1_Old1
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Byte 1 whatever the connect version; for versions 8 and 9 the same byte is what
                // Er1Bit7Cnt returns.
                return _dtECData[1];
            }
        }

        /// <summary>
        /// Gets the er1_ old2.
        /// </summary>
        /// <value>エラー情報１（E1）（CW-1から参照）</value>
        public int Er1_Old2
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Byte 2, which for versions 8 and 9 is also Er1Bit6Cnt.
                return _dtECData[2];
            }
        }

        /// <summary>
        /// Gets the er1_ old3.
        /// </summary>
        /// <value>エラー情報１（E2）（CW-1から参照）</value>
        public int Er1_Old3
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Byte 3, which for versions 8 and 9 is also Er1Bit5Cnt.
                return _dtECData[3];
            }
        }

        /// <summary>
        /// Gets the er1_ old4.
        /// </summary>
        /// <value>エラー情報１（E3）（CW-1から参照）</value>
        public int Er1_Old4
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Byte 4, which for versions 8 and 9 is also Er1Bit4Cnt.
                return _dtECData[4];
            }
        }

        /// <summary>
        /// Gets the er1_ ALL.
        /// </summary>
        /// <value>エラー情報１（E0,E1,E2,E3のor）（CW-1から参照）</value>
        public int Er1_All
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Byte 5, which for versions 8 and 9 is also Er1Bit3Cnt.
                return _dtECData[5];
            }
        }

        /// <summary>
        /// Gets the er1 b7 CNT.
        /// </summary>
        /// <value>Er1_CNT1:エラー情報1_Code:0x80の累積発生回数</value>
        public int Er1Bit7Cnt
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Only versions 8 and 9 carry per-bit counts; they sit in bytes 1 to 7, from bit
                // 0x80 in byte 1 down to bit 0x02 in byte 7. Other versions return 0.
                switch (GetConnectVersion())
                {
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        return _dtECData[1];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the er1 b6 CNT.
        /// </summary>
        /// <value>Er1_CNT2:エラー情報1_Code:0x40の累積発生回数</value>
        public int Er1Bit6Cnt
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Count for bit 0x40 in byte 2, versions 8 and 9 only.
                switch (GetConnectVersion())
                {
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        return _dtECData[2];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the er1 b5 CNT.
        /// </summary>
        /// <value>Er1_CNT3:エラー情報1_Code:0x20の累積発生回数</value>
        public int Er1Bit5Cnt
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Count for bit 0x20 in byte 3, versions 8 and 9 only.
                switch (GetConnectVersion())
                {
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        return _dtECData[3];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the er1 b4 CNT.
        /// </summary>
        /// <value>Er1_CNT4:エラー情報1_Code:0x10の累積発生回数</value>
        public int Er1Bit4Cnt
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Count for bit 0x10 in byte 4, versions 8 and 9 only.
                switch (GetConnectVersion())
                {
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        return _dtECData[4];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the er1 b3 CNT.
        /// </summary>
        /// <value>Er1_CNT5:エラー情報1_Code:0x08の累積発生回数</value>
        public int Er1Bit3Cnt
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Count for bit 0x08 in byte 5, versions 8 and 9 only.
                switch (GetConnectVersion())
                {
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        return _dtECData[5];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the er1 b2 CNT.
        /// </summary>
        /// <value>Er1_CNT6:エラー情報1_Code:0x04の累積発生回数</value>
        public int Er1Bit2Cnt
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Count for bit 0x04 in byte 6, versions 8 and 9 only.
                switch (GetConnectVersion())
                {
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        return _dtECData[6];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the er1 b1 CNT.
        /// </summary>
        /// <value>Er1_CNT7:エラー情報1_Code:0x02の累積発生回数</value>
        public int Er1Bit1Cnt
        {
            get
            {
                if (GetCmdDataEcData() == null)
                {
                    return 0;
                }

                // Count for bit 0x02 in byte 7, versions 8 and 9 only; no count for bit 0x01 is
                // read in this file.
                switch (GetConnectVersion())
                {
                    case 8:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                    case 9:     // mDevMotorAbstract6と等価の処理でコネクトしたもの
                        return _dtECData[7];
                    default:
                        return 0;
                }
            }
        }
        #endregion
        #endregion
    }
}
