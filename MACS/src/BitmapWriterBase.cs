/*
 * Takes source bytes and produces streams sized for a 14-byte block, a 40-byte block and padded
 * pixel rows, which WriteTrueColorBitmap or WritePaletteBitmap then fill. Either disposal path
 * ends in ReleaseNative.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class BitmapWriterBase : IArchiveWriter
{
  protected unsafe NativeObject* HeaderPointer;
  protected unsafe NativeObject* DataPointer;
  protected unsafe NativeBitmapHeader* PaletteHeaderPointer;

  private void ReleaseManaged()
  {
    this.ReleaseNative();
  }

  public virtual void WriteStream(MemoryStream source)
  {
    // ToArray copies the stream's contents, so WriteData never sees the caller's buffer.
    this.WriteData(source.ToArray());
  }

  public virtual MemoryStream CreateTrueColorStream(int width, int height)
  {
    MemoryStream result = (MemoryStream) null;
    result = new MemoryStream();
    int num1 = 0;
    int num2 = 14;
    int num3 = num1 + num2;
    int num4 = 40;
    int num5 = num3 + num4;
    // At 3 bytes per pixel, each row is rounded up to a multiple of 4 bytes. Width 5, height 2: 15
    // rounds up to 16, times 2 is 32, and the total is 14 + 40 + 32 = 86.
    int num6 = (width * 24 / 8 + 3 >> 2 << 2) * height;
    int num7 = num5 + num6;
    ((Stream) result).SetLength((long) num7);
    // GetBuffer exposes the backing array, which SetLength has already grown to hold the full
    // size, so the bitmap is written in place.
    this.WriteTrueColorBitmap(width, height, result.GetBuffer());
    return result;
  }

  public virtual MemoryStream CreatePaletteStream(int width, int height)
  {
    MemoryStream result = (MemoryStream) null;
    result = new MemoryStream();
    int num1 = 0;
    int num2 = 14;
    int num3 = num1 + num2;
    int num4 = 40;
    int num5 = num3 + num4;
    // At 1 byte per pixel plus a fixed 1024 bytes: width 5, height 2 gives 8 × 2 + 1024 = 1040,
    // for a total of 1094.
    int num6 = (width * 8 / 8 + 3 >> 2 << 2) * height + 1024;
    int num7 = num5 + num6;
    ((Stream) result).SetLength((long) num7);
    this.WritePaletteBitmap(width, height, result.GetBuffer());
    return result;
  }

  protected virtual void Dispose11([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseManaged();
    else
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose11(true);
    GC.SuppressFinalize((object) this);
  }
}
