/*
 * Holds native header, info and table pointers; disposing with true calls ReleaseNative, then
 * suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class CodecHandleBase : ICommandQueue
{
  protected unsafe NativeObject* HeaderPointer;
  protected unsafe NativeCodecInfo* InfoPointer;
  protected unsafe NativeCodecTable* TablePointer;

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}
