/*
 * Video encode parameters limited to the H264STD bits of the encode parameter set and of the
 * quality flags. They start from fixed defaults: Spec720x480, NTSC, Spec16_9, Spec29_97,
 * TopFieldFirst, H264_STD_LXP quality, and 18000000 for both average and maximum bit rate.
 */
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
    /// <summary>
    /// H.264 Std-Video encode parameter.
    /// </summary>
    public class H264StdVideoEncodeParam : VideoEncodeParam
    {
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="endParamSet">Encode parameter set.</param>
        public H264StdVideoEncodeParam(EncodeParamSet endParamSet)
            : base(endParamSet)
        {
            // The base constructor has already run with this set. A set without any H264STD bit is
            // rejected here, with an ArgumentException as the inner exception.
            if ((endParamSet & EncodeParamSet.H264STD) == 0)
            {
                throw new ContentInformationException(
                    "Invalid encode parameter set.",
                    MethodInfo.GetCurrentMethod(),
                    new System.ArgumentException());
            }
            // These assignments replace whatever the base constructor stored in the same fields.
            this._resolution = Resolution.Spec720x480;
            this._tvSystem = TVSystem.NTSC;
            this._aspectRatio = AspectRatio.Spec16_9;
            this._frameRate = FrameRate.Spec29_97;
            this._picStructType = PictureStructType.TopFieldFirst;
            this._quality = VideoEncodeQuality.H264_STD_LXP;
            this._avgBitrate = 18000000;
            this._maxBitrate = 18000000;
        }
        /// <summary>
        /// Video encode quality.
        /// </summary>
        public override VideoEncodeQuality Quality
        {
            set
            {
                // A quality with no H264STD bit throws before the base setter runs, so the stored
                // quality stays unchanged.
                if ((value & VideoEncodeQuality.H264STD) == 0)
                {
                    throw new ContentInformationException(
                        "Invalid video encode quality.",
                        MethodInfo.GetCurrentMethod(),
                        new System.ArgumentException());
                }
                base.Quality = value;
            }
        }
    }
}
