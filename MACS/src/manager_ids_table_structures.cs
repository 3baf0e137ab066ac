/*
 * Declares the value layouts carried by RecordProvider's records, plus three header classes,
 * arranged for interop marshalling. Each record class pairs a uint Kind tag with one payload
 * struct and uses sequential layout, so fields keep their declared order; C# gives plain structs
 * sequential layout by default as well. Fixed-length text and byte fields are managed arrays
 * marked ByValArray with a SizeConst. The unsafe constructors fill them by copying from
 * NUL-terminated sbyte pointers, stopping at the first zero byte or at the array's length. Payload
 * structs copy by value, but their arrays are references, so copies share array contents.
 */
using Lorvolin.Core;
using System.Runtime.InteropServices;
using System;

#region StateVerifyErrStruct
/// <summary>
/// Private fields in declared order. Under default packing, the long Stamp is aligned to eight
/// bytes, so whether padding precedes it depends on the size of Info.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class SessionHeader : NativeRecordBase
{
    uint Size;
    ushort Code;
    PackedInfo Info;
    long Stamp;
    uint Reserved1;
    uint Reserved2;
}
#endregion

#region SignalGeneratorCurrent
/// <summary>
/// Counting from Size, default packing places Command at 4, Channel at 6, Status at 7 and Sequence
/// at 8. Two padding bytes follow, putting Length at 12 and Reserved at 16, so these fields take 20
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class PacketHeader : NativeRecordBase
{
    uint Size;
    ushort Command;
    byte Channel;
    byte Status;
    ushort Sequence;
    uint Length;
    uint Reserved;
}
#endregion

#region ErrorLot_107
/// <summary>
/// Counting from Size, Code sits at 4 and two padding bytes put Value at 8, so these fields take 12
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class ShortRecord2 : NativeRecordBase
{
    uint Size;
    ushort Code;
    uint Value;
}
#endregion

#region Design_Modify
/// <summary>
/// Four ints with no padding, 16 bytes, shared as the bounds of rect and label entries.
/// </summary>
public struct Rect
{
    public int X;
    public int Y;
    public int Width;
    public int Height;

    public Rect(int x, int y, int width, int height)
    {
        this.X = x;
        this.Y = y;
        this.Width = width;
        this.Height = height;
    }
}
#endregion


#region InformationDesignModify
/// <summary>
/// Kind first, then the rect by value.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class RectRecord : NativeRecordBase
{
    public uint Kind;
    public Rect Bounds;
}
#endregion

#region AlignmentCurrentResult
/// <summary>
/// Bounds, then three prefix bytes, then a 256-byte text buffer. The constructor allocates exactly
/// these SizeConst lengths so the inline fixed-size fields are fully populated.
/// </summary>
public struct LabelEntry
{
    public Rect Bounds;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] Prefix;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] Text;

    /// <summary>
    /// text is read without a null check and must be readable up to a zero byte or 256 bytes. If
    /// text holds "AB" then a zero, Text[0] and Text[1] are set and the rest stay zero from
    /// allocation. A run of 256 or more non-zero bytes fills the whole buffer with no terminator.
    /// </summary>
    public unsafe LabelEntry(Rect bounds, byte prefix0, byte prefix1, byte prefix2, sbyte* text)
    {
        int i;
        int length = 0;

        this.Bounds = bounds;
        Prefix = new byte[3];
        Prefix[0] = prefix0;
        Prefix[1] = prefix1;
        Prefix[2] = prefix2;

        this.Text = new byte[256];
        length = this.Text.Length;
        // The cast keeps the bit pattern, so an sbyte of -1 is stored as 255.
        for (i = 0; i < length && text[i] != 0; i++)
            this.Text[i] = (byte)text[i];
    }
}
#endregion

#region InformationAlighmentResult
[StructLayout(LayoutKind.Sequential)]
public sealed class LabelRecord : NativeRecordBase
{
    public uint Kind;
    public LabelEntry Label;
}
#endregion

