/*
 * Assembly-internal contract giving a read-only Maker string and a SetActiveMakerControl call.
 */
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// メーカー情報入力インターフェース
    /// </summary>
    interface IEntryUserMotorMakerInfo
    {
        string Maker
        {
            get;
        }

        void SetActiveMakerControl();
    }
}
