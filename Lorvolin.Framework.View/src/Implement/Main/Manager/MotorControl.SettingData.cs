/*
 * Exposes single fields of cached motor-unit byte buffers as typed properties and checks whether
 * an account number is supported. Each getter first calls GetCmdDataEcData or GetCmdDataRNVD and
 * returns a fixed default when that gives null. Otherwise it reads a byte at a fixed offset; for
 * the EC running data, GetConnectVersion() picks that offset. The GetCmdData methods hide their
 * buffers while Manager.IsConnectMotor is false. The Set methods keep a new array only if it meets
 * a minimum length and otherwise leave the buffer null. GetMotorSupportAccountNumberParameter
 * builds integer groups from INI settings, and CheckSupportAccountCheckNumber tests a user id and
 * the motor's number against the groups in AccountNumberSupport.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;


namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    // class
    #region class MotorControl

    /// <summary>
    /// モータ制御のクラスです。
    /// </summary>
    public partial class MotorControl
    {
        #region プロパティ

        #region EC運転データ[6:エラーログ要求]

        /// <summary>
        /// EC運転データ[6:エラーログ要求].1Byte目[5]ｴﾗｰ件数 を取得します。
        /// </summary>
        public int Er6RealBit5Cnt
        {
            // The return value of GetCmdDataEcData serves only as a presence check; the count is
            // then read from _dtECRealData. Only connection versions 8 and 9 carry these counters,
            // at bytes 48 to 53 for bits 5 down to 0. Any other version reports 0, just as missing
            // data does, so a real zero count cannot be told apart from absence.
            get
            {
                // EC運転データ取得
                //  ※必須項目（ﾘﾄﾗｲ含む）
                if (GetCmdDataEcData(false) == null)
                {
                    return 0;
                }
                switch (GetConnectVersion())
                {
                    case 8:
                    case 9:
                        {
                            return _dtECRealData[48];
                        }
                }
                return 0;
            }
        }

        /// <summary>
        /// EC運転データ[6:エラーログ要求].1Byte目[4]ｴﾗｰ件数 を取得します。
        /// </summary>
        public int Er6RealBit4Cnt
        {
            // Same pattern as the bit-5 counter, one byte further at 49. The byte is widened to
            // int, so the result ranges from 0 to 255.
            get
            {
                // EC運転データ取得
                //  ※必須項目（ﾘﾄﾗｲ含む）
                if (GetCmdDataEcData(false) == null)
                {
                    return 0;
                }
                switch (GetConnectVersion())
                {
                    case 8:
                    case 9:
                        {
                        return _dtECRealData[49];
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// EC運転データ[6:エラーログ要求].1Byte目[3]ｴﾗｰ件数 を取得します。
        /// </summary>
        public int Er6RealBit3Cnt
        {
            // Bit 3 sits at byte 50, again only for versions 8 and 9.
            get
            {
                // EC運転データ取得
                //  ※必須項目（ﾘﾄﾗｲ含む）
                if (GetCmdDataEcData(false) == null)
                {
                    return 0;
                }
                switch (GetConnectVersion())
                {
                    case 8:
                    case 9:
                        {
                            return _dtECRealData[50];
                        }
                }
                return 0;
            }
        }

        /// <summary>
        /// EC運転データ[6:エラーログ要求].1Byte目[2]ｴﾗｰ件数 を取得します。
        /// </summary>
        public int Er6RealBit2Cnt
        {
            // Bit 2 sits at byte 51.
            get
            {
                // EC運転データ取得
                //  ※必須項目（ﾘﾄﾗｲ含む）
                if (GetCmdDataEcData(false) == null)
                {
                    return 0;
                }
                switch (GetConnectVersion())
                {
                    case 8:
                    case 9:
                        {
                            return _dtECRealData[51];
                        }
                }
                return 0;
            }
        }

        /// <summary>
        /// EC運転データ[6:エラーログ要求].1Byte目[1]ｴﾗｰ件数 を取得します。
        /// </summary>
        public int Er6RealBit1Cnt
        {
            // Bit 1 sits at byte 52.
            get
            {
                // EC運転データ取得
                //  ※必須項目（ﾘﾄﾗｲ含む）
                if (GetCmdDataEcData(false) == null)
                {
                    return 0;
                }
                switch (GetConnectVersion())
                {
                    case 8:
                    case 9:
                        {
                        return _dtECRealData[52];
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// EC運転データ[6:エラーログ要求].1Byte目[0]ｴﾗｰ件数 を取得します。
        /// </summary>
        public int Er6RealBit0Cnt
        {
            // Bit 0 sits at byte 53, the last of the six counters.
            get
            {
                // EC運転データ取得
                //  ※必須項目（ﾘﾄﾗｲ含む）
                if (GetCmdDataEcData(false) == null)
                {
                    return 0;
                }
                switch (GetConnectVersion())
                {
                    case 8:
                    case 9:
                        {
                        return _dtECRealData[53];
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// EC運転データ[6:エラーログ要求]から WR実測値 を取得します。
        /// </summary>
        public int WRReal
        {
            // Unlike the error counters, this passes true to GetCmdDataEcData. The offset follows
            // each version's layout: versions 1 to 4 and 6 read byte 18, 5 and 7 read byte 24, and
            // 8 and 9 read byte 54. For example, version 7 returns _dtECRealData[24]. Any other
            // version returns 0.
            get
            {
                // EC運転データ取得
                //  ※必須項目（ﾘﾄﾗｲ含む）
                if (GetCmdDataEcData(true) == null)
                {
                    return 0;
                }
                switch (GetConnectVersion())
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                        {
                            return _dtECRealData[18];
                        }

                    case 5:
                    case 7:
                        {
                            return _dtECRealData[24];
                        }

                    case 8:
                    case 9:
                        {
                            return _dtECRealData[54];
                        }
                }

                return 0;
            }
        }

        /// <summary>
        /// EC運転データ[6:エラーログ要求].WR実測値2 を取得します。
        /// </summary>
        public int WRReal2
        {
            // Only versions 8 and 9 have this second value, at byte 55, right after WRReal's byte
            // 54.
            get
            {
                // EC運転データ取得
                //  ※必須項目（ﾘﾄﾗｲ含む）
                if (GetCmdDataEcData(true) == null)
                {
                    return 0;
                }
                switch (GetConnectVersion())
                {
                    case 8:
                    case 9:
                        {
                            return _dtECRealData[55];
                        }
                }
                return 0;
            }
        }
        #endregion


        #region 機能設定データ 

        /// <summary>
        /// 機能設定のデータ_バイトデータ を取得します。
        /// </summary>
        public byte[] GetCmdDataRCS()
        {
            //-----
            // モータと未接続
            //-----
            if (!Manager.IsConnectMotor)
            {
                // While no motor is connected, null is returned, but _dtRCS itself is kept. It is
                // returned again once connected, unless SetRCS has replaced it.
                return null;
            }
            return _dtRCS;
        }

        /// <summary>
        /// 機能設定のデータ_バイトデータ を設定します。
        /// </summary>
        public void SetRCS(byte[] data)
        {
            // The buffer is cleared first, so a rejected array leaves null instead of the previous
            // data. An accepted array is stored by reference, not copied, so later changes by the
            // caller show through.
            _dtRCS = null;

            #region Length Check
            // Arrays shorter than 6 bytes are rejected; longer ones are kept whole.
            if ((data == null) ||
                (data.Length < 6))
            {
                return;
            }
            #endregion

            _dtRCS = data;
        }
        #endregion


        #region 通常電圧：機能設定データ

        /// <summary>
        /// 通常電圧：機能設定データ_バイトデータ を取得します。
        /// </summary>
        public byte[] GetCmdDataRNVD()
        {
            //-----
            // モータと未接続
            //-----
            if (!Manager.IsConnectMotor)
            {
                // Same connection gate as GetCmdDataRCS, so every RNVD getter below also falls
                // back to its default while disconnected.
                return null;
            }
            return _dtRNVD;
        }

        /// <summary>
        /// 通常電圧：機能設定データ_バイトデータ を設定します。
        /// </summary>
        public void SetRNVD(byte[] data)
        {
            // Same clear-then-check pattern with a 96-byte minimum, which covers every offset the
            // getters below read (up to 22).
            _dtRNVD = null;

            #region Length Check
            if ((data == null) ||
                (data.Length < 96))
            {
                return;
            }
            #endregion

            _dtRNVD = data;
        }

        /// <summary>
        /// モード切替順位1(※) を取得します。
        /// </summary>
        public MotorAssistMode ModeSwitchingOrder1
        {
            get
            {
                //-----
                // コマンクデータ無し
                //-----
                if (GetCmdDataRNVD() == null)
                {
                    // Bytes 14 to 18 hold switching orders 1 to 5. The enum cast does not check
                    // that the byte is a defined MotorAssistMode value.
                    return MotorAssistMode.Off;
                }
                return (MotorAssistMode)_dtRNVD[14];
            }
        }

        /// <summary>
        /// モード切替順位2(※) を取得します。
        /// </summary>
        public MotorAssistMode ModeSwitchingOrder2
        {
            get
            {
                //-----
                // コマンクデータ無し
                //-----
                if (GetCmdDataRNVD() == null)
                {
                    return MotorAssistMode.Off;
                }
                return (MotorAssistMode)_dtRNVD[15];
            }
        }

        /// <summary>
        /// モード切替順位3(※) を取得します。
        /// </summary>
        public MotorAssistMode ModeSwitchingOrder3
        {
            get
            {
                //-----
                // コマンクデータ無し
                //-----
                if (GetCmdDataRNVD() == null)
                {
                    return MotorAssistMode.Off;
                }
                return (MotorAssistMode)_dtRNVD[16];
            }
        }

        /// <summary>
        /// モード切替順位4(※) を取得します。
        /// </summary>
        public MotorAssistMode ModeSwitchingOrder4
        {
            get
            {
                //-----
                // コマンクデータ無し
                //-----
                if (GetCmdDataRNVD() == null)
                {
                    return MotorAssistMode.Off;
                }
                return (MotorAssistMode)_dtRNVD[17];
            }
        }

        /// <summary>
        /// モード切替順位5(※) を取得します。
        /// </summary>
        public MotorAssistMode ModeSwitchingOrder5
        {
            get
            {
                //-----
                // コマンクデータ無し
                //-----
                if (GetCmdDataRNVD() == null)
                {
                    return MotorAssistMode.Off;
                }
                return (MotorAssistMode)_dtRNVD[18];
            }
        }

        /// <summary>
        /// 4モード/5モードSELﾌﾗｸﾞ(※) を取得します。
        /// </summary>
        public MotorAssistModeSelFlag ModeSelFlag
        {
            get
            {
                //-----
                // コマンクデータ無し
                //-----
                if (GetCmdDataRNVD() == null)
                {
                    return MotorAssistModeSelFlag.None;
                }
                // Byte 19 is cast without a check to MotorAssistModeSelFlag; None is returned when
                // there is no data.
                return (MotorAssistModeSelFlag)_dtRNVD[19];
            }
        }

        /// <summary>
        /// ｱｼｽﾄﾓｰﾄﾞ起動時の値 を取得します。
        /// </summary>
        public int StartUpAssistMode
        {
            get
            {
                //-----
                // コマンクデータ無し
                //-----
                if (GetCmdDataRNVD() == null)
                {
                    // With no data this reports 1, not 0. StartUpAssistModeMin and
                    // StartUpAssistModeMax give a range of 0 to 4, but byte 20 is returned as
                    // read, without clamping.
                    return 1;   // デフォルト値
                }
                return _dtRNVD[20];
            }
        }

        /// <summary>
        /// ｱｼｽﾄﾓｰﾄﾞ起動時の値 の最小値 を取得します。
        /// </summary>
        public int StartUpAssistModeMin
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ｱｼｽﾄﾓｰﾄﾞ起動時の値 の最大値 を取得します。
        /// </summary>
        public int StartUpAssistModeMax
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// アシスト始動禁止容量 を取得します。
        /// </summary>
        public int AssistStopCapacity
        {
            get
            {
                //-----
                // コマンクデータ無し
                //-----
                if (GetCmdDataRNVD() == null)
                {
                    return 0;   // デフォルト値
                }
                // Bytes 21 and 22 are combined by FormatUtil.ByteToUShort and scaled by 10.
                // AssistStopCapacityMax's 655350 equals 65535 × 10, the largest 16-bit unsigned
                // value times the same factor.
                return FormatUtil.ByteToUShort(new byte[] { _dtRNVD[21], _dtRNVD[22] }) * 10;
            }
        }
        #endregion


        #region アシストパスワードデータ

        /// <summary>
        /// アシストパスワードのデータ_バイトデータ
        /// 　パスワードエリアは， モータユニットコマンド「機能設定14Byte目（パスワード）」を「アシストパスワード取得可能の値」に設定後, 
        /// モータ Power-OFF→ON後にパスワードエリアが随時取得可能
        /// </summary>
        public byte[] GetCmdDataRASPW()
        {
            //-----
            // モータと未接続
            //-----
            if (!Manager.IsConnectMotor)
            {
                return null;
            }
            return _dtRASPW;
        }

        /// <summary>
        /// アシストパスワードのデータ_バイトデータ
        /// 　パスワードエリアは， モータユニットコマンド「機能設定14Byte目（パスワード）」を「アシストパスワード取得可能の値」に設定後, 
        /// モータ Power-OFF→ON後にパスワードエリアが随時取得可能
        /// </summary>
        public void SetRASPW(byte[] data)
        {
            // Clear-then-check again, with a 24-byte minimum.
            _dtRASPW = null;

            #region Length Check
            if ((data == null) ||
                (data.Length < 24))
            {
                return;
            }
            #endregion

            _dtRASPW = data;
        }

        /// <summary>
        /// アシスト始動禁止容量 の最小値 を取得します。
        /// </summary>
        public int AssistStopCapacityMin
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// アシスト始動禁止容量 の最大値 を取得します。
        /// </summary>
        public int AssistStopCapacityMax
        {
            get
            {
                return 655350;
            }
        }
        #endregion


        #region RLOGのデータ

        /// <summary>
        /// RLOGのデータ_バイトデータ を取得します。
        /// </summary>
        public byte[] GetCmdDataRLOG()
        {
            //-----
            // モータと未接続
            //-----
            if (!Manager.IsConnectMotor)
            {
                return null;
            }
            return _dtRLOG;
        }

        /// <summary>
        /// RLOGのデータ_バイトデータ を設定します。
        /// </summary>
        public void SetRLOG(byte[] data)
        {
            // 44-byte minimum; shorter or null input leaves _dtRLOG null.
            _dtRLOG = null;

            #region Length Check
            if ((data == null) ||
                (data.Length < 44))
            {
                return;
            }
            #endregion

            _dtRLOG = data;
        }

        #endregion

        #endregion


        #region モータユニットでサポート可能な帳票テーブル番号の取得

        /// <summary>
        /// モータにて対応可能な被盗難帳票ごとの番号一覧を取得します。
        /// </summary>
        private List<List<int>> GetMotorSupportAccountNumberParameter()
        {
            List<List<int>> results = new List<List<int>>();

            // モータにて対応可能な被盗難帳票ごとのURLを取得します。
            string datautl = _iniUtil.GetStringData(IniFileDefine.SUPPORT_PARAMETER_MOTOR_SECTION_NAME, IniFileDefine.SUPPORT_PARAMETER_MOTOR_USEKEY_NAME_URL, string.Empty);
            // The URL key holds a comma-separated list of names. Names are not trimmed, so a space
            // after a comma becomes part of the key built from that name.
            string[] utlNames = datautl.Split(',');
            // An empty or missing setting splits into a single empty string, so null is returned.
            // A list that yields no usable groups returns an empty list instead.
            if (utlNames == null || string.IsNullOrEmpty(utlNames[0]))
            {
                return null;
            }
            foreach (string utlName in utlNames)
            {
                try
                {
                    // Each name is placed into the SUPPORT_PARAMETER_MOTOR_KEYNO_NAME_URL format
                    // to find its own key in the same section, whose value is a comma-separated
                    // list of integers.
                    string dataKeyString = _iniUtil.GetStringData(IniFileDefine.SUPPORT_PARAMETER_MOTOR_SECTION_NAME, string.Format(IniFileDefine.SUPPORT_PARAMETER_MOTOR_KEYNO_NAME_URL, utlName), string.Empty);
                    if (string.IsNullOrEmpty(dataKeyString))
                    {
                        continue;
                    }
                    string[] keystrings = dataKeyString.Split(',');
                    if (keystrings == null)
                    {
                        continue;
                    }
                    List<int> keys = new List<int>();
                    foreach (string key in keystrings)
                    {
                        // int.Parse accepts surrounding spaces but throws on an empty or
                        // non-numeric entry. The catch then drops the whole group, so "1,2,x"
                        // contributes nothing rather than {1, 2}.
                        keys.Add(int.Parse(key));
                    }
                    results.Add(keys);
                }
                catch
                {
                    continue;
                }
            }
            // Example: names "A,B", with A's key set to "1, 5" and B's key to "2,7", give [[1, 5],
            // [2, 7]].
            return results;
        }

        /// <summary>
        /// モータにて対応可能な被盗難帳票かをチェックします
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool CheckSupportAccountCheckNumber(int userId)
        {
            //-----
            // 初期化していない
            //-----
            if (AccountNumberSupport == null)
            {
                // With AccountNumberSupport null, no groups are available, so every id is reported
                // unsupported.
                return false;
            }
            //-----
            // モータ：被盗難帳票番号
            //-----
            byte num = GetAccountCheckNumber();
            
            foreach (List<int> c in AccountNumberSupport)
            {
                // The user id and the motor's byte must appear in the same group. With groups [[1,
                // 5], [2, 7]] and number 7, userId 2 passes but userId 1 does not, even though 1
                // and 7 each appear in some group.
                if (c.Contains(userId) && c.Contains(num))
                {
                    return true;
                }
            }
            // An empty group list also ends here with false.
            return false;
        }
        #endregion
    }
    #endregion
}
