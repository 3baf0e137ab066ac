/*
 * QTVR version choices; each member's value matches the number in its name.
 */
namespace Lorvolin.Panorama.PhQtvr
{
    /// <summary>
    /// QTVRバージョン
    /// </summary>
    public enum Version : int
    {
        qtvrVersion2 = 2,
        qtvrVersion1 = 1,
    }
}
