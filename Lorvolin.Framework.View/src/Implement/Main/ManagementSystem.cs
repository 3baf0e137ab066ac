using System;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 結果パラメーター
    /// </summary>
    public class ResultParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResultParameter()
            : this(ResultParamType.Unknown)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">パラメーター種別</param>
        public ResultParameter(ResultParamType type)
            : this(type, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">パラメーター種別</param>
        /// <param name="value">値</param>
        public ResultParameter(ResultParamType type, Object value)
        {
            // The parameterless and type-only constructors chain to this one, yielding type
            // Unknown and a null value.
            this.Parameter = type;
            this.Value = value;
        }

        /// <summary>
        /// 結果パラメーター
        /// </summary>
        public ResultParamType Parameter { get; set; }

        /// <summary>
        /// 値
        /// </summary>
        public Object Value { get; set; }
    }
    
    /// <summary>
    /// 接続結果パラメーター
    /// </summary>
    public class ConnectionResultParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConnectionResultParameter()
        {
            // The defaults are machine type Computer and connection state 0.
            this.MachineType = MachineType.Computer;
            this.Value = 0;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">パラメータ種別</param>
        /// <param name="value">接続状態</param>
        public ConnectionResultParameter(MachineType type, int value)
        {
            this.MachineType = type;
            this.Value = value;
        }

        /// <summary>
        /// 機種区分
        /// </summary>
        public MachineType MachineType { get; set; }

        /// <summary>
        /// 接続状態
        /// </summary>
        public int Value { get; set; }
    }

    /// <summary>
    /// 診断チェック結果パラメーター
    /// </summary>
    public class DiagnosisCheckResultParameter
    {
        /// <summary>
        /// The connect manager is only stored here and is not read by this class.
        /// </summary>
        private Manager.ConnectManager _connectManager = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connectManager">接続マネージャ</param>
        public DiagnosisCheckResultParameter(Manager.ConnectManager connectManager)
        {
            _connectManager = connectManager;
            // Both flags start true, so a result that is never updated reports both versions as
            // latest.
            this.IsLatestMotorVersion = true;
            this.IsLatestControlVersion = true;
        }

        /// <summary>
        /// 最新モータMMI有無
        /// </summary>
        public bool IsLatestMotorVersion { get; set; }

        /// <summary>
        /// 最新制御FLXⅢMMI有無
        /// </summary>
        public bool IsLatestControlVersion { get; set; }
    }

    /// <summary>
    /// アプリ＆Webアップデート結果パラメーター
    /// </summary>
    public class AppWebUpdateResultParameter
    {
        /// <summary>
        /// アプリ＆Webアップデート実行有無
        /// </summary>
        public bool IsAppRunCheck { get; set; }

        /// <summary>
        /// アプリケーションアップデート結果
        /// </summary>
        public bool IsAppUpdate { get; set; }

        /// <summary>
        /// 制御側ＭＭＩアップデート結果
        /// </summary>
        public bool IsControlUpdate { get; set; }

        /// <summary>
        /// モータ側ＭＭＩアップデート結果
        /// </summary>
        public bool IsMotorUpdate { get; set; }

        /// <summary>
        /// 車両アップデート結果
        /// </summary>
        public ResultParameter BikeUpdateResult { get; set; }
    }

    /// <summary>
    /// 自動アップデート結果パラメータ
    /// </summary>
    public class AutoUpdateResultParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="frmfile">ファーム格納先フォルダ</param>
        /// <param name="isControlFirmUpdate">制御ファームアップデート有無</param>
        /// <param name="isMotorParameterUpdate">モータパラメータアップデート有無</param>
        /// <param name="isMotorFirmUpdate">モータファームアップデート有無</param>
        /// <param name="errorMachineType">アップデートエラー機種</param>
        public AutoUpdateResultParameter(string frmfile,
            bool isControlFirmUpdate, bool isMotorParameterUpdate, bool isMotorFirmUpdate,
            MachineType errorMachineType = MachineType.Unknown)
        {
            this.FrmFile = frmfile;
            this.IsControlFirmUpdate = isControlFirmUpdate;
            this.IsMotorParameterUpdate = isMotorParameterUpdate;
            this.IsMotorFirmUpdate = isMotorFirmUpdate;
            // ErrorMachineType is Unknown when the caller omits the last argument.
            this.ErrorMachineType = errorMachineType;
        }

        /// <summary>
        /// ファーム格納先フォルダ
        /// </summary>
        public string FrmFile { get; set; }

        /// <summary>
        /// 制御ファームアップデート有無
        /// </summary>
        public bool IsControlFirmUpdate { get; set; }

        /// <summary>
        /// モータパラメアップデート有無
        /// </summary>
        public bool IsMotorParameterUpdate { get; set; }

        /// <summary>
        /// モータファームアップデート有無
        /// </summary>
        public bool IsMotorFirmUpdate { get; set; }

        /// <summary>
        /// 一括書込み失敗機種
        /// </summary>
        public MachineType ErrorMachineType { get; set; }
    }

    /// <summary>
    /// 周辺機器判定パラメータ
    /// </summary>
    public class PeripheralLengthResultParameter
    {
        #region プロパティ
          
        /// <summary>
        /// 自動書き込み結果
        /// </summary>
        public AutoUpdateResultParameter BikeUpdateResult { get; set; }

        /// <summary>
        /// 取得した周辺機器設定値のフラグ（モータMMIパラ）
        /// </summary>
        public byte WriteBeforeFlag1 { get; set; }

        /// <summary>
        /// 次の1頁分の周辺機器設定値のフラグ（モータMMIパラ）
        /// </summary>
        public byte WriteAfterFlag1 { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// モーター側のパラメーターが異なっているか判定する
        /// </summary>
        /// <returns>異なっていたらFalse、同じならTrue</returns>
        public bool IsMotorModifyChange()
        {
            // Both bytes are copied first so each sensor check reads the same pair of values.
            byte beforeData = this.WriteBeforeFlag1;
            byte afterData = this.WriteAfterFlag1;

            // Only the torque bit (0x04) and the rotate bit (0x08) are compared, so other bits may
            // differ and the method still returns true. For example, before 0x0C and after 0x1D
            // give true, since both bits are set in each. Before 0x0C and after 0x08 give false,
            // because the torque bit differs.
            if (this.TorqueSensor(beforeData) != this.TorqueSensor(afterData)
                || this.RotateSensor(beforeData) != this.RotateSensor(afterData))
            {
                // The sense is inverted: false means the motor settings changed, true means they
                // match.
                return false;
            }
            return true;
        }

        #endregion
        #region 判定メソッド

        /// <summary>
        /// パワーオンライトが指定されているか判定
        /// </summary>
        /// <param name="data">対象データ</param>
        /// <returns>指定されているならTrue、いなければFalse</returns>
        public bool PowerOnLight(byte data)
        {
            byte flag = 0x10;
            // Each check tests one bit: 0x10 power-on light, 0x08 rotate sensor, 0x04 torque
            // sensor, 0x02 DD, 0x01 light. For example, 0x1F sets all five, and 0x14 sets only
            // power-on light and torque sensor.
            return (data & flag) == flag;
        }

        /// <summary>
        /// 回転センサが指定されているか判定
        /// </summary>
        /// <param name="data">対象データ</param>
        /// <returns>指定されているならTrue、いなければFalse</returns>
        public bool RotateSensor(byte data)
        {
            byte flag = 0x08;
            return (data & flag) == flag;
        }

        /// <summary>
        /// トルクセンサが指定されているか判定
        /// </summary>
        /// <param name="data">対象データ</param>
        /// <returns>指定されているならTrue、いなければFalse</returns>
        public bool TorqueSensor(byte data)
        {
            byte flag = 0x04;
            return (data & flag) == flag;
        }

        /// <summary>
        /// DDが指定されているか判定
        /// </summary>
        /// <param name="data">対象データ</param>
        /// <returns>指定されているならTrue、いなければFalse</returns>
        public bool DD(byte data)
        {
            byte flag = 0x02;
            return (data & flag) == flag;
        }

        /// <summary>
        /// ライトが指定されているか判定
        /// </summary>
        /// <param name="data">対象データ</param>
        /// <returns>指定されているならTrue、いなければFalse</returns>
        public bool Light(byte data)
        {
            byte flag = 0x01;
            return (data & flag) == flag;
        }

        #endregion
    }

}
