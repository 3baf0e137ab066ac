// Stand-in (stubs/part009): the native module functions of part 009 that are not to be had.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The module functions HighlightHelper calls: the C heap (calloc, free) on the process heap,
/// and a stand-in for the native IIS_SelectHighlight engine, which is not in the code base.
/// Addresses are 32-bit ints as the callers store them, so this works in an x86 process only;
/// elsewhere the conversion of an address to int throws OverflowException.
/// </summary>
internal static class Module1
{
	/// <summary>free</summary>
	internal static void Free(int memory)
	{
		Marshal.FreeHGlobal((IntPtr)memory);
	}

	/// <summary>calloc: zeroed memory for count items of size bytes.</summary>
	internal static unsafe int Calloc(uint count, uint size)
	{
		int bytes = checked((int)(count * size));
		IntPtr memory = Marshal.AllocHGlobal(bytes);
		for (int i = 0; i < bytes; i++)
		{
			((byte*)memory)[i] = 0;
		}
		return (int)memory;
	}

	/// <summary>
	/// IIS_SelectHighlight stand-in: the native selection engine is not in the code base, so it
	/// returns E_NOTIMPL and the caller reports its error.
	/// </summary>
	internal static unsafe int SelectHighlight(PlayListHeader* playLists, SelectHighlightBuffer* result)
	{
		return unchecked((int)0x80004001);
	}
}
