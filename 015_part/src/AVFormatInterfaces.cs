using System;
using System.Reflection;
using Lorvolin.Core.DriveControl;

/// <summary>
/// 要素インタフェース
/// </summary>
public interface IItem
				 : IDisposable
{
	/// <summary>
	/// 親要素
	/// </summary>
	IItem Parent
	{
		get;
	}

	/// <summary>
	/// インデックス
	/// </summary>
	int Index
	{
		get;
	}

	/// <summary>
	/// 要素を解放する
	/// </summary>
	void Release();
}

/// <summary>
/// 要素コレクションの基本インタフェース
/// </summary>
public interface IItemCollectionBase
				 : IItem
{
	/// <summary>
	/// IItemCollection does not derive from this interface, so an IItemCollection reference cannot
	/// be passed where IItemCollectionBase is expected.
	/// </summary>
	int Count
	{
		get;
	}

	int MaxCount
	{
		get;
	}

	IItem GetAt(int index);
}

/// <summary>
/// 要素コレクションインタフェース
/// </summary>
public interface IItemCollection
				 : IItem
{
	int Count
	{
		get;
	}

	int MaxCount
	{
		get;
	}

	IItem this[int index]
	{
		get;
	}

	IItem GetAt(int index);

	void RemoveAt(int index);

	void Clear();
}

/// <summary>
/// 番号付きデータ要素インタフェース
/// </summary>
public interface INumberedDataElement
				 : IItem
{
	int Number
	{
		get;
	}

	long Size
	{
		get;
	}
}

/// <summary>
/// 時刻情報を持つ要素インタフェース
/// </summary>
public interface ITimestamped
				 : IItem
{
	DateTime CreationTime
	{
		get;
	}

	DateTime LastWriteTime
	{
		get;
	}
}

/// <summary>
/// ファイルデータ要素インタフェース
/// </summary>
public interface IFileDataElement
				 : IItem
{
	string FileName
	{
		get;
		// Read-write here, but the FileDataElement base setter ignores the value.
		set;
	}

	IItemCollection MakersPrivateDataList
	{
		get;
	}
}

/// <summary>
/// メーカ情報要素インタフェース
/// </summary>
public interface IManufacturerElement
				 : IItem
{
	ManufacturerCode ManufacturerInfo
	{
		get;
		// Read-write here, but the ManufacturerDataElement base getter always returns (0, 0) and
		// its setter ignores the value.
		set;
	}
}

/// <summary>
/// PlayItem インタフェース
/// </summary>
public interface IPlayItem
				 : IItem
{
	long InTime
	{
		get;
	}

	long OutTime
	{
		get;
	}

	long InPTS
	{
		get;
	}

	long OutPTS
	{
		get;
	}

	int PlayItemID
	{
		get;
	}
}

/// <summary>
/// メニューフレーム要素インタフェース
/// </summary>
public interface IMenuFrameElement
				 : IItem
{
	string NormalFrameImage
	{
		get;
		set;
	}

	string SelectFrameImage
	{
		get;
		set;
	}

	string ActiveFrameImage
	{
		get;
		set;
	}
}

/// <summary>
/// タスク制御インタフェース
/// </summary>
public interface ITaskControl
				 : IDisposable
{
	OperationStatus Status
	{
		get;
	}

	string WorkDirectory
	{
		get;
		set;
	}

	int Result
	{
		get;
	}

	ProgressInfo Progress
	{
		get;
	}

	/// <summary>
	/// Takes ControlFlags values combined with |. DisposableBase.Close passes 0, which sets no
	/// flag.
	/// </summary>
	void Run(ControlFlags option);

	void Stop();

	void Reset();

	bool WaitFor(int timeout);

	void Close();
}

/// <summary>
/// タスク作成インタフェース
/// </summary>
public interface ITaskFactory
				 : IDisposable
{
	/// <summary>
	/// AvchdComponentIds holds the component class ids.
	/// </summary>
	ITaskControl CreateTask(Guid clsid);
}

