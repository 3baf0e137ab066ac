/*
 * Bit-flag helpers for MotorAssistModeSelFlag that test and set bits and turn the Loop bit into a
 * localized On/Off string.
 */
using System;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Interface
{
    public static class MotorAssistModeSelFlagExtensions
    {
        public static bool IsOn(this MotorAssistModeSelFlag value, MotorAssistModeSelFlag flag)
        {
            // True only when every bit of flag is set; a zero flag always gives true.
            return (value & flag) == flag;
        }

        public static MotorAssistModeSelFlag Set(this MotorAssistModeSelFlag value, MotorAssistModeSelFlag flag, bool isOn)
        {
            // Returns a new value rather than changing the argument, since the enum is a value
            // type, so callers must assign the result.
            if (isOn)
                return value | flag;
            else
                return value & ~flag;
        }

        public static string GetString(this MotorAssistModeSelFlag value, MotorAssistModeSelFlag flag)
        {
            var common = ResourceFactory.GetMainFormStringManager().CreateCommon();
            // Only Loop has a string; any other flag throws ArgumentOutOfRangeException.
            switch (flag)
            {
                case MotorAssistModeSelFlag.Loop:
                    return value.IsOn(MotorAssistModeSelFlag.Loop) ? common.On : common.Off;
                default:
                    throw new ArgumentOutOfRangeException("flag");
            }
        }
    }
}
