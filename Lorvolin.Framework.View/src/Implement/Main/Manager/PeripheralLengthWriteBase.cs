/*
 * Runs a write of margin data to a connected motor unit, with a modal progress dialog shown while
 * the work happens. OnUpdate checks that the request carries a PeripheralLengthParameter, shows
 * the dialog and starts a worker thread. The worker reconnects, calls the model-specific
 * UpdateFunction, closes the connection and ends with ProgressClose. The outcome travels only
 * through LastResultParam and _updateResult, which the worker writes and OnUpdate reads after
 * ShowDialog returns. The concrete class picks a command sequence from MotorApparatus: GX0/ENX0
 * units get an RNVD/SNVD/WNVD exchange verified against RAM and EEPROM read-backs, while the other
 * listed models get a read-write-read of a flag.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// [1-14]周辺余白データ更新の機能
    /// </summary>
    internal abstract class PeripheralLengthWriteBase : BaseProgressCheck
    {
        #region 定数の宣言

        #endregion

        #region 変数の宣言
        /// <summary>
        /// [1-14]周辺余白データ更新の機能
        /// </summary>
        protected PeripheralLengthParameter _parameter = null;

        /// <summary>
        /// 更新結果
        /// </summary>
        protected PeripheralLengthResultParameter _updateResult = null;
        #endregion
        #region プロパティの宣言

        #endregion

        #region Public メソッド

        /// <summary>
        /// Passes everything to BaseProgressCheck; _parameter and _updateResult stay null until
        /// OnUpdate has validated a request.
        /// </summary>
        public PeripheralLengthWriteBase(System.Windows.Forms.Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
        }

        /// <summary>
        /// Updateイベント処理
        /// </summary>
        /// <param name="e"></param>
        public void OnUpdate(ref RequestEventArgs e)
        {
            //結果を残しておく
            LastResultParam = ResultParamType.Success;

            // A null e.Data, or one whose Value is not a PeripheralLengthParameter, ends the call
            // here with ParameterError and a result carrying a null value; no thread is started
            // and no dialog is shown.
            if (!SetParameter(e.Data as ResultParameter))
            {
                LastResultParam = ResultParamType.ParameterError;
                e.Data = new ResultParameter(LastResultParam, null);
                return;
            }

            // Any exception while building the dialog or starting the thread is swallowed. If that
            // happens, e.Data keeps the incoming request rather than a result.
            try
            {
                //更新結果
                _updateResult = new PeripheralLengthResultParameter();

                //プログレスフォームの初期値
                _progressForm = new ProgressFormNormal();
                // The 0–100 range matches the percent values the write sequences assign to
                // ProgressValue. The cancel button is hidden, so the dialog offers no way to stop
                // the update part-way.
                _progressForm.Title = _funcManager.ApplicationTitle;
                _progressForm.Message1 = ResourceFactory.GetMainFormStringManager().CreateMainArea().ProgressWaitMessage;
                _progressForm.Message2 = string.Empty;
                _progressForm.UnitText = ResourceFactory.GetMainFormStringManager().CreateUnit().Percent;
                _progressForm.VisibleUnitText = true;
                _progressForm.Minimum = 0;
                _progressForm.Maximum = 100;
                _progressForm.Value = 0;
                _progressForm.CancelButtonVisible = false;

                //通信はスレッドで行う
                Thread _workThread = new Thread(DoUpdateWorkThread);
                // The worker is started before ShowDialog, which blocks this UI thread until the
                // worker's ProgressClose ends the dialog. Only then are LastResultParam and
                // _updateResult read into e.Data. The `this` argument is ignored by
                // DoUpdateWorkThread.
                _workThread.Start(this);

                //通信ダイアログを開く
                _progressForm.ShowDialog(_baseForm);

                //結果をセットする
                e.Data = new ResultParameter(LastResultParam, _updateResult);
            }
            catch (Exception)
            {
                //Nothing to do now.
            }
        }

        /// <summary>
        /// [1-14]周辺余白データ更新：スレッドメソッド
        /// </summary>
        /// <param name="data">スレッド引数（未使用）</param>
        private void DoUpdateWorkThread(object data)
        {
            // Any exception thrown by the update is caught here and reported as Failed through
            // LastResultParam.
            try
            {
                //コネクション構築
                if (!_connectManager.ReConnect())
                {
                    // On a failed reconnect UpdateFunction is never called. Because the bool that
                    // UpdateFunction returns is not used below, the sequence's outcome reaches
                    // OnUpdate only through the LastResultParam it sets.
                    LastResultParam = ResultParamType.Failed;
                }
                else
                {
                    //SNVDを更新する
                    UpdateFunction();
                }
            }
            catch (Exception)
            {
                // An exception overrides whatever LastResultParam the sequence had set before it
                // threw.
                LastResultParam = ResultParamType.Failed;
            }
            finally
            {
                // The finally block closes the connection on every path, including a failed
                // reconnect and an exception, before the dialog is closed.
                if (_connectManager != null)
                {
                    _connectManager.Close();
                }
            }
            //エラー発生の有無に関係なく通信ダイアログを閉じる
            ProgressClose();
        }

        /// <summary>
        /// データが期待する更新されているかベリファイを行う
        /// </summary>
        /// <param name="sourceData">データ1</param>
        /// <param name="destData">データ2</param>
        /// <param name="length">レングス：-1の場合はデータ全長になる</param>
        /// <returns>データ1とデータ2が同じならtrue,違ったらfalse</returns>
        public bool IsVerifyData(byte[] sourceData, byte[] destData, int length = -1)
        {
            // Returns false if either array is null or their lengths differ, whatever length is
            // passed. A length of -1 compares the whole array and 0 always yields true. For
            // example, {1,2,3} against {1,2,4} gives true with length 2, but false with -1 because
            // index 2 differs.
            bool ret = true;

            if (sourceData != null && destData != null && sourceData.Length == destData.Length)
            {
                if (length == -1)
                {
                    length = sourceData.Length;
                }

                // length must not exceed the array length, or the index goes out of range.
                for (int i = 0; i < length; i++)
                {
                    if (sourceData[i] != destData[i])
                    {
                        ret = false;
                        break;
                    }
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        #endregion

        #region Protected メソッド

        /// <summary>
        /// 引数の値を引数パラメーターにセットする
        /// </summary>
        /// <param name="data">引数パラメータ</param>
        /// <returns></returns>
        protected bool SetParameter(ResultParameter data)
        {
            // On either rejection _parameter keeps the value from any earlier successful call.
            if (data == null)
            {
                return false;
            }

            // The `as` cast turns a Value of any other type into null, which is rejected the same
            // way as a missing value.
            PeripheralLengthParameter parameter = data.Value as PeripheralLengthParameter;
            if (parameter == null)
            {
                return false;
            }

            _parameter = parameter;

            return true;
        }

        /// <summary>
        /// 周辺余白データの更新を行う
        /// </summary>
        /// <returns>True：成功 / False：失敗</returns>
        protected abstract bool UpdateFunction();
        #endregion
    }

    /// <summary>
    /// [1-14]周辺余白データ更新の機能
    /// </summary>
    internal class PeripheralLengthWriteStore : PeripheralLengthWriteBase
    {
        #region Public メソッド

        /// <summary>
        /// Adds no state; all shared fields and the progress plumbing come from the base classes.
        /// </summary>
        public PeripheralLengthWriteStore(System.Windows.Forms.Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
        }
        #endregion

        #region Protected メソッド

        /// <summary>
        /// 周辺余白データの更新を行う
        /// </summary>
        /// <returns>True：成功 / False：失敗</returns>
        protected override bool UpdateFunction()
        {
            // Runs on the worker thread started by OnUpdate, after a successful ReConnect.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] Start");
            //プログレスバー
            int startPercent = 0;
            // The chosen sequence spans the whole bar. Each sequence sets ProgressValue to
            // startPercent when it begins and to startPercent + (endPercent − startPercent), here
            // 100, when it succeeds.
            int endPercent = 100;

            //モデル名称はEEPROMの情報から取得する。
            MotorApparatusType motorApparatus = _funcManager.MotorApparatus;
            // The write sequence depends on the model read from the machine; any model not listed
            // returns false without touching the connection and sets LastResultParam to Failed.
            if (motorApparatus == MotorApparatusType.Center2017_ENX0 || motorApparatus == MotorApparatusType.Center2017_GX0)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] Center2017 GX0/ENX0");
                // GX0/ENX0 units use the nonvolatile-data exchange with RAM and EEPROM
                // verification instead of the flag write.
                if (!Write17CenterGx0ModelSequence(startPercent, endPercent))
                {
                    return false;
                }
            }
            else if (motorApparatus == MotorApparatusType.Center2017_X1 || motorApparatus == MotorApparatusType.Center2017_X0)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] Center2017");
                // The 2017 X0/X1 and 2016 X0/X1 branches run sequences with identical command
                // order and checks; only the method called differs.
                if (!Write17CenterModelSequence(startPercent, endPercent))
                {
                    return false;
                }
            }
            else if (motorApparatus == MotorApparatusType.Center2016_X1 || motorApparatus == MotorApparatusType.Center2016_X0)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] Center2016");
                if (!Write16CenterModelSequence(startPercent, endPercent))
                {
                    return false;
                }
            }
            else
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] Not Unknown Type Error");
                LastResultParam = ResultParamType.Failed;
                return false;
            }

            // This point is reached only when a sequence returned true. The bar is set to 100 and
            // held for 100 ms before closing; DoUpdateWorkThread calls ProgressClose again
            // afterwards.
            ProgressValue = (double)endPercent;

            Thread.Sleep(100);
            ProgressClose();

            // Success is assigned only here. Early returns keep whatever failure value was set on
            // their path.
            LastResultParam = ResultParamType.Success;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] End");
            return true;
        }

        /// <summary>
        /// 17年の中間速モデル(ENX0/GX0)の場合のデータ書込み
        /// </summary>
        /// <param name="startPercent">Percent[開始位置]</param>
        /// <param name="endPercent">Percent[終了位置]</param>
        /// <returns>True:成功、False:失敗</returns>
        private bool Write17CenterGx0ModelSequence(int startPercent, int endPercent)
        {
            bool readResult = false;
            // With the 0 and 100 passed by UpdateFunction, executionStep is 100.
            int executionStep = endPercent - startPercent;

            //更新開始
            ProgressValue = startPercent;

            //RNVD (SNVDを更新する前のRNVDセット)
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] Falg");
            //対象フレーム：36h
            readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.Rnvd, new byte[] { 0x01 });
            // Argument 0x01 selects the read that the later trace labels as EEPROM, and 0x00 the
            // one labelled RAM. This first reply is kept as the pre-write image used to build the
            // SNVD data and in both verifications.
            if (!readResult)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] RNVD Error");
                return false;
            }
            //取得したRNVD
            byte[] reciveRnvdData = _connectManager.GetResultData();

            //SNVD
            //書込みフラグか、本体から受信したRNVDで判断
            byte[] sendSnvdData = _parameter.GetSendSnvdParam(reciveRnvdData);
            // If GetSendSnvdParam returns null no SNVD is sent and the sequence ends as Failed.
            if (sendSnvdData != null)
            {
                //対象フレーム：35h
                readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.Snvd, sendSnvdData);
            }
            else
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] SNVD Data Error");
                return false;
            }
            
            //Return value check
            if (!WriteReturnValueCheck(3, readResult, "SNVD"))
            {
                // The SNVD write result is judged by WriteReturnValueCheck from the base class; on
                // false the sequence stops before any read-back.
                return false;
            }

            //RNVD(RAM)
            //対象フレーム：36h
            readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.Rnvd, new byte[] { 0x00 });
            // Reads the RAM copy back so the write can be verified before WNVD commits anything.
            if (!readResult)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] RNVD(RAM) Error");
                return false;
            }
            //取得したRNVD(RAM)
            byte[] snvdRoomRnvdData = _connectManager.GetResultData();

            // The reply needs at least two bytes with byte 1 equal to zero, which is the same
            // status byte VerifyRnvd tests. A missing, short or non-zero reply is reported as
            // RecevieError, not VerifyError.
            if (snvdRoomRnvdData == null || snvdRoomRnvdData.Length < 2 || snvdRoomRnvdData[1] != 0)
            {
                LastResultParam = ResultParamType.RecevieError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] RNVD(RAM) Failed");
                return false;
            }

            //Verify
            if (!VerifyRnvd(reciveRnvdData, sendSnvdData, snvdRoomRnvdData))
            {
                // The RAM image differs from what was sent, so WNVD is never issued and nothing
                // further is written.
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04 SNVD(RAM) Verify Error");
                return false;
            }

            //WNVD
            //対象フレーム：37h
            readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.Wnvd, null);
            // WNVD is sent without data and only after the RAM copy has verified.
            if (!readResult)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04 WNVD Error");
                return false;
            }
            //取得したWNVD
            byte[] reciveWnvdData = _connectManager.GetResultData();

            // The reply must be exactly one byte of value 0; any other length or value fails the
            // sequence.
            if (reciveWnvdData == null || reciveWnvdData.Length != 1 || reciveWnvdData[0] != 0)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] WNVD Failed");
                return false;
            }

            //RNVD(EEPROM)
            readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.Rnvd, new byte[] { 0x01 });
            // Reads the EEPROM copy with the same 0x01 argument as the first read, this time to
            // check what WNVD stored.
            if (!readResult)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] RNVD(EEPROM) Error");
                return false;
            }
            byte[] snvdEepRomRnvdData = _connectManager.GetResultData();

            if (snvdEepRomRnvdData == null || snvdEepRomRnvdData.Length < 2 || snvdEepRomRnvdData[1] != 0)
            {
                // A bad EEPROM reply is reported as Failed, unlike the RAM read-back, which
                // reports RecevieError for the same conditions.
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] RNVD(EEPROM) Failed");
                return false;
            }

            //Verify
            if (!VerifyRnvd(reciveRnvdData, sendSnvdData, snvdEepRomRnvdData))
            {
                // Compares the EEPROM image against the same pre-write RNVD and sent SNVD used for
                // the RAM check.
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] RNVD(EEPROM) Verify Error");
                return false;
            }

            //RNVD共通情報を更新する。
            _funcManager.MotorControl.SetRNVD(snvdEepRomRnvdData);

            // Reached only after both read-backs have verified, so the shared RNVD held by
            // MotorControl is refreshed with EEPROM data only on success.
            ProgressValue = startPercent + executionStep;

            return true;
        }

        /// <summary>
        /// 17年の中～低速モデルの場合のデータ書込み
        /// </summary>
        /// <param name="startPercent">Percent[開始位置]</param>
        /// <param name="endPercent">Percent[終了位置]</param>
        /// <returns>True:成功、False:失敗</returns>
        private bool Write17CenterModelSequence(int startPercent, int endPercent)
        {
            // verifyResult's initial true is always overwritten by IsVerifyFlagParam before it is
            // tested.
            byte[] sendData = null;
            bool readResult = false;
            bool verifyResult = true;

            byte[] writeBeforeFlag = null;

            int executionStep = endPercent - startPercent;

            //更新開始
            ProgressValue = startPercent;

            //フラグ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] Falg");
            // Reads the current flag. Its reply becomes writeBeforeFlag, which is used to build
            // the write data and to judge the result afterwards.
            readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.ReadFlag, null);

            if (!readResult)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] ReadFlag-1 Error");
                return false;
            }

            writeBeforeFlag = _connectManager.GetResultData();

            //設定データを作成する
            sendData = _parameter.GetSendSetFlagParam(writeBeforeFlag);

            //設定する
            if (sendData != null)
            {
                // When GetSendSetFlagParam returns null, no WriteFlag is sent and readResult still
                // holds the true from the first ReadFlag. The check below then sees that value,
                // and IsVerifyFlagParam later receives a null sendData.
                readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.WriteFlag, sendData);
            }

            //Return value check
            if (!WriteReturnValueCheck(3, readResult, "SetFlag"))
            {
                // On false the sequence stops without reading the flag back; LastResultParam is
                // whatever WriteReturnValueCheck leaves.
                return false;
            }

            //start
            readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.ReadFlag, null);

            // Second read of the flag after the write, used to verify it.
            if (!readResult)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] ReadFlag-2 Error");
                return false;
            }

            byte[] writeAfterFlag = _connectManager.GetResultData();

            //結果
            if (writeBeforeFlag != null && writeAfterFlag != null)
            {
                // Only the first byte of each flag reply is stored in the result. It is stored
                // only when both replies are non-null, and before verification, so it is recorded
                // even when the verify fails.
                _updateResult.WriteBeforeFlag1 = writeBeforeFlag[0];
                _updateResult.WriteAfterFlag1 = writeAfterFlag[0];
            }

            //自分でCheckする。
            verifyResult = _parameter.IsVerifyFlagParam(sendData, writeAfterFlag, writeBeforeFlag);

            // A mismatch is reported as VerifyError, as opposed to Failed for a communication
            // error.
            if (!verifyResult)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] SetFlag Error");                
                return false;
            }
            
            // Moves the bar to endPercent only when the flag verified.
            ProgressValue = startPercent + executionStep;

            return true;
        }

        /// <summary>
        /// 16年のX0/X1モデルの場合のデータ書込み
        /// </summary>
        /// <param name="startPercent">Percent[開始位置]</param>
        /// <param name="endPercent">Percent[終了位置]</param>
        /// <returns>True:成功、False:失敗</returns>
        private bool Write16CenterModelSequence(int startPercent, int endPercent)
        {
            // Same steps and trace texts as Write17CenterModelSequence: read flag, write the
            // derived flag, read it again, record the first bytes and verify.
            byte[] sendData = null;
            bool readResult = false;
            bool verifyResult = true;

            byte[] writeBeforeFlag = null;

            int executionStep = endPercent - startPercent;

            //更新開始
            ProgressValue = startPercent;

            //フラグ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] Falg");
            // Reads the flag before writing; the reply feeds GetSendSetFlagParam and the final
            // verification.
            readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.ReadFlag, null);

            if (!readResult)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] ReadFlag-1 Error");
                return false;
            }

            writeBeforeFlag = _connectManager.GetResultData();

            //設定データを作成する
            sendData = _parameter.GetSendSetFlagParam(writeBeforeFlag);

            //設定する
            if (sendData != null)
            {
                // With null sendData the write is skipped, and the true from the first ReadFlag is
                // what WriteReturnValueCheck examines.
                readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.WriteFlag, sendData);
            }

            //Return value check
            if (!WriteReturnValueCheck(3, readResult, "SetFlag"))
            {
                return false;
            }

            //書込み後のフラグを読み出す
            readResult = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)CenterApRequestCommandType.ReadFlag, null);

            if (!readResult)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] ReadFlag-2 Error");
                return false;
            }

            // The post-write flag is passed, along with the sent data and the pre-write flag, to
            // IsVerifyFlagParam.
            byte[] writeAfterFlag = _connectManager.GetResultData();

            //結果
            if (writeBeforeFlag != null && writeAfterFlag != null)
            {
                _updateResult.WriteBeforeFlag1 = writeBeforeFlag[0];
                _updateResult.WriteAfterFlag1 = writeAfterFlag[0];
            }

            //自分でCheckする。
            verifyResult = _parameter.IsVerifyFlagParam(sendData, writeAfterFlag, writeBeforeFlag);

            if (!verifyResult)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 04] SetFlag Error");
                return false;
            }

            // Progress reaches endPercent only after the flag verified.
            ProgressValue = startPercent + executionStep;

            return true;
        }

        /// <summary>
        /// RNVD(SNVD更新する前のRNVD)とSNVD(更新したSNVD),RNVD(SNVDのRAM)、RNVD(SNVDのEEPROM)のベリファイを行う
        /// </summary>
        /// <param name="originalRnvdData">RNVD</param>
        /// <param name="snvdData">SNVD</param>
        /// <param name="rnvdData">RNVD</param>
        /// <returns></returns>
        private bool VerifyRnvd(byte[] originalRnvdData, byte[] snvdData, byte[] rnvdData)
        {
            //一致で成功
            bool result = true;

            //RAMデータチェック
            //SNVD更新エラー以外なら一致
            result &= (rnvdData[1] == 0);

            //先頭6バイトの比較
            result &= rnvdData.Skip(2).Take(6).SequenceEqual(snvdData.Take(6));

            //フラグ部分の比較
            result &= _parameter.IsVerifyFlagParam(snvdData.Skip(6).Take(6).ToArray(), rnvdData.Skip(8).Take(6).ToArray(), originalRnvdData.Skip(8).Take(6).ToArray());

            //残りの比較
            result &= rnvdData.Skip(14).SequenceEqual(snvdData.Skip(12));

            // Every check is combined with &=, so all of them run even after one fails. The
            // read-back has two leading bytes more than the SNVD data: byte 1 is a status that
            // must be 0, bytes 2–7 must equal SNVD bytes 0–5, and bytes 8–13 are checked against
            // SNVD bytes 6–11 by IsVerifyFlagParam, using bytes 8–13 of the pre-write RNVD as the
            // before-state. Bytes 14 onward must equal SNVD bytes 12 onward, so a 20-byte SNVD
            // needs a 22-byte read-back to pass.
            return result;
        }
        #endregion


    }
}
