#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Every member returns void and passes results back through ref parameters, so the caller must
/// assign each ref argument before the call, as C# requires.
/// </summary>
public interface IStreamChannel : IDisposable
{
    void Attach(IntPtr handle);
    void GetBounds(ref RectangleShort bounds);
    void GetPrimaryPair(ref Pair32Flags pair);
    void GetSecondaryPair(ref Pair32Flags pair);
    /// <summary>
    /// The count is a separate uint and is not read from the lengths of the names and entries
    /// arrays.
    /// </summary>
    void AddImageLayer(ref ShortRecord header, ref ExtendedRecord record, uint count, FileNameHeader[] names, FileEntryHeader[] entries);
    void AddTextLayer(ref ExtendedRecord record, uint count, ExtendedHeader[] headers);
    void AddRegionLayer(ref ExtendedRecord record, uint count, FileEntryHeader[] entries);
    void GetPosition(ref long position);
    void SetRange(long start, long end);
    void Begin();
    void End();
    void Open();
    void Close();
    void Seek(long position);
    void Commit();
    void Reset();
    void GetLength(ref long length);
    void GetSize(ref uint width, ref uint height);
    /// <summary>
    /// The data array comes with an explicit offset and length instead of a slice, which is the
    /// same shape as WriteBlock elsewhere.
    /// </summary>
    void WriteBlock(int offset, int length, byte[] data);
    void Detach();
}

public interface IDeviceSession2 : IDisposable
{
    void Open(string name, IntPtr handle);
    void Select(string name);
    void Reset();
    EventRecord GetInfo();
    MappingEntry GetVideoAttribute(int index);
    ColorSlot GetAudioAttribute(int index);
    ColorRef GetExtAttribute(int index);
    DateTime GetTimestamp();
    FlagPair GetMetadata();
    /// <summary>
    /// The position is a long, so offsets beyond the int range can be requested here even though
    /// the block writers take int offsets.
    /// </summary>
    MemoryStream ReadStream(long position);
    NativeRecordBase GetPrimaryRecord(int index);
    NativeRecordBase GetSecondaryRecord(int index);
    DeviceCapability GetCapability();
    ValueRecord GetValue(long id);
}

public interface IResourceBase : IDisposable
{
    void Initialize();
    /// <summary>
    /// The three NativeRecordBase arguments are passed separately, so their order matters.
    /// </summary>
    void Setup(DataFormat format, NativeRecordBase tagCount, NativeRecordBase threadInfo, NativeRecordBase threadCount, long commArea, long commSize, IntPtr extraInfo);
    /// <summary>
    /// This overload takes an INativeHandle wrapper, while IStreamChannel.Attach takes a raw
    /// IntPtr.
    /// </summary>
    void Attach(INativeHandle handle);
    void MoveImage(ref ExtendedRecord record, uint count, FileNameHeader[] names, FileEntryHeader[] entries);
    void MoveBlock(ref ExtendedRecord record, uint count, ExtendedHeader[] headers);
    void MoveRegion(ref ExtendedRecord record, uint count, FileEntryHeader[] entries);
    void Query(QueryType type, string[] tagIds, QueryStep step, IResultSource source);
    /// <summary>
    /// All values are passed by ref, so the implementation reads and updates them in the same call.
    /// </summary>
    void Gate(ref DeviceState state, ref long startTime, ref long endTime, ref uint gain, ref GammaLevel gamma);
    void GetDebugCode(ref uint debugCode, ref long setTime);
    void ReadTags();
    void Release();
}