#region InformationCurrentPKGStage
/// <summary>
/// Under default layout X, Y, Row and Column take bytes 0 to 15 and Align takes byte 16. Three
/// padding bytes then put the uint Reserved at 20, for 24 bytes in all.
/// </summary>
public struct Placement
{
    public int X;
    public int Y;
    public int Row;
    public int Column;
    public byte Align;
    public uint Reserved;

    public Placement(int x, int y, int row, int column, byte align)
    {
        this.X = x;
        this.Y = y;
        this.Row = row;
        this.Column = column;
        this.Align = align;
        // Zeroed here because a struct constructor must assign every field.
        Reserved = 0;
    }
}
#endregion
[StructLayout(LayoutKind.Sequential)]
public sealed class PlacementRecord : NativeRecordBase
{
    public uint Kind;
    public Placement Placement;
}
#region Live_Image
/// <summary>
/// Three bytes with no padding between them.
/// </summary>
public struct Color
{
    public byte Red;
    public byte Green;
    public byte Blue;

    /// <summary>
    /// Copies the three channel bytes as given, with no range logic since every byte value is
    /// accepted.
    /// </summary>
    public Color(byte red, byte green, byte blue)
    {
        this.Red = red;
        this.Green = green;
        this.Blue = blue;
    }
}
#endregion

#region InformationLifeImage
/// <summary>
/// Kind, then the three-byte color by value.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class ColorRecord : NativeRecordBase
{
    public uint Kind;
    public Color Color;
}
#endregion

#region InformationPCBinform
/// <summary>
/// Default layout puts Left at 0, Top at 2, Flags at 4, Extra at 8, Width at 12, Height at 14 and
/// Depth at 16, with padding to a 4-byte multiple.
/// </summary>
public struct Geometry
{
    public ushort Left;
    public ushort Top;
    public uint Flags;
    public uint Extra;
    public ushort Width;
    public ushort Height;
    public ushort Depth;
    public Geometry(ushort left, ushort top, uint flags, uint extra, ushort width, ushort height, ushort depth)
    {
        this.Left = left;
        this.Top = top;
        this.Flags = flags;
        this.Extra = extra;
        this.Width = width;
        this.Height = height;
        this.Depth = depth;
    }
}
#endregion

#region PCB_POINTSHOW
/// <summary>
/// Embeds the geometry by value, then the same 3-byte prefix and 256-byte text buffers as
/// LabelEntry, then level, order and flags.
/// </summary>
public struct GeometryEntry
{
    public Geometry Geometry;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] Prefix;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] Text;
    public ushort Level;
    public ushort Order;
    public uint Flags;

    /// <summary>
    /// Same NUL-terminated copy as the LabelEntry constructor, capped at 256 bytes and with no null
    /// check on text, followed by Level, Order and Flags.
    /// </summary>
    public unsafe GeometryEntry(Geometry geometry, byte prefix0, byte prefix1, byte prefix2, sbyte* text, ushort level, ushort order, uint flags)
    {
        int i;
        int length = 0;

        this.Geometry = geometry;
        Prefix = new byte[3];
        Prefix[0] = prefix0;
        Prefix[1] = prefix1;
        Prefix[2] = prefix2;

        this.Text = new byte[256];
        length = this.Text.Length;
        for (i = 0; i < length && text[i] != 0; i++)
            this.Text[i] = (byte)text[i];
        Level = level;
        Order = order;
        Flags = flags;
    }
}
#endregion

#region InformationPCBHDR
/// <summary>
/// Kind, then the geometry entry by value; its arrays remain references.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class GeometryRecord : NativeRecordBase
{
    public uint Kind;
    public GeometryEntry Geometry;
}
#endregion

#region Alignment_MACDATA
/// <summary>
/// Nine single bytes followed by four uints; default layout inserts three padding bytes, so Key1
/// starts at offset 12.
/// </summary>
public struct Cell
{
    public byte Row;
    public byte Column;
    public byte Plane;
    public byte Style;
    public byte Weight;
    public byte Spacing;
    public byte Shade;
    public byte Align;
    public byte Mode;
    public uint Key1;
    public uint Key2;
    public uint Key3;
    public uint Key4;

