/*
 * Holds native input, output and processor pointers; both disposal paths end in ReleaseNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class StreamProcessor : IStreamWriter
{
  private unsafe NativeObject* InputPointer;
  private unsafe NativeObject* OutputPointer;
  private unsafe NativeProcessor* ProcessorPointer;

  private void ReleaseManaged()
  {
    this.ReleaseNative();
  }

  protected virtual void Dispose13([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseManaged();
    else
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose13(true);
    GC.SuppressFinalize((object) this);
  }
}
