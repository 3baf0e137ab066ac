/*
 * Names the kinds of volume, with Unknown as the zero default.
 */
namespace Lorvolin.Core.DriveControl
{
    public enum VolumeType
    {
        MEI = 4,
        SD = 3,
        UDF = 2,
        HDD = 1,
        Unknown = 0
    }
}