    /// <summary>
    /// Each argument goes to the field of the same name, unchecked.
    /// </summary>
    public Cell(byte row, byte column, byte plane, byte style, byte weight, byte spacing, byte shade, byte align, byte mode, uint key1, uint key2, uint key3, uint key4)
    {
        this.Row = row;
        this.Column = column;
        this.Plane = plane;
        this.Style = style;
        this.Weight = weight;
        this.Spacing = spacing;
        this.Shade = shade;
        this.Align = align;
        this.Mode = mode;
        this.Key1 = key1;
        this.Key2 = key2;
        this.Key3 = key3;
        this.Key4 = key4;
    }
}
#endregion

#region InformationAlignmentDATA
/// <summary>
/// Kind, then one cell by value.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class CellRecord : NativeRecordBase
{
    public uint Kind;
    public Cell Cell;
}
#endregion


#region Alignment_Data_s
/// <summary>
/// Mixes runs of bytes with uints, so padding appears before each uint that follows an odd-length
/// byte run. For example, Kind through Wrap fill bytes 0 to 9, and Color then starts at 12.
/// </summary>
public struct Style
{
    public byte Kind;
    public byte Font;
    public byte Size;
    public byte Bold;
    public byte Italic;
    public byte Underline;
    public byte Strike;
    public byte Align;
    public byte VAlign;
    public byte Wrap;
    public uint Color;
    public byte Fill;
    public byte Border;
    public byte Shadow;
    public uint Extent1;
    public uint Extent2;
    public uint Extent3;
    public byte Opacity;
    public byte Blend;
    public byte Layer;
    public byte Mask;
    public uint Tint;
    public byte Gap;
    public byte Pad;
    public byte Margin;
    public byte Indent;
    public byte Tab;
    public uint Leading;
    public uint Trailing;
    public uint Spacing;
    public uint Offset1;
    public uint Offset2;
    public uint Offset3;
    public uint Offset4;
    public uint Offset5;
    public uint Offset6;

    /// <summary>
    /// Copies every argument to the field of the same name, with no validation.
    /// </summary>
    public Style(byte kind, byte font, byte size, byte bold, byte italic, byte underline, byte strike, byte align, byte vAlign, byte wrap, uint color, byte fill, byte border, byte shadow, uint extent1, uint extent2, uint extent3, byte opacity, byte blend, byte layer, byte mask, uint tint, byte gap, byte pad, byte margin, byte indent, byte tab, uint leading, uint trailing, uint spacing, uint offset1, uint offset2, uint offset3, uint offset4, uint offset5, uint offset6)
    {
        this.Kind = kind;
        this.Font = font;
        this.Size = size;
        this.Bold = bold;
        this.Italic = italic;
        this.Underline = underline;
        this.Strike = strike;
        this.Align = align;
        this.VAlign = vAlign;
        this.Wrap = wrap;
        this.Color = color;
        this.Fill = fill;
        this.Border = border;
        this.Shadow = shadow;
        this.Extent1 = extent1;
        this.Extent2 = extent2;
        this.Extent3 = extent3;
        this.Opacity = opacity;
        this.Blend = blend;
        this.Layer = layer;
        this.Mask = mask;
        this.Tint = tint;
        this.Gap = gap;
        this.Pad = pad;
        this.Margin = margin;
        this.Indent = indent;
        this.Tab = tab;
        this.Leading = leading;
        this.Trailing = trailing;
        this.Spacing = spacing;
        this.Offset1 = offset1;
        this.Offset2 = offset2;
        this.Offset3 = offset3;
        this.Offset4 = offset4;
        this.Offset5 = offset5;
        this.Offset6 = offset6;
    }
}
#endregion

#region InformationAlignmentResult_BLOCKx
/// <summary>
/// Kind, then the style by value.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class StyleRecord : NativeRecordBase
{
    public uint Kind;
    public Style Style;
}
#endregion

