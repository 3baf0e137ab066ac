namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    /// <summary>
    /// 操作部保存時に送信するデータの電文コード
    /// </summary>
    public enum ControlPartsWriteParameterType
    {
        /// <summary>
        /// 走行中 ユーザデータ作成以外の書込み処理終了データ
        /// </summary>
        MeasureRest,

        /// <summary>
        /// 停止中 ユーザデータ作成、クリア以外の書込み処理終了データ
        /// </summary>
        MeasureClear,

        /// <summary>
        /// 測定データ初期化要求
        /// </summary>
        MeasureInit,

        /// <summary>
        /// 通常時書込み
        /// </summary>
        UserDataWrite,

        /// <summary>
        /// ユーザデータ作成時書込み
        /// </summary>
        CreateDataWrite,
    }
}
