/*
 * Holds the per-device diagnosis data and the management inputs typed on the diagnosis screen, all
 * tied to one FunctionManager. Each diagnosis data object is built on first read of its property,
 * is given the shared manager, and stays cached until ClearForDiagnosis drops it, so the next read
 * builds a new one from the manager's state at that moment. Clear does the same and also resets
 * the inputs, the check time and the last result. The constructor runs ClearInput so that the
 * input strings start in their reset state.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 診断管理クラス
    /// 機器ごとの診断・保証データと、診断画面で入力する管理情報（品番、顧客名、報告書番号、メモ）を保持する
    /// </summary>
    public class DiagnosisManager
    {
        /// <summary>
        /// The shared manager passed to every diagnosis data object as it is built; it is set once
        /// here and never replaced.
        /// </summary>
        private FunctionManager _manager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public DiagnosisManager(FunctionManager manager)
        {
            _manager = manager;
            // Without this call the input properties would start as null; after it, the part
            // numbers and Memo are empty strings and only CustomerName and ReportNo are null.
            ClearInput();
        }

        #region 診断データ
        // 診断データは初回参照時に作る。モデルはその時点の機種（FunctionManager.MotorApparatus、診断対応）で選ばれるため、
        // 履歴の読込では機種を設定したあとの診断セクションで作られる。
        private DiagnosisDataController _controlData;
        /// <summary>
        /// A null backing field means the object has not been built yet; the matching property
        /// creates it on first read and returns the same instance until ClearForDiagnosis sets it
        /// back to null.
        /// </summary>
        private DiagnosisDataMotorController _motorControllerData;
        private DiagnosisDataMotorTorque _motorTorqueData;
        private DiagnosisDataMotorParts _motorPartsData;
        private DiagnosisDataBattery _batteryData;

        /// <summary>本体（ディスプレイ）の診断データ</summary>
        public DiagnosisDataController ControlData { get { return _controlData ?? (_controlData = new DiagnosisDataController(_manager)); } }
        /// <summary>モータコントローラの診断データ</summary>
        public DiagnosisDataMotorController MotorControllerData { get { return _motorControllerData ?? (_motorControllerData = new DiagnosisDataMotorController(_manager)); } }
        /// <summary>モータトルクセンサの診断データ</summary>
        public DiagnosisDataMotorTorque MotorTorqueData { get { return _motorTorqueData ?? (_motorTorqueData = new DiagnosisDataMotorTorque(_manager)); } }
        /// <summary>モータ部品の診断データ</summary>
        public DiagnosisDataMotorParts MotorPartsData { get { return _motorPartsData ?? (_motorPartsData = new DiagnosisDataMotorParts(_manager)); } }
        /// <summary>バッテリの診断データ</summary>
        public DiagnosisDataBattery BatteryData { get { return _batteryData ?? (_batteryData = new DiagnosisDataBattery(_manager)); } }
        /// <summary>診断日時</summary>
        public DateTime DignosisCheckTime { get; set; }
        /// <summary>最後の診断結果</summary>
        public DiagnosisCheckResultParameter CheckParameter { get; set; }
        #endregion

        #region 入力情報
        /// <summary>本体品番</summary>
        public string ControlNo { get; set; }
        /// <summary>本体PCT品番</summary>
        public string PCTControlNo { get; set; }
        /// <summary>モータ品番</summary>
        public string MotorNo { get; set; }
        /// <summary>バッテリ品番</summary>
        public string BatteryNo { get; set; }
        /// <summary>バッテリPCT品番</summary>
        public string PCTBatteryNo { get; set; }
        /// <summary>顧客名（未入力は null、印刷では見出しの既定文言）</summary>
        public string CustomerName { get; set; }
        /// <summary>報告書番号（未入力は null）</summary>
        public string ReportNo { get; set; }
        /// <summary>メモ</summary>
        public string Memo { get; set; }
        #endregion

        /// <summary>
        /// 診断機器データと入力情報をすべてリセットします（履歴ファイルの読込前）。
        /// </summary>
        /// <param name="type">履歴のモータ部品（診断データはこの機種が設定されたあとに作られる）</param>
        public void Clear(MotorApparatusType type)
        {
            // Clear covers everything ClearForDiagnosis does and also resets the inputs, the check
            // time and the last result.
            ClearInput();
            ClearForDiagnosis();
            // DateTime.MinValue stands for "no diagnosis time recorded".
            this.DignosisCheckTime = DateTime.MinValue;
            this.CheckParameter = null;
        }

        /// <summary>
        /// 診断開始前に診断データを破棄します（次の参照で接続中の機種に合わせて作り直す）。入力情報はそのまま残る。
        /// </summary>
        public void ClearForDiagnosis()
        {
            // The objects are only dropped, not rebuilt here, so no data object is created until a
            // property is read again.
            _controlData = null;
            _motorControllerData = null;
            _motorTorqueData = null;
            _motorPartsData = null;
            _batteryData = null;
        }

        private void ClearInput()
        {
            // Chained assignment gives all three the same empty string; CustomerName and ReportNo
            // are set to null instead, which marks them as not entered.
            this.ControlNo = this.PCTControlNo = this.MotorNo = string.Empty;
            this.BatteryNo = this.PCTBatteryNo = this.Memo = string.Empty;
            this.CustomerName = this.ReportNo = null;
        }
    }
}
