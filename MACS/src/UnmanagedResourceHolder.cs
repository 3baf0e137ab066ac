#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

/// <summary>
/// アンマネージリソース保持クラス
/// </summary>
internal partial class UnmanagedResourceHolder : IResourceBase
{
    /// <summary>
    /// Native pointers owned by this holder. They are released together through
    /// FreeUnmanagedResources, so none of them may be freed separately.
    /// </summary>
    protected unsafe NativeBuffer* PrimaryBuffer;

    protected unsafe NativeBuffer* SecondaryBuffer;

    protected unsafe NativeColumnTable* ColumnTable;

    protected unsafe NativeHeaderBlock* HeaderBlock;

    protected unsafe NativeRecordTable* RecordTable;

    protected INativeHandle ResourceHandle;

    protected unsafe NativeIndexTable* IndexTable;

    protected unsafe byte* RawBytes;

    /// <summary>
    /// Release unmanaged resources and optionally release managed resources
    /// </summary>
    /// <param name="isDisposing">
    /// true to release both managed and unmanaged resources; 
    /// false to release only unmanaged resources.
    /// </param>
    protected virtual void ReleaseResources([MarshalAs(UnmanagedType.U1)] bool isDisposing)
    {
        // Both branches end in FreeUnmanagedResources. The dispose path only adds a step through
        // DisposeManagedResource, which releases no managed objects of its own.
        if (isDisposing)
        {
            DisposeManagedResource();
        }
        else
        {
            FreeUnmanagedResources();
        }
    }

    /// <summary>
    /// マネージドリソース解放
    /// </summary>
    private void DisposeManagedResource()
    {
        FreeUnmanagedResources();
    }

    /// <summary>
    /// データ構造体に単一値を代入する
    /// </summary>
    /// <param name="i_data">値</param>
    /// <param name="p_data">構造体へのポインタ</param>
    protected static unsafe void MarshalStructure(NativeRecordBase i_data, NativeParameterBlock* p_data)
    {
        // StructureToPtr needs an IntPtr, so the typed block pointer is wrapped without copying.
        IntPtr ptr_data = new IntPtr(p_data);

        // Passing true frees the fields already in the block before writing, so the block must
        // already hold a valid structure or zeroed memory. The next line stores the marshaled size
        // minus 4 at byte offset 2052; a 40-byte structure stores 36.
        Marshal.StructureToPtr(i_data, ptr_data, true);
        *(int*)((byte*)p_data + 2052) = Marshal.SizeOf(i_data) - 4;
    }

    #region Dispose
    /// <summary>
    /// 破棄
    /// </summary>
    /// <remarks>
    /// <see cref="IDisposable.Dispose"/>
    /// </remarks>
    public void Dispose()
    {
        // Explicit disposal frees the native memory at once, then suppresses finalization so the
        // finalizer does not release it a second time.
        ReleaseResources(true);
        GC.SuppressFinalize(this);
    }
    #endregion
}
