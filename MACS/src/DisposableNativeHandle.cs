/*
 * Holds native object and packer pointers; both disposal paths end in ReleaseNative, and disposing
 * with true goes through ReleaseManaged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class DisposableNativeHandle : IStreamPacker
{
  private unsafe NativeObject* ObjectPointer;
  private unsafe NativePacker* PackerPointer;

  private void ReleaseManaged()
  {
    this.ReleaseNative();
  }

  protected virtual void Dispose3([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseManaged();
    else
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose3(true);
    GC.SuppressFinalize((object) this);
  }
}
