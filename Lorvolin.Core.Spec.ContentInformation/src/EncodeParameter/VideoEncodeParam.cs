/*
 * Holds video encoding settings: picture format, frame rate, bitrates and quality. An instance is
 * built either from an encode parameter set, which fills the typed fields, or around an opaque
 * parameter object. The two constructors exclude each other: the set-based one leaves the object
 * null, and the object-based one records a set of 0. Setters are virtual so subclasses such as the
 * H.264 variant can add their own validation. In this class only the bitrate setters check their
 * values.
 */
using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
	public class VideoEncodeParam
	{
		/// <summary>
		/// Readonly after construction; it is 0 when the instance wraps a parameter object instead
		/// of a set.
		/// </summary>
		protected readonly EncodeParamSet		_encParamSet;

		protected Resolution					_resolution;
		protected TVSystem						_tvSystem;
		protected AspectRatio					_aspectRatio;
		protected FrameRate						_frameRate;
		protected PictureStructType				_picStructType;

		protected int							_avgBitrate;
		protected int							_maxBitrate;
		protected VideoEncodeQuality			_quality;

		/// <summary>
		/// Set only by the object-based constructor and exposed unchanged through
		/// EncodeParameterObject.
		/// </summary>
		protected readonly object				_encParamObj;


		public VideoEncodeParam(EncodeParamSet endParamSet)
		{
			// Any set lacking the Video bit is refused, whatever other bits it carries.
			if ((endParamSet & EncodeParamSet.Video) == 0)
			{
				throw new ContentInformationException("Invalid encode parameter set.", MethodBase.GetCurrentMethod(), new ArgumentException());
			}

			_encParamSet = endParamSet;
		}
	

		/// <summary>
		/// Wraps an existing parameter object; the typed fields keep their default values, and
		/// EncodeParamSet reads 0 for such instances.
		/// </summary>
		public VideoEncodeParam(object encParamObj)
		{
			if (encParamObj == null)
			{
				throw new ContentInformationException("Parameter object is null.", MethodBase.GetCurrentMethod(), new ArgumentNullException());
			}
			
			_encParamSet = 0;
			_encParamObj = encParamObj;
		}


		public EncodeParamSet EncodeParamSet
		{
			get { return _encParamSet; }
		}


		public virtual Resolution Resolution
		{
			get { return _resolution; }
			set { _resolution = value; }
		}


		public virtual TVSystem TVSystem
		{
			get { return _tvSystem; }
			set { _tvSystem = value; }
		}


		public virtual AspectRatio AspectRatio
		{
			get { return _aspectRatio; }
			set { _aspectRatio = value; }
		}


		public virtual FrameRate FrameRate
		{
			get { return _frameRate; }
			set { _frameRate = value; }
		}


		public virtual PictureStructType PictureStructType
		{
			get { return _picStructType; }
			set { _picStructType = value; }
		}


		public virtual int AverageBitrate
		{
			get { return _avgBitrate; }
			set
			{
				// Only values of 1 or more are stored; 0 or a negative value throws and keeps the
				// old value. The value is not compared with MaxBitrate.
				if (value <= 0)
				{
					throw new ContentInformationException("Invalid average bitrate.", MethodBase.GetCurrentMethod(), null);
				}

				_avgBitrate = value;
			}
		}
	

		public virtual int MaxBitrate
		{
			get { return _maxBitrate; }
			set
			{
				// The same positive-only rule as AverageBitrate applies here, checked separately.
				if (value <= 0)
				{
					throw new ContentInformationException("Invalid maximum bitrate.", MethodBase.GetCurrentMethod(), null);
				}

				_maxBitrate = value;
			}
		}


		public virtual VideoEncodeQuality Quality
		{
			get { return _quality; }
			set { _quality = value; }
		}


		public object EncodeParameterObject
		{
			get { return _encParamObj; }
		}
	}
}
