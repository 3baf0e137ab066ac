using System;

/// <summary>
/// CH 列挙
/// </summary>
public enum TvSystemType
			: int
{
	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Value0 = 0
};

/// <summary>
/// Stream Coding Type
/// </summary>
public enum StreamCodingType
			: int
{
	/// <summary>
	/// '0x91'
	/// </summary>
	Value145 = 0x91,

	/// <summary>
	/// '0x90'
	/// </summary>
	Value144 = 0x90,

	/// <summary>
	/// '0x81'
	/// </summary>
	Value129 = 0x81,

	/// <summary>
	/// '0x80'
	/// </summary>
	Value128 = 0x80,

	/// <summary>
	/// '0x1b'
	/// </summary>
	Value27 = 0x1b
};

/// <summary>
/// Video Format 列挙
/// </summary>
public enum VideoFormatCode
			: int
{
	/// <summary>
	/// '6'
	/// </summary>
	Value6 = 6,

	/// <summary>
	/// '5'
	/// </summary>
	Value5 = 5,

	/// <summary>
	/// '4'
	/// </summary>
	Value4 = 4,

	/// <summary>
	/// '3'
	/// </summary>
	Value3 = 3,

	/// <summary>
	/// '2'
	/// </summary>
	Value2 = 2,

	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1
};

/// <summary>
/// Two-valued code, 0 or 1. Casting any other int to it compiles and keeps that value, so a value
/// from elsewhere is not guaranteed to be 0 or 1.
/// </summary>
public enum BinaryState
			: int
{
	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Value0 = 0
};

/// <summary>
/// PG Text 列挙
/// </summary>
public enum PageKind
			: int
{
	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Value0 = 0
};

/// <summary>
/// StatusChangedEventArgs.NewStatus 列挙
/// </summary>
[Flags]
public enum AccessFlags
			: int
{
	/// <summary>
	/// AVFormat_READY
	/// </summary>
	Value1 = 1,

	/// <summary>
	/// AVFormat_RUNNING
	/// </summary>
	Value2 = 2,
};

/// <summary>
/// Task::Run,Task::Rerun メソッドの option 引数に渡す値
/// </summary>
[Flags]
public enum ControlFlags
			: int
{
	/// <summary>
	/// Members combine with |. For example, Value2 | Value4 is 6 and asks for both progress and
	/// status events. Passing 0 sets no flag, as DisposableBase.Close does through Run(0).
	/// </summary>
	Value1 = 0x1,

	/// <summary>
	/// 進捗イベントを通知する
	/// </summary>
	Value2 = 0x2,

	/// <summary>
	/// ステータスイベントを通知する
	/// </summary>
	Value4 = 0x4
};

/// <summary>
/// システム素材作成ツールが作成する、AVCHD Scene データ（BD）の
/// PlayItem を通常のシームレスモードで行うか、
/// PlayItem 同士を接続して再生を行うかを示す列挙
/// </summary>
public enum SeamlessState
			: int
{
	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Value0 = 0
};

/// <summary>
/// Picture Format 列挙
/// </summary>
public enum ToggleState
			: int
{
	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Value0 = 0
};

/// <summary>
/// ファイル名拡張子
/// </summary>
public enum FileNameFormat
			: int
{
	/// <summary>
	/// '0'
	/// </summary>
	Value0 = 0,

	/// <summary>
	/// '2'
	/// </summary>
	Value2 = 2,

	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1
};

/// <summary>
/// <c>TaskStatusEvent</c> 列挙型
/// </summary>
public enum OperationStatus
			: int
{
	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Value0 = 0
}

/// <summary>
/// 設定レベル
/// </summary>
public enum SettingLevel
			: int
{
	/// <summary>
	/// '2'
	/// </summary>
	Level2 = 2,

	/// <summary>
	/// '1'
	/// </summary>
	Level1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Level0 = 0,

	/// <summary>
	/// '2'
	/// </summary>
	Alternate2 = 2,

	/// <summary>
	/// '1'
	/// </summary>
	Alternate1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Alternate0 = 0
};

