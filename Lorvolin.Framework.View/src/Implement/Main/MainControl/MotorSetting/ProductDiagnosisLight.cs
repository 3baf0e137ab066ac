/*
 * Runs the lamp-lighting step of a production motor diagnosis, with the lamp image in Controls[0].
 * PreDiagnosis sends a PSW command of 0x0A and then an Lx on command. For six
 * Center2016/Center2017 apparatus types it also sends an SLx on command. It then asks the user to
 * confirm with an OK/Error dialog, which sets CurrentValue and TestResult. Each later Diagnosis
 * call counts runs of CurrentValue >= 1 and turns the lamp OK on the second. AfterDiagnosis sends
 * the matching off commands unless a communication error occurred, and Load/Save move TestResult
 * to and from MotorControl.PrLightDiagnosisResult.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Parts.Counter;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

using ResourceImage = Lorvolin.Framework.View.Resource.Image;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 生産診断用：ランプ点灯
    /// </summary>
    public class ProductDiagnosisLight : ProductDiagnosisBase
    {
        #region 定数
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親画面</param>
        public ProductDiagnosisLight(Control parent, FunctionManager manager, List<Control> controls) : base(parent, manager, controls)
        {
        }
        #endregion コンストラクタ

        #region publicメソッド
        /// <summary>
        /// 診断項目の初期化
        /// </summary>
        public override void InitDiagnosis()
        {
            // The base step runs first, then the lamp is reset to NotYet; any exception, such as
            // an empty Controls list or a non-PictureBox at index 0, is swallowed so
            // initialisation never throws from here.
            base.InitDiagnosis();

            try
            {
                // ランプの表示を変更する
                SetLamp((PictureBox)Controls[0], MotorTestResult.NotYet);
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// 事前操作
        /// </summary>
        /// <returns>動作結果</returns>
        public override ResultParamType PreDiagnosis() 
        {
            // The base result is ignored; the return value comes only from the steps below, which
            // run in order and stop at the first failure, so later commands are never sent once
            // one fails.
            base.PreDiagnosis();

            // 1.switch test command 送信
            try
            {
                // AfterDiagnosis sends PSW 0 as the counterpart of this 0x0A.
                ResultParamType psw = Manager.WritePSWCommand(0x0A);
                if (psw != ResultParamType.Success)
                {
                    // タイムアウトの場合あり
                    if (psw == ResultParamType.TimeOut)
                    {
                        // TimeOut is passed through unchanged so the caller can tell it apart;
                        // every other non-success result becomes RecevieError.
                        return psw;
                    }

                    // エラー
                    return ResultParamType.RecevieError;
                }
            }
            catch 
            {
                // An exception from the write is reported the same way as a failed reply.
                return ResultParamType.RecevieError;
            }

            // 2.Lx Command 送信
            try
            {
                // Sent with true here and with false in AfterDiagnosis.
                ResultParamType lx = Manager.WriteMotorLxCommand(true);
                if (lx != ResultParamType.Success)
                {
                    // タイムアウトの場合あり
                    if (lx == ResultParamType.TimeOut)
                    {
                        return lx;
                    }

                    // エラー
                    return ResultParamType.RecevieError;
                }
            }
            catch
            {
                return ResultParamType.RecevieError;
            }

            // 3.SLx Command 送信
            if (Manager.MotorApparatus == MotorApparatusType.Center2016_X0
             || Manager.MotorApparatus == MotorApparatusType.Center2016_X1
             || Manager.MotorApparatus == MotorApparatusType.Center2017_X0
             || Manager.MotorApparatus == MotorApparatusType.Center2017_X1
             || Manager.MotorApparatus == MotorApparatusType.Center2017_ENX0
             || Manager.MotorApparatus == MotorApparatusType.Center2017_GX0)
            {
                // Only the six listed apparatus types get SLx; any other type goes straight to the
                // user prompt.
                try
                {
                    ResultParamType slx = Manager.WriteMotorSLxCommand(true);
                    if (slx != ResultParamType.Success)
                    {
                        // タイムアウトの場合あり
                        if (slx == ResultParamType.TimeOut)
                        {
                            return slx;
                        }

                        // エラー
                        return ResultParamType.RecevieError;
                    }
                }
                catch
                {
                    return ResultParamType.RecevieError;
                }
            }

            // 4.ユーザの動作を確認
            try
            {
                // 文言を取得する
                IMainString noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();

                // メッセージを表示する
                string message = noticeString.MotorProductDiagnosisTestStartMessageLightAction;
                // The user's answer is the test verdict itself: OK means the user saw the lamp
                // light, and any other button counts as failure.
                DialogResult result = MessageUtil.Show(
                    message,
                    MessageCustomDlg.MessageButtonsType.OKError,
                    MessageBoxIcon.Question);

                // 結果判断
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // A CurrentValue of 1 is what Diagnosis counts as progress; TestResult is
                    // already OK here, but the lamp image only turns OK in Diagnosis.
                    CurrentValue = 1;
                    TestResult = MotorTestResult.OK;
                }
                else
                {
                    // A CurrentValue of 0 makes each Diagnosis call reset TestSuccessCnt, and the
                    // lamp shows NG at once instead of waiting for AfterDiagnosis.
                    CurrentValue = 0;
                    TestResult = MotorTestResult.NG;
                    SetLamp((PictureBox)Controls[0], MotorTestResult.NG);
                }
            }
            catch
            {
                return ResultParamType.RecevieError;
            }

            // Success is returned even when the user reported NG, because the verdict lives in
            // TestResult, not in the return value.
            return ResultParamType.Success;
        }

        /// <summary>
        /// 診断設定値の取得
        /// </summary>
        public override void Diagnosis()
        {
            base.Diagnosis();

            try
            {
                // Example: after OK, CurrentValue stays 1, so starting from a count of 0 the first
                // call makes it 1 and the second makes it 2, which sets the lamp OK. After NG the
                // count stays 0 and this method never shows OK.
                if (CurrentValue >= 1)
                {
                    // 1回以上すすんでいる場合は成功としてカウントアップ
                    TestSuccessCnt++;
                }
                else
                {
                    // 進んでないのでクリア
                    TestSuccessCnt = 0;
                }

                if (TestSuccessCnt >= 2)
                {
                    // 2回以上、連続で進んでいる場合は検査OK
                    SetLamp((PictureBox)Controls[0], MotorTestResult.OK);

                    // 結果をセットする
                    TestResult = MotorTestResult.OK;
                }
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// ポストアクション
        /// </summary>
        public override void AfterDiagnosis(bool comErr)
        {
            base.AfterDiagnosis(comErr);

            try
            {
                // The NG lamp is reapplied whatever comErr is, before any command is sent.
                if (MotorTestResult.NG == TestResult)
                {
                    SetLamp((PictureBox)Controls[0], MotorTestResult.NG);
                }
            }
            catch
            {
                // 何もしない
            }

            // 1.Lx Command をOFFで送信
            if (comErr == true)
            {
                // On a communication error none of the three off commands is sent.
                return;
            }

            try
            {
                // Unlike PreDiagnosis, a failure here does not stop the sequence; it is only
                // written to the trace log, and the SLx and PSW commands are still attempted.
                ResultParamType lx = Manager.WriteMotorLxCommand(false);
                if (lx != ResultParamType.Success)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ProductDiagnosisLight] Cannot Lx Command(0). / " + lx.ToString());
                }
            }
            catch
            {
                // 何もしない
            }

            // 2.SLx Commandを送信
            if (Manager.MotorApparatus == MotorApparatusType.Center2016_X1
             || Manager.MotorApparatus == MotorApparatusType.Center2016_X0
             || Manager.MotorApparatus == MotorApparatusType.Center2017_X1
             || Manager.MotorApparatus == MotorApparatusType.Center2017_X0
             || Manager.MotorApparatus == MotorApparatusType.Center2017_ENX0
             || Manager.MotorApparatus == MotorApparatusType.Center2017_GX0)
            {
                // The apparatus list matches the one in PreDiagnosis, so SLx is switched off for
                // exactly the types that had it switched on.
                try
                {
                    ResultParamType slx = Manager.WriteMotorSLxCommand(false);
                    if (slx != ResultParamType.Success)
                    {
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ProductDiagnosisLight] Cannot SLx Command(0). / " + slx.ToString());
                    }
                }
                catch
                {
                    // 何もしない
                }
            }

            // 3.PSW (OFF) を送信
            try
            {
                ResultParamType psw = Manager.WritePSWCommand(0);
                if (psw != ResultParamType.Success)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ProductDiagnosisLight] Cannot PSW Command(0). / " + psw.ToString());
                }
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// 診断値ロード
        /// </summary>
        public override void LoadDiagnosisValue()
        {
            // Restores the lamp and TestResult from the value that SaveDiagnosisResult stores in
            // MotorControl.
            try
            {
                // ランプの表示に使用する値を取得
                var param = Manager.ApplicationMode;
                MotorControl motor = Manager.MotorControl;

                // 前回ランプ表示をつける
                SetLamp((PictureBox)Controls[0], motor.PrLightDiagnosisResult);

                TestResult = motor.PrLightDiagnosisResult;
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// 診断判定結果の記憶
        /// </summary>
        public override void SaveDiagnosisResult()
        {
            try
            {
                // Writes the current verdict back to MotorControl and redraws the lamp, so the
                // display matches the stored value that LoadDiagnosisValue later reads.
                MotorControl motor = Manager.MotorControl;

                // 現在の判定結果を設定値に記憶する
                motor.PrLightDiagnosisResult = TestResult;

                SetLamp((PictureBox)Controls[0], TestResult);
            }
            catch
            {
                // 何もしない
            }
        }
        #endregion publicメソッド
    }
}
