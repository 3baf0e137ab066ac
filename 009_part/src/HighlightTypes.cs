using System;
using System.Runtime.InteropServices;

// The native tables HighlightHelper reads and writes through raw offsets, laid out from those
// offsets. Addresses are held in 32-bit ints, as the code stores them.

/// <summary>
/// Table header: +0 category, +4 duration, +6 play list count, then 99 PlayListEntry of 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8 + 99 * 8)]
public struct PlayListHeader
{
	[FieldOffset(0)] public int Category;
	[FieldOffset(4)] public short Duration;
	[FieldOffset(6)] public ushort PlayListCount;
}

/// <summary>
/// One play list: its number, scene count and the address of its SceneEntry array.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct PlayListEntry
{
	[FieldOffset(0)] public ushort PlayListNo;
	[FieldOffset(2)] public ushort SceneCount;
	[FieldOffset(4)] public int Scenes;
}

/// <summary>
/// The date and time block of a scene, at byte 4 of its SceneEntry.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SceneColor
{
	public ushort ItemIndex;
	public byte DisplayTime;
	public byte DisplayMaskIndex;
	public byte InputMaskIndex;
	public byte StartState;
	public byte EndState;
}

/// <summary>
/// One scene of 24 bytes: item count at +2, SceneColor at +4, the int at +16 cleared with the
/// items, and the address of the 24-byte item array at +20.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct SceneEntry
{
	[FieldOffset(2)] public ushort ItemCount;
	[FieldOffset(4)] public SceneColor Color;
	[FieldOffset(16)] public int ItemValue;
	[FieldOffset(20)] public int Items;
}

/// <summary>
/// The selection result; its first int is the number of sections chosen.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct SelectHighlightBuffer
{
	public int Count;
}

/// <summary>
/// Error of the highlight helper, with the HRESULT it reports.
/// </summary>
public class HighlightException : Lorvolin.Core.CoreException
{
	public HighlightException(string message, int hr, Exception innerException)
		: base(message, hr, innerException)
	{
	}
}