/// <summary>
/// 進捗レベル
/// </summary>
public enum ProgressLevel
			: int
{
	/// <summary>
	/// '5'
	/// </summary>
	Value5 = 5,

	/// <summary>
	/// '4'
	/// </summary>
	Value4 = 4,

	/// <summary>
	/// '3'
	/// </summary>
	Value3 = 3,

	/// <summary>
	/// '2'
	/// </summary>
	Value2 = 2,

	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Value0 = 0
};

/// <summary>
/// Presentation Type 列挙
/// </summary>
public enum PresentationKind
			: int
{
	/// <summary>
	/// '6'
	/// </summary>
	Value6 = 6,

	/// <summary>
	/// '3'
	/// </summary>
	Value3 = 3,

	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1
};

/// <summary>
/// オプションフラグ
/// </summary>
[Flags]
public enum OptionFlags
			: int
{
	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1
};

/// <summary>
/// Sampling Frequency 列挙
/// </summary>
public enum SamplingRateCode
			: int
{
	/// <summary>
	/// '5'
	/// </summary>
	Value5 = 5,

	/// <summary>
	/// '4'
	/// </summary>
	Value4 = 4,

	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1
};

/// <summary>
/// エラーコード
/// </summary>
public enum ErrorCode
			: int
{
	/// <summary>
	/// '0x80040005'
	/// </summary>
	ErrorGeneral = unchecked((int)0x80040005),

	/// <summary>
	/// '0x80040004'
	/// </summary>
	ErrorFallback = unchecked((int)0x80040004),

	/// <summary>
	/// '1'
	/// </summary>
	Pending = 1,

	/// <summary>
	/// '0'
	/// </summary>
	Complete = 0
};

/// <summary>
/// TaskControlBase.Progressプロパティの返却値
/// </summary>
public struct ProgressInfo
{
	/// <summary>
	/// カウンタ
	/// </summary>
	public int			CurrentIndex;

	/// <summary>
	/// 回数
	/// </summary>
	public int			TotalCount;

	/// <summary>
	/// 既に処理が終了した領域の量
	/// </summary>
	public long			BytesDone;

	/// <summary>
	/// 処理予定総量
	/// </summary>
	public long			BytesTotal;
}

/// <summary>
/// 進捗レベルの記録
/// </summary>
public struct LevelRecord
{
	/// <summary>
	/// レベル
	/// </summary>
	public ProgressLevel	Level;

	/// <summary>
	/// インデックス
	/// </summary>
	public int			Index;

	/// <summary>
	/// 回数
	/// </summary>
	public int			Count;
}

/// <summary>
/// 座標
/// </summary>
public struct RectangleInt
{
	/// <summary>
	/// 左上座標
	/// </summary>
	public int			Left;

	/// <summary>
	/// 左上座標
	/// </summary>
	public int			Top;

	/// <summary>
	/// 右下座標
	/// </summary>
	public int			Right;

	/// <summary>
	/// 右下座標
	/// </summary>
	public int			Bottom;
}

/// <summary>
/// 水平サイズ
/// </summary>
public enum HorizontalResolution
			: int
{
	/// <summary>
	/// '4'
	/// </summary>
	Value4 = 4,

	/// <summary>
	/// '3'
	/// </summary>
	Value3 = 3,

	/// <summary>
	/// '2'
	/// </summary>
	Value2 = 2,

	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1
};

/// <summary>
/// システム素材作成ツールが作成するSceneやIndexファイルのName属性値に、
/// 使用可能な文字コードを指定するための文字コード列挙
/// </summary>
public enum NameCharacterSet
			: int
{
	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value153 = 0x99,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value152 = 0x98,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value151 = 0x97,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value150 = 0x96,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value149 = 0x95,
	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value148 = 0x94,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value147 = 0x93,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value146 = 0x92,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value145 = 0x91,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value144 = 0x90,

	/// <summary>
	/// ShiftJIS 文字コードを使用する
	/// </summary>
	Value129 = 0x81,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value7 = 0x7,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value6 = 0x6,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value5 = 0x5,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value4 = 0x4,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value3 = 0x3,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value2 = 0x2,

	/// <summary>
	/// AVCHD で定義してある文字コードを使用する
	/// </summary>
	Value1 = 0x1
};

