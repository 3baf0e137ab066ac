/*
 * Drives a motor firmware update as a series of overridden steps. SearchUpdateFile finds the
 * package and sets the parameter-file and firmware-data paths. PrepareFirmUpdate writes the
 * parameters through ParameterWrite and decides whether a firmware transfer is still needed. The
 * Start, State, WriteData and End steps hand the work to ConnectManager. _paramfile, _upfile and
 * _upFrmfile are shared by these steps, so SearchUpdateFile must run first for them to hold paths.
 * IsParameterUpdate and IsFirmUpdate afterwards record what was actually changed, and CreateResult
 * reports the outcome.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モーターファームアップデート
    /// </summary>
    class MotorFirmUpdate : BaseFirmUpdate
    {
        /// <summary>
        /// Set by SearchUpdateFile. A null _upfile later means only the parameters are written,
        /// either because no firmware file was found or because the motor already has the latest
        /// version.
        /// </summary>
        private string _paramfile = null;
        private string _upfile = null;

        /// <summary>パラメータ更新判定</summary>
        public bool IsParameterUpdate { get; private set; }

        /// <summary>ファーム更新判定</summary>
        public bool IsFirmUpdate { get; private set; }

        /// <summary>安全確認OK/NG判定リスト</summary>
        public List<bool> ParameterWriteFlagList { get; private set; }

        /// <summary>
        /// When true, SearchUpdateFile searches with SearchFirmWithRescue instead of SearchFirm.
        /// </summary>
        public bool IncludeRescueFile { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="baseForm"></param>
        /// <param name="funcManager"></param>
        /// <param name="connectManager"></param>
        public MotorFirmUpdate(Form baseForm,
            FunctionManager funcManager,
            ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
            Initialize();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            // The list starts empty, so setParameterUpdate finds no flag set until
            // PrepareFirmUpdate replaces it with the writer's list.
            ParameterWriteFlagList = new List<bool>();
            IsParameterUpdate = false;
            IsFirmUpdate = false;
        }

        /// <summary>
        /// デバイス変更
        /// </summary>
        /// <returns></returns>
        protected override bool StartupDeivceChange()
        {
            // No device switch is done for the motor, so both device hooks only report success.
            return true;
        }

        /// <summary>
        /// デバイス復元
        /// </summary>
        /// <returns></returns>
        protected override bool CompleteDeivceChange()
        {
            return true;
        }

        /// <summary>
        /// ファームアップデート開始
        /// </summary>
        protected override bool FirmUpdateStart(byte[] data, int length)
        {
            if (_connectManager == null)
            {
                return false;
            }

            // Both flags are cleared at every start so that values from an earlier run cannot
            // survive a run that fails.
            IsParameterUpdate = false;
            IsFirmUpdate = false;

            // The buffer goes through MotorFirmUpdateCalcCheckSumCRC first, and the same array is
            // then handed to MotroFirmUpdateStart with its length.
            _funcManager.MotorFirmUpdateCalcCheckSumCRC(data);
            return _connectManager.MotroFirmUpdateStart(data, length);
        }

        /// <summary>
        /// ファームアップデート中
        /// </summary>
        /// <returns></returns>
        protected override bool FirmUpdateSate()
        {
            if (_connectManager == null)
            {
                return false;
            }

            return _connectManager.MotroFirmUpdateState();
        }

        /// <summary>
        /// ファームアップデートデータ転送
        /// </summary>
        /// <param name="index"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected override bool FirmUpdateWriteData(int index, byte[] data, int offset, int size)
        {
            // The size check uses the whole array length, not size. A 64-byte array returns true
            // with no transfer, while a 256-byte array sent with size 32 is still forwarded.
            if (_connectManager == null)
            {
                return false;
            }

            // データが128文字に満たないものはエラー
            if (128 > data.Length)
            {
                // 転送は行わないが、OKを返す
                return true;
            }

            return _connectManager.MotroFirmUpdateWriteData(index, data, offset, size);
        }

        /// <summary>
        /// パラメータアップデート実施判定設定
        /// </summary>
        private void setParameterUpdate()
        {
            // IsParameterUpdate becomes true if any entry in ParameterWriteFlagList is true:
            // [false, true, false] gives true and an empty list gives false. With no parameter
            // file the property is left unchanged.
            if (!string.IsNullOrEmpty(_paramfile))
            {
                bool result = false;
                int index = 0;
                foreach (bool flag in ParameterWriteFlagList)
                {
                    if (flag)
                    {
                        result = true;
                        break;
                    }
                    index++;
                }
                IsParameterUpdate = result;
            }
        }

        /// <summary>
        /// ファームアップデート完了
        /// </summary>
        protected override bool FirmUpdateEnd()
        {
            bool ret;
            SearchFirm searchFirm;
            try
            {
                if (_connectManager == null)
                {
                    return false;
                }

                // IsFirmUpdate is set only when the end step succeeds and _upfile is still set.
                // _upfile is null when SearchUpdateFile found the motor already up to date.
                ret = _connectManager.MotroFirmUpdateEnd();
                if (ret)
                {
                    setParameterUpdate();
                    if (!string.IsNullOrEmpty(_upfile))
                    {
                        IsFirmUpdate = true;
                    }
                }
                return ret;
            }
            finally
            {
                // This runs in finally, so the temporary folder is deleted on every exit,
                // including the early false return and any exception.
                searchFirm = new SearchFirm(_funcManager);
                searchFirm.DeleteTempFolder();
            }
        }

        /// <summary>
        /// ファームアップデート準備（パラメータ更新）
        /// </summary>
        /// <returns></returns>
        protected override bool PrepareFirmUpdate(out ResultParamType ret)
        {
            // Failed remains the result if nothing assigns a different one before an exception or
            // early return.
            ret = ResultParamType.Failed;
            try
            {
                if (_paramfile == null)
                {
                    return false;
                }

                using (ParameterWrite paramWriter = new ParameterWrite(_baseForm, _funcManager, _connectManager))
                {
                    // パラメータ全体起動あり、更新確認メッセージあり
                    bool updated = paramWriter.ParameterUpdate(_paramfile,
                        this,
                        0,
                        10,
                        false);
                    // The writer's per-parameter flags are kept even when the write fails, so
                    // setParameterUpdate and callers can inspect them.
                    ParameterWriteFlagList = paramWriter.WriteFlagList;
                    if (!updated)
                    {
                        //結果計算
                        ret = paramWriter.LastResultParam;
                        // The writer's result is mapped to a parameter-specific code: WriteError
                        // becomes ParamWriteError and FileError becomes ParamFileError. Any other
                        // value is passed through unchanged.
                        if (ret == ResultParamType.WriteError)
                        {
                            ret = ResultParamType.ParamWriteError;
                        }
                        else if (ret == ResultParamType.FileError)
                        {
                            ret = ResultParamType.ParamFileError;
                        }

                        // ファームの更新は必要ないので、
                        // ファームの更新ファイルパスを無しとする
                        _upfile = null;
                        return false;
                    }
                }

                // ファームアップデートに更新ファイルが無い場合 -> パラメータ更新のみ
                if (_upfile == null)
                {
                    // パラメータ更新実施判定設定
                    setParameterUpdate();
                    // The parameters were written and no firmware transfer follows, so false here
                    // comes with a success code and does not signal an error.
                    ret = ResultParamType.UpdateLatestVersionSuccess;
                    return false;
                }

                // This is the only true return: the parameters are written and firmware data is
                // still to be sent.
                ret = ResultParamType.Success;
                return true;
            }
            catch
            {
                // Any exception ends the update with no firmware transfer, and ret keeps whatever
                // value it had when the exception occurred.
                _upfile = null;
                return false;
            }
        }

        /// <summary>
        /// ファームアップデートファイル検索
        /// </summary>
        /// <param name="param"></param>
        /// <param name="upfile">更新ファイルパス</param>
        /// <param name="ret">検索結果</param>
        /// <returns></returns>
        protected override bool SearchUpdateFile(UpdateParameter param, out string upfile, out ResultParamType ret)
        {
            // The default outcome is NoFile with no path. All three shared paths are reset so
            // nothing from an earlier search carries into this one.
            ret = ResultParamType.NoFile;
            upfile = null;

            _upfile = null;
            _paramfile = null;
            _upFrmfile = null;
            
            // Only MtFirmUpdateParameter is accepted; any other parameter type returns false with
            // NoFile.
            MtFirmUpdateParameter mtParam = param as MtFirmUpdateParameter;
            if (mtParam == null)
            {
                return false;
            }

            SearchFirmBase searchFirm;
            if (IncludeRescueFile)
            {
                searchFirm = new SearchFirmWithRescue(_funcManager);
            }
            else
            {
                searchFirm = new SearchFirm(_funcManager);
            }
            
            // ファームウェア（フォルダ）が存在するか
            List<string> errList;
            // A given target file is analyzed directly. Otherwise the directory is searched, the
            // package found becomes _upFrmfile, and the error list is discarded.
            if (param.IsTargetFile)
            {
                _upFrmfile = param.TargetFile;
                searchFirm.AnalyzeFirmFile(param.TargetFile);
            }
            else
            {
                errList = null;
                _upFrmfile = searchFirm.SearchFirmFile(param.TargetDir, out errList);
            }

            // 救済ファームの場合
            if (!string.IsNullOrEmpty(_upFrmfile) && _funcManager.IsRescueFirmFile(Path.GetFileNameWithoutExtension(_upFrmfile)))
            {
                // A package whose file name without extension is a rescue firmware file is refused
                // with NoFile, and both paths are cleared.
                _paramfile = null;
                _upfile = null;
                ret = ResultParamType.NoFile;
                return false;
            }

            // ファームウェア（フォルダ）が存在する場合
            if (searchFirm.TargetMotorInfo != null)
            {
                // TargetMotorInfo stays null when nothing matched, which leaves both paths null so
                // the checks below fail.
                _paramfile = searchFirm.TargetMotorInfo.Parameter;
                _upfile = searchFirm.TargetMotorInfo.DATA;
            }

            // アップデートファイル確認
            int ret_flg = _funcManager.GetPrivateProfileInt(IniFileDefine.TEST_SECTION_NAME, IniFileDefine.TEST_KEY_MT_FIRMUP_CONFIRMFILE, 0);
            // The confirmation dialog appears only when the test ini value is greater than 0. The
            // default passed for a missing key is 0, so the dialog is off unless configured.
            bool IsPopup = (ret_flg > 0);                   //ポップアップ設定ONOFF
            if (IsPopup)
            {
                bool res = true;
                // The dialog runs through ControlUtil.SafelyOperated on the base form and reports
                // back through the captured res, which is read right after that call returns.
                MethodInvoker method = new MethodInvoker(() =>
                    {
                        string msg = "OK ?" + "\n\n<Package>" + "\n" + (_upFrmfile==null?"---":_upFrmfile)
                            + "\n\n<Param>" + "\n" + (_paramfile == null ? "---" : _paramfile)
                            + "\n\n<Firm>" + "\n" + (_upfile == null ? "---" : _upfile);
                        DialogResult mr = MessageUtil.Show(msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (mr != DialogResult.OK) res = false;
                    });
                ControlUtil.SafelyOperated(_baseForm, method);
                if(res == false){
                    // On cancel the search fails with ret still NoFile and both paths cleared.
                    _paramfile = null;
                    _upfile = null;
                    upfile = null;
                    return false;
                }
            
            }

            // パラメータファイルが特定できたか
            if (string.IsNullOrEmpty(_paramfile))
            {
                // The parameter file is checked before the firmware file, so a package lacking
                // both reports NoParamFile.
                _paramfile = null;
                _upfile = null;
                ret = ResultParamType.NoParamFile;
                return false;
            }

            // ファームファイルが特定できたか
            if (string.IsNullOrEmpty(_upfile))
            {
                _paramfile = null;
                _upfile = null;
                ret = ResultParamType.NoFile;
                return false;
            }

            // upfile is handed out before the version check, so the caller still gets the path
            // when _upfile is cleared below.
            upfile = _upfile;
            ret = ResultParamType.Success;

            // 最新化されているか
            if (searchFirm.IsLatestMotorVersion())
            {
                // 更新はパラメータ更新のみ
                _upfile = null;
            }

            // Success is also returned for a motor that is already up to date. PrepareFirmUpdate
            // then sees the null _upfile and stops after the parameter write with
            // UpdateLatestVersionSuccess.
            return true;
        }

        #region ResultParameter 生成
        /// <summary>
        /// ResultParameter クラスのオブジェクトを生成し返します。
        /// </summary>
        /// <returns>生成したオブジェクト</returns>
        public override ResultParameter CreateResult()
        {
            // Success and Cancel carry the connection's last result. Any other outcome reports the
            // package path when one is known, and otherwise the connection's last result.
            ResultParamType type = this.LastResultParam;
            if (type == ResultParamType.Success || type == ResultParamType.Cancel)
            {
                return new ResultParameter(this.LastResultParam, _connectManager.LastResult);
            }
            else
            {
                if (!string.IsNullOrEmpty(_upFrmfile))
                {
                    return new ResultParameter(this.LastResultParam, _upFrmfile);
                }
                return new ResultParameter(this.LastResultParam, _connectManager.LastResult);
            }
        }
        #endregion

    }
}
