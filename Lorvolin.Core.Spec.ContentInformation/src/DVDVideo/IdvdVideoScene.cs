/*
 * Describes a DVD-Video scene with the same members as the DVD-VR scene, plus flags for whether it
 * is seamless with the previous and next scenes.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public interface IDVDVideoScene : IScene {
		STCContinuityBlock[] STCContinuityBlocks { get; set; }
		PlaybackRange PlaybackRange { get; set; }
		Byte[] ManufacturerID { get; set; }
		bool IsSeamlessAsPrevScene { get; set; }
		bool IsSeamlessAsNextScene { get; set; }
		object CoreInterface { get; set; }
	}
}
