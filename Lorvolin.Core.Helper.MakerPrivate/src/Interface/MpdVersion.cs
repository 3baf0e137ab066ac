namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// バージョン
    /// </summary>
    public struct MpdVersion
    {
        /// <summary>
        /// メジャーバージョン
        /// </summary>
        public uint MajorVersion;

        /// <summary>
        /// マイナーバージョン
        /// </summary>
        public uint MinorVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="majorVer">メジャーバージョン</param>
        /// <param name="minorVer">マイナーバージョン</param>
        public MpdVersion(uint majorVer, uint minorVer)
        {
            this.MajorVersion = majorVer;
            this.MinorVersion = minorVer;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="version">バージョン</param>
        public MpdVersion(uint version)
        {
            // Unpacks a 32-bit value with the major version in the high 16 bits and the minor
            // version in the low 16. Example: 0x00020001 gives 2.1.
            MajorVersion = version >> 16;
            MinorVersion = version & 0x0000FFFF;
        }

        public uint ToUInt()
        {
            // This is the reverse of the one-value constructor. The bits above 16 are lost for
            // either part if it is 0x10000 or more, so the round trip only holds for parts up to
            // 0xFFFF.
            return MajorVersion << 16 | MinorVersion;
        }
    }
}
