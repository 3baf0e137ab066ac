/*
 * Runs the torque sensor check on a motor diagnosis screen. Controls[0] is used as the result lamp
 * PictureBox and Controls[1] as the torque gauge, so the control list must be in that order.
 * PreDiagnosis reads four AD levels from the manager and passes them to the torque utility. Each
 * Diagnosis call then judges the current reading against the utility's border line and moves the
 * gauge. AfterDiagnosis, LoadDiagnosisValue and SaveDiagnosisResult carry TestResult between the
 * lamp and the manager's motor control. Most steps swallow exceptions, so a failure leaves the
 * display as it was instead of stopping the test.
 */
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 動作テストクラス(トルクセンサ診断)
    /// </summary>
    public class ProductDiagnosisTorqueSensor : ProductDiagnosisBase
    {
       
        #region フィールド

        /// <summary>
        /// Converted torque below this value is drawn as 0. It is set once in the constructor: 0
        /// for the Maker maintenance type, otherwise read from the ini file with a default of 5.0f.
        /// </summary>
        private float _minTorqueGraphValue;

        /// <summary>
        /// KG/AD換算処理
        /// </summary>
        private Utility.TorqueDignosisUtil _torqueUtil;

        #endregion フィールド

        #region プロパティ

        /// <summary>
        /// ad変換結果(40kg)取得
        /// </summary>
        private int AdKgLevel1
        {
            get;
            set;
        }

        /// <summary>
        /// ad変換結果(50kg)取得
        /// </summary>
        private int AdKgLevel2
        {
            get;
            set;
        }

        /// <summary>
        /// ad変換結果(60kg)取得
        /// </summary>
        private int AdKgLevel3
        {
            get;
            set;
        }

        /// <summary>
        /// ad変換結果(70kg)取得
        /// </summary>
        private int AdKgLevel4
        {
            get;
            set;
        }
        #endregion プロパティ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親コントロール</param>
        /// <param name="manager">管理クラス</param>
        /// <param name="controls">表示コントロール(ランプ・トルクゲージ)</param>
        public ProductDiagnosisTorqueSensor(System.Windows.Forms.Control parent, FunctionManager manager,
            System.Collections.Generic.List<System.Windows.Forms.Control> controls)
            :
            base(parent, manager, controls)
        {
            this._torqueUtil = new Utility.TorqueDignosisUtil(this.Manager);

            float minValue = 0;
            if (this.Manager != null)
            {
                // The Maker type skips the ini lookup and keeps the minimum at 0, so no positive
                // value is hidden.
                switch (this.Manager.MaintenanceMakerType)
                {
                    case Interface.MaintenanceMakerType.Maker:
                        break;
                    default:
                        // If the ini read throws, minValue stays 0 rather than taking the 5.0f
                        // default.
                        try
                        {
                            minValue = this.Manager.GetPrivateProfileFloat(Interface.Utility.IniFileDefine.MOTORCHECK_SECTION_NAME, Interface.Utility.IniFileDefine.MOTORCHECK_KEY_NAME_TORQUE_MINVALUE, 5.0f);
                        }
                        catch (System.Exception)
                        {                           
                        }
                        break;
                }
            }
            this._minTorqueGraphValue = minValue;


            //メーターコントロール初期化
            Parts.Guage.GuageControl torqueGauge = (Parts.Guage.GuageControl)controls[1];
            //トルクゲージ部品コントロール初期化          
            Parts.Guage.GuageControl.ImageInfo imageInfo = new Parts.Guage.GuageControl.ImageInfo(
                Resource.Image.MainForm.MainFormImage.garge,
                21);
            // The gauge covers 0 to 50, and Diagnosis passes whole numbers into this range.
            Parts.Guage.GuageControl.ValueInfo valueRange = new Parts.Guage.GuageControl.ValueInfo(
                0,
                50);
            torqueGauge.Initialize(imageInfo, valueRange, 0, true);
            torqueGauge.UpdateInterval = 100;
            torqueGauge.UpdateComplateTime = 300;
        }

        #region 画面初期表示処理

        /// <summary>
        /// 診断初期化処理
        /// </summary>
        public override void InitDiagnosis()
        {
            base.InitDiagnosis();

            try
            {
                //単体テスト初期化
                SetLamp((System.Windows.Forms.PictureBox)Controls[0], Interface.MotorTestResult.NotYet);

                //ゲージ
                Parts.Guage.GuageControl torqueGauge = (Parts.Guage.GuageControl)Controls[1];
                // The gauge is set directly here, while FinishDiagnosis routes the same reset
                // through the parent control.
                torqueGauge.SetNewDrawPos(0);
            }
            catch
            {
            }
        }

        #endregion 画面初期表示処理

        #region 単体テスト

        /// <summary>
        /// A Normal result stores the four levels and hands them to the utility. TimeOut and
        /// ParameterError are returned unchanged without storing anything. Any other result, or any
        /// exception, is reported as RecevieError.
        /// </summary>
        public override Interface.ResultParamType PreDiagnosis()
        {
            base.PreDiagnosis();
            try
            {
                int prAdLevel40kg, prAdLevel50kg, prAdLevel60kg, prAdLevel70kg;
                Interface.ResultParamType result = this.Manager.GetMotorTorqueInfo(out prAdLevel40kg,
                    out prAdLevel50kg, out prAdLevel60kg, out prAdLevel70kg);
                switch (result)
                {
                    // success
                    case Interface.ResultParamType.Normal:
                        AdKgLevel1 = prAdLevel40kg;
                        AdKgLevel2 = prAdLevel50kg;
                        AdKgLevel3 = prAdLevel60kg;
                        AdKgLevel4 = prAdLevel70kg;
                        if (this._torqueUtil != null)
                        {
                            this._torqueUtil.SetAdLevel(AdKgLevel1, AdKgLevel2, AdKgLevel3, AdKgLevel4);
                        }
                        break;

                    case Interface.ResultParamType.TimeOut:
                        break;

                    case Interface.ResultParamType.ParameterError:
                        break;

                    default:
                        result = Interface.ResultParamType.RecevieError;
                        break;
                }
                return result;
            }
            catch
            {
                return Interface.ResultParamType.RecevieError;
            }
        }

        /// <summary>
        /// 診断1回分の処理
        /// </summary>
        public override void Diagnosis()
        {
            base.Diagnosis();

            // The raw CurrentValue, not the converted torque, is compared with the border line. A
            // reading at or above it increments the counter, and any lower reading resets it to 0.
            // For example, readings pass, pass, fail, pass, pass, pass give counts 1, 2, 0, 1, 2,
            // 3, so OK is reached on the sixth call.
            try
            {
                // 単体テスト判定
                if (CurrentValue >= this._torqueUtil.DiagnosisWeightBorderLine)
                {
                    // 単体テスト成功
                    this.TestSuccessCnt++;
                }
                else
                {
                    // 単体テスト成功カウンターを初期化
                    this.TestSuccessCnt = 0;
                }

                // Three consecutive passes set OK. The counter keeps growing afterwards, so later
                // passing calls repeat the same assignment. A later failing reading only resets
                // the count and does not clear OK.
                if (3 <= this.TestSuccessCnt)
                {
                    // 単体テスト結果：OK
                    SetLamp((System.Windows.Forms.PictureBox)Controls[0], Interface.MotorTestResult.OK);
                    this.TestResult = Interface.MotorTestResult.OK;
                }
            }
            catch
            {
            }

            // This is a separate try block, so the gauge still updates if the judgment above
            // throws.
            try
            {
                //トルク値算出
                float currentTorqueValue = 0;
                if (this._torqueUtil != null)
                {
                    currentTorqueValue = this._torqueUtil.CalculationTorqueSensor(this.CurrentValue);
                }

                // Worked example with a minimum of 5.0: a torque of 4.7 is drawn as 0, while 12.9
                // is drawn as 12 because the int cast truncates.
                float point = currentTorqueValue;
                //メーター判定
                if (point < this._minTorqueGraphValue)
                {
                    // 最小値未満の表示（0固定）
                    point = 0;
                }

                // トルクゲージ表示
                Parts.Guage.GuageControl torqueGauge = (Parts.Guage.GuageControl)Controls[1];
                torqueGauge.SetNewDrawPos((int)point);
            }
            catch
            {
            }

        }

        /// <summary>
        /// 単体テスト完了後処理
        /// </summary>
        /// <param name="comErr">true:エラー発生あり/false:エラー発生なし</param>
        public override void AfterDiagnosis(bool comErr)
        {
            base.AfterDiagnosis(comErr);

            try
            {
                // Only NG is drawn here, since OK is already shown during Diagnosis. comErr is
                // used only by the base call.
                if (Interface.MotorTestResult.NG == this.TestResult)
                {
                    //単体テスト結果をNGで表示する。  
                    SetLamp((System.Windows.Forms.PictureBox)Controls[0], Interface.MotorTestResult.NG);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 単体テスト終了処理
        /// </summary>
        public override void FinishDiagnosis()
        {
            base.FinishDiagnosis();

            try
            {
                //ゲージ表示初期化
                System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(() =>
                {
                    Parts.Guage.GuageControl torqueGauge = (Parts.Guage.GuageControl)Controls[1];
                    torqueGauge.SetNewDrawPos(0);
                });
                // The gauge reset is handed to ControlUtil.SafelyOperated together with
                // ParentControl instead of touching the gauge directly.
                Lorvolin.MaintenanceSystem.View.Utility.ControlUtil.SafelyOperated(this.ParentControl, mi);
            }
            catch
            {
            }
        }
        #endregion 単体テスト

        /// <summary>
        /// 単体テスト結果読み込み
        /// </summary>
        public override void LoadDiagnosisValue()
        {
            base.LoadDiagnosisValue();
            try
            {
                //トルクセンサ動作テスト結果　読み込み
                Manager.MotorControl myCls = this.Manager.MotorControl;
                // The lamp and TestResult are restored from the result stored on the manager's
                // motor control, which SaveDiagnosisResult writes.
                SetLamp((System.Windows.Forms.PictureBox)Controls[0], myCls.PrTorqueSensorDiagnosisResult);
                this.TestResult = myCls.PrTorqueSensorDiagnosisResult;

                // CurrentValue is cleared so the next judgment does not start from a reading left
                // over from an earlier run.
                this.CurrentValue = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 単体テスト結果を退避する
        /// </summary>
        public override void SaveDiagnosisResult()
        {
            base.SaveDiagnosisResult();

            try
            {
                Manager.MotorControl myCls = this.Manager.MotorControl;
                // The current TestResult is stored for LoadDiagnosisValue to restore later, and
                // the lamp is redrawn to match it.
                myCls.PrTorqueSensorDiagnosisResult = this.TestResult;
                SetLamp((System.Windows.Forms.PictureBox)Controls[0], this.TestResult);
            }
            catch
            {
            }
        }
    }
}
