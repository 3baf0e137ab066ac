/*
 * Models stream descriptions: StreamInfo stores a StreamCodingType, and each subclass adds its own
 * fields. Constructors that take a coding type check it only after the base constructor has stored
 * it. When the value is not one the subclass accepts, they throw ExtendedCoreException with
 * HRESULT 0x80070057 wrapping an ArgumentException. Parameterless constructors skip that check and
 * leave the coding type at 0. The three-character language code is copied in and out, so callers
 * never share the internal array.
 */
using System;
using System.Reflection;

/// <summary>
/// StreamInfoType 列挙
/// </summary>
public class		StreamInfo
{
	StreamCodingType codingType;
	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="stream_coding_type">Stream coding type</param>
	public StreamInfo(StreamCodingType stream_coding_type)
	{
		codingType = stream_coding_type;
	}
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public StreamInfo()
	{
		// 0 is not among the named StreamCodingType values, so an object built this way carries no
		// named coding type until the property is set.
		codingType = 0;
	}
	/// <summary>
	/// Stream coding type 
	/// </summary>
	public StreamCodingType StreamCodingType
	{
		get
		{
			return (codingType);
		}
		// The setter does not check the value, so a subclass's coding type can be changed
		// afterwards to one its constructor would reject.
		set
		{
			codingType = value;
		}
	}
}
/// <summary>
/// MenuBitmapStreamInfo
/// </summary>
public class		MenuBitmapStreamInfo2
					: StreamInfo
{
	private char[]	languageCode;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="stream_coding_type">Stream coding type</param>
	public MenuBitmapStreamInfo2(StreamCodingType stream_coding_type)
		: base(stream_coding_type)
	{
		// Only 0x91 is accepted here; any other coding type throws.
		if (stream_coding_type != StreamCodingType.Value145)
		{
			throw (new ExtendedCoreException(
						"MenuBitmapStreamInfo::MenuBitmapStreamInfo() / Invalid stream coding type.",
						unchecked((int)0x80070057),
						MethodBase.GetCurrentMethod(),
						new ArgumentException()));
		}

		// The language code starts as three fixed character codes, the same default used by every
		// class in this file that has a language code.
		languageCode = new char[3];
		languageCode[0] = (char)106;
		languageCode[1] = (char)112;
		languageCode[2] = (char)110;
	}

	/// <summary>
	/// Calls the base parameterless constructor, so the coding type is 0 and no coding-type check
	/// runs.
	/// </summary>
	public MenuBitmapStreamInfo2()
	{
		languageCode = new char[3];
		languageCode[0] = (char)106;
		languageCode[1] = (char)112;
		languageCode[2] = (char)110;
	}
	/// <summary>
	/// Language code 
	/// </summary>
	public char[] LanguageCode
	{
		// Returns a new three-element array on each call, so changing the result does not change
		// this object.
		get
		{
			char[] value = null;
			value = new char[3];
			value[0] = languageCode[0];
			value[1] = languageCode[1];
			value[2] = languageCode[2];
			return (value);
		}
		// Requires a non-null array of at least three characters and copies only the first three
		// into the existing array, so for a five-character input the last two are ignored. A null
		// array throws with HRESULT 0x80004003 and a shorter one with 0x80070057; in both cases
		// the stored code is unchanged.
		set
		{
			if (value == null)
			{
				throw (new ExtendedCoreException(
							"AudioStreamInfo::LanguageCode() / Argument is null.",
							unchecked((int)0x80004003),
							MethodBase.GetCurrentMethod(),
							new ArgumentNullException()));
			}
			if (value.Length < 3)
			{
				throw (new ExtendedCoreException(
							"AudioStreamInfo::LanguageCode() / Argument is invalid.",
							unchecked((int)0x80070057),
							MethodBase.GetCurrentMethod(),
							new ArgumentException()));
			}
			this.languageCode[0] = value[0];
			this.languageCode[1] = value[1];
			this.languageCode[2] = value[2];
		}
	}
}
/// <summary>
/// AudioStreamInfo
/// </summary>
public class		AudioStreamInfo2
					: StreamInfo
{
	private PresentationKind		presentationType;
	private SamplingRateCode		samplingFrequency;
	private char[]	languageCodeChars;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="stream_coding_type">Stream coding type</param>
	public AudioStreamInfo2(StreamCodingType						stream_coding_type)
		: base(stream_coding_type)
	{
		char[] num = null;
		// 0x80 and 0x81 fall into the shared case and return early; any other value leaves the
		// switch and reaches the throw below.
		switch (stream_coding_type)
		{
			case StreamCodingType.Value128:
			case StreamCodingType.Value129:
			{
				// Presentation type and sampling frequency start at 0, which is not a named value
				// of PresentationKind or SamplingRateCode, and their setters do not check values
				// set later.
				this.presentationType = 0;
				this.samplingFrequency = 0;
				num = new char[3];
				num[0] = (char)106;
				num[1] = (char)112;
				num[2] = (char)110;
				this.languageCodeChars = num;
				return;
			}
		}
		throw (new ExtendedCoreException("AudioStreamInfo::AudioStreamInfo() / Invalid stream coding type.", unchecked((int)0x80070057), MethodBase.GetCurrentMethod(), new ArgumentException()));
	}

	public AudioStreamInfo2()
	{
		char[] num;
		this.presentationType = 0;
		this.samplingFrequency = 0;
		num = new char[3];
		num[0] = (char)106;
		num[1] = (char)112;
		num[2] = (char)110;
		this.languageCodeChars = num;
		return;
	}
	/// <summary>
	/// PresentationType
	/// </summary>
	public PresentationKind PresentationType
	{
		get
		{
			return (presentationType);
		}
		set
		{
			presentationType = value;
		}
	}
	/// <summary>
	/// SamplingFrequency
	/// </summary>
	public SamplingRateCode SamplingFrequency
	{
		get
		{
			return (samplingFrequency);
		}
		set
		{
			samplingFrequency = value;
		}
	}
	/// <summary>
	/// LanguageCode
	/// </summary>
	public char[] LanguageCode
	{
		get
		{
			char[] value = null;
			value = new char[3];
			value[0] = languageCodeChars[0];
			value[1] = languageCodeChars[1];
			value[2] = languageCodeChars[2];
			return (value);
		}
		// Same checks and copying as the other LanguageCode setters; characters past the third are
		// dropped.
		set
		{
			if (value == null)
			{
				throw (new ExtendedCoreException(
							"AudioStreamInfo::LanguageCode() / Argument is null.",
							unchecked((int)0x80004003),
							MethodBase.GetCurrentMethod(),
							new ArgumentNullException()));
			}
			if (value.Length < 3)
			{
				throw (new ExtendedCoreException(
							"AudioStreamInfo::LanguageCode() / Argument is invalid.",
							unchecked((int)0x80070057),
							MethodBase.GetCurrentMethod(),
							new ArgumentException()));
			}
			this.languageCodeChars[0] = value[0];
			this.languageCodeChars[1] = value[1];
			this.languageCodeChars[2] = value[2];
		}
	}
}
/// <summary>
/// VideoStreamInfo クラス
/// </summary>
public class		VideoStreamInfo2
					: StreamInfo
{
	private VideoFormatCode				videoFormat;
	private FrameRateCode				frameRate;
	private AspectRatioCode				aspectRatio;
	private bool					isClosedCaption;
	private HorizontalResolution		horizontalSize;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="stream_coding_type">Stream coding type</param>
	public VideoStreamInfo2(StreamCodingType stream_coding_type)
		:base(stream_coding_type)
	{
		// Only 0x1b is accepted for video streams.
		if (stream_coding_type != StreamCodingType.Value27)
		{
			throw (new ExtendedCoreException("VideoStreamInfo::VideoStreamInfo() / Invalid stream coding type.", unchecked((int)0x80070057), MethodBase.GetCurrentMethod(), new ArgumentException()));
		}
		// All four enum fields start at 0, a value that none of VideoFormatCode, FrameRateCode,
		// AspectRatioCode or HorizontalResolution names, and the closed-caption flag starts false.
		// None of the setters below check their values.
		videoFormat = 0;
		frameRate = 0;
		aspectRatio = 0;
		horizontalSize = 0;
		isClosedCaption = false;
	}

	public VideoStreamInfo2()
	{
		videoFormat = 0;
		frameRate = 0;
		aspectRatio = 0;
		horizontalSize = 0;
		isClosedCaption = false;
	}

	/// <summary>
	/// VideoFormat
	/// </summary>
	public VideoFormatCode VideoFormat
	{
		get
		{
			return (videoFormat);
		}
		set
		{
			videoFormat = value;
		}
	}
	/// <summary>
	/// FrameRate プロパティ
	/// </summary>
	public FrameRateCode FrameRate
	{
		get
		{
			return (frameRate);
		}
		set
		{
			frameRate = value;
		}
	}
	/// <summary>
	/// AspectRatio プロパティ
	/// </summary>
	public AspectRatioCode AspectRatio
	{
		get
		{
			return (aspectRatio);
		}
		set
		{
			aspectRatio = value;
		}
	}
	/// <summary>
	/// IsCC プロパティ
	/// </summary>
	public bool IsCC
	{
		get
		{
			return (isClosedCaption);
		}
		set
		{
			isClosedCaption = value;
		}
	}
	/// <summary>
	/// HorizontalSize プロパティ
	/// </summary>
	public HorizontalResolution HorizontalSize
	{
		get
		{
			return (horizontalSize);
		}
		set
		{
			horizontalSize = value;
		}
	}
}

