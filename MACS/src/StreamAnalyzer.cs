/*
 * Holds the results of a native stream analysis: an event record, three attribute lists, a
 * timestamp and metadata, each read back through a getter. Reset clears the native analyzer when a
 * handle exists and always empties the managed results. Each indexed getter turns an index at or
 * past the end into a ParameterException that carries an error code. Both disposal paths end in
 * ReleaseNative.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class StreamAnalyzer : IDeviceSession2
{
  protected EventRecord Info;
  protected readonly List<MappingEntry> VideoAttributes;
  protected readonly List<ColorSlot> AudioAttributes;
  protected readonly List<ColorRef> ExtAttributes;
  protected DateTime Timestamp;
  protected FlagPair Metadata;
  protected unsafe NativeStreamAnalyzer* Handle;
  protected unsafe NativeObject* Buffer;

  private void ReleaseManaged()
  {
    this.ReleaseNative();
  }

  /// <summary>
  /// The native reset is skipped when Handle is null, but ClearCollections runs either way.
  /// </summary>
  public virtual unsafe void Reset()
  {
    if (this.Handle != null)
      NativeMethods.ResetAnalyzer(this.Handle);
    this.ClearCollections();
  }

  public virtual EventRecord GetInfo()
  {
    EventRecord info = this.Info;
    return info;
  }

  /// <summary>
  /// Only the upper bound is checked. With 3 entries, index 3 raises ParameterException, while a
  /// negative index reaches the List indexer, which throws ArgumentOutOfRangeException.
  /// </summary>
  public virtual MappingEntry GetVideoAttribute(int index)
  {
    int num = 0;
    if (index >= this.VideoAttributes.Count)
      num = -2147024809;
    if (num < 0)
      throw new ParameterException("IStreamAnalyzer::GetVideoAttr().", num, (Exception) null);
    MappingEntry entry = this.VideoAttributes[index];
    return entry;
  }

  /// <summary>
  /// Applies the same bounds rule as GetVideoAttribute to AudioAttributes.
  /// </summary>
  public virtual ColorSlot GetAudioAttribute(int index)
  {
    int num = 0;
    if (index >= this.AudioAttributes.Count)
      num = -2147024809;
    if (num < 0)
      throw new ParameterException("IStreamAnalyzer::GetAudioAttr().", num, (Exception) null);
    ColorSlot slot = this.AudioAttributes[index];
    return slot;
  }

  /// <summary>
  /// Applies the same bounds rule to ExtAttributes.
  /// </summary>
  public virtual ColorRef GetExtAttribute(int index)
  {
    int num = 0;
    if (index >= this.ExtAttributes.Count)
      num = -2147024809;
    if (num < 0)
      throw new ParameterException("IStreamAnalyzer::GetExtExAttr().", num, (Exception) null);
    ColorRef colorRef = this.ExtAttributes[index];
    return colorRef;
  }

  public virtual DateTime GetTimestamp()
  {
    DateTime timestamp = this.Timestamp;
    return timestamp;
  }

  public virtual FlagPair GetMetadata()
  {
    FlagPair metadata = this.Metadata;
    return metadata;
  }

  /// <summary>
  /// Info is replaced with a new record, while the readonly lists are emptied in place rather than
  /// swapped out.
  /// </summary>
  protected void ClearCollections()
  {
    this.Info = new EventRecord();
    this.VideoAttributes.Clear();
    this.AudioAttributes.Clear();
    this.ExtAttributes.Clear();
  }

  protected virtual void Dispose6([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseManaged();
    else
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose6(true);
    GC.SuppressFinalize((object) this);
  }
}
