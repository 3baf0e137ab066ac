/*
 * Extends the menu contract with maker and model codes for AVCHD.
 */
namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    public interface IAVCHDMenu: IMenu
    {
        MakerID MakerID
        {
            get;
            set;
        }

        ModelCode ModelCode
        {
            get;
            set;
        }
    }
}
