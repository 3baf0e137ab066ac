using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    #region BoardCommandType
    /// <summary>
    /// 本体（ディスプレイ）診断コマンド種別（MaintenanceToControl）。値は ControlCommandType の同じ要求のバイト
    /// </summary>
    public enum BoardCommandType : byte
    {
        /// <summary>現在エラー要求（応答は 1 または 2 バイトのエラーコード）</summary>
        VER_CHK = (byte)ControlCommandType.CurrentError,
        /// <summary>接続要求（応答の先頭バイトが接続パラメータ）</summary>
        CON_SAV = (byte)ControlCommandType.Connect,
        /// <summary>エラー履歴要求</summary>
        ERR_SAV = (byte)ControlCommandType.Error,
    }
    #endregion

    #region ModeCommand
    /// <summary>
    /// モータ保守モードのコマンド種別
    /// </summary>
    public enum ModeCommand : byte
    {
        /// <summary>ブロックデータ読出し</summary>
        CmdBlkRead = (byte)MotorCommandType.Blk_Data,
    }
    #endregion

    #region CenterApRequestCommandType
    /// <summary>
    /// センターモータへの要求コマンド種別。MotorCommandType の同じ要求と同じ値
    /// </summary>
    public enum CenterApRequestCommandType : byte
    {
        /// <summary>NVD読出し（RAM）</summary>
        Rnvd = (byte)MotorCommandType.RNVD_RAM_MOTOR,
        /// <summary>NVD設定</summary>
        Snvd = (byte)MotorCommandType.SNVD_MOTOR,
        /// <summary>NVD書込み</summary>
        Wnvd = (byte)MotorCommandType.SNVDW_MOTOR,
        /// <summary>設定フラグ読出し</summary>
        ReadFlag = (byte)MotorCommandType.SET_FLAG_R,
        /// <summary>設定フラグ書込み</summary>
        WriteFlag = (byte)MotorCommandType.SET_FLAG_W,
    }
    #endregion

    #region Err
    /// <summary>
    /// モータブロック値取得の結果（MotorBlockBase の未対応値 -1 と同じ）
    /// </summary>
    public enum Err : int
    {
        /// <summary>正常</summary>
        NORMAL = 0,
        /// <summary>この機種では対応していない</summary>
        NOT_CORRESPONDING = -1,
    }
    #endregion
}
