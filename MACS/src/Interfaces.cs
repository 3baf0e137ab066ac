/*
 * Declares the contracts between the program's parts: device sessions, tag creation and reading,
 * stream, block and archive writers, converters, packers, and factories that turn enum coordinates
 * into records. Most readers return results through ref parameters, so the caller supplies the
 * storage. Several readers split access into a method that fills a count and a method that fills
 * one TagRecord at an index. The interfaces that extend IDisposable can be used in using blocks.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Settings make a round trip as a ConfigBlock (SettingFlags plus MaskType). Status comes back as
/// an ItemDescriptor (ItemMode plus Access).
/// </summary>
public interface IDeviceSession : IDisposable
{
    ConfigBlock GetSettings();
    void SetSettings(ConfigBlock settings);
    ItemDescriptor GetStatus();
    void Reset();
}

public interface IResultSource
{
    ResultState GetResult();
}

/// <summary>
/// Each Create method takes a TagIdentifier and an array of one element type and returns the tag as
/// an ITagSource. The element type differs per method: byte, ushort, uint, Pair32Unsigned, sbyte,
/// short, int or Size2Int.
/// </summary>
public interface IVertexWriter
{
    ITagSource WriteBytes(TagIdentifier tag, byte[] data);
    ITagSource CreateByteArrayTag(TagIdentifier tag, byte[] data);
    ITagSource CreateUInt16Tag(TagIdentifier tag, ushort[] data);
    ITagSource CreateUInt32Tag(TagIdentifier tag, uint[] data);
    ITagSource CreateReferenceTag(TagIdentifier tag, Pair32Unsigned[] data);
    ITagSource CreateSByteTag(TagIdentifier tag, sbyte[] data);
    ITagSource CreateOctetTag(TagIdentifier tag, byte[] data);
    ITagSource CreateInt16Tag(TagIdentifier tag, short[] data);
    ITagSource CreateInt32Tag(TagIdentifier tag, int[] data);
    ITagSource CreateRationalTag(TagIdentifier tag, Size2Int[] data);
    ITagSource Finish(TagIdentifier tag);
}

public interface IDocumentReader
{
    HandleRecord OpenStream();
    ConfigRecord ReadHeader();
}

public interface IRecordWriter
{
    /// <summary>
    /// The count and the record both come back through ref, not as return values.
    /// </summary>
    void GetCount(ref int count);
    void GetRecord(int index, ref TagRecord record);
}

public interface ITagGroupReader
{
    /// <summary>
    /// Three groups, each with its own count and record method. These parallel the primary,
    /// secondary and tertiary lists passed to IPacketWriter.WriteTagLists.
    /// </summary>
    void ReadPrimaryCount(ref int count);
    void ReadPrimaryRecord(int index, ref TagRecord record);
    void ReadSecondaryCount(ref int count);
    void ReadSecondaryRecord(int index, ref TagRecord record);
    void ReadTertiaryCount(ref int count);
    void ReadTertiaryRecord(int index, ref TagRecord record);
}

public interface IStreamWriter : IDisposable
{
    void WriteHandle(IntPtr handle);
    void ReadBounds(ref RectangleShort bounds);
    void WriteEntries(FileEntry[] entries);
    void WriteNames(List<string> names);
    void ReadPosition(ref long position);
    void Flush();
    void Close();
    void Begin();
    void End();
    void SetPosition(long position);
    void SetWidth(int width);
    void SetHeight(int height);
    /// <summary>
    /// Four separate values come back through ref in one call.
    /// </summary>
    void ReadInfo(ref long id, ref short kind, ref long size, ref DateTime time);
    void ReadSize(ref int width, ref int height);
    void WriteBlock(int offset, int length, byte[] data);
    void ReadPair(ref Pair32Flags pair);
    void SetRange(long start, long end);
}

public interface IBlockStore : IDisposable
{
    ChannelInfo OpenBlock();
    MemoryStream ReadPrimaryBlock(int offset, int length);
    void WriteBlock(int offset, int length, byte[] data);
    MemoryStream ReadSecondaryBlock(int offset, int length);
    void WriteSecondaryBlock(int offset, int length, byte[] data);
    void WriteTertiaryBlock(int offset, int length, byte[] data);
    MemoryStream ReadTertiaryBlock(int offset, int length);
}

public interface ICommandQueue : IDisposable
{
    /// <summary>
    /// value is a ValueType, so a struct passed here is boxed.
    /// </summary>
    void Enqueue(NativeFileInfo info, uint command, ValueType value);
}

public interface IPropertyResolver
{
    /// <summary>
    /// Metrics, style and cell records resolve into a RegisterSet of ten uints. Color, placement
    /// and geometry records resolve into a Pair32.
    /// </summary>
    void ResolveMetrics(MetricsRecord record, ref RegisterSet registers);
    void ResolveStyle(StyleRecord record, ref RegisterSet registers);
    void ResolveCell(CellRecord record, ref RegisterSet registers);
    void ResolveColor(ColorRecord record, ref Pair32 pair);
    void ResolvePlacement(PlacementRecord record, ref Pair32 pair);
    void ResolveGeometry(GeometryRecord record, ref Pair32 pair);
}

public interface IMemoryMapper : IDisposable
{
    void MapRange(uint id, uint size, IntPtr target);
    void MapBuffer(uint id, IntPtr source, IntPtr target);
    /// <summary>
    /// A raw uint* parameter means callers need an unsafe context.
    /// </summary>
    unsafe void MapPointer(uint id, IntPtr source, long size, uint* result, IntPtr target);
}

public interface IRecordReader
{
    void ReadCount(ref int count);
    void ReadRecord(int index, ref TagRecord record);
}

public interface IArchiveWriter : IDisposable
{
    void WriteName(string name);
    void WriteData(byte[] data);
    void WriteStream(MemoryStream stream);
    void Commit();
    Vector4Unsigned GetVector();
    /// <summary>
    /// SetVector takes the Vector4Unsigned by ref, while GetVector returns a copy.
    /// </summary>
    void SetVector(ref Vector4Unsigned vector);
    /// <summary>
    /// Each color kind (true color, monochrome, palette) has a pair of methods: one that creates a
    /// stream from a width and height, and one that writes blocks by offset and length.
    /// </summary>
    MemoryStream CreateTrueColorStream(int width, int height);
    void WriteTrueColorBlock(int offset, int length, byte[] data);
    MemoryStream CreateMonochromeStream(int width, int height);
    void WriteMonochromeBlock(int offset, int length, byte[] data);
    MemoryStream CreatePaletteStream(int width, int height);
    void WritePaletteBlock(int offset, int length, byte[] data);
}

public interface IStreamTransformer : IDisposable
{
    MemoryStream ConvertStream(MemoryStream source, ResourceEntry entry, ImageTagSet tags);
    MemoryStream ConvertStreamWithMode(MemoryStream source, ResourceEntry entry, ImageTagSet tags, Mask mask);
    MemoryStream ConvertStreamPair(MemoryStream source, MemoryStream second, ResourceEntry entry, ImageTagSet tags, Mask mask);
    MemoryStream Transform(MemoryStream source);
}

public interface IQueryBuilder
{
    /// <summary>
    /// Both builders return their result as a Range64 of Start and End.
    /// </summary>
    Range64 BuildList(List<string> names, Rectangle2 area);
    Range64 BuildSingle(string name, CountHolder holder);
}

public interface IDeviceFactory
{
    /// <summary>
    /// Each method pairs a row enum with a column enum, which sets the named coordinates. CellRow
    /// is 0 to 1, and the columns and sub-indexes are 0 to 2, 0 to 4 or 0 to 5.
    /// </summary>
    CellRecord CreateCell1(CellRow row, CellColumn column);
    CellRecord CreateCell2(CellRow row, CellColumn column);
    CellRecord CreateCell3(CellRow row, CellColumn column);
    CellRecord CreateCell4(CellRow row, CellColumn column);
    CellRecord CreateCell5(CellRow row, CellColumn column);
    CellRecord CreateSubCell(CellRow row, CellSubIndex index);
    CellRecord CreateCell6(CellRow row, CellColumn column);
    StyleRecord CreateStyle1(StyleRow row, StyleColumn column);
    StyleRecord CreateStyle2(StyleRow row, StyleColumn column);
    StyleRecord CreateStyle3(StyleRow row, StyleColumn column);
    StyleRecord CreateStyle4(StyleRow row, StyleColumn column);
    StyleRecord CreateStyle5(StyleRow row, StyleColumn column);
    StyleRecord CreateStyle6(StyleRow row, StyleColumn column);
    StyleRecord CreateStyle7(StyleRow row, StyleColumn column);
    StyleRecord CreateStyle8(StyleRow row, StyleColumn column);
    GlyphRecord CreateGlyph1(GlyphRow row, GlyphColumn column);
    GlyphRecord CreateGlyph2(GlyphRow row, GlyphColumn column);
    GlyphRecord CreateGlyph3(GlyphRow row, GlyphColumnB column);
    GlyphRecord CreateGlyph4(GlyphRow row, GlyphColumnB column);
    GlyphRecord CreateGlyph5(GlyphRow row, GlyphColumnC column);
    GlyphRecord CreateGlyph6(GlyphRow row, GlyphColumnC column);
    /// <summary>
    /// One overload takes four explicit uint edges. The other takes a Flag and a MetricsColumn,
    /// which pick a metrics row as Flag × 2 + column.
    /// </summary>
    MetricsRecord CreateMetrics(uint left, uint top, uint right, uint bottom);
    MetricsRecord CreateMetrics(Flag flag, MetricsColumn column);
    MetricsRecord CreatePrimaryMetrics(Flag flag);
    MetricsRecord CreateSecondaryMetrics(Flag flag);
}

/// <summary>
/// Internal, and restricted to struct elements. The get/set array adds typed storage on top of
/// ITagSource.
/// </summary>
internal interface IDataHolder<T> : ITagSource where T : struct
{
    T[] Data
    {
        get;
        set;
    }
}

public interface IPacketWriter : IDisposable
{
    void WriteInt(MemoryStream stream, int value);
    void WriteValue(MemoryStream stream, ValueType value);
    void WriteTagLists(MemoryStream stream, List<TagRecord> primary, List<TagRecord> secondary, List<TagRecord> tertiary, int count);
    void WriteTrailer(MemoryStream stream, ValueType value);
}

public interface ICounter
{
    int Count();
}

public interface ITagSource
{
    ushort TagID
    {
        get;
    }

    TagFormat TagFormat
    {
        get;
    }

    /// <summary>
    /// DataNum is a ushort, so it can report at most 65535.
    /// </summary>
    ushort DataNum
    {
        get;
    }

    T[] GetData<T>() where T : struct;
    byte[] GetBytes();
    /// <summary>
    /// Raw pointers are passed for both the destination and the length, so callers must be in an
    /// unsafe context.
    /// </summary>
    unsafe void CopyTo(byte* destination, uint* length);
}

public interface IStreamPacker : IDisposable
{
    void Pack(MemoryStream source, string name, ResourceEntry entry, MemoryStream destination);
}

public interface IRecordWriter2
{
    void WriteHeader(NativeImageHeader header);
    void WriteBlock(int offset, int length, byte[] data);
    void ReadCount(ref int count);
    void ReadLength(int index, ref int length);
    /// <summary>
    /// Takes a group number as well as an index, unlike IRecordReader.ReadRecord.
    /// </summary>
    void ReadRecord(int group, int index, ref TagRecord record);
}

public interface IResourceFactory
{
    RectRecord CreateRect(RectIndex index);
    LabelRecord CreateLabel(RectIndex index);
    PlacementRecord CreatePlacement(PlacementIndex index);
    PlacementRecord CreateAltPlacement(PlacementIndex index);
    ColorRecord CreateColor(ColorIndex index);
    GeometryRecord CreateGeometry(GeometryIndex index);
}

public interface IReportWriter : IDisposable
{
    void WriteTitle(string title);
    void WriteBody(MemoryStream stream);
    void WriteSection(ref ExtendedHeader2 header, MemoryStream stream);
    void Flush();
}

/// <summary>
/// NativeBufferHandle implements this interface. Its GetHandle wraps the NativeHandle pointer in an
/// IntPtr.
/// </summary>
public interface INativeHandle : IDisposable
{
    void Release();
    void Configure(ValueType value);
    DeviceDescriptor GetDescriptor();
    void SetDescriptor(ValueType value);
    IntPtr GetHandle();
}
