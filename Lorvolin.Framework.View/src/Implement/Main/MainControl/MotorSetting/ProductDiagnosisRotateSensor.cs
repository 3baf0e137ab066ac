/*
 * Runs the rotary-sensor step of a production motor diagnosis, with a lamp PictureBox in
 * Controls[0] and a CounterControl in Controls[1]. No PreDiagnosis override is shown, so
 * CurrentValue is read here but not set apart from a reset to 0 on load. Each Diagnosis call
 * counts consecutive calls with CurrentValue >= 1, shows OK after three in a row, and displays
 * CurrentValue on the counter. SaveDiagnosisResult and SaveDiagnosisCurrentValue store TestResult
 * and CurrentValue in MotorControl, and LoadDiagnosisValue reads the stored result back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Parts.Counter;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.MaintenanceSystem.View.Utility;

using ResourceImage = Lorvolin.Framework.View.Resource.Image;
using MessageCustomDlg = Lorvolin.Framework.View.Implement.Dialog.MessageCustomDlg;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 生産診断用：ロータリーセンサ
    /// </summary>
    public class ProductDiagnosisRotateSensor : ProductDiagnosisBase
    {
        #region 定数
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親画面</param>
        public ProductDiagnosisRotateSensor(Control parent, FunctionManager manager, List<Control> controls) : base(parent, manager, controls)
        {
            // カウンターを初期化する。
            CounterControl counter = (CounterControl)controls[1];
            // The cast is outside any try, so a controls list without a CounterControl at index 1
            // makes the constructor throw.
            Bitmap bbmp = ResourceImage.MainForm.MainFormImage.Number;
            counter.Initialize(bbmp, 3, 0, true);
        }
        #endregion コンストラクタ

        #region publicメソッド
        /// <summary>
        /// 診断項目の初期化
        /// </summary>
        public override void InitDiagnosis()
        {
            base.InitDiagnosis();
            // The counter is cleared through ControlUtil.SafelyOperated on ParentControl, as are
            // the counter updates in Diagnosis and FinishDiagnosis.
            try
            {
                // ランプの表示を変更する
                SetLamp((PictureBox)Controls[0], MotorTestResult.NotYet);

                // カウンターの数値を消す
                ControlUtil.SafelyOperated(ParentControl, new MethodInvoker(delegate
                {
                    ((CounterControl)Controls[1]).SetValue(0);
                }));
            }
            catch
            {
                // 何もしない
            }
        }
       
        /// <summary>
        /// 診断設定値の取得
        /// </summary>
        public override void Diagnosis()
        {
            base.Diagnosis();

            try
            {
                // Example: CurrentValue 2, 1, 0, 1 on four calls gives counts 1, 2, 0, 1, so OK is
                // never reached; three calls in a row with values of 1 or more reach 3 and set OK.
                if (CurrentValue >= 1)
                {
                    // 1回以上回転している場合は成功としてカウントアップ
                    TestSuccessCnt++;
                }
                else
                {
                    // 1回も回転していないのでクリア
                    TestSuccessCnt = 0;
                }

                if (TestSuccessCnt >= 3)
                {
                    // 3回以上、連続で回転している場合は検査OK
                    SetLamp((PictureBox)Controls[0], MotorTestResult.OK);

                    // 結果をセットする
                    TestResult = MotorTestResult.OK;
                }
            }
            catch
            {
                // 何もしない
            }

            try
            {
                // The counter update has its own try, so a failure in the counting above does not
                // stop the display, and a display failure does not undo the result.
                ControlUtil.SafelyOperated(ParentControl, new MethodInvoker(delegate
                {
                    // カウンターの値をカウント数に更新する
                    ((CounterControl)Controls[1]).SetValue(CurrentValue);
                }));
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
                // Only an NG result repaints the lamp here; OK was already shown by Diagnosis.
                if (MotorTestResult.NG == TestResult)
                {
                    SetLamp((PictureBox)Controls[0], MotorTestResult.NG);
                }
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// 診断中止
        /// </summary>
        public override void FinishDiagnosis()
        {
            base.FinishDiagnosis();

            // カウント数を消す
            try
            {
                // Stopping only clears the counter; TestResult and the lamp are left as they are.
                ControlUtil.SafelyOperated(ParentControl, new MethodInvoker(delegate
                {
                    // カウンターの値をクリアする
                    ((CounterControl)Controls[1]).SetValue(0);
                }));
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
            try
            {
                // ランプの表示に使用する値を取得
                var param = Manager.ApplicationMode;
                MotorControl motor = Manager.MotorControl;

                // 前回ランプ表示をつける
                SetLamp((PictureBox)Controls[0], motor.PrRotateSensorDiagnosisResult);

                // カウンターを消す
                ((CounterControl)Controls[1]).SetValue(0);

                // The counter is set directly here, not through SafelyOperated, and CurrentValue
                // is reset to 0, so a Diagnosis call made before any new value arrives clears
                // TestSuccessCnt.
                TestResult = motor.PrRotateSensorDiagnosisResult;
                CurrentValue = 0;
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
                // Stores the verdict that LoadDiagnosisValue later restores, and redraws the lamp
                // to match it.
                MotorControl motor = Manager.MotorControl;

                // 現在の判定結果を設定値に記憶する
                motor.PrRotateSensorDiagnosisResult = TestResult;

                SetLamp((PictureBox)Controls[0], TestResult);
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// 診断メカ動作値の記憶
        /// </summary>
        public override void SaveDiagnosisCurrentValue()
        {
            try
            {
                // Stores CurrentValue, the same number last shown on the counter, as the
                // rotate-sensor cadence.
                MotorControl motor = Manager.MotorControl;

                // 現在の判定結果を設定値に記憶する
                motor.PrRotateSensorCadence = CurrentValue;
            }
            catch
            {
                // 何もしない
            }
        }
        #endregion publicメソッド
    }
}
