/*
 * Shows and stores the final pre-packing diagnosis result as one lamp image, which is the first
 * entry of Controls. InitDiagnosis sets the lamp to NotYet. LoadDiagnosisValue copies
 * PrTotalDiagnosisResult from the motor control into the lamp and TestResult. SaveDiagnosisResult
 * writes TestResult back and redraws the lamp. Each method calls its base first, then runs its own
 * steps inside a try whose empty catch leaves the screen as it was on any failure.
 */
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Lorvolin.Framework.View.Interface;
    /// <summary>
    /// 梱包前最終診断結果。
    /// </summary>
    public class ProductDiagnosisTotal : ProductDiagnosisBase
    {
        /// <summary>
        /// 初期化。
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="manager"></param>
        /// <param name="controls"></param>
        public ProductDiagnosisTotal(Control parent,
            FunctionManager manager, List<Control> controls)
            : base(parent, manager, controls)
        {
        }
        /// <summary>
        /// 梱包前最終診断項目の初期化。
        /// </summary>
        public override void InitDiagnosis()
        {
            base.InitDiagnosis();
            try
            {
                // If Controls is empty or its first entry is not a PictureBox, the cast or the
                // index throws and the lamp keeps its previous image.
                this.SetLamp((PictureBox)this.Controls[0], MotorTestResult.NotYet);
            }
            catch { }
        }
        /// <summary>
        /// 梱包前最終診断結果の読み込み。
        /// </summary>
        public override void LoadDiagnosisValue()
        {
            base.LoadDiagnosisValue();
            try
            {
                Lorvolin.Framework.View.Implement.Main.Manager.MotorControl mctrl = this.Manager.MotorControl;
                this.SetLamp((PictureBox)this.Controls[0], mctrl.PrTotalDiagnosisResult);
                this.TestResult = mctrl.PrTotalDiagnosisResult;
                // CurrentValue is reset to 0, because this item holds its outcome only in
                // TestResult.
                this.CurrentValue = 0;
            }
            catch { }
        }
        /// <summary>
        /// 梱包前最終診断結果の保管。（コンボボックス入力値から診断情報に保存）
        /// </summary>
        public override void SaveDiagnosisResult()
        {
            base.SaveDiagnosisResult();
            try
            {
                Lorvolin.Framework.View.Implement.Main.Manager.MotorControl mctrl = this.Manager.MotorControl;
                // The value is stored in the motor control before the lamp is redrawn, so a
                // failing SetLamp still leaves the result saved.
                mctrl.PrTotalDiagnosisResult = this.TestResult;
                this.SetLamp((PictureBox)this.Controls[0], this.TestResult);
            }
            catch { }
        }

    }
}
