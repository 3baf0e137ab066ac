namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// Content attribute class.
	/// </summary>
	public class ContentAttribute
	{
		#region Variable declarations
		/// <summary>Attribute type.</summary>
		protected ContentAttributeType _attrType;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Attribute type.</param>
		public ContentAttribute(ContentAttributeType type)
		{
			this._attrType = type;
		}
		#endregion


		#region Property declarations
		/// <summary>Access to type of content attribute.</summary>
		public ContentAttributeType AttributeType
		{
			get{return this._attrType;}
		}
		#endregion
	}


	/// <summary>
	/// Multiplex stream's(AVF) video/audio attribute class.
	/// </summary>
	public class MultiplexStreamAttribute : ContentAttribute
	{
		#region Variable declarations
		/// <summary>Stream type.</summary>
		protected MultiplexStreamTypes _streamType;
		/// <summary>Total body playback duration.</summary>
		protected TimeCode _duration;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public MultiplexStreamAttribute()
			: base(ContentAttributeType.MultiplexStream)
		{
			// New stream attributes start as Unknown with a zero duration until the stream is
			// parsed.
			this._streamType = MultiplexStreamTypes.Unknown;
			this._duration = new TimeCode();
		}
		#endregion


		#region Property declarations
		/// <summary>Access to type of stream.</summary>
		public MultiplexStreamTypes StreamType
		{
			// Unlike the content classes, the attribute classes take no lock and do no disposal
			// check, so callers must synchronize shared instances themselves.
			get{return this._streamType;}
			set{this._streamType = value;}
		}


		/// <summary>Access to total body playback duration.</summary>
		public TimeCode Duration
		{
			get{return this._duration;}
			set{this._duration = value;}
		}
		#endregion
	}


	/// <summary>
	/// Elementary attribute class.
	/// </summary>
	public class ElemenrtaryAttribute : ContentAttribute
	{
		#region Variable declarations
		/// <summary>Stream type.</summary>
		protected ElementaryStreamTypes _streamType;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public ElemenrtaryAttribute()
			: base(ContentAttributeType.Elementary)
		{
			// Base elementary attributes start as Unknown; the video and audio subclasses use this
			// constructor too.
			this._streamType = ElementaryStreamTypes.Unknown;
		}
		#endregion


		#region Property declarations
		/// <summary>Access to type of stream.</summary>
		public ElementaryStreamTypes StreamType
		{
			get{return this._streamType;}
			set{this._streamType = value;}
		}
		#endregion
	}


	/// <summary>
	/// Video elementary attribute class.
	/// </summary>
	public class VideoElementaryAttribute : ElemenrtaryAttribute
	{
		#region Variable declarations
		/// <summary>Video's resolution.</summary>
		protected Resolution _resolution;
		/// <summary>Video's aspect ratio.</summary>
		protected AspectRatio _aspectRatio;
		/// <summary>Video's frame rate.</summary>
		protected FrameRate _frameRate;
		/// <summary>Video's both-field/top-field.</summary>
		protected PictureStructType _pictureStructType;
		/// <summary>Video's display mode.</summary>
		protected DisplayMode _displayMode;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public VideoElementaryAttribute()
		{
		}
		#endregion


		#region Property declarations
		/// <summary>Access to resolution of video.</summary>
		public Resolution Resolution
		{
			// Video fields keep their default values until set; nothing here checks ranges.
			get{return this._resolution;}
			set{this._resolution = value;}
		}


		/// <summary>Access to aspect ratio of video.</summary>
		public AspectRatio AspectRatio
		{
			get{return this._aspectRatio;}
			set{this._aspectRatio = value;}
		}


		/// <summary>Access to frame rate of video.</summary>
		public FrameRate FrameRate
		{
			get{return this._frameRate;}
			set{this._frameRate = value;}
		}


		/// <summary>Access to both-field/top-field of video.</summary>
		public PictureStructType PictureStructType
		{
			get{return this._pictureStructType;}
			set{this._pictureStructType = value;}
		}


		/// <summary>Access to display mode of video.</summary>
		public DisplayMode DisplayMode
		{
			get{return this._displayMode;}
			set{this._displayMode = value;}
		}
		#endregion
	}


	/// <summary>
	/// Audio elementary attribute class.
	/// </summary>
	public class AudioElementaryAttribute : ElemenrtaryAttribute
	{
		#region Variable declarations
		/// <summary>Audio's bitrate.</summary>
		protected int _bitrate;
		/// <summary>Audio's quantization bit count.</summary>
		protected int _quantizationBitCount;
		/// <summary>Audio's channel count.</summary>
		protected int _channelCount;
		/// <summary>Audio's sampling frequency.</summary>
		protected int _samplingFrequency;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public AudioElementaryAttribute()
		{
		}
		#endregion


		#region Property declarations
		/// <summary>Access to bitrate of audio.</summary>
		public int Bitrate
		{
			// Audio values are plain ints with no unit or range check; zero means not set.
			get{return this._bitrate;}
			set{this._bitrate = value;}
		}


		/// <summary>Access to quantization bit count of audio.</summary>
		public int QuantizationBitCount
		{
			get{return this._quantizationBitCount;}
			set{this._quantizationBitCount = value;}
		}


		/// <summary>Access to channel count of audio.</summary>
		public int ChannelCount
		{
			get{return this._channelCount;}
			set{this._channelCount = value;}
		}


		/// <summary>Access to sampling frequency of audio.</summary>
		public int SamplingFrequency
		{
			get{return this._samplingFrequency;}
			set{this._samplingFrequency = value;}
		}
		#endregion
	}


	/// <summary>
	/// StillPicture attribute class.
	/// </summary>
	public class StillPictureAttribute : ContentAttribute
	{
		#region Variable declarations
		/// <summary>Picture width.</summary>
		protected int _width;
		/// <summary>Picture height.</summary>
		protected int _height;
		#endregion


		#region Initial and last processing


		/// <summary>
		/// Constructor.
		/// </summary>
		public StillPictureAttribute()
			: base(ContentAttributeType.StillPicture)
		{
		}
		#endregion


		#region Property declarations
		/// <summary>Access to picture width.</summary>
		public int Width
		{
			// Width and height start at zero and accept any value, negative included.
			get{return this._width;}
			set{this._width = value;}
		}


		/// <summary>Access to picture height.</summary>
		public int Height
		{
			get{return this._height;}
			set{this._height = value;}
		}
		#endregion
	}
}
