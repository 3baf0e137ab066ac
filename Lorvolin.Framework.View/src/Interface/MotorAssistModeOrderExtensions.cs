/*
 * Maps MotorAssistModeOrder values Order01 to Order05 to the main-area display strings for orders
 * 1 to 5.
 */
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Interface
{
    public static class MotorAssistModeOrderExtensions
    {
        public static string ToName(this MotorAssistModeOrder value)
        {
            var mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            switch (value)
            {
                case MotorAssistModeOrder.Order01:
                    return mainArea.PeripheralLengthAssistOrder1;
                case MotorAssistModeOrder.Order02:
                    return mainArea.PeripheralLengthAssistOrder2;
                case MotorAssistModeOrder.Order03:
                    return mainArea.PeripheralLengthAssistOrder3;
                case MotorAssistModeOrder.Order04:
                    return mainArea.PeripheralLengthAssistOrder4;
                case MotorAssistModeOrder.Order05:
                    return mainArea.PeripheralLengthAssistOrder5;
                // Any other value, including a number cast to the enum, returns the common None
                // text instead of throwing.
                default:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }
    }
}
