/*
 * Compression quality levels stepping by 256 from min 0 to high 768; max is 1023 and lossless is
 * 1024.
 */
namespace Lorvolin.Panorama.PhQtvr
{
    /// <summary>
    /// 圧縮品質
    /// </summary>
    public enum Quality : uint
    {
        codecHighQuality = 768u,
        codecNormalQuality = 512u,
        codecLowQuality = 256u,
        codecMinQuality = 0u,
        codecMaxQuality = 1023u,
        codecLosslessQuality = 1024u,
    }
}
