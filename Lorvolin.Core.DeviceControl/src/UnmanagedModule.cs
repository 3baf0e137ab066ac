/*
 * Keeps static module bookkeeping: a native pointer list, a count and a reference count, all
 * starting empty at type initialization.
 */
using System;

internal sealed unsafe class UnmanagedModule
{
    // Fields
    private static IntPtr* _moduleList;
    private static int _moduleCount;
    private static uint _refCount;

    // Methods
    static UnmanagedModule()
    {
        _moduleList = null;
        _moduleCount = 0;
        _refCount = 0u;
    }

    public UnmanagedModule()
    {
    }
}
