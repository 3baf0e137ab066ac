/*
 * Maps each MotorAssistMode value to its display text from the main-form string resources,
 * fetching the strings again on every call.
 */
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Interface
{
    public static class MotorAssistModeExtensions
    {
        public static string ToName(this MotorAssistMode value)
        {
            var mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            switch (value)
            {
                case MotorAssistMode.Off:
                    return mainArea.PeripheralLengthAssistOrderNoAssist;
                case MotorAssistMode.High:
                    return mainArea.PeripheralLengthAssistOrderHigh;
                case MotorAssistMode.Standard:
                    return mainArea.PeripheralLengthAssistOrderStandard;
                case MotorAssistMode.Eco:
                    return mainArea.PeripheralLengthAssistOrderEco;
                case MotorAssistMode.Auto:
                    return mainArea.PeripheralLengthAssistOrderAuto;
                case MotorAssistMode.None:
                    return mainArea.PeripheralLengthAssistOrderNone;
                // Values without a case, such as numbers cast to the enum, fall back to the common
                // None text, a different resource from the mode's own None case above.
                default:
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }
    }
}
