/*
 * Play item connection kinds; each CC code shares its value with a descriptive alias.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum ConnectionType
    {
        NoSpecific = 0,

        CC1 = 1,
        NonSeamless = CC1,

        CC5 = 5,
        Seamless = CC5,

        CC6 = 6,
        Continuous = CC6
    }
}
