/*
 * Works out which maintenance maker type (Company, Maker or Store) the program runs as, either
 * from a debug ini file or by probing authentication key ports. The constructor reads the debug
 * file once, and any type it finds there is returned by both Check overloads without touching
 * hardware. Otherwise a Check overload takes the port list from AttestationKeyUtility, reverses
 * it, and connects and attests on each port in turn through one reused AttestationKeyConnection. A
 * port whose key passes IsAttestationUsbKey ends the search and is stored in PortName; a dummy key
 * only records a fallback maker type.
 */
using System;
using System.Collections.Generic;

using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface.Utility;
using System.IO;

namespace Lorvolin.Framework.View.Implement.Connection
{
    /// <summary>
    /// 認証キー管理(Bluetooth対応機器用)
    /// </summary>
    public class AttestationKeyManagement
    {
        #region プロパティ
        public string PortName { get; private set; }
        #endregion

        #region 内部変数
        /// <summary>
        /// Fixed result taken from the debug ini file; Unknown means the Check overloads probe the
        /// ports instead.
        /// </summary>
        private MaintenanceMakerType _autoType = MaintenanceMakerType.Unknown;
        /// <summary>
        /// Injected settings, handed unchanged to every Connect call.
        /// </summary>
        private IniStreamFileUtil _iniUtil = null;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクター
        /// </summary>
        public AttestationKeyManagement(IniStreamFileUtil iniUtil)
        {
            _iniUtil = iniUtil;
            // Any exception while reading the debug file is swallowed, so construction never fails
            // and _autoType keeps whatever value it held when the error occurred.
            try
            {
                // A separate instance, so loading the debug file leaves the injected _iniUtil
                // untouched.
                IniStreamFileUtil iniStreamFileUtil = new IniStreamFileUtil();
                if (!File.Exists(IniFileDefine.DebugTestPath))
                {
                    return;
                }
                if (!iniStreamFileUtil.Load(IniFileDefine.DebugTestPath, IniFileDefine.IsCrypt))
                {
                    return;
                }
                // A missing key yields -1, and any value other than 0, 1 or 2 leaves _autoType as
                // Unknown.
                int type = iniStreamFileUtil.GetIntData(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, -1);
                if (type == 0)
                {
                    _autoType = MaintenanceMakerType.Company;
                }
                else if (type == 1)
                {
                    _autoType = MaintenanceMakerType.Maker;
                }
                else if (type == 2)
                {
                    _autoType = MaintenanceMakerType.Store;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region I/F
        /// <summary>
        /// 認証（PC関連はUSB -> BT、自転車はBT -> USB 順で認証する。）
        /// </summary>
        /// <returns></returns>
        public MaintenanceMakerType Check()
        {
            // This early return skips the probe and also skips resetting PortName, which keeps its
            // previous value (null if Check has never probed).
            if (_autoType != MaintenanceMakerType.Unknown)
            {
                return _autoType;
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[AttestationKeyManagement] Check Start");

            // PortName stays empty unless a port passes IsAttestationUsbKey.
            PortName = string.Empty;

            AttestationKeyConnection attestationKeyConnection = new AttestationKeyConnection();
            try
            {
                MaintenanceMakerType ret = MaintenanceMakerType.Unknown;

                List<string> l = AttestationKeyUtility.GetPortNameListRegistry();
                /// 自転車は IttfPortName が Bluetooth となり先に認証が必要なため、IttfPortName が USB を先に認証されないようにする。
                l.Reverse();

                MaintenanceMakerType? maketTypeTmp = null;
                foreach (string str in l)
                {
                    // The same connection object is reused for every port, so it is disconnected
                    // before its PortName is changed.
                    attestationKeyConnection.DisConnect();
                    attestationKeyConnection.PortName = str;
                    if (attestationKeyConnection.Connect(_iniUtil))
                    {
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AttestationKeyManagement] Port={0}", str));
                        // A port that opens but fails attestation leaves ret and the fallback
                        // unchanged, and the loop moves on.
                        if (attestationKeyConnection.Attestation())
                        {
                            // Each successful attestation overwrites ret, so ret holds the type
                            // from the latest attested port.
                            ret = attestationKeyConnection.MakerType;
                            /// ダミーかどうかチェックする
                            if (AttestationKeyUtility.IsAttestationUsbKey(ret) == false)
                            {
                                if (maketTypeTmp == null)
                                {
                                    /// 最初にダミーを見つけた時点のメーカー名を退避（ キー無の場合にそのメーカー用プログラムしか起動不可とするため。 ）
                                    maketTypeTmp = ret;
                                }
                            }
                            else
                            {
                                // The first port that passes IsAttestationUsbKey wins, and the
                                // ports after it are never probed.
                                PortName = str;
                                break;
                            }
                        }
                    }
                }

                // The stored dummy type replaces ret only when ret ended as Unknown; otherwise the
                // type from the last successful attestation is returned, even if that key was a
                // dummy.
                if (MaintenanceMakerType.Unknown == ret &&
                    maketTypeTmp != null)
                {
                    ret = maketTypeTmp.Value;
                }

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AttestationKeyManagement] Check End Type={0}", ret));

                return ret;
            }
            catch
            {
                // Any exception during the probe returns Unknown instead of propagating.
                return MaintenanceMakerType.Unknown;
            }
            finally
            {
                // Runs on every exit path, including early returns from the catch, so the port is
                // always released.
                if (attestationKeyConnection != null)
                {
                    attestationKeyConnection.Dispose();
                    attestationKeyConnection = null;
                }
            }
        }

        /// <summary>
        /// 認証<br/>
        /// ポート利用モジュール向け<br/>
        /// (標準認証はUSB->BT順だが、認証完了時間がUSBが遅いため、
        /// PC関連かつ、ポート指定ある場合は、ポートから判定してよいはず。このAPIを追加)
        /// </summary>
        /// <returns></returns>
        public MaintenanceMakerType Check(string portName)
        {
            // The debug override applies here as well, so portName is ignored when _autoType is
            // set.
            if (_autoType != MaintenanceMakerType.Unknown)
            {
                return _autoType;
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[AttestationKeyManagement] Check Start");

            PortName = string.Empty;

            AttestationKeyConnection attestationKeyConnection = new AttestationKeyConnection();
            try
            {
                MaintenanceMakerType ret = MaintenanceMakerType.Unknown;

                List<string> l = AttestationKeyUtility.GetPortNameListRegistry();
                /// 自転車は IttfPortName が Bluetooth となり先に認証が必要なため、IttfPortName が USB を先に認証されないようにする。
                l.Reverse();

                MaintenanceMakerType? maketTypeTmp = null;
                foreach (string str in l)
                {
                    /// 指定されたポートのみ認証
                    if (string.Compare(str, portName) == 0)
                    {
                        attestationKeyConnection.DisConnect();
                        attestationKeyConnection.PortName = str;
                        if (attestationKeyConnection.Connect(_iniUtil))
                        {
                            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AttestationKeyManagement] Port={0}", str));
                            if (attestationKeyConnection.Attestation())
                            {
                                ret = attestationKeyConnection.MakerType;
                                /// ダミーかどうかチェックする
                                if (AttestationKeyUtility.IsAttestationUsbKey(ret) == false)
                                {
                                    if (maketTypeTmp == null)
                                    {
                                        /// 最初にダミーを見つけた時点のメーカー名を退避（ キー無の場合にそのメーカー用プログラムしか起動不可とするため。 ）
                                        maketTypeTmp = ret;
                                    }
                                }
                                else
                                {
                                    PortName = str;
                                    break;
                                }
                            }
                        }
                    }
                }

                // Same fallback rule as the parameterless Check: it is used only when ret is still
                // Unknown.
                if (MaintenanceMakerType.Unknown == ret &&
                    maketTypeTmp != null)
                {
                    ret = maketTypeTmp.Value;
                }

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AttestationKeyManagement] Check End Type={0}", ret));

                return ret;
            }
            catch
            {
                return MaintenanceMakerType.Unknown;
            }
            finally
            {
                // Disposal follows the same rule as in the parameterless Check.
                if (attestationKeyConnection != null)
                {
                    attestationKeyConnection.Dispose();
                    attestationKeyConnection = null;
                }
            }
        }
        #endregion
    }
}
