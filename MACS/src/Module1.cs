/*
 * Holds the load and exit bookkeeping for a C++ module along with pointer-level helpers over
 * decoder, block, buffer and writer state. LoadModule raises df and keeps a failure message in the
 * GC handle slot at the start of the context. On any exception it undoes the count through
 * ReleaseWithException, then rethrows with that message; OnProcessExit, guarded by LoadState and
 * ShutdownGuard, makes the same decrement at exit and calls ahm when it reaches zero. The state
 * helpers work on raw offsets: counts at 64, 68 and 72 bound three entry arrays,
 * AllocateSlotBuffers and ResetState own the slot buffers whose pointers sit at 396, 400 and 404,
 * and converters pick a node layout from its first 32-bit word. Event callbacks record a status
 * word that later code reads, and the remaining members are fixed parameter tables, bitmap and
 * counter helpers, and sign-preserving rounded rate conversions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;

internal partial class Module1
{
    #region Statics
    
    /// <summary>
    /// Set to 1 by the first OnProcessExit call that finds LoadState nonzero. Interlocked.Exchange
    /// makes the test and the set one atomic step, so the exit body runs once until
    /// ResetShutdownGuard writes 0 again. FixedAddressValueType, on this and the statics below,
    /// pins each value-type static at one address for its lifetime.
    /// </summary>
    [FixedAddressValueType]
    internal static int ShutdownGuard;
    
    /// <summary>
    /// ClearDefaultHandle resets this to default(NativeHandle). CachedHandle, PendingHandle and
    /// ContextHandle below have matching Clear methods, and ClearRegistered resets Registered.
    /// </summary>
    [FixedAddressValueType]
    internal static NativeHandle DefaultHandle;
    
    [FixedAddressValueType]
    internal static bool Registered;
    
    [FixedAddressValueType]
    internal static NativeHandle CachedHandle;
    
    /// <summary>
    /// OnProcessExit skips all of its work while this is 0, so exit bookkeeping happens only after
    /// something has set it; ResetLoadState returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int LoadState;
    
    [FixedAddressValueType]
    internal static NativeHandle PendingHandle;
    
    [FixedAddressValueType]
    internal static NativeHandle ContextHandle;
    
    /// <summary>
    /// Set to 32 by InitSecondaryBuffer together with ReadBuffer and WriteBuffer, while the block
    /// behind them is 128 bytes.
    /// </summary>
    [FixedAddressValueType]
    internal static uint BufferSize;
    
    /// <summary>
    /// InitSecondaryBuffer stores here the value EncodeTablePointer returns for a fresh 128-byte
    /// AllocHGlobal block, rather than the raw address, and copies the same value to WriteBuffer so
    /// both start equal.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* ReadBuffer;
    
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* WriteBuffer;
    
    /// <summary>
    /// Holds a GCHandle in its IntPtr form. GetHandleValue rebuilds the handle from it when
    /// non-null and returns null otherwise, and ClearHandleValue and IncrementRefCount set it to
    /// null before calling a.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* HandlePointer;
    
    /// <summary>
    /// Counts IncrementRefCount calls since the sync target was last created there, where it
    /// restarts at 0 before the increment. DecrementRefCount and ReleaseRefCount call ahp when a
    /// decrement lands on exactly 0; a decrement from 0 goes to -1 with no call. Updates are plain
    /// reads and writes, not Interlocked operations.
    /// </summary>
    [FixedAddressValueType]
    internal static int RefCount;
    
    #endregion
    
    #region P/Invoke Wrappers
    
    /// <summary>
    /// The extern declarations that follow have no managed body. The helpers in this class reach
    /// native memory, strings, frames, streams and critical sections through them, and how they
    /// treat null or out-of-range arguments is decided on the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GetModuleContext();
    
    /// <summary>
    /// Takes the address as a 32-bit int. FreeBuffer passes the first word of a Buffer here,
    /// matching the int-sized pointer fields this class reads and writes.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReleaseMemory(int address);
    
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void NativeShutdown();
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ExitWithCode(uint code);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string message, Exception innerException);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadError(string message);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void InitializeNativeState();
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void RegisterModuleExitHandler(EventHandler handler);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReleaseNativeState();
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void CleanupNativeState();
    
    /// <summary>
    /// EncodeTablePointer's result is what InitPrimaryBuffer and InitSecondaryBuffer store in dy
    /// and ReadBuffer; DecodeTablePointer and GetEncodedNull are declared alongside it.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodeTablePointer(void* pointer);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodeTablePointer(void* pointer);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GetEncodedNull();
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CloseStream(StreamHandle* stream);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetNativeStatus();
    
    /// <summary>
    /// AllocateSlotBuffers treats a null result as failure and asks for uint.MaxValue bytes when
    /// count times 2056 would not fit in a uint. EnsureBuffer also checks for null before using the
    /// result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* AllocateMemory(uint size);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CopyMemory(void* destination, void* source, uint size);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void FreeMemory(void* pointer);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteMemory(void* pointer);
    
    /// <summary>
    /// ResetState, AllocateSlotBuffers, DecodeTiming and the bitmap helpers use this with value 0
    /// or 255 to fill a byte range, and each of them ignores the return value.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* SetMemory(void* destination, int value, uint size);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CompareMemory(void* first, void* second, uint size);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CompareStrings(char* first, char* second);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* FindCharNative(char* text, [MarshalAs(UnmanagedType.U2)] char value);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastErrorCode();
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReleaseFrame(CodecFrame* frame);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CodecFrame* CreateFrame(char* name, void* data, uint size);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* FindCharLastNative(char* text, [MarshalAs(UnmanagedType.U2)] char value);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CompareStringsN(char* first, char* second, uint count);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetFrameText(CodecFrame* frame, char* text, uint size);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CodecFrame* OpenFrame(char* name);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* AllocateArray(uint size);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReadSourceBlock(SourceDescriptor* source, DataBlock16* block);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WriteSourceBlock(DataBlock16* block, SourceDescriptor* source);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CopyString(char* destination, uint size, char* source);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetTickValue();
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetNativeValue(void* target, int value);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetNativeCount();
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ValidatePointer(void* pointer);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ComparePointers(void* first, void* second);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InvokeNative(void* target, void* argument, int flags, void* result);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void LeaveCriticalSection(CriticalSection* section);
    
    /// <summary>
    /// GetBufferInfo and SetBufferFlag bracket their reads and writes of a BufferManager with Enter
    /// and Leave on the section embedded at offset 48 of that manager.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void EnterCriticalSection(CriticalSection* section);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void InitCriticalSection(CriticalSection* section);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteCriticalSection(CriticalSection* section);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetStringLength(sbyte* text);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ConvertString(uint* converted, sbyte* source, uint sourceSize, char* destination, uint destinationSize);
    
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetWideStringLength(char* text);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReleaseStream(DeviceStream* stream);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReadStreamHeader(DeviceStream* stream, StreamHeader* header, int size);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe DeviceStream* GetSubStream(DeviceStream* stream, uint index);
    
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int AddRefStream(DeviceStream* stream);
    #endregion
    
    /// <summary>
    /// uint.MaxValue marks ui as having no value. HasUiValue, IsStateInactive and the two equality
    /// checks below compare against that marker or against 0 and 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasUiValue()
    {
        return ui != uint.MaxValue;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsUiOne()
    {
        return ui == 1u;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsUiZero()
    {
        return ui == 0u;
    }
    
    /// <summary>
    /// Same no-value marker, applied to uc.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasUcValue()
    {
        return uc != uint.MaxValue;
    }
    
    /// <summary>
    /// Returns false only when ui is exactly 0 or 1 and uc still holds the uint.MaxValue marker;
    /// every other combination counts as inactive. For example, ui = 1 with uc = 5 returns true at
    /// the second test, and ui = 2 with uc unset falls through to the last line and returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStateInactive()
    {
        if (ui == uint.MaxValue)
        {
            return true;
        }
        
        if (uc != uint.MaxValue)
        {
            return true;
        }
        
        return ui != 1u && ui != 0u;
    }
    
    /// <summary>
    /// Has the int(void*) shape of UnloadCleanup but ignores its argument. It boxes int.MaxValue,
    /// passes the box to GC.KeepAlive and returns 0 every time.
    /// </summary>
    internal static unsafe int KeepAliveSentinel(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }
    
    /// <summary>
    /// True in either of two cases: h() holds and dc is false, or g() holds, de is false and uf
    /// converts to integer 0. Because || short-circuits, g() is evaluated only when the first case
    /// is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsUnload()
    {
        return (h() && !dc) || (g() && !de && (int)uf == 0);
    }
    
    /// <summary>
    /// Returns dd directly, with no lock or side effect.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsReady()
    {
        return dd;
    }
    
    /// <summary>
    /// This reset and the six that follow each write one static back to its zero or default value
    /// and touch nothing else. After ResetLoadState, for one, OnProcessExit does nothing until
    /// LoadState is set again.
    /// </summary>
    internal static void ResetLoadState()
    {
        LoadState = 0;
    }
    
    internal static void ResetShutdownGuard()
    {
        ShutdownGuard = 0;
    }
    
    internal static void ClearRegistered()
    {
        Registered = false;
    }
    
    internal static void ClearPendingHandle()
    {
        PendingHandle = default(NativeHandle);
    }
    
    internal static void ClearCachedHandle()
    {
        CachedHandle = default(NativeHandle);
    }
    
    internal static void ClearContextHandle()
    {
        ContextHandle = default(NativeHandle);
    }
    
    internal static void ClearDefaultHandle()
    {
        DefaultHandle = default(NativeHandle);
    }
    
    /// <summary>
    /// Replaces the message in the context's GC handle slot before calling ahh, so any failure
    /// later reported from that slot carries the default-appdomain text. The slot must already hold
    /// a live handle from InitHandleSlot; with a zero slot, the conversion inside SetGcHandleTarget
    /// throws.
    /// </summary>
    internal static unsafe void OnAppDomainInitFailed(ModuleContext* context)
    {
        SetGcHandleTarget((HandleSlot*)context, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ahh();
    }
    
    /// <summary>
    /// Swaps in the unload-registration message first, so a failure while registering is reported
    /// with that text. It then hands OnProcessExit to RegisterModuleExitHandler as an EventHandler.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(ModuleContext* context)
    {
        SetGcHandleTarget((HandleSlot*)context, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleExitHandler(new EventHandler(OnProcessExit));
    }
    
    /// <summary>
    /// Named wrapper around ajy that ReleaseWithException calls; OnProcessExit calls ajy directly
    /// instead.
    /// </summary>
    internal static void ShutdownWorker()
    {
        ajy();
    }
    
    /// <summary>
    /// Runs aju, then clears dc and de. The native release in between happens only while dq is set,
    /// and dq is cleared right after it, so a second call skips ReleaseNativeState. Always returns
    /// 0, and its int(void*) shape matches KeepAliveSentinel.
    /// </summary>
    internal static unsafe int UnloadCleanup(void* cookie)
    {
        aju();
        dc = false;
        
        if (dq)
        {
            // uf goes back to its default only on this path, so when dq was already false, uf
            // keeps its value.
            ReleaseNativeState();
            uf = default(StatusCode);
            dq = false;
        }
        
        de = false;
        return 0;
    }
    
    /// <summary>
    /// Exit handler registered by RegisterUnloadEvents. It does nothing unless LoadState is nonzero
    /// and this call is the one that flips ShutdownGuard from 0 to 1. That caller drops df by one,
    /// always runs ajy, and afterwards runs ahm only when its own decrement reached 0.
    /// PrePrepareMethod and the reliability contract ask the runtime to prepare the method ahead of
    /// time for a constrained execution region.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnProcessExit(object sender, EventArgs e)
    {
        // Interlocked.Exchange returns the old value, so only the caller that sees 0 goes on; a
        // repeated exit notification finds 1 and returns at once.
        if (LoadState != 0 && Interlocked.Exchange(ref ShutdownGuard, 1) == 0)
        {
            // Captured before ajy so the zero test reflects this decrement alone. Example: df at 1
            // becomes 0, lastReference is true, and ahm follows ajy; df at 2 becomes 1 and only
            // ajy runs.
            bool lastReference = Interlocked.Decrement(ref df) == 0;
            ajy();
            
            if (lastReference)
            {
                ahm();
            }
        }
    }
    
    /// <summary>
    /// Undoes the df increment LoadModule made. It runs the same decrement, ajy and last-reference
    /// ahm steps as OnProcessExit, but without the LoadState and ShutdownGuard checks. If that
    /// cleanup itself throws, the load exception and the cleanup exception go together to
    /// ThrowNestedModuleLoadException. A thrown object that is not an Exception is passed as null.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void ReleaseWithException(ModuleContext* context, Exception exception)
    {
        try
        {
            bool lastReference = Interlocked.Decrement(ref df) == 0;
            ShutdownWorker();
            
            if (lastReference)
            {
                ahm();
            }
        }
        catch (Exception inner)
        {
            ThrowNestedModuleLoadException(exception, inner);
        }
        catch
        {
            ThrowNestedModuleLoadException(exception, null);
        }
    }
    
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void LoadModule(ModuleContext* context)
    {
        // counted records whether df was raised, so the catch blocks undo the increment only when
        // it really happened.
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        
        try
        {
            // The generic message goes into the slot first. If a step inside c replaces it through
            // SetGcHandleTarget, the catch blocks report that text instead.
            SetGcHandleTarget((HandleSlot*)context, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            
            // The empty try with the work in finally keeps the increment and counted = true
            // together. The runtime does not abort a thread inside a finally block, so counted
            // cannot stay false after df was raised.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref df);
                counted = true;
            }
            
            // Any exception from c reaches the catches below after df has been counted, so each
            // catch first hands it to ReleaseWithException.
            c(context);
        }
        catch (Exception exception)
        {
            if (counted)
            {
                ReleaseWithException(context, exception);
            }
            
            // The slot is read only now, after ReleaseWithException, so the message reported is
            // whatever was last stored there.
            ThrowModuleLoadException(GetGcHandleTarget((HandleSlot*)context), exception);
        }
        catch
        {
            // Catches thrown objects that are not Exception instances; the same release and report
            // happen with null as the inner exception.
            if (counted)
            {
                ReleaseWithException(context, null);
            }
            
            ThrowModuleLoadException(GetGcHandleTarget((HandleSlot*)context), null);
        }
    }
    
    /// <summary>
    /// Must run before SetGcHandleTarget, GetGcHandleTarget or FreeHandleSlot use the same context,
    /// because all of them read the handle from the first four bytes that AllocGcHandle fills.
    /// Returns the context so the call can be chained.
    /// </summary>
    internal static unsafe ModuleContext* InitHandleSlot(ModuleContext* context)
    {
        AllocGcHandle((HandleSlot*)context);
        return context;
    }
    
    /// <summary>
    /// Frees the handle from InitHandleSlot and leaves the slot at 0, so no message can be stored
    /// or read through this context afterwards.
    /// </summary>
    internal static unsafe void FreeHandleSlot(ModuleContext* context)
    {
        FreeGcHandle((HandleSlot*)context);
    }
    
    [DebuggerStepThrough]
    internal static unsafe HandleSlot* AllocGcHandle(HandleSlot* slot)
    {
        // GCHandle.Alloc(null) creates a normal handle with no target yet; SetGcHandleTarget fills
        // the target later. The handle value is stored as a 32-bit int in the slot's first word,
        // the same width every slot accessor reads back.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = (int)handle.ToPointer();
        return slot;
    }
    
    /// <summary>
    /// Zeroing the slot after Free means a second free, or a later Set or Get on this slot, fails
    /// at the conversion to GCHandle, which throws for a zero value, instead of reaching a freed
    /// handle.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(HandleSlot* slot)
    {
        IntPtr pointer = new IntPtr(*(int*)slot);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)slot = 0;
    }
    
    /// <summary>
    /// Replaces the handle's target with the message string and returns the same slot; the previous
    /// target is dropped. LoadModule, OnAppDomainInitFailed and RegisterUnloadEvents call this so
    /// the slot names the step in progress.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe HandleSlot* SetGcHandleTarget(HandleSlot* slot, string message)
    {
        IntPtr pointer = new IntPtr(*(int*)slot);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = (object)message;
        return slot;
    }
    
    /// <summary>
    /// Casts the target back to string. A slot whose target was never set returns null, which then
    /// reaches ThrowModuleLoadException as the message.
    /// </summary>
    internal static unsafe string GetGcHandleTarget(HandleSlot* slot)
    {
        IntPtr pointer = new IntPtr(*(int*)slot);
        GCHandle handle = (GCHandle)pointer;
        return (string)handle.Target;
    }
    
    /// <summary>
    /// Rebuilds a GCHandle from HandlePointer and returns it boxed as a ValueType, or null when
    /// HandlePointer is null; callers unbox it to GCHandle to use it.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType GetHandleValue()
    {
        if (HandlePointer != null)
        {
            IntPtr pointer = new IntPtr(HandlePointer);
            return (ValueType)GCHandle.FromIntPtr(pointer);
        }
        
        return null;
    }
    
    /// <summary>
    /// HandlePointer is cleared before a(value) runs, so GetHandleValue returns null from then on,
    /// whatever a does.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void ClearHandleValue(object value)
    {
        HandlePointer = null;
        a(value);
    }
    
    /// <summary>
    /// The sync target is whatever ajh() returns. IncrementRefCount creates one when this is false,
    /// and the lock methods below use it as the Monitor object.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasSyncTarget()
    {
        return ajh() != null;
    }
    
    /// <summary>
    /// When no sync target exists, a fresh object is handed to a, HandlePointer is nulled and
    /// RefCount restarts at 0, so the first call after creation leaves RefCount at 1. With an
    /// existing target the count just rises: 3 becomes 4.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void IncrementRefCount()
    {
        if (!HasSyncTarget())
        {
            object target = new object();
            HandlePointer = null;
            a(target);
            RefCount = 0;
        }
        
        RefCount = RefCount + 1;
    }
    
    /// <summary>
    /// Calls ahp only on the decrement that lands exactly on 0. From 2 the count goes to 1 with no
    /// call, and from 0 it goes to -1, also with no call. ReleaseRefCount has the same body.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DecrementRefCount()
    {
        RefCount = RefCount - 1;
        
        if (RefCount == 0)
        {
            ahp();
        }
    }
    
    /// <summary>
    /// Monitor.Enter throws ArgumentNullException when ajh() returns null, so this must run only
    /// while a sync target exists; TryEnterSyncLock checks first.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EnterSyncLock()
    {
        Monitor.Enter(ajh());
    }
    
    /// <summary>
    /// Must pair with an earlier EnterSyncLock on the same thread. Monitor.Exit throws
    /// SynchronizationLockException when the thread does not own the lock on that object.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ExitSyncLock()
    {
        Monitor.Exit(ajh());
    }
    
    /// <summary>
    /// Enters only when a sync target exists and reports whether it did, so the caller knows
    /// whether a matching exit is owed. ajh() is called again for the Enter itself rather than
    /// reused from the check.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterSyncLock()
    {
        bool entered = false;
        
        if (HasSyncTarget())
        {
            Monitor.Enter(ajh());
            entered = true;
        }
        
        return entered;
    }
    
    /// <summary>
    /// Mirrors TryEnterSyncLock: exits only when a sync target exists and returns whether
    /// Monitor.Exit was called.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitSyncLock()
    {
        bool exited = false;
        
        if (HasSyncTarget())
        {
            Monitor.Exit(ajh());
            exited = true;
        }
        
        return exited;
    }
    
    /// <summary>
    /// IncrementRefCount runs first and creates a target when none exists, so the count rises
    /// whether this returns true or false.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryAcquireSyncTarget()
    {
        IncrementRefCount();
        return HasSyncTarget();
    }
    
    /// <summary>
    /// Same decrement logic as DecrementRefCount, calling ahp when the count reaches exactly 0.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseRefCount()
    {
        RefCount = RefCount - 1;
        
        if (RefCount == 0)
        {
            ahp();
        }
    }
    
    /// <summary>
    /// Returns 1 only when TryAcquireSyncTarget succeeds. It then allocates 128 bytes with
    /// AllocHGlobal, which throws OutOfMemoryException rather than returning zero, stores
    /// EncodeTablePointer's result in both dy and dz, and sets dw to 32. On failure, dy, dz and dw
    /// keep their values and 0 is returned, though the reference count was still raised.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int InitPrimaryBuffer()
    {
        int result = 0;
        
        if (TryAcquireSyncTarget())
        {
            IntPtr memory = Marshal.AllocHGlobal(128);
            dy = (delegate*<void>*)EncodeTablePointer(memory.ToPointer());
            dz = dy;
            dw = 32u;
            result = 1;
        }
        
        return result;
    }
    
    /// <summary>
    /// Same steps as InitPrimaryBuffer but fills ReadBuffer, WriteBuffer and BufferSize. It returns
    /// 1 whether or not a sync target was obtained.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int InitSecondaryBuffer()
    {
        if (TryAcquireSyncTarget())
        {
            IntPtr memory = Marshal.AllocHGlobal(128);
            ReadBuffer = (delegate*<void>*)EncodeTablePointer(memory.ToPointer());
            WriteBuffer = ReadBuffer;
            BufferSize = 32u;
        }
        
        return 1;
    }
    
    /// <summary>
    /// Module handle of the module that defines ModuleTag; ResolveFunctionPointer resolves tokens
    /// against it.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetModuleHandle()
    {
        return typeof(ModuleTag).Module.ModuleHandle;
    }
    
    /// <summary>
    /// The pointer argument is reinterpreted as a 32-bit integer and passed to ResolveMethodHandle
    /// as a metadata token. So the value must carry a method token from the ModuleTag module, not a
    /// real address. GetFunctionPointer then yields the native entry point of that method.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> method)
    {
        ModuleHandle module = GetModuleHandle();
        RuntimeMethodHandle handle = module.ResolveMethodHandle((int)(void*)method);
        IntPtr pointer = handle.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
    
    /// <summary>
    /// Points 48 bytes into the state with no checks. ResetState clears the 32 bytes here and then
    /// refills the first word from the word at offset 348.
    /// </summary>
    internal static unsafe StateBlock* GetStateBlock(DecoderState* state)
    {
        StateBlock* block = (StateBlock*)((nint)state + 48);
        return block;
    }
    
    /// <summary>
    /// Entry count sits at offset 64 and entries start at 80, 32 bytes apiece, so index 2 maps to
    /// offset 144. The count is compared unsigned, and any index at or past it returns null.
    /// ResetState clears 128 bytes here, room for four entries before the secondary array starts at
    /// 208.
    /// </summary>
    internal static unsafe PrimaryEntry* GetPrimaryEntry(DecoderState* state, uint index)
    {
        PrimaryEntry* entry;
        
        if (index >= (uint)(*(int*)((nint)state + 64)))
        {
            entry = null;
        }
        else
        {
            entry = (PrimaryEntry*)((nint)state + 80 + (int)(index * 32u));
        }
        
        return entry;
    }
    
    /// <summary>
    /// Count at offset 68, 20-byte entries from offset 208, so index 3 maps to 268. ResetState
    /// clears 80 bytes here, four entries' worth, ending where the tertiary array begins at 288.
    /// </summary>
    internal static unsafe SecondaryEntry* GetSecondaryEntry(DecoderState* state, uint index)
    {
        SecondaryEntry* entry;
        
        if (index >= (uint)(*(int*)((nint)state + 68)))
        {
            entry = null;
        }
        else
        {
            entry = (SecondaryEntry*)((nint)state + 208 + (int)(index * 20u));
        }
        
        return entry;
    }
    
    /// <summary>
    /// Count at offset 72, 8-byte entries from offset 288, so index 1 maps to 296. The 32 bytes
    /// ResetState clears end at 320, where GetFixedBlock's 16-byte block starts.
    /// </summary>
    internal static unsafe TertiaryEntry* GetTertiaryEntry(DecoderState* state, uint index)
    {
        TertiaryEntry* entry;
        
        if (index >= (uint)(*(int*)((nint)state + 72)))
        {
            entry = null;
        }
        else
        {
            entry = (TertiaryEntry*)((nint)state + 288 + (int)(index * 8u));
        }
        
        return entry;
    }
    
    /// <summary>
    /// The word at offset 420 is read as a 32-bit pointer. ResetState writes 0 there, so after a
    /// reset this returns null until a node is stored.
    /// </summary>
    internal static unsafe NodeHeader* GetActiveNode(DecoderState* state)
    {
        NodeHeader* node = (NodeHeader*)*(int*)((nint)state + 420);
        return node;
    }
    
    /// <summary>
    /// ConvertToPrimary copies 16 bytes from each SampleNodeA into this block at offset 320.
    /// </summary>
    internal static unsafe DataBlock16* GetFixedBlock(DecoderState* state)
    {
        DataBlock16* block = (DataBlock16*)((nint)state + 320);
        return block;
    }
    
    /// <summary>
    /// The three words DecodeTiming writes at offset 336: 1 when a code was decoded, the bit-6
    /// flag, and the signed minute value. ConvertToPrimary decodes only while the first word is 0.
    /// </summary>
    internal static unsafe TimingInfo* GetTimingBlock(DecoderState* state)
    {
        TimingInfo* timing = (TimingInfo*)((nint)state + 336);
        return timing;
    }
    
    /// <summary>
    /// Returns the decoder state to empty. It clears the header block, all three entry arrays, the
    /// fixed block and the timing words, and frees the three slot buffers. It then reloads the
    /// first header word from offset 348 and clears the active node and the 48 bytes from 424.
    /// ResetContext runs this on a ContextState as well.
    /// </summary>
    internal static unsafe void ResetState(DecoderState* state)
    {
        SetMemory((void*)((nint)state + 48), 0, 32u);
        SetMemory((void*)((nint)state + 80), 0, 128u);
        SetMemory((void*)((nint)state + 208), 0, 80u);
        SetMemory((void*)((nint)state + 288), 0, 32u);
        SetMemory((void*)((nint)state + 320), 0, 16u);
        SetMemory((void*)((nint)state + 336), 0, 12u);
        
        // Each slot buffer pointer is zeroed after FreeMemory, so a repeated ResetState frees
        // nothing twice. GetPrimarySlot and GetSecondarySlot then see 0 and go back to ako for new
        // buffers.
        if (*(int*)((nint)state + 396) != 0)
        {
            FreeMemory((void*)*(int*)((nint)state + 396));
            *(int*)((nint)state + 396) = 0;
        }
        
        if (*(int*)((nint)state + 400) != 0)
        {
            FreeMemory((void*)*(int*)((nint)state + 400));
            *(int*)((nint)state + 400) = 0;
        }
        
        if (*(int*)((nint)state + 404) != 0)
        {
            FreeMemory((void*)*(int*)((nint)state + 404));
            *(int*)((nint)state + 404) = 0;
        }
        
        *(int*)((nint)state + 48) = *(int*)((nint)state + 348);
        *(int*)((nint)state + 420) = 0;
        // The copy from 348 into 48 has to follow the 32-byte clear at 48, or the clear would wipe
        // it. The clear below covers offsets 424 through 471 and stops before the buffer words
        // EnsureBuffer keeps at 472, 476 and 480.
        SetMemory((void*)((nint)state + 424), 0, 48u);
    }
    
    /// <summary>
    /// Converts a node into a 32-byte primary entry, choosing the layout by the node's first 32-bit
    /// word. Three exact tag values pick SampleNodeA, SampleNodeC or SampleNodeB; failing those,
    /// bit 25 (33554432) picks the FlagNode layout. Each branch copies the tag to entry offset 0,
    /// six more words to offsets 4 through 24, and one other word to 28. Unrecognised tags return
    /// E_NOTIMPL (-2147467263) and leave the entry untouched. Only the SampleNodeA branch also
    /// changes the decoder state.
    /// </summary>
    internal static unsafe int ConvertToPrimary(DecoderState* state, NodeHeader* node, PrimaryEntry* entry)
    {
        int hr = 0;
        
        if (*(int*)node == 285212800)
        {
            // SampleNodeA keeps its words at 16 through 36 and its last word at 12. That is four
            // bytes further in than the other three layouts, which use 12 through 32 and 8.
            SampleNodeA* sample = (SampleNodeA*)node;
            *(int*)entry = *(int*)sample;
            *(int*)((nint)entry + 4) = *(int*)((nint)sample + 16);
            *(int*)((nint)entry + 8) = *(int*)((nint)sample + 20);
            *(int*)((nint)entry + 12) = *(int*)((nint)sample + 24);
            *(int*)((nint)entry + 16) = *(int*)((nint)sample + 28);
            *(int*)((nint)entry + 20) = *(int*)((nint)sample + 32);
            *(int*)((nint)entry + 24) = *(int*)((nint)sample + 36);
            *(int*)((nint)entry + 28) = *(int*)((nint)sample + 12);
            // Sixteen bytes from offset 2144 of the node overwrite the fixed block at state offset
            // 320 on every SampleNodeA, not just the first.
            CopyMemory((void*)((nint)state + 320), (void*)((nint)sample + 2144), 16u);
            
            // Timing is decoded only while the first timing word is 0. DecodeTiming sets it to 1
            // for any code other than 255, so the first SampleNodeA that carries a code fixes the
            // timing. A node without one leaves the words zeroed, and the next node tries again.
            if (*(int*)((nint)state + 336) == 0)
            {
                byte timingCode = 255;
                
                // The byte at offset 92 gives the number of 8-byte descriptors starting at 96. The
                // first descriptor whose leading byte is 24 ends the scan, and the top byte of its
                // word at descriptor + 4 becomes the code. Example: a match at index 1 reads the
                // tag at 104 and the word at 108, and a word of 687865856 gives code 41. With no
                // match the code stays 255.
                for (byte index = 0; index < *(byte*)((nint)sample + 92); index++)
                {
                    if (*(byte*)((nint)sample + 96 + index * 8) == 24)
                    {
                        timingCode = (byte)(((uint)*(int*)((nint)sample + 96 + index * 8 + 4) & 0xFF000000u) >> 24);
                        break;
                    }
                }
                
                // DecodeTiming always returns 0, so hr stays 0 on this branch.
                hr = DecodeTiming(state, timingCode, (TimingInfo*)((nint)state + 336));
            }
        }
        else if (*(int*)node == 285212928)
        {
            SampleNodeC* sample = (SampleNodeC*)node;
            *(int*)entry = *(int*)sample;
            *(int*)((nint)entry + 4) = *(int*)((nint)sample + 12);
            *(int*)((nint)entry + 8) = *(int*)((nint)sample + 16);
            *(int*)((nint)entry + 12) = *(int*)((nint)sample + 20);
            *(int*)((nint)entry + 16) = *(int*)((nint)sample + 24);
            *(int*)((nint)entry + 20) = *(int*)((nint)sample + 28);
            *(int*)((nint)entry + 24) = *(int*)((nint)sample + 32);
            *(int*)((nint)entry + 28) = *(int*)((nint)sample + 8);
        }
        else if (*(int*)node == 285213184)
        {
            SampleNodeB* sample = (SampleNodeB*)node;
            *(int*)entry = *(int*)sample;
            *(int*)((nint)entry + 4) = *(int*)((nint)sample + 12);
            *(int*)((nint)entry + 8) = *(int*)((nint)sample + 16);
            *(int*)((nint)entry + 12) = *(int*)((nint)sample + 20);
            *(int*)((nint)entry + 16) = *(int*)((nint)sample + 24);
            *(int*)((nint)entry + 20) = *(int*)((nint)sample + 28);
            *(int*)((nint)entry + 24) = *(int*)((nint)sample + 32);
            *(int*)((nint)entry + 28) = *(int*)((nint)sample + 8);
        }
        else if ((*(int*)node & 33554432) != 0)
        {
            // Fallback for any other tag with bit 25 set. The three exact tags are tested first,
            // so this branch sees only tags that matched none of them.
            FlagNode* flagged = (FlagNode*)node;
            *(int*)entry = *(int*)flagged;
            *(int*)((nint)entry + 4) = *(int*)((nint)flagged + 12);
            *(int*)((nint)entry + 8) = *(int*)((nint)flagged + 16);
            *(int*)((nint)entry + 12) = *(int*)((nint)flagged + 20);
            *(int*)((nint)entry + 16) = *(int*)((nint)flagged + 24);
            *(int*)((nint)entry + 20) = *(int*)((nint)flagged + 28);
            *(int*)((nint)entry + 24) = *(int*)((nint)flagged + 32);
            *(int*)((nint)entry + 28) = *(int*)((nint)flagged + 8);
        }
        else
        {
            // E_NOTIMPL: no branch claimed the tag, and the entry keeps its previous contents.
            hr = -2147467263;
        }
        
        return hr;
    }
    
    /// <summary>
    /// Builds a 20-byte secondary entry from a node chosen by tag. Every branch copies the tag to
    /// offset 0 and fills offsets 4 through 16. For the VideoNodeA and VideoNodeC tags, the word at
    /// 16 is the constant 16. ImageInfoNode and the flagged ImageNode fallback instead make offset
    /// 4 the product of offsets 8, 12 and 16. Tags matching nothing, including those without bit
    /// 25, return E_NOTIMPL.
    /// </summary>
    internal static unsafe int ConvertToSecondary(DecoderState* state, NodeHeader* node, SecondaryEntry* entry)
    {
        int hr = 0;
        
        if (*(int*)node == 553648132)
        {
            VideoNodeA* video = (VideoNodeA*)node;
            *(int*)entry = *(int*)video;
            *(int*)((nint)entry + 4) = *(int*)((nint)video + 20);
            *(int*)((nint)entry + 8) = *(int*)((nint)video + 16);
            *(int*)((nint)entry + 12) = *(int*)((nint)video + 24);
            *(int*)((nint)entry + 16) = 16;
        }
        else if (*(int*)node == 570490882)
        {
            // Offset 4 is written last because it multiplies the three fields just stored: with
            // 10, 20 and 2 at offsets 8, 12 and 16, it becomes 400. The product is int arithmetic
            // and wraps on overflow.
            ImageInfoNode* imageInfo = (ImageInfoNode*)node;
            *(int*)entry = *(int*)imageInfo;
            *(int*)((nint)entry + 8) = *(int*)((nint)imageInfo + 16);
            *(int*)((nint)entry + 12) = *(int*)((nint)imageInfo + 24);
            *(int*)((nint)entry + 16) = *(int*)((nint)imageInfo + 20);
            *(int*)((nint)entry + 4) = *(int*)((nint)entry + 8) * *(int*)((nint)entry + 12) * *(int*)((nint)entry + 16);
        }
        else if (*(int*)node == 553648136 || *(int*)node == 553648144 || *(int*)node == 553648160)
        {
            // Three tag values share the VideoNodeC layout, whose fields sit four bytes earlier in
            // the node than VideoNodeA's.
            VideoNodeC* video = (VideoNodeC*)node;
            *(int*)entry = *(int*)video;
            *(int*)((nint)entry + 4) = *(int*)((nint)video + 16);
            *(int*)((nint)entry + 8) = *(int*)((nint)video + 12);
            *(int*)((nint)entry + 12) = *(int*)((nint)video + 20);
            *(int*)((nint)entry + 16) = 16;
        }
        else if (*(int*)node == 553648192 || *(int*)node == 553648256)
        {
            // Two tag values share the VideoNodeB layout. Unlike the other video branches, offset
            // 16 comes from the node's word at 12 instead of a constant.
            VideoNodeB* video = (VideoNodeB*)node;
            *(int*)entry = *(int*)video;
            *(int*)((nint)entry + 4) = *(int*)((nint)video + 20);
            *(int*)((nint)entry + 8) = *(int*)((nint)video + 8);
            *(int*)((nint)entry + 12) = *(int*)((nint)video + 16);
            *(int*)((nint)entry + 16) = *(int*)((nint)video + 12);
        }
        else if ((*(int*)node & 33554432) != 0)
        {
            // The fallback reads 16-bit fields at 10 and 22, widened to int, and the 32-bit word
            // at 12. It then forms the same product as the ImageInfoNode branch.
            ImageNode* image = (ImageNode*)node;
            *(int*)entry = *(int*)image;
            *(int*)((nint)entry + 8) = *(int*)((nint)image + 12);
            *(int*)((nint)entry + 12) = *(ushort*)((nint)image + 10);
            *(int*)((nint)entry + 16) = *(ushort*)((nint)image + 22);
            *(int*)((nint)entry + 4) = *(int*)((nint)entry + 8) * *(int*)((nint)entry + 12) * *(int*)((nint)entry + 16);
        }
        else
        {
            hr = -2147467263;
        }
        
        return hr;
    }
    
    /// <summary>
    /// Builds an 8-byte tertiary entry. Two exact tags get the tag plus a fixed second word, 94208
    /// or 32768. The third tag is accepted only when its node has a nonzero byte among the 32
    /// starting at offset 43, and then gets 0 as the second word. A node whose 32 bytes are all
    /// zero, or any other tag, returns E_NOTIMPL with the entry unchanged.
    /// </summary>
    internal static unsafe int ConvertToTertiary(DecoderState* state, NodeHeader* node, TertiaryEntry* entry)
    {
        int hr = 0;
        
        if (*(int*)node == 1090519041)
        {
            *(int*)entry = *(int*)node;
            *(int*)((nint)entry + 4) = 94208;
        }
        else if (*(int*)node == 1090519044)
        {
            *(int*)entry = *(int*)node;
            *(int*)((nint)entry + 4) = 32768;
        }
        else if (*(int*)node == -2013265916)
        {
            ValidationNode* validation = (ValidationNode*)node;
            int found = 0;
            
            // Stops at the first nonzero byte; bytes 43 through 74 are the only ones checked.
            for (int index = 0; index < 32; index++)
            {
                if (*(byte*)((nint)validation + 43 + index) != 0)
                {
                    found = 1;
                    break;
                }
            }
            
            if (found != 0)
            {
                *(int*)entry = *(int*)node;
                *(int*)((nint)entry + 4) = 0;
            }
            else
            {
                hr = -2147467263;
            }
        }
        else
        {
            hr = -2147467263;
        }
        
        return hr;
    }
    
    /// <summary>
    /// Always reports success without touching the state.
    /// </summary>
    internal static unsafe int NoOpInit(DecoderState* state)
    {
        return 0;
    }
    
    /// <summary>
    /// Keeps a status word at offset 352 and an HRESULT at 356: Opened writes 2, Closed writes 1,
    /// and Error writes 3 after setting 356. Other event kinds change nothing. EnsureBuffer uses
    /// the same pair when its allocation fails, writing 3 and E_OUTOFMEMORY, so readers see one
    /// error form from both paths. The return value is always 0.
    /// </summary>
    internal static unsafe int HandleStateEvent(DecoderState* state, EventKind kind, EventFlags flags, byte* data, void* context)
    {
        if (kind == EventKind.Opened)
        {
            *(int*)((nint)state + 352) = 2;
        }
        else if (kind == EventKind.Closed)
        {
            *(int*)((nint)state + 352) = 1;
        }
        else if (kind == EventKind.Error)
        {
            *(int*)((nint)state + 356) = -2147418113;
            
            // E_UNEXPECTED (-2147418113) stays as the code unless the event carries HasResult with
            // a payload; then the payload's first 32-bit word replaces it. HasResult with a null
            // payload keeps E_UNEXPECTED.
            if (flags == EventFlags.HasResult && data != null)
            {
                *(int*)((nint)state + 356) = *(int*)data;
            }
            
            *(int*)((nint)state + 352) = 3;
        }
        
        return 0;
    }
    
    /// <summary>
    /// Accepts every record without reading it and returns 0.
    /// </summary>
    internal static unsafe int HandleRecordNoOp(DecoderState* state, ushort stream, long start, long end, RecordHeader* header, uint size, byte* data, void* context)
    {
        return 0;
    }
    
    /// <summary>
    /// Copies a frame record's rows into the destination held in the state: the pointer at offset
    /// 368 and its row stride at 372, written as 372 - 4 and 376 - 4. Records whose header word is
    /// not the one tag checked are ignored. In the frame, offset 28 times 3 gives the bytes per row
    /// to copy, 32 holds the row count, 36 the source stride, and 40 the source pointer.
    /// </summary>
    internal static unsafe int CopyPlaneRows(DecoderState* state, ushort stream, long start, long end, RecordHeader* header, uint size, byte* data, void* context)
    {
        if (*(int*)header != 301989920)
        {
            return 0;
        }
        
        FrameRecord* frame = (FrameRecord*)header;
        
        // When the two strides are equal, the rows are laid out alike in both buffers, so one copy
        // of stride times rows bytes moves everything, padding included.
        if (*(int*)((nint)frame + 36) == *(int*)((nint)state - 4 + 376))
        {
            CopyMemory((void*)*(int*)((nint)state - 4 + 372), (void*)*(int*)((nint)frame + 40), (uint)(*(int*)((nint)frame + 36) * *(int*)((nint)frame + 32)));
        }
        else
        {
            byte* source = (byte*)*(int*)((nint)frame + 40);
            byte* target = (byte*)*(int*)((nint)state - 4 + 372);
            // Unequal strides force a row-by-row copy of only the row bytes. Example: 4 at offset
            // 28 gives 12 bytes per row; with a source stride of 16 and a destination stride of
            // 12, each pass advances the source by 16 and the target by 12.
            uint rowBytes = (uint)(*(int*)((nint)frame + 28) * 3);
            
            for (uint row = 0u; row < (uint)(*(int*)((nint)frame + 32)); row++)
            {
                CopyMemory((void*)target, (void*)source, rowBytes);
                source = source + *(int*)((nint)frame + 36);
                target = target + *(int*)((nint)state - 4 + 376);
            }
        }
        
        return 0;
    }
    
    /// <summary>
    /// Writes null to the out pointer first, so every failure leaves it null. An index at or past
    /// the count at offset 64 returns E_INVALIDARG (-2147024809). A missing buffer at 396 is
    /// created through ako, and ako's failure code is passed back. On success the slot is base +
    /// index * 2056, so index 2 lands 4112 bytes in.
    /// </summary>
    internal static unsafe int GetPrimarySlot(DecoderState* state, uint index, SlotDescriptor** slot)
    {
        int hr = 0;
        *(int*)slot = 0;
        
        if (index >= (uint)(*(int*)((nint)state + 64)))
        {
            hr = -2147024809;
            return hr;
        }
        
        if (*(int*)((nint)state + 396) == 0)
        {
            hr = ako(state);
            
            if (hr < 0)
            {
                return hr;
            }
        }
        
        *(int*)slot = *(int*)((nint)state + 396) + (int)index * 2056;
        return hr;
    }
    
    /// <summary>
    /// Same contract as GetPrimarySlot, bounded by the count at offset 68 and reading the buffer
    /// pointer at 400.
    /// </summary>
    internal static unsafe int GetSecondarySlot(DecoderState* state, uint index, SlotDescriptor** slot)
    {
        int hr = 0;
        *(int*)slot = 0;
        
        if (index >= (uint)(*(int*)((nint)state + 68)))
        {
            hr = -2147024809;
            return hr;
        }
        
        if (*(int*)((nint)state + 400) == 0)
        {
            hr = ako(state);
            
            if (hr < 0)
            {
                return hr;
            }
        }
        
        *(int*)slot = *(int*)((nint)state + 400) + (int)index * 2056;
        return hr;
    }
    
    /// <summary>
    /// Allocates one zeroed buffer of 2056-byte slots for each of the three entry counts at 64, 68
    /// and 72, storing the pointers at 396, 400 and 404. A zero count leaves its pointer as it was.
    /// The first allocation failure returns E_OUTOFMEMORY and skips the later stages through the hr
    /// &gt;= 0 tests. It also frees every buffer that is set, so on failure no slot buffer remains.
    /// </summary>
    internal static unsafe int AllocateSlotBuffers(DecoderState* state)
    {
        int hr = 0;
        
        if ((uint)(*(int*)((nint)state + 64)) > 0u)
        {
            uint count = (uint)(*(int*)((nint)state + 64));
            uint size;
            
            // 2088991 is the largest count whose size fits in a uint: 2088991 * 2056 = 4294965496,
            // while 2088992 * 2056 would pass 4294967295 and wrap. Larger counts ask for
            // uint.MaxValue bytes instead of a small wrapped size.
            if (count <= 2088991u)
            {
                size = count * 2056u;
            }
            else
            {
                size = uint.MaxValue;
            }
            
            SlotDescriptor* slots = (SlotDescriptor*)AllocateMemory(size);
            *(int*)((nint)state + 396) = (int)slots;
            
            if (*(int*)((nint)state + 396) == 0)
            {
                hr = -2147024882;
            }
            else
            {
                SetMemory((void*)*(int*)((nint)state + 396), 0, (uint)(*(int*)((nint)state + 64) * 2056));
            }
        }
        
        if (hr >= 0 && (uint)(*(int*)((nint)state + 68)) > 0u)
        {
            uint count = (uint)(*(int*)((nint)state + 68));
            uint size;
            
            if (count <= 2088991u)
            {
                size = count * 2056u;
            }
            else
            {
                size = uint.MaxValue;
            }
            
            SlotDescriptor* slots = (SlotDescriptor*)AllocateMemory(size);
            *(int*)((nint)state + 400) = (int)slots;
            
            if (*(int*)((nint)state + 400) == 0)
            {
                hr = -2147024882;
            }
            else
            {
                SetMemory((void*)*(int*)((nint)state + 400), 0, (uint)(*(int*)((nint)state + 68) * 2056));
            }
        }
        
        if (hr >= 0 && (uint)(*(int*)((nint)state + 72)) > 0u)
        {
            uint count = (uint)(*(int*)((nint)state + 72));
            uint size;
            
            if (count <= 2088991u)
            {
                size = count * 2056u;
            }
            else
            {
                size = uint.MaxValue;
            }
            
            SlotDescriptor* slots = (SlotDescriptor*)AllocateMemory(size);
            *(int*)((nint)state + 404) = (int)slots;
            
            if (*(int*)((nint)state + 404) == 0)
            {
                hr = -2147024882;
            }
            else
            {
                SetMemory((void*)*(int*)((nint)state + 404), 0, (uint)(*(int*)((nint)state + 72) * 2056));
            }
        }
        
        // Rollback frees each of the three pointers that is nonzero and writes 0 back, including
        // any pointer set before this call.
        if (hr < 0)
        {
            if (*(int*)((nint)state + 396) != 0)
            {
                FreeMemory((void*)*(int*)((nint)state + 396));
                *(int*)((nint)state + 396) = 0;
            }
            
            if (*(int*)((nint)state + 400) != 0)
            {
                FreeMemory((void*)*(int*)((nint)state + 400));
                *(int*)((nint)state + 400) = 0;
            }
            
            if (*(int*)((nint)state + 404) != 0)
            {
                FreeMemory((void*)*(int*)((nint)state + 404));
                *(int*)((nint)state + 404) = 0;
            }
        }
        
        return hr;
    }
    
    /// <summary>
    /// Dispatches on the node's tag to the a overload for SampleNodeC or SampleNodeA and returns
    /// its result. Any other tag returns 0 with the slot untouched, so a 0 result does not mean the
    /// slot was filled.
    /// </summary>
    internal static unsafe int FillSlotFromNode(DecoderState* state, NodeHeader* node, SlotDescriptor* slot)
    {
        int hr = 0;
        
        if (*(int*)node == 285212928)
        {
            hr = a(state, (SampleNodeC*)node, slot);
        }
        else if (*(int*)node == 285212800)
        {
            hr = a(state, (SampleNodeA*)node, slot);
        }
        
        return hr;
    }
    
    /// <summary>
    /// Same dispatch for video tags: VideoNodeA and VideoNodeB have named fillers below, and the
    /// three VideoNodeC tags go to an a overload. Unmatched tags return 0 and leave the slot as it
    /// was.
    /// </summary>
    internal static unsafe int FillDescriptor(DecoderState* state, NodeHeader* node, SlotDescriptor* slot)
    {
        int hr = 0;
        
        if (*(int*)node == 553648132)
        {
            hr = FillSlotFromVideoNodeA(state, (VideoNodeA*)node, slot);
        }
        else if (*(int*)node == 553648136 || *(int*)node == 553648144 || *(int*)node == 553648160)
        {
            hr = a(state, (VideoNodeC*)node, slot);
        }
        else if (*(int*)node == 553648192 || *(int*)node == 553648256)
        {
            hr = FillSlotFromVideoNodeB(state, (VideoNodeB*)node, slot);
        }
        
        return hr;
    }
    
    /// <summary>
    /// Always returns E_NOTIMPL (-2147467263), for any node.
    /// </summary>
    internal static unsafe int FillSlotUnsupported(DecoderState* state, NodeHeader* node, SlotDescriptor* slot)
    {
        return -2147467263;
    }
    
    /// <summary>
    /// Fills the ColorInfo that starts 4 bytes into the slot from node bytes 9, 11 and 8 and the
    /// word at 24, then sets its byte at 16 to 4. The slot tag at 0 and the word at 2052 are set
    /// only when the state word at 348 masks to 16777216 or 33554432 in its top byte; otherwise
    /// they stay as before. Example: 33554440 masked with -16777216 gives 33554432, the second
    /// case, so 2052 gets 20. Always returns 0.
    /// </summary>
    internal static unsafe int FillSlotFromVideoNodeA(DecoderState* state, VideoNodeA* node, SlotDescriptor* slot)
    {
        ColorInfo* info = (ColorInfo*)((nint)slot + 4);
        *(int*)((nint)info + 8) = *(byte*)((nint)node + 9);
        *(int*)info = *(byte*)((nint)node + 11);
        *(int*)((nint)info + 4) = *(byte*)((nint)node + 8);
        *(int*)((nint)info + 12) = *(int*)((nint)node + 24);
        *(sbyte*)((nint)info + 16) = 4;
        
        if ((*(int*)((nint)state + 348) & -16777216) == 16777216)
        {
            *(int*)slot = 553713668;
            *(int*)((nint)slot + 2052) = 24;
        }
        else if ((*(int*)((nint)state + 348) & -16777216) == 33554432)
        {
            *(int*)slot = 553648132;
            *(int*)((nint)slot + 2052) = 20;
        }
        
        return 0;
    }
    
    /// <summary>
    /// Writes the fixed pair 65547 and 128000 at the start of the SampleFormat 4 bytes into the
    /// slot, the same two values CreateAudioFormats begins with. It then copies two words from the
    /// node. The slot tag and its 2052 word are set only when the top byte of the state word at 348
    /// masks to one of the two values tested. Any other state leaves them untouched. Always returns
    /// 0.
    /// </summary>
    internal static unsafe int FillSlotFromVideoNodeB(DecoderState* state, VideoNodeB* node, SlotDescriptor* slot)
    {
        SampleFormat* format = (SampleFormat*)((nint)slot + 4);
        *(int*)format = 65547;
        *(int*)((nint)format + 4) = 128000;
        *(int*)((nint)format + 12) = *(int*)((nint)node + 16);
        *(int*)((nint)format + 8) = *(int*)((nint)node + 8);
        
        if ((*(int*)((nint)state + 348) & -16777216) == 301989888 || (*(int*)((nint)state + 348) & -16777216) == 553648128)
        {
            *(int*)slot = 557842496;
            *(int*)((nint)slot + 2052) = 276;
        }
        
        return 0;
    }
    
    /// <summary>
    /// Expands a one-byte code into three words; 255 means no value and zeroes all 12 bytes.
    /// Otherwise bit 6 is stored as a flag, bit 5 picks the sign, bits 1 to 4 give hours, and bit 0
    /// adds 30 minutes. Example: 70 has bit 6 set, bit 5 clear and hours 3, giving 1, 1, 180. Code
    /// 41 has bit 5 set, hours 4 and bit 0 set, giving 1, 0, -240 + 30 = -210, because the half
    /// hour is added after the sign is applied.
    /// </summary>
    internal static unsafe int DecodeTiming(DecoderState* state, byte code, TimingInfo* timing)
    {
        if (code == 255)
        {
            SetMemory((void*)timing, 0, 12u);
        }
        else
        {
            byte daylight = (byte)((code & 64) >> 6);
            byte negative = (byte)((code & 32) >> 5);
            byte hours = (byte)((code & 30) >> 1);
            byte halfHour = (byte)(code & 1);
            *(int*)timing = 1;
            *(int*)((nint)timing + 4) = daylight;
            
            if (negative != 0)
            {
                *(int*)((nint)timing + 8) = hours * -1 * 60 + halfHour * 30;
            }
            else
            {
                *(int*)((nint)timing + 8) = hours * 60 + halfHour * 30;
            }
        }
        
        return 0;
    }
    
    /// <summary>
    /// Reads the 64-bit value as 4-bit digits and writes six shorts after zeroing the block. The
    /// four nibbles from bit 52 down to bit 40 form a four-digit number at offset 0. Each following
    /// pair of nibbles forms a two-digit number at 2, 6, 8, 10 and 12. Offset 4 and bits 56 to 63
    /// are never used. Example: top nibbles 1, 2, 3, 4 give 1234. A nibble above 9 is not rejected
    /// and counts at its place value, so 15 in the tens place adds 150.
    /// </summary>
    internal static unsafe int DecodeDigitsToShorts(DecoderState* state, ulong value, DataBlock16* block)
    {
        SetMemory((void*)block, 0, 16u);
        *(short*)block = (short)((ushort)(uint)((value & 67553994410557440ul) >> 52) * 1000 + (ushort)(uint)((value & 4222124650659840ul) >> 48) * 100 + (ushort)(uint)((value & 263882790666240ul) >> 44) * 10 + (ushort)(uint)((value & 16492674416640ul) >> 40));
        *(short*)((nint)block + 2) = (short)((ushort)(uint)((value & 1030792151040ul) >> 36) * 10 + (ushort)(uint)((value & 64424509440ul) >> 32));
        *(short*)((nint)block + 6) = (short)((ushort)(uint)((value & 4026531840ul) >> 28) * 10 + (ushort)(uint)((value & 251658240ul) >> 24));
        *(short*)((nint)block + 8) = (short)((ushort)(uint)((value & 15728640ul) >> 20) * 10 + (ushort)(uint)((value & 983040ul) >> 16));
        *(short*)((nint)block + 10) = (short)((ushort)(uint)((value & 61440ul) >> 12) * 10 + (ushort)(uint)((value & 3840ul) >> 8));
        *(short*)((nint)block + 12) = (short)((ushort)(uint)((value & 240ul) >> 4) * 10 + (ushort)(uint)(value & 15ul));
        return 0;
    }
    
    /// <summary>
    /// Calls the two-argument a first: a nonzero result sends the query to b, a zero result to the
    /// three-argument a. Whichever runs decides the returned code.
    /// </summary>
    internal static unsafe int QueryChar(BlockState* state, char* text, CharInfo* info)
    {
        int hr = 0;
        int found = a(state, text);
        
        if (found != 0)
        {
            hr = b(state, text, info);
        }
        else
        {
            hr = a(state, text, info);
        }
        
        return hr;
    }
    
    /// <summary>
    /// Copies the words at offsets 28 and 32 to the two outputs; neither output pointer is checked.
    /// </summary>
    internal static unsafe int GetDimensions(BlockState* state, uint* width, uint* height)
    {
        *(int*)width = *(int*)((nint)state + 28);
        *(int*)height = *(int*)((nint)state + 32);
        return 0;
    }
    
    /// <summary>
    /// Copies the 36-byte block at offset 36 that OnRecordAddBlock fills from the first matching
    /// record; after ResetBlocks it copies zeros.
    /// </summary>
    internal static unsafe int CopyBlockA(BlockState* state, BlockA* block)
    {
        CopyMemory((void*)block, (void*)((nint)state + 36), 36u);
        return 0;
    }
    
    /// <summary>
    /// Same for the 28-byte block at offset 72.
    /// </summary>
    internal static unsafe int CopyBlockB(BlockState* state, BlockB* block)
    {
        CopyMemory((void*)block, (void*)((nint)state + 72), 28u);
        return 0;
    }
    
    /// <summary>
    /// Reads the 64-bit value at offset 104, which ResetBlocks sets to 0.
    /// </summary>
    internal static unsafe int GetTimestamp(BlockState* state, long* timestamp)
    {
        *timestamp = *(long*)((nint)state + 104);
        return 0;
    }
    
    /// <summary>
    /// Clears both blocks and the 64-bit value at 104 but leaves the flags word at 112, so bits 1
    /// and 2 stay set from earlier records. The length words at 40 and 76 are zeroed too, so
    /// OnRecordAddBlock will capture new blocks afterwards.
    /// </summary>
    internal static unsafe int ResetBlocks(BlockState* state)
    {
        SetMemory((void*)((nint)state + 36), 0, 36u);
        SetMemory((void*)((nint)state + 72), 0, 28u);
        *(long*)((nint)state + 104) = 0L;
        return 0;
    }
    
    /// <summary>
    /// Overwrites the whole flags word at 112: 4 for Opened or Closed, 8 for Error. This discards
    /// bits 1 and 2 that OnRecordAddBlock had set. Other event kinds leave the word alone.
    /// </summary>
    internal static unsafe int HandleStateEventB(BlockState* state, EventKind kind, EventFlags flags, byte* data, void* context)
    {
        if (kind == EventKind.Opened || kind == EventKind.Closed)
        {
            *(int*)((nint)state + 112) = 4;
        }
        else if (kind == EventKind.Error)
        {
            *(int*)((nint)state + 112) = 8;
        }
        
        return 0;
    }
    
    /// <summary>
    /// Captures at most one record of each kind. A header with bit 28 (268435456) set goes to the
    /// 36-byte block at offset 36; failing that, one with bit 29 (536870912) goes to the 28-byte
    /// block at 72. A header with both bits takes only the first path. The second word of each
    /// block doubles as its filled marker: while it is nonzero, later records of that kind are
    /// skipped.
    /// </summary>
    internal static unsafe int OnRecordAddBlock(BlockState* state, ushort stream, long start, long end, RecordHeader* header, uint size, byte* data, void* context)
    {
        if ((*(int*)header & 268435456) != 0)
        {
            if (*(int*)((nint)state + 36 + 4) != 0)
            {
                return 0;
            }
            
            // After the copy, the block's second word is forced to 36 whatever the header carried
            // there. The block therefore reads as filled even if that header word was 0, and bit 1
            // of the flags word is set.
            CopyMemory((void*)((nint)state + 36), (void*)header, 36u);
            *(int*)((nint)state + 36 + 4) = 36;
            *(int*)((nint)state + 112) = *(int*)((nint)state + 112) | 1;
        }
        else if ((*(int*)header & 536870912) != 0)
        {
            if (*(int*)((nint)state + 72 + 4) != 0)
            {
                return 0;
            }
            
            // Same for the second kind: its word at 76 becomes 28 and bit 2 of the flags is set.
            CopyMemory((void*)((nint)state + 72), (void*)header, 28u);
            *(int*)((nint)state + 72 + 4) = 28;
            *(int*)((nint)state + 112) = *(int*)((nint)state + 112) | 2;
        }
        
        return 0;
    }
    
    internal static unsafe int NoOpRecord(BlockState* state, ushort stream, long start, long end, RecordHeader* header, uint size, byte* data, void* context)
    {
        return 0;
    }
    
    /// <summary>
    /// Compares the two GUIDs as 16 raw bytes and returns 1 when every byte matches, 0 otherwise.
    /// </summary>
    internal static unsafe int AreEqualGuids(Guid* first, Guid* second)
    {
        int equal;
        
        if (CompareMemory((void*)first, (void*)second, 16u) == 0)
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        
        return equal;
    }
    
    internal static unsafe char* FindChar(char* text, [MarshalAs(UnmanagedType.U2)] char value)
    {
        char* found = FindCharNative(text, value);
        return found;
    }
    
    /// <summary>
    /// Releases the address in the first word through ReleaseMemory only when it is nonzero, then
    /// zeroes the first two words. A second call therefore finds 0 and releases nothing.
    /// </summary>
    internal static unsafe void FreeBuffer(Buffer* buffer)
    {
        if (*(int*)buffer != 0)
        {
            ReleaseMemory(*(int*)buffer);
        }
        
        *(int*)buffer = 0;
        *(int*)((nint)buffer + 4) = 0;
    }
    
    /// <summary>
    /// Values that are 0 or negative as an int pass through unchanged, so success codes and codes
    /// with the top bit already set come back as they are. Positive codes keep their low 16 bits
    /// and gain facility 7 and the severity bit, the HRESULT_FROM_WIN32 form. Example: 14 becomes
    /// -2147024882 and 87 becomes -2147024809, the same values used above for failed allocations
    /// and bad indices.
    /// </summary>
    internal static int MakeHResult(uint code)
    {
        uint result;
        
        if ((int)code <= 0)
        {
            result = code;
        }
        else
        {
            result = code & 65535u | 458752u | 2147483648u;
        }
        
        return (int)result;
    }
    
    internal static unsafe char* FindCharLast(char* text, [MarshalAs(UnmanagedType.U2)] char value)
    {
        char* found = FindCharLastNative(text, value);
        return found;
    }
    
    /// <summary>
    /// Copies Kind into First, and the b member of Bounds, converted to uint, into Second.
    /// </summary>
    internal static void FillFormatFromSourceA(RectRecord source, ref Pair32 pair)
    {
        pair.First = source.Kind;
        pair.Second = (uint)source.Bounds.b;
    }
    
    /// <summary>
    /// Same shape as FillFormatFromSourceA, with Second taken from Label.a.b.
    /// </summary>
    internal static void FillFormatFromSourceB(LabelRecord source, ref Pair32 pair)
    {
        pair.First = source.Kind;
        pair.Second = (uint)source.Label.a.b;
    }
    
    /// <summary>
    /// Builds a new list each call holding one Rect. Its first two values, 65547 and 128000, are
    /// the pair FillSlotFromVideoNodeB writes. Its last two, 48000 and 2, are the values InitFormat
    /// stores at offsets 28 and 32.
    /// </summary>
    internal static List<Rect> CreateAudioFormats()
    {
        List<Rect> formats = new List<Rect>();
        formats.Add(new Rect(65547, 128000, 48000, 2));
        return formats;
    }
    
    /// <summary>
    /// Five placements in a fresh list. The first four share every value but the third (10, 11, 12
    /// and 14). The fifth differs from the fourth in its first and fourth values.
    /// </summary>
    internal static List<Placement> CreateStreamInfos()
    {
        List<Placement> placements = new List<Placement>();
        placements.Add(new Placement(2, 0, 10, 2, 4));
        placements.Add(new Placement(2, 0, 11, 2, 4));
        placements.Add(new Placement(2, 0, 12, 2, 4));
        placements.Add(new Placement(2, 0, 14, 2, 4));
        placements.Add(new Placement(7, 0, 14, 6, 4));
        return placements;
    }
    
    /// <summary>
    /// A fresh one-element list holding Handle(0).
    /// </summary>
    internal static List<Handle> CreateTrackList()
    {
        List<Handle> tracks = new List<Handle>();
        tracks.Add(new Handle(0));
        return tracks;
    }
    
    /// <summary>
    /// Ten Style rows in two runs of five, built anew each call. The first run uses 5 and 30 as
    /// sixth and eighth arguments in its first row and 3 and 15 after; the second run uses 4 and
    /// 24, then 2 and 12. The first row of each run also has 42 and 0 as second and fifth
    /// arguments, its own fifteenth value, and higher sixteenth, seventeenth and twenty-second
    /// values. The later rows step the sixteenth argument down from 15700000 to 5000000.
    /// </summary>
    internal static List<Style> CreateProfileTableOne()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 42, 8, 3, 0, 5, 1, 30, 2, 1, 7u, 1, 4, 0, 4278321023u, 23800000u, 26000000u, 1, 1, 0, 2, 20800000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 4278321151u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 4278321151u, 12000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 4278321151u, 8000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 4278321151u, 5000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 42, 8, 3, 0, 4, 1, 24, 2, 1, 7u, 1, 4, 0, 4278321023u, 23800000u, 26000000u, 1, 1, 0, 2, 20800000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 4278321151u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 4278321151u, 12000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 4278321151u, 8000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 4278321151u, 5000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        return profiles;
    }
    
    /// <summary>
    /// Fifteen rows in three runs of five that differ only in the fifth, sixth and eighth
    /// arguments: 1, 3, 15; then 1, 2, 12; then 0, 0, 12. Each run steps the sixteenth argument
    /// through 21000000, 15700000, 12000000, 8000000 and 5000000. The first row of a run also
    /// carries the larger seventeenth and twenty-second values, and the last row has 7 instead of 8
    /// as its third argument.
    /// </summary>
    internal static List<Style> CreateProfileTableTwo()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 21000000u, 22600000u, 1, 1, 0, 2, 18080000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 8000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 5000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 21000000u, 22600000u, 1, 1, 0, 2, 18080000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 8000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 5000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 21000000u, 22600000u, 1, 1, 0, 2, 18080000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 8000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 5000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        return profiles;
    }
    
    /// <summary>
    /// Same three runs and argument pattern as CreateProfileTableTwo, except that each run starts
    /// at 15700000 with the smaller seventeenth and twenty-second values. So the first two rows of
    /// each run are identical.
    /// </summary>
    internal static List<Style> CreateProfileTableThree()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 8000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 5000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 8000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 5000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 15700000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 8000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 5000000u, 16800000u, 1, 1, 0, 2, 13440000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        return profiles;
    }
    
    /// <summary>
    /// Ten rows on a different constant set from the first three tables, including nonzero values
    /// in arguments 23 to 27 and 29, and 16974352 as the last. Two runs of five differ in the sixth
    /// and eighth arguments, 5 and 30, then 4 and 25. Each run steps the sixteenth argument
    /// 15000000, 15000000, 12000000, 9000000, 6000000, so the first two rows of a run are
    /// identical.
    /// </summary>
    internal static List<Style> CreateProfileTableFour()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 1, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        return profiles;
    }
    
    /// <summary>
    /// Same layout as CreateProfileTableFour, with 16777239 as the eleventh argument, eighth
    /// arguments 15 and 12, and a sixteenth-argument ladder of 12000000, 12000000, 9000000,
    /// 6000000, 4000000.
    /// </summary>
    internal static List<Style> CreateProfileTableFive()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 4000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 1, 0, 1459713793u, 4000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 2, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        return profiles;
    }
    
    /// <summary>
    /// Same constant set as CreateProfileTableFour, but with 8 as third argument, 1 as fifth, 0 as
    /// seventh, 2 as thirteenth and 0 as twenty-sixth. The runs use 3 and 15, then 2 and 12, over
    /// the 15000000 to 6000000 ladder.
    /// </summary>
    internal static List<Style> CreateProfileTableSix()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 0, 15, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 0, 15, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 0, 15, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 0, 15, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 0, 15, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 0, 12, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 0, 12, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 0, 12, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 0, 12, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 0, 12, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        return profiles;
    }
    
    /// <summary>
    /// Rows match CreateProfileTableSix except for 2 as the seventh and ninth arguments, 3607197441
    /// as the fifteenth, and 68196 and 3 as the twenty-ninth and thirtieth.
    /// </summary>
    internal static List<Style> CreateProfileTableSeven()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 2, 15, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 2, 15, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 2, 15, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 2, 15, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 2, 15, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 2, 12, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 2, 12, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 2, 12, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 2, 12, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 2, 12, 2, 1, 16777223u, 0, 2, 0, 3607197441u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68196u, 3u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        return profiles;
    }
    
    /// <summary>
    /// Identical to CreateProfileTableFour except that the thirteenth argument is 2 instead of 1
    /// and the twenty-sixth is 0 instead of 2.
    /// </summary>
    internal static List<Style> CreateProfileTableEight()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 30, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 15000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 25, 0, 1, 16777223u, 0, 2, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        return profiles;
    }
    
    /// <summary>
    /// Identical to CreateProfileTableFive with the two changes that turn table four into table
    /// eight: thirteenth argument 2 and twenty-sixth 0.
    /// </summary>
    internal static List<Style> CreateProfileTableNine()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 5, 1, 15, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 4000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 12000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 9000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 6000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        profiles.Add(new Style(100, 40, 6, 3, 0, 4, 1, 12, 0, 1, 16777239u, 0, 2, 0, 1459713793u, 4000000u, 16568320u, 1, 1, 4, 6, 14093312u, 1, 1, 4, 0, 4, 0u, 68636u, 0u, 0u, 0u, 0u, 0u, 0u, 16974352u));
        return profiles;
    }
    
    /// <summary>
    /// Ten rows on the 2146566143 constant set, with 7 as third argument and 2 as thirteenth. The
    /// runs of five use 3 and 15, then 2 and 12, as sixth and eighth arguments. The sixteenth
    /// argument is 11000000 for three rows, then 8000000 and 6000000, against a fixed 11800000 and
    /// 5900000.
    /// </summary>
    internal static List<Style> CreateProfileTableTen()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 2, 0, 2146566143u, 8000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 2, 0, 2146566143u, 6000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 2, 0, 2146566143u, 8000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 2, 0, 2146566143u, 6000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        return profiles;
    }
    
    /// <summary>
    /// Same as CreateProfileTableTen except that the first three rows of each run use 8 as third
    /// argument and 1 as ninth. The first run's first three rows also use 16 instead of 15 as
    /// eighth argument.
    /// </summary>
    internal static List<Style> CreateProfileTableEleven()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 16, 1, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 16, 1, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 16, 1, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 2, 0, 2146566143u, 8000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 2, 0, 2146566143u, 6000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 1, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 1, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 1, 1, 7u, 1, 2, 0, 2146566143u, 11000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 2, 0, 2146566143u, 8000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 2, 0, 2146566143u, 6000000u, 11800000u, 1, 1, 0, 2, 5900000u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        return profiles;
    }
    
    /// <summary>
    /// Fifteen rows in three runs like CreateProfileTableTwo, but with arguments 18 to 22 all zero.
    /// The first run opens with 0 and 5 as fifth and sixth arguments and 26000000 and 27000000 as
    /// sixteenth and seventeenth, then steps 15000000, 12000000, 9000000, 6000000. The second and
    /// third runs step down from 21000000, and the third uses 0 and 0 as fifth and sixth. The last
    /// row of each run has 7 as third argument.
    /// </summary>
    internal static List<Style> CreateProfileTableTwelve()
    {
        List<Style> profiles = new List<Style>();
        profiles.Add(new Style(100, 40, 8, 3, 0, 5, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 26000000u, 27000000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 15000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 9000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 3, 1, 15, 2, 1, 7u, 1, 4, 0, 3220307967u, 6000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 21000000u, 22600000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 15000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 9000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 1, 2, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 6000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 21000000u, 22600000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 15000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 12000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 8, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 9000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        profiles.Add(new Style(100, 40, 7, 3, 0, 0, 1, 12, 2, 1, 7u, 1, 4, 0, 3220307967u, 6000000u, 16800000u, 0, 0, 0, 0, 0u, 0, 0, 0, 0, 0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 16974338u));
        return profiles;
    }
    
    /// <summary>
    /// Copies Kind and sets Second to the product of b, vt and d from Geometry.a; the product wraps
    /// on overflow rather than saturating.
    /// </summary>
    internal static void FillFormatFromAudioSource(GeometryRecord source, ref Pair32 pair)
    {
        pair.First = source.Kind;
        pair.Second = source.Geometry.a.b * source.Geometry.a.vt * source.Geometry.a.d;
    }
    
    /// <summary>
    /// Derives a register set from Metrics.a. h is 0 when g equals c and 1 otherwise. d and e
    /// become 16 and 9, or 4 and 3, when c and b are in those exact ratios, else b and c
    /// themselves. i is b * 24 * c * f / g, evaluated left to right, and j copies it.
    /// </summary>
    internal static void FillVideoFormat(MetricsRecord source, ref RegisterSet registers)
    {
        if (source.Metrics.a.g == source.Metrics.a.c)
        {
            registers.h = 0u;
        }
        else
        {
            registers.h = 1u;
        }
        
        // Cross-multiplying avoids division. b = 1920, c = 1080 gives 17280 on both sides and
        // selects 16 and 9. b = 640, c = 480 fails here (7680 against 5760) but matches the 4 and
        // 3 test (1920 = 1920).
        if (source.Metrics.a.c * 16u == source.Metrics.a.b * 9u)
        {
            registers.d = 16u;
            registers.e = 9u;
        }
        else if (source.Metrics.a.c * 4u == source.Metrics.a.b * 3u)
        {
            registers.d = 4u;
            registers.e = 3u;
        }
        else
        {
            registers.d = source.Metrics.a.b;
            registers.e = source.Metrics.a.c;
        }
        
        registers.f = source.Metrics.a.d;
        registers.g = source.Metrics.a.e;
        registers.b = source.Metrics.a.b;
        registers.c = source.Metrics.a.c;
        registers.a = source.Kind;
        // The multiplications happen before the division, so the whole product must fit the field
        // type or it wraps first, and g = 0 throws DivideByZeroException. Example: b = 1920, c =
        // 1080, f = 30, g = 1 gives 1492992000.
        registers.i = registers.b * 24u * registers.c * registers.f / registers.g;
        registers.j = registers.i;
    }
    
    /// <summary>
    /// Fresh two-element list whose entries differ only in the last value, 8 and 12.
    /// </summary>
    internal static List<Color> CreateChannelMap()
    {
        List<Color> channels = new List<Color>();
        channels.Add(new Color(0, 0, 8));
        channels.Add(new Color(0, 0, 12));
        return channels;
    }
    
    /// <summary>
    /// Six cells in two runs of three. The first run uses 14, 3 and 15 as third, sixth and eighth
    /// values; the second uses 15, 2 and 12. The tenth value steps down within each run (9000000,
    /// 6000000, 2500000, then 9000000, 6500000, 2500000) under a shared eleventh value of 9510000
    /// and twelfth of 14.
    /// </summary>
    internal static List<Cell> CreateTimingTableA()
    {
        List<Cell> cells = new List<Cell>();
        cells.Add(new Cell(4, 8, 14, 3, 1, 3, 1, 15, 2, 9000000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 14, 3, 1, 3, 1, 15, 2, 6000000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 14, 3, 1, 3, 1, 15, 2, 2500000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 15, 3, 1, 2, 1, 12, 2, 9000000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 15, 3, 1, 2, 1, 12, 2, 6500000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 15, 3, 1, 2, 1, 12, 2, 2500000u, 9510000u, 14u, 31u));
        return cells;
    }
    
    /// <summary>
    /// Same cells as CreateTimingTableA, with 2 instead of 3 as the fourth value.
    /// </summary>
    internal static List<Cell> CreateTimingTableB()
    {
        List<Cell> cells = new List<Cell>();
        cells.Add(new Cell(4, 8, 14, 2, 1, 3, 1, 15, 2, 9000000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 14, 2, 1, 3, 1, 15, 2, 6000000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 14, 2, 1, 3, 1, 15, 2, 2500000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 15, 2, 1, 2, 1, 12, 2, 9000000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 15, 2, 1, 2, 1, 12, 2, 6500000u, 9510000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 15, 2, 1, 2, 1, 12, 2, 2500000u, 9510000u, 14u, 31u));
        return cells;
    }
    
    /// <summary>
    /// Shaped like CreateTimingTableA, but with 16 and 17 as third values, 9400000 and 2 as
    /// eleventh and twelfth, and tenth values 9000000, 6000000, 6000000. So the last two cells of
    /// each run are identical.
    /// </summary>
    internal static List<Cell> CreateTimingTableC()
    {
        List<Cell> cells = new List<Cell>();
        cells.Add(new Cell(4, 8, 16, 3, 1, 3, 1, 15, 2, 9000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 16, 3, 1, 3, 1, 15, 2, 6000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 16, 3, 1, 3, 1, 15, 2, 6000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 17, 3, 1, 2, 1, 12, 2, 9000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 17, 3, 1, 2, 1, 12, 2, 6000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 17, 3, 1, 2, 1, 12, 2, 6000000u, 9400000u, 2u, 31u));
        return cells;
    }
    
    /// <summary>
    /// Twelve cells with 1, 2 and 0 as third, fourth and fifth values. Two runs of six, using 3 and
    /// 15, then 2 and 12, walk the tenth and eleventh values down together through the same six
    /// pairs, from 1200000 with 1300000 to 400000 with 700000.
    /// </summary>
    internal static List<Cell> CreateTimingTableD()
    {
        List<Cell> cells = new List<Cell>();
        cells.Add(new Cell(4, 8, 1, 2, 0, 3, 1, 15, 2, 1200000u, 1300000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 3, 1, 15, 2, 1000000u, 1200000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 3, 1, 15, 2, 800000u, 1000000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 3, 1, 15, 2, 600000u, 700000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 3, 1, 15, 2, 500000u, 700000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 3, 1, 15, 2, 400000u, 700000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 2, 1, 12, 2, 1200000u, 1300000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 2, 1, 12, 2, 1000000u, 1200000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 2, 1, 12, 2, 800000u, 1000000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 2, 1, 12, 2, 600000u, 700000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 2, 1, 12, 2, 500000u, 700000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 1, 2, 0, 2, 1, 12, 2, 400000u, 700000u, 2u, 31u));
        return cells;
    }
    
    /// <summary>
    /// CreateTimingTableC with 2 instead of 3 as the fourth value.
    /// </summary>
    internal static List<Cell> CreateTimingTableE()
    {
        List<Cell> cells = new List<Cell>();
        cells.Add(new Cell(4, 8, 16, 2, 1, 3, 1, 15, 2, 9000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 16, 2, 1, 3, 1, 15, 2, 6000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 16, 2, 1, 3, 1, 15, 2, 6000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 17, 2, 1, 2, 1, 12, 2, 9000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 17, 2, 1, 2, 1, 12, 2, 6000000u, 9400000u, 2u, 31u));
        cells.Add(new Cell(4, 8, 17, 2, 1, 2, 1, 12, 2, 6000000u, 9400000u, 2u, 31u));
        return cells;
    }
    
    /// <summary>
    /// Uses CreateTimingTableA's tenth-value ladder with the first step raised to 9150000, 16 and
    /// 17 as third values, and 9286000 as eleventh.
    /// </summary>
    internal static List<Cell> CreateTimingTableF()
    {
        List<Cell> cells = new List<Cell>();
        cells.Add(new Cell(4, 8, 16, 3, 1, 3, 1, 15, 2, 9150000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 16, 3, 1, 3, 1, 15, 2, 6000000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 16, 3, 1, 3, 1, 15, 2, 2500000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 17, 3, 1, 2, 1, 12, 2, 9150000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 17, 3, 1, 2, 1, 12, 2, 6500000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 17, 3, 1, 2, 1, 12, 2, 2500000u, 9286000u, 14u, 31u));
        return cells;
    }
    
    /// <summary>
    /// CreateTimingTableF with 2 instead of 3 as the fourth value.
    /// </summary>
    internal static List<Cell> CreateTimingTableG()
    {
        List<Cell> cells = new List<Cell>();
        cells.Add(new Cell(4, 8, 16, 2, 1, 3, 1, 15, 2, 9150000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 16, 2, 1, 3, 1, 15, 2, 6000000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 16, 2, 1, 3, 1, 15, 2, 2500000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 17, 2, 1, 2, 1, 12, 2, 9150000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 17, 2, 1, 2, 1, 12, 2, 6500000u, 9286000u, 14u, 31u));
        cells.Add(new Cell(4, 8, 17, 2, 1, 2, 1, 12, 2, 2500000u, 9286000u, 14u, 31u));
        return cells;
    }
    
    /// <summary>
    /// One Config whose second argument is the ASCII bytes of the fixed literal, with zero-filled
    /// arrays of 3 and 12 bytes and zeros elsewhere. Encoding.ASCII maps characters outside 0 to
    /// 127 to '?', so the literal must stay pure ASCII to keep its bytes one-to-one.
    /// </summary>
    internal static List<Config> CreateDeviceIdentities()
    {
        List<Config> identities = new List<Config>();
        identities.Add(new Config(new byte[3], Encoding.ASCII.GetBytes("dvdvrx010lorvolin0110212U020000"), 0, new byte[12], 0, 0u, 0, 0, 0, 0, 0, 0, 0, 0, 0));
        return identities;
    }
    
    /// <summary>
    /// Zeroes twelve consecutive int words at offsets 0 to 44, 48 bytes in all, and returns the
    /// same pointer. The even-then-odd order of the writes has no effect on the result.
    /// </summary>
    internal static unsafe InfoBlock* ResetInfo(InfoBlock* info)
    {
        *(int*)((nint)info + 40) = 0;
        *(int*)((nint)info + 32) = 0;
        *(int*)((nint)info + 24) = 0;
        *(int*)((nint)info + 16) = 0;
        *(int*)((nint)info + 8) = 0;
        *(int*)info = 0;
        *(int*)((nint)info + 44) = 0;
        *(int*)((nint)info + 36) = 0;
        *(int*)((nint)info + 28) = 0;
        *(int*)((nint)info + 20) = 0;
        *(int*)((nint)info + 12) = 0;
        *(int*)((nint)info + 4) = 0;
        return info;
    }
    
    /// <summary>
    /// Clears the 8192-byte bitmap and returns it for chaining.
    /// </summary>
    internal static unsafe BitmapBlock* ClearBitmap(BitmapBlock* bitmap)
    {
        ClearBitmapBits(bitmap);
        return bitmap;
    }
    
    /// <summary>
    /// 8192 bytes hold 65536 bits, one for every ushort value. The word offset is (bit &gt;&gt; 6)
    /// * 8, and the shift 1L &lt;&lt; bit uses only the low six bits of bit, so it picks the bit
    /// inside that word. Example: bit 70 touches the word at offset 8 and sets mask 64; bit 65535
    /// touches the last word at 8184.
    /// </summary>
    internal static unsafe void SetBit(BitmapBlock* bitmap, ushort bit)
    {
        *(long*)((nint)bitmap + (bit >> 6) * 8) = *(long*)((nint)bitmap + (bit >> 6) * 8) | 1L << bit;
    }
    
    /// <summary>
    /// Same word and mask arithmetic as SetBit, returning whether that bit is 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBitSet(BitmapBlock* bitmap, ushort bit)
    {
        return (*(long*)((nint)bitmap + (bit >> 6) * 8) & 1L << bit) != 0L;
    }
    
    /// <summary>
    /// Fills all 8192 bytes with 255, setting every bit at once.
    /// </summary>
    internal static unsafe void FillBitmapOnes(BitmapBlock* bitmap)
    {
        SetMemory((void*)bitmap, 255, 8192u);
    }
    
    internal static unsafe void ClearBitmapBits(BitmapBlock* bitmap)
    {
        SetMemory((void*)bitmap, 0, 8192u);
    }
    
    /// <summary>
    /// Releases the buffer's contents through FreeBuffer, then passes the Buffer itself to
    /// DeleteMemory when bit 0 of flags is set. The pointer is returned either way, so after a
    /// deleting call it points at memory that has just been handed back.
    /// </summary>
    internal static unsafe void* InitBufferWithFlags(Buffer* buffer, uint flags)
    {
        FreeBuffer(buffer);
        
        if ((flags & 1u) != 0u)
        {
            DeleteMemory((void*)buffer);
        }
        
        return (void*)buffer;
    }
    
    /// <summary>
    /// Five 8192-byte bitmaps lie back to back, 40960 bytes in all, and each is cleared in turn.
    /// </summary>
    internal static unsafe BitmapSet* ClearAllBitmaps(BitmapSet* bitmaps)
    {
        ClearBitmap((BitmapBlock*)bitmaps);
        ClearBitmap((BitmapBlock*)((nint)bitmaps + 8192));
        ClearBitmap((BitmapBlock*)((nint)bitmaps + 16384));
        ClearBitmap((BitmapBlock*)((nint)bitmaps + 24576));
        ClearBitmap((BitmapBlock*)((nint)bitmaps + 32768));
        return bitmaps;
    }
    
    /// <summary>
    /// Zeroes the three counter words at 16, 20 and 24 that GetCounters reads and SetCounters
    /// writes; the first 16 bytes are left alone.
    /// </summary>
    internal static unsafe int ClearCounters(CounterBlock* counters)
    {
        *(int*)((nint)counters + 16) = 0;
        *(int*)((nint)counters + 20) = 0;
        *(int*)((nint)counters + 24) = 0;
        return 0;
    }
    
    /// <summary>
    /// Copies the three counters out through the pointers, none of which is checked for null.
    /// </summary>
    internal static unsafe int GetCounters(CounterBlock* counters, uint* first, uint* second, uint* third)
    {
        *(int*)first = *(int*)((nint)counters + 16);
        *(int*)second = *(int*)((nint)counters + 20);
        *(int*)third = *(int*)((nint)counters + 24);
        return 0;
    }
    
    internal static unsafe int NoOpCounters(CounterBlock* counters)
    {
        return 0;
    }
    
    /// <summary>
    /// Stores the three values as given, reinterpreting each uint as int; the context argument is
    /// not read.
    /// </summary>
    internal static unsafe int SetCounters(CounterBlock* counters, uint first, uint second, uint third, void* context)
    {
        *(int*)((nint)counters + 16) = (int)first;
        *(int*)((nint)counters + 20) = (int)second;
        *(int*)((nint)counters + 24) = (int)third;
        return 0;
    }
    
    /// <summary>
    /// Divides the word at offset 52 by 16384 as unsigned, then stores 184 times that count minus 2
    /// at offset 408. Example: 65536 gives 4 blocks and 368. With fewer than two blocks the result
    /// is negative: 16384 gives 1 and -184, and anything under 16384 gives -368.
    /// </summary>
    internal static unsafe int ComputeRowStride(StrideContext* context)
    {
        uint blocks = (uint)(*(int*)((nint)context + 52)) / 16384u;
        uint unitSize = 184u;
        *(int*)((nint)context + 408) = (int)unitSize * ((int)blocks - 2);
        return 0;
    }
    
    /// <summary>
    /// Hands out the address 496 bytes into the context, truncated to a 32-bit int like the other
    /// stored pointers here; ResetContext clears the 8 bytes there.
    /// </summary>
    internal static unsafe int GetStatePointer(ContextState* context, StatePointer** statePointer)
    {
        *(int*)statePointer = (int)((nint)context + 496);
        return 0;
    }
    
    /// <summary>
    /// The context is reset with the DecoderState offsets, so ResetState does the bulk of the work.
    /// Only the extra 8-byte block from GetStatePointer is cleared here.
    /// </summary>
    internal static unsafe void ResetContext(ContextState* context)
    {
        ResetState((DecoderState*)context);
        SetMemory((void*)((nint)context + 496), 0, 8u);
    }
    
    /// <summary>
    /// Copies one record's data into a growable buffer: pointer at offset 472, capacity at 476,
    /// stored length at 480. While the length is nonzero, every further record is ignored, so only
    /// the first is kept until 480 is cleared. ResetState's clear stops at 471 and does not reach
    /// these words. A size of 0 stores length 0, so the next record is still taken. Always returns
    /// 0, even when allocation fails.
    /// </summary>
    internal static unsafe int EnsureBuffer(BufferState* state, ushort stream, long start, long end, RecordHeader* header, uint size, byte* data, void* context)
    {
        if (*(int*)((nint)state + 480) != 0)
        {
            return 0;
        }
        
        // Grows only when capacity is below size. The old block is freed first; it holds no stored
        // data at this point because 480 is 0.
        if ((uint)(*(int*)((nint)state + 476)) < size)
        {
            if (*(int*)((nint)state + 472) != 0)
            {
                FreeMemory((void*)*(int*)((nint)state + 472));
                *(int*)((nint)state + 472) = 0;
            }
            
            *(int*)((nint)state + 476) = (int)((size + 65535u) / 65536u) * 65536;
            // Capacity is size rounded up to a multiple of 65536: 70000 becomes 131072, and 65536
            // stays 65536. The sum size + 65535 is unsigned, so any size above 4294901760 wraps
            // and rounds to a capacity of 0.
            byte* buffer = (byte*)AllocateMemory((uint)(*(int*)((nint)state + 476)));
            *(int*)((nint)state + 472) = (int)buffer;
            
            // On allocation failure the buffer is marked empty, and the status pair at 352 and 356
            // is set to 3 and E_OUTOFMEMORY, the same form HandleStateEvent uses for errors,
            // instead of returning a failure code.
            if (*(int*)((nint)state + 472) == 0)
            {
                *(int*)((nint)state + 476) = 0;
                *(int*)((nint)state + 480) = 0;
                *(int*)((nint)state + 356) = -2147024882;
                *(int*)((nint)state + 352) = 3;
                return 0;
            }
        }
        
        *(int*)((nint)state + 480) = (int)size;
        CopyMemory((void*)*(int*)((nint)state + 472), (void*)data, (uint)(*(int*)((nint)state + 480)));
        return 0;
    }
    
    /// <summary>
    /// Only the first event while the status word at 8 is 0 takes effect: Opened, Closed and Error
    /// write 1, 2 and 3, and Error also stores E_FAIL (-2147467259) at 4. Later events leave the
    /// recorded state alone. The numbering differs from HandleStateEvent, where Opened is 2 and
    /// Closed 1.
    /// </summary>
    internal static unsafe int HandleTransitionState(TransitionState* state, EventKind kind, EventFlags flags, byte* data, void* context)
    {
        if (*(int*)((nint)state + 8) == 0)
        {
            if (kind == EventKind.Opened)
            {
                *(int*)((nint)state + 8) = 1;
            }
            else if (kind == EventKind.Closed)
            {
                *(int*)((nint)state + 8) = 2;
            }
            else if (kind == EventKind.Error)
            {
                *(int*)((nint)state + 8) = 3;
                *(int*)((nint)state + 4) = -2147467259;
            }
        }
        
        return 0;
    }
    
    internal static unsafe int NoOpRecordD(TransitionState* state, ushort stream, long start, long end, RecordHeader* header, uint size, byte* data, void* context)
    {
        return 0;
    }
    
    internal static unsafe int NoOpRecordE(TransitionState* state, ushort stream, long start, long end, RecordHeader* header, uint size, byte* data, void* context)
    {
        return 0;
    }
    
    /// <summary>
    /// Writes width and height twice, at 16 and 20 and again at 8 and 12, and puts the rate pair at
    /// 0 and 4. It fixes 16, 48000 and 2 at offsets 24, 28 and 32; the last two match the end of
    /// CreateAudioFormats' single Rect. The writer is not read.
    /// </summary>
    internal static unsafe int InitFormat(FormatWriter* writer, uint width, uint height, uint rateNumerator, uint rateDenominator, FormatDescriptor* descriptor)
    {
        *(int*)((nint)descriptor + 16) = (int)width;
        *(int*)((nint)descriptor + 20) = (int)height;
        *(int*)((nint)descriptor + 8) = (int)width;
        *(int*)((nint)descriptor + 12) = (int)height;
        *(int*)descriptor = (int)rateNumerator;
        *(int*)((nint)descriptor + 4) = (int)rateDenominator;
        *(int*)((nint)descriptor + 28) = 48000;
        *(int*)((nint)descriptor + 32) = 2;
        *(int*)((nint)descriptor + 24) = 16;
        return 0;
    }
    
    /// <summary>
    /// This and the following writer callbacks accept their input without reading it and return 0.
    /// </summary>
    internal static unsafe int NoOpWriteA(FormatWriter* writer, long start, long end, RecordHeader* header, void* context)
    {
        return 0;
    }
    
    internal static unsafe int NoOpWriteB(FormatWriter* writer, long start, long end, RecordHeader* header, uint size, byte* data, void* context)
    {
        return 0;
    }
    
    internal static unsafe int NoOpWriteC(FormatWriter* writer, long start, long end, RecordHeader* header, void* context)
    {
        return 0;
    }
    
    internal static unsafe int NoOpWriteD(FormatWriter* writer, long start, long end, RecordHeader* header, byte* data, uint size, void* context)
    {
        return 0;
    }
    
    internal static unsafe int NoOpQuery(FormatWriter* writer, long position, void* context)
    {
        return 0;
    }
    
    /// <summary>
    /// Numeric counterpart of HandleTransitionState. Only while the word at 8 is 0, event code 2
    /// records 1, 3 records 2, and 4 records 3 plus E_FAIL at 4. Other codes, and every event after
    /// the first recorded one, change nothing.
    /// </summary>
    internal static unsafe int SetWriterState(FormatWriter* writer, uint eventCode, uint parameter, void* context)
    {
        if (*(int*)((nint)writer + 8) == 0)
        {
            switch (eventCode)
            {
                case 2:
                    *(int*)((nint)writer + 8) = 1;
                    break;
                case 3:
                    *(int*)((nint)writer + 8) = 2;
                    break;
                case 4:
                    *(int*)((nint)writer + 8) = 3;
                    *(int*)((nint)writer + 4) = -2147467259;
                    break;
            }
        }
        
        return 0;
    }
    
    /// <summary>
    /// Runs c on the manager, then deletes the manager's own memory when bit 0 of flags is set. As
    /// with InitBufferWithFlags, the returned pointer may refer to memory already handed to
    /// DeleteMemory.
    /// </summary>
    internal static unsafe void* PrepareBuffer(BufferManager* manager, uint flags)
    {
        c(manager);
        
        if ((flags & 1u) != 0u)
        {
            DeleteMemory((void*)manager);
        }
        
        return (void*)manager;
    }
    
    /// <summary>
    /// Reads the four fields while holding the critical section at offset 48, the same lock
    /// SetBufferFlag takes, and skips any null output. The count is reported as the stored word
    /// plus one, so a stored 0 reads as 1.
    /// </summary>
    internal static unsafe void GetBufferInfo(BufferManager* manager, uint* size, int* count, BufferFlags* flags, int* status)
    {
        EnterCriticalSection((CriticalSection*)((nint)manager + 48));
        
        if (size != null)
        {
            *(int*)size = *(int*)((nint)manager + 24);
        }
        
        if (count != null)
        {
            *count = *(int*)((nint)manager + 20) + 1;
        }
        
        if (flags != null)
        {
            *(int*)flags = *(int*)((nint)manager + 28);
        }
        
        if (status != null)
        {
            *status = *(int*)((nint)manager + 32);
        }
        
        LeaveCriticalSection((CriticalSection*)((nint)manager + 48));
    }
    
    /// <summary>
    /// Under the same lock, stores the flag only while the word at 28 is still 0, so the first
    /// nonzero flag sticks and later calls change nothing. Setting a zero flag leaves the word open
    /// for the next call.
    /// </summary>
    internal static unsafe void SetBufferFlag(BufferManager* manager, BufferFlags flag)
    {
        EnterCriticalSection((CriticalSection*)((nint)manager + 48));
        
        if (*(int*)((nint)manager + 28) == 0)
        {
            *(int*)((nint)manager + 28) = (int)flag;
        }
        
        LeaveCriticalSection((CriticalSection*)((nint)manager + 48));
    }
    
    /// <summary>
    /// Multiplies the magnitude by 9, divides by 1000 rounding halves up, and restores the sign, so
    /// rounding is symmetric about zero. Example: 1500 gives (13500 + 500) / 1000 = 14, and -1500
    /// gives -14. The helpers below follow the same sign-and-magnitude pattern. long.MinValue has
    /// no positive counterpart, and products past long.MaxValue overflow.
    /// </summary>
    internal static long ScaleBy9Over1000(long value)
    {
        long magnitude = value < 0L ? value * -1L : value;
        magnitude = magnitude * 9L;
        magnitude = (magnitude + 500L) / 1000L;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Magnitude times 27, divided by 10 with 5 added for rounding: 3 gives (81 + 5) / 10 = 8, and
    /// 7 gives 19 because 189 rounds to 19.
    /// </summary>
    internal static long ScaleBy27Over10(long value)
    {
        long magnitude = value < 0L ? value * -1L : value;
        magnitude = magnitude * 27L;
        magnitude = (magnitude + 5L) / 10L;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Divides by 300 to the nearest whole unit, with halves rounded away from zero: 450 gives 600
    /// / 300 = 2, 449 gives 1, and -450 gives -2.
    /// </summary>
    internal static long RoundToUnits300(long value)
    {
        long result;
        
        if (value < 0L)
        {
            result = (value * -1L + 150L) / 300L;
            result = result * -1L;
        }
        else
        {
            result = (value + 150L) / 300L;
        }
        
        return result;
    }
    
    /// <summary>
    /// Magnitude times 10000 over 90, rounded: 9 gives (90000 + 45) / 90 = 1000, and 1 gives (10000
    /// + 45) / 90 = 111.
    /// </summary>
    internal static long ScaleBy10000Over90(long value)
    {
        long magnitude = value < 0L ? value * -1L : value;
        magnitude = magnitude * 10000L;
        magnitude = (magnitude + 45L) / 90L;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Computes value * 10000000 * denominator / numerator, rounded half up on the magnitude. half
    /// is (numerator + 1) &gt;&gt; 1 because + binds tighter than &gt;&gt;. For numerator
    /// uint.MaxValue that uint sum wraps and half becomes 0. Example: value 30, numerator 30000,
    /// denominator 1001 gives 300300015000 / 30000 = 10010000. A numerator of 0 throws
    /// DivideByZeroException.
    /// </summary>
    internal static long ScaleRational1e7(long value, uint numerator, uint denominator)
    {
        long magnitude = value < 0L ? value * -1L : value;
        long half = numerator + 1u >> 1;
        magnitude = magnitude * 10000000L;
        magnitude = magnitude * denominator;
        magnitude = (magnitude + half) / (long)(ulong)numerator;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Inverse of ScaleRational1e7: value * numerator / (denominator * 10000000), rounded. Example:
    /// 10010000 with numerator 30000 and denominator 1001 gives (300300000000 + 5005000000) /
    /// 10010000000 = 30. A denominator of 0 throws DivideByZeroException.
    /// </summary>
    internal static long ScaleRationalInverse(long value, uint numerator, uint denominator)
    {
        long magnitude = value < 0L ? value * -1L : value;
        long half = denominator * 10000000L + 1L >> 1;
        magnitude = magnitude * numerator;
        magnitude = (magnitude + half) / (long)(denominator * 10000000ul);
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Same rounding as ScaleRational1e7 with 90000 in place of 10000000: value 1, numerator 30000,
    /// denominator 1001 gives (90090000 + 15000) / 30000 = 3003.
    /// </summary>
    internal static long ScaleTo90k(long value, uint numerator, uint denominator)
    {
        long magnitude = value < 0L ? value * -1L : value;
        long half = numerator + 1u >> 1;
        magnitude = magnitude * 90000L;
        magnitude = magnitude * denominator;
        magnitude = (magnitude + half) / (long)(ulong)numerator;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Inverse of ScaleTo90k: value 3003, numerator 30000, denominator 1001 gives (90090000 +
    /// 45045000) / 90090000 = 1.
    /// </summary>
    internal static long ScaleFrom90k(long value, uint numerator, uint denominator)
    {
        long magnitude = value < 0L ? value * -1L : value;
        long half = denominator * 90000L + 1L >> 1;
        magnitude = magnitude * numerator;
        magnitude = (magnitude + half) / (long)(denominator * 90000ul);
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// ScaleTo90k with 45000 instead: value 2, numerator 25, denominator 1 gives (90000 + 13) / 25
    /// = 3600.
    /// </summary>
    internal static long ScaleTo45k(long value, uint numerator, uint denominator)
    {
        long magnitude = value < 0L ? value * -1L : value;
        long half = numerator + 1u >> 1;
        magnitude = magnitude * 45000L;
        magnitude = magnitude * denominator;
        magnitude = (magnitude + half) / (long)(ulong)numerator;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Inverse of ScaleTo45k: value 3600, numerator 25, denominator 1 gives (90000 + 22500) / 45000
    /// = 2.
    /// </summary>
    internal static long ScaleFrom45k(long value, uint numerator, uint denominator)
    {
        long magnitude = value < 0L ? value * -1L : value;
        long half = denominator * 45000L + 1L >> 1;
        magnitude = magnitude * numerator;
        magnitude = (magnitude + half) / (long)(denominator * 45000ul);
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Computes value * 10000000 / rate, rounded by adding rate &gt;&gt; 1 first. 48000 at rate
    /// 48000 gives 10000000, and 1 at rate 3 gives (10000000 + 1) / 3 = 3333333. A rate of 0 throws
    /// DivideByZeroException.
    /// </summary>
    internal static long ConvertTo10MHz(long value, uint rate)
    {
        long magnitude = value < 0L ? value * -1L : value;
        magnitude = magnitude * 10000000L;
        magnitude = (magnitude + (long)(ulong)(rate >> 1)) / (long)(ulong)rate;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Same as ConvertTo10MHz with 90000: 1 at rate 48000 gives (90000 + 24000) / 48000 = 2.
    /// </summary>
    internal static long ConvertTo90k(long value, uint rate)
    {
        long magnitude = value < 0L ? value * -1L : value;
        magnitude = magnitude * 90000L;
        magnitude = (magnitude + (long)(ulong)(rate >> 1)) / (long)(ulong)rate;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Reverse direction: value * rate / 10000000, rounded by adding 5000000. 10000000 at rate
    /// 48000 gives 48000, and 100 at rate 48000 gives (4800000 + 5000000) / 10000000 = 0.
    /// </summary>
    internal static long ConvertTo10MHzRounded(long value, uint rate)
    {
        long magnitude = value < 0L ? value * -1L : value;
        magnitude = magnitude * rate;
        magnitude = (magnitude + 5000000L) / 10000000L;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// Computes value * rate / 90000, adding 45000 for rounding. 90000 at rate 48000 gives 48000,
    /// and 2 at rate 48000 gives (96000 + 45000) / 90000 = 1.
    /// </summary>
    internal static long ConvertTo90kRounded(long value, uint rate)
    {
        long magnitude = value < 0L ? value * -1L : value;
        magnitude = magnitude * rate;
        magnitude = (magnitude + 45000L) / 90000L;
        return value < 0L ? magnitude * -1L : magnitude;
    }
    
    /// <summary>
    /// ScaleTo90k pattern with 27000000: value 1, numerator 30000, denominator 1001 gives
    /// (27027000000 + 15000) / 30000 = 900900. With large values, the three-way product passes
    /// long.MaxValue sooner here than in the smaller-scale helpers.
    /// </summary>
    internal static long ScaleTo27M(long value, uint numerator, uint denominator)
    {
        long magnitude = value < 0L ? value * -1L : value;
        long half = numerator + 1u >> 1;
        magnitude = magnitude * 27000000L;
        magnitude = magnitude * denominator;
        magnitude = (magnitude + half) / (long)(ulong)numerator;
        return value < 0L ? magnitude * -1L : magnitude;
    }
}
