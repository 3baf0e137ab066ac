/*
 * Bridges native callers to LEADTOOLS image loading and Win32 memory functions through raw
 * pointers. GetImage loads a file with the shared codec engine on PhStitch.Stitch, converts it to
 * a DIB and hands the pointer out, and ReleaseImage later frees that pointer with GlobalFree.
 * MemAlloc and MemFree pair on the shared heap handle PhStitch.Stitch.HeapHandle, while MemLock
 * and MemUnlock wrap global memory locking. Failures come back as return codes and debug output
 * rather than exceptions.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Leadtools;
using Lorvolin.Panorama;

internal class Module1
{
    /////////////////////////////////////////////////////////////////////////////////
    // externals
    //

    [DllImport("kernel32.dll", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* HeapAlloc(void* hHeap, uint dwFlags, UIntPtr dwBytes);

    [DllImport("kernel32.dll", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe UIntPtr HeapSize(void* hHeap, uint dwFlags, void* lpMem);

    [DllImport("kernel32.dll", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int HeapFree(void* hHeap, uint dwFlags, void* lpMem);

    [DllImport("kernel32.dll", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GlobalFree(void* hMem);

    [DllImport("kernel32.dll", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GlobalLock(void* hMem);

    [DllImport("kernel32.dll", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GlobalUnlock(void* hMem);

    /// <summary>
    /// Returns 0 when *image receives a DIB. It returns -4 when the load status is not Success or
    /// no DIB is produced, and -6 when any pointer argument is null or loading throws.
    /// </summary>
    internal static unsafe int GetImage(char* fileName, void** image, void* info)
    {
        RasterImage rasterImage;
        int result;
        string path = null;
        result = -4;
        if (image != null && fileName != null && info != null)
        {
            try
            {
                path = new string(fileName);
                rasterImage = PhStitch.Stitch.CodecEngine.Load(path);
                if (RasterExceptionCode.Success == PhStitch.Stitch.CodecEngine.LoadStatus)
                {
                    // The DIB is separate memory from rasterImage, so disposing the image below
                    // leaves the pointer in *image valid until the caller passes it to
                    // ReleaseImage.
                    IntPtr dib = rasterImage.ToDib(RasterConvertToDibType.BitmapInfoHeader);
                    if (IntPtr.Zero != dib)
                    {
                        *image = dib.ToPointer();
                        result = 0;
                    }
                    if (rasterImage != null)
                    {
                        rasterImage.Dispose();
                    }
                }
            }
            catch (RasterException ex)
            {
                Debug.WriteLine("GetImage() Err " + path + " " + RasterException.GetCodeMessage(ex.Code));
                // Both catch branches write 2 into the int at byte offset 24 of info, so the
                // caller sees the failure there as well as in the return code.
                result = -6;
                *(int*)((byte*)info + 24) = 2;
            }
            catch (Exception)
            {
                result = -6;
                *(int*)((byte*)info + 24) = 2;
            }
            return result;
        }
        return -6;
    }

    internal static unsafe void ReleaseImage(void** image, void* info)
    {
        if (image != null && *image != null)
        {
            try
            {
                // Kept only so the debug message can show the pointer value after the call.
                IntPtr handle = new IntPtr(*image);
                void* freed = GlobalFree(*image);
                // GlobalFree returns null on success, so a non-null result means the free failed;
                // *image is cleared either way, and exceptions are swallowed.
                if (freed != null)
                {
                    Debug.WriteLine("ReleaseImage() GlobalFree() Err " + handle.ToInt64());
                }
                *image = null;
            }
            catch (Exception)
            {
            }
        }
    }

    internal static unsafe void* MemAlloc(uint size)
    {
        // size is unsigned, so this only catches zero, which returns null without touching the
        // heap.
        if (0 >= size)
        {
            return null;
        }
        // The block comes from the shared heap, so it must be released with MemFree on that same
        // handle, not with GlobalFree.
        void* memory = HeapAlloc(PhStitch.Stitch.HeapHandle, 12, (UIntPtr)size);
        if (memory == null)
        {
            Debug.WriteLine("MemAlloc() HeapAlloc() Err size=" + size);
        }
        return memory;
    }

    internal static unsafe void* MemLock(void* memory)
    {
        // Returns null for null input or if GlobalLock throws; otherwise whatever GlobalLock
        // returns.
        void* locked = null;
        if (memory == null)
        {
            return null;
        }
        try
        {
            locked = GlobalLock(memory);
        }
        catch (Exception)
        {
        }
        return locked;
    }

    internal static unsafe int MemUnlock(void* memory)
    {
        int result = 0;
        if (memory == null)
        {
            return 0;
        }
        try
        {
            // A nonzero return means the block is still locked, and a zero return with last error
            // 0 means it is now fully unlocked; both yield 1. A zero return with a nonzero error
            // yields 0. SetLastError on the import is what makes GetLastWin32Error valid here.
            if (0 < GlobalUnlock(memory))
            {
                result = 1;
            }
            else if (0 == Marshal.GetLastWin32Error())
            {
                result = 1;
            }
        }
        catch (Exception)
        {
        }
        return result;
    }

    internal static unsafe void MemFree(void* memory)
    {
        if (memory != null)
        {
            try
            {
                HeapSize(PhStitch.Stitch.HeapHandle, 0, memory);
                // Uses the same heap handle as MemAlloc; any failure is ignored.
                HeapFree(PhStitch.Stitch.HeapHandle, 0, memory);
            }
            catch (Exception)
            {
            }
        }
    }
}
