/*
 * Static state: a pointer list, its length and a reference count, each starting null or zero.
 */
using System;

internal sealed unsafe class UnmanagedModule
{
    private static IntPtr* _moduleList = null;
    private static int _moduleCount = 0;
    private static uint _refCount = 0x0;
}
