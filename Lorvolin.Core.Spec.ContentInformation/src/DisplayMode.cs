/*
 * Display modes, where zero means none specified.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum DisplayMode
    {
        NoSpecific = 0,
        Both = 1,
        PanScan = 2,
        LetterBox = 3 
    }
}
