/*
 * Converts image streams and merges tag tables. Three public entry points check their arguments
 * and forward to ConvertCore, each placing the streams in different argument slots along with a
 * mask. Transform runs a stream through a new BitmapWriterBase and returns a 24-bit stream sized
 * to the dimensions that writer reports. MergeTagTables combines two native tag table sets into a
 * target set, slot by slot, and filters each slot with its own section of a filter set. Disposing
 * with true calls ReleaseNative.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class BitmapConverter : IStreamTransformer
{
  private unsafe NativeObject* ObjectPointer;
  private unsafe NativeConverter* ConverterPointer;
  private unsafe NativeWriter* WriterPointer;
  private unsafe byte* BufferPointer;
  private unsafe NativeResource* ResourcePointer;

  /// <summary>
  /// The null checks use the non-short-circuit |, so all three are evaluated, and any null returns
  /// null instead of throwing. Here the source goes into ConvertCore's second stream slot, the
  /// first slot is null, and the mask is Mask.None.
  /// </summary>
  public virtual MemoryStream ConvertStream(MemoryStream source, ResourceEntry entry, ImageTagSet tags)
  {
    return !(source == null | entry == null | tags == null) ? this.ConvertCore((MemoryStream) null, source, entry, tags, Mask.None) : (MemoryStream) null;
  }

  /// <summary>
  /// Uses the same checks as ConvertStream, but the source takes the first slot, the second slot is
  /// null, and the caller's mask is passed on.
  /// </summary>
  public virtual MemoryStream ConvertStreamWithMode(MemoryStream source, ResourceEntry entry, ImageTagSet tags, Mask mask)
  {
    return !(source == null | entry == null | tags == null) ? this.ConvertCore(source, (MemoryStream) null, entry, tags, mask) : (MemoryStream) null;
  }

  /// <summary>
  /// Both streams are required; a null for either stream, the entry or the tags returns null.
  /// </summary>
  public virtual MemoryStream ConvertStreamPair(MemoryStream first, MemoryStream second, ResourceEntry entry, ImageTagSet tags, Mask mask)
  {
    return !(first == null | second == null | entry == null | tags == null) ? this.ConvertCore(first, second, entry, tags, mask) : (MemoryStream) null;
  }

  /// <summary>
  /// Builds a new writer on each call, feeds it the source bytes, reads back its dimensions and
  /// asks it for a true-color stream of that width and height.
  /// </summary>
  public virtual MemoryStream Transform(MemoryStream source)
  {
    IArchiveWriter writer = (IArchiveWriter) null;
    MemoryStream memoryStream;
    try
    {
      writer = (IArchiveWriter) new BitmapWriterBase();
      writer.WriteStream(source);
      Vector4Unsigned size = new Vector4Unsigned();
      writer.ReadDimensions(ref size);
      memoryStream = writer.CreateTrueColorStream((int) size.X, (int) size.Y);
    }
    finally
    {
      // The finally block commits and disposes the writer whether or not an earlier step threw;
      // writer is still null only if construction failed.
      if (writer != null)
      {
        writer.Commit();
        IDisposable disposable = writer as IDisposable;
        if (disposable != null)
          disposable.Dispose();
      }
    }
    return memoryStream;
  }

  /// <summary>
  /// Each set is read as five 8-byte slots at offsets 0, 8, 16, 24 and 32, each holding a 4-byte
  /// value read as int followed by a 4-byte unsigned count. The slot at offset k uses the filter
  /// section at k × 1024 bytes: slot 24 pairs with filter offset 24576, and slot 0 uses the start
  /// of the filter set.
  /// </summary>
  private unsafe void MergeTagTables(NativeTagTableSet* target, NativeTagTableSet* first, NativeTagTableSet* second, NativeTagFilterSet* filters, ImageTagSet.DecodeFlags flags)
  {
    byte* targetBytes = (byte*) target;
    byte* firstBytes = (byte*) first;
    byte* secondBytes = (byte*) second;
    byte* filterBytes = (byte*) filters;
    this.MergeTagTable((NativeTag**) targetBytes, (uint*) (targetBytes + 4), *(int*) firstBytes, *(uint*) (firstBytes + 4), *(int*) secondBytes, *(uint*) (secondBytes + 4), (NativeTagFilter*) filters);
    // A null filter set gives every slot a null filter; the first call is already null because
    // filters is passed directly.
    this.MergeTagTable((NativeTag**) (targetBytes + 8), (uint*) (targetBytes + 12), *(int*) (firstBytes + 8), *(uint*) (firstBytes + 12), *(int*) (secondBytes + 8), *(uint*) (secondBytes + 12), filters == null ? (NativeTagFilter*) null : (NativeTagFilter*) (filterBytes + 8192));
    this.MergeTagTable((NativeTag**) (targetBytes + 24), (uint*) (targetBytes + 28), *(int*) (firstBytes + 24), *(uint*) (firstBytes + 28), *(int*) (secondBytes + 24), *(uint*) (secondBytes + 28), filters == null ? (NativeTagFilter*) null : (NativeTagFilter*) (filterBytes + 24576));
    // With SkipAuxiliary set, the target slot at offset 16 is zeroed instead of merged, and both
    // inputs for that slot are ignored.
    if ((flags & ImageTagSet.DecodeFlags.SkipAuxiliary) == ImageTagSet.DecodeFlags.SkipAuxiliary)
    {
      *(uint*) (targetBytes + 16) = 0U;
      *(uint*) (targetBytes + 20) = 0U;
    }
    else
      this.MergeTagTable((NativeTag**) (targetBytes + 16), (uint*) (targetBytes + 20), *(int*) (firstBytes + 16), *(uint*) (firstBytes + 20), *(int*) (secondBytes + 16), *(uint*) (secondBytes + 20), filters == null ? (NativeTagFilter*) null : (NativeTagFilter*) (filterBytes + 16384));
    this.MergeTagTable((NativeTag**) (targetBytes + 32), (uint*) (targetBytes + 36), *(int*) (firstBytes + 32), *(uint*) (firstBytes + 36), *(int*) (secondBytes + 32), *(uint*) (secondBytes + 36), filters == null ? (NativeTagFilter*) null : (NativeTagFilter*) (filterBytes + 32768));
  }

  protected virtual void Dispose8([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose8(true);
    GC.SuppressFinalize((object) this);
  }
}
