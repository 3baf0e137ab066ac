/*
 * Adds H.264 rules on top of the generic video encode parameters. The constructor first lets the
 * base check the Video flag, then requires the H264 flag and fills in default picture, frame-rate,
 * quality and bitrate values. The Quality setter rejects any value without the H264 flag before
 * storing it through the base setter.
 */
using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
	public class H264VideoEncodeParam : VideoEncodeParam
	{
		public H264VideoEncodeParam(EncodeParamSet endParamSet) : base(endParamSet)
		{
			// The base constructor has already run, so a set needs both the Video and the H264
			// flag; a set with only Video passes the base check but throws here.
			if ((endParamSet & EncodeParamSet.H264) == 0)
			{
				throw new ContentInformationException("Invalid encode parameter set.", MethodBase.GetCurrentMethod(), new ArgumentException());
			}

			_resolution = Spec.ContentInformation.Resolution.Spec1920x1080;
			_tvSystem = Spec.ContentInformation.TVSystem.NTSC;
			_aspectRatio = Spec.ContentInformation.AspectRatio.Spec16_9;
			_frameRate = Spec.ContentInformation.FrameRate.Spec29_97;
			_picStructType = Spec.ContentInformation.PictureStructType.TopFieldFirst;
			
			_quality = VideoEncodeQuality.H264_HA;
			_avgBitrate = 18000000;
			_maxBitrate = 18000000;
		}
		

		public override VideoEncodeQuality Quality
		{
			set
			{
				if ((value & VideoEncodeQuality.H264) == 0)
				{
					throw new ContentInformationException("Invalid video encode quality.", System.Reflection.MethodBase.GetCurrentMethod(), new ArgumentException());
				}

				base.Quality = value;
			}
		}
	}

}