/// <summary>
/// 型
/// </summary>
public struct ManufacturerCode
{
	/// <summary>
	/// 型
	/// </summary>
	public UInt16 VendorCode;
	/// <summary>
	/// 型
	/// </summary>
	public UInt16 ModelCode;
	/// <summary>
	/// コンストラク
	/// </summary>
	public ManufacturerCode(UInt16 vendorCode, UInt16 modelCode)
	{
		// Both codes are unsigned 16-bit, 0 to 65535. default(ManufacturerCode) and new
		// ManufacturerCode() both give (0, 0), the default that IImageDriveHolder.ManufacturerInfo
		// documents.
		this.VendorCode = vendorCode;
		this.ModelCode = modelCode;
	}
};
/// <summary>
/// 型
/// </summary>
public struct LongPair
{
	/// <summary>
	/// 型
	/// </summary>
	public Int64 First;
	/// <summary>
	/// 型
	/// </summary>
	public Int64 Second;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public LongPair(Int64 first, Int64 second)
	{
		// No order or range between First and Second is enforced.
		this.First = first;
		this.Second = second;
	}
};

/// <summary>
/// 年月日時分秒
/// </summary>
public struct RecordingTimestamp
{
	/// <summary>
	///  年・月・日・時・分・秒
	/// </summary>
	public System.DateTime Timestamp;

	/// <summary>
	/// フラグ 偏差
	/// </summary>
	public bool IsOffsetValid;

	/// <summary>
	/// 偏差
	/// </summary>
	public int OffsetMinutes;

	/// <summary>
	/// フラグ サマータイム
	/// </summary>
	public bool IsDaylightSaving;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public RecordingTimestamp(System.DateTime timestamp, int offsetMinutes, bool isDaylightSaving)
	{
		this.Timestamp = timestamp;
		// The offset counts only when it lies within -720 to 720 minutes inclusive, twelve hours
		// either side. For example, 540 is kept, while 780 is rejected and stored as 0.
		this.IsOffsetValid = ((-720 <= offsetMinutes) && (offsetMinutes <= 720)) ? true : false;
		// Every field is assigned before the check because a struct constructor must assign all
		// fields before it returns.
		this.OffsetMinutes = 0;
		this.IsDaylightSaving = false;
		if (this.IsOffsetValid)
		{
			this.OffsetMinutes = offsetMinutes;
			// The daylight-saving flag is kept only with a valid offset. For an out-of-range
			// offset the passed flag is dropped and stays false.
			this.IsDaylightSaving = isDaylightSaving;
		}
	}
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public RecordingTimestamp(System.DateTime timestamp)
	{
		// Gives the same result as the other constructor does for an out-of-range offset: no valid
		// offset, offset 0 and no daylight saving.
		this.Timestamp = timestamp;
		this.IsOffsetValid = false;
		this.OffsetMinutes = 0;
		this.IsDaylightSaving = false;
	}

};

/// <summary>
/// フレームレート
/// </summary>
public enum FrameRateCode
			: int
{
	/// <summary>
	/// '7'
	/// </summary>
	Value7 = 7,

	/// <summary>
	/// '6'
	/// </summary>
	Value6 = 6,
	/// <summary>
	/// '4'
	/// </summary>
	Value4 = 4,

	/// <summary>
	/// '3'
	/// </summary>
	Value3 = 3,

	/// <summary>
	/// '2'
	/// </summary>
	Value2 = 2,
	/// <summary>
	/// '1'
	/// </summary>
	Value1 = 1
};

/// <summary>
/// ビデオ映像のアスペクト比を示す列挙
/// </summary>
public enum AspectRatioCode
			: int
{
	/// <summary>
	/// '3'
	/// </summary>
	Value3 = 3,

	/// <summary>
	/// '2'
	/// </summary>
	Value2 = 2
};