/// <summary>
/// 映像情報コレクション
/// </summary>
public interface IItemCollectionVariantA
				 : IItemCollection
{
	IItemCollectionExtended ClipMap
	{
		get;
	}

	IItemCollectionVariantA RelayImage
	{
		get;
	}

	ManufacturerCode ManufacturerInfo
	{
		get;
	}

	RecordingTimestamp RecordingTime
	{
		get;
	}

	string Name
	{
		get;
	}

	NameCharacterSet NameCharSet
	{
		get;
	}

	System.IO.MemoryStream Thumbnail
	{
		get;
	}

	IItemCollection MakersPrivateDataList
	{
		get;
	}
}

/// <summary>
/// シーン情報コレクション
/// </summary>
public interface IItemCollectionVariantB
				 : IItemCollection
{
	TvSystemType TVSystem
	{
		get;
		set;
	}

	ManufacturerCode ManufacturerInfo
	{
		get;
		set;
	}

	RecordingTimestamp RecordingTime
	{
		get;
		set;
	}

	string Name
	{
		get;
		set;
	}

	NameCharacterSet NameCharSet
	{
		get;
		set;
	}

	IItemCollection MakersPrivateDataList
	{
		get;
	}

	IItemCollectionVariantC GetSettings();

	/// <summary>
	/// new hides IItem.Release, which returns void, with a version that returns
	/// IItemCollectionVariantC. A call through an IItem reference binds to the void one, and an
	/// implementing class must supply both.
	/// </summary>
	new IItemCollectionVariantC Release();

	void Refresh();
}

/// <summary>
/// メニュー情報コレクション
/// </summary>
public interface IItemCollectionVariantC
				 : IItemCollection
{
	TvSystemType TVSystem
	{
		get;
		set;
	}

	ManufacturerCode ManufacturerInfo
	{
		get;
		set;
	}
}

/// <summary>
/// 番号付き情報コレクション
/// </summary>
public interface IItemCollectionVariantD
				 : IItemCollection
{
	int Number
	{
		get;
	}

	ManufacturerCode ManufacturerInfo
	{
		get;
	}

	RecordingTimestamp RecordingTime
	{
		get;
	}

	string Name
	{
		get;
	}

	NameCharacterSet NameCharSet
	{
		get;
	}

	System.IO.MemoryStream Thumbnail
	{
		get;
	}

	IItemCollection MakersPrivateDataList
	{
		get;
	}
}

/// <summary>
/// 編集可能な情報コレクション
/// </summary>
public interface IItemCollectionVariantE
				 : IItemCollection
{
	ManufacturerCode ManufacturerInfo
	{
		get;
		set;
	}

	RecordingTimestamp RecordingTime
	{
		get;
		set;
	}

	string Name
	{
		get;
		set;
	}

	NameCharacterSet NameCharSet
	{
		get;
		set;
	}

	IItemCollection MakersPrivateDataList
	{
		get;
	}
}

/// <summary>
/// 編集可能な情報コレクション
/// </summary>
public interface IItemCollectionVariantG
				 : IItemCollection
{
	ManufacturerCode ManufacturerInfo
	{
		get;
		set;
	}

	RecordingTimestamp RecordingTime
	{
		get;
		set;
	}

	string Name
	{
		get;
		set;
	}

	NameCharacterSet NameCharSet
	{
		get;
		set;
	}

	IItemCollection MakersPrivateDataList
	{
		get;
	}
}

/// <summary>
/// ページ情報コレクション
/// </summary>
public interface IItemCollectionVariantH
				 : IItemCollection
{
	PageKind PageType
	{
		get;
		set;
	}

	int Duration
	{
		get;
		set;
	}

	string BgdFileName
	{
		get;
		set;
	}

	string AudioFileName
	{
		get;
		set;
	}
}

