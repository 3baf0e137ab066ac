namespace Lorvolin.Framework.View.Implement.Main
{
    #region Flag1ChangeBitType
    /// <summary>
    /// Flag1 の変更ビット
    /// </summary>
    public enum Flag1ChangeBitType : byte
    {
        /// <summary>ライト区分</summary>
        Bit0 = 0x01,
        /// <summary>DD区分</summary>
        Bit1 = 0x02,
        /// <summary>電源時ライト点灯</summary>
        Bit4 = 0x10,
    }
    #endregion

    #region Bit1ChangeType
    /// <summary>
    /// センターモータ設定フラグ data[1] のビット（CreateFlagCenter と同じ値）
    /// </summary>
    public enum Bit1ChangeType : byte
    {
        /// <summary>電源ライト</summary>
        LightLockPowerOn = 0x01,
        /// <summary>36V低ライト</summary>
        Light36VLow = 0x02,
        /// <summary>36V低ライト有効</summary>
        LightComPC36VLow = 0x04,
        /// <summary>6V低ライト</summary>
        Light6VLow = 0x08,
        /// <summary>6V低ライト有効</summary>
        LightComPC6VLow = 0x10,
    }
    #endregion

    #region SoftIntegratedType
    /// <summary>
    /// センターモータ設定フラグ data[0] のビット（CreateFlagCenter と同じ値）
    /// </summary>
    public enum SoftIntegratedType : byte
    {
        /// <summary>DI2</summary>
        DI2Check = 0x01,
        /// <summary>DD区分</summary>
        DisableDrivenFlag = 0x02,
    }
    #endregion
}
