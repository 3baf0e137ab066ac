/*
 * Extends BitmapWriterBase with its own native pointers. Its disposal releases its own state first
 * and then defers to the base class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class DerivedBitmapWriter : BitmapWriterBase, IRecordWriter2, IRecordWriter, IRecordReader, IBlockStore, IBitmapWriterEx
{
  private unsafe NativeWriter* WriterPointer;
  private unsafe NativeEncoder* EncoderPointer;
  private unsafe NativeStream* StreamPointer;
  private unsafe NativeWriterContext* WriterContextPointer;

  private void ReleaseManaged()
  {
    this.ReleaseNative();
  }

  /// <summary>
  /// The finally blocks make the base class's Dispose11 run with the same flag even if this class's
  /// own release throws.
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
