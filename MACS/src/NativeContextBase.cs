/*
 * Holds native object and context pointers together with config and source descriptors; both
 * disposal paths end in ReleaseNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class NativeContextBase : IDeviceSession
{
  protected unsafe NativeObject* ObjectPointer;
  protected unsafe NativeContext* ContextPointer;
  protected ConfigBlock ConfigState;
  protected ItemDescriptor SourceInfo;

  private void ReleaseManaged()
  {
    this.ReleaseNative();
  }

  protected virtual void Dispose7([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseManaged();
    else
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose7(true);
    GC.SuppressFinalize((object) this);
  }
}
