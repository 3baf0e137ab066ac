/*
 * Holds the shared state and overridable steps of one on-screen product diagnosis item: a parent
 * control, a function manager, the item's controls, a current count, a result and a run of
 * successes. PreDiagnosis resets the count, result and success run, and pushes the zero count
 * through the overridable SaveDiagnosisCurrentValue. AfterDiagnosis clears the success run again.
 * The other steps do nothing here and are left to subclasses, which can use SetLamp to show a
 * result on a lamp picture.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 製品診断基底クラス
    /// </summary>
    public class ProductDiagnosisBase
    {
        #region プロパティ

        /// <summary>
        /// 親コントロールを取得する
        /// </summary>
        protected Control ParentControl { get; private set; }

        /// <summary>
        /// FunctionManagerを取得する
        /// </summary>
        protected FunctionManager Manager { get; set; }

        /// <summary>
        /// 診断項目のコントロールリスト
        /// </summary>
        protected List<Control> Controls { get; set; }

        /// <summary>
        /// 診断結果
        /// 結果参照
        /// <value>
        /// Lorvolin.Framework.View.Interface.MotorTestResult
        /// </value>
        /// </summary>
        public MotorTestResult TestResult { get; set; }

        /// <summary>
        /// カウント数
        /// </summary>
        public byte CurrentValue { get; set; }

        /// <summary>
        /// 成功回数
        /// </summary>
        protected int TestSuccessCnt { get; set; }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親コントロール</param>
        /// <param name="manager">ファンクションマネージャ</param>
        /// <param name="controls">コントロールリスト</param>
        public ProductDiagnosisBase(Control parent, FunctionManager manager, List<Control> controls)
        {
            // The list reference is kept as given, and subclasses index into it by position, so
            // its order must match what each subclass expects.
            this.ParentControl = parent;
            this.Manager = manager;
            this.Controls = controls;
        }

        /// <summary>
        /// 診断の初期化
        /// </summary>
        public virtual void InitDiagnosis()
        {

        }

        /// <summary>
        /// 診断前処理
        /// </summary>
        /// <returns>結果</returns>
        public virtual ResultParamType PreDiagnosis()
        {
            // The zero is stored through the virtual SaveDiagnosisCurrentValue, so a subclass
            // override saves 0 wherever it keeps the current value.
            this.CurrentValue = 0;
            this.SaveDiagnosisCurrentValue();

            // The result starts as NG, so a run that never meets its success condition ends as NG
            // with no further step needed.
            this.TestResult = MotorTestResult.NG;

            // Restarting the run at zero stops successes from an earlier run counting toward this
            // one.
            this.TestSuccessCnt = 0;

            return ResultParamType.Success;
        }

        /// <summary>
        /// 診断
        /// </summary>
        public virtual void Diagnosis()
        {

        }

        /// <summary>
        /// 診断後処理
        /// </summary>
        /// <param name="comErr">通信成否</param>
        public virtual void AfterDiagnosis(bool comErr)
        {
            // Clearing the run here means the next run starts from zero even before PreDiagnosis
            // resets it.
            this.TestSuccessCnt = 0;
        }

        /// <summary>
        /// 診断の終了
        /// </summary>
        public virtual void FinishDiagnosis()
        {

        }

        /// <summary>
        /// 製品診断値の読込みを行う
        /// </summary>
        public virtual void LoadDiagnosisValue()
        {

        }

        /// <summary>
        /// 製品診断結果の退避を行う
        /// </summary>
        public virtual void SaveDiagnosisResult()
        {

        }

        /// <summary>
        /// 製品診断現在値の退避を行う
        /// </summary>
        public virtual void SaveDiagnosisCurrentValue()
        {

        }

        /// <summary>
        /// ランプ色を変更する
        /// </summary>
        /// <param name="lamp">ランプ</param>
        /// <param name="state">変更する色</param>
        protected void SetLamp(PictureBox lamp, MotorTestResult state)
        {
            try
            {
                // The image change and Refresh are wrapped in a delegate and passed with the
                // parent control to ControlUtil.SafelyOperated, rather than touching the
                // PictureBox directly.
                MethodInvoker d = new MethodInvoker(() =>
                {
                    // OK shows green and NG shows red; any other value, such as NotYet, shows
                    // grey.
                    switch (state)
                    {
                        case MotorTestResult.OK:
                            lamp.Image = MainFormImage.LargeLampGreen;
                            break;
                        case MotorTestResult.NG:
                            lamp.Image = MainFormImage.LargeLampRed;
                            break;
                        default:
                            lamp.Image = MainFormImage.LargeLampGrey;
                            break;
                    }
                    lamp.Refresh();
                });
                // Any exception thrown out of this call is swallowed, so a failed update leaves
                // the previous image and reports nothing.
                ControlUtil.SafelyOperated(this.ParentControl, d);
            }
            catch { }
        }
    }
}