/// <summary>
/// シーンインタフェース
/// </summary>
public interface IScene
				 : IItemCollection
{
	long InTime
	{
		get;
	}

	long Duration
	{
		get;
	}

	long Size
	{
		get;
	}

	ManufacturerCode ManufacturerInfo
	{
		get;
	}

	RecordingTimestamp RecordingTime
	{
		get;
	}

	string Name
	{
		get;
	}

	NameCharacterSet NameCharSet
	{
		get;
	}

	System.IO.MemoryStream Thumbnail
	{
		get;
	}

	IItemCollection MakersPrivateDataList
	{
		get;
	}

	IScene RelayScene
	{
		get;
	}
}

/// <summary>
/// 映像書込み機能コンポーネントの作成インタフェース
/// </summary>
public interface IImageDriveHolder
				 : ITaskControl
{

	/// <summary>
	/// 書込み対象となる映像の供給元を絶対パスで指定する。
	/// 既定値は "\\BDMV\\AVCHD\\" とする
	/// </summary>
	string SourceImageDirectory
	{
		get;
		set;
	}

	/// <summary>
	/// 映像の書込み先を絶対パスで指定する。
	/// 既定値は "\\BDMV\\AVCHD\\" とする
	/// </summary>
	string TargetImageDirectory
	{
		get;
		set;
	}

	/// <summary>
	/// 書込み先のファイル名として使用する
	/// 拡張子として何を使用するかを指定する
	/// 既定値は OFF(.AVF)とする
	/// </summary>
	FileNameFormat TargetFileNameFormat
	{
		get;
		set;
	}

	/// <summary>
	/// 書込み対象となる映像が配置されているドライブを指定する
	/// </summary>
	IDrive SourceDrive
	{
		get;
		set;
	}

	/// <summary>
	/// 書込み対象となる映像の書込み先となるドライブを指定する
	/// </summary>
	IDrive TargetDrive
	{
		get;
		set;
	}

	/// <summary>
	/// 作成する記録媒体のボリュームラベルを指定する
	/// </summary>
	string VolumeLabel
	{
		get;
		set;
	}

	/// <summary>
	/// 書込みを行うメディア速度を設定する。
	/// 既定値は Max とする 書込みを行うメディア速度を
	/// 1x(情報なし), 2x, 4x, 6x, 8x, 10x, 12x, 16x, 20x, 22x 上記のいずれかで指定する
	/// </summary>
	int WriteSpeed
	{
		get;
		set;
	}

	/// <summary>
	/// 書込み先に切り替え属性情報を含めるかどうか選択できる。
	/// 既定値は 切り替え属性なし とする
	/// </summary>
	bool EnableAutoProtect
	{
		// U1 marshals the bool as a single byte instead of the four-byte default. The setter below
		// is marshalled the same way.
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get;
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		set;
	}

	/// <summary>
	/// 書込み先に作成する書込み処理メーカ情報を指定する。
	/// 既定値は (0, 0) とする
	/// </summary>
	ManufacturerCode			ManufacturerInfo
	{
		get;
		set;
	}

	/// <summary>
	/// 最後に書込みに失敗しているセクタのエラー時間コードを返す。
	/// </summary>
	uint WriteError
	{
		// Unsigned 32-bit, so no negative error code can be returned.
		get;
	}
}

/// <summary>
/// シーン取込み機能コンポーネントの作成インタフェース
/// </summary>
public interface IDriveSource
				 : ITaskControl
{
	/// <summary>
	/// AVCHD ディレクトリの絶対パスを取得、設定する。
	/// 既定値は "\\BDMV\\AVCHD\\" とする
	/// </summary>
	string ImageDirectory
	{
		get;
		set;
	}

	/// <summary>
	/// 取り込むデータが記録されているドライブを指定する
	/// </summary>
	IDrive Drive
	{
		get;
		set;
	}

	/// <summary>
	/// 取り込むファイルの拡張子として "AVCHD のファイル"、または
	/// "特化型/Option系補助ソフトが作成したファイル"
	/// 「".jpg" or ".png"」のどちらかを指定する。
	/// 既定値は OFF(.AVF)とする
	/// </summary>
	FileNameFormat FileNameType
	{
		get;
		set;
	}

	/// <summary>
	/// 取り込むシーンの情報
	/// </summary>
	IItemCollectionVariantB ImageSource
	{
		get;
	}
}

