/*
 * Two-byte maker codes, with zero for an unknown maker.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum MakerID : ushort
    {
        Unknown = 0,
        Sony = 258,
        Lorvolin = 259
    }
}
