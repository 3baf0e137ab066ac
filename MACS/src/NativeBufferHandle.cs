#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

/// <summary>
/// ネイティブバッファハンドルの基底クラス
/// </summary>
internal partial class NativeBufferHandle : INativeHandle
{
    /// <summary>
    /// Native memory owned by this handle and freed through FreeUnmanagedResources.
    /// </summary>
    protected unsafe NativeBuffer* BufferPointer;

    protected unsafe NativeHandleData* NativeHandle;

    /// <summary>
    /// Release unmanaged resources and optionally release managed resources
    /// </summary>
    /// <param name="isDisposing">
    /// true to release both managed and unmanaged resources; 
    /// false to release only unmanaged resources.
    /// </param>
    protected virtual void ReleaseResources([MarshalAs(UnmanagedType.U1)] bool isDisposing)
    {
        // Either path frees the unmanaged memory; the flag chooses only the route taken.
        if (isDisposing)
        {
            ManagedDispose();
        }
        else
        {
            FreeUnmanagedResources();
        }
    }

    private void ManagedDispose()
    {
        FreeUnmanagedResources();
    }

    /// <summary>
    /// Wraps the native handle pointer as it stands, so a null pointer comes back as IntPtr.Zero.
    /// </summary>
    public virtual unsafe IntPtr GetHandle()
    {
        var result = new IntPtr(NativeHandle);
        return result;
    }

    public void Dispose()
    {
        // SuppressFinalize comes after the release so that a failed release still leaves the
        // finalizer to retry.
        ReleaseResources(true);
        GC.SuppressFinalize(this);
    }
}