#region Alignment_Data_as
/// <summary>
/// Embeds a full Style by value, followed by eight uint samples, a 3-byte prefix, a 256-byte text
/// buffer, a 32-byte suffix and eight trailing uints.
/// </summary>
public struct Glyph
{
    public Style Style;
    public uint Header;
    public uint Width;
    public uint Height;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public uint[] Samples;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] Prefix;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] Text;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] Suffix;
    public uint Left;
    public uint Top;
    public uint Right;
    public uint Bottom;
    public uint Stride;
    public uint Pitch;
    public uint Depth;
    public uint Layers;

    /// <summary>
    /// text and suffix are both read up to a zero byte, 256 and 32 bytes at most respectively, and
    /// neither pointer is null-checked.
    /// </summary>
    public unsafe Glyph(Style style, uint header, uint width, uint height, uint sample0, uint sample1, uint sample2, uint sample3, uint sample4, uint sample5, uint sample6, uint sample7, byte prefix0, byte prefix1, byte prefix2, sbyte* text, sbyte* suffix, uint left, uint top, uint right, uint bottom, uint stride, uint pitch, uint depth, uint layers)
    {
        int i2;
        int j2;
        int length = 0;

        this.Style = style;
        this.Header = header;
        this.Width = width;
        this.Height = height;
        Samples = new uint[8];
        this.Samples[0] = sample0;
        this.Samples[1] = sample1;
        this.Samples[2] = sample2;
        this.Samples[3] = sample3;
        this.Samples[4] = sample4;
        this.Samples[5] = sample5;
        this.Samples[6] = sample6;
        this.Samples[7] = sample7;
        Prefix = new byte[3];
        this.Prefix[0] = prefix0;
        this.Prefix[1] = prefix1;
        this.Prefix[2] = prefix2;
        Text = new byte[256];

        length = this.Text.Length;
        for (j2 = 0; j2 < length && text[j2] != 0; j2++)
            Text[j2] = (byte)text[j2];
        // The suffix buffer has its own length of 32, so the copy below stops there even when the
        // source runs longer.
        Suffix = new byte[32];

        length = this.Suffix.Length;
        for (i2 = 0; i2 < length && suffix[i2] != 0; i2++)
            Suffix[i2] = (byte)suffix[i2];
        this.Left = left;
        this.Top = top;
        this.Right = right;
        this.Bottom = bottom;
        this.Stride = stride;
        this.Pitch = pitch;
        this.Depth = depth;
        this.Layers = layers;
    }
}
#endregion

#region InformationAlignmentResult_AREA_BLOCKx
/// <summary>
/// Kind, then the glyph by value; copies of the record share the glyph's arrays.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class GlyphRecord : NativeRecordBase
{
    public uint Kind;
    public Glyph Glyph;
}
#endregion

#region Alignment_Data
/// <summary>
/// Nine uints with no padding, 36 bytes.
/// </summary>
public struct Metrics
{
    public uint Left;
    public uint Top;
    public uint Right;
    public uint Bottom;
    public uint Ascent;
    public uint Descent;
    public uint Leading;
    public uint Advance;
    public uint Kerning;
    public Metrics(uint left, uint top, uint right, uint bottom, uint ascent, uint descent, uint leading, uint advance, uint kerning)
    {
        this.Left = left;
        this.Top = top;
        this.Right = right;
        this.Bottom = bottom;
        this.Ascent = ascent;
        this.Descent = descent;
        this.Leading = leading;
        this.Advance = advance;
        this.Kerning = kerning;
    }
}
#endregion

