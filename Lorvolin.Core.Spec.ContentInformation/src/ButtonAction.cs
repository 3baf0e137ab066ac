/*
 * Actions a menu button can take; Nop is value zero and so the default.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum ButtonAction
    {
        Nop,
        JumpTitle,
        LinkMenuPage,
        JumpTitleMenu,
        JumpChapterMenu
    }
}
