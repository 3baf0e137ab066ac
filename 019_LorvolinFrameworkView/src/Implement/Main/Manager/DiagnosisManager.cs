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
        private FunctionManager _manager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public DiagnosisManager(FunctionManager manager)
        {
            _manager = manager;
            ClearInput();
            ClearForDiagnosis();
        }

        #region 診断データ
        /// <summary>本体（ディスプレイ）の診断データ</summary>
        public DiagnosisDataController ControlData { get; private set; }
        /// <summary>モータコントローラの診断データ</summary>
        public DiagnosisDataMotorController MotorControllerData { get; private set; }
        /// <summary>モータトルクセンサの診断データ</summary>
        public DiagnosisDataMotorTorque MotorTorqueData { get; private set; }
        /// <summary>モータ部品の診断データ</summary>
        public DiagnosisDataMotorParts MotorPartsData { get; private set; }
        /// <summary>バッテリの診断データ</summary>
        public DiagnosisDataBattery BatteryData { get; private set; }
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
        /// 診断機器データと入力情報をすべてリセットします（履歴ファイルの読込・書込前）。
        /// 診断モデルは接続中（履歴読込後）のモータ部品 FunctionManager.MotorApparatus から選ばれる。
        /// </summary>
        /// <param name="type">履歴のモータ部品</param>
        public void Clear(MotorApparatusType type)
        {
            ClearInput();
            ClearForDiagnosis();
            this.DignosisCheckTime = DateTime.MinValue;
            this.CheckParameter = null;
        }

        /// <summary>
        /// 診断開始前に診断データを作り直します。入力情報はそのまま残る。
        /// </summary>
        public void ClearForDiagnosis()
        {
            this.ControlData = new DiagnosisDataController(_manager);
            this.MotorControllerData = new DiagnosisDataMotorController(_manager);
            this.MotorTorqueData = new DiagnosisDataMotorTorque(_manager);
            this.MotorPartsData = new DiagnosisDataMotorParts(_manager);
            this.BatteryData = new DiagnosisDataBattery(_manager);
        }

        private void ClearInput()
        {
            this.ControlNo = this.PCTControlNo = this.MotorNo = string.Empty;
            this.BatteryNo = this.PCTBatteryNo = this.Memo = string.Empty;
            this.CustomerName = this.ReportNo = null;
        }
    }
}
