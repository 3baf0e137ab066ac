// The classes of DeviceSessionTypes.cs that hold pointers to the native session/device/stream library (and
// IFileHandle, whose DisposableChannel is the base of those native channel classes), moved out of
// DeviceSessionTypes.cs unchanged so that the rest of the file builds. Not compiled: the native types and
// the members that did the work are in the absent pieces.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Owns one native buffer. Both dispose paths end in ReleaseBuffer, which frees the buffer through
/// NativeModule.DeleteBuffer and then clears the field.
/// </summary>
public class BufferHolder : IDisposable
{
  /// <summary>
  /// Null means the buffer was never set or has already been released; ReleaseBuffer relies on this
  /// to skip the delete.
  /// </summary>
  private unsafe NativeBuffer* buffer;

  private void Cleanup()
  {
    this.ReleaseBuffer();
  }

  private unsafe void ReleaseBuffer()
  {
    // The null check makes a second Dispose, or a dispose after an earlier release, do nothing.
    if (this.buffer != null)
    {
      NativeBuffer* buffer = this.buffer;
      void* ptr;
      if (buffer != null)
        ptr = NativeModule.DeleteBuffer(buffer, 1u);
      else
        ptr = null;
      // Clearing the pointer after the delete keeps a later call from passing the same buffer to
      // DeleteBuffer again.
      this.buffer = null;
    }
  }

  /// <summary>
  /// With disposing true the release goes through Cleanup; with false it calls ReleaseBuffer
  /// directly. Either way the buffer is freed once.
  /// </summary>
  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Cleanup();
    }
    else
    {
      this.ReleaseBuffer();
    }
  }

  public void Dispose()
  {
    this.DisposeCore(true);
    // Runs only after DisposeCore(true) has returned, so the runtime is told to skip finalization
    // only once the buffer is gone.
    GC.SuppressFinalize((object) this);
  }
}

/// <summary>
/// Registers and unregisters channels and sessions under a path. Each operation has a second form
/// that also takes an IntPtr handle.
/// </summary>
public interface IFileHandle : IDisposable
{
  void AddChannel(string path, DisposableChannel pVal);

  void AddChannelWithHandle(string path, IntPtr ppdisp, DisposableChannel pVal);

  void RemoveChannel(string path, DisposableChannel pVal);

  void RemoveChannelWithHandle(string path, IntPtr ppdisp, DisposableChannel pVal);

  void AddSession(string path, ISessionCore pVal);

  void AddSessionWithHandle(string path, IntPtr ppdisp, ISessionCore pVal);

  void RemoveSession(string path, ISessionCore pVal);

  void RemoveSessionWithHandle(string path, IntPtr ppdisp, ISessionCore pVal);
}

internal partial class SessionBase : ISessionCore
{
  /// <summary>
  /// Native session released by ReleaseNative, from both branches of DisposeCore.
  /// </summary>
  private unsafe NativeSession* nativeSession;

  private void Cleanup()
  {
    this.ReleaseNative();
  }

  /// <summary>
  /// Has an empty body in this class, so calling it changes nothing.
  /// </summary>
  public virtual void SetMode(int lPath)
  {
  }

  /// <summary>
  /// Returns 0 for every position in this class.
  /// </summary>
  public virtual int GetStatusCode(uint ui32Position)
  {
    int num = 0;
    return num;
  }

  /// <summary>
  /// Returns 0 for every drive number in this class.
  /// </summary>
  public virtual int GetResultCount(int nDrive)
  {
    int num = 0;
    return num;
  }

  /// <summary>
  /// Follows the same pattern as BufferHolder: a true argument goes through Cleanup, a false one
  /// calls ReleaseNative directly.
  /// </summary>
  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.Cleanup();
    }
    else
    {
      this.ReleaseNative();
    }
  }

  public void Dispose()
  {
    this.DisposeCore(true);
    GC.SuppressFinalize((object) this);
  }
}

internal partial class ProtocolHandle : IProtocolPort
{
  /// <summary>
  /// Native stream pointer, released through Cleanup or ReleaseNative depending on the dispose
  /// argument.
  /// </summary>
  private unsafe NativeStream* nativeStream;

  private void Cleanup()
  {
    this.ReleaseNative();
  }

  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.Cleanup();
    }
    else
    {
      this.ReleaseNative();
    }
  }

  public void Dispose()
  {
    this.DisposeCore(true);
    GC.SuppressFinalize((object) this);
  }
}

internal partial class ImageDevice : IImageSource
{
  private unsafe NativeImage* nativeImage;

  private void Cleanup()
  {
    this.ReleaseNative();
  }

