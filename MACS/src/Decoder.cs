/*
 * Decoder that holds native buffer pointers and image geometry; AllocatePlanes places three equal
 * planes in a single allocation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Decoder : IReportWriter
{
  protected unsafe NativeObject* OutputPointer;
  protected unsafe NativeObject* InputPointer;
  protected unsafe NativeObject* ScratchPointer;
  protected unsafe NativeBitmapHeader* HeaderPointer;
  protected unsafe NativeDecoderContext* ContextPointer;
  protected unsafe NativeDecoderState* StatePointer;
  protected unsafe NativePlaneLayout* ImageHeaderPointer;
  protected unsafe byte* PlanePointer;
  protected unsafe byte* BufferPointer;
  protected int Width;
  protected int Height;
  protected int Stride;
  protected int Channels;

  /// <summary>
  /// Rounds each row up to a multiple of 4 bytes. Width 10, height 5 gives stride 12, a plane of 60
  /// bytes and a block of 180. Layout offsets 0, 4 and 8 receive the plane addresses, each one
  /// plane further on; offsets 12 to 20 receive the strides; 24 and 28 width and height; 32 and 36
  /// zero. Always returns 0.
  /// </summary>
  private unsafe int AllocatePlanes(NativePlaneLayout* layout, int width, int height)
  {
    int num = 0;
    uint num1 = (uint) (width + 3 >> 2 << 2);
    uint num2 = num1 * (uint) height;
    byte* buf = (byte*) NativeMethods.Allocate(num2 * 3U);
    this.BufferPointer = buf;
    byte* fields = (byte*) layout;
    *(int*) (fields + 32) = 0;
    *(int*) (fields + 36) = 0;
    *(int*) (fields + 24) = width;
    *(int*) (fields + 28) = height;
    *(int*) (fields + 12) = (int) num1;
    *(int*) (fields + 16) = (int) num1;
    *(int*) (fields + 20) = (int) num1;
    *(int*) fields = (int) this.BufferPointer;
    *(int*) (fields + 4) = *(int*) fields + (int) num2;
    *(int*) (fields + 8) = *(int*) (fields + 4) + (int) num2;
    return num;
  }

  protected virtual void Dispose2([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose2(true);
    GC.SuppressFinalize((object) this);
  }
}
