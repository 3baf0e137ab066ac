/*
 * Audio channel layout, where zero means no specific layout.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum ChannelType
    {
        NoSpecific = 0,
        Mono = 1,
        Stereo = 2,
        MultiChannel = 3
    }
}
