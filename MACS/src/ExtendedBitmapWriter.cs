/*
 * Adds a resource handle on top of DerivedBitmapWriter. Disposal releases that layer first and
 * then passes the same flag down the chain.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class ExtendedBitmapWriter : DerivedBitmapWriter, IRecordWriter2, IRecordWriter, IRecordReader, IResourceWriter
{
  protected unsafe NativeResource* ResourceHandle;

  private void ReleaseManaged()
  {
    this.ReleaseNative();
  }

  /// <summary>
  /// The finally block makes DerivedBitmapWriter's Dispose11 run even if this layer's release
  /// throws.
  /// </summary>
  protected override void Dispose11([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.ReleaseManaged();
      }
      finally
      {
        base.Dispose11(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseNative();
      }
      finally
      {
        base.Dispose11(false);
      }
    }
  }
}
