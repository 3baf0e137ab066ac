/*
 * Describes a DVD-VR scene through its STC continuity blocks, a playback range, a byte-array
 * manufacturer ID and a settable object typed only as object.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public interface IDVDVRScene : IScene
    {
        STCContinuityBlock[] STCContinuityBlocks { get; set; }
        PlaybackRange PlaybackRange { get; set; }
        Byte[] ManufacturerID { get; set; }

        object CoreInterface { get; set; }
    }
}
