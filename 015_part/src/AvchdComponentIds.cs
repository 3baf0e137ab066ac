/*
 * Exposes a set of COM class IDs as Guid values, each read from a native RawGuid static field in
 * bin.AVFormatTypes. Every property getter pins its field with fixed, so the garbage collector
 * cannot move it while a pointer is held, and passes that pointer to ReadGuid. ReadGuid rebuilds a
 * managed Guid from the sixteen raw bytes. The getters share no state and can be called in any
 * order.
 */
using System;
using Lorvolin.Core.DriveControl;

/// <summary>
/// AVCHDCore.NET アセンブリに定義してある、
/// COM シンクラスに対応する CLSID（class id）を集めたクラス
/// </summary>
public class AvchdComponentIds
{
    /// <summary>
	/// AVCHD 共通機能コンポーネントのCLSIDを取得する
	/// </summary>
	public static	Guid	AVCHDCore
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get
		{
			unsafe
			{
				// fixed gives a stable address only for the duration of the block, and the Guid is
				// built and returned before the pin is released, so no raw pointer leaves the
				// getter.
				fixed (RawGuid* clsid = &bin.AVFormatTypes.CLSID_AVCHDCore)
				{
					return (ReadGuid(clsid));
				}
			}
		}
	}

    /// <summary>
	/// AVCHD 再生機能コンポーネントのCLSIDを取得する
	/// </summary>
	public static Guid AVCHDImageLoader
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get
		{
			unsafe
			{
				fixed (RawGuid* clsid = &bin.AVFormatTypes.CLSID_AVCHDImageLoader)
				{
					return (ReadGuid(clsid));
				}
			}
		}
	}

	/// <summary>
	/// AVCHD 作成機能コンポーネントのCLSIDを取得する
	/// </summary>
	public static Guid AVCHDImageCreator
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get
		{
			unsafe
			{
				fixed (RawGuid* clsid = &bin.AVFormatTypes.CLSID_AVCHDImageCreator)
				{
					return (ReadGuid(clsid));
				}
			}
		}
	}

	/// <summary>
	/// AVCHD ストリームライター機能コンポーネントのCLSIDを取得する
	/// </summary>
	public static Guid AVCHDStreamWriter
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get
		{
			unsafe
			{
				fixed (RawGuid* clsid = &bin.AVFormatTypes.CLSID_AVCHDStreamWriter)
				{
					return (ReadGuid(clsid));
				}
			}
		}
	}

	/// <summary>
	/// AVCHD メニュー作成機能コンポーネントのCLSIDを取得する
	/// </summary>
	public static Guid AVCHDMenuCreator
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get
		{
			unsafe
			{
				fixed (RawGuid* clsid = &bin.AVFormatTypes.CLSID_AVCHDMenuCreator)
				{
					return (ReadGuid(clsid));
				}
			}
		}
	}

	/// <summary>
	/// AVCHD 映像書込み機能コンポーネントのCLSIDを取得する
	/// </summary>
	public static	Guid	AVCHDImageWriter
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get
		{
			unsafe
			{
				fixed (RawGuid* clsid = &bin.AVFormatTypes.CLSID_AVCHDImageWriter)
				{
					return (ReadGuid(clsid));
				}
			}
		}
	}

	/// <summary>
	/// AVCHD シーン取込み機能コンポーネントのCLSIDを取得する
	/// </summary>
	public static	Guid	AVCHDSceneImporter
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get
		{
			unsafe
			{
				fixed (RawGuid* clsid = &bin.AVFormatTypes.CLSID_AVCHDSceneImporter)
				{
					return (ReadGuid(clsid));
				}
			}
		}
	}

	/// <summary>
	/// Reads the usual Guid layout: a 32-bit field at offset 0, two 16-bit fields at offsets 4 and
	/// 6, then eight single bytes at offsets 8 to 15. The multi-byte fields are read in the
	/// machine's native byte order, exactly as they lie in memory.
	/// </summary>
	internal static unsafe Guid ReadGuid(RawGuid* guid)
	{
		byte* raw = (byte*)(guid);
		Guid value = new Guid(
			*((uint*)(raw)),
			*((ushort*)(raw + 4)),
			*((ushort*)(raw + 6)),
			raw[8],
			raw[9],
			raw[10],
			raw[11],
			raw[12],
			raw[13],
			raw[14],
			raw[15]);
		return (value);
	}
}
