/*
 * Colour depth choices; each member's value equals the number in its name, and depthAuto is zero.
 */
namespace Lorvolin.Panorama.PhQtvr
{
    /// <summary>
    /// 色深度
    /// </summary>
    public enum Depth : short
    {
        depth40 = 40,
        depth36 = 36,
        depth34 = 34,
        depth32 = 32,
        depth16 = 16,
        depth8 = 8,
        depth4 = 4,
        depth2 = 2,
        depth1 = 1,
        depthAuto = 0,
    }
}