  /// <summary>
  /// Returns 0 in this class, whatever the device state.
  /// </summary>
  public virtual ushort GetImageFrameRate()
  {
    ushort num = 0;
    return num;
  }

  /// <summary>
  /// Has an empty body in this class, so pdwResultNum keeps the value the caller passed.
  /// </summary>
  public virtual void ReadImageBlockData(int iServerHandle, ValueType[] apageInfo, ref uint pdwResultNum)
  {
  }

  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.Cleanup();
    }
    else
    {
      this.ReleaseNative();
    }
  }

  public void Dispose()
  {
    this.DisposeCore(true);
    GC.SuppressFinalize((object) this);
  }
}

internal partial class StreamHandle : IStreamSource
{
  private unsafe NativeFile* nativeFile;

  private void Cleanup()
  {
    this.ReleaseNative();
  }

  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.Cleanup();
    }
    else
    {
      this.ReleaseNative();
    }
  }

  public void Dispose()
  {
    this.DisposeCore(true);
    GC.SuppressFinalize((object) this);
  }
}

internal partial class DeviceHandle : IDeviceHandle
{
  /// <summary>
  /// DeviceHandle holds three native pointers; ReleaseNative is the single release path for all of
  /// them.
  /// </summary>
  private unsafe NativePort* nativePort;
  private unsafe NativeConnection* nativeConnection;
  private unsafe NativeDevice* nativeDevice;

  private void Cleanup()
  {
    this.ReleaseNative();
  }

  /// <summary>
  /// Returns 0 in this class.
  /// </summary>
  public virtual ushort GetDeviceState()
  {
    ushort num = 0;
    return num;
  }

  /// <summary>
  /// Has an empty body in this class, so pdwResultNum is left as the caller passed it.
  /// </summary>
  public virtual void ReadDeviceBlock(int iPageNoPriority, ValueType[] apageInfo, ref uint pdwResultNum)
  {
  }

  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.Cleanup();
    }
    else
    {
      this.ReleaseNative();
    }
  }

  public void Dispose()
  {
    this.DisposeCore(true);
    GC.SuppressFinalize((object) this);
  }
}

internal partial class ChannelBase : DisposableChannel
{
  protected unsafe NativeChannel* nativeChannel;

  /// <summary>
  /// Hands out the stored pointer as it is, which may be null. The channel still releases it on
  /// Dispose, so callers must not keep it after that.
  /// </summary>
  public unsafe NativeChannel* GetNativeChannel()
  {
    NativeChannel* nativeChannel = this.nativeChannel;
    return nativeChannel;
  }

  /// <summary>
  /// Unlike the other classes here, a false argument releases nothing; only a true argument calls
  /// ReleaseNative.
  /// </summary>
  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1), In] bool disposing)
  {
    if (disposing)
    {
      this.ReleaseNative();
    }
  }

  /// <summary>
  /// Declared with new, so it hides DisposableChannel's Dispose. A call made through a
  /// DisposableChannel reference does not reach this method.
  /// </summary>
  public new void Dispose()
  {
    this.DisposeCore(true);
    GC.SuppressFinalize((object) this);
  }
}

internal partial class FileHandle : IFileHandle
{
  private unsafe NativeFileHandle* nativeHandle;

  private void Cleanup()
  {
    this.ReleaseNative();
  }

  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.Cleanup();
    }
    else
    {
      this.ReleaseNative();
    }
  }

  public void Dispose()
  {
    this.DisposeCore(true);
    GC.SuppressFinalize((object) this);
  }
}

internal partial class ThumbnailCache : IThumbnailSource
{
  private unsafe NativeThumbnail* nativeThumbnail;
  private unsafe NativeThumbnailCache* nativeCache;
  /// <summary>
  /// Thumbnail information keyed by server handle; GetThumbnail reads only from this map.
  /// </summary>
  private readonly Dictionary<int, ThumbnailInfo> thumbnails;

  private void Cleanup()
  {
    this.ReleaseNative();
  }

  /// <summary>
  /// Looks up the handle in the thumbnails map. A handle that is not present throws
  /// CoreFaultException with the given HRESULT instead of returning a default value.
  /// </summary>
  public virtual ValueType GetThumbnail(int iServerHandle)
  {
    ValueType valueType;
    ThumbnailInfo info;
    if (!this.thumbnails.TryGetValue(iServerHandle, out info))
      throw new CoreFaultException("ThumbnailCLI::GetThumbInfo", -2147024809, (Exception) null);
    valueType = (ValueType) info;
    return valueType;
  }

  protected virtual void DisposeCore([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.Cleanup();
    }
    else
    {
      this.ReleaseNative();
    }
  }

  public void Dispose()
  {
    this.DisposeCore(true);
    GC.SuppressFinalize((object) this);
  }
}
