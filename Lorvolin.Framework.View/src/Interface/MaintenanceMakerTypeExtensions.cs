/*
 * Adds an IsPct extension to MaintenanceMakerType that returns true for Company, Password and
 * None, and false for every other value.
 */
namespace Lorvolin.Framework.View.Interface
{
    public static class MaintenanceMakerTypeExtensions
    {
        public static bool IsPct(this MaintenanceMakerType type) {
            switch (type) {
                // 自社製であるかの判定
                case MaintenanceMakerType.Company:
                case MaintenanceMakerType.Password:
                case MaintenanceMakerType.None:
                    return true;
                default:
                    return false;
            }
        }
    }
}
