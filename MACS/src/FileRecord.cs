/*
 * Holds a file's name, three timestamps, metadata, description, location, a status byte, length
 * and content stream, and reports a result state through GetResult.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

/// <summary>
/// Managed file record; Kind starts as Invalid, and disposing frees nothing since ReleaseNative is
/// empty.
/// </summary>
public class FileRecord : IResultSource, System.IDisposable
{
  public string Name;
  public DateTime Created;
  public DateTime Modified;
  public DateTime Accessed;
  public FlagPair Metadata;
  public string Description;
  public LocationInfo Location;
  public byte Status;
  public long Length;
  public System.IO.MemoryStream Content;
  /// <summary>
  /// Protected so subclasses can set it; GetResult returns its current value.
  /// </summary>
  protected ResultState Kind;

  public FileRecord()
  {
    this.Kind = ResultState.Invalid;
  }

  private void ReleaseNative()
  {
  }

  public virtual ResultState GetResult()
  {
    ResultState kind = this.Kind;
    return kind;
  }

  /// <summary>
  /// Virtual so a subclass can add cleanup; Dispose passes true and then suppresses finalization.
  /// </summary>
  protected virtual void Dispose12([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose12(true);
    GC.SuppressFinalize((object) this);
  }
}
