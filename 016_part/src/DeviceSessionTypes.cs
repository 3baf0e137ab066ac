/*
 * Declares data shapes and contracts for a device session layer: an exception type with no state
 * of its own, plain value structs (several laid out for native marshaling), and disposable
 * interfaces through which an ISessionCore hands out port, image, stream, device and thumbnail
 * objects. Many interface methods return ValueType, so results arrive boxed and the caller must
 * cast them back to a concrete struct. Structs marked Pack = 1 have no padding between fields, and
 * their fixed-length arrays are marshaled inline.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Each constructor passes its arguments unchanged to the matching base constructor, and the class
/// declares no fields, so only its type sets it apart in a catch clause.
/// </summary>
public class CoreFaultException : Lorvolin.Core.CoreException
{
  public CoreFaultException(int hResult, Exception inner)
    : base(hResult, inner)
  {
  }

  public CoreFaultException(string message, Exception inner)
    : base(message, inner)
  {
  }

  public CoreFaultException(string message, int hResult, Exception inner)
    : base(message, hResult, inner)
  {
  }

  public CoreFaultException(string message, int hResult, string filename, int lineNumber, Exception inner)
    : base(message, hResult, filename, lineNumber, inner)
  {
  }
}

public struct ObjectRef
{
  public ushort kind;
  public ushort index;
  public uint size;
  public uint offset;
}

public struct ExtendedStats
{
  public int firstCount;
  public int secondCount;
  public int thirdCount;
  public uint firstOffset;
  public int fourthCount;
  public uint secondOffset;
  public int fifthCount;
  public uint thirdOffset;
  public int sixthCount;
  public int seventhCount;
  public uint fourthOffset;
}

public struct BoundingRect
{
  public int left;
  public int top;
  public int right;
  public int bottom;
}

/// <summary>
/// Pack = 1 with two inline 5-byte arrays gives a 10-byte native layout, and each array must hold
/// exactly five elements when marshaled or the marshaler throws.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct NameBlock
{
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.I1)]
  public sbyte[] prefix;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.I1)]
  public sbyte[] suffix;
}

/// <summary>
/// With no StructLayout attribute this uses default sequential layout, so index1, which follows the
/// 5-byte serial, is aligned to a 4-byte boundary and padding follows the array.
/// </summary>
public struct ObjectRecord3
{
  public uint id;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.I1)]
  public sbyte[] serial;
  public uint index1;
  public uint index2;
  public uint index3;
}

public struct SerialTime
{
  public uint hours;
  public uint minutes;
  public uint seconds;
}

/// <summary>
/// Default alignment applies here, so code starts at offset 2 rather than 1, after the single flags
/// byte.
/// </summary>
public struct DeviceStatus
{
  public byte flags;
  public ushort code;
  public ushort count;
  public int position;
  public ushort major;
  public ushort minor;
  public byte option1;
  public byte option2;
  public byte option3;
}

public struct FrameSize
{
  public ushort frameWidth;
  public ushort frameHeight;
  public uint stride;
}

public struct ObjectHeader
{
  public byte tag;
  public ushort version;
  public uint offset;
  public ushort category;
  public uint length;
}

/// <summary>
/// The packed size is 10 bytes: 2 for format, 4 for dataSize and 2 each for width and height. With
/// default alignment, dataSize would start at offset 4 and the struct would take 12 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
public struct ThumbnailInfo
{
  public ushort format;
  public uint dataSize;
  public ushort width;
  public ushort height;
}

/// <summary>
/// Under Pack = 1 the int offset starts at byte 2, right after tag and version, so the struct takes
/// 14 bytes instead of 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
public struct PackedHeader
{
  public byte tag;
  public byte version;
  public int offset;
  public uint length;
  public uint checksum;
}

public struct ChannelInfo
{
  public byte typeCode;
  public byte slot;
  public uint size;
}

/// <summary>
/// The packed size is 45 bytes: 4 for id, 5 for serial, four 4-byte fields, 8 for payload, then
/// three more 4-byte fields. Both arrays must match their SizeConst lengths when marshaled.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
public struct ObjectRecord2
{
  public uint id;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.I1)]
  public sbyte[] serial;
  public int extra;
  public uint part1;
  public uint part2;
  public uint part3;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U1)]
  public byte[] payload;
  public int count;
  public int limit;
  public uint total;
}

public struct VersionRecord
{
  public ushort major;
  public ushort minor;
  public uint build;
  public uint patch;
}

/// <summary>
/// With CharSet.Ansi, path marshals as 256 single-byte characters, so the packed record is 312
/// bytes: 4 for kind and revision, 32 for fileName, 16 for the four ints, 4 for attributes and both
/// flags, and 256 for path.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
public struct FileEntryHeader
{
  public ushort kind;
  public ushort revision;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32, ArraySubType = UnmanagedType.U1)]
  public byte[] fileName;
  public int created;
  public int modified;
  public int size;
  public int checksum;
  public ushort attributes;
  public byte flags1;
  public byte flags2;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
  public char[] path;
}

/// <summary>
/// No CharSet is given, so the default Ansi applies and name marshals as 256 single-byte
/// characters.
/// </summary>
public struct DeviceInfoRecord
{
  public ushort left;
  public ushort top;
  public ushort width;
  public ushort height;
  public byte mode;
  public byte format;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
  public char[] name;
}

public struct SingleValue
{
  public uint value;
}

public struct Matrix16
{
  public ushort slot1;
  public ushort slot2;
  public ushort slot3;
  public ushort slot4;
  public ushort slot5;
  public ushort slot6;
  public ushort slot7;
  public ushort slot8;
}

public struct Point16
{
  public ushort column;
  public ushort row;
}

public struct ColorTriple
{
  public ushort red;
  public ushort green;
  public ushort blue;
}

/// <summary>
/// label is marshaled inline as 25 ANSI characters and digest as 16 raw bytes; this struct is
/// passed by ref to IStreamSource.SetStreamRecord.
/// </summary>
public struct ResourceRecord
{
  public ushort major;
  public ushort minor;
  public uint handle;
  public int status;
  public ushort revision;
  public byte flags;
  public byte modeCode;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
  public char[] label;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)]
  public byte[] digest;
}

/// <summary>
/// GetStreamSource and GetDeviceHandle take a handle argument while GetDefaultDevice takes none,
/// and every returned object is typed by an interface that extends IDisposable.
/// </summary>
public interface ISessionCore : IDisposable
{
  IProtocolPort GetPort();

  IImageSource GetImageSource();

  IStreamSource GetStreamSource(int iServerHandle);

  IDeviceHandle GetDeviceHandle(int iServerHandle);

  void ResetSession();

  IDeviceHandle GetDefaultDevice();

  IThumbnailSource GetThumbnailSource();

  string GetSessionName();

  int GetSessionVersion();

  void SetMode(int iServerHandle);

  int GetStatusCode(uint ui32Position);

  int GetResultCount(int iServerHandle);
}

public interface IProtocolPort : IDisposable
{
  ushort GetPortState();

  ushort GetPortFlags();

  ushort GetPortMode();

  ushort SetPortMode(ushort wImageNoInPage);

  /// <summary>
  /// The struct comes back boxed, and unboxing it to any type other than the one the implementation
  /// boxed throws InvalidCastException.
  /// </summary>
  ValueType GetPortInfo(ushort wPageNo);

  ValueType GetPortData();

  void ReadPortBounds(ref Matrix16 stPageInfoExt, ref BoundingRect stUidInfoExt);

  ushort GetPortId();

  /// <summary>
  /// The array is a reference, so an implementation can store boxed structs into its elements, and
  /// pdwResultNum is passed by ref so a count can flow in and back out.
  /// </summary>
  void ReadPortBlock(int iPageNoPriority, System.ValueType[] apageInfo, ref uint pdwResultNum);
}

public struct ExtendedInfo
{
  public ushort index;
  public uint timestamp;
  public uint low;
  public uint high;
}

public interface IThumbnailSource : IDisposable
{
  ValueType GetThumbnail(int iServerHandle);

  void ResetThumbnail();

  void SetThumbnailHandle(IntPtr pbyOutputThumb);

  void WriteThumbnailData(int iServerHandle, byte[] pbyOutputThumb, uint ui32OutputSize);

  void FlushThumbnail();
}

public interface IDeviceHandle : IDisposable
{
  int GetDeviceCount();

  ValueType GetDeviceInfo();

  int GetDeviceFlags();

  int GetDeviceMode();

  ValueType ReadDeviceInfo(int nSlot);

  /// <summary>
  /// The four values come through ref parameters, so C# requires the caller to initialize each
  /// variable before the call.
  /// </summary>
  void ReadDeviceBounds(ref int plRecordableDoubleLayerFlag, ref int plNgNewlyCreatedFileFlag, ref int plShutdownFlag, ref int plSuspendFlag);

  ValueType GetDeviceItem(int lSlot);

  ValueType GetDeviceSlot(int lSlot);

  int GetDeviceLimit();

  ValueType GetDeviceProperty(int nSlot);

  int GetDeviceIndex();

  ValueType ReadDeviceRange(int nSlot, int nChannelNo);

  ValueType GetDeviceHeader();

  ushort GetDeviceState();

  void ReadDeviceBlock(int iPageNoPriority, System.ValueType[] apageInfo, ref uint pdwResultNum);
}

public interface IImageSource : IDisposable
{
  ushort SetImageIndex(ushort wThumbnailChNo);

  ushort GetImageFrameRate();

  void ReadImageBlockData(int iServerHandle, System.ValueType[] apageInfo, ref uint pdwResultNum);
}

public interface IStreamSource : IDisposable
{
  int GetStreamSize();

  ValueType ReadStreamValue(int slot_num);

  int GetStreamCount();

  int GetStreamFlags(int nSlot);

  ValueType ReadStreamRange(int nSlot, int nChannelNo);

  int GetStreamKind();

  /// <summary>
  /// Both structs are passed by ref, so the implementation works on the caller's variables instead
  /// of copies.
  /// </summary>
  void SetStreamRecord(int nDrive, ref ObjectHeader pstStillDataSizeInfo, ref ResourceRecord pstStillHandlingAllInfo);

  ValueType GetStreamHeader();

  void ReadStreamBounds(ref Matrix16 stPageInfoExt, ref BoundingRect stUidInfoExt);

  void WriteStreamBounds(int nSlot, ref Matrix16 stVideoPageInfoExt, ref BoundingRect stVideoUidInfoExt);

  ushort GetStreamId();

  /// <summary>
  /// C# requires any implementation to assign both out parameters before returning normally, so
  /// callers need not initialize them.
  /// </summary>
  void ReadStreamBlock(int nSlot, out ObjectRef mstInfo, out byte[] mpbyNonAudioBlockInfo);
}
