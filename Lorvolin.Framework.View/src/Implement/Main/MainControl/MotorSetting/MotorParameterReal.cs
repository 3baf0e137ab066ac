using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モータパラメータ画面の共通(実測)タブ。MotorParameter と同じ画面で実データ(MotorDataType.Real)を表示する。
    /// </summary>
    public class MotorParameterReal : MotorParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorParameterReal()
            : base(MotorDataType.Real)
        {
        }
    }
}