/// <summary>
/// 映像作成機能コンポーネントの作成インタフェース
/// </summary>
public interface IDriveHolder
				 : ITaskControl
{
	/// <summary>
	/// シーンが存在するディレクトリを指定する。
	/// この指定は Scene プロパティで作成する
	/// IAVCHDSceneImporter コンポーネントからシーン
	/// 取込失敗後もシーン取消しをしていない場合、
	/// そのコンポーネントから ImageDirectory プロパティの値を
	/// 取得し、そのまま設定する
	/// 既定値は、"\\BDMV\\AVCHD\" とする
	/// </summary>
	string ImageDirectory
	{
		get; set;
	}

	/// <summary>
	/// 映像作成の際に使用するドライブを指定する
	/// </summary>
	IDrive Drive
	{
		get;
		set;
	}

	/// <summary>
	/// シームレス作成する/しないの選択
	/// 既定値は 作成する
	/// </summary>
	SeamlessState SeamlessMode
	{
		get;
		set;
	}

	/// <summary>
	/// シーン復元に使用するデータファイルの拡張子選択
	/// </summary>
	FileNameFormat FileNameType
	{
		get;
		set;
	}

	/// <summary>
	/// 取り込むシーンの情報
	/// </summary>
	IItemCollectionVariantB ImageSource
	{
		get;
	}
}

/// <summary>
/// メニュー作成機能コンポーネント作成インタフェース
/// </summary>
public interface IMenuDriveHolder
				 : ITaskControl
{
	/// <summary>
	/// メニュー作成機能コンポーネントが作成したインデックスファイル情報が存在するディレクトリをパスで指定する
	/// 既定値は "\\BDMV" とする
	/// </summary>
	string ImageDirectory
	{
		get;
		set;
	}

	/// <summary>
	/// メニュー作成機能コンポーネントが作成したインデックスファイルが存在するドライブを指定する
	/// </summary>
	IDrive Drive
	{
		get;
		set;
	}

	/// <summary>
	/// 取り込むメニューが存在するディレクトリを絶対パスで指定する
	/// </summary>
	IItemCollectionVariantC Menu
	{
		get;
	}
}

/// <summary>
/// ストリーム書込み機能コンポーネントの作成インタフェース
/// </summary>
public interface IImageTask
				 : ITaskControl
{
	/// <summary>
	/// StreamWriter コンポーネントがストリームファイル書込みを行うディレクトリをパスで指定する
	/// </summary>
	string ImageDirectory
	{
		get;
		set;
	}

	/// <summary>
	/// 書込み対象となるAVCHDストリームファイルが存在するドライブを指定する
	/// </summary>
	IDrive Drive
	{
		get;
		set;
	}

	/// <summary>
	/// 書込み対象となるAVCHDストリームファイル情報
	/// </summary>
	IItemCollectionVariantA Image
	{
		get;
	}
}

/// <summary>
/// 映像書込み機能コンポーネントの作成インタフェース
/// </summary>
public interface ISceneDriveHolder
				 : ITaskControl		
{
	/// <summary>
	/// データファイルの復元を行う
	/// </summary>
	IScene Scene
	{
		get; set;
	}

	/// <summary>
    /// データファイルを読み込むべきドライブを指定
	/// </summary>
	IDrive Drive
	{
		get;
		set;
	}

	/// <summary>
	/// ディスクから復元するファイルのファイル名（フルパス）
	/// </summary>
	String[] FileName
	{
		get;
		set;
	}
}