#region InformationAlignmentResult
/// <summary>
/// Left and Top are ushort here, unlike the uint bounds in Metrics, so default layout pairs them in
/// four bytes before Right.
/// </summary>
public struct MetricsEntry
{
    public Metrics Metrics;
    public uint Header;
    public uint Width;
    public uint Height;
    public uint Depth;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public uint[] Samples;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] Prefix;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] Text;
    public ushort Left;
    public ushort Top;
    public uint Right;
    public uint Bottom;
    public uint Stride;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] Suffix;

    /// <summary>
    /// Parameters follow field order, so the suffix pointer comes last; both strings are copied up
    /// to a zero byte or the buffer length, with no null check.
    /// </summary>
    public unsafe MetricsEntry(Metrics metrics, uint header, uint width, uint height, uint depth, uint sample0, uint sample1, uint sample2, uint sample3, uint sample4, uint sample5, uint sample6, uint sample7, byte prefix0, byte prefix1, byte prefix2, sbyte* text, ushort left, ushort top, uint right, uint bottom, uint stride, sbyte* suffix)
    {
        int i2;
        int j2;
        int length = 0;

        this.Metrics = metrics;
        this.Header = header;
        this.Width = width;
        this.Height = height;
        this.Depth = depth;
        this.Samples = new uint[8];
        this.Samples[0] = sample0;
        this.Samples[1] = sample1;
        this.Samples[2] = sample2;
        this.Samples[3] = sample3;
        this.Samples[4] = sample4;
        this.Samples[5] = sample5;
        this.Samples[6] = sample6;
        this.Samples[7] = sample7;
        Prefix = new byte[3];
        this.Prefix[0] = prefix0;
        this.Prefix[1] = prefix1;
        this.Prefix[2] = prefix2;
        Text = new byte[256];

        length = this.Text.Length;
        for (j2 = 0; j2 < length && text[j2] != 0; j2++)
            Text[j2] = (byte)text[j2];
        this.Left = left;
        this.Top = top;
        this.Right = right;
        this.Bottom = bottom;
        this.Stride = stride;
        Suffix = new byte[32];

        length = this.Suffix.Length;
        for (i2 = 0; i2 < length && suffix[i2] != 0; i2++)
            Suffix[i2] = (byte)suffix[i2];
    }
}
#endregion

#region Alignment_Data_s_r
/// <summary>
/// Kind, then the metrics entry by value; CreateMetricsRecord writes into this entry's Metrics
/// through the record.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class MetricsRecord : NativeRecordBase
{
    public uint Kind;
    public MetricsEntry Metrics;
}
#endregion

#region AlignmentOKCount
/// <summary>
/// Wraps a single int.
/// </summary>
public struct Handle
{
    public int Value;
    public Handle(int value)
    {
        this.Value = value;
    }
}
#endregion


#region InformationAlignmentResultOKCount
/// <summary>
/// Kind, then the handle by value.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class HandleRecord : NativeRecordBase
{
    public uint Kind;
    public Handle Handle;
}
#endregion


#region AlignmentData
/// <summary>
/// Three fixed-size byte arrays of 3, 32 and 12 bytes, interleaved with scalars whose mixed sizes
/// bring padding under default layout.
/// </summary>
public struct Config
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] Prefix;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] Suffix;
    public int Count;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] Padding;
    public byte Flags;
    public uint Mask;
    public int Mode;
    public byte Level;
    public int Index;
    public int Low;
    public int High;
    public int Extra;
    public byte Lane;
    public byte Lane2;
    public short Tag;

    /// <summary>
    /// The arrays are stored by reference, not copied, and their lengths are not checked; pass
    /// arrays of 3, 32 and 12 bytes so they match their SizeConst values.
    /// </summary>
    public Config(byte[] prefix, byte[] suffix, int count, byte[] padding, byte flags, uint mask, int mode, byte level, int index, int low, int high, int extra, byte lane, byte lane2, short tag)
    {
        this.Prefix = prefix;
        this.Suffix = suffix;
        this.Count = count;
        this.Padding = padding;
        this.Flags = flags;
        this.Mask = mask;
        this.Mode = mode;
        this.Level = level;
        this.Index = index;
        this.Low = low;
        this.High = high;
        this.Extra = extra;
        this.Lane = lane;
        this.Lane2 = lane2;
        this.Tag = tag;
    }
}
#endregion

#region InformationAlignment
/// <summary>
/// Kind, then the config by value; its arrays stay shared with whatever the config was copied from.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public sealed class ConfigRecord : NativeRecordBase
{
    public uint Kind;
    public Config Config;
}
#endregion
