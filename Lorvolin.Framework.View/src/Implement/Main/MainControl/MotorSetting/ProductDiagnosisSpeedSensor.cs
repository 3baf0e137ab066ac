/*
 * Judges a diagnosis item by a count value: each Diagnosis call extends or breaks a run of nonzero
 * counts, and three in a row set the result and lamp to OK. Controls[0] must be the lamp
 * PictureBox and Controls[1] the CounterControl showing the count. The result and count move to
 * and from the manager's MotorControl through the load and save overrides, and AfterDiagnosis
 * shows red when the run ended still NG. Exceptions in each step are caught and dropped.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Parts.Counter;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 位置センサー検出速度チェック処理のクラス
    /// </summary>
    public class ProductDiagnosisSpeedSensor : ProductDiagnosisBase
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親コントロール</param>
        /// <param name="manager">ファンクションマネージャ</param>
        /// <param name="controls">コントロールリスト</param>
        public ProductDiagnosisSpeedSensor(Control parent, FunctionManager manager, List<Control> controls)
            : base(parent, manager, controls)
        {
            // The constructor has no try block, so a list with fewer than two controls, or a
            // second control that is not a CounterControl, throws here.
            CounterControl cc = (CounterControl)this.Controls[1];
            Bitmap bAddImage = MainFormImage.Number;
            // カウンタの初期化
            cc.Initialize(bAddImage, 3, 0, true);
        }

        #endregion

        /// <summary>
        /// 診断の初期化
        /// </summary>
        public override void InitDiagnosis()
        {
            base.InitDiagnosis();

            try
            {
                // Before a run the lamp goes grey and the counter shows 0.
                this.SetLamp((PictureBox)this.Controls[0], MotorTestResult.NotYet);

                MethodInvoker d = new MethodInvoker(() =>
                {
                    ((CounterControl)this.Controls[1]).SetValue(0);
                });
                ControlUtil.SafelyOperated(this.ParentControl, d);
            }
            catch { }
        }

        /// <summary>
        /// 診断
        /// </summary>
        public override void Diagnosis()
        {
            base.Diagnosis();

            try
            {
                // A count of 1 or more extends the run; a count of 0 breaks it, so the successes
                // must come from consecutive calls.
                if (CurrentValue >= 1)
                {
                    TestSuccessCnt++;
                }
                else
                {
                    this.TestSuccessCnt = 0;
                }

                // Example: counts 1, 2, 0, 1, 1, 1 give runs 1, 2, 0, 1, 2, 3, so OK is set on the
                // sixth call; nothing here returns the result to NG.
                if (3 <= this.TestSuccessCnt)
                {
                    this.SetLamp((PictureBox)this.Controls[0], MotorTestResult.OK);
                    this.TestResult = MotorTestResult.OK;
                }
            }
            catch { }

            // The counter update has its own try block, so it still shows the latest CurrentValue
            // if the check above throws.
            try
            {
                MethodInvoker d = new MethodInvoker(() =>
                {
                    ((CounterControl)this.Controls[1]).SetValue(CurrentValue);
                });
                ControlUtil.SafelyOperated(this.ParentControl, d);
            }
            catch { }
        }

        /// <summary>
        /// 診断後処理
        /// </summary>
        /// <param name="comErr">通信成否</param>
        public override void AfterDiagnosis(bool comErr)
        {
            base.AfterDiagnosis(comErr);

            try
            {
                // タイムアウトしていたら合否をNGとする
                if (MotorTestResult.NG == this.TestResult)
                {
                    // An OK result was already drawn in Diagnosis, so only the NG case needs a
                    // lamp change here.
                    this.SetLamp((PictureBox)this.Controls[0], MotorTestResult.NG);
                }
            }
            catch { }
        }

        /// <summary>
        /// 診断の終了
        /// </summary>
        public override void FinishDiagnosis()
        {
            base.FinishDiagnosis();

            try
            {
                // Only the counter display is cleared; the lamp and TestResult keep their last
                // values.
                MethodInvoker d = new MethodInvoker(() =>
                {
                    ((CounterControl)this.Controls[1]).SetValue(0);
                });
                ControlUtil.SafelyOperated(this.ParentControl, d);
            }
            catch { }
        }

        /// <summary>
        /// 製品診断値の読込みを行う
        /// </summary>
        public override void LoadDiagnosisValue()
        {
            try
            {
                var nMode = Manager.ApplicationMode;
                // The lamp and TestResult both come from the stored PrSpeedSensorDiagnosisResult,
                // while the count is not restored and starts again at 0.
                MotorControl motorControlPr = this.Manager.MotorControl;

                this.SetLamp((PictureBox)this.Controls[0], motorControlPr.PrSpeedSensorDiagnosisResult);
                ((CounterControl)this.Controls[1]).SetValue(0);
                this.TestResult = motorControlPr.PrSpeedSensorDiagnosisResult;
                this.CurrentValue = 0;
            }
            catch { }
        }

        /// <summary>
        /// 製品診断結果の退避を行う
        /// </summary>
        public override void SaveDiagnosisResult()
        {
            try
            {
                MotorControl motorControlPr = this.Manager.MotorControl;
                // The result is stored before the lamp is redrawn, so if reading MotorControl
                // throws, neither changes.
                motorControlPr.PrSpeedSensorDiagnosisResult = this.TestResult;

                this.SetLamp((PictureBox)this.Controls[0], this.TestResult);
            }
            catch { }
        }

        /// <summary>
        /// 製品診断現在値の退避を行う
        /// </summary>
        public override void SaveDiagnosisCurrentValue()
        {
            try
            {
                MotorControl motorControlPr = this.Manager.MotorControl;
                // Base PreDiagnosis calls this after zeroing CurrentValue, so each run also writes
                // 0 to PrSpeedSensorValue.
                motorControlPr.PrSpeedSensorValue = this.CurrentValue;
            }
            catch { }
        }
    }
}
