/*
 * Menu button given the AVCHD menu-button content type; the parameterless constructor leaves
 * parent and owner null.
 */
namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    public class AVCHDMenuButton : MenuButton, IAVCHDMenuButton
    {

        public AVCHDMenuButton()
            : base(ContentTypeList.AVCHD.MenuButton, null, null)
        {
        }

        public AVCHDMenuButton(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.MenuButton, parent, owner)
        {
        }
    }
}