/// <summary>
/// OverlayBitmapStreamInfo
/// </summary>
public class		OverlayBitmapStreamInfo2
					: StreamInfo
{
	private char[]	languageCode;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="stream_coding_type">Stream coding type</param>
	public OverlayBitmapStreamInfo2(StreamCodingType stream_coding_type)
		: base(stream_coding_type)
	{
		char[] num = null;
		// Only 0x90 is accepted for overlay bitmap streams.
		if (stream_coding_type != StreamCodingType.Value144)
		{
			throw (new ExtendedCoreException(
						"OverlayBitmapStreamInfo::OverlayBitmapStreamInfo() / Invalid stream coding type.",
						unchecked((int)0x80070057),
						MethodBase.GetCurrentMethod(),
						new ArgumentException()));
		}
		num = new char[3];
		num[0] = (char)106;
		num[1] = (char)112;
		num[2] = (char)110;
		this.languageCode = num;
	}

	public OverlayBitmapStreamInfo2()
	{
		char[] num;
		num = new char[3];
		num[0] = (char)106;
		num[1] = (char)112;
		num[2] = (char)110;
		this.languageCode = num;
	}
	/// <summary>
	/// Language code 
	/// </summary>
	public char[] LanguageCode
	{
		get
		{
			char[] value = null;
			value = new char[3];
			value[0] = languageCode[0];
			value[1] = languageCode[1];
			value[2] = languageCode[2];
			return (value);
		}
		// Same rules as the menu bitmap setter: the array must be non-null with at least three
		// characters, and only the first three are copied.
		set
		{
			if (value == null)
			{
				throw (new ExtendedCoreException(
							"AudioStreamInfo::LanguageCode() / Argument is null.",
							unchecked((int)0x80004003),
							MethodBase.GetCurrentMethod(),
							new ArgumentNullException()));
			}
			if (value.Length < 3)
			{
				throw (new ExtendedCoreException(
							"AudioStreamInfo::LanguageCode() / Argument is invalid.",
							unchecked((int)0x80070057),
							MethodBase.GetCurrentMethod(),
							new ArgumentException()));
			}
			this.languageCode[0] = value[0];
			this.languageCode[1] = value[1];
			this.languageCode[2] = value[2];
		}
	}
}
