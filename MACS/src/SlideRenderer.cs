/*
 * Wraps a native slide player reached through ContextPointer, together with a window handle stored
 * in ContextHandle. AddTextLayer and Detach both refuse to run without the player pointer and
 * report this through ParameterException. Detach then works on a window related to the stored
 * handle. Both disposal paths end in ReleaseNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class SlideRenderer : IStreamChannel
{
  protected unsafe NativeObject* SourcePointer;
  protected unsafe NativeObject* TargetPointer;
  protected unsafe NativeSlidePlayer* ContextPointer;
  protected nint ContextHandle;

  private void ReleaseManaged()
  {
    this.ReleaseNative();
  }

  /// <summary>
  /// Throws ParameterException when ContextPointer is null.
  /// </summary>
  public virtual unsafe void AddTextLayer(ref ExtendedRecord record, uint count, ExtendedHeader[] headers)
  {
    int num = 0;
    if (this.ContextPointer == null)
      throw new ParameterException("SlidePlayerWrapperCLI I/F Pointer is null.", -2147467262, (Exception) null);
    if (num < 0)
      throw new ParameterException("SlidePlayerWrapperCLI::AddTextlayer().", num, (Exception) null);
  }

  /// <summary>
  /// Requires ContextPointer even though it acts only on the window in ContextHandle, and returns
  /// quietly when that handle is not a window. Otherwise it asks GetWindow for a related window
  /// using flag 5; if the result is a window, it calls SetWindowState with zeros and then
  /// UpdateWindow on it.
  /// </summary>
  public virtual unsafe void Detach()
  {
    if (this.ContextPointer == null)
      throw new ParameterException("SlidePlayerWrapperCLI I/F Pointer is null.", -2147467262, (Exception) null);
    NativeWindow* window = (NativeWindow*) (void*) (IntPtr) this.ContextHandle;
    if (NativeMethods.IsWindow(window) == 0)
      return;
    NativeWindow* child = NativeMethods.GetWindow(window, 5U);
    if (NativeMethods.IsWindow(child) != 0)
    {
      NativeMethods.SetWindowState(child, 0, 0);
      NativeMethods.UpdateWindow(child);
    }
  }

  protected virtual void Dispose9([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseManaged();
    else
      this.ReleaseNative();
  }

  public void Dispose()
  {
    this.Dispose9(true);
    GC.SuppressFinalize((object) this);
  }
}
