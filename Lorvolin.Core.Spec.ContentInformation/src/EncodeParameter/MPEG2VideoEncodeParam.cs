using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
	#region Class: MPEG2VideoEncodeParam [public]

	/// <summary>
	/// Provides the MPEG-2 Video format encoding parameter.
	/// </summary>
	public class MPEG2VideoEncodeParam : VideoEncodeParam
	{
		#region Construction & Disposal

		/// <summary>
		/// Construct an instance.
		/// </summary>
		/// <param name="endParamSet">the value indicates the encoding parameter set.</param>
		/// <exception cref="ContentInformationException"></exception>
		public MPEG2VideoEncodeParam(EncodeParamSet endParamSet) : base(endParamSet)
		{
			//	Check the available set.
			if ((endParamSet & EncodeParamSet.MPEG2) == 0) {
				// Flags test: the set must carry at least one MPEG2 bit, otherwise the base
				// construction is rejected here.
				throw new ContentInformationException(
					"Invalid encode parameter set.",
					MethodInfo.GetCurrentMethod(),
					new ArgumentException());
			}

			//  Initialization.
			_resolution = Lorvolin.Core.Spec.ContentInformation.Resolution.Spec720x480;
			// Defaults describe an NTSC standard-definition stream; callers change individual
			// fields afterwards.
			_tvSystem = TVSystem.NTSC;
			_aspectRatio = Lorvolin.Core.Spec.ContentInformation.AspectRatio.Spec4_3;
			_frameRate = Lorvolin.Core.Spec.ContentInformation.FrameRate.Spec29_97;
			_picStructType = Lorvolin.Core.Spec.ContentInformation.PictureStructType.TopFieldFirst;
			_quality = VideoEncodeQuality.MPEG2_XP;
			// Average and maximum bitrates are in bits per second, so 9000000 is 9 Mbps and
			// 10080000 is 10.08 Mbps; the maximum stays above the average.
			_avgBitrate = 9000000;
			_maxBitrate = 10080000;
		}

		#endregion

		#region Function

		/// <summary>
		/// Set/Get the quality of the encoded data.
		/// </summary>
		/// <exception cref="ContentInformationException"></exception>
		public override VideoEncodeQuality Quality
		{
			set
			{
				//	Check the available quality.
				if ((value & VideoEncodeQuality.MPEG2) == 0) {
					// Only qualities carrying an MPEG2 flag are accepted, so a quality for another
					// codec cannot be assigned to this parameter.
					throw new ContentInformationException(
						"Invalid video encode quality.",
						MethodInfo.GetCurrentMethod(),
						new ArgumentException());
				}

				//	Set value.
				base.Quality = value;
			}
		}

		#endregion
	}

	#endregion
}
