/*
 * Value types carried through the interfaces. Those marked StructLayout fix field order and
 * packing for marshaling, and the rest use default layout. Several pairs (Rectangle and
 * RectangleShort, Color4Bytes and ColorBytes, Pair32, Pair32Unsigned and Pair32Flags) have
 * identical fields and differ only in layout attributes.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

public struct TagRecord
{
    public ushort Tag;
    public ushort Flags;
    public uint Length;
    /// <summary>
    /// Length is a separate field, and nothing in the struct ties it to Payload.Length.
    /// </summary>
    public byte[] Payload;
}

public struct ColorValue
{
    public ushort Index;
    public byte Kind;
    public byte Red;
    public byte Green;
    public byte Blue;
    public byte Alpha;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TimestampRecord
{
    public long Id;
    public DateTime CreatedAt;
    public int Sequence;
    public int Checksum;
}

/// <summary>
/// With four int fields there is no padding under either Pack = 4 or Pack = 1, so this and
/// RectangleShort both marshal to 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct Rectangle
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}

public struct FlagPair
{
    public bool IsEnabled;
    public bool IsVisible;
    public int Priority;
}

public struct ColorRef
{
    public ColorFormat Color;
}

public struct Vector4Unsigned
{
    public uint X;
    public uint Y;
    public uint Z;
    public uint W;
}

public struct EventRecord
{
    public ValueFormat Kind;
    public int Size;
    public long Timestamp;
    public int Left;
    public int Top;
    public int Width;
}

public struct ExtendedHeader2
{
    public uint Field1;
    public uint Field2;
    public uint Field3;
    public uint Field4;
    public uint Field5;
    public uint Field6;
    public uint Field7;
    public uint Field8;
    public uint Field9;
    /// <summary>
    /// ByValArray embeds each array inline at its fixed length. This makes the marshaled size 9 × 4
    /// + 9 × 4 + 9 × 4 + 3 × 8 × 2 = 156 bytes. StructureToPtr throws ArgumentException if an
    /// array's length differs from SizeConst.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
    public uint[] Offsets;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
    public uint[] Lengths;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public short[] ShortsA;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public short[] ShortsB;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public short[] ShortsC;
}

/// <summary>
/// With Pack = 1 there is no padding: eleven fields add up to 40 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PackedInfo
{
    public uint Size;
    public int Width;
    public int Height;
    public ushort Planes;
    public ushort BitCount;
    public uint Compression;
    public uint SizeImage;
    public int XPelsPerMeter;
    public int YPelsPerMeter;
    public uint ColorsUsed;
    public uint ColorsImportant;
}

public struct ItemDescriptor
{
    public ItemMode Mode;
    public Access Kind;
}

public struct ValueRecord
{
    public long Id;
    public Point2 Position;
    public DateTime Date;
    public FlagPair Flags;
}

public struct ConfigBlock
{
    public SettingFlags Settings;
    public MaskType Mode;
}

public struct Point2Int
{
    public int X;
    public int Y;
}

public struct Size2Int
{
    public int Width;
    public int Height;
}

public struct Offset2Int
{
    public int X;
    public int Y;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct DeviceDescriptor
{
    public uint Field1;
    public uint Field2;
    public uint Field3;
    public uint Field4;
    public uint Field5;
    public uint Field6;
    public uint Field7;
    public uint Field8;
    public uint Field9;
    public uint Field10;
    public uint Field11;
    public Color4Bytes PrimaryColor;
    public Color4Bytes SecondaryColor;
    public NamedString Label;
    public ColorBytes ForegroundColor;
    public ColorBytes BackgroundColor;
}

/// <summary>
/// Filled by IPropertyResolver for metrics, style and cell records.
/// </summary>
public struct RegisterSet
{
    public uint Register0;
    public uint Register1;
    public uint Register2;
    public uint Register3;
    public uint Register4;
    public uint Register5;
    public uint Register6;
    public uint Register7;
    public uint Register8;
    public uint Register9;
}

/// <summary>
/// Same four-byte layout as ColorBytes, so the two hold the same bytes in the same order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Color4Bytes
{
    public byte Red;
    public byte Green;
    public byte Blue;
    public byte Alpha;
}

public struct Pair32
{
    public uint First;
    public uint Second;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ColorBytes
{
    public byte Red;
    public byte Green;
    public byte Blue;
    public byte Alpha;
}

/// <summary>
/// Every field is a 4-byte uint, so Pack = 8 adds no padding and the size stays 36 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct ShortRecord
{
    public uint Field1;
    public uint Field2;
    public uint Field3;
    public uint Field4;
    public uint Field5;
    public uint Field6;
    public uint Field7;
    public uint Field8;
    public uint Field9;
}

/// <summary>
/// ByValTStr with SizeConst = 32 under CharSet.Unicode stores 32 UTF-16 chars inline, which is 64
/// bytes. A longer Name is cut to 31 chars plus a terminator. The total size is 20 + 8 + 64 = 92
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct NamedRecord
{
    public int Id;
    public int Version;
    public int Value1;
    public int Value2;
    public int Value3;
    public byte Byte1;
    public byte Byte2;
    public byte Byte3;
    public byte Byte4;
    public byte Byte5;
    public byte Byte6;
    public byte Byte7;
    public byte Byte8;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string Name;
}

public struct Pair32Unsigned
{
    public uint First;
    public uint Second;
}

public struct Point2
{
    public int X;
    public int Y;
}

public struct MappingEntry
{
    public ColorFormat Key;
    public Point2Int Bounds;
    public Offset2Int Offset;
    public Point2 Position;
    public AlignmentMode Alignment;
}

/// <summary>
/// The 16-byte Rectangle plus Count and Flags come to 24 bytes, which is already 8-aligned. Start
/// and End follow without a gap, for 40 bytes in all.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct ExtendedRecord
{
    public Rectangle Rectangle;
    public int Count;
    public int Flags;
    public long Start;
    public long End;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RectangleShort
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Pair32Flags
{
    public uint First;
    public uint Second;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct NamedString
{
    public int Id;
    public string Text;
}

public struct ChannelInfo
{
    public bool IsActive;
    public uint Index;
    public uint Count;
}

public struct Range64
{
    public long Start;
    public long End;
}

/// <summary>
/// Shares the ColorFormat key and the Left, Top and Width fields with EventRecord's position
/// fields, but holds an int Index instead of a size and a timestamp.
/// </summary>
public struct ColorSlot
{
    public ColorFormat Key;
    public int Index;
    public int Left;
    public int Top;
    public int Width;
}
